/*
 * Connects mouse, keyboard and focus events from a WinForms control or a WPF element to the
 * application's input layer, and mirrors cursor-shape changes back onto that control. Each
 * framework-specific handler forwards to one shared lowercase handler, so both frameworks take the
 * same path. Keys are translated to SybeTix.KeyCode by InterpretKeyCode and sent to
 * KeyManagerWrapper as presses and releases, and modifier state is re-synced whenever the pointer
 * enters. Both constructors run Initialize first, which resets state and attaches OnAll to the
 * cursor manager. Only the WinForms constructor hooks control events and creates the mouse event
 * source, and Dispose(true) undoes those hooks once through ReleaseResources, guarded by
 * _disposed.
 */
using System;
using SybeTix;
using System.Drawing;
using DRABEVO_Managed_Windows_Interfaces;

namespace commons
{
    public partial class MouseInputController : AbstractInputController, IGTLMouseInputController
    {
        /// <summary>
        /// Cursor manager obtained in Initialize, with OnAll attached to its All event;
        /// ReleaseResources detaches OnAll, calls cleanup and nulls this field, so a later release
        /// skips that step.
        /// </summary>
        private ICursorManager _cursorManager;

        /// <summary>
        /// Button, gesture and pointer flags; Initialize sets each of them back to false, matching
        /// these initializers.
        /// </summary>
        private bool _leftButtonDown = false;
        private bool _rightButtonDown = false;

        private bool _pinchActive = false;
        private bool _panActive = false;
        private bool _selectActive = false;
        private bool _longPressActive = false;

        /// <summary>
        /// Makes ReleaseResources run its body at most once; a second Dispose(true) then reaches
        /// only the base class.
        /// </summary>
        private bool _disposed = false;
        /// <summary>
        /// -1 means the gesture processing mode has not been read from the base view yet;
        /// handleMouseEnter reads it once and caches it here, and bit 8 of the cached value decides
        /// _handlePrerecognizedTouches.
        /// </summary>
        private int _gestureTypes = -1;
        /// <summary>
        /// Computed by handleMouseEnter from the gesture mode and cleared by handleMouseLeave, so
        /// it is true only between an enter and the next leave.
        /// </summary>
        private bool _handlePrerecognizedTouches = false;
        private int _numTouches = 1;

        private Point _currPoint = new Point(0, 0);
        private Point _prevPoint = new Point(0, 0);
        /// <summary>
        /// The stored position at which the WinForms key-down handler reports a right-button-up
        /// when the context-menu key (Keys.Apps) is pressed.
        /// </summary>
        private Point _clickPoint = new Point(0, 0);
        private Point _deltaXY = new Point(0, 0);
        /// <summary>
        /// Event source handed out by getUserMouseEventSource; only the WinForms constructor
        /// creates it, so it stays null for an instance built around a WPF element.
        /// </summary>
        private GTLMouseEventSource _userMouseEvents = null;

        /// <summary>
        /// Timing values, reset to 0.0 by Initialize together with the points above.
        /// </summary>
        private double _previousTime = 0.0;
        private double _currentTime = 0.0;
        private double _deltaTime = 0.0;

        /// <summary>
        /// Builds a controller around a WinForms view control and wires its mouse, key and focus
        /// events to the private handlers of this class.
        /// </summary>
        public MouseInputController(GTLViewUserControl vuc) : base(vuc) {
            try {
                // Initialize has to run before the event source is created, because it resets
                // _userMouseEvents to null; calling it after the source is built would throw that
                // source away.
                Initialize();

                // Each subscription here has a matching removal in ReleaseResources; an event
                // added here must be removed there too, or the control keeps a reference to this
                // controller.
                _viewUserControlWF.MouseMove += new System.Windows.Forms.MouseEventHandler(HandleMouseMove);
                _viewUserControlWF.MouseDown += new System.Windows.Forms.MouseEventHandler(HandleMouseDown);
                _viewUserControlWF.MouseUp += new System.Windows.Forms.MouseEventHandler(HandleMouseUp);
                _viewUserControlWF.MouseWheel += new System.Windows.Forms.MouseEventHandler(HandleMouseWheel);
                _viewUserControlWF.MouseLeave += new EventHandler(HandleMouseLeave);
                _viewUserControlWF.MouseEnter += new EventHandler(HandleMouseEnter);
                _viewUserControlWF.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(HandleMouseDoubleClick);
                _viewUserControlWF.KeyDown += new System.Windows.Forms.KeyEventHandler(HandleKeyDown);
                _viewUserControlWF.KeyUp += new System.Windows.Forms.KeyEventHandler(HandleKeyUp);
                _viewUserControlWF.GotFocus += new EventHandler(HandleGotFocus);
                _viewUserControlWF.LostFocus += new EventHandler(HandleLostFocus);

                // Created last in the try block; HandleKeyDown uses it without a null check, which
                // holds because this constructor sets it before returning.
                _userMouseEvents = new GTLMouseEventSource();
            } catch (Exception) {
                // On any failure the base class is disposed and the exception is rethrown with
                // throw;, so the caller never receives a half-built instance.
                base.Dispose(true);
                throw;
            }
        }

        /// <summary>
        /// Builds a controller around a WPF element; only Initialize runs, so no events are
        /// attached here and _userMouseEvents stays null, and input arrives only through calls to
        /// the public virtual handlers below.
        /// </summary>
        public MouseInputController(System.Windows.FrameworkElement vuc) : base(vuc) {
            try {
                Initialize();
            } catch (Exception) {
                base.Dispose(true);
                throw;
            }
        }

        /// <summary>
        /// Returns null for an instance built with the WPF constructor.
        /// </summary>
        public GTLMouseEventSource getUserMouseEventSource()
        {
            return _userMouseEvents;
        }

        /// <summary>
        /// Each pair of handlers below forwards one framework's event arguments to the same
        /// lowercase handler, so behavior changes belong in the shared method rather than in these
        /// wrappers.
        /// </summary>
        private void HandleMouseDown(object sender, System.Windows.Forms.MouseEventArgs e) {
            handleMouseDown(e);
        }

