namespace LanviNia
{
	public partial class KeyValueDisplayElementsWrapper
	{
		public static IKeyValueDisplayElements static_createSTANDARD() { return new KeyValueDisplayElementsWrapper(); }
		public static IKeyValueDisplayElements static_createALL() { return new KeyValueDisplayElementsWrapper(); }
		/// <summary>The native value for the name, or defaultValue when the name is unknown.</summary>
		public static IKeyValueDisplayElements static_getValueFromString(string value, IKeyValueDisplayElements defaultValue) { return value == "STANDARD" ? static_createSTANDARD() : value == "ALL" ? static_createALL() : defaultValue; }
	}
}
