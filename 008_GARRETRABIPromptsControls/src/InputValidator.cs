/*
 * Validates a single input control on top of ValidatorBase. Validate combines the subclass's
 * ValidateControl check with ValidateRequired, stores the result in IsValid and fires the valid or
 * invalid transition only when the state flips. For combo boxes, the style hooks recolor the
 * template part named ToggleButton. Once the routine is activated, a TextBox also has its error
 * flag recomputed on each text change.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Resources;

namespace GARRETRA.BI.Prompts.Controls
{
    public abstract class InputValidator : ValidatorBase
    {
        public abstract bool ValidateControl(Control control);

        /// <summary>
        /// When checkControl is false, only ValidateRequired is tested. ControlValid and
        /// ControlNotValid run only when the result differs from the previous IsValid, so repeated
        /// identical results call neither.
        /// </summary>
        public override bool Validate(bool checkControl)
        {
            bool ret;
            if (checkControl)
            {
                ret = ValidateControl(ElementToValidate) && ValidateRequired();
            }
            else
            {
                ret = ValidateRequired();
            }
            if (ret && !IsValid)
            {
                ControlValid();
            }
            if (!ret && IsValid)
            {
                ControlNotValid();
            }
            IsValid = ret;
            return IsValid;
        }

        protected override void GoToInvalidStyle()
        {
            if (!string.IsNullOrEmpty(this.ErrorMessage))
            {
                if (this.ElementToValidate is ComboBox)
                {
                    ComboBox comboBox = this.ElementToValidate as ComboBox;
                    // The border goes on the template part named ToggleButton rather than on the
                    // ComboBox itself, and only when an ErrorMessage is set.
                    System.Windows.Controls.Primitives.ToggleButton toggleButton = (System.Windows.Controls.Primitives.ToggleButton)comboBox.Template.FindName("ToggleButton", comboBox);

                    SetInvalidBorderAndBorderThickness(toggleButton);
                }
            }

            base.GoToInvalidStyle();
        }

        protected override void GoToValidStyle()
        {
            if (!string.IsNullOrEmpty(this.ErrorMessage))
            {
                if (this.ElementToValidate is ComboBox)
                {
                    ComboBox comboBox = this.ElementToValidate as ComboBox;
                    System.Windows.Controls.Primitives.ToggleButton toggleButton = (System.Windows.Controls.Primitives.ToggleButton)comboBox.Template.FindName("ToggleButton", comboBox);

                    SetValidBorderAndBorderThickness(toggleButton);
                }
            }

            base.GoToValidStyle();
        }

        public override void ActivateValidationRoutine()
        {
            base.ActivateValidationRoutine();

            if (this.ElementToValidate is TextBox )
            {
                TextBox textBox = this.ElementToValidate as TextBox;
                // Only a TextBox target gets this extra TextChanged hook.
                textBox.TextChanged += InputValidator_TextChanged;
            }
        }

        /// <summary>
        /// Recomputes only the format check and does not consult ValidateRequired. An empty
        /// TextBox, which every shown ValidateControl accepts, therefore clears the error flag.
        /// </summary>
        protected virtual void InputValidator_TextChanged(object sender, RoutedEventArgs e)
        {
            if (ValidateControl(this.ElementToValidate))
            {
                SetHasError(this.ElementToValidate, false);
            }
            else
            {
                SetHasError(this.ElementToValidate, true);
            }
        }

    }
}
