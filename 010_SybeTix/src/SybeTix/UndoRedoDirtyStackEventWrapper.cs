/*
 * Reports whether an undo/redo dirty-stack event is dirty, returning the bool from Module1.bqyj
 * called with the 64-bit value read from the start of the wrapped handle's native block.
 */
namespace SybeTix
{
    using System;
    using System.Runtime.ExceptionServices;
    using System.Runtime.InteropServices;

    public class UndoRedoDirtyStackEventWrapper : PortableEventWrapper, IUndoRedoDirtyStackEvent
    {
        [HandleProcessCorruptedStateExceptions]
        [return: MarshalAs(UnmanagedType.U1)]
        public virtual unsafe bool isDirty()
        {
            byte num;
            try
            {
                bool flag = Module1.bqyj(*((long*) this.getWrappedClass().op_PointerDereference()));
                num = flag ? ((byte) 1) : ((byte) 0);
            }
            catch (Exception exception)
            {
                throw exception;
            }
            return (num != 0);
        }
    }
}
