/*
 * Adds First and Last to a non-generic IList, returning null instead of throwing when the list is
 * empty.
 */
using System.Collections;

namespace System.Windows.Controls
{
	internal static class ListExtensions
	{
		internal static object Last(this IList list)
		{
			if (list.Count < 1)
			{
				return null;
			}
			return list[list.Count - 1];
		}
		internal static object First(this IList list)
		{
			if (list.Count < 1)
			{
				return null;
			}
			return list[0];
		}
	}
}
