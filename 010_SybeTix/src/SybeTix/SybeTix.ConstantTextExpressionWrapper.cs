/*
 * Exposes three independent flags of a native constant text expression: format name, informat name
 * and cross reference. Each getter and setter reads the first 64-bit word of the wrapped native
 * object and passes it to the matching Module1 call; nothing is cached on the managed side, so
 * every read goes to native code. Setters end with GC.KeepAlive(this), which keeps the wrapper
 * reachable while the native call runs.
 */
using System;
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;
using DRABEVO;
namespace SybeTix
{
    public partial class ConstantTextExpressionWrapper : ExpressionWrapper, IConstantTextExpression
    {
        /// <summary>
        /// MarshalAs U1 declares the returned bool as a one-byte value.
        /// </summary>
        [HandleProcessCorruptedStateExceptions]
        [return: MarshalAs(UnmanagedType.U1)]
        public virtual unsafe bool isFormatName()
        {
            try
            { bool flag = global::Module1.GetIsFormatName(*(long*)getWrappedClass().op_PointerDereference()); bool result = flag; return result; } // End of try
            catch (Exception e)
            { throw e; }
        }

        /// <summary>
        /// Setting one flag passes no value for the other two flags.
        /// </summary>
        [HandleProcessCorruptedStateExceptions]
        public virtual unsafe void setIsFormatName([MarshalAs(UnmanagedType.U1)] bool isFormat)
        {
            try
            { global::Module1.SetIsFormatName(*(long*)getWrappedClass().op_PointerDereference(), isFormat); } // End of try
            catch (Exception e)
            { throw e; }
            finally { GC.KeepAlive(this); }
        }

        [HandleProcessCorruptedStateExceptions]
        [return: MarshalAs(UnmanagedType.U1)]
        public virtual unsafe bool isInformatName()
        {
            try
            { bool flag = global::Module1.GetIsInformatName(*(long*)getWrappedClass().op_PointerDereference()); bool result = flag; return result; } // End of try
            catch (Exception e)
            { throw e; }
        }

        [HandleProcessCorruptedStateExceptions]
        public virtual unsafe void setIsInformatName([MarshalAs(UnmanagedType.U1)] bool isInformat)
        {
            try
            { global::Module1.SetIsInformatName(*(long*)getWrappedClass().op_PointerDereference(), isInformat); } // End of try
            catch (Exception e)
            { throw e; }
            finally { GC.KeepAlive(this); }
        }

        /// <summary>
        /// The cross-reference flag follows the same pattern, and GetIsXref's result is returned
        /// unchanged.
        /// </summary>
        [HandleProcessCorruptedStateExceptions]
        [return: MarshalAs(UnmanagedType.U1)]
        public virtual unsafe bool isXref()
        {
            try
            { bool flag = global::Module1.GetIsXref(*(long*)getWrappedClass().op_PointerDereference()); bool result = flag; return result; } // End of try
            catch (Exception e)
            { throw e; }
        }

        /// <summary>
        /// The parameter has the same name as the method; inside the body, isXref refers to the
        /// bool argument.
        /// </summary>
        [HandleProcessCorruptedStateExceptions]
        public virtual unsafe void setIsXref([MarshalAs(UnmanagedType.U1)] bool isXref)
        {
            try
            { global::Module1.SetIsXref(*(long*)getWrappedClass().op_PointerDereference(), isXref); } // End of try
            catch (Exception e)
            { throw e; }
            finally { GC.KeepAlive(this); }
        }
    }
}
