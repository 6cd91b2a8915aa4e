using System.Collections.Generic;
using System.Linq;
using System.Windows.Controls;
using System.Windows.Media;
using GARRETRA.BI.Prompts.Controls.Helpers;

namespace GARRETRA.BI.Prompts.Controls
{
    /// <summary>
    /// Text box that carries its own error. ErrorMessage follows the BirdList convention: index 0
    /// is the control's error, index 1 the box's own; the first non-empty entry counts and null
    /// clears the error.
    /// </summary>
    public class BirdTextBox : TextBox
    {
        private IList<string> _errorMessage;

        private readonly ErrorMsgBalloon _errorBalloon = new ErrorMsgBalloon();

        public IList<string> ErrorMessage
        {
            get { return _errorMessage; }
            set
            {
                _errorMessage = value;
                if (HasError)
                {
                    BorderBrush = Brushes.Red;
                    ToolTip = Error;
                }
                else
                {
                    ClearValue(BorderBrushProperty);
                    ClearValue(ToolTipProperty);
                    _errorBalloon.DisappearErrorMsgBalloon();
                }
            }
        }

        public bool HasError
        {
            get { return !string.IsNullOrEmpty(Error); }
        }

        private string Error
        {
            get { return _errorMessage == null ? null : _errorMessage.FirstOrDefault(m => !string.IsNullOrEmpty(m)); }
        }

        /// <summary>
        /// Shows the current error in a balloon under the box; nothing happens without an error.
        /// </summary>
        public void ShowError()
        {
            if (HasError)
            {
                _errorBalloon.ShowErrorMsgBalloon(this, Error, string.Empty, null, false);
            }
        }
    }
}