        /// <summary>
        /// Public virtual WPF counterpart; a subclass can override it to intercept the event before
        /// it reaches handleMouseDown.
        /// </summary>
        public virtual void HandleMouseDown(object sender, System.Windows.Input.MouseButtonEventArgs e) {
            handleMouseDown(e);
        }

        private void HandleMouseUp(object sender, System.Windows.Forms.MouseEventArgs e) {
            handleMouseUp(e);
        }

        public virtual void HandleMouseUp(object sender, System.Windows.Input.MouseButtonEventArgs e) {
            handleMouseUp(e);
        }

        /// <summary>
        /// Move events from both frameworks go unchanged to handleMouseMove.
        /// </summary>
        private void HandleMouseMove(object sender, System.Windows.Forms.MouseEventArgs e) {
            handleMouseMove(e);
        }

        public virtual void HandleMouseMove(object sender, System.Windows.Input.MouseEventArgs e) {
            handleMouseMove(e);
        }

        private void HandleMouseWheel(object sender, System.Windows.Forms.MouseEventArgs e) {
            handleMouseWheel(e);
        }

        public virtual void HandleMouseWheel(object sender, System.Windows.Input.MouseWheelEventArgs e) {
            handleMouseWheel(e);
        }

        /// <summary>
        /// Double clicks arrive as their own event in both frameworks and go to
        /// handleMouseDoubleClick, separately from the down and up pair.
        /// </summary>
        private void HandleMouseDoubleClick(object sender, System.Windows.Forms.MouseEventArgs e) {
            handleMouseDoubleClick(e);
        }

        public virtual void HandleMouseDoubleClick(object sender, System.Windows.Input.MouseButtonEventArgs e) {
            handleMouseDoubleClick(e);
        }

        /// <summary>
        /// WinForms MouseLeave carries plain EventArgs, so no position is passed on.
        /// </summary>
        private void HandleMouseLeave(object sender, System.EventArgs e) {
            handleMouseLeave();
        }

        public virtual void HandleMouseLeave(object sender, System.Windows.Input.MouseEventArgs e) {
            handleMouseLeave();
        }

        /// <summary>
        /// Re-syncs the key manager's Shift, Control and Alt state with the real keyboard on enter,
        /// because a modifier pressed or released while this control got no key events would
        /// otherwise leave the key manager with a stale state. A held modifier is pressed again,
        /// and a released one is released only when ShiftHelper.IsEnumElement returns true for the
        /// matching KeyCodeValue.
        /// </summary>
        private void HandleMouseEnter(object sender, System.EventArgs e) {
            // Control.ModifierKeys is read live from the keyboard, since the event carries no key
            // data. For example, with Shift held and Ctrl up this gives Keys.Shift, so Shift is
            // pressed and the Control branch then checks whether to release Control.
            if ((System.Windows.Forms.Control.ModifierKeys & System.Windows.Forms.Keys.Shift) != 0) {
                KeyManagerWrapper.pressKey(SybeTix.KeyCode.KEYCODE_SHIFT);
            }
            else {
                if (ShiftHelper.IsEnumElement(KeyCode.KeyCodeValue.ShiftKey)) {
                    KeyManagerWrapper.releaseKey(SybeTix.KeyCode.KEYCODE_SHIFT);
                }
            }

            // Control and Alt follow the same press-or-conditional-release pattern as Shift.
            if ((System.Windows.Forms.Control.ModifierKeys & System.Windows.Forms.Keys.Control) != 0) {
                KeyManagerWrapper.pressKey(SybeTix.KeyCode.KEYCODE_CONTROL);
            }
            else {
                if (ShiftHelper.IsEnumElement(KeyCode.KeyCodeValue.ControlKey)) {
                    KeyManagerWrapper.releaseKey(SybeTix.KeyCode.KEYCODE_CONTROL);
                }
            }

            if ((System.Windows.Forms.Control.ModifierKeys & System.Windows.Forms.Keys.Alt) != 0) {
                KeyManagerWrapper.pressKey(SybeTix.KeyCode.KEYCODE_ALT);
            }
            else {
                if (ShiftHelper.IsEnumElement(KeyCode.KeyCodeValue.AltKey)) {
                    KeyManagerWrapper.releaseKey(SybeTix.KeyCode.KEYCODE_ALT);
                }
            }

            handleMouseEnter();
            // Keeps this instance reachable until handleMouseEnter has returned, so the collector
            // cannot treat it as dead partway through the method.
            GC.KeepAlive(this);
        }

        /// <summary>
        /// Same modifier sync as the WinForms handler, but it reads WPF's Keyboard.Modifiers.
        /// </summary>
        public virtual void HandleMouseEnter(object sender, System.Windows.Input.MouseEventArgs e) {
            if ((System.Windows.Input.Keyboard.Modifiers & System.Windows.Input.ModifierKeys.Shift) != 0) {
                KeyManagerWrapper.pressKey(SybeTix.KeyCode.KEYCODE_SHIFT);
            }
            else {
                if (ShiftHelper.IsEnumElement(KeyCode.KeyCodeValue.ShiftKey)) {
                    KeyManagerWrapper.releaseKey(SybeTix.KeyCode.KEYCODE_SHIFT);
                }
            }

            if ((System.Windows.Input.Keyboard.Modifiers & System.Windows.Input.ModifierKeys.Control) != 0) {
                KeyManagerWrapper.pressKey(SybeTix.KeyCode.KEYCODE_CONTROL);
            }
            else {
                if (ShiftHelper.IsEnumElement(KeyCode.KeyCodeValue.ControlKey)) {
                    KeyManagerWrapper.releaseKey(SybeTix.KeyCode.KEYCODE_CONTROL);
                }
            }

            if ((System.Windows.Input.Keyboard.Modifiers & System.Windows.Input.ModifierKeys.Alt) != 0) {
                KeyManagerWrapper.pressKey(SybeTix.KeyCode.KEYCODE_ALT);
            }
            else {
                if (ShiftHelper.IsEnumElement(KeyCode.KeyCodeValue.AltKey)) {
                    KeyManagerWrapper.releaseKey(SybeTix.KeyCode.KEYCODE_ALT);
                }
            }

            handleMouseEnter();
            // Same purpose as in the WinForms handler: the instance stays reachable until the
            // enter handling is done.
            GC.KeepAlive(this);
        }

