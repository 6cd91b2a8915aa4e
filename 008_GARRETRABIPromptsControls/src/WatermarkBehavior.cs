/*
 * Shows placeholder text over empty TextBox and ComboBox controls by means of an adorner. Setting
 * the attached EnableWatermark property creates a WatermarkBehavior for the control, stores it in
 * a private attached property and hooks Loaded, drag and text events; turning the property off
 * unhooks that instance. On Loaded, the behavior builds a TextBlockAdorner from the current
 * WatermarkText and subscribes to focus, text and selection changes, each of which reruns
 * UpdateAdorner to add or remove the watermark. For a TextBox, a private HasText flag tracks the
 * text so that its change notification drives the same update.
 */
using System;
using System.Windows;
using System.Windows.Media;
using System.Windows.Controls;
using System.Windows.Documents;
using System.ComponentModel;

namespace GARRETRA.BI.Prompts.Controls
{
    /// <summary>
    /// Draws one TextBlock over the adorned element, sized to the space the layout offers.
    /// </summary>
    public class TextBlockAdorner : Adorner
    {
        private readonly TextBlock _TextBlock;

        /// <summary>
        /// Styled variant: the look comes entirely from watermarkTextStyle. Init uses the unstyled
        /// constructor.
        /// </summary>
        public TextBlockAdorner(FrameworkElement adornedElement, string watermarkText, Style watermarkTextStyle)
            : base(adornedElement)
        {
            TextBlock tb = new TextBlock
            {
                Style = watermarkTextStyle,
                Text = watermarkText
            };

            _TextBlock = tb;
        }

        /// <summary>
        /// Default look: gray text with a margin of 8 units on the left and 4 on the other sides.
        /// </summary>
        public TextBlockAdorner(FrameworkElement adornedElement, string watermarkText)
            : base(adornedElement)
        {
            TextBlock tb = new TextBlock
            {
                Margin =new Thickness(8, 4, 4, 4),
                Foreground = new SolidColorBrush(Colors.Gray),
                Text = watermarkText
            };

            _TextBlock = tb;
        }

        /// <summary>
        /// The TextBlock is measured but its desired size is ignored, and the adorner asks for the
        /// whole constraint. An infinite width or height is reported as 0, since a measured size
        /// cannot be infinite.
        /// </summary>
        protected override Size MeasureOverride(Size constraint)
        {
            _TextBlock.Measure(constraint);
            if (double.IsInfinity(constraint.Width))
            {
                constraint.Width = 0;
            }
            if (double.IsInfinity(constraint.Height))
            {
                constraint.Height = 0;
            }
            return constraint;
        }

        protected override Size ArrangeOverride(Size finalSize)
        {
            // The TextBlock fills the arranged area from its origin, so its margin alone positions
            // the text.
            _TextBlock.Arrange(new Rect(finalSize));
            return finalSize; // Returns the final Arranged size
        }

        /// <summary>
        /// There is exactly one visual child, so index is ignored; VisualChildrenCount reports 1 to
        /// match.
        /// </summary>
        protected override Visual GetVisualChild(int index)
        {
            return _TextBlock;
        }

        protected override int VisualChildrenCount { get { return 1; } }
    }

    public class WatermarkBehavior
    {
        /// <summary>
        /// Holds the behavior instance attached to a control so that it can be found and detached
        /// later.
        /// </summary>
        private static readonly DependencyProperty WatermarkBehaviorProperty =
            DependencyProperty.RegisterAttached(
                "WatermarkBehavior",
                typeof (WatermarkBehavior),
                typeof (WatermarkBehavior),
                new UIPropertyMetadata(null));

        /// <summary>
        /// Turning this on or off attaches or detaches a WatermarkBehavior in
        /// OnEnableWatermarkChanged.
        /// </summary>
        public static readonly DependencyProperty EnableWatermarkProperty =
            DependencyProperty.RegisterAttached(
                "EnableWatermark",
                typeof (bool),
                typeof (WatermarkBehavior),
                new UIPropertyMetadata(false, OnEnableWatermarkChanged));

        public static readonly DependencyProperty WatermarkTextProperty =
            DependencyProperty.RegisterAttached(
                "WatermarkText",
                typeof(string),
                typeof(WatermarkBehavior));

        /// <summary>
        /// Init does not read this; it builds the adorner with the unstyled constructor.
        /// </summary>
        private static readonly DependencyProperty WatermarkTextStyleProperty =
            DependencyProperty.RegisterAttached(
                "WatermarkTextStyle",
                typeof(Style),
                typeof(WatermarkBehavior));

        /// <summary>
        /// Mirrors whether a TextBox has text, so a property-change listener can react to text
        /// edits.
        /// </summary>
        private static readonly DependencyProperty HasTextProperty =
            DependencyProperty.RegisterAttached(
                "HasText",
                typeof(bool),
                typeof(WatermarkBehavior),
                new UIPropertyMetadata(false));

