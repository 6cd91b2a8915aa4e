/*
 * Layout state that places an element relative to a container and a section, with separate
 * horizontal and vertical offsets held as IDimension values.
 */
using SybeTix;
using LanviNia;

namespace NorveTor
{
    public interface IRelativeLayoutState : ILayoutState
    {
        IContainer container
        {
            get;
            set;
        }

        ISection section
        {
            get;
            set;
        }

        IDimension horizontalOffset
        {
            get;
            set;
        }

        IDimension verticalOffset
        {
            get;
            set;
        }
    }
}
