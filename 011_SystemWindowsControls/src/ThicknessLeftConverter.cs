/*
 * Turns an int or double into a Thickness with only the left side set, so 12 becomes Thickness(12,
 * 0, 0, 0); conversion runs one way only.
 */
namespace System.Windows.Controls
{
    internal class ThicknessLeftConverter : System.Windows.Data.IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            if (value is int) return new Thickness(((int)value) * 1.0, 0, 0, 0);
            else if (value is double) return new Thickness(((double)value), 0, 0, 0);
            // Any other type, including null, gives a Thickness with every side zero.
            return new Thickness();
        }
        public object ConvertBack(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            throw new NotImplementedException();
        }
    }
}
