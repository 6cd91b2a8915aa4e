/*
 * Fronts a native file system manager held in an UnmanagedPointerHandle that only subclasses can
 * set, as the constructor is protected. cleanup passes the stored pointer to
 * DestroyFileSystemManager, then nulls the field so a second call skips destruction.
 */
namespace SybeTix {
  using System;
  using System.Runtime.ExceptionServices;
  public class FileSystemManagerWrapper: IFileSystemManager {
    protected global::UnmanagedPointerHandle m_PortableObject = null;
    public global::UnmanagedPointerHandle getWrappedClass() {
      return (m_PortableObject);
    }
    public virtual void cleanup() {
      unsafe {
        global::UnmanagedPointerHandle wc = m_PortableObject;
        if (wc !=null) {
          global::Module1.DestroyFileSystemManager(wc.op_PointerDereference());
          m_PortableObject = null;
        }
        GC.KeepAlive(this);
      }
    }
    protected FileSystemManagerWrapper() {
    }
  }
}
