using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;

namespace GARRETRA.BI.Prompts.Controls
{
    /// <summary>
    /// Base of the validators that ValidatorService attaches to a control. A validator checks the
    /// control when it loses focus, keeps IsValid and ErrorMessage, marks an invalid control with a
    /// red border and its message as tool tip, and sets the attached HasError flag.
    /// </summary>
    public abstract class ValidatorBase : DependencyObject
    {
        public static readonly DependencyProperty HasErrorProperty =
            DependencyProperty.RegisterAttached("HasError", typeof(bool), typeof(ValidatorBase), new PropertyMetadata(false));

        public static bool GetHasError(DependencyObject obj)
        {
            return (bool)obj.GetValue(HasErrorProperty);
        }

        public static void SetHasError(DependencyObject obj, bool value)
        {
            obj.SetValue(HasErrorProperty, value);
        }

        protected ValidatorBase()
        {
            IsValid = true;
        }

        public Control ElementToValidate { get; set; }

        public bool IsValid { get; set; }

        public string ErrorMessage { get; set; }

        public abstract bool Validate(bool checkControl);

        /// <summary>
        /// Hands the control to this validator and starts checking it.
        /// </summary>
        public void Initialize(Control control)
        {
            ElementToValidate = control;
            ActivateValidationRoutine();
        }

        public virtual void ActivateValidationRoutine()
        {
            ElementToValidate.LostFocus += (sender, e) => Validate(true);
        }

        /// <summary>
        /// Passes: no control of this library requires a value.
        /// </summary>
        protected bool ValidateRequired()
        {
            return true;
        }

        protected string GetErrorMessage(string text)
        {
            return string.Format(Strings.PromptMessage_InvalidValue, text);
        }

        protected void ControlValid()
        {
            SetHasError(ElementToValidate, false);
            GoToValidStyle();
        }

        protected void ControlNotValid()
        {
            SetHasError(ElementToValidate, true);
            GoToInvalidStyle();
        }

        protected virtual void GoToInvalidStyle()
        {
            SetInvalidBorderAndBorderThickness(ElementToValidate);
            ElementToValidate.ToolTip = ErrorMessage;
        }

        protected virtual void GoToValidStyle()
        {
            SetValidBorderAndBorderThickness(ElementToValidate);
            ElementToValidate.ClearValue(FrameworkElement.ToolTipProperty);
        }

        /// <summary>
        /// A null control, such as a template part that is not there, is left alone.
        /// </summary>
        protected void SetInvalidBorderAndBorderThickness(Control control)
        {
            if (control != null)
            {
                control.BorderBrush = Brushes.Red;
                control.BorderThickness = new Thickness(1);
            }
        }

        protected void SetValidBorderAndBorderThickness(Control control)
        {
            if (control != null)
            {
                control.ClearValue(Control.BorderBrushProperty);
                control.ClearValue(Control.BorderThicknessProperty);
            }
        }
    }
}
