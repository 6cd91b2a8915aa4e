/*
 * Moves keyboard focus to an edit box, tree item or tree, then may scroll it into view. Each
 * overload goes through FocusCore, which, when the immediate Focus call fails, queues another
 * attempt on the element's dispatcher at Input priority.
 */
using System.Threading;
using System.Windows.Controls;

namespace System.Windows.Controls
{
    public static class FocusHelper
    {
        public static void Focus(EditTextBox element)
        {
            FocusCore(element);
            element.BringIntoView();
        }

        public static void Focus(MultiSelectTreeViewItem element, bool bringIntoView = false)
        {
			FocusCore(element);
			if (bringIntoView)
			{
				// for long texts IsFocus does not suffice to show edit textbox at the visible text lines
				System.Windows.FrameworkElement headerBorder = (System.Windows.FrameworkElement)element.Template.FindName("headerBorder", (System.Windows.FrameworkElement)element);
				if (headerBorder != null)
				{
					headerBorder.BringIntoView();
				}
			}
        }
		
        public static void Focus(MultiSelectTreeView element)
        {
			FocusCore(element);
			element.BringIntoView();
		}
		
		private static void FocusCore(System.Windows.FrameworkElement element)
        {
            if (!element.Focus())
			{
				// The queued retry's result is not checked, so a second failure passes silently.
				element.Dispatcher.BeginInvoke(System.Windows.Threading.DispatcherPriority.Input, (ThreadStart)(() => { element.Focus(); }));
			}
        }
    }
}
