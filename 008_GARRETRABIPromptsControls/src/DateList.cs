/*
 * Declares a plain string-holder item type and a list control that adds two settings on top of
 * BirdList: a relative-dates flag and a date type.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Ink;
using System.Windows.Media.Animation;

namespace GARRETRA.BI.Prompts.Controls
{
    public class TextItem
    {
        public string Value { get; set; }
    }

    public class DateList : BirdList
    {
        /// <summary>
        /// Registered with a default of true and no change callback, so setting it only stores the
        /// value and runs no code in this class.
        /// </summary>
        private static readonly DependencyProperty IncludeRelativeDatesProperty =
            DependencyProperty.Register("IncludeRelativeDates", typeof(bool), typeof(DateList), new PropertyMetadata(true, null));

        public bool IncludeRelativeDates
        {
            get { return (bool)GetValue(IncludeRelativeDatesProperty); }
            set { SetValue(IncludeRelativeDatesProperty, value); }
        }

        /// <summary>
        /// Defaults to the string "Month"; any string is accepted because nothing validates it or
        /// reacts to a change.
        /// </summary>
        private static readonly DependencyProperty DateTypeProperty =
            DependencyProperty.Register("DateType", typeof(string), typeof(DateList), new PropertyMetadata("Month", null));

        public string DateType
        {
            get { return (string)GetValue(DateTypeProperty); }
            set { SetValue(DateTypeProperty, value); }
        }

        public DateList()
		{
            // Makes the default style lookup key DateList rather than the base type, so this
            // control is matched to its own theme style.
            this.DefaultStyleKey = typeof(DateList);
		}
    }
}