        /// <summary>
        /// On .NET Framework this attribute lets the catch block receive corrupted-state exceptions
        /// such as access violations; they are rethrown, so callers still see them.
        /// </summary>
        [System.Runtime.ExceptionServices.HandleProcessCorruptedStateExceptions]
        private void HandleKeyDown(System.Object sender, System.Windows.Forms.KeyEventArgs e) {
            try {
                // The context-menu key is not sent to the key manager; it fires a right-button-up
                // at the stored click point instead, and e.Handled keeps the value the framework
                // set.
                if (e.KeyCode == System.Windows.Forms.Keys.Apps) {
                    int click_x = _clickPoint.X;
                    int click_y = _clickPoint.Y;
                    _userMouseEvents.OnFireRightMouseButtonUpEvent(click_x, click_y);
                }
                else {
                    // Translate, then press; a key with no mapping becomes KEYCODE_NOT_SET and
                    // handleKeyPress drops it. Handled comes from the key manager, so a key it
                    // consumed is not passed on to other handlers.
                    handleKeyPress(InterpretKeyCode(e), true);
                    e.Handled = KeyManagerWrapper.didHandleLastAction();
                }
            }
            catch (System.Exception ex) {
                throw ex;
            }
        }

        /// <summary>
        /// The WPF key-down has no context-menu branch, so that key maps to KEYCODE_NOT_SET and
        /// nothing is pressed.
        /// </summary>
        [System.Runtime.ExceptionServices.HandleProcessCorruptedStateExceptions]
        public virtual void HandleKeyDown(object sender, System.Windows.Input.KeyEventArgs e) {
            try {
                handleKeyPress(InterpretKeyCode(e), true);
                e.Handled = KeyManagerWrapper.didHandleLastAction();
            } catch (System.Exception ex) {
                throw ex;
            }
        }

        /// <summary>
        /// Same path as key down with bDown false, so the key manager gets a release for each
        /// mapped key.
        /// </summary>
        [System.Runtime.ExceptionServices.HandleProcessCorruptedStateExceptions]
        private void HandleKeyUp(object sender, System.Windows.Forms.KeyEventArgs e) {
            try {
                handleKeyPress(InterpretKeyCode(e), false);
                e.Handled = KeyManagerWrapper.didHandleLastAction();
            }
            catch (System.Exception ex) {
                throw ex;
            }
        }

        /// <summary>
        /// WPF key up mirrors the WinForms handler: translate, release, then copy the key manager's
        /// handled result.
        /// </summary>
        [System.Runtime.ExceptionServices.HandleProcessCorruptedStateExceptions]
        public virtual void HandleKeyUp(object sender, System.Windows.Input.KeyEventArgs e) {
            try {
                handleKeyPress(InterpretKeyCode(e), false);
                e.Handled = KeyManagerWrapper.didHandleLastAction();
            }
            catch (System.Exception ex) {
                throw ex;
            }
        }

        /// <summary>
        /// The null check covers WPF-built instances, which have no event source, so losing focus
        /// does nothing there.
        /// </summary>
        public virtual void HandleLostFocus(System.Object sender, System.EventArgs e) {
            if (_userMouseEvents != null) {
                _userMouseEvents.OnFireLostFocusEvent();
            }
        }

        /// <summary>
        /// Undoes what Initialize and the WinForms constructor set up. Removing a newly created
        /// delegate works because delegate equality compares target object and method, so it
        /// matches the delegate added in the constructor.
        /// </summary>
        private void ReleaseResources() {
            if (!_disposed) {
                // Set before any unsubscribing, so a repeated or reentrant call returns at the
                // check above.
                _disposed = true;

                if (_viewUserControlWF != null) {
                    _viewUserControlWF.MouseMove -= new System.Windows.Forms.MouseEventHandler(HandleMouseMove);
                    _viewUserControlWF.MouseDown -= new System.Windows.Forms.MouseEventHandler(HandleMouseDown);
                    _viewUserControlWF.MouseUp -= new System.Windows.Forms.MouseEventHandler(HandleMouseUp);
                    _viewUserControlWF.MouseWheel -= new System.Windows.Forms.MouseEventHandler(HandleMouseWheel);
                    _viewUserControlWF.MouseLeave -= new EventHandler(HandleMouseLeave);
                    _viewUserControlWF.MouseEnter -= new EventHandler(HandleMouseEnter);
                    _viewUserControlWF.MouseDoubleClick -= new System.Windows.Forms.MouseEventHandler(HandleMouseDoubleClick);
                    _viewUserControlWF.KeyDown -= new System.Windows.Forms.KeyEventHandler(HandleKeyDown);
                    _viewUserControlWF.KeyUp -= new System.Windows.Forms.KeyEventHandler(HandleKeyUp);
                    _viewUserControlWF.GotFocus -= new EventHandler(HandleGotFocus);
                    _viewUserControlWF.LostFocus -= new EventHandler(HandleLostFocus);
                }

                // The field is copied to a local, and after cleanup the field is nulled, so later
                // code sees no manager.
                var cm = _cursorManager;
                if (cm != null) {
                    cm.All -= new EventCallbackDelegate(OnAll);
                    cm.cleanup();
                    _cursorManager = null;
                }
            }
        }

