using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using System.Windows.Media;

namespace GARRETRA.BI.Prompts.Controls.Helpers
{
    /// <summary>
    /// A popup under a control that shows an error message, with an optional title above it.
    /// </summary>
    public class ErrorMsgBalloon
    {
        private readonly Popup _popup = new Popup { Placement = PlacementMode.Bottom, AllowsTransparency = true };

        /// <summary>
        /// Opens the balloon under target. A null style keeps the plain look; staysOpen keeps the
        /// balloon up until DisappearErrorMsgBalloon, otherwise a click elsewhere closes it.
        /// </summary>
        public void ShowErrorMsgBalloon(FrameworkElement target, string message, string title, Style style, bool staysOpen)
        {
            StackPanel panel = new StackPanel();
            if (!string.IsNullOrEmpty(title))
            {
                panel.Children.Add(new TextBlock { Text = title, FontWeight = FontWeights.Bold });
            }
            panel.Children.Add(new TextBlock { Text = message, TextWrapping = TextWrapping.Wrap, MaxWidth = 300 });
            Border border = new Border
            {
                Background = Brushes.LightYellow,
                BorderBrush = Brushes.Red,
                BorderThickness = new Thickness(1),
                Padding = new Thickness(4),
                Child = panel
            };
            if (style != null)
            {
                border.Style = style;
            }
            _popup.IsOpen = false;
            _popup.Child = border;
            _popup.PlacementTarget = target;
            _popup.StaysOpen = staysOpen;
            _popup.IsOpen = true;
        }

        public void DisappearErrorMsgBalloon()
        {
            _popup.IsOpen = false;
        }
    }
}
