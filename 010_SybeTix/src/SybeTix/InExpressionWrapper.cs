/*
 * Reads and writes a boolean flag on the wrapped native expression. Both methods take the first
 * 64-bit word of the record behind getWrappedClass() and pass it to Module1, bqda to read the flag
 * and bqcz to set it from invert.
 */
namespace SybeTix {
    using System;
    using System.Runtime.InteropServices;
    
    
    public partial class InExpressionWrapper : ExpressionWrapper, IInExpression {
        
        [System.Runtime.ExceptionServices.HandleProcessCorruptedStateExceptions()]
        [return: MarshalAs(UnmanagedType.U1)]
        public virtual unsafe bool hasInvertedMeaning() {
            byte executionResult;
            try {
                bool _return_value = Module1.bqda((*((long*)(getWrappedClass().op_PointerDereference()))));
                executionResult = ((byte)((_return_value ? 1 : 0)));
            }
            catch (System.Exception ex) {
                throw ex;
            }
            return (executionResult != 0);
        }
        
        [System.Runtime.ExceptionServices.HandleProcessCorruptedStateExceptions()]
        public virtual unsafe void setHasInvertedMeaning([MarshalAs(UnmanagedType.U1)] bool invert) {
            try {
                Module1.bqcz((*((long*)(getWrappedClass().op_PointerDereference()))), invert);
            }
            catch (System.Exception ex) {
                throw ex;
            }
            // Keeps the wrapper reachable until bqcz has returned.
            GC.KeepAlive(this);
        }
    }
}
