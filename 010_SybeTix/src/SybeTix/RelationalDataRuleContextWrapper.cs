/*
 * Adds column and row index access to DataRuleContextWrapper. Each method reads the long at the
 * start of the block behind getWrappedClass() and passes it, together with its int arguments, to
 * its own Module1 function. Indices are passed through with no range check, so negative values
 * reach native code as they are.
 */
using System;

namespace SybeTix
{
    public unsafe class RelationalDataRuleContextWrapper : DataRuleContextWrapper, IRelationalDataRuleContext
    {
        [System.Runtime.ExceptionServices.HandleProcessCorruptedStateExceptions]
        public virtual int getColumnIndex()
        {
            int __gtlReturnValue;
            try
            {
                // The int from bqof is returned as is.
                __gtlReturnValue = Module1.bqof(*(long*)(getWrappedClass().op_PointerDereference()));
            }
            catch (Exception ex)
            {
                throw (ex);
            }
            return __gtlReturnValue;
        }

        [System.Runtime.ExceptionServices.HandleProcessCorruptedStateExceptions]
        public virtual void setColumnIndex(int columnIndex)
        {
            try
            {
                // columnIndex goes to bqoi unchanged.
                Module1.bqoi(*(long*)(getWrappedClass().op_PointerDereference()), columnIndex);
            }
            catch (Exception ex)
            {
                throw (ex);
            }

            System.GC.KeepAlive(this);
        }

        [System.Runtime.ExceptionServices.HandleProcessCorruptedStateExceptions]
        public virtual void setRowIndex(int rowIndex)
        {
            try
            {
                // Only the row is passed here; the column is set by a separate native call.
                Module1.bqoh(*(long*)(getWrappedClass().op_PointerDereference()), rowIndex);
            }
            catch (Exception ex)
            {
                throw (ex);
            }

            System.GC.KeepAlive(this);
        }

        [System.Runtime.ExceptionServices.HandleProcessCorruptedStateExceptions]
        public virtual void setRowAndColumnIndices(int row, int col)
        {
            try
            {
                // Sets both indices in one native call, with the arguments in row, col order; for
                // example, (3, 5) reaches bqoj as row 3, column 5.
                Module1.bqoj(*(long*)(getWrappedClass().op_PointerDereference()), row, col);
            }
            catch (Exception ex)
            {
                throw (ex);
            }

            System.GC.KeepAlive(this);
        }
    }
}
