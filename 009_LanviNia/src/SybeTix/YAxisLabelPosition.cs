namespace SybeTix
{
	/// <summary>
	/// Where the Y-Axis label will be placed on the Y-Axis relative to the plot area.
	/// </summary>
	public enum YAxisLabelPosition
	{
		/// <summary>
		/// TOP is zero and is the default label position.
		/// </summary>
		TOP,
		CENTER,
		BOTTOM,
	}

}
