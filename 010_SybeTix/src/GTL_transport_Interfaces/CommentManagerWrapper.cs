/*
 * Reports which comment levels the native comment manager supports. supportsObjectLevelComments
 * asks Module1.bsqz and supportsReportLevelComments asks Module1.bsqy. Each is given the 64-bit
 * value read from the start of the wrapped handle's native block.
 */
namespace GTL_transport_Interfaces
{
    using System;
    using System.Runtime.ExceptionServices;
    using System.Runtime.InteropServices;

    public class CommentManagerWrapper : SubserviceManagerWrapper, ICommentManager
    {
        [HandleProcessCorruptedStateExceptions]
        [return: MarshalAs(UnmanagedType.U1)]
        public virtual unsafe bool supportsObjectLevelComments()
        {
            byte num;
            try
            {
                bool flag = Module1.bsqz(*((long*) this.getWrappedClass().op_PointerDereference()));
                // Converting to a byte and back returns the same value Module1.bsqz produced; any
                // exception from the call is rethrown from the catch block.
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
        public virtual unsafe bool supportsReportLevelComments()
        {
            byte num;
            try
            {
                // Same pattern as the object-level query, with Module1.bsqy as the entry point.
                bool flag = Module1.bsqy(*((long*) this.getWrappedClass().op_PointerDereference()));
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