        /// <summary>
        /// Resets all per-instance state to its defaults and attaches OnAll to the cursor manager.
        /// Because it nulls _userMouseEvents, a caller that needs the event source must create it
        /// afterwards, as the WinForms constructor does.
        /// </summary>
        private void Initialize() {
            _disposed = false;
            _leftButtonDown = false;
            _rightButtonDown = false;
            _pinchActive = false;
            _panActive = false;
            _selectActive = false;
            _longPressActive = false;
            _gestureTypes = -1;
            _handlePrerecognizedTouches = false;
            _numTouches = 1;
            _currPoint = new Point(0, 0);
            _prevPoint = new Point(0, 0);
            _clickPoint = new Point(0, 0);
            _deltaXY = new Point(0, 0);
            _previousTime = 0.0;
            _currentTime = 0.0;
            _deltaTime = 0.0;
            _userMouseEvents = null;

            // OnAll is attached here and removed only in ReleaseResources, so each Initialize
            // without a matching release leaves one more subscription.
            var cm = CursorManagerWrapper.getSharedInstance();
            _cursorManager = cm;
            cm.All += new EventCallbackDelegate(OnAll);
        }

        /// <summary>
        /// Clamps a point into the view, 0..width and 0..height inclusive on each axis. For
        /// example, in an 800x600 view (-5, 700) becomes (0, 600), while (400, 300) comes back
        /// unchanged. Point is a struct, so the caller's value is not modified.
        /// </summary>
        private Point ConstrainPoint(Point point) {
            int width;
            int height;
            // The WinForms size is used when a WinForms control exists; otherwise the WPF
            // ActualWidth and ActualHeight are truncated by the int cast, so 799.6 becomes 799.
            if (_viewUserControlWF != null) {
                width = _viewUserControlWF.Size.Width;
                height = _viewUserControlWF.Size.Height;
            }
            else {
                width = (int)_viewUserControl.ActualWidth;
                height = (int)_viewUserControl.ActualHeight;
            }

            Point result = point;
            if (point.X < 0) {
                result.X = 0;
            }
            // The upper bound is checked after the lower one, so in a zero-width view any X ends
            // up as 0.
            if (point.X > width) {
                result.X = width;
            }

            if (point.Y < 0) {
                result.Y = 0;
            }
            if (point.Y > height) {
                result.Y = height;
            }

            return result;
        }

        /// <summary>
        /// When the pointer leaves, clears the prerecognized-touch flag and reports a hover at (0,
        /// 0) through handlePointerHover.
        /// </summary>
        [System.Runtime.ExceptionServices.HandleProcessCorruptedStateExceptions]
        private void handleMouseLeave() {
            try {
                _handlePrerecognizedTouches = false;
                handlePointerHover(0, 0);
            }
            catch (System.Exception ex) {
                throw ex;
            }
        }

        /// <summary>
        /// Reads the base view's gesture processing mode on the first enter, caches it, then
        /// derives _handlePrerecognizedTouches from bit 8 of that mode.
        /// </summary>
        [System.Runtime.ExceptionServices.HandleProcessCorruptedStateExceptions]
        private void handleMouseEnter() {
            try {
                var baseView = _baseView;
                if (baseView != null) {
                    var baseViewW = (BaseViewWrapper)baseView;
                    // The native query runs only while _gestureTypes is still -1; later enters
                    // reuse the cached mode, so a mode change made on the view after the first
                    // enter is not picked up.
                    if (_gestureTypes == -1) {
                        unsafe {
                        // The wrapped native object is reached through its pointer and passed to
                        // the native getter, and the result is cast to int and cached.
                        _gestureTypes = (int)Module1.BaseView_getGestureProcessingMode(*(long*)baseViewW.getWrappedClass().op_PointerDereference()); }
                    }
                }

                // Shift binds tighter than &, so this is (_gestureTypes >> 8) & 1. For example,
                // mode 0x100 gives 1 and sets the flag, while 0xFF gives 0. With no base view the
                // value stays -1, and -1 >> 8 is -1, so the bit reads 1 and the flag becomes true.
                var result = _gestureTypes >> 8 & 1;
                _handlePrerecognizedTouches = result != 0;
            }
            catch (System.Exception ex) {
                throw ex;
            }

            // Keeps the instance reachable until the native query and the flag update are
            // finished.
            GC.KeepAlive(this);
        }

        /// <summary>
        /// Sends one key transition to KeyManagerWrapper: bDown true presses the key and false
        /// releases it.
        /// </summary>
        private void handleKeyPress(SybeTix.KeyCode code, bool bDown) {
            // KEYCODE_NOT_SET marks keys with no mapping, and skipping it keeps unmapped keys away
            // from the key manager.
            if (SybeTix.KeyCode.KEYCODE_NOT_SET != code) {
                if (bDown) {
                    KeyManagerWrapper.pressKey(code);
                }
                else {
                    KeyManagerWrapper.releaseKey(code);
                }
            }
        }

