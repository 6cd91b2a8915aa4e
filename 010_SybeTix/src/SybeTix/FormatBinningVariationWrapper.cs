/*
 * Reads a binning code from a native format binning variation held in a
 * FormatBinningVariationHandle set by subclasses. cleanup destroys the native object once and
 * nulls the handle.
 */
namespace SybeTix {
  using System;
  using System.Runtime.ExceptionServices;
  public class FormatBinningVariationWrapper: IFormatBinningVariation {
    protected global::FormatBinningVariationHandle m_PortableObject = null;
    public global::FormatBinningVariationHandle getWrappedClass() {
      return (m_PortableObject);
    }
    public virtual void cleanup() {
      unsafe {
        global::FormatBinningVariationHandle wc = m_PortableObject;
        if (wc !=null) {
          global::Module1.DestroyFormatBinningVariation(wc.op_PointerDereference());
          m_PortableObject = null;
        }
        GC.KeepAlive(this);
      }
    }
    protected FormatBinningVariationWrapper() {
    }
    [global::System.Runtime.ExceptionServices.HandleProcessCorruptedStateExceptions]
    public virtual int getBinningCode() {
      unsafe {
        int __ret;
        try {
          
          // Passes the first 64-bit word stored at the handle's pointer, not the pointer itself;
          // after cleanup the handle is null and this line throws NullReferenceException.
          __ret = Module1.GetBinningCode((*((long*)((this).m_PortableObject).op_PointerDereference())));
          return __ret;
        } catch (Exception e) {
          throw e;
        }
      }
    }
  }
}
