/*
 * Carries the element a double click landed on from DoubleClickHelper to its subscribers; the
 * element can be read or replaced after construction.
 */
using System;
using System.Windows;

namespace GARRETRA.BI.Prompts.Controls
{
    public class DoubleClickEventArgs : EventArgs
    {

        #region ctor
        public DoubleClickEventArgs(FrameworkElement fe)
        {
            this.currentFrameworkElement = fe; 
        }
        #endregion

        private FrameworkElement currentFrameworkElement; 

        public FrameworkElement CurrentFrameworkElement
        {
            get { return this.currentFrameworkElement; }
            set { this.currentFrameworkElement = value; }
        }
    }
}
