/*
 * Adds crosstab-specific fields to a data-grid pick-result entry: button type, index, X and Y
 * position, cell height and width, and the subtotal-column, total-column and all-other flags, each
 * as a getter/setter pair. No value lives in the wrapper itself. Every accessor reads the 64-bit
 * value at the start of the block that getWrappedClass().op_PointerDereference() points to, then
 * hands it, together with any new value, to its own Module1 function. Button types cross between
 * CrosstabPickButtonType and commons.CrosstabPickButtonType.type by integer value, and native
 * bools pass through a 1/0 byte before they are returned.
 */
using System;
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;

namespace SybeTix;

public class CrosstabPickResultEntryWrapper : DataGridPickResultEntryWrapper, ICrosstabPickResultEntry
{
    /// <summary>
    /// This attribute lets managed catch blocks in the method see corrupted-state exceptions, such
    /// as access violations from native code; every accessor in this class carries it.
    /// </summary>
    [HandleProcessCorruptedStateExceptions]
    public virtual unsafe CrosstabPickButtonType getButtonType()
    {
        CrosstabPickButtonType proxy_result;
        try
        {
            // Casting the pointer to long* and dereferencing it reads the first 8 bytes of the
            // wrapped block, and Module1.bpna receives that value rather than the block's address.
            commons.CrosstabPickButtonType.type native_result = Module1.bpna(*(long*)getWrappedClass().op_PointerDereference());
            // KeepAlive holds this wrapper reachable until the native read has returned, so the
            // garbage collector cannot reclaim it partway through the call.
            GC.KeepAlive(this);
            // The cast keeps the integer unchanged and checks no range, so a native value with no
            // matching CrosstabPickButtonType member comes back as an unnamed enum value.
            proxy_result = (CrosstabPickButtonType)native_result;
        }
        catch (Exception ex)
        {
            throw ex;
        }
        return proxy_result;
    }

    [HandleProcessCorruptedStateExceptions]
    public virtual unsafe void setButtonType(CrosstabPickButtonType buttonType)
    {
        try
        {
            // The managed enum goes to Module1.bpmz unconverted, together with the value read from
            // the wrapped block.
            Module1.bpmz(*(long*)getWrappedClass().op_PointerDereference(), buttonType);
        }
        catch (Exception ex)
        {
            throw ex;
        }
        // KeepAlive sits after the try block, so it runs only when bpmz returns normally, and it
        // keeps the wrapper reachable through the write.
        GC.KeepAlive(this);
    }

    [HandleProcessCorruptedStateExceptions]
    public virtual unsafe int getIndex()
    {
        int proxy_result;
        try
        {
            // The int from bpmy is returned exactly as given, so negative values pass straight
            // through.
            proxy_result = Module1.bpmy(*(long*)getWrappedClass().op_PointerDereference());
        }
        catch (Exception ex)
        {
            throw ex;
        }
        return proxy_result;
    }

    [HandleProcessCorruptedStateExceptions]
    public virtual unsafe void setIndex(int index)
    {
        try
        {
            Module1.bpmx(*(long*)getWrappedClass().op_PointerDereference(), index);
        }
        catch (Exception ex)
        {
            throw ex;
        }
        GC.KeepAlive(this);
    }

    [HandleProcessCorruptedStateExceptions]
    public virtual unsafe float getX()
    {
        float proxy_result;
        try
        {
            // The float from bpmu is returned unchanged; no rounding or unit conversion happens
            // here.
            float native_result = Module1.bpmu(*(long*)getWrappedClass().op_PointerDereference());
            proxy_result = native_result;
        }
        catch (Exception ex)
        {
            throw ex;
        }
        return proxy_result;
    }

    [HandleProcessCorruptedStateExceptions]
    public virtual unsafe void setX(float x)
    {
        try
        {
            Module1.bpmt(*(long*)getWrappedClass().op_PointerDereference(), x);
        }
        catch (Exception ex)
        {
            throw ex;
        }
        GC.KeepAlive(this);
    }

    [HandleProcessCorruptedStateExceptions]
    public virtual unsafe float getY()
    {
        float proxy_result;
        try
        {
            float native_result = Module1.bpms(*(long*)getWrappedClass().op_PointerDereference());
            proxy_result = native_result;
        }
        catch (Exception ex)
        {
            throw ex;
        }
        return proxy_result;
    }

    [HandleProcessCorruptedStateExceptions]
    public virtual unsafe void setY(float y)
    {
        try
        {
            Module1.bpmr(*(long*)getWrappedClass().op_PointerDereference(), y);
        }
        catch (Exception ex)
        {
            throw ex;
        }
        GC.KeepAlive(this);
    }

