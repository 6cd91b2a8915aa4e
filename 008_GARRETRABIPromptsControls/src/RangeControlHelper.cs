/*
 * Registers two attached text properties, a lower and an upper bound, that any DependencyObject
 * can carry. Callers read and write them only through the static Get and Set pairs, which cast the
 * stored object back to string.
 */
using System.Windows;

namespace GARRETRA.BI.Prompts.Controls
{
    /// <summary>
    /// Attached lower and upper bounds, as text, that the range validators compare.
    /// </summary>
    public static class RangeControlHelper
    {
        /// <summary>
        /// The default of string.Empty means an element with no bound set reads back as an empty
        /// string, not null, unless null is set explicitly.
        /// </summary>
        public static readonly DependencyProperty MinValueProperty =
            DependencyProperty.RegisterAttached("MinValue", typeof(string), typeof(RangeControlHelper), new PropertyMetadata(string.Empty));

        public static readonly DependencyProperty MaxValueProperty =
            DependencyProperty.RegisterAttached("MaxValue", typeof(string), typeof(RangeControlHelper), new PropertyMetadata(string.Empty));

        public static string GetMinValue(DependencyObject obj)
        {
            return (string)obj.GetValue(MinValueProperty);
        }

        public static void SetMinValue(DependencyObject obj, string value)
        {
            obj.SetValue(MinValueProperty, value);
        }

        public static string GetMaxValue(DependencyObject obj)
        {
            return (string)obj.GetValue(MaxValueProperty);
        }

        public static void SetMaxValue(DependencyObject obj, string value)
        {
            obj.SetValue(MaxValueProperty, value);
        }
    }
}
