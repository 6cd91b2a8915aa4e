/*
 * Reads the canonical width from a native format presentation variation kept in a
 * FormatPresentationVariationHandle that subclasses assign. cleanup destroys it through
 * DestroyFormatPresentationVariation and clears the field.
 */
namespace SybeTix {
  using System;
  using System.Runtime.ExceptionServices;
  public class FormatPresentationVariationWrapper: IFormatPresentationVariation {
    protected global::FormatPresentationVariationHandle m_PortableObject = null;
    public global::FormatPresentationVariationHandle getWrappedClass() {
      return (m_PortableObject);
    }
    public virtual void cleanup() {
      unsafe {
        global::FormatPresentationVariationHandle wc = m_PortableObject;
        if (wc !=null) {
          global::Module1.DestroyFormatPresentationVariation(wc.op_PointerDereference());
          m_PortableObject = null;
        }
        GC.KeepAlive(this);
      }
    }
    protected FormatPresentationVariationWrapper() {
    }
    [global::System.Runtime.ExceptionServices.HandleProcessCorruptedStateExceptions]
    public virtual int getCanonicalWidth() {
      unsafe {
        int __ret;
        try {
          
          // Dereferences the handle's pointer as a long and sends that word to GetCanonicalWidth;
          // calling after cleanup fails with NullReferenceException on the null handle.
          __ret = Module1.GetCanonicalWidth((*((long*)((this).m_PortableObject).op_PointerDereference())));
          return __ret;
        } catch (Exception e) {
          throw e;
        }
      }
    }
  }
}
