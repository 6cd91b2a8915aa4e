/*
 * Reads and writes the compound boolean operator of a native expression. Both methods pass the
 * 64-bit word at the start of the wrapped native object to Module1, and the getter converts the
 * native operator kind to SybeTix.CompoundBooleanOperator.
 */
using System;
using System.Runtime.ExceptionServices;
using DRABEVO;
namespace SybeTix
{
    public partial class CompoundBooleanExpressionWrapper : ExpressionWrapper, ICompoundBooleanExpression
    {
        [HandleProcessCorruptedStateExceptions]
        public virtual unsafe CompoundBooleanOperator getOperator()
        {
            try
            {
                global::commons.CompoundBooleanOperator.CompoundBooleanOperatorKind kind = global::Module1.GetCompoundBooleanOperator(*(long*)getWrappedClass().op_PointerDereference());
                // This is an enum-to-enum cast by underlying number, so the two enums must keep
                // matching values for each operator.
                CompoundBooleanOperator result = (SybeTix.CompoundBooleanOperator)kind; return result;
            } // End of try
            catch (Exception e)
            { throw e; }
        }

        [HandleProcessCorruptedStateExceptions]
        public virtual unsafe void setOperator(CompoundBooleanOperator oper)
        {
            try
            { global::Module1.SetCompoundBooleanOperator(*(long*)getWrappedClass().op_PointerDereference(), oper); } // End of try
            catch (Exception e)
            { throw e; }
            finally { GC.KeepAlive(this); }
        }
    }
}
