namespace SybeTix;

using System;
using System.Runtime.ExceptionServices;

/// <summary>
/// Wraps a native measurement value. Unit conversion happens in native code, and this side only
/// forwards the arguments.
/// </summary>
public class DimensionWrapper : BaseModelWrapper, IDimension
{
    /**
	 * Convert this Dimension to pixels.
	 */
    [HandleProcessCorruptedStateExceptions]
    public virtual unsafe float asPixels()
    {
        float proxy_result;
        try
        {
            // The conversion runs in native code using whatever unit and DPI the native object
            // already holds.
            float native_result = Module1.bptz(*(long*)getWrappedClass().op_PointerDereference());
            proxy_result = native_result;
        }
        catch (Exception ex)
        {
            throw ex;
        }
        return proxy_result;
    }

    /**
	 * Get the Scalar value of this object with respect to a given unit of measure, the DPI of the
	 * display, and something that % units will be a % of--like the width or height of a text area.
	 * 
	 * @param unit
	 * @param dpi
	 *            The dpi of the display (device)
	 * @param scalarContextForPercent
	 *            Something that % might need for a basis scalar, serves as the border for the
	 *            Dimension--like the width of a box.
	 */
    [HandleProcessCorruptedStateExceptions]
    public virtual unsafe float getScalarValueForUnit(DimensionUnit unit, float dpi, float scalarContextForPercent)
    {
        float proxy_result;
        try
        {
            // dpi and scalarContextForPercent pass through untouched. The percent basis matters
            // only when the unit is a percentage, for example 50 percent of a 200-pixel box gives
            // 100.
            float native_result = Module1.bpty(*(long*)getWrappedClass().op_PointerDereference(), unit, dpi, scalarContextForPercent);
            proxy_result = native_result;
        }
        catch (Exception ex)
        {
            throw ex;
        }
        return proxy_result;
    }
}
