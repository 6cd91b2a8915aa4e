using System;
using System.Media;
using System.Text;
using System.Threading;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using System.Windows.Input;
using System.Windows.Media;

namespace System.Windows.Controls
{
	/// <summary>
	/// Adds to MultiSelectTreeView: rename on a slow second click, type-ahead search through a
	/// window message hook, a StartDrag event, auto-scroll while dragging, and saving and restoring
	/// selection, expansion and focus.
	/// </summary>
	public class EGMultiSelectTreeView : MultiSelectTreeView
	{
		// fields
		private bool _wndProcIsHooked;
		/// <summary>
		/// The data item that is the sole selection; set only by TreeViewSelectionChanged. The
		/// visual item below is a lazy cache and is reset to null whenever this changes.
		/// </summary>
		private object _possibleRenameItem;
		private MultiSelectTreeViewItem _possibleRenameVisualItem;
		/// <summary>
		/// The rename runs only when both this flag and _timerHasTicked are true: one is set on
		/// mouse up, the other by the double-click timer tick, in either order.
		/// </summary>
		private bool _leftButtonUpFlag;
		private System.Windows.Threading.DispatcherTimer _doubleClickTimer;
		private bool _timerHasTicked;
		/// <summary>
		/// Null means no drag can start. It is set only by a plain left press on an item's content
		/// that is not on the expander.
		/// </summary>
		private Nullable<Point> _dragDropStartPoint;
		/// <summary>
		/// A one-second timer. While it exists, typed characters extend the search prefix instead
		/// of starting a new one.
		/// </summary>
		private System.Windows.Threading.DispatcherTimer _keystrokeTimer;

		// shared fields
		private const int WM_CHAR = 0x0102;
		private const int WM_SYSCHAR = 0x0106;

		// methods
		public EGMultiSelectTreeView() : base()
		{
			// The hook needs an HwndSource, which exists only once the control sits in a presented
			// window, so it is added on Loaded.
			this.Loaded += TreeViewIsLoaded;
			this.PreviewMouseLeftButtonDown += TreeViewPreviewMouseLeftButtonDown;
			this.PreviewMouseLeftButtonUp += TreeViewPreviewMouseLeftButtonUp;
			this.PreviewMouseMove += TreeViewPreviewMouseMove;
			this.PreviewDragOver += TreeViewPreviewDragOver;
			this.SelectionChanged += TreeViewSelectionChanged;
		}

		private void TreeViewIsLoaded(Object sender, RoutedEventArgs e)
		{
			// The handler detaches itself, so reloading never adds the hook twice.
			this.Loaded -= TreeViewIsLoaded;
			System.Windows.Interop.HwndSource source = PresentationSource.FromVisual(this) as System.Windows.Interop.HwndSource;
			if (source != null)
			{
				_wndProcIsHooked = true;
				source.AddHook(WndProc);
			}
		}
		protected override void Dispose(bool disposing)
		{
			if (disposing)
			{
				this.SelectionChanged -= TreeViewSelectionChanged;
				this.PreviewDragOver -= TreeViewPreviewDragOver;
				this.PreviewMouseMove -= TreeViewPreviewMouseMove;
				this.PreviewMouseLeftButtonUp -= TreeViewPreviewMouseLeftButtonUp;
				this.PreviewMouseLeftButtonDown -= TreeViewPreviewMouseLeftButtonDown;
				this.Loaded -= TreeViewIsLoaded;
				if (_wndProcIsHooked)
				{
					// The hook is removed only if the control is still in a window. Otherwise
					// _wndProcIsHooked stays true.
					System.Windows.Interop.HwndSource source = PresentationSource.FromVisual(this) as System.Windows.Interop.HwndSource;
					if (source != null)
					{
						source.RemoveHook(WndProc);
						_wndProcIsHooked = false;
					}
				}
				if (_keystrokeTimer != null)
				{
					_keystrokeTimer.Stop();
					_keystrokeTimer = null;
				}
			}
			base.Dispose(disposing);
		}
		/// <summary>
		/// Until disposal, every item gets an EGMultiSelectTreeViewItem, so its key and mouse
		/// overrides apply.
		/// </summary>
		protected override System.Windows.DependencyObject GetContainerForItemOverride()
		{
			if (IsDisposed)
			{
				return base.GetContainerForItemOverride();
			}
			else
			{
				return new EGMultiSelectTreeViewItem();
			}
		}

