/*
 * Adapts a HierarchyDataSetHandle to IHierarchyDataSet, forwarding requiresAdditionalData to the
 * native HierarchyDataSet function with the first 64-bit value read from the handle's native
 * pointer. cleanup() releases that native object once and nulls the handle.
 */
using System.Runtime.InteropServices;
using System.Runtime.ExceptionServices;
namespace SybeTix{
public class HierarchyDataSetWrapper : IHierarchyDataSet{
    protected global::HierarchyDataSetHandle m_PortableObject;

    public global::HierarchyDataSetHandle getWrappedClass() {
        return m_PortableObject;
    }

    public virtual unsafe void cleanup() {
        if (m_PortableObject != null) {
                global::commons.__HierarchyDataSet.cleanup(m_PortableObject.op_PointerDereference());
                m_PortableObject = null;
        }
        System.GC.KeepAlive(this);
    }
    protected HierarchyDataSetWrapper() {}
    /// <summary>
    /// After cleanup() the handle is null, so this call throws NullReferenceException.
    /// </summary>
    [HandleProcessCorruptedStateExceptions]
    [return: MarshalAsAttribute( UnmanagedType.U1 )]
    public virtual unsafe bool requiresAdditionalData() {
        try {
            var result__2 = global::commons.HierarchyDataSet.requiresAdditionalData(*(long*)m_PortableObject.op_PointerDereference());
            return result__2;
        }
        catch (System.Exception e) { throw e; } 
    }

};
};
