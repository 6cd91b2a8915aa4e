namespace LanviNia
{
    /// <summary>
    /// Order of members fixes their numeric values; keep it if values are stored.
    /// </summary>
    public enum AxisTableClassOrder
    {
	      /// Use the class order of the data 
          DATA,
	      /// Sort classes in descending order
          DESCENDING,
	      /// Sort classes in ascending order
          ASCENDING,
          /// Reverse the class order of the data 
          REVERSEDATA
    };
}
