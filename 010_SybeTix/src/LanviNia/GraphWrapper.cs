/*
 * Exposes three graph queries, a float scaling factor and two support flags, by reading the 64-bit
 * value stored at the wrapped native object and passing it to the matching Module1 function. The
 * native result is returned unchanged.
 */
using System;
using System.Runtime.ExceptionServices;
namespace LanviNia
{
public class GraphWrapper : LayoutWrapper, IGraph
{
    [HandleProcessCorruptedStateExceptions]
    public virtual float getLinearScalingFactor()
    {
        float retVal;
        try
        {
            // The pointer from getWrappedClass is reinterpreted as long* and dereferenced. The
            // native call therefore receives the first 64 bits stored there, not the pointer
            // itself.
            unsafe
            { retVal =  Module1.Graph_getLinearScalingFactor(*(long*)this.getWrappedClass().op_PointerDereference()); }
        }
        catch(Exception ex)
        {
            // The attribute lets this catch observe corrupted-state exceptions such as access
            // violations raised in native code; each one is rethrown, so the caller still receives
            // it.
            throw ex;
        }
        return retVal;
    }

    [HandleProcessCorruptedStateExceptions]
    public virtual bool isOverviewSupported()
    {
        bool retVal;
        try
        {
            unsafe
            { retVal =  Module1.Graph_isOverviewSupported(*(long*)this.getWrappedClass().op_PointerDereference()); }
            
        }
        catch(Exception ex)
        {
            throw ex;
        }
        return retVal;
    }

    [HandleProcessCorruptedStateExceptions]
    public virtual bool isZoomOverlaySupported()
    {
        bool retVal;
        try
        {
            unsafe
            { retVal =  Module1.Graph_isZoomOverlaySupported(*(long*)this.getWrappedClass().op_PointerDereference()); }
            
        }
        catch(Exception ex)
        {
            throw ex;
        }
        return retVal;
    }

}
}
