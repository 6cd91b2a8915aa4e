/*
 * Exposes whether undo and redo are available for an undo/redo state change event. canUndo calls
 * Module1.bqyl and canRedo calls Module1.bqyk, each with the 64-bit value read from the start of
 * the wrapped handle's native block.
 */
namespace SybeTix
{
    using System;
    using System.Runtime.ExceptionServices;
    using System.Runtime.InteropServices;

    public class UndoRedoStateChangedEventWrapper : PortableEventWrapper, IUndoRedoStateChangedEvent
    {
        [HandleProcessCorruptedStateExceptions]
        [return: MarshalAs(UnmanagedType.U1)]
        public virtual unsafe bool canUndo()
        {
            byte num;
            try
            {
                // The byte round-trip returns exactly the native bool; nothing is cached, so each
                // call reaches the native event again.
                bool flag = Module1.bqyl(*((long*) this.getWrappedClass().op_PointerDereference()));
                num = flag ? ((byte) 1) : ((byte) 0);
            }
            catch (Exception exception)
            {
                throw exception;
            }
            return (num != 0);
        }

        [HandleProcessCorruptedStateExceptions]
        [return: MarshalAs(UnmanagedType.U1)]
        public virtual unsafe bool canRedo()
        {
            byte num;
            try
            {
                // Redo availability is read through its own native call, Module1.bqyk,
                // independently of canUndo.
                bool flag = Module1.bqyk(*((long*) this.getWrappedClass().op_PointerDereference()));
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