		// dependency properties
		public static DependencyProperty ExpandAllSubNodesOnAsteriskKeyProperty = DependencyProperty.Register("ExpandAllSubNodesOnAsteriskKey", typeof(Boolean), typeof(EGMultiSelectTreeView), new FrameworkPropertyMetadata(false));
		public bool ExpandAllSubNodesOnAsteriskKey 
		{
			get { return (bool) GetValue(ExpandAllSubNodesOnAsteriskKeyProperty); }
			set { SetValue(ExpandAllSubNodesOnAsteriskKeyProperty, value); }
		}

		// edit on second click
		private bool _enableSecondClickEditing = true;
		public bool EnableSecondClickEditing 
		{
			get { return _enableSecondClickEditing; }
			set
			{
				if (_enableSecondClickEditing != value)
				{
					_enableSecondClickEditing = value;
					// Turning editing off also stops a pending double-click timer and clears both
					// flags, so a rename that is already waiting cannot fire.
					if (!_enableSecondClickEditing)
					{
						StopMouseRenameAction();
					}
				}
			}
		}
		/// <summary>
		/// The rename flow. A first click selects the item, and SelectionChanged records it. A
		/// later single click on the TextBlock of that item starts a timer of the system
		/// double-click time. Because a real double click (ClickCount 2) cancels the timer, only a
		/// slow second click renames.
		/// </summary>
		private void TreeViewPreviewMouseLeftButtonDown(object sender, Input.MouseButtonEventArgs e)
		{
			try
			{
				// Keyboard search in WndProc needs focus within the tree, so a click focuses the
				// tree first.
				if (!this.IsKeyboardFocused && !this.IsKeyboardFocusWithin)
				{
					this.Focus();
				}

				base.OnPreviewMouseLeftButtonDown(e);
				// Cleared on every press and set again below only when the press qualifies for a
				// drag.
				_dragDropStartPoint = null;
				if (e.LeftButton != Input.MouseButtonState.Pressed || e.MiddleButton != Input.MouseButtonState.Released || e.RightButton != Input.MouseButtonState.Released)
				{
					return;

				}
				// With second-click editing off, ClickCount is not checked, so double clicks may
				// still set a drag start point.
				if (EnableSecondClickEditing && e.ClickCount != 1)
				{
					// double-click
					if (e.ClickCount > 1)
					{
						StopMouseRenameAction();
					}
					return;
				}
				if (this.ContextMenu?.IsOpen ?? false)
				{
					return;
				}
				if (IsMouseEventOverScrollbar(e))
				{
					return;
				}
				Point pos = e.GetPosition(this);
				// Get first element that belongs to a data-context.
				HitTestResult hit = VisualTreeHelper.HitTest(this, pos);
				object dataContext = null;
				FrameworkElement fe = null;
				if (hit != null)
				{
				    fe = hit.VisualHit as FrameworkElement;
				    if (fe != null)
					{
						dataContext = fe.DataContext;
					}
				}
				// A press on empty space (no data context) does nothing more.
				if (dataContext == null)
				{
					return;
				}
				if (EnableSecondClickEditing)
				{
					// first click on selected item => start edit process
					if (_possibleRenameVisualItem == null)
					{
						// may be null e.g. when rename item in a collapsed branch of tree view (this case is currently not used but everything belonging to it does)
						_possibleRenameVisualItem = _possibleRenameItem == null ? null : GetTreeViewItemFor(_possibleRenameItem);
					}
					// While the item is being edited, a press starts neither a drag nor a rename.
					if (_possibleRenameVisualItem?.IsEditing ?? false)
					{
						// End edit if is editing and e.g. was in ComboBox. But do not end edit if directly in EditTextBox.
						if (_possibleRenameItem == dataContext && !(fe is EditTextBox))
						{
							_possibleRenameVisualItem.IsEditing = false;
						}
						return;
					}
				}
				// do not set a possible drag/drop start point for the expander's ToggleButton
				ToggleButton togglebutton = fe.TemplatedParent as ToggleButton;
				// fe is non-null here, because dataContext could only come from it.
				if (togglebutton != null && togglebutton.Name == "Expander")
				{
					return;
				}
				_dragDropStartPoint = pos;
					// reset flag and timer and start new timer to perform rename if second click occurs within double-click time
				if (EnableSecondClickEditing)
				{
					// A timer is started only for a click on the TextBlock of the item that is
					// already the sole selection. Any other click cancels a pending rename.
					if (_possibleRenameItem != null && _possibleRenameItem == dataContext && fe is TextBlock)
					{
						_leftButtonUpFlag = false;
						// An existing timer is not restarted, so a third quick click uses the
						// interval of the first.
						if (_doubleClickTimer == null)
						{
							_timerHasTicked = false;
							// This constructor starts the timer at once. The tick passes false so
							// that a mouse-up flag already set survives, then marks the tick and
							// tries the rename. If the button is still down, the rename waits for
							// mouse up.
							_doubleClickTimer = new System.Windows.Threading.DispatcherTimer(new TimeSpan(0, 0, 0, 0, System.Windows.Forms.SystemInformation.DoubleClickTime), System.Windows.Threading.DispatcherPriority.Normal,
							(sender2, e2) => { StopMouseRenameAction(false); _timerHasTicked = true; PerformMouseInitiatedRename(); }, Application.Current.Dispatcher);
						}
					}
					else
					{
						StopMouseRenameAction();
					}
				}
			}
			catch (Exception ex)
			{
				FireExceptionEvent(this, "TreeViewPreviewMouseLeftButtonDown", null, ex);
			}
		}

