/*
 * Reports whether the native role is a constant role by returning the bool from Module1.bseo,
 * called with the 64-bit value read from the start of the wrapped handle's native block.
 */
namespace LanviNia
{
    using System;
    using System.Runtime.ExceptionServices;
    using System.Runtime.InteropServices;

    public class RoleWrapper : GTLModelWrapper, IRole
    {
        [HandleProcessCorruptedStateExceptions]
        [return: MarshalAs(UnmanagedType.U1)]
        public virtual unsafe bool isConstantRole()
        {
            byte num;
            try
            {
                bool flag = Module1.bseo(*((long*) this.getWrappedClass().op_PointerDereference()));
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
