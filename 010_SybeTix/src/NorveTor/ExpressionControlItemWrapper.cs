/*
 * Wraps a native expression control item. Removing one list value by index, clearing all values
 * and reading the read-only flag each go through a Module1 call on the long read from the wrapped
 * handle's pointer.
 */
using System;
using System.Runtime.ExceptionServices;
using BIRD;

namespace NorveTor
{
    public partial class ExpressionControlItemWrapper : BIRDModelWrapper, IExpressionControlItem
    {
        #region Methods
        [HandleProcessCorruptedStateExceptions]
        public virtual unsafe void removeValueFromList(int index)
        {
            try
            {
                // The index is passed on as given, and this method applies no range rule of its
                // own.
                global::Module1.boai(*(long*)getWrappedClass().op_PointerDereference(), index);
            }
            catch (Exception e)
            {
                throw e;
            }
            // KeepAlive keeps this wrapper reachable until the native call has returned.
            GC.KeepAlive(this); 
        }

        [HandleProcessCorruptedStateExceptions]
        public virtual unsafe void removeAllValues()
        {
            try
            {
                global::Module1.boah(*(long*)getWrappedClass().op_PointerDereference());
            }
            catch (Exception e)
            {
                throw e;
            }
            GC.KeepAlive(this); 
        }

        [HandleProcessCorruptedStateExceptions]
        public virtual unsafe bool readOnly()
        {
            byte __result_;
            try
            {
                bool __result = global::Module1.boag(*(long*)getWrappedClass().op_PointerDereference());
                // The bool is stored as a byte and turned back by != 0, so true gives 1 and then
                // true again.
                __result_ = __result ? (byte)1 : (byte) 0;
            }
            catch (Exception e)
            {
                throw e;
            }
            return __result_ != 0;
        }
        #endregion
    }
}
