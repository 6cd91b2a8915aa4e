/*
 * Renderer contract whose only member is a cleanup method.
 */
using LanviNia;
using SybeTix;
using GTL_Managed_Windows_Interfaces;

namespace LanviNia
{
	public interface IAbstractRenderer
	{
		void cleanup();
	}
}
