/*
 * Contract for an event dispatcher whose tracking can be started, stopped and queried.
 */
#pragma warning disable

namespace GTL_transport_Interfaces {
public interface IAbstractTracker : SybeTix.IEventDispatcher
{
void startTracking();
void stopTracking();
bool isTracking();
}

}
