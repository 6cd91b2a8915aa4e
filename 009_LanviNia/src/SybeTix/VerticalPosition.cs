namespace SybeTix
{
	/// <summary>
	/// Specifies the position of text item controls, stretch or determines the vertical sides an item is anchored to.
	/// </summary>
	public enum VerticalPosition
	{
		/// <summary>
		/// TOP is zero and is the default position.
		/// </summary>
		TOP,
		MIDDLE,
		BOTTOM,
	}
}
