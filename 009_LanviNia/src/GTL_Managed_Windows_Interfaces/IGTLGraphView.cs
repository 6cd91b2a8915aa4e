/*
 * Empty marker interface; implementing it requires no members, only the declaration.
 */
namespace GTL_Managed_Windows_Interfaces
{
	public interface IGTLGraphView
	{
	}
}
