namespace SybeTix
{
	/// <summary>
	/// Specifies a parameter of a well known coordinate system. Not all parameters are valid for all WKT names.
	/// </summary>
	public enum WKTParameter
	{
		/// <summary>
		/// A parameter that provides the angle of a line measured at the projection center.
		/// </summary>
		AZIMUTH,
		/// <summary>
		/// A parameter providing the value of a scaling factor, the best known example of which is the scale factor at natural origin.
		/// </summary>
		SCALE_FACTOR,
		/// <summary>
		/// A parameter providing the value of the latitude to be used for designating the projection origin.
		/// </summary>
		LATITUDE_OF_ORIGIN,
		/// <summary>
		/// A parameter providing the value of the longitude to be used for designating the projection center.
		/// </summary>
		LONGITUDE_OF_CENTER,
		/// <summary>
		/// A parameter providing the value of the latitude to be used for designating the first standard parallel.
		/// </summary>
		LATITUDE_OF_1ST_PARALLEL,
		/// <summary>
		/// A parameter providing the value of the latitude to be used for designating the second standard parallel.
		/// </summary>
		LATITUDE_OF_2ND_PARALLEL,
		/// <summary>
		/// A parameter providing the value of the longitude to be used for designating the central meridian.
		/// </summary>
		CENTRAL_MERIDIAN,
		/// <summary>
		/// A parameter providing the value of the false easting to be used at the projection origin.
		/// </summary>
		FALSE_EASTING,
		/// <summary>
		/// A parameter providing the value of the false northing to be used at the projection origin.
		/// </summary>
		FALSE_NORTHING,
		/// <summary>
		/// A parameter is not known at creation time
		/// </summary>
		INVALID,
	}
}
