namespace SybeTix
{
	/// <summary>
	/// Specifies the maps shipped with Graph-Template-Language
	/// </summary>
	public enum TileSet
	{
		/// <summary>
		/// The default Open Street Map tileset
		/// </summary>
		SASMAPNIK,
		/// <summary>
		/// A high contrast maps shipped with Graph-Template-Language
		/// </summary>
		HIGHCONTRAST,
		/// <summary>
		/// A detailed maps shipped with Graph-Template-Language
		/// </summary>
		LIGHT,
		/// <summary>
		/// A dark maps shipped with Graph-Template-Language
		/// </summary>
		DARK,
	}
}
