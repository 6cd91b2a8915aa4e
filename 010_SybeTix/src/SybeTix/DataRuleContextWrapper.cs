/*
 * Reads and sets flags on a native data-rule context. Each call passes the first 64-bit word of
 * the wrapped native data to Module1, and booleans cross the boundary as single bytes because of
 * the U1 marshalling.
 */
using System;
using System.Runtime.InteropServices;

namespace SybeTix {

  public class
  DataRuleContextWrapper : ExpressionDataContextWrapper, IDataRuleContext
    {
// Interface methods

    [System.Runtime.ExceptionServices.HandleProcessCorruptedStateExceptions]
    [return: MarshalAs(UnmanagedType.U1)]
    public virtual
    unsafe 
    bool
    isGrandTotalScope()
      {
      try {
        return Module1.DataRuleContextIsGrandTotalScope(*(long*)getWrappedClass().op_PointerDereference());
        }
      catch(Exception e) {
        throw e;
        }
      }

    [System.Runtime.ExceptionServices.HandleProcessCorruptedStateExceptions]
    public virtual
    unsafe 
    void
    setIsGrandTotalScope([MarshalAs(UnmanagedType.U1)] bool  isGrandTotalScope)
      {
      try {
        Module1.DataRuleContextSetIsGrandTotalScope(*(long*)getWrappedClass().op_PointerDereference(),isGrandTotalScope);
        }
      catch(Exception e) {
        throw e;
        }
      // Keeps this wrapper reachable until the native setter has returned, so its finalization
      // cannot start during the call.
      GC.KeepAlive(this);
      }

    [System.Runtime.ExceptionServices.HandleProcessCorruptedStateExceptions]
    public virtual
    unsafe 
    void
    setIsDebugLoggingEnabled([MarshalAs(UnmanagedType.U1)] bool  isDebugLoggingEnabled)
      {
      try {
        // Only a setter is offered for the debug-logging flag; this class has no matching getter.
        Module1.DataRuleContextSetIsDebugLoggingEnabled(*(long*)getWrappedClass().op_PointerDereference(),isDebugLoggingEnabled);
        }
      catch(Exception e) {
        throw e;
        }
      GC.KeepAlive(this);
      }
        };
  }
