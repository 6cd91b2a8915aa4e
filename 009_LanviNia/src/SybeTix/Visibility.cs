namespace SybeTix
{
	/// <summary>
	/// Specifies whether a style element is visible to default users or hidden unless specific features are enabled. 
	/// </summary>
	public enum Visibility
	{
		/// <summary>
		/// NONE is zero and is the default, and no documented audience sees it. The other members
		/// are ordered by widening audience.
		/// </summary>
		NONE,
		/// <summary>
		/// visible only to developers
		/// </summary>
		DEVELOPER,
		/// <summary>
		/// visible only to those who have turned on experimental features.
		/// </summary>
		EXPERIMENTAL,
		/// <summary>
		/// always visible
		/// </summary>
		ALWAYS,
	}
}