		private void TreeViewPreviewMouseLeftButtonUp(object sender, Input.MouseButtonEventArgs e)
		{
			try
			{
				if (EnableSecondClickEditing)
				{
					_dragDropStartPoint = null;
	
					// Mouse up marks its half of the rename. If the timer has not ticked yet, the
					// tick finishes it.
					_leftButtonUpFlag = true;
					PerformMouseInitiatedRename();
				}
			}
			catch (Exception ex)
			{
				FireExceptionEvent(this, "TreeViewPreviewMouseLeftButtonUp", null, ex);
			}
		}
		private void TreeViewPreviewMouseMove(object sender, Input.MouseEventArgs args)
		{
			try
			{
				if (!_dragDropStartPoint.HasValue)
				{
					return;
				}
				if (args.LeftButton != Input.MouseButtonState.Pressed || args.MiddleButton != Input.MouseButtonState.Released || args.RightButton != Input.MouseButtonState.Released)
				{
					_dragDropStartPoint = null;
					return;
				}
				// No drag while the single selected item is editing, so a mouse selection inside
				// the edit box is not taken as a drag.
				if (SelectedItems.Count == 1)
				{
					MultiSelectTreeViewItem item = GetTreeViewItemFor(SelectedItems[0]);
					if (item?.IsEditing == true)
					{
						_dragDropStartPoint = null;
						return;
					}
				}
				Point startPoint = _dragDropStartPoint.Value;
				Point endPoint = args.GetPosition(this);
				Vector diff = startPoint - endPoint;
				// Example: press at (100,50), move to (103,56), with both minimums at 4. The diff
				// is (-3,-6), and |-6| > 4, so this is a drag.
				bool mouseMoved = Math.Abs(diff.X) > SystemParameters.MinimumHorizontalDragDistance || Math.Abs(diff.Y) > SystemParameters.MinimumVerticalDragDistance;
				if (mouseMoved)
				{
					// Cleared first, so StartDrag is raised at most once per press.
					_dragDropStartPoint = null;
					if (EnableSecondClickEditing)
					{
						StopMouseRenameAction();
					}

					// While the base selection reports DragSelecting, the movement belongs to that
					// selection, and no StartDrag is raised.
					if (!Selection.DragSelecting)
					{
						StartDrag?.Invoke(this, EventArgs.Empty);
					}
				}
			}
			catch (Exception ex)
			{
				FireExceptionEvent(this, "TreeViewPreviewMouseMove", null, ex);
			}
		}
		/// <summary>
		/// Any selection change cancels a pending rename. Only a single selection keeps a rename
		/// candidate.
		/// </summary>
		private void TreeViewSelectionChanged(object sender, EventArgs e)
		{
			try
			{
				StopMouseRenameAction();
				// for preparing a possible rename an item must be selected after a first mouse-left-click
				// => when selection changes by other reasons remember possible rename item and reset it
				if (SelectedItems.Count == 1)
				{
					if (_possibleRenameItem != SelectedItems[0])
					{
						_possibleRenameItem = SelectedItems[0];
						_possibleRenameVisualItem = null;
					}
				}
				else
				{
					_possibleRenameItem = null;
					_possibleRenameVisualItem = null;
				}
			}
			catch (Exception ex)
			{
				FireExceptionEvent(this, "TreeViewSelectionChanged", null, ex);
			}
		}
		private void PerformMouseInitiatedRename()
		{
			// Both flags are read before the null check, so a reset during the checks below cannot
			// mix old and new values.
			bool leftButtonUp = _leftButtonUpFlag;
			bool timerHasTicked = _timerHasTicked;
			if (_possibleRenameItem == null)
			{
				StopMouseRenameAction();
				return;
			}
			// perform rename only if both events (TreeViewPreviewMouseLeftButtonUp and TickHandler) have occurred
			// either preset before this call
			if (!leftButtonUp || !timerHasTicked)
			{
				return;
			}
			// reset flags before change of IsEditing to avoid re-entry which will generate a hanging code-behind
			_leftButtonUpFlag = false;
			_timerHasTicked = false;
			if (this.ContextMenu?.IsOpen ?? false)
			{
				return;
			}
			if (_possibleRenameVisualItem == null)
			{
				// may be null e.g. when rename item in a collapsed branch of tree view (this case is currently not used but everything belonging to it does)
				_possibleRenameVisualItem = _possibleRenameItem == null ? null : GetTreeViewItemFor(_possibleRenameItem);
				if (_possibleRenameVisualItem == null)
				{
					return;
				}
			}
			// Only editable items are renamed, and an item already editing is not set again.
			if (_possibleRenameVisualItem.IsEditable && _possibleRenameVisualItem.IsEditing == false)
			{
				// Cleared so that mouse moves during editing cannot raise StartDrag.
				_dragDropStartPoint = null;
				_possibleRenameVisualItem.IsEditing = true;
			}
		}

