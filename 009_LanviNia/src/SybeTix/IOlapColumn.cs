/*
 * Column contract that answers, by uint index, source row indices, row and column expand levels,
 * and level intersections.
 */
using SybeTix;
using System.Collections.Generic;
using GTL_Managed_Windows_Interfaces;

namespace SybeTix
{
	public interface IOlapColumn : IColumn
	{
		List<int> getSourceRowIndexAtIndex(uint index);
		ILevel getRowExpandLevel(uint index);
		ILevel getColumnExpandLevel(uint index);
		List<string> getLevelIntersections(uint index);
	}
}