        private readonly Control _control;
        private TextBlockAdorner _textBlockAdorner;

        public WatermarkBehavior(Control control)
        {
            if (control == null)
            {
                throw new ArgumentNullException("control");
            }
            _control = control;
        }

        private static WatermarkBehavior GetWatermarkBehavior(DependencyObject obj)
        {
            return (WatermarkBehavior) obj.GetValue(WatermarkBehaviorProperty);
        }

        private static void SetWatermarkBehavior(DependencyObject obj, WatermarkBehavior value)
        {
            obj.SetValue(WatermarkBehaviorProperty, value);
        }

        public static bool GetEnableWatermark(DependencyObject obj)
        {
            return (bool) obj.GetValue(EnableWatermarkProperty);
        }

        public static void SetEnableWatermark(DependencyObject obj, bool value)
        {
            obj.SetValue(EnableWatermarkProperty, value);
        }

        /// <summary>
        /// When the old value was true, the stored behavior is detached and cleared; when the new
        /// value is true, a fresh instance is attached and stored. A control therefore holds at
        /// most one live behavior.
        /// </summary>
        private static void OnEnableWatermarkChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            if (e.OldValue != null && ((bool) e.OldValue))
            {
                Control control = (Control) d;
                WatermarkBehavior watermarkBehavior = GetWatermarkBehavior(control);

                watermarkBehavior.Detach();
                SetWatermarkBehavior(control, null);
            }
            if (e.NewValue != null && ((bool) e.NewValue))
            {
                Control control = (Control) d;
                WatermarkBehavior watermarkBehavior = new WatermarkBehavior(control);

                watermarkBehavior.Attach();
                SetWatermarkBehavior(control, watermarkBehavior);
            }
        }

        /// <summary>
        /// Adorner setup waits for Loaded. Only a TextBox gets the TextChanged hook that keeps
        /// HasText current.
        /// </summary>
        private void Attach()
        {
            _control.Loaded += ControlLoaded;
            _control.DragEnter += ControlDragEnter;
            _control.DragLeave += ControlDragLeave;
            if (_control is TextBox) 
                 ((TextBox)_control).TextChanged += TextBoxTextChanged;
        }

        private void Detach()
        {
            _control.Loaded -= ControlLoaded;
            _control.DragEnter -= ControlDragEnter;
            _control.DragLeave -= ControlDragLeave;
            if (_control is TextBox)
                ((TextBox)_control).TextChanged -= TextBoxTextChanged;
            // Also drops the property listeners added in Init, so the behavior stops updating the
            // control.
            RemoveValueChangedHandlers();
        }

        private void OnWatchedValueChanged(object sender, EventArgs e)
        {
            UpdateAdorner();
        }

        private void RemoveValueChangedHandlers()
        {
            // Each removal mirrors an AddValueChanged in Init, so the full set can be removed
            // whichever control type was hooked.
            DependencyPropertyDescriptor.FromProperty(UIElement.IsFocusedProperty, typeof(FrameworkElement))?.RemoveValueChanged(_control, OnWatchedValueChanged);
            DependencyPropertyDescriptor.FromProperty(HasTextProperty, typeof(TextBox))?.RemoveValueChanged(_control, OnWatchedValueChanged);
            DependencyPropertyDescriptor.FromProperty(UIElement.IsKeyboardFocusedProperty, typeof(ComboBox))?.RemoveValueChanged(_control, OnWatchedValueChanged);
            DependencyPropertyDescriptor.FromProperty(UIElement.IsKeyboardFocusWithinProperty, typeof(ComboBox))?.RemoveValueChanged(_control, OnWatchedValueChanged);
            DependencyPropertyDescriptor.FromProperty(ComboBox.TextProperty, typeof(ComboBox))?.RemoveValueChanged(_control, OnWatchedValueChanged);
            DependencyPropertyDescriptor.FromProperty(ComboBox.SelectedIndexProperty, typeof(ComboBox))?.RemoveValueChanged(_control, OnWatchedValueChanged);
            DependencyPropertyDescriptor.FromProperty(ComboBox.SelectedItemProperty, typeof(ComboBox))?.RemoveValueChanged(_control, OnWatchedValueChanged);
        }

        void ControlLoaded(object sender, RoutedEventArgs e)
        {
            if (_control is TextBox)
            {
                // HasText is set before Init so that the first UpdateAdorner sees any text already
                // present at load.
                bool hasText = !string.IsNullOrEmpty(((TextBox)_control).Text);
                SetHasText(_control, hasText);
            }

            Init();
        }

        void ControlDragLeave(object sender, DragEventArgs e)
        {
            UpdateAdorner();
        }

        void ControlDragEnter(object sender, DragEventArgs e)
        {
            // The watermark is hidden while something is dragged over the control; DragLeave
            // recomputes it.
            _control.TryRemoveAdorners<TextBlockAdorner>();
        }