		/// <summary>
		/// The tick handler passes false, because the mouse-up flag may already be set and must
		/// count toward the rename.
		/// </summary>
		private void StopMouseRenameAction(bool resetButtonUpAndTimerTickedFlags = true)
		{
			if (_doubleClickTimer != null)
			{
				_doubleClickTimer.Stop();
				_doubleClickTimer = null;
			}
			if (resetButtonUpAndTimerTickedFlags)
			{
				_leftButtonUpFlag = false;
				_timerHasTicked = false;
			}
		}
		/// <summary>
		/// Returns the first enumerated container whose DataContext is the same reference as data,
		/// or null if none matches.
		/// </summary>
		MultiSelectTreeViewItem GetTreeViewItemFor(object data)
		{
			foreach (MultiSelectTreeViewItem node in RecursiveTreeViewItemEnumerable(this, true))
			{
				if (node.DataContext == data)
				{
					return node;
				}
			}
			return null;
		}
		private bool IsMouseEventOverScrollbar(Input.MouseButtonEventArgs args)
		{
			// An OriginalSource that is not a UIElement gives null, and the press is then treated
			// as not over a scrollbar.
			System.Windows.Controls.Primitives.ScrollBar parentScrollBar = this.FindAncestor<System.Windows.Controls.Primitives.ScrollBar>(args.OriginalSource as UIElement);
			return parentScrollBar != null;
		}
		private TAncestor FindAncestor<TAncestor>(UIElement uiElement) where TAncestor : class
		{
			while (uiElement != null && !(uiElement is TAncestor))
			{
				// Stops at the first parent that is not a UIElement.
				uiElement = VisualTreeHelper.GetParent(uiElement) as UIElement;
			}
			return uiElement as TAncestor;
		}

