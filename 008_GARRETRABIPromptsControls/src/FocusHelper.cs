/*
 * Attached properties for a TextBox that share one change callback. Any change resets the box's
 * text to FirstText. A property going from null to a value subscribes a focus handler, which turns
 * the background white and selects all text, and going back to null unsubscribes it. ModifiedText
 * has no behaviour of its own beyond triggering that shared callback.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Media;

namespace GARRETRA.BI.Prompts.Controls
{
    public class FocusHelper
    {
        public static DependencyProperty GotFocusProperty = DependencyProperty.RegisterAttached(
        "GotFocus",
        typeof(ICommand),
        typeof(FocusHelper),
        new PropertyMetadata(null, OnGotFocus));

        public static ICommand GetGotFocus(DependencyObject obj)
        {
            return (ICommand)obj.GetValue(GotFocusProperty);
        }

        public static void SetGotFocus(DependencyObject obj, ICommand value)
        {
            obj.SetValue(GotFocusProperty, value);
        }


        public static DependencyProperty FirstTextProperty = DependencyProperty.RegisterAttached(
        "FirstText",
        typeof(string),
        typeof(FocusHelper),
        new PropertyMetadata(null, OnGotFocus));

        public static string GetFirstText(DependencyObject obj)
        {
            return (string)obj.GetValue(FirstTextProperty);
        }

        public static void SetFirstText(DependencyObject obj, string value)
        {
            obj.SetValue(FirstTextProperty, value);
        }

        public static DependencyProperty ModifiedTextProperty = DependencyProperty.RegisterAttached(
        "ModifiedText",
        typeof(string),
        typeof(FocusHelper),
        new PropertyMetadata(null, OnGotFocus));

        public static string GetModifiedText(DependencyObject obj)
        {
            return (string)obj.GetValue(ModifiedTextProperty);
        }

        public static void SetModifiedText(DependencyObject obj, string value)
        {
            obj.SetValue(ModifiedTextProperty, value);
        }


        private static void OnGotFocus(DependencyObject obj, DependencyPropertyChangedEventArgs e)
        {
            TextBox control = obj as TextBox;
            if (control != null)
            {
                // This runs on a change of any of the three properties, so even changing GotFocus
                // or ModifiedText overwrites the text with the FirstText value.
                control.Text = GetFirstText(control);

                // Only null-to-value and value-to-null transitions change the subscription;
                // replacing one non-null value with another leaves the handler as it is.
                if (e.NewValue != null && e.OldValue == null)
                {
                    control.GotFocus += new RoutedEventHandler(control_GotFocus);
                }
                else if (e.NewValue == null && e.OldValue != null)
                {
                    // The removal works with a new delegate instance because delegates to the same
                    // static method compare equal.
                    control.GotFocus -= new RoutedEventHandler(control_GotFocus);
                }
            }
        }

        private static void control_GotFocus(object sender, RoutedEventArgs e)
        {
            TextBox control = sender as TextBox;

            if (control != null)
            {
                // Runs on each focus, so any text typed earlier is selected whole and is replaced
                // by the next keystroke.
                control.Background = new SolidColorBrush(Colors.White);
                control.SelectAll();
            }
        }

    }
}