        /// <summary>
        /// "Interprets" the raw key event by translating it to an application key code.
        /// </summary>
        /// <param name="e"></param>
        /// <returns></returns>
        private SybeTix.KeyCode InterpretKeyCode(System.Windows.Forms.KeyEventArgs e) {
            // Starts as KEYCODE_NOT_SET, so any key not listed, such as a function key, falls
            // through the switch unmapped.
            SybeTix.KeyCode newCode = SybeTix.KeyCode.KEYCODE_NOT_SET;

            switch (e.KeyCode) {
                // WinForms reports either Shift key as ShiftKey, either Ctrl key as ControlKey and
                // Alt as Menu, so one case each covers the left and right keys.
                case System.Windows.Forms.Keys.ShiftKey:
                    newCode = SybeTix.KeyCode.KEYCODE_SHIFT;
                    break;
                case System.Windows.Forms.Keys.ControlKey:
                    newCode = SybeTix.KeyCode.KEYCODE_CONTROL;
                    break;
                case System.Windows.Forms.Keys.Menu:
                    newCode = SybeTix.KeyCode.KEYCODE_ALT;
                    break;


                    //Space Bar
                case System.Windows.Forms.Keys.Space:
                    newCode = SybeTix.KeyCode.KEYCODE_KEYBOARD_SPACEBAR;
                    break;

                    //PAGEUP key
                case System.Windows.Forms.Keys.Prior:
                    newCode = SybeTix.KeyCode.KEYCODE_KEYBOARD_PAGE_UP;
                    break;

                    //PAGEDOWN key
                case System.Windows.Forms.Keys.Next:
                    newCode = SybeTix.KeyCode.KEYCODE_KEYBOARD_PAGE_DOWN;
                    break;

                    //END key
                case System.Windows.Forms.Keys.End:
                    newCode = SybeTix.KeyCode.KEYCODE_KEYBOARD_END;
                    break;

                    //HOME key
                case System.Windows.Forms.Keys.Home:
                    newCode = SybeTix.KeyCode.KEYCODE_KEYBOARD_HOME;
                    break;

                    //LEFT key, RIGHT key
                case System.Windows.Forms.Keys.Left:
                    newCode = SybeTix.KeyCode.KEYCODE_KEYBOARD_LEFT_ARROW;
                    break;
                case System.Windows.Forms.Keys.Right:
                    newCode = SybeTix.KeyCode.KEYCODE_KEYBOARD_RIGHT_ARROW;
                    break;

                    //UP key, DOWN key
                case System.Windows.Forms.Keys.Up:
                    newCode = SybeTix.KeyCode.KEYCODE_KEYBOARD_UP_ARROW;
                    break;
                case System.Windows.Forms.Keys.Down:
                    newCode = SybeTix.KeyCode.KEYCODE_KEYBOARD_DOWN_ARROW;
                    break;

                    //0 key - 9 Key
                case System.Windows.Forms.Keys.D0:
                    // D0 to D9 are the top-row digits; the numeric keypad sends NumPad0 to
                    // NumPad9, which are not listed and stay unmapped.
                    newCode = SybeTix.KeyCode.KEYCODE_KEYBOARD_0;
                    break;
                case System.Windows.Forms.Keys.D1:
                    newCode = SybeTix.KeyCode.KEYCODE_KEYBOARD_1;
                    break;
                case System.Windows.Forms.Keys.D2:
                    newCode = SybeTix.KeyCode.KEYCODE_KEYBOARD_2;
                    break;
                case System.Windows.Forms.Keys.D3:
                    newCode = SybeTix.KeyCode.KEYCODE_KEYBOARD_3;
                    break;
                case System.Windows.Forms.Keys.D4:
                    newCode = SybeTix.KeyCode.KEYCODE_KEYBOARD_4;
                    break;
                case System.Windows.Forms.Keys.D5:
                    newCode = SybeTix.KeyCode.KEYCODE_KEYBOARD_5;
                    break;
                case System.Windows.Forms.Keys.D6:
                    newCode = SybeTix.KeyCode.KEYCODE_KEYBOARD_6;
                    break;
                case System.Windows.Forms.Keys.D7:
                    newCode = SybeTix.KeyCode.KEYCODE_KEYBOARD_7;
                    break;
                case System.Windows.Forms.Keys.D8:
                    newCode = SybeTix.KeyCode.KEYCODE_KEYBOARD_8;
                    break;
                case System.Windows.Forms.Keys.D9:
                    newCode = SybeTix.KeyCode.KEYCODE_KEYBOARD_9;
                    break;

                    //A key - Z key
                case System.Windows.Forms.Keys.A:
                    // Keys.A to Keys.Z carry no letter case, so A and Shift+A give the same code,
                    // and Shift is sent as its own key event.
                    newCode = SybeTix.KeyCode.KEYCODE_KEYBOARD_A;
                    break;
                case System.Windows.Forms.Keys.B:
                    newCode = SybeTix.KeyCode.KEYCODE_KEYBOARD_B;
                    break;
                case System.Windows.Forms.Keys.C:
                    newCode = SybeTix.KeyCode.KEYCODE_KEYBOARD_C;
                    break;
                case System.Windows.Forms.Keys.D:
                    newCode = SybeTix.KeyCode.KEYCODE_KEYBOARD_D;
                    break;
                case System.Windows.Forms.Keys.E:
                    newCode = SybeTix.KeyCode.KEYCODE_KEYBOARD_E;
                    break;
                case System.Windows.Forms.Keys.F:
                    newCode = SybeTix.KeyCode.KEYCODE_KEYBOARD_F;
                    break;
                case System.Windows.Forms.Keys.G:
                    newCode = SybeTix.KeyCode.KEYCODE_KEYBOARD_G;
                    break;
                case System.Windows.Forms.Keys.H:
                    newCode = SybeTix.KeyCode.KEYCODE_KEYBOARD_H;
                    break;
                case System.Windows.Forms.Keys.I:
                    newCode = SybeTix.KeyCode.KEYCODE_KEYBOARD_I;
                    break;
                case System.Windows.Forms.Keys.J:
                    newCode = SybeTix.KeyCode.KEYCODE_KEYBOARD_J;
                    break;
                case System.Windows.Forms.Keys.K:
                    newCode = SybeTix.KeyCode.KEYCODE_KEYBOARD_K;
                    break;
                case System.Windows.Forms.Keys.L:
                    newCode = SybeTix.KeyCode.KEYCODE_KEYBOARD_L;
                    break;
                case System.Windows.Forms.Keys.M:
                    newCode = SybeTix.KeyCode.KEYCODE_KEYBOARD_M;
                    break;
                case System.Windows.Forms.Keys.N:
                    newCode = SybeTix.KeyCode.KEYCODE_KEYBOARD_N;
                    break;
                case System.Windows.Forms.Keys.O:
                    newCode = SybeTix.KeyCode.KEYCODE_KEYBOARD_O;
                    break;
                case System.Windows.Forms.Keys.P:
                    newCode = SybeTix.KeyCode.KEYCODE_KEYBOARD_P;
                    break;
                case System.Windows.Forms.Keys.Q:
                    newCode = SybeTix.KeyCode.KEYCODE_KEYBOARD_Q;
                    break;
                case System.Windows.Forms.Keys.R:
                    newCode = SybeTix.KeyCode.KEYCODE_KEYBOARD_R;
                    break;
                case System.Windows.Forms.Keys.S:
                    newCode = SybeTix.KeyCode.KEYCODE_KEYBOARD_S;
                    break;
                case System.Windows.Forms.Keys.T:
                    newCode = SybeTix.KeyCode.KEYCODE_KEYBOARD_T;
                    break;
                case System.Windows.Forms.Keys.U:
                    newCode = SybeTix.KeyCode.KEYCODE_KEYBOARD_U;
                    break;
                case System.Windows.Forms.Keys.V:
                    newCode = SybeTix.KeyCode.KEYCODE_KEYBOARD_V;
                    break;
                case System.Windows.Forms.Keys.W:
                    newCode = SybeTix.KeyCode.KEYCODE_KEYBOARD_W;
                    break;
                case System.Windows.Forms.Keys.X:
                    newCode = SybeTix.KeyCode.KEYCODE_KEYBOARD_X;
                    break;
                case System.Windows.Forms.Keys.Y:
                    newCode = SybeTix.KeyCode.KEYCODE_KEYBOARD_Y;
                    break;
                case System.Windows.Forms.Keys.Z:
                    newCode = SybeTix.KeyCode.KEYCODE_KEYBOARD_Z;
                    break;
            }
            return newCode;
        }

