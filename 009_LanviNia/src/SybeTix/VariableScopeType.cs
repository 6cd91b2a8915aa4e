namespace SybeTix
{
    /// <summary>
    /// Specifies the variable scope for crossings.
    /// </summary>
	public enum VariableScopeType
	{
        /// <summary>
        /// The scope is the current group
        /// </summary>
		CROSSING,
        /// <summary>
        /// The scope is the current variable
        /// </summary>
        GRAND_TOTAL,
        /// <summary>
        /// The scope is defined by the compound connected with this variable
        /// </summary>
		COMPOUND,
    }
}