    [HandleProcessCorruptedStateExceptions]
    public virtual unsafe float getCellHeight()
    {
        float proxy_result;
        try
        {
            float native_result = Module1.bpmq(*(long*)getWrappedClass().op_PointerDereference());
            proxy_result = native_result;
        }
        catch (Exception ex)
        {
            throw ex;
        }
        return proxy_result;
    }

    [HandleProcessCorruptedStateExceptions]
    public virtual unsafe void setCellHeight(float cellHeight)
    {
        try
        {
            Module1.bpmp(*(long*)getWrappedClass().op_PointerDereference(), cellHeight);
        }
        catch (Exception ex)
        {
            throw ex;
        }
        GC.KeepAlive(this);
    }

    [HandleProcessCorruptedStateExceptions]
    public virtual unsafe float getCellWidth()
    {
        float proxy_result;
        try
        {
            float native_result = Module1.bpmo(*(long*)getWrappedClass().op_PointerDereference());
            proxy_result = native_result;
        }
        catch (Exception ex)
        {
            throw ex;
        }
        return proxy_result;
    }

    [HandleProcessCorruptedStateExceptions]
    public virtual unsafe void setCellWidth(float cellWidth)
    {
        try
        {
            Module1.bpmn(*(long*)getWrappedClass().op_PointerDereference(), cellWidth);
        }
        catch (Exception ex)
        {
            throw ex;
        }
        GC.KeepAlive(this);
    }

    /// <summary>
    /// The one-byte MarshalAs on the return means the bool crosses an interop boundary as a single
    /// byte.
    /// </summary>
    [HandleProcessCorruptedStateExceptions]
    [return: MarshalAs(UnmanagedType.U1)]
    public virtual unsafe bool getSubtotalColumn()
    {
        Byte proxy_result;
        try
        {
            bool native_result = Module1.bpmm(*(long*)getWrappedClass().op_PointerDereference());
            // For example, native true becomes byte 1 and the closing comparison 1 == 1 returns
            // true, while native false becomes 0 and returns false.
            proxy_result = native_result ? (Byte)1 : (Byte)0;
        }
        catch (Exception ex)
        {
            throw ex;
        }
        return proxy_result == 1;
    }

    [HandleProcessCorruptedStateExceptions]
    public virtual unsafe void setSubtotalColumn([MarshalAs(UnmanagedType.U1)] bool subtotalColumn)
    {
        try
        {
            // The parameter's one-byte MarshalAs only affects how unmanaged callers pass the flag;
            // bpml itself receives the managed bool.
            Module1.bpml(*(long*)getWrappedClass().op_PointerDereference(), subtotalColumn);
        }
        catch (Exception ex)
        {
            throw ex;
        }
        GC.KeepAlive(this);
    }

    [HandleProcessCorruptedStateExceptions]
    [return: MarshalAs(UnmanagedType.U1)]
    public virtual unsafe bool getTotalColumn()
    {
        Byte proxy_result;
        try
        {
            bool native_result = Module1.bpmk(*(long*)getWrappedClass().op_PointerDereference());
            proxy_result = native_result ? (Byte)1 : (Byte)0;
        }
        catch (Exception ex)
        {
            throw ex;
        }
        return proxy_result == 1;
    }

    [HandleProcessCorruptedStateExceptions]
    public virtual unsafe void setTotalColumn([MarshalAs(UnmanagedType.U1)] bool totalColumn)
    {
        try
        {
            Module1.bpmj(*(long*)getWrappedClass().op_PointerDereference(), totalColumn);
        }
        catch (Exception ex)
        {
            throw ex;
        }
        GC.KeepAlive(this);
    }

    [HandleProcessCorruptedStateExceptions]
    [return: MarshalAs(UnmanagedType.U1)]
    public virtual unsafe bool getAllOther()
    {
        Byte proxy_result;
        try
        {
            bool native_result = Module1.bpmi(*(long*)getWrappedClass().op_PointerDereference());
            proxy_result = native_result ? (Byte)1 : (Byte)0;
        }
        catch (Exception ex)
        {
            throw ex;
        }
        return proxy_result == 1;
    }

    [HandleProcessCorruptedStateExceptions]
    public virtual unsafe void setAllOther([MarshalAs(UnmanagedType.U1)] bool allOther)
    {
        try
        {
            // As with each setter here, the flag is written through bpmh at once, and a later
            // getAllOther reads it back through bpmi.
            Module1.bpmh(*(long*)getWrappedClass().op_PointerDereference(), allOther);
        }
        catch (Exception ex)
        {
            throw ex;
        }
        GC.KeepAlive(this);
    }
}
