/*
 * Extension helpers over the visual tree and adorner layer. ChildrenOfType collects every
 * descendant of a type depth-first, excluding the starting element itself. ParentOfType climbs
 * from the element's parent to the nearest ancestor of a type. The adorner helpers add an adorner
 * at most once per type, or remove all adorners of a type, and do nothing when no adorner layer is
 * found.
 */
using System.Windows.Media;
using System.Windows;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Documents;

namespace GARRETRA.BI.Prompts.Controls
{
    public static class UIElementExtensions
    {
        public static IList<T> ChildrenOfType<T>(this UIElement element) where T : UIElement
        {

            // A null element gives an empty list rather than null.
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

                // A matching child is added before its own children are searched, so results come
                // out in pre-order, and nested matches are included too.
                if (child is T)
                {
                    list.Add((T)child);
                }

                // Only UIElement children are descended into; other child objects end the walk on
                // that branch.
                if (child is UIElement)
                {
                    ChildrenOfType<T>((UIElement)child, ref list);
                }

            }

            return list;
        }

        public static T ParentOfType<T>(this UIElement element) where T : DependencyObject
        {

            if (element == null)
                return null;

            // The search starts at the parent, so the element itself is never returned even if it
            // is of type T.
            DependencyObject depObj = VisualTreeHelper.GetParent(element);


            while (depObj != null && !(depObj is T))

                depObj = VisualTreeHelper.GetParent(depObj);

            // Reaching the root without a match leaves depObj null, and the cast then returns
            // null.
            return (T)depObj;
        }

        /// <summary>
        /// Adds the adorner to the element's adorner layer unless one of type T is already there;
        /// does nothing when the element has no adorner layer yet.
        /// </summary>
        public static void TryAddAdorner<T>(this UIElement element, T adorner) where T : Adorner
        {
            AdornerLayer layer = AdornerLayer.GetAdornerLayer(element);
            if (layer == null)
                return;

            Adorner[] adorners = layer.GetAdorners(element);
            // Any existing adorner of type T, including a different instance, blocks the add.
            if (adorners != null && adorners.OfType<T>().Any())
                return;

            layer.Add(adorner);
        }

        /// <summary>
        /// Removes every adorner of type T from the element's adorner layer, if it has one.
        /// </summary>
        public static void TryRemoveAdorners<T>(this UIElement element) where T : Adorner
        {
            AdornerLayer layer = AdornerLayer.GetAdornerLayer(element);
            Adorner[] adorners = layer == null ? null : layer.GetAdorners(element);
            if (adorners == null)
                return;

            // OfType also matches subclasses of T, and removing while iterating is fine because
            // the loop walks the array returned by GetAdorners, not the layer itself.
            foreach (T adorner in adorners.OfType<T>())
                layer.Remove(adorner);
        }
    }

}
