/*
 * Exposes a native ExpressionUtil through an ExpressionUtilHandle that subclasses fill in, since
 * the constructor is protected and leaves the handle null. cleanup destroys the native object once
 * and clears the field, so repeated calls do nothing.
 */
namespace SybeTix {
  using System;
  using System.Runtime.ExceptionServices;
  public class ExpressionUtilWrapper: IExpressionUtil {
    protected global::ExpressionUtilHandle m_PortableObject = null;
    public global::ExpressionUtilHandle getWrappedClass() {
      return (m_PortableObject);
    }
    public virtual void cleanup() {
      unsafe {
        global::ExpressionUtilHandle wc = m_PortableObject;
        if (wc !=null) {
          global::Module1.DestroyExpressionUtil(wc.op_PointerDereference());
          m_PortableObject = null;
        }
        GC.KeepAlive(this);
      }
    }
    protected ExpressionUtilWrapper() {
    }
  }
}
