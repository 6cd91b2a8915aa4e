/*
 * Forwards two crosstab model operations to Module1: mapping an index to a displayed column index,
 * and printing the model. Both pass the 64-bit word at the start of the wrapped native object.
 */
using System;
using System.Runtime.ExceptionServices;
namespace SybeTix
{
    public partial class CrosstabModelBuilderWrapper : BaseUIModelWrapper, ICrosstabModelBuilder
    {
        [HandleProcessCorruptedStateExceptions]
        public virtual unsafe int getDisplayedColumnIndex(int index)
        {
            // The index is passed through unchecked; range handling is left to
            // GetDisplayedColumnIndex.
            try
            { int columnIndex = global::Module1.GetDisplayedColumnIndex(*(long*)getWrappedClass().op_PointerDereference(), index);
                int result = columnIndex; return result; } // End of try
            catch (Exception e)
            { throw e; }
        }

        [HandleProcessCorruptedStateExceptions]
        public virtual unsafe void print()
        {
            try
            { global::Module1.PrintCrosstabModel(*(long*)getWrappedClass().op_PointerDereference()); } // End of try
            catch (Exception e)
            { throw e; }
            finally { GC.KeepAlive(this); }
        }
    }
}