        void TextBoxTextChanged(object sender, TextChangedEventArgs e)
        {
            // Changing HasText fires the listener added in Init, which reruns UpdateAdorner.
            bool hasText = !string.IsNullOrEmpty(((TextBox)_control).Text);
            SetHasText(_control, hasText);
        }

        public static string GetWatermarkText(DependencyObject obj)
        {
            return (string)obj.GetValue(WatermarkTextProperty);
        }
        public static void SetWatermarkText(DependencyObject obj, string value)
        {
            obj.SetValue(WatermarkTextProperty, value);
        }

        private static Style GetWatermarkTextStyle(DependencyObject obj)
        {
            return (Style)obj.GetValue(WatermarkTextStyleProperty);
        }

        private static void SetWatermarkTextStyle(DependencyObject obj, Style value)
        {
            obj.SetValue(WatermarkTextStyleProperty, value);
        }

        private static bool GetHasText(DependencyObject obj)
        {
            return (bool)obj.GetValue(HasTextProperty);
        }

        private static void SetHasText(DependencyObject obj, bool value)
        {
            obj.SetValue(HasTextProperty, value);
        }

        private void Init()
        {
            // WatermarkText is read here on each Loaded, so the adorner uses whatever value is
            // current at that moment.
            _textBlockAdorner = new TextBlockAdorner( _control, GetWatermarkText(_control));
            
            UpdateAdorner();

            // Init runs on every Loaded event, which can fire more than once; removing the
            // listeners first keeps each one registered only once.
            RemoveValueChangedHandlers();

            var isFocusedPropertyDescriptor = DependencyPropertyDescriptor.FromProperty(UIElement.IsFocusedProperty, typeof(FrameworkElement));
            isFocusedPropertyDescriptor?.AddValueChanged(_control, OnWatchedValueChanged);

            if (_control is TextBox)
            {
                // For a TextBox, HasText is watched instead of Text itself.
                var textPropertyDescriptor = DependencyPropertyDescriptor.FromProperty(HasTextProperty, typeof(TextBox));
                textPropertyDescriptor?.AddValueChanged(_control, OnWatchedValueChanged);
            }
            else if (_control is ComboBox)
            {                
                // A ComboBox watches keyboard focus, focus within its parts, text and selection,
                // covering every condition UpdateAdorner tests.
                var isKeyboardFocusPropertyDescriptor = DependencyPropertyDescriptor.FromProperty(UIElement.IsKeyboardFocusedProperty, typeof(ComboBox));
                isKeyboardFocusPropertyDescriptor?.AddValueChanged(_control, OnWatchedValueChanged);

                var isKeyboardFocusWithinPropertyDescriptor = DependencyPropertyDescriptor.FromProperty(UIElement.IsKeyboardFocusWithinProperty, typeof(ComboBox));
                isKeyboardFocusWithinPropertyDescriptor?.AddValueChanged(_control, OnWatchedValueChanged);

                var textPropertyDescriptor = DependencyPropertyDescriptor.FromProperty(ComboBox.TextProperty, typeof(ComboBox));
                textPropertyDescriptor?.AddValueChanged(_control, OnWatchedValueChanged);

                var selectedIndexPropertyDescriptor = DependencyPropertyDescriptor.FromProperty(ComboBox.SelectedIndexProperty, typeof(ComboBox));
                selectedIndexPropertyDescriptor?.AddValueChanged(_control, OnWatchedValueChanged);

                var selectItemPropertyDescriptor = DependencyPropertyDescriptor.FromProperty(ComboBox.SelectedItemProperty, typeof(ComboBox));
                selectItemPropertyDescriptor?.AddValueChanged(_control, OnWatchedValueChanged);
                
            }
        }

        /// <summary>
        /// Controls that are neither a TextBox nor a ComboBox get no watermark added or removed
        /// here.
        /// </summary>
        private void UpdateAdorner()
        {
            if (_control is TextBox)
            {
                // TextBox: the watermark shows only when the box is empty and unfocused.
                if (GetHasText(_control) || _control.IsFocused)
                {
                    _control.TryRemoveAdorners<TextBlockAdorner>();
                }
                else
                {
                    _control.TryAddAdorner(_textBlockAdorner);
                }
            }
            else if(_control is ComboBox)
            {
                // ComboBox: any text, any kind of focus, a selected index other than -1 or a
                // selected item hides the watermark. Only an empty, unfocused, unselected box
                // shows it.
                if (!string.IsNullOrEmpty(((ComboBox)_control).Text) || _control.IsFocused || _control.IsKeyboardFocused || _control.IsKeyboardFocusWithin || ((ComboBox)_control).SelectedIndex != -1  || ((ComboBox)_control).SelectedItem!=null )
                {
                    _control.TryRemoveAdorners<TextBlockAdorner>();
                }
                else
                {
                    _control.TryAddAdorner(_textBlockAdorner);
                }
            }


            
        }
    }
}
