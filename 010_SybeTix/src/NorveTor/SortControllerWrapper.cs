/*
 * Adapts a SortControllerHandle to ISortController by reading the first 64-bit value at the
 * handle's native pointer and passing it to the native SortController functions for the two
 * sort-statement checks and the reset. cleanup() releases the native object once and nulls the
 * handle, so these calls then fail with NullReferenceException.
 */
using System.Runtime.InteropServices;
using System.Runtime.ExceptionServices;
namespace NorveTor{
public class SortControllerWrapper : ISortController{
    protected global::SortControllerHandle m_PortableObject;

    public global::SortControllerHandle getWrappedClass() {
        return m_PortableObject;
    }

    public virtual unsafe void cleanup() {
        // A null handle means cleanup already ran, so the native release is skipped.
        if (m_PortableObject != null) {
                global::BIRD.__SortController.cleanup(m_PortableObject.op_PointerDereference());
                m_PortableObject = null;
        }
        System.GC.KeepAlive(this);
    }
    protected SortControllerWrapper() {}
    [HandleProcessCorruptedStateExceptions]
    [return: MarshalAsAttribute( UnmanagedType.U1 )]
    public virtual unsafe bool hasRelationalSortStatement() {
        try {
            var result__2 = global::BIRD.SortController.hasRelationalSortStatement(*(long*)m_PortableObject.op_PointerDereference());
            return result__2;
        }
        catch (System.Exception e) { throw e; } 
    }
    [HandleProcessCorruptedStateExceptions]
    [return: MarshalAsAttribute( UnmanagedType.U1 )]
    public virtual unsafe bool hasDimensionalSortStatement() {
        try {
            var result__2 = global::BIRD.SortController.hasDimensionalSortStatement(*(long*)m_PortableObject.op_PointerDereference());
            return result__2;
        }
        catch (System.Exception e) { throw e; } 
    }
    [HandleProcessCorruptedStateExceptions]
    public virtual unsafe void resetToDefault() {
        try {
            global::BIRD.SortController.resetToDefault(*(long*)m_PortableObject.op_PointerDereference());
        }
        catch (System.Exception e) { throw e; } 
        // KeepAlive after the call keeps this wrapper, and so its handle, reachable until the
        // native reset has returned.
        System.GC.KeepAlive(this);
    }

};
};
