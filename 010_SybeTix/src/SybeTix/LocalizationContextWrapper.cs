/*
 * Forwards freeze and unfreeze requests, each carrying a double key, to a native localization
 * context reached through getWrappedClass(), inherited from EventDispatcherWrapper.
 */
namespace SybeTix {
  using System;
  using System.Runtime.InteropServices;
  using System.Runtime.ExceptionServices;
  public class LocalizationContextWrapper: EventDispatcherWrapper, ILocalizationContext {
    [global::System.Runtime.ExceptionServices.HandleProcessCorruptedStateExceptions]
    public virtual double freeze(double key) {
      unsafe {
        double __ret;
        try {
          // Returns whatever double FreezeLocalizationContext yields for the key, copied
          // unchanged.
          double __ret_=Module1.FreezeLocalizationContext((*((long*)(getWrappedClass().op_PointerDereference()))), key);
          __ret = __ret_;
          return __ret;
        } catch (Exception e) {
          throw e;
        }
      }
    }
    [global::System.Runtime.ExceptionServices.HandleProcessCorruptedStateExceptions]
    [return: MarshalAs(UnmanagedType.U1)]
    public virtual bool unfreeze(double key) {
      unsafe {
        byte __ret;
        try {
          // Converts the native bool through a byte, 1 for true and 0 for false, and returns true
          // only for 1.
          bool __ret_=Module1.UnfreezeLocalizationContext((*((long*)(getWrappedClass().op_PointerDereference()))), key);
          __ret = (byte)(__ret_ ? 1 : 0);
          return __ret != 0;
        } catch (Exception e) {
          throw e;
        }
      }
    }
  }
}
