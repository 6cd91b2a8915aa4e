namespace SybeTix
{
	/// <summary>
	/// The state a data value may have in the graph viewer.
	/// NONE is a value for rows or columns not representing data values.
	/// </summary>
	public enum VisibleState
	{
		/// <summary>
		/// DISPLAYED is zero and is the default state.
		/// </summary>
		DISPLAYED,
		HIDDEN,
		SELECTED,
		FOCUSED,
		NONE,
	}
}