		// edit on second click
		// ====================

		// search box
		// ==========
		private bool _enableKeyboardSearching = true;
		public bool EnableKeyboardSearching
		{
			get { return _enableKeyboardSearching; }
			set
			{
				if (_enableKeyboardSearching != value)
				{
					_enableKeyboardSearching = value;
					if (!_enableKeyboardSearching)
					{
						// Disabling search ends the timeout, so the next character starts a fresh
						// prefix.
						if (_keystrokeTimer != null)
						{
							ResetKeySelectBuffer(null, EventArgs.Empty);
						}
					}
				}
			}
		}
		/// <summary>
		/// This wires into our window's message pump and passes
		/// WM_CHAR and WM_SYSCHAR to the keyboard search.
		/// </summary>
		IntPtr WndProc(IntPtr hwnd, int msg, IntPtr wParam, IntPtr lParam, ref bool handled)
		{
			// wait for character events
			if (msg == WM_CHAR || msg == WM_SYSCHAR)
			{
				// must have focus somewhere along tree view hierarchy
				if (this.IsKeyboardFocusWithin && EnableKeyboardSearching)
				{
					// wParam carries the character code. Setting handled keeps a consumed
					// character from also reaching WPF text input. Control characters return false
					// and pass on.
					handled = ProcessKeyboardChar((char)(int)wParam);
				}
			}

			return IntPtr.Zero;
		}

		private StringBuilder KeySelectBuffer { get; set; } = new StringBuilder();

		// Reset buffer after first search, or after a pause in typing.
		bool ResetKeySelectBufferNextTime { get; set; } = true;

