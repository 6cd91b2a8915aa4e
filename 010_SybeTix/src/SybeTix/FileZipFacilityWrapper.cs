/*
 * Builds a native file zip facility in its constructor and keeps it in an UnmanagedPointerOwner;
 * cleanup hands that pointer to DestroyFileZipFacility and clears the field, so later cleanup
 * calls do nothing.
 */
namespace SybeTix {
  using System;
  using System.Runtime.ExceptionServices;
  public class FileZipFacilityWrapper: IFileZipFacility {
    protected global::UnmanagedPointerOwner m_PortableObject = null;
    public global::UnmanagedPointerOwner getWrappedClass() {
      return (m_PortableObject);
    }
    public virtual void cleanup() {
      unsafe {
        global::UnmanagedPointerOwner wc = m_PortableObject;
        if (wc !=null) {
          global::Module1.DestroyFileZipFacility(wc.op_PointerDereference());
          m_PortableObject = null;
        }
        GC.KeepAlive(this);
      }
    }
    public unsafe FileZipFacilityWrapper() {
      try {
        // Allocates 16 bytes; if Module1.@new returns null, constructed becomes null and the check
        // below throws.
        NativeLayouts.FileZipFacility* allocated = (NativeLayouts.FileZipFacility*)global::Module1.@new(16UL);
        NativeLayouts.FileZipFacility* constructed;
        bool constr_ok = false;
        try {
          constructed = allocated != null ? global::Module1.ConstructFileZipFacility(allocated) : null;
          constr_ok = true;
        } finally {
          // Frees the 16-byte block only when ConstructFileZipFacility threw, since constr_ok is
          // still false then.
          if (!constr_ok) { global::Module1.delete(allocated, 16UL); }
        }
        // A zero first 64-bit word also counts as failure: a constructed object whose leading word
        // is 0 raises GtlWrappedConstructorFailedException.
        if (constructed == null || *((long*)constructed) == 0L) {
          throw new DRABEVO.GtlWrappedConstructorFailedException();
        }
        m_PortableObject = new global::UnmanagedPointerOwner(constructed);
      } catch (Exception e) {
        throw e;
      }
      GC.KeepAlive(this);
    }
  }
}
