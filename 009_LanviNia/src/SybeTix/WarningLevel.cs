namespace SybeTix
{
	/// <summary>
	/// The severity of messages to be displayed to the graph user
	/// </summary>
	public enum WarningLevel
	{
		/// <summary>
		/// Levels rise in severity, so ordinal comparison ranks them.
		/// </summary>
		INFO_LEVEL,
		WARNING_LEVEL,
		ERROR_LEVEL,
		FATAL_LEVEL,
	}
}
