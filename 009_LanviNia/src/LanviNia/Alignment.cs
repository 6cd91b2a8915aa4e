namespace LanviNia
{
	/// <summary>
	/// Specifies how children of an container are aligned relative to their container.
	/// </summary>
	public enum Alignment
	{
		/// <summary>
		/// TOP is zero and is the default alignment.
		/// </summary>
		TOP,
		LEFT,
		RIGHT,
		BOTTOM,
	}
}
