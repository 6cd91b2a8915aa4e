/*
 * Queries and clears a native formatter factory's cache through a FormatterFactoryHandle that
 * subclasses assign. Both cache methods read the first 64-bit word behind the handle's pointer, so
 * they need the handle set and must not run after cleanup, which destroys the native object and
 * nulls the field.
 */
namespace SybeTix {
  using System;
  using System.Runtime.ExceptionServices;
  public partial class FormatterFactoryWrapper: IFormatterFactory {
    protected global::FormatterFactoryHandle m_PortableObject = null;
    public global::FormatterFactoryHandle getWrappedClass() {
      return (m_PortableObject);
    }
    public virtual void cleanup() {
      unsafe {
        global::FormatterFactoryHandle wc = m_PortableObject;
        if (wc !=null) {
          global::Module1.DestroyFormatterFactory(wc.op_PointerDereference());
          m_PortableObject = null;
        }
        GC.KeepAlive(this);
      }
    }
    protected FormatterFactoryWrapper() {
    }
    [global::System.Runtime.ExceptionServices.HandleProcessCorruptedStateExceptions]
    public virtual uint getNumberOfCachedFormatters() {
      unsafe {
        uint __ret;
        try {
          
          __ret = Module1.GetNumberOfCachedFormatters((*((long*)((this).m_PortableObject).op_PointerDereference())));
          return __ret;
        } catch (Exception e) {
          throw e;
        }
      }
    }
    [global::System.Runtime.ExceptionServices.HandleProcessCorruptedStateExceptions]
    public virtual void clearFormatterCache() {
      unsafe {
        try {
          
          Module1.ClearFormatterCache((*((long*)((this).m_PortableObject).op_PointerDereference())));
          // Keeps this wrapper reachable until the native call has returned, so it cannot be
          // collected mid-call.
          GC.KeepAlive(this);
          return;
        } catch (Exception e) {
          throw e;
        }
      }
    }
  }
}
