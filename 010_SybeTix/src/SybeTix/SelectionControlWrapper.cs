/*
 * Adds clear() to the selection-control wrapper, forwarding the first 64-bit value at the wrapped
 * handle's native pointer to the native SelectionControl clear function.
 */
using System.Runtime.ExceptionServices;
namespace SybeTix{
public class SelectionControlWrapper : BaseUIModelWrapper, ISelectionControl{
    [HandleProcessCorruptedStateExceptions]
    public virtual unsafe void clear() {
        try {
            global::commons.SelectionControl.clear( *(long*)getWrappedClass().op_PointerDereference() );
        }
        catch (System.Exception e) { throw e; } 
        System.GC.KeepAlive(this);
    }

};
};
