/*
 * Returns the constant count of a native compound constant expression by passing the first 64-bit
 * word of the wrapped object to Module1.GetNumberOfConstants.
 */
using System;
using System.Runtime.ExceptionServices;
namespace SybeTix
{
    public partial class CompoundConstantExpressionWrapper : ExpressionWrapper, ICompoundConstantExpression
    {
        [HandleProcessCorruptedStateExceptions]
        public virtual unsafe int getNumberOfConstants()
        {
            try
            { int result = global::Module1.GetNumberOfConstants(*(long*)getWrappedClass().op_PointerDereference()); return result;  } // End of try
            catch (Exception e)
            { throw e; }
        }
    }
}
