/*
 * Exposes a data-grid pick-result entry as getter/setter pairs for its selected flag, entry type,
 * column, row and drop indexes, pick id and spark-cell flag, on top of what PickResultEntryWrapper
 * provides. The wrapper holds none of these values. Each accessor dereferences
 * getWrappedClass().op_PointerDereference() as a long*, and the resulting 64-bit value goes to one
 * Module1 function per field and direction. CrosstabPickResultEntryWrapper derives from this class
 * and adds crosstab fields the same way.
 */
namespace SybeTix;

using System;
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;

public class DataGridPickResultEntryWrapper : PickResultEntryWrapper, IDataGridPickResultEntry
{
    [HandleProcessCorruptedStateExceptions]
    [return: MarshalAs(UnmanagedType.U1)]
    public virtual unsafe bool getSelected()
    {
        Byte proxy_result;
        try
        {
            bool native_result = Module1.bppg(*(long*)getWrappedClass().op_PointerDereference());
            // Going through a byte is what makes the final comparison work: true becomes 1 and
            // returns true, and false becomes 0 and returns false.
            proxy_result = native_result ? (Byte)1 : (Byte)0;
        }
        catch (Exception ex)
        {
            throw ex;
        }

        return proxy_result == 1;
    }

    [HandleProcessCorruptedStateExceptions]
    public virtual unsafe void setSelected([MarshalAs(UnmanagedType.U1)] bool selected)
    {
        try
        {
            Module1.bppf(*(long*)getWrappedClass().op_PointerDereference(), selected);
        }
        catch (Exception ex)
        {
            throw ex;
        }
        // KeepAlive after the native write keeps the wrapper from being reclaimed while bppf runs;
        // it is skipped if bppf throws.
        GC.KeepAlive(this);
    }

    [HandleProcessCorruptedStateExceptions]
    public virtual unsafe PickEntryType getType()
    {
        PickEntryType proxy_result;
        try
        {
            commons.PickEntryType.type native_result = Module1.bppe(*(long*)getWrappedClass().op_PointerDereference());
            // Here KeepAlive runs right after the native read and inside the try block, before the
            // result is converted.
            GC.KeepAlive(this);
            // Casting from commons.PickEntryType.type keeps the numeric value, so an integer with
            // no PickEntryType member is returned as an unnamed enum value rather than rejected.
            proxy_result = (PickEntryType)native_result;
        }
        catch (Exception ex)
        {
            throw ex;
        }

        return proxy_result;
    }

    [HandleProcessCorruptedStateExceptions]
    public virtual unsafe void setType(PickEntryType type)
    {
        try
        {
            // The managed PickEntryType is passed to bppd as is; no conversion back to the commons
            // enum happens on this side.
            Module1.bppd(*(long*)getWrappedClass().op_PointerDereference(), type);
        }
        catch (Exception ex)
        {
            throw ex;
        }
        GC.KeepAlive(this);
    }

    [HandleProcessCorruptedStateExceptions]
    public virtual unsafe int getColumnIndex()
    {
        int proxy_result;
        try
        {
            // The column index is returned exactly as bppc gives it, with no range check here.
            proxy_result = Module1.bppc(*(long*)getWrappedClass().op_PointerDereference());
        }
        catch (Exception ex)
        {
            throw ex;
        }

        return proxy_result;
    }

    [HandleProcessCorruptedStateExceptions]
    public virtual unsafe void setColumnIndex(int columnIndex)
    {
        try
        {
            Module1.bppb(*(long*)getWrappedClass().op_PointerDereference(), columnIndex);
        }
        catch (Exception ex)
        {
            throw ex;
        }
        GC.KeepAlive(this);
    }

    [HandleProcessCorruptedStateExceptions]
    public virtual unsafe int getRowIndex()
    {
        int proxy_result;
        try
        {
            proxy_result = Module1.bppa(*(long*)getWrappedClass().op_PointerDereference());
        }
        catch (Exception ex)
        {
            throw ex;
        }

        return proxy_result;
    }

    [HandleProcessCorruptedStateExceptions]
    public virtual unsafe void setRowIndex(int rowIndex)
    {
        try
        {
            // The row index goes to bpoz unchecked, so negative values also reach native code.
            Module1.bpoz(*(long*)getWrappedClass().op_PointerDereference(), rowIndex);
        }
        catch (Exception ex)
        {
            throw ex;
        }
        GC.KeepAlive(this);
    }

    [HandleProcessCorruptedStateExceptions]
    public virtual unsafe int getDropIndex()
    {
        int proxy_result;
        try
        {
            proxy_result = Module1.bpoy(*(long*)getWrappedClass().op_PointerDereference());
        }
        catch (Exception ex)
        {
            throw ex;
        }

        return proxy_result;
    }

    [HandleProcessCorruptedStateExceptions]
    public virtual unsafe void setDropIndex(int dropIndex)
    {
        try
        {
            // setDropIndex writes through bpox immediately, and a later getDropIndex reads the
            // value back through bpoy rather than from a cached copy.
            Module1.bpox(*(long*)getWrappedClass().op_PointerDereference(), dropIndex);
        }
        catch (Exception ex)
        {
            throw ex;
        }
        GC.KeepAlive(this);
    }

    [HandleProcessCorruptedStateExceptions]
    public virtual unsafe int getPickId()
    {
        int proxy_result;
        try
        {
            proxy_result = Module1.bpow(*(long*)getWrappedClass().op_PointerDereference());
        }
        catch (Exception ex)
        {
            throw ex;
        }

        return proxy_result;
    }

    [HandleProcessCorruptedStateExceptions]
    public virtual unsafe void setPickId(int pickId)
    {
        try
        {
            Module1.bpov(*(long*)getWrappedClass().op_PointerDereference(), pickId);
        }
        catch (Exception ex)
        {
            throw ex;
        }
        GC.KeepAlive(this);
    }

    [HandleProcessCorruptedStateExceptions]
    [return: MarshalAs(UnmanagedType.U1)]
    public virtual unsafe bool getSparkCell()
    {
        Byte proxy_result;
        try
        {
            bool native_result = Module1.bpou(*(long*)getWrappedClass().op_PointerDereference());
            proxy_result = native_result ? (Byte)1 : (Byte)0;
        }
        catch (Exception ex)
        {
            throw ex;
        }

        return proxy_result == 1;
    }

    [HandleProcessCorruptedStateExceptions]
    public virtual unsafe void setSparkCell([MarshalAs(UnmanagedType.U1)] bool sparkCell)
    {
        try
        {
            // The spark-cell flag goes straight to bpot; like the other setters, nothing is stored
            // on the managed side.
            Module1.bpot(*(long*)getWrappedClass().op_PointerDereference(), sparkCell);
        }
        catch (Exception ex)
        {
            throw ex;
        }
        GC.KeepAlive(this);
    }
}