		/// <summary>
		/// Type-ahead search. Example: "a" then "b" typed within one second searches "ab"; a pause
		/// of one second resets it. A one-character prefix starts after the last selected item, so
		/// pressing the same letter again cycles through matches. A longer prefix first tests the
		/// last selected item itself, so extending the prefix keeps the current match while it
		/// still fits.
		/// </summary>
		bool ProcessKeyboardChar(char keyChar)
		{
			try
			{
				// Stop time and restart.
				if (_keystrokeTimer != null)
				{
					// Stopped here and restarted after the search, so the one-second pause counts
					// from the latest key.
					_keystrokeTimer.Stop();
				}

				// Clear string buffer?
				if (ResetKeySelectBufferNextTime)
				{
					KeySelectBuffer.Length = 0;
					ResetKeySelectBufferNextTime = false;
				}

				// Ignore invalid characters (e.g. space as first char)
				if (char.IsControl(keyChar) || (keyChar == ' ' && KeySelectBuffer.Length == 0))
				{
					// Control characters and a leading space are left to the tree and force a new
					// prefix on the next key.
					ResetKeySelectBufferNextTime = true;
					// all keys handled by tree view itself
					return false;
				}

				// Append to string.
				KeySelectBuffer.Append(keyChar);
				string prefix = KeySelectBuffer.ToString();
				MultiSelectTreeViewItem firstMatchingTreeViewItem = null;

				// find first element that matches current selection or lasted selected or first element in the whole tree view
				object lastSelectedItem =
					LastSelectedItem
					;
				// With no last selected item, the first enumerated item serves as the start point,
				// and the whole tree is searched from the top.
				bool foundFirstMatch = lastSelectedItem == null;
				bool searchForMatch = foundFirstMatch;
				bool isFirstElement = false;

				foreach (MultiSelectTreeViewItem treeViewItem in RecursiveTreeViewItemEnumerable(this, false, selectExpandingNodes: true))
				{
					object item = treeViewItem.DataContext;
					if (foundFirstMatch)
					{
						// no last selected item => start with the first element
						lastSelectedItem = item;
						foundFirstMatch = false;
						isFirstElement = true;
					}
					else if (item == lastSelectedItem)
					{
						isFirstElement = true;
						if (prefix.Length > 1)
						{
							searchForMatch = true;
						}
					}

					// search only in elements after first match
					if (!isFirstElement || !searchForMatch)
					{
						// Items up to and including the last selected one are only remembered as a
						// wrap-around match. Testing starts after it (or at it, for longer
						// prefixes).
						if (isFirstElement)
						{
							searchForMatch = true;
						}
						// remember first possible match
						if (firstMatchingTreeViewItem == null)
						{
							if (treeViewItem.DisplayName != null && treeViewItem.DisplayName.StartsWith(prefix, true, Thread.CurrentThread.CurrentUICulture))
							{
								firstMatchingTreeViewItem = treeViewItem;
							}
						}
						continue;
					}

					// Test
					String itemText = treeViewItem.DisplayName;
					if (itemText != null && itemText.StartsWith(prefix, true, Thread.CurrentThread.CurrentUICulture))
					{
						// Select
						ClearSelection();
						treeViewItem.IsSelected = true;
						treeViewItem.Focus();
						treeViewItem.BringIntoView();

						// Start timeout.
						StartKeystrokeTimer();

						// Handled
						return true;
					}
				}
				// search never reached the last selected item => no match afterwards => use first element
				if (firstMatchingTreeViewItem != null)
				{
					ClearSelection();
					firstMatchingTreeViewItem.IsSelected = true;
					firstMatchingTreeViewItem.Focus();

					// Start timeout.
					StartKeystrokeTimer();

					// Handled
					return true;
				}

				// Play warning sound.
				SystemSounds.Exclamation.Play();

				// Start timeout.
				StartKeystrokeTimer();

				// Handled.
				return true;
			}
			catch (Exception ex)
			{
				FireExceptionEvent(this, "ProcessKeyboardChar", null, ex);
				// Returning false after an exception lets the character pass on.
				return false;
			}
		}
		
		void StartKeystrokeTimer()
		{
			// Start timeout.
			if (_keystrokeTimer == null)
			{
				_keystrokeTimer = new System.Windows.Threading.DispatcherTimer(
				new TimeSpan(0, 0, 0, 1), System.Windows.Threading.DispatcherPriority.Normal, ResetKeySelectBuffer, Application.Current.Dispatcher);
			}
			// Start restarts an existing timer, so each key renews the full second.
			_keystrokeTimer.Start();
		}
		void ResetKeySelectBuffer(object sender, EventArgs e)
		{
			// Cancel timeout
			_keystrokeTimer.Stop();
			// The timer is discarded, not just stopped. Its existence marks a prefix still in
			// progress.
			_keystrokeTimer = null;
			ResetKeySelectBufferNextTime = true;
		}

		// search box
		// ==========
		/// <summary>
		/// Save the selection and focused item and optionally the expanded/contracted state of all tree nodes.
		/// </summary>
		/// <param name="selections">True to save the selection state of all nodes.</param>
		/// <param name="expansions">True to save the expanded/contracted state of all nodes.</param>
		/// <param name="focus">True to save the focused item of all nodes (can only be one at a time).</param>
		/// <param name="keepNewSelections">True to keep any selections created after saving the state.</param>
		/// <param name="keepNewExpansions">True to keep any expansions created after saving the state.</param>
		/// <returns>A state info object that can be passed back to RestoreState.</returns>
		public object SaveState(bool selections, bool expansions, bool focus, bool keepNewSelections = false, bool keepNewExpansions = false)
		{
			// The states are keyed by container objects. RestoreState matches only containers that
			// still exist. Containers created later count as new nodes.
			StateInfo state = new StateInfo(selections, expansions, focus, keepNewSelections, keepNewExpansions);
			// selections and/or expansions only
			if (selections || expansions || focus)
			{
				// use visual items instead of items because items could be under parent nodes which are still collapsed
				foreach (MultiSelectTreeViewItem node in MultiSelectTreeView.RecursiveTreeViewItemEnumerable(this, false, true))
				{
					// we should really get a full tree through this call, but sometimes we seem to get a null node, so something is wrong.
					if (node != null)
					{
						if (focus)
						{
							// If several nodes report focus, the first one enumerated wins.
							if (state.FocusedItem == null && node.IsFocused)
							{
								state.FocusedItem = node;
							}
						}
						if (expansions)
						{
							state.ExpansionStates.Add(node, node.IsExpanded);
						}
						if (selections)
						{
							state.SelectionStates.Add(node, node.IsSelected);
						}
					}
				}
			}
			return state;
		}

