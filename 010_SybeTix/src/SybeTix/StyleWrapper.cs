/*
 * Exposes a native style object as IStyle. Each instance method takes the handle from
 * getWrappedClass(), reads the first 64-bit value at its native pointer and passes it to the
 * matching native Style function. Enum values cross as ints, and counts come back as plain ints.
 * Three count/update pairs cover graph data, graph data node and KPI range style elements.
 * setDefaultGlobalStyleType is static and needs no handle.
 */
using System.Runtime.ExceptionServices;
namespace SybeTix{
public class StyleWrapper : EventDispatcherWrapper, IStyle{
    /// <summary>
    /// Converts by number: a native value of 3 becomes (AttributePriority)3, so the two enums must
    /// keep the same numbering.
    /// </summary>
    [HandleProcessCorruptedStateExceptions]
    public virtual unsafe AttributePriority getAttributePriority() {
        AttributePriority result__;
        try {
            commons.AttributePriority.type result__2;
            result__2 = global::commons.Style.getAttributePriority( *(long*)getWrappedClass().op_PointerDereference() );
            System.GC.KeepAlive(this);
            AttributePriority ret = (AttributePriority)((int)result__2);
            result__ = ret;
            return result__;
        }
        catch (System.Exception e) { throw e; } 
    }
    /// <summary>
    /// The enum goes to native code as its int value.
    /// </summary>
    [HandleProcessCorruptedStateExceptions]
    public virtual unsafe void setAttributePriority(AttributePriority attributePriority) {
        try {
            global::commons.Style.setAttributePriority( *(long*)getWrappedClass().op_PointerDereference() ,(int)attributePriority );
        }
        catch (System.Exception e) { throw e; } 
        System.GC.KeepAlive(this);
    }
    /// <summary>
    /// Static and instance-free: only the enum's int value is passed to native code.
    /// </summary>
    [HandleProcessCorruptedStateExceptions]
    public static void setDefaultGlobalStyleType(BuiltInStyles styleType) {
        try {
            global::commons.Style.setDefaultGlobalStyleType((int)styleType );
        }
        catch (System.Exception e) { throw e; } 
    }
    /// <summary>
    /// The count is returned exactly as the native function reports it; no range check is made
    /// here.
    /// </summary>
    [HandleProcessCorruptedStateExceptions]
    public virtual unsafe int getNumberOfGraphDataStyleElements() {
        int result__;
        try {
            result__ = global::commons.Style.getNumberOfGraphDataStyleElements( *(long*)getWrappedClass().op_PointerDereference() );
        }
        catch (System.Exception e) { throw e; } 
        return result__;
    }
    /// <summary>
    /// KeepAlive after the call keeps this wrapper reachable until the native update has returned.
    /// </summary>
    [HandleProcessCorruptedStateExceptions]
    public virtual unsafe void updateGraphDataStyleElements() {
        try {
            global::commons.Style.updateGraphDataStyleElements( *(long*)getWrappedClass().op_PointerDereference() );
        }
        catch (System.Exception e) { throw e; } 
        System.GC.KeepAlive(this);
    }
    /// <summary>
    /// Returns the native count unchanged, with no validation.
    /// </summary>
    [HandleProcessCorruptedStateExceptions]
    public virtual unsafe int getNumberOfGraphDataNodeStyleElements() {
        int result__;
        try {
            result__ = global::commons.Style.getNumberOfGraphDataNodeStyleElements( *(long*)getWrappedClass().op_PointerDereference() );
        }
        catch (System.Exception e) { throw e; } 
        return result__;
    }
    [HandleProcessCorruptedStateExceptions]
    public virtual unsafe void updateGraphDataNodeStyleElements() {
        try {
            global::commons.Style.updateGraphDataNodeStyleElements( *(long*)getWrappedClass().op_PointerDereference() );
        }
        catch (System.Exception e) { throw e; } 
        System.GC.KeepAlive(this);
    }
    /// <summary>
    /// Like the other counts, this value is passed through unchecked.
    /// </summary>
    [HandleProcessCorruptedStateExceptions]
    public virtual unsafe int getNumberOfKPIRangeStyleElements() {
        int result__;
        try {
            result__ = global::commons.Style.getNumberOfKPIRangeStyleElements( *(long*)getWrappedClass().op_PointerDereference() );
        }
        catch (System.Exception e) { throw e; } 
        return result__;
    }
    [HandleProcessCorruptedStateExceptions]
    public virtual unsafe void updateKPIRangeStyleElements() {
        try {
            global::commons.Style.updateKPIRangeStyleElements( *(long*)getWrappedClass().op_PointerDereference() );
        }
        catch (System.Exception e) { throw e; } 
        System.GC.KeepAlive(this);
    }
    /// <summary>
    /// Forwards to the native Style clear; the wrapper keeps its handle afterwards.
    /// </summary>
    [HandleProcessCorruptedStateExceptions]
    public virtual unsafe void clear() {
        try {
            global::commons.Style.clear( *(long*)getWrappedClass().op_PointerDereference() );
        }
        catch (System.Exception e) { throw e; } 
        System.GC.KeepAlive(this);
    }
    /// <summary>
    /// Only forwards the call; any defaults are set on the native side, not in this wrapper.
    /// </summary>
    [HandleProcessCorruptedStateExceptions]
    public virtual unsafe void initAttributeDefaults() {
        try {
            global::commons.Style.initAttributeDefaults( *(long*)getWrappedClass().op_PointerDereference() );
        }
        catch (System.Exception e) { throw e; } 
        System.GC.KeepAlive(this);
    }

};
};
