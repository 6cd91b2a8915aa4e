/*
 * Provides validators for dates, numbers, text and min/max pairs, plus an attached property that
 * wires a validator to a control. The range validators read their bounds through
 * RangeControlHelper, collect the child TextBoxes or ComboBoxes exposed as public fields of the
 * validated control, and compare min against max. An unparseable or empty bound passes. The
 * single-value validators accept empty text, set ErrorMessage from the entered text, then test its
 * format or length. Setting ValidatorService.Validator on a control calls the validator's
 * Initialize with that control.
 */
using System;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Resources;
using System.Reflection;


namespace GARRETRA.BI.Prompts.Controls
{
    /// <summary>
    /// Checks a range over a composite control. T is the kind of child control whose fields are
    /// gathered into controlList, which the subclasses' style hooks later recolor.
    /// </summary>
    public abstract class RangeValidator<T> : InputValidator
    {
        public abstract bool ValidateRange();

        protected string minValue = string.Empty;
        protected string maxValue = string.Empty;

        protected List<T> controlList = new List<T>();
        protected abstract bool VerifyHasError(T t);

        /// <summary>
        /// minValue and maxValue come from ElementToValidate, while the child fields are read from
        /// the control argument. Validate passes ElementToValidate, so both normally refer to the
        /// same control. controlList is cleared and rebuilt on every call.
        /// </summary>
        public override bool ValidateControl(Control control)
        {
            minValue = RangeControlHelper.GetMinValue(this.ElementToValidate);
            maxValue = RangeControlHelper.GetMaxValue(this.ElementToValidate);

            Type type = control.GetType();
            var instance = Activator.CreateInstance(type);
            FieldInfo[] fi = type.GetFields(BindingFlags.Public | BindingFlags.Instance);
            controlList.Clear();
            foreach (FieldInfo fiTemp in fi)
            {
                if (fiTemp.GetValue(control) is T)
                {
                    T temp = (T)fiTemp.GetValue(control);
                    controlList.Add(temp);
                    // A child already flagged as in error makes this return true at once, skipping
                    // ValidateRange and leaving the remaining fields unvisited.
                    if (VerifyHasError(temp))
                        return true;
                }
            }

            return ValidateRange();

        }
        /// <summary>
        /// Fails only when both string bounds are non-empty and min sorts after max; equal bounds
        /// pass. Example: min 5, max 3 gives 5.CompareTo(3) &gt; 0, so the result is false.
        /// </summary>
        protected bool VerifyRange<U>(U min, U max) where U : IComparable<U>
        {
            if (!string.IsNullOrEmpty(minValue) && !string.IsNullOrEmpty(maxValue) && min.CompareTo(max) > 0)
            {
                return false;
            }
            return true;
        }

    }

    /// <summary>
    /// Handles composite controls built from ComboBox fields. The invalid and valid styles paint
    /// each collected combo box's border before the base styling runs.
    /// </summary>
    public abstract class ComboboxRangeValidator : RangeValidator<ComboBox>
    {
        protected override bool VerifyHasError(ComboBox t)
        {
            if (GetHasError(t))
                return true;
            else
                return false;
        }

        protected override void GoToInvalidStyle()
        {
            if (!string.IsNullOrEmpty(this.ErrorMessage))
            {
                foreach (var comboBox in controlList)
                {
                    SetInvalidBorderAndBorderThickness(comboBox);
                }
            }

            base.GoToInvalidStyle();
        }
        protected override void GoToValidStyle()
        {
            if (!string.IsNullOrEmpty(this.ErrorMessage))
            {
                foreach (var comboBox in controlList)
                {
                    SetValidBorderAndBorderThickness(comboBox);
                }
            }

            base.GoToValidStyle();
        }

    }
    public class DateRangeValidator : ComboboxRangeValidator
    {
        /// <summary>
        /// Both bounds must parse as dates before any comparison; if either fails, for example an
        /// empty bound, the range is accepted. Example: a min one day after the max compares
        /// greater and returns false.
        /// </summary>
        public override bool ValidateRange()
        {
            DateTime tempMinDate, tempMaxDate;
            DateTime minDate = default(DateTime);
            DateTime maxDate = default(DateTime);
            bool isMinDateValidDate = DateTime.TryParse(minValue, out tempMinDate);
            bool isMaxDateValidDate = DateTime.TryParse(maxValue, out tempMaxDate);
            if (isMinDateValidDate)
            {
                minDate = tempMinDate;
            }
            if (isMaxDateValidDate)
            {
                maxDate = tempMaxDate;
            }

            if (isMinDateValidDate && isMaxDateValidDate)
            {
                return base.VerifyRange<DateTime>(minDate, maxDate);
            }
            return true;
        }
    }

    public class DateValidator : InputValidator
    {
        /// <summary>
        /// Empty text is valid here, leaving emptiness to ValidateRequired. ErrorMessage is
        /// refreshed from the current text before parsing, and DateTime.TryParse follows the
        /// current culture.
        /// </summary>
        public override bool ValidateControl(Control control)
        {
            if (control is TextBox)
            {
                DateTime tempDate;
                TextBox textBox = control as TextBox;
                if (string.IsNullOrEmpty(textBox.Text))
                    return true;
                this.ErrorMessage = GetErrorMessage(textBox.Text);
                return DateTime.TryParse(textBox.Text, out tempDate);
            }
            return true;
        }
    }