        /// <summary>
        /// WPF version of the same table; it should stay in step with the WinForms one so that both
        /// frameworks send the same code for the same key.
        /// </summary>
        private SybeTix.KeyCode InterpretKeyCode(System.Windows.Input.KeyEventArgs e) {
            SybeTix.KeyCode newCode = SybeTix.KeyCode.KEYCODE_NOT_SET;

            switch (e.Key) {
                // WPF tells left and right modifiers apart, so both sides are listed and fold into
                // one code.
                case System.Windows.Input.Key.LeftShift:
                case System.Windows.Input.Key.RightShift:
                    newCode = SybeTix.KeyCode.KEYCODE_SHIFT;
                    break;
                case System.Windows.Input.Key.LeftCtrl:
                case System.Windows.Input.Key.RightCtrl:
                    newCode = SybeTix.KeyCode.KEYCODE_CONTROL;
                    break;
                case System.Windows.Input.Key.LeftAlt:
                case System.Windows.Input.Key.RightAlt:
                    newCode = SybeTix.KeyCode.KEYCODE_ALT;
                    break;

                    //Space Bar
                case System.Windows.Input.Key.Space:
                    newCode = SybeTix.KeyCode.KEYCODE_KEYBOARD_SPACEBAR;
                    break;

                    //PAGEUP key
                case System.Windows.Input.Key.Prior:
                    newCode = SybeTix.KeyCode.KEYCODE_KEYBOARD_PAGE_UP;
                    break;

                    //PAGEDOWN key
                case System.Windows.Input.Key.Next:
                    newCode = SybeTix.KeyCode.KEYCODE_KEYBOARD_PAGE_DOWN;
                    break;

                    //END key
                case System.Windows.Input.Key.End:
                    newCode = SybeTix.KeyCode.KEYCODE_KEYBOARD_END;
                    break;

                    //HOME key
                case System.Windows.Input.Key.Home:
                    newCode = SybeTix.KeyCode.KEYCODE_KEYBOARD_HOME;
                    break;

                    //LEFT key, RIGHT key
                case System.Windows.Input.Key.Left:
                    newCode = SybeTix.KeyCode.KEYCODE_KEYBOARD_LEFT_ARROW;
                    break;
                case System.Windows.Input.Key.Right:
                    newCode = SybeTix.KeyCode.KEYCODE_KEYBOARD_RIGHT_ARROW;
                    break;

                    //UP key, DOWN key
                case System.Windows.Input.Key.Up:
                    newCode = SybeTix.KeyCode.KEYCODE_KEYBOARD_UP_ARROW;
                    break;
                case System.Windows.Input.Key.Down:
                    newCode = SybeTix.KeyCode.KEYCODE_KEYBOARD_DOWN_ARROW;
                    break;

                    //0 key - 9 Key
                case System.Windows.Input.Key.D0:
                    // Top-row digits only, as in the WinForms table.
                    newCode = SybeTix.KeyCode.KEYCODE_KEYBOARD_0;
                    break;
                case System.Windows.Input.Key.D1:
                    newCode = SybeTix.KeyCode.KEYCODE_KEYBOARD_1;
                    break;
                case System.Windows.Input.Key.D2:
                    newCode = SybeTix.KeyCode.KEYCODE_KEYBOARD_2;
                    break;
                case System.Windows.Input.Key.D3:
                    newCode = SybeTix.KeyCode.KEYCODE_KEYBOARD_3;
                    break;
                case System.Windows.Input.Key.D4:
                    newCode = SybeTix.KeyCode.KEYCODE_KEYBOARD_4;
                    break;
                case System.Windows.Input.Key.D5:
                    newCode = SybeTix.KeyCode.KEYCODE_KEYBOARD_5;
                    break;
                case System.Windows.Input.Key.D6:
                    newCode = SybeTix.KeyCode.KEYCODE_KEYBOARD_6;
                    break;
                case System.Windows.Input.Key.D7:
                    newCode = SybeTix.KeyCode.KEYCODE_KEYBOARD_7;
                    break;
                case System.Windows.Input.Key.D8:
                    newCode = SybeTix.KeyCode.KEYCODE_KEYBOARD_8;
                    break;
                case System.Windows.Input.Key.D9:
                    newCode = SybeTix.KeyCode.KEYCODE_KEYBOARD_9;
                    break;

                    //A key - Z key
                case System.Windows.Input.Key.A:
                    newCode = SybeTix.KeyCode.KEYCODE_KEYBOARD_A;
                    break;
                case System.Windows.Input.Key.B:
                    newCode = SybeTix.KeyCode.KEYCODE_KEYBOARD_B;
                    break;
                case System.Windows.Input.Key.C:
                    newCode = SybeTix.KeyCode.KEYCODE_KEYBOARD_C;
                    break;
                case System.Windows.Input.Key.D:
                    newCode = SybeTix.KeyCode.KEYCODE_KEYBOARD_D;
                    break;
                case System.Windows.Input.Key.E:
                    newCode = SybeTix.KeyCode.KEYCODE_KEYBOARD_E;
                    break;
                case System.Windows.Input.Key.F:
                    newCode = SybeTix.KeyCode.KEYCODE_KEYBOARD_F;
                    break;
                case System.Windows.Input.Key.G:
                    newCode = SybeTix.KeyCode.KEYCODE_KEYBOARD_G;
                    break;
                case System.Windows.Input.Key.H:
                    newCode = SybeTix.KeyCode.KEYCODE_KEYBOARD_H;
                    break;
                case System.Windows.Input.Key.I:
                    newCode = SybeTix.KeyCode.KEYCODE_KEYBOARD_I;
                    break;
                case System.Windows.Input.Key.J:
                    newCode = SybeTix.KeyCode.KEYCODE_KEYBOARD_J;
                    break;
                case System.Windows.Input.Key.K:
                    newCode = SybeTix.KeyCode.KEYCODE_KEYBOARD_K;
                    break;
                case System.Windows.Input.Key.L:
                    newCode = SybeTix.KeyCode.KEYCODE_KEYBOARD_L;
                    break;
                case System.Windows.Input.Key.M:
                    newCode = SybeTix.KeyCode.KEYCODE_KEYBOARD_M;
                    break;
                case System.Windows.Input.Key.N:
                    newCode = SybeTix.KeyCode.KEYCODE_KEYBOARD_N;
                    break;
                case System.Windows.Input.Key.O:
                    newCode = SybeTix.KeyCode.KEYCODE_KEYBOARD_O;
                    break;
                case System.Windows.Input.Key.P:
                    newCode = SybeTix.KeyCode.KEYCODE_KEYBOARD_P;
                    break;
                case System.Windows.Input.Key.Q:
                    newCode = SybeTix.KeyCode.KEYCODE_KEYBOARD_Q;
                    break;
                case System.Windows.Input.Key.R:
                    newCode = SybeTix.KeyCode.KEYCODE_KEYBOARD_R;
                    break;
                case System.Windows.Input.Key.S:
                    newCode = SybeTix.KeyCode.KEYCODE_KEYBOARD_S;
                    break;
                case System.Windows.Input.Key.T:
                    newCode = SybeTix.KeyCode.KEYCODE_KEYBOARD_T;
                    break;
                case System.Windows.Input.Key.U:
                    newCode = SybeTix.KeyCode.KEYCODE_KEYBOARD_U;
                    break;
                case System.Windows.Input.Key.V:
                    newCode = SybeTix.KeyCode.KEYCODE_KEYBOARD_V;
                    break;
                case System.Windows.Input.Key.W:
                    newCode = SybeTix.KeyCode.KEYCODE_KEYBOARD_W;
                    break;
                case System.Windows.Input.Key.X:
                    newCode = SybeTix.KeyCode.KEYCODE_KEYBOARD_X;
                    break;
                case System.Windows.Input.Key.Y:
                    newCode = SybeTix.KeyCode.KEYCODE_KEYBOARD_Y;
                    break;
                case System.Windows.Input.Key.Z:
                    newCode = SybeTix.KeyCode.KEYCODE_KEYBOARD_Z;
                    break;
            }
            return newCode;
        }

