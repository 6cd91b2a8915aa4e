/*
 * Copies a crosstab row or column, chosen by isRow and identified by pickId, to the clipboard
 * through Module1.CopyRowColumnToClipboard, and keeps the wrapper alive until the call returns.
 */
using System;
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;
using DRABEVO;
namespace SybeTix
{
    public partial class CrosstabRendererWrapper : SybeTix.ScrollViewWrapper, ICrosstabRenderer
    {
        [HandleProcessCorruptedStateExceptions]
        public virtual unsafe void copyRowColumn2Clipboard(int pickId, [MarshalAs(UnmanagedType.U1)] bool isRow)
        {
            try
            { global::Module1.CopyRowColumnToClipboard(*(long*)getWrappedClass().op_PointerDereference(), pickId, isRow); } // End of try
            catch (Exception e)
            { throw e; }
            finally { GC.KeepAlive(this); }
        }
    }
}