		/// <summary>
		/// Restore the selection and focused item and optionally the expanded/contracted state of all tree nodes.
		/// </summary>
		/// <param name="stateInfo">State info object returned by SaveState to restore.</param>
		/// <param name="excludeExpansions">True to keep any expansions created after saving the state.</param>
		public void RestoreState(object stateInfo, bool excludeExpansions)
		{
			// convert and check data
			StateInfo state = stateInfo as StateInfo;
			if (state == null)
			{
				// Both null and any object not returned by SaveState are rejected.
				throw new ArgumentException("Expected to be supplied a StateInfo item.", "stateInfo");
			}
			// selections only
			if (state.Selections)
			{
				if (!state.KeepNewSelections)
				{
					// Nodes missing from the saved state are also deselected in the loop below,
					// unless KeepNewSelections is set.
					ClearSelection();
				}
			}
			// excludeExpansions overrides the saved expansion flag for this call only.
			if (state.Selections || (state.Expansions && !excludeExpansions) || state.Focus)
			{
				bool focused = false;
				// use visual items instead of items because items could be under parent nodes which are still collapsed
				foreach (MultiSelectTreeViewItem node in MultiSelectTreeView.RecursiveTreeViewItemEnumerable(this, true, true))
				{
					// we should really get a full tree through this call, but sometimes we seem to get a null node, so something is wrong.
					if (node != null)
					{
						bool newState;
						// expansions and selection and/or focus
						if (state.Expansions && !excludeExpansions)
						{
							if (state.ExpansionStates.ContainsKey(node))
							{
								newState = state.ExpansionStates[node];
								if (node.IsExpanded != newState)
								{
									node.IsExpanded = newState;
								}
							}
							else
							{
								// Nodes not present at save time are collapsed unless
								// KeepNewExpansions is set.
								if (!state.KeepNewExpansions)
								{
									if (node.IsExpanded)
									{
										node.IsExpanded = false;
									}
							   }
							}
						}
						if (state.Selections)
						{
							if (state.SelectionStates.ContainsKey(node))
							{
								newState = state.SelectionStates[node];
								if (node.IsSelected != newState)
								{
									node.IsSelected = newState;
								}
							}
							else
							{
								if (!state.KeepNewSelections)
								{
									if (node.IsSelected)
									{
										node.IsSelected = false;
									}
								}
							}
						}
						if (state.Focus && state.FocusedItem != null)
						{
							if (node == state.FocusedItem)
							{
								focused = true;
							}
						}
					}
				}
				// Focus is applied once, after all changes. The ContextIdle Invoke below then
				// blocks until queued layout and render work has run.
				if (focused)
				{
					(state.FocusedItem as MultiSelectTreeViewItem)?.Focus();
				}
			}
			// make sure all expansions and selections are done.
			Application.Current.Dispatcher.Invoke((Action)(() => { }), System.Windows.Threading.DispatcherPriority.ContextIdle);
		}