        // ---------------------------------------------------

        private void OnAll(IPortableEvent e) {
            // Only cursor-change events are handled, and any other event raised on the manager's
            // All event is ignored. The cast to ICursorChangeEvent depends on this type check.
            if (e.getType() == CoreEventType.CURSOR_CHANGE_EVENT) {
                // The WPF element is used when present, and the WinForms branch runs only when
                // there is no WPF element.
                if (_viewUserControl != null) {
                    int cursorType = ((ICursorChangeEvent)e).getCursorShape();
                    // A shape not listed here leaves the current cursor unchanged.
                    switch (cursorType) {
                        case CursorType.NO_CURSOR:
                            _viewUserControl.Cursor = System.Windows.Input.Cursors.No;
                            break;

                        case CursorType.ARROW_CURSOR:
                        // ARROW and DEFAULT both show the arrow.
                        case CursorType.DEFAULT_CURSOR:
                            _viewUserControl.Cursor = System.Windows.Input.Cursors.Arrow;
                            break;

                        case CursorType.CROSS_CURSOR:
                            _viewUserControl.Cursor = System.Windows.Input.Cursors.Cross;
                            break;

                        case CursorType.POINTING_HAND_CURSOR:
                            _viewUserControl.Cursor = System.Windows.Input.Cursors.Hand;
                            break;

                        case CursorType.WHATS_THIS_CURSOR:
                            _viewUserControl.Cursor = System.Windows.Input.Cursors.Help;
                            break;

                        case CursorType.TEXT_CURSOR:
                            _viewUserControl.Cursor = System.Windows.Input.Cursors.IBeam;
                            break;

                        case CursorType.PEN_CURSOR:
                            _viewUserControl.Cursor = System.Windows.Input.Cursors.Pen;
                            break;

                        case CursorType.SCROLL_ALL:
                            _viewUserControl.Cursor = System.Windows.Input.Cursors.ScrollAll;
                            break;

                        case CursorType.SCROLL_E:
                            _viewUserControl.Cursor = System.Windows.Input.Cursors.ScrollE;
                            break;

                        case CursorType.SCROLL_N:
                            _viewUserControl.Cursor = System.Windows.Input.Cursors.ScrollN;
                            break;
                        case CursorType.SCROLL_NE:
                            _viewUserControl.Cursor = System.Windows.Input.Cursors.ScrollNE;
                            break;
                        case CursorType.SCROLL_NS:
                            _viewUserControl.Cursor = System.Windows.Input.Cursors.ScrollNS;
                            break;
                        case CursorType.SCROLL_NW:
                            _viewUserControl.Cursor = System.Windows.Input.Cursors.ScrollNW;
                            break;
                        case CursorType.SCROLL_S:
                            _viewUserControl.Cursor = System.Windows.Input.Cursors.ScrollS;
                            break;
                        case CursorType.SCROLL_SE:
                            _viewUserControl.Cursor = System.Windows.Input.Cursors.ScrollSE;
                            break;
                        case CursorType.SCROLL_SW:
                            _viewUserControl.Cursor = System.Windows.Input.Cursors.ScrollSW;
                            break;
                        case CursorType.SCROLL_W:
                            _viewUserControl.Cursor = System.Windows.Input.Cursors.ScrollW;
                            break;
                        case CursorType.SCROLL_WE:
                            _viewUserControl.Cursor = System.Windows.Input.Cursors.ScrollWE;
                            break;
                        case CursorType.SIZE_ALL:
                            _viewUserControl.Cursor = System.Windows.Input.Cursors.SizeAll;
                            break;
                        case CursorType.SIZE_NESW:
                            _viewUserControl.Cursor = System.Windows.Input.Cursors.SizeNESW;
                            break;
                        case CursorType.SIZE_NS:
                            _viewUserControl.Cursor = System.Windows.Input.Cursors.SizeNS;
                            break;
                        case CursorType.SIZE_NWSE:
                            _viewUserControl.Cursor = System.Windows.Input.Cursors.SizeNWSE;
                            break;
                        case CursorType.SIZE_WE:
                            _viewUserControl.Cursor = System.Windows.Input.Cursors.SizeWE;
                            break;
                        case CursorType.UP_ARROW_CURSOR:
                            _viewUserControl.Cursor = System.Windows.Input.Cursors.UpArrow;
                            break;
                        case CursorType.WAIT_CURSOR:
                            _viewUserControl.Cursor = System.Windows.Input.Cursors.Wait;
                            break;
                    }
                }
                else {
                    // The WinForms table covers the same shapes as the WPF one, but a few of them
                    // get substitute cursors.
                    if (_viewUserControlWF != null) {
                        int cursorType = ((ICursorChangeEvent)e).getCursorShape();
                        switch (cursorType) {
                            case CursorType.NO_CURSOR:
                                _viewUserControlWF.Cursor = System.Windows.Forms.Cursors.No;
                                break;

                            case CursorType.ARROW_CURSOR:
                            case CursorType.DEFAULT_CURSOR:
                                _viewUserControlWF.Cursor = System.Windows.Forms.Cursors.Arrow;
                                break;

                            case CursorType.CROSS_CURSOR:
                                _viewUserControlWF.Cursor = System.Windows.Forms.Cursors.Cross;
                                break;

                            case CursorType.POINTING_HAND_CURSOR:
                                _viewUserControlWF.Cursor = System.Windows.Forms.Cursors.Hand;
                                break;

                            case CursorType.WHATS_THIS_CURSOR:
                                _viewUserControlWF.Cursor = System.Windows.Forms.Cursors.Help;
                                break;

                            case CursorType.TEXT_CURSOR:
                                _viewUserControlWF.Cursor = System.Windows.Forms.Cursors.IBeam;
                                break;

                            // No WinForms cursor is used here for the pen and scroll shapes, so
                            // all of them fall back to Arrow.
                            case CursorType.PEN_CURSOR:
                            case CursorType.SCROLL_ALL:
                            case CursorType.SCROLL_E:
                            case CursorType.SCROLL_N:
                            case CursorType.SCROLL_NE:
                            case CursorType.SCROLL_NS:
                            case CursorType.SCROLL_NW:
                            case CursorType.SCROLL_S:
                            case CursorType.SCROLL_SE:
                            case CursorType.SCROLL_SW:
                            case CursorType.SCROLL_W:
                            case CursorType.SCROLL_WE:
                                _viewUserControlWF.Cursor = System.Windows.Forms.Cursors.Arrow;
                                break;

                            case CursorType.SIZE_ALL:
                                _viewUserControlWF.Cursor = System.Windows.Forms.Cursors.SizeAll;
                                break;
                            case CursorType.SIZE_NESW:
                                _viewUserControlWF.Cursor = System.Windows.Forms.Cursors.SizeNESW;
                                break;
                            case CursorType.SIZE_NS:
                                _viewUserControlWF.Cursor = System.Windows.Forms.Cursors.SizeNS;
                                break;
                            case CursorType.SIZE_NWSE:
                                _viewUserControlWF.Cursor = System.Windows.Forms.Cursors.SizeNWSE;
                                break;
                            case CursorType.SIZE_WE:
                                _viewUserControlWF.Cursor = System.Windows.Forms.Cursors.SizeWE;
                                break;
                            case CursorType.UP_ARROW_CURSOR:
                                _viewUserControlWF.Cursor = System.Windows.Forms.Cursors.UpArrow;
                                break;

                            case CursorType.WAIT_CURSOR:
                                // WinForms names the wait cursor WaitCursor.
                                _viewUserControlWF.Cursor = System.Windows.Forms.Cursors.WaitCursor;
                                break;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// With disposing true, subscriptions and the cursor manager are released first and the
        /// base class runs in finally, so base cleanup happens even if an unsubscription throws.
        /// With false, which comes from finalization, ReleaseResources is skipped and only the base
        /// class runs.
        /// </summary>
        [System.Runtime.ExceptionServices.HandleProcessCorruptedStateExceptions]
        protected override void Dispose(bool disposing) {
            if (disposing) {
                try {
                    ReleaseResources();
                }
                finally {
                    base.Dispose(true);
                }
            }
            else {
                base.Dispose(false);
            }
        }

    }


}
