/*
 * Exposes three read-only fill gradient colors. Each is read as a 32-bit value from native memory,
 * at an address that Module1.bcke returns for the wrapped object's value plus a fixed offset. The
 * three getters differ only in that offset.
 */
namespace LanviNia
{
    using System;
    using System.Runtime.ExceptionServices;

    public class ColorModelWrapper : AttributesModelWrapper, IColorModel
    {
        public virtual unsafe uint fillGradientEndColor
        {
            [HandleProcessCorruptedStateExceptions]
            get
            {
                uint num;
                try
                {
                    // Offset 0x230 (560) is added before the call to Module1.bcke. The int at the
                    // returned address is reinterpreted as uint, so -1 reads as 4294967295
                    // (0xFFFFFFFF).
                    num = (uint) (*((int*) Module1.bcke(*((long*) this.getWrappedClass().op_PointerDereference()) + 0x230L)));
                }
                catch (Exception exception)
                {
                    throw exception;
                }
                return num;
            }
        }

        public virtual unsafe uint fillGradientNeutralColor
        {
            [HandleProcessCorruptedStateExceptions]
            get
            {
                uint num;
                try
                {
                    // Same read as the end color, with offset 360 instead of 0x230.
                    num = (uint) (*((int*) Module1.bcke(*((long*) this.getWrappedClass().op_PointerDereference()) + 360L)));
                }
                catch (Exception exception)
                {
                    throw exception;
                }
                return num;
            }
        }

        public virtual unsafe uint fillGradientStartColor
        {
            [HandleProcessCorruptedStateExceptions]
            get
            {
                uint num;
                try
                {
                    // Same read again with offset 160, the smallest of the three.
                    num = (uint) (*((int*) Module1.bcke(*((long*) this.getWrappedClass().op_PointerDereference()) + 160L)));
                }
                catch (Exception exception)
                {
                    throw exception;
                }
                return num;
            }
        }
    }
}
