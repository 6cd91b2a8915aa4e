/*
 * Gets and sets two flags on native pick-result details: whether the entry is a hyperlink and
 * whether it is truncated. Each getter and setter calls its own Module1 function with the 64-bit
 * value read from the start of the wrapped handle's native block. Setters pass the bool marked for
 * one-byte marshaling.
 */
namespace LanviNia
{
    using SybeTix;
    using System;
    using System.Runtime.ExceptionServices;
    using System.Runtime.InteropServices;

    public class LabelValuePickResultDetailsWrapper : PickResultDetailsWrapper, ILabelValuePickResultDetails
    {
        [HandleProcessCorruptedStateExceptions]
        [return: MarshalAs(UnmanagedType.U1)]
        public virtual unsafe bool getIsHyperlink()
        {
            byte num;
            try
            {
                bool flag = Module1.brsd(*((long*) this.getWrappedClass().op_PointerDereference()));
                // Returns exactly the bool Module1.brsd produced; the byte conversion does not
                // change it.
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
        public virtual unsafe bool getIsTruncated()
        {
            byte num;
            try
            {
                // The truncation state comes from Module1.brsb in the same way.
                bool flag = Module1.brsb(*((long*) this.getWrappedClass().op_PointerDereference()));
                num = flag ? ((byte) 1) : ((byte) 0);
            }
            catch (Exception exception)
            {
                throw exception;
            }
            return (num != 0);
        }

        [HandleProcessCorruptedStateExceptions]
        public virtual unsafe void setIsHyperlink([MarshalAs(UnmanagedType.U1)] bool isHyperlink)
        {
            try
            {
                // Hyperlink writes go to Module1.brsc, while reads come from Module1.brsd, so a
                // change to one side should be checked against the other.
                Module1.brsc(*((long*) this.getWrappedClass().op_PointerDereference()), isHyperlink);
            }
            catch (Exception exception)
            {
                throw exception;
            }
            GC.KeepAlive(this);
        }

        [HandleProcessCorruptedStateExceptions]
        public virtual unsafe void setIsTruncated([MarshalAs(UnmanagedType.U1)] bool isTruncated)
        {
            try
            {
                // Truncation writes go to Module1.brsa, while reads come from Module1.brsb.
                Module1.brsa(*((long*) this.getWrappedClass().op_PointerDereference()), isTruncated);
            }
            catch (Exception exception)
            {
                throw exception;
            }
            GC.KeepAlive(this);
        }
    }
}
