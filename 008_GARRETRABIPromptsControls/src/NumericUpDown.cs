/*
 * Implements a templated numeric spinner that keeps a double Value between Minimum and Maximum and
 * mirrors it into a template text box. Repeat buttons move Value by StepSize. Typing in the box
 * parses the text into Value, or puts back the old text when parsing fails. Focus changes switch
 * visual states. The property-changed callbacks keep Minimum no greater than Maximum and pull
 * Value back into range, and ValueChanged writes the resulting number back into the box. Template
 * parts are only found and wired in OnApplyTemplate, so before that only the properties change.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;

namespace GARRETRA.BI.Prompts.Controls
{
    public class NumericUpDown : Control
    {
        private TextBox ValueTextBox;
        private RepeatButton IncreaseButton;
        private RepeatButton DecreaseButton;
        private Border OuterBorder;
        public double Value
        {
            get { return (double)GetValue(ValueProperty); }
            set { SetValue(ValueProperty, value); }
        }
        private static readonly DependencyProperty ValueProperty =
            DependencyProperty.Register("Value", typeof(double), typeof(NumericUpDown), new PropertyMetadata(0.0, new PropertyChangedCallback(ValueChanged)));
        /// <summary>
        /// The clamp sets Value again, which re-enters this callback with the clamped value. For
        /// example, with Maximum 10, setting 15 triggers a nested call with 10 that passes both
        /// checks and writes "10"; the outer call then writes "10" again.
        /// </summary>
        private static void ValueChanged(DependencyObject obj, DependencyPropertyChangedEventArgs e)
        {
            NumericUpDown nud = obj as NumericUpDown;
            if (nud.Value > nud.Maximum)
            {
                nud.Value = nud.Maximum;
            }
            if (nud.Value < nud.Minimum)
            {
                nud.Value = nud.Minimum;
            }
            if (nud.ValueTextBox != null)
            {
                nud.ValueTextBox.Text = nud.Value.ToString();
            }
        }
        public double Minimum
        {
            get { return (double)GetValue(MinimumProperty); }
            set { SetValue(MinimumProperty, value); }
        }
        private static readonly DependencyProperty MinimumProperty =
            DependencyProperty.Register("Minimum", typeof(double), typeof(NumericUpDown), new PropertyMetadata(double.MinValue, new PropertyChangedCallback(MinimumChanged)));
        /// <summary>
        /// Raising Minimum above Maximum drags Maximum up with it, then lifts Value if needed. For
        /// example, with a range of 0 to 5 and Value 3, setting Minimum to 8 makes Maximum 8 and
        /// Value 8.
        /// </summary>
        private static void MinimumChanged(DependencyObject obj, DependencyPropertyChangedEventArgs e)
        {
            NumericUpDown nud = obj as NumericUpDown;
            if (nud.Minimum > nud.Maximum)
            {
                nud.Maximum = nud.Minimum;
            }
            if (nud.Minimum > nud.Value)
            {
                nud.Value = nud.Minimum;
            }
        }
        public double Maximum
        {
            get { return (double)GetValue(MaximumProperty); }
            set { SetValue(MaximumProperty, value); }
        }
        private static readonly DependencyProperty MaximumProperty =
            DependencyProperty.Register("Maximum", typeof(double), typeof(NumericUpDown), new PropertyMetadata(double.MaxValue, new PropertyChangedCallback(MaximumChanged)));
        /// <summary>
        /// This mirrors MinimumChanged: lowering Maximum below Minimum pulls Minimum down, then
        /// lowers Value if needed.
        /// </summary>
        private static void MaximumChanged(DependencyObject obj, DependencyPropertyChangedEventArgs e)
        {
            NumericUpDown nud = obj as NumericUpDown;
            if (nud.Minimum > nud.Maximum)
            {
                nud.Minimum = nud.Maximum;
            }
            if (nud.Maximum < nud.Value)
            {
                nud.Value = nud.Maximum;
            }
        }
        public double StepSize
        {
            get { return (double)GetValue(StepSizeProperty); }
            set { SetValue(StepSizeProperty, value); }
        }
        /// <summary>
        /// StepSize defaults to 1.0 and is added or subtracted as given.
        /// </summary>
        private static readonly DependencyProperty StepSizeProperty =
            DependencyProperty.Register("StepSize", typeof(double), typeof(NumericUpDown), new PropertyMetadata(1.0));
        public string DisplayFormat
        {
            get { return (string)GetValue(DisplayFormatProperty); }
            set { SetValue(DisplayFormatProperty, value); }
        }
        private static readonly DependencyProperty DisplayFormatProperty =
            DependencyProperty.Register("DisplayFormat", typeof(string), typeof(NumericUpDown), new PropertyMetadata(string.Empty));
        public NumericUpDown()
        {
            this.DefaultStyleKey = typeof(NumericUpDown);
        }
        private void IncreaseValue()
        {
            // The assignment is already clamped by ValueChanged, so the check that follows only
            // repeats that guard.
            Value += StepSize;
            if (Value > Maximum)
            {
                Value = Maximum;
            }
        }
        private void DecreaseValue()
        {
            Value -= StepSize;
            if (Value < Minimum)
            {
                Value = Minimum;
            }
        }
        private void IncreaseButton_Click(object sender, RoutedEventArgs e)
        {
            IncreaseValue();
        }
        private void DecreaseButton_Click(object sender, RoutedEventArgs e)
        {
            DecreaseValue();
        }
        private void ValueTextBox_GotFocus(object sender, RoutedEventArgs e)
        {
            VisualStateManager.GoToState(this, "Focused", true);
        }
        private void ValueTextBox_LostFocus(object sender, RoutedEventArgs e)
        {
            VisualStateManager.GoToState(this, "Unfocused", true);
        }
        /// <summary>
        /// A successful parse sets Value, and ValueChanged then rewrites the text as the clamped
        /// number, which fires this handler again with parseable text. A failed parse, including
        /// empty text, restores the current value. For example, typing "1a" over "1" reverts to
        /// "1". Parsing and formatting both use the current culture.
        /// </summary>
        private void ValueTextBox_TextChanged(object sender, System.Windows.Controls.TextChangedEventArgs e)
        {
            double d;
            bool success = double.TryParse(ValueTextBox.Text, out d);
            if (success)
            {
                Value = d;
            }
            else
            {
                ValueTextBox.Text = Value.ToString();
            }
            // This moves the caret to the end after the text may have been rewritten, so typing
            // continues after the last digit.
            ValueTextBox.SelectionStart = int.MaxValue;
        }
        public override void OnApplyTemplate()
        {
            base.OnApplyTemplate();
            // Parts are fetched by name; a missing or wrongly typed part leaves its field null and
            // its events unwired.
            ValueTextBox = this.GetTemplateChild("ValueTextBox") as TextBox;
            if (ValueTextBox != null)
            {
                // The initial text has to be written here because ValueChanged only runs on later
                // changes to Value.
                ValueTextBox.Text = Value.ToString();
                ValueTextBox.GotFocus += new RoutedEventHandler(ValueTextBox_GotFocus);
                ValueTextBox.LostFocus += new RoutedEventHandler(ValueTextBox_LostFocus);
                ValueTextBox.TextChanged += new System.Windows.Controls.TextChangedEventHandler(ValueTextBox_TextChanged);
            }
            IncreaseButton = this.GetTemplateChild("IncreaseButton") as RepeatButton;
            if (IncreaseButton != null)
            {
                IncreaseButton.Click += new RoutedEventHandler(IncreaseButton_Click);
            }
            DecreaseButton = this.GetTemplateChild("DecreaseButton") as RepeatButton;
            if (DecreaseButton != null)
            {
                DecreaseButton.Click += new RoutedEventHandler(DecreaseButton_Click);
            }
            OuterBorder = this.GetTemplateChild("OuterBorder") as Border;
        }
    }
}
