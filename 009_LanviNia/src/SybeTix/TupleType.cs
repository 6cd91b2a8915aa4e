namespace SybeTix
{
    /// <summary>
    /// Specifies kind of tuple, the various kinds of tuples can have different colors and line properties
    /// </summary>
	public enum TupleType
	{
		/// <summary>
		/// MEASURE is zero and is the default tuple kind.
		/// </summary>
		MEASURE,
		CLASSIFICATION,
		SUBTOTAL,
		TOTAL,
	}
}
