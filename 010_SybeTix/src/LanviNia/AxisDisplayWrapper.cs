/*
 * Answers whether any axis display applies by returning the bool from Module1.brcx, called with
 * the 64-bit value read from the start of the wrapped handle's native block.
 */
namespace LanviNia
{
    using System;
    using System.Runtime.ExceptionServices;
    using System.Runtime.InteropServices;

    public class AxisDisplayWrapper : GTLModelWrapper, IAxisDisplay
    {
        [HandleProcessCorruptedStateExceptions]
        [return: MarshalAs(UnmanagedType.U1)]
        public virtual unsafe bool any()
        {
            byte num;
            try
            {
                bool flag = Module1.brcx(*((long*) this.getWrappedClass().op_PointerDereference()));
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
