/*
 * Shows one Calendar in a popup when the date button is clicked, and reports the picked date as
 * text through the SelectDateComplete event. The first click adds the calendar to CalendarGrid and
 * attaches its selection handler. Choosing a date formats it by the current thread culture, raises
 * the event, and then closes the popup.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media.Animation;
using System.Threading;
using System.Globalization;
namespace GARRETRA.BI.Prompts.Controls
{
    internal enum DateTypes
    {
        Year,
        Quarter,
        Month,
        Week,      
        Day
    }
    /// <summary>
    /// Carries the formatted date text to SelectDateComplete handlers.
    /// </summary>
    public class Myeventargs:EventArgs
    {
        private string text;

        public string Text
        {
            get { return text; }
            set { text = value; }
        }

    }
    public partial class CalendarHelper : UserControl
    { 
       [System.Reflection.Obfuscation(ApplyToMembers=false)]
       public delegate void MyEventHandler(object sender,Myeventargs e);
       public event MyEventHandler SelectDateComplete;
       protected virtual void OnSelectDateComplete(Myeventargs e)
       {
           if (SelectDateComplete!=null)
           {
               SelectDateComplete(this, e);
           }
       }
        /// <summary>
        /// One Calendar instance is reused on every opening, so it keeps its previous selection.
        /// </summary>
        System.Windows.Controls.Calendar calender = new System.Windows.Controls.Calendar();
        public CalendarHelper()
        {
            InitializeComponent();
        }
        private void btnDatePicker_Click(object sender, RoutedEventArgs e)
        {
            // The Contains check means the handler is attached and the calendar added only once,
            // however often the button is clicked.
            if (!CalendarGrid.Children.Contains(calender))
            {
                calender.SelectedDatesChanged += new EventHandler<SelectionChangedEventArgs>(calender_SelectedDatesChanged);
                CalendarGrid.Children.Add(calender);
            }
            if (CalendarPopup != null)
            {
                CalendarPopup.HorizontalOffset = 0;
                CalendarPopup.VerticalOffset = 0;
                 CalendarPopup.IsOpen =true;
                 CalendarPopup.Placement = System.Windows.Controls.Primitives.PlacementMode.Bottom;
                 // With StaysOpen false, a click outside the popup closes it.
                 CalendarPopup.StaysOpen = false;
            }
        }

        void calender_SelectedDatesChanged(object sender, SelectionChangedEventArgs e)
        {
            // A cleared selection raises no event, but the popup still closes below.
            if (calender.SelectedDate != null)
            {
                Myeventargs em = new Myeventargs();
                // en-us gets the full month name, a two-digit day and a four-digit year; zh-cn
                // gets the culture's long date; every other culture gets its short date pattern.
                if (Thread.CurrentThread.CurrentCulture.Equals(new CultureInfo("en-us")))
                {
                    em.Text=calender.SelectedDate.Value.ToString("MMMM dd, yyyy");
                }
                else if (Thread.CurrentThread.CurrentCulture.Equals(new CultureInfo("zh-cn")))
                {
                    em.Text = calender.SelectedDate.Value.ToLongDateString();
                }
                else
                {
                    em.Text = calender.SelectedDate.Value.ToShortDateString();
                }
                OnSelectDateComplete(em);
            }
            CalendarPopup.IsOpen = false;
        }
    }
}
