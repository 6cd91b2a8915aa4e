/*
 * Event contract whose getPickResult returns the pick result carried by the event.
 */
using SybeTix;

namespace LanviNia
{
    public interface IShowContextMenuEvent : IPortableEvent
    {
        IPickResult getPickResult();
    }
}
