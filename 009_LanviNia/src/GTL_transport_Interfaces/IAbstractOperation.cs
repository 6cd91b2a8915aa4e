/*
 * Contract for an event-dispatching operation that can be applied, cancelled, compared with
 * another operation and asked whether it is pending.
 */
#pragma warning disable

namespace GTL_transport_Interfaces {
public interface IAbstractOperation : SybeTix.IEventDispatcher
{
void apply();
void cancel();
bool isEqual(GTL_transport_Interfaces.IAbstractOperation operation);
bool isPending();
}

}