    /// <summary>
    /// Applies the same border handling as the ComboBox variant to the TextBox fields collected in
    /// controlList.
    /// </summary>
    public abstract class TextBoxRangeValidator : RangeValidator<TextBox>
    {
        protected override bool VerifyHasError(TextBox t)
        {
            if (GetHasError(t))
                return true;
            else
                return false;
        }

        protected override void GoToInvalidStyle()
        {
            if (!string.IsNullOrEmpty(this.ErrorMessage))
            {
                foreach (var comboBox in controlList)
                {
                    SetInvalidBorderAndBorderThickness(comboBox);
                }
            }

            base.GoToInvalidStyle();
        }
        protected override void GoToValidStyle()
        {
            if (!string.IsNullOrEmpty(this.ErrorMessage))
            {
                foreach (var comboBox in controlList)
                {
                    SetValidBorderAndBorderThickness(comboBox);
                }
            }

            base.GoToValidStyle();
        }
    }

    public class NumericRangeValidator : TextBoxRangeValidator
    {
        /// <summary>
        /// Both bounds must parse as doubles under the current culture; otherwise the range passes.
        /// Example: min "10", max "2.5" gives 10 &gt; 2.5, so it returns false.
        /// </summary>
        public override bool ValidateRange()
        {
            double tempMinValue = 0.0;
            double tempMaxValue = 0.0;
            bool isMinValueAnDouble = double.TryParse(minValue, out tempMinValue);
            bool isMaxValueAnDouble = double.TryParse(maxValue, out tempMaxValue);
            if (isMinValueAnDouble && isMaxValueAnDouble)
            {
                return base.VerifyRange<double>(tempMinValue, tempMaxValue);
            }
            return true;
        }
    }

    public class NumericValidator : InputValidator
    {
        /// <summary>
        /// Empty text passes. Otherwise the text must parse as a double, so "1e3" is accepted and
        /// "12a" is not. Non-TextBox controls always pass.
        /// </summary>
        public override bool ValidateControl(Control control)
        {
            if (control is TextBox)
            {
                TextBox textBox = control as TextBox;
                if (string.IsNullOrEmpty(textBox.Text))
                    return true;
                this.ErrorMessage = base.GetErrorMessage(textBox.Text);
                double temp;
                return double.TryParse(textBox.Text, out temp);
            }
            return true;
        }
    }

    public class TextRangeValidator : TextBoxRangeValidator
    {
        /// <summary>
        /// Compares the raw bound strings with culture-sensitive string ordering, not numerically.
        /// Min "10" and max "9" pass because "10" sorts before "9", while min "b" and max "a" fail.
        /// </summary>
        public override bool ValidateRange()
        {
            if (!string.IsNullOrEmpty(minValue) && !string.IsNullOrEmpty(maxValue) && string.Compare(minValue, maxValue) > 0)
            {
                return false;
            }
            return true;
        }
    }

    public class TextValidator : InputValidator
    {
        public TextValidator()
        {

        }
        /// <summary>
        /// The default int.MinValue means no lower length limit applies until MinLength is set.
        /// </summary>
        public static readonly DependencyProperty MinLengthProperty = DependencyProperty.Register("MinLength",
       typeof(int), typeof(TextValidator), new PropertyMetadata(int.MinValue));

        public int MinLength
        {
            get
            {
                return (int)GetValue(MinLengthProperty);
            }
            set
            {
                SetValue(MinLengthProperty, value);
            }
        }

        /// <summary>
        /// The default int.MaxValue means no upper length limit applies unless MaxLength is set.
        /// </summary>
        public static readonly DependencyProperty MaxLengthProperty = DependencyProperty.Register("MaxLength",
       typeof(int), typeof(TextValidator), new PropertyMetadata(int.MaxValue));

        public int MaxLength
        {
            get
            {
                return (int)GetValue(MaxLengthProperty);
            }
            set
            {
                SetValue(MaxLengthProperty, value);
            }
        }

        /// <summary>
        /// Length bounds are inclusive: with MinLength 3 and MaxLength 5, "abc" and "abcde" pass
        /// and "ab" fails. Empty text passes whatever MinLength is.
        /// </summary>
        public override bool ValidateControl(Control control)
        {
            if (control is TextBox)
            {
                TextBox textBox = control as TextBox;
                if (string.IsNullOrEmpty(textBox.Text))
                    return true;
                this.ErrorMessage = GetErrorMessage(textBox.Text);
                return textBox.Text.Length >= MinLength && textBox.Text.Length <= MaxLength;
            }
            return true;
        }
    }

    /// <summary>
    /// Hosts the attached Validator property that assigns a validator to a control.
    /// </summary>
    public class ValidatorService : DependencyObject
    {
        public static ValidatorBase GetValidator(DependencyObject obj)
        {
            return (ValidatorBase)obj.GetValue(ValidatorProperty);
        }

        public static void SetValidator(DependencyObject obj, ValidatorBase value)
        {
            obj.SetValue(ValidatorProperty, value);
        }

        // Using a DependencyProperty as the backing store for Validator.  This enables animation, styling, binding, etc...
        public static readonly DependencyProperty ValidatorProperty =
            DependencyProperty.RegisterAttached("Validator", typeof(ValidatorBase), typeof(ValidatorService), new PropertyMetadata(ValidatorsPropertyChangedCallback));


        /// <summary>
        /// Only the new value is handled. A non-null validator is initialized with the target cast
        /// to Control, which is null when the target is not a Control.
        /// </summary>
        private static void ValidatorsPropertyChangedCallback(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            ValidatorBase ValidatorBase = e.NewValue as ValidatorBase;
            if (ValidatorBase != null)
                ValidatorBase.Initialize(d as Control);
        }

    }


}
