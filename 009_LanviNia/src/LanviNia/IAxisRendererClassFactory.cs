/*
 * Axis renderer class factory contract whose only member is a cleanup method.
 */
using LanviNia;
using GTL_Managed_Windows_Interfaces;

namespace LanviNia
{
	public interface IAxisRendererClassFactory
	{
		void cleanup();
	}
}
