/*
 * Creates a native rule data item map in its public constructor and stores it in a
 * RuleDataItemMapHandle; cleanup passes it to DestroyRuleDataItemMap and nulls the field, making
 * later cleanup calls no-ops.
 */
namespace SybeTix {
  using System;
  using System.Runtime.ExceptionServices;
  public class RuleDataItemMapWrapper: IRuleDataItemMap {
    protected global::RuleDataItemMapHandle m_PortableObject = null;
    public global::RuleDataItemMapHandle getWrappedClass() {
      return (m_PortableObject);
    }
    public virtual void cleanup() {
      unsafe {
        global::RuleDataItemMapHandle wc = m_PortableObject;
        if (wc !=null) {
          global::Module1.DestroyRuleDataItemMap(wc.op_PointerDereference());
          m_PortableObject = null;
        }
        GC.KeepAlive(this);
      }
    }
    public unsafe RuleDataItemMapWrapper() {
      try {
        // Requests 16 bytes; a null result skips construction and leads to the failure check
        // below.
        NativeLayouts.NativeBlock1177* allocated = (NativeLayouts.NativeBlock1177*)global::Module1.@new(16UL);
        NativeLayouts.NativeBlock1177* constructed;
        bool constr_ok = false;
        try {
          constructed = allocated != null ? global::Module1.ConstructRuleDataItemMap(allocated) : null;
          constr_ok = true;
        } finally {
          // Releases the block with the same 16-byte size only if ConstructRuleDataItemMap threw
          // before constr_ok was set.
          if (!constr_ok) { global::Module1.delete(allocated, 16UL); }
        }
        if (constructed == null || *((long*)constructed) == 0L) {
          throw new DRABEVO.GtlWrappedConstructorFailedException();
        }
        m_PortableObject = new global::RuleDataItemMapHandle(constructed);
      } catch (Exception e) {
        throw e;
      }
      // Keeps the new wrapper reachable until construction has finished.
      GC.KeepAlive(this);
    }
  }
}
