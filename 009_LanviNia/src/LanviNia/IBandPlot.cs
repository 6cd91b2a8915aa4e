/*
 * Empty interface with no base; implementers owe it no methods.
 */
namespace LanviNia
{
	public interface IBandPlot
	{
	}
}
