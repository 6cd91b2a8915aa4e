namespace LanviNia
{
	/// <summary>
	///  Specifies the type of matting behind charts. Matting consists of lines that surround chart key, data, axes, and labels.
	/// </summary>
	public enum BacklightOptionType
	{
        /// <summary>
        /// Matting consists of white lines that surround chart attributes.
        /// </summary>
		AUTO,

        /// <summary>
        /// Uses an explicit property value to draw matting. The matting lines are a graphic highlight with the specified color.
        /// </summary>
        NUMBER,
    }
}
