/*
 * Turns single clicks into double-click events by tagging each clicked element with a click count
 * and checking that tag when a 300 ms timer fires.
 */
using System;
using System.Windows.Threading;
using System.Windows;

namespace GARRETRA.BI.Prompts.Controls
{
    public class DoubleClickHelper
    {
        private DispatcherTimer timer;
        private FrameworkElement currentFrameworkElement = null;
        private object _sender;

        public event EventHandler<DoubleClickEventArgs> OnDoubleClick;

        public DoubleClickHelper()
        {
            if (timer == null)
            {
                timer = new DispatcherTimer();
                // The window is measured from the first click, because SendMessage starts the
                // timer only when it is idle and later clicks never restart it.
                timer.Interval = TimeSpan.FromMilliseconds(300);  
                timer.Tick += new EventHandler(timer_Tick);
            }
        }

        public void SendMessage(object s, FrameworkElement fe)
        {
            if (fe == null)
                return;

            if (!timer.IsEnabled)
                timer.Start(); 
            
            // Tag 1 marks a first click on this element and Tag 2 a repeat. Example: click A at 0
            // ms starts the timer with Tag 1, click A at 200 ms sets Tag 2, and the tick at 300 ms
            // raises OnDoubleClick.
            if(!fe.Equals(currentFrameworkElement))
                fe.Tag = 1; 
            else
                fe.Tag = 2; 

            currentFrameworkElement = fe; 
            _sender = s;
        }

        private void timer_Tick(object sender, EventArgs e)
        {
            if (timer.IsEnabled) 
                timer.Stop();

            if ((int)currentFrameworkElement.Tag  == 2)
                OnDoubleClick(_sender, new DoubleClickEventArgs(currentFrameworkElement));

            // Clearing the element means the next click always starts a fresh window with Tag 1.
            currentFrameworkElement = null; 
        }
    }
}
