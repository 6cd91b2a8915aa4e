/*
 * Owns one native URL object, built by the constructor in a 16-byte block and held through a
 * PortableObjectHandle, and forwards port and validity calls to Module1 using the first 8 bytes of
 * that block. cleanup releases the object and nulls the handle, so it must be the last call made
 * on an instance.
 */
#pragma warning disable 1591

namespace SybeTix {

using System;
using System.Runtime.ExceptionServices;
using System.Security;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
    
    
/// <summary>
///Wrapper class for DRABEVO::::URL
///See: <see cref="SybeTix.IURL" />
///</summary>
public class URLWrapper : SybeTix.IURL {

#region Attributes

protected global::PortableObjectHandle m_PortableObject;

public global::PortableObjectHandle getWrappedClass() {
    return m_PortableObject;
}

public virtual unsafe void cleanup() {
    global::PortableObjectHandle portableObject = m_PortableObject;
    if (portableObject != null) {
        // The object is released through bbjj before the field is cleared, so a second cleanup
        // sees null and does nothing.
        Module1.bbjj(portableObject.op_PointerDereference());
        m_PortableObject = null;
    }
    System.GC.KeepAlive(this);
}

#endregion

public unsafe URLWrapper() {
    try {
        global::NativeLayouts.NativeBlock0313* memory = (global::NativeLayouts.NativeBlock0313*)Module1.@new(16);
        global::NativeLayouts.NativeBlock0313* __resultVar = null;
        bool constructed = false;
        try {
            if (memory != null) {
                // Construction runs only when allocation succeeded; with a null block, __resultVar
                // stays null and the check below throws.
                __resultVar = Module1.bqzc(memory);
            }
            constructed = true;
        } finally {
            if (!constructed) {
                // The 16 bytes are freed only when bqzc threw before constructed was set.
                Module1.delete(memory, 16);
            }
        }
        // Success needs a non-null result whose first 8 bytes are non-zero; otherwise
        // GtlWrappedConstructorFailedException is thrown.
        if (__resultVar != null && unchecked(*(long*)__resultVar != (long)((long)0))) { m_PortableObject = new global::PortableObjectHandle(__resultVar); } else { throw new DRABEVO.GtlWrappedConstructorFailedException(); }
} catch (Exception e) {
            throw e;
}

    System.GC.KeepAlive(this);
}

#region IURL interface methods


/// <summary>
///Wrapper for DRABEVO::::URL::getPort
///</summary>
[HandleProcessCorruptedStateExceptions]
public unsafe virtual int getPort() {
    try {
        // After cleanup, m_PortableObject is null, so this and the other interface methods throw
        // NullReferenceException.
        return Module1.bqyx((*(long*)(m_PortableObject.op_PointerDereference())));
} catch (Exception e) {
            throw e;
} finally {
}
}/// <summary>
///Wrapper for DRABEVO::::URL::setPort
///</summary>
[HandleProcessCorruptedStateExceptions]
public unsafe virtual void setPort(int port) {
    try {
        Module1.bqyw((*(long*)(m_PortableObject.op_PointerDereference())), port);
} catch (Exception e) {
            throw e;
} finally {
GC.KeepAlive(this);
}
}/// <summary>
///Wrapper for DRABEVO::::URL::isValid
///</summary>
[HandleProcessCorruptedStateExceptions]
[return: MarshalAs(UnmanagedType.U1)]
public unsafe virtual bool isValid() {
    try {
        return Module1.bqyp((*(long*)(m_PortableObject.op_PointerDereference())));
} catch (Exception e) {
            throw e;
} finally {
}
}

#endregion
}

}

#pragma warning restore
