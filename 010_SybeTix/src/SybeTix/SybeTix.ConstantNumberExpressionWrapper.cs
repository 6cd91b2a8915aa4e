/*
 * Gets and sets the double held by a native constant number expression through
 * Module1.GetConstantNumber and Module1.SetConstantNumber. Each call reads the 64-bit word at the
 * start of the wrapped native object and hands it to Module1.
 */
using System;
using System.Runtime.ExceptionServices;
using DRABEVO;
namespace SybeTix
{
    public partial class ConstantNumberExpressionWrapper : ExpressionWrapper, IConstantNumberExpression
    {
        [HandleProcessCorruptedStateExceptions]
        public virtual unsafe double getNumber()
        {
            try
            { double number = global::Module1.GetConstantNumber(*(long*)getWrappedClass().op_PointerDereference()); double result = number; return result; } // End of try
            catch (Exception e)
            { throw e; }
        }

        [HandleProcessCorruptedStateExceptions]
        public virtual unsafe void setNumber(double number)
        {
            // The setter's finally keeps this wrapper alive until the native call returns.
            try
            { global::Module1.SetConstantNumber(*(long*)getWrappedClass().op_PointerDereference(), number); } // End of try
            catch (Exception e)
            { throw e; }
            finally { GC.KeepAlive(this); }
        }
    }
}
