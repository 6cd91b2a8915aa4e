/*
 * Adapts a RolesInspectorHandle to IRolesInspector. Each query reads the first 64-bit value stored
 * at the handle's native pointer, passes it to the matching native RolesInspector function and
 * converts the result to a managed type. cleanup() releases the native object once and clears the
 * handle, after which the queries throw NullReferenceException.
 */
using System.Runtime.InteropServices;
using System.Runtime.ExceptionServices;
namespace NorveTor{
public class RolesInspectorWrapper : IRolesInspector{
    protected global::RolesInspectorHandle m_PortableObject;

    public global::RolesInspectorHandle getWrappedClass() {
        return m_PortableObject;
    }

    public virtual unsafe void cleanup() {
        if (m_PortableObject != null) {
                global::BIRD.__RolesInspector.cleanup(m_PortableObject.op_PointerDereference());
                // Clearing the handle makes later cleanup() calls skip the native release.
                m_PortableObject = null;
        }
        System.GC.KeepAlive(this);
    }
    protected RolesInspectorWrapper() {}
    /// <summary>
    /// The native enum value is cast through int, so RoleName must share the native numbering; for
    /// example, a native value of 2 becomes (RoleName)2.
    /// </summary>
    [HandleProcessCorruptedStateExceptions]
    public virtual unsafe RoleName getName() {
        BIRD.RoleName.type result__;
        RoleName result__2;
        try {
            result__ = global::BIRD.RolesInspector.getName( *(long*)m_PortableObject.op_PointerDereference() );
            RoleName ret = (RoleName)((int)result__);
            result__2 = ret;
            return result__2;
        }
        catch (System.Exception e) { throw e; } 
    }
    [HandleProcessCorruptedStateExceptions]
    [return: MarshalAsAttribute( UnmanagedType.U1 )]
    public virtual unsafe bool isRequired() {
        try {
            var result__2 = global::BIRD.RolesInspector.isRequired(*(long*)m_PortableObject.op_PointerDereference());
            return result__2;
        }
        catch (System.Exception e) { throw e; } 
    }
    [HandleProcessCorruptedStateExceptions]
    [return: MarshalAsAttribute( UnmanagedType.U1 )]
    public virtual unsafe bool isAllowMulti() {
        try {
            var result__2 = global::BIRD.RolesInspector.isAllowMulti(*(long*)m_PortableObject.op_PointerDereference());
            return result__2;
        }
        catch (System.Exception e) { throw e; } 
    }

};
};
