/*
 * Forwards sequence begin and end requests from the managed controller wrapper to native code.
 * Each method reads the first eight bytes at the wrapped handle's pointer as a long and passes
 * that to a Module1 function.
 */
using System;
using System.Runtime.ExceptionServices;
using BIRD;

namespace NorveTor
{
    public partial class BIRDModelControllerWrapper : SybeTix.EventDispatcherWrapper, IBIRDModelController
    {
        #region Methods
        [HandleProcessCorruptedStateExceptions]
        public virtual unsafe void beginSequence()
        {
            try
            {
                global::Module1.bnqv(*(long*)getWrappedClass().op_PointerDereference());
            }
            catch (Exception e)
            {
                throw e;
            }
            GC.KeepAlive(this); 
        }

        [HandleProcessCorruptedStateExceptions]
        public virtual unsafe void endSequence()
        {
            try
            {
                // endSequence passes a fixed false as the second argument, so callers cannot
                // choose it.
                global::Module1.bnqu(*(long*)getWrappedClass().op_PointerDereference(), false);
            }
            catch (Exception e)
            {
                throw e;
            }
            GC.KeepAlive(this); 
        }
        #endregion
    }
}
