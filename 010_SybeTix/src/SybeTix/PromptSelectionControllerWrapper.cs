/*
 * Adds mode access to DataSetSelectionControllerWrapper. Both methods read the long at the start
 * of the block behind getWrappedClass() and pass it to a Module1 function: bqnr to read the mode,
 * bqnq to write it.
 */
using System;

namespace SybeTix
{
    public unsafe class PromptSelectionControllerWrapper : DataSetSelectionControllerWrapper, IPromptSelectionController
    {
        [System.Runtime.ExceptionServices.HandleProcessCorruptedStateExceptions]
        public virtual PromptSelectionMode getMode()
        {
            PromptSelectionMode __gtlReturnValue;
            try
            {
                var __gtlSystemReturnValue = Module1.bqnr(*(long*)(getWrappedClass().op_PointerDereference()));
                System.GC.KeepAlive(this);
                // The native value is cast to PromptSelectionMode without checking that it is a
                // defined member.
                __gtlReturnValue = (PromptSelectionMode)(__gtlSystemReturnValue);
            }
            catch (Exception ex)
            {
                throw (ex);
            }
            return __gtlReturnValue;
        }

        [System.Runtime.ExceptionServices.HandleProcessCorruptedStateExceptions]
        public virtual void setMode(PromptSelectionMode mode)
        {
            try
            {
                // mode goes to bqnq unchanged; no validation happens on the managed side.
                Module1.bqnq(*(long*)(getWrappedClass().op_PointerDereference()), mode);
            }
            catch (Exception ex)
            {
                throw (ex);
            }

            System.GC.KeepAlive(this);
        }
    }
}
