using System.Windows.Media;
using System.Windows;
using System.Collections.Generic;

namespace GARRETRA.BI.Prompts.Controls
{
    public static class UIElementExtensions
    {
        /// <summary>
        /// Returns an empty list for a null element; otherwise every visual descendant of type T,
        /// depth-first, not including the element itself.
        /// </summary>
        public static IList<T> ChildrenOfType<T>(this UIElement element) where T : UIElement
        {

            List<T> children = new List<T>();

            if (element != null)
                ChildrenOfType<T>(element, ref children);

            return children;
        }



        private static IList<T> ChildrenOfType<T>(this UIElement element, ref List<T> list) where T : UIElement

        {

            int count = VisualTreeHelper.GetChildrenCount(element);

            for (int i = 0; i < count; i++)
            {

                DependencyObject child = VisualTreeHelper.GetChild(element, i);

                if (child is T)
                {
                    list.Add((T)child);
                }

                // Recursion continues beneath matches as well, so nested T elements are included
                // too.
                if (child is UIElement)
                {
                    ChildrenOfType<T>((UIElement)child, ref list);
                }

            }

            return list;
        }

        /// <summary>
        /// Starts from the parent, so the element itself is never returned; gives null when no
        /// ancestor is a T.
        /// </summary>
        public static T ParentOfType<T>(this UIElement element) where T : DependencyObject
        {

            if (element == null)
                return null;

            DependencyObject depObj = VisualTreeHelper.GetParent(element);


            while (depObj != null && !(depObj is T))

                depObj = VisualTreeHelper.GetParent(depObj);

            return (T)depObj;
        }
    }

}