		/// <summary>
		/// Try to set the keyboard focus to an item in the tree.
		/// </summary>
		/// <returns></returns>
		public bool SetFocus()
		{
			// Fallback order: focus already inside the tree, last focused item, last selected
			// item, first selected item, SelectFirstItem.
			if (Items == null || Items.Count == 0)
			{
				// bail if there are no items to focus
				return false;
			}
			// Focus on a child element, not on the tree itself, already counts as success.
			if (!this.IsKeyboardFocused && this.IsKeyboardFocusWithin)
			{
				// some other element within the tree has focus
				return true;
			}
			if (LastFocusedItem != null && LastFocusedItem.Focus())
			{
				// if the item that had focus is available, give it focus
				return true;
			}
			if (SelectedItems != null && SelectedItems.Count > 0)
			{
				// if an item is selected, give that focus
				object selected = SelectedItems[0];
				MultiSelectTreeViewItem fallbackItem = null;
				if (LastSelectedItem != null || selected != null)
				{
					foreach (MultiSelectTreeViewItem item in MultiSelectTreeView.RecursiveTreeViewItemEnumerable(this, true, true))
					{
						// try to restore focus to last selected item
						if (LastSelectedItem != null && item.DataContext == LastSelectedItem && item.Focus())
						{
							// if the last selected item is available, give it focus
							return true;
						}
						// remember the first selected item as fallback
						if (selected != null && item.DataContext == selected)
						{
							fallbackItem = item;
						}
					}
					if (fallbackItem != null && fallbackItem.Focus())
					{
						// item that is selected is visible, give it focus
						return true;
					}
				}
			}
			if (SelectFirstItem())
			{
				// fallback solution: select the first item
				return true;
			}
			return false;
		}
		public MultiSelectTreeViewItem FocusedItem
		{
			get { return LastFocusedItem; }
		}

		// drag and drop
		// =============
		public event EventHandler StartDrag;

		// auto-scroll tree when scrolling beyond visible area
		public bool EnableAutoScrollOnDrag { get; set; } = true;
		/// <summary>
		/// Edge band of 40 DIPs and a step of 10 per DragOver. Example: with a height of 300, a
		/// pointer at y=270 (&gt; 260) scrolls down 10. DragOver keeps firing while the pointer
		/// rests there, so scrolling continues.
		/// </summary>
		private const double _tolerance = 40.0;
		private const double _offset = 10.0;

		private void TreeViewPreviewDragOver(object sender, DragEventArgs e)
		{
			try
			{
				if (EnableAutoScrollOnDrag == false)
				{
					return;
				}
				FrameworkElement FE = sender as FrameworkElement;
				if (FE == null)
				{
					return;
				}
				// The first ScrollViewer found depth-first in the template is scrolled.
				ScrollViewer SC = GetFirstVisualChild<ScrollViewer>(FE);
				if (SC == null)
				{
					return;
				}
				double pos = e.GetPosition(FE).Y;
				if (pos < _tolerance)
				{
					SC.ScrollToVerticalOffset(SC.VerticalOffset - _offset);
				}
				else if (pos > FE.ActualHeight - _tolerance)
				{
					SC.ScrollToVerticalOffset(SC.VerticalOffset + _offset);
				}
				pos = e.GetPosition(FE).X;
				if (pos < _tolerance)
				{
					SC.ScrollToHorizontalOffset(SC.HorizontalOffset - _offset);
				}
				else if (pos > FE.ActualWidth - _tolerance)
				{
					SC.ScrollToHorizontalOffset(SC.HorizontalOffset + _offset);
				}
			}
			catch (Exception ex)
			{
				FireExceptionEvent(this, "TreeViewPreviewDragOver", null, ex);
			}
		}
		/// <summary>
		/// Depth-first, pre-order search. Returns null for null input or when no match is found.
		/// </summary>
		private static T GetFirstVisualChild<T>(DependencyObject depObj) where T : DependencyObject
		{
			if (depObj == null)
			{
				return null;
			}
			for (int i = 0; i < VisualTreeHelper.GetChildrenCount(depObj); i++)
			{
				DependencyObject child = VisualTreeHelper.GetChild(depObj, i);
				if (child != null && child is T)
				{
					return (T)child;
				}
				T childItem = GetFirstVisualChild<T>(child);
				if (childItem != null)
				{
					return childItem;
				}
			}
			return null;
		}
	}
}
