/*
 * Flow layout settings: a direction, plus size, minimum row or column, and gutter values held as
 * strings.
 */
using NorveTor;
using SybeTix;

namespace NorveTor
{
	public interface IFlowLayout : ILayoutElement
	{
		FlowLayoutDirection direction { get; set; }
		string width { get; set; }
		string height { get; set; }
		string minRowHeight { get; set; }
		string minColumnWidth { get; set; }
		string rowGutter { get; set; }
		string columnGutter { get; set; }
	}
}
