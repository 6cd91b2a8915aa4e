/*
 * Queries a native level for its data type and for whether it is date-time and drillable. Each
 * method reads the first 64-bit word of the wrapped native object and passes it to a Module1
 * getter; the data type is then converted to SybeTix.DataType.
 */
using System;
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;
using DRABEVO;
namespace SybeTix
{
    public partial class LevelWrapper : EventDispatcherWrapper, ILevel
    {
        [HandleProcessCorruptedStateExceptions]
        public virtual unsafe DataType getDataType()
        {
            try
            { global::commons.DataType.DataTypeKind kind = global::Module1.GetLevelDataType(*(long*)getWrappedClass().op_PointerDereference());
                // This is a numeric enum cast, so commons.DataType.DataTypeKind values map to
                // SybeTix.DataType by underlying value, not by name.
                DataType result = (SybeTix.DataType)kind; return result; } // End of try
            catch (Exception e)
            { throw e; }
        }

        [HandleProcessCorruptedStateExceptions]
        [return: MarshalAs(UnmanagedType.U1)]
        public virtual unsafe bool isDateTime()
        {
            try
            { bool result = global::Module1.GetLevelIsDateTime(*(long*)getWrappedClass().op_PointerDereference());
                return result; } // End of try
            catch (Exception e)
            { throw e; }
        }

        /// <summary>
        /// As with isDateTime, the result comes straight from the native getter with no
        /// managed-side change.
        /// </summary>
        [HandleProcessCorruptedStateExceptions]
        [return: MarshalAs(UnmanagedType.U1)]
        public virtual unsafe bool isDrillable()
        {
            try
            { bool result = global::Module1.GetLevelIsDrillable(*(long*)getWrappedClass().op_PointerDereference());
                return result; } // End of try
            catch (Exception e)
            { throw e; }
        }
    }
}
