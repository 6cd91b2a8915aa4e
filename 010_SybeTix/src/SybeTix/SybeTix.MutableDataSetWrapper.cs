/*
 * Reads column and row counts from a native mutable data set and deletes rows from it. Each call
 * passes the first 64-bit word of the wrapped native object to Module1.
 */
using System;
using System.Runtime.ExceptionServices;
namespace SybeTix
{
    public partial class MutableDataSetWrapper : EventDispatcherWrapper, IMutableDataSet
    {
        [HandleProcessCorruptedStateExceptions]
        public virtual unsafe int getNumberOfColumns()
        {
            try
            { int result = global::Module1.GetDataSetColumnCount(*(long*)getWrappedClass().op_PointerDereference()); return result;  } // End of try
            catch (Exception e)
            { throw e; }
        }

        [HandleProcessCorruptedStateExceptions]
        public virtual unsafe int getNumberOfRows()
        {
            try
            { int result = global::Module1.GetDataSetRowCount(*(long*)getWrappedClass().op_PointerDereference()); return result;  } // End of try
            catch (Exception e)
            { throw e; }
        }

        /// <summary>
        /// rowIndex is not checked against getNumberOfRows here; range handling is left to
        /// DeleteDataSetRow.
        /// </summary>
        [HandleProcessCorruptedStateExceptions]
        public virtual unsafe void deleteRow(int rowIndex)
        {
            // The finally keeps the wrapper reachable until the native delete returns.
            try
            { global::Module1.DeleteDataSetRow(*(long*)getWrappedClass().op_PointerDereference(), rowIndex); } // End of try
            catch (Exception e)
            { throw e; }
            finally { GC.KeepAlive(this); }
        } // End of deleteRow()
    }
}
