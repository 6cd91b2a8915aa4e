namespace LanviNia
{
	/// <summary>
	/// Specifies whether bar charts are normalized using the N-percent stacked options (additive).
	/// </summary>
	public enum BarChartGroup100
	{
		/// <summary>
		/// NONE is zero, so bars are not normalized by default.
		/// </summary>
		NONE,
		POSITIVE,
		MAGNITUDE,
    }
}
