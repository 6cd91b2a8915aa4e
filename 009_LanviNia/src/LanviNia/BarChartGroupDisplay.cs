namespace LanviNia
{
	/// <summary>
	/// Specifies whether bar charts are displayed as a consecutive segments in each dimension (stacked) or in groups along the dimension of the last segment variable (clustered).
	/// </summary>
	public enum BarChartGroupDisplay
	{
		/// <summary>
		/// STACK is zero, so bars are stacked by default, not clustered.
		/// </summary>
		STACK,
		CLUSTER,
    }
}
