/*
 * Exposes read-only facts about a native function expression: its type, return type, signature
 * shape, parameter limits and current expression count. Each method fetches the handle from the
 * inherited getWrappedClass(), reads the first 64-bit word behind its pointer, passes that word to
 * the matching Module1 function and converts the native result to the SybeTix type.
 */
namespace SybeTix {
  using System;
  using System.Runtime.InteropServices;
  using System.Runtime.ExceptionServices;
  public class FunctionExpressionWrapper: ExpressionWrapper, IFunctionExpression {
    /// <summary>
    /// The attribute lets this method's catch block see process-corrupted-state exceptions on .NET
    /// Framework; the block rethrows whatever it catches.
    /// </summary>
    [global::System.Runtime.ExceptionServices.HandleProcessCorruptedStateExceptions]
    public virtual FunctionExpressionType getFunctionType() {
      unsafe {
        commons.FunctionExpressionType.type __ret;
        FunctionExpressionType __ret1;
        try {
          // The commons value reaches the caller through explicit casts to
          // SybeTix.FunctionExpressionType; ___ret_ and __ret hold the same value along the way.
          commons.FunctionExpressionType.type __ret_=Module1.GetFunctionType((*((long*)(getWrappedClass().op_PointerDereference()))));
          FunctionExpressionType ___ret_ = (SybeTix.FunctionExpressionType)__ret_;
          __ret = __ret_;
          __ret1 = (SybeTix.FunctionExpressionType)__ret;
          return __ret1;
        } catch (Exception e) {
          throw e;
        }
      }
    }
    [global::System.Runtime.ExceptionServices.HandleProcessCorruptedStateExceptions]
    public virtual DataTypeExt getReturnType() {
      unsafe {
        commons.DataTypeExt.DataTypeExtValue __ret;
        DataTypeExt __ret1;
        try {
          // Uses GetFunctionReturnType and converts its commons DataTypeExtValue to
          // SybeTix.DataTypeExt by explicit cast.
          commons.DataTypeExt.DataTypeExtValue __ret_=Module1.GetFunctionReturnType((*((long*)(getWrappedClass().op_PointerDereference()))));
          DataTypeExt ___ret_ = (SybeTix.DataTypeExt)__ret_;
          __ret = __ret_;
          __ret1 = (SybeTix.DataTypeExt)__ret;
          return __ret1;
        } catch (Exception e) {
          throw e;
        }
      }
    }
    [global::System.Runtime.ExceptionServices.HandleProcessCorruptedStateExceptions]
    [return: MarshalAs(UnmanagedType.U1)]
    public virtual bool hasFixedSignature() {
      unsafe {
        byte __ret;
        try {
          // The bool goes through a byte and back: true becomes 1 and returns true, false becomes
          // 0 and returns false; MarshalAs U1 makes the return a single byte when marshaled.
          bool __ret_=Module1.HasFixedSignature((*((long*)(getWrappedClass().op_PointerDereference()))));
          __ret = (byte)(__ret_ ? 1 : 0);
          return __ret != 0;
        } catch (Exception e) {
          throw e;
        }
      }
    }
    [global::System.Runtime.ExceptionServices.HandleProcessCorruptedStateExceptions]
    [return: MarshalAs(UnmanagedType.U1)]
    public virtual bool isUnary() {
      unsafe {
        byte __ret;
        try {
          // Same byte round-trip as hasFixedSignature, using IsUnaryFunction.
          bool __ret_=Module1.IsUnaryFunction((*((long*)(getWrappedClass().op_PointerDereference()))));
          __ret = (byte)(__ret_ ? 1 : 0);
          return __ret != 0;
        } catch (Exception e) {
          throw e;
        }
      }
    }
    [global::System.Runtime.ExceptionServices.HandleProcessCorruptedStateExceptions]
    public virtual int getMinParameterCount() {
      unsafe {
        int __ret;
        try {
          
          __ret = Module1.GetMinParameterCount((*((long*)(getWrappedClass().op_PointerDereference()))));
          return __ret;
        } catch (Exception e) {
          throw e;
        }
      }
    }
    [global::System.Runtime.ExceptionServices.HandleProcessCorruptedStateExceptions]
    public virtual int getMaxParameterCount() {
      unsafe {
        int __ret;
        try {
          
          __ret = Module1.GetMaxParameterCount((*((long*)(getWrappedClass().op_PointerDereference()))));
          return __ret;
        } catch (Exception e) {
          throw e;
        }
      }
    }
    [global::System.Runtime.ExceptionServices.HandleProcessCorruptedStateExceptions]
    public virtual DataTypeExt getDataTypeForParameterIndex(int index) {
      unsafe {
        commons.DataTypeExt.DataTypeExtValue __ret;
        DataTypeExt __ret1;
        try {
          // The index is forwarded unchanged, with no check against getMinParameterCount or
          // getMaxParameterCount, so the native function alone determines what an out-of-range
          // index yields.
          commons.DataTypeExt.DataTypeExtValue __ret_=Module1.GetDataTypeForParameterIndex((*((long*)(getWrappedClass().op_PointerDereference()))), index);
          DataTypeExt ___ret_ = (SybeTix.DataTypeExt)__ret_;
          __ret = __ret_;
          __ret1 = (SybeTix.DataTypeExt)__ret;
          return __ret1;
        } catch (Exception e) {
          throw e;
        }
      }
    }
    [global::System.Runtime.ExceptionServices.HandleProcessCorruptedStateExceptions]
    public virtual int getCurrentExpressionCount() {
      unsafe {
        int __ret;
        try {
          
          // Read fresh from the native object on each call; nothing is cached here.
          __ret = Module1.GetCurrentExpressionCount((*((long*)(getWrappedClass().op_PointerDereference()))));
          return __ret;
        } catch (Exception e) {
          throw e;
        }
      }
    }
  }
}
