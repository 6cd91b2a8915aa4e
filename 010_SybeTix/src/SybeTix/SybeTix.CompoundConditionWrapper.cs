/*
 * Gets and sets whether a native compound condition is a disjunction, passing the first 64-bit
 * word of the wrapped object to Module1. Both methods marshal the bool as a single byte.
 */
using System;
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;
using DRABEVO;
namespace SybeTix
{
    public partial class CompoundConditionWrapper : RuleConditionWrapper, ICompoundCondition
    {
        [HandleProcessCorruptedStateExceptions]
        public virtual unsafe void setIsDisjunction([MarshalAs(UnmanagedType.U1)] bool isDisjunction)
        {
            // The finally's GC.KeepAlive keeps this wrapper reachable until the native setter
            // returns.
            try
            { global::Module1.SetConditionIsDisjunction(*(long*)getWrappedClass().op_PointerDereference(), isDisjunction); } // End of try
            catch (Exception e)
            { throw e; }
            finally { GC.KeepAlive(this); }
        }

        [HandleProcessCorruptedStateExceptions]
        [return: MarshalAs(UnmanagedType.U1)]
        public virtual unsafe bool isDisjunction()
        {
            try
            { bool result = global::Module1.GetConditionIsDisjunction(*(long*)getWrappedClass().op_PointerDereference());
                return result; } // End of try
            catch (Exception e)
            { throw e; }
        }
    }
}
