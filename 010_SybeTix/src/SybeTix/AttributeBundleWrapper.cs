/*
 * Reads and writes style attribute values on a native attribute bundle, keyed by AttributeNames.
 * It provides typed get and set pairs for unsigned, bool and float values, plus the id, the
 * override count, two presence checks and clear. Instance methods pass the 64-bit value at the
 * wrapped pointer as the first native argument. Three static methods classify an attribute name
 * without touching any bundle. Getters forward the caller's default to native code, and every
 * method rethrows any exception it catches.
 */
using System;
using System.Runtime.ExceptionServices;
namespace SybeTix
{
public class AttributeBundleWrapper : EventDispatcherWrapper, IAttributeBundle
{
    [HandleProcessCorruptedStateExceptions]
    public virtual int getId()
    {
        // The native int is returned unchanged.
        int retVal;
        try
        {
            unsafe
            { retVal =  Module1.AttributeBundle_getId(*(long*)this.getWrappedClass().op_PointerDereference()); }
        }
        catch(Exception ex)
        {
            throw ex;
        }
        return retVal;
    }

    /// <summary>
    /// Static: no bundle instance is involved, so only the attribute name reaches native code and
    /// no wrapped pointer is read.
    /// </summary>
    [HandleProcessCorruptedStateExceptions]
    public static AttributeType getAttributeTypeForStyleAttribute(AttributeNames name)
    {
        // Receives the native enum value, which is converted by a numeric cast a few lines below.
        commons.AttributeType.AttributeTypeValue retVal;
        AttributeType retValManaged;
        try
        {
            // AttributeNames crosses the native boundary as its underlying unsigned number.
            retVal =  Module1.AttributeBundle_getAttributeTypeForStyleAttribute((uint)name);
            // The conversion is by number. For example, a native value of 3 becomes the
            // AttributeType member whose value is 3, and an unmatched number still converts
            // without error.
            retValManaged = (AttributeType)retVal;
            
        }
        catch(Exception ex)
        {
            // Any exception, including corrupted-state ones the attribute exposes to this catch,
            // goes back to the caller.
            throw ex;
        }
        return retValManaged;
    }

    [HandleProcessCorruptedStateExceptions]
    public static AttributeType getAttributeParseTypeForStyleAttribute(AttributeNames name)
    {
        commons.AttributeType.AttributeTypeValue retVal;
        AttributeType retValManaged;
        try
        {
            // Same pattern as the previous method but a different native function; this code never
            // compares the two results.
            retVal =  Module1.AttributeBundle_getAttributeParseTypeForStyleAttribute((uint)name);
            retValManaged = (AttributeType)retVal;
            
        }
        catch(Exception ex)
        {
            throw ex;
        }
        return retValManaged;
    }

    [HandleProcessCorruptedStateExceptions]
    public static bool isStyleAttributeAColorType(AttributeNames name)
    {
        bool retVal;
        try
        {
            // Needs only the name, like the other static methods, and returns the native bool
            // unchanged.
            retVal =  Module1.AttributeBundle_isStyleAttributeAColorType((uint)name);
            
        }
        catch(Exception ex)
        {
            throw ex;
        }
        return retVal;
    }

    [HandleProcessCorruptedStateExceptions]
    public virtual void clear()
    {
        try
        {
            unsafe
            { Module1.AttributeBundle_clear(*(long*)this.getWrappedClass().op_PointerDereference()); }
            // Keeps the bundle reachable until the native clear has returned.
            System.GC.KeepAlive(this);
        }
        catch(Exception ex)
        {
            throw ex;
        }
    }

    [HandleProcessCorruptedStateExceptions]
    public virtual int getNumberOfOverrides()
    {
        int retVal;
        try
        {
            // Nothing is cached, so each call asks native code again and sees the count after any
            // clear or set.
            unsafe
            { retVal =  Module1.AttributeBundle_getNumberOfOverrides(*(long*)this.getWrappedClass().op_PointerDereference()); }
        }
        catch(Exception ex)
        {
            throw ex;
        }
        return retVal;
    }

    [HandleProcessCorruptedStateExceptions]
    public virtual bool hasOverrideForStyleAttribute(AttributeNames name)
    {
        bool retVal;
        try
        {
            // This and hasStyleAttributeValue are separate native queries, and the wrapper does
            // not relate their answers.
            unsafe
            { retVal =  Module1.AttributeBundle_hasOverrideForStyleAttribute(*(long*)this.getWrappedClass().op_PointerDereference(), (uint)name); }
            
        }
        catch(Exception ex)
        {
            throw ex;
        }
        return retVal;
    }

    [HandleProcessCorruptedStateExceptions]
    public virtual bool hasStyleAttributeValue(AttributeNames name)
    {
        bool retVal;
        try
        {
            unsafe
            { retVal =  Module1.AttributeBundle_hasStyleAttributeValue(*(long*)this.getWrappedClass().op_PointerDereference(), (uint)name); }
            
        }
        catch(Exception ex)
        {
            throw ex;
        }
        return retVal;
    }

    [HandleProcessCorruptedStateExceptions]
    public virtual uint getStyleAttributeUnsignedValue(AttributeNames attribute, uint defaultValue)
    {
        uint retVal;
        try
        {
            // defaultValue is passed through unchanged; the wrapper never substitutes it itself,
            // so native code decides when it applies.
            unsafe
            { retVal =  Module1.AttributeBundle_getStyleAttributeUnsignedValue(*(long*)this.getWrappedClass().op_PointerDereference(), (uint)attribute, defaultValue); }
        }
        catch(Exception ex)
        {
            throw ex;
        }
        return retVal;
    }

    [HandleProcessCorruptedStateExceptions]
    public virtual void setStyleAttributeUnsignedValue(AttributeNames attribute, int value)
    {
        try
        {
            // The int is reinterpreted as uint. In the default unchecked context, -1 arrives as
            // 4294967295, while 0 to 2147483647 arrive unchanged. Because the parameter is int,
            // values above 2147483647 cannot be passed in directly, even though the getter returns
            // uint.
            unsafe
            { Module1.AttributeBundle_setStyleAttributeUnsignedValue(*(long*)this.getWrappedClass().op_PointerDereference(), (uint)attribute, (uint)value); }
            System.GC.KeepAlive(this);
        }
        catch(Exception ex)
        {
            throw ex;
        }
    }

    [HandleProcessCorruptedStateExceptions]
    public virtual bool getStyleAttributeBoolValue(AttributeNames attribute, bool defaultValue)
    {
        bool retVal;
        try
        {
            // The bool default goes to native code as given, alongside the attribute number.
            unsafe
            { retVal =  Module1.AttributeBundle_getStyleAttributeBoolValue(*(long*)this.getWrappedClass().op_PointerDereference(), (uint)attribute, defaultValue); }
            
        }
        catch(Exception ex)
        {
            throw ex;
        }
        return retVal;
    }

    [HandleProcessCorruptedStateExceptions]
    public virtual void setStyleAttributeBoolValue(AttributeNames attribute, bool value)
    {
        try
        {
            // The value is written without comparing it to the current one.
            unsafe
            { Module1.AttributeBundle_setStyleAttributeBoolValue(*(long*)this.getWrappedClass().op_PointerDereference(), (uint)attribute, value); }
            System.GC.KeepAlive(this);
        }
        catch(Exception ex)
        {
            throw ex;
        }
    }

    [HandleProcessCorruptedStateExceptions]
    public virtual float getStyleAttributeFloatValue(AttributeNames attribute, float defaultValue)
    {
        float retVal;
        try
        {
            // The float default is forwarded unchanged; no range or NaN check is made here.
            unsafe
            { retVal =  Module1.AttributeBundle_getStyleAttributeFloatValue(*(long*)this.getWrappedClass().op_PointerDereference(), (uint)attribute, defaultValue); }
        }
        catch(Exception ex)
        {
            throw ex;
        }
        return retVal;
    }

    [HandleProcessCorruptedStateExceptions]
    public virtual void setStyleAttributeFloatValue(AttributeNames attribute, float value)
    {
        try
        {
            // Passes the float as it is, with no conversion, unlike the unsigned setter.
            unsafe
            { Module1.AttributeBundle_setStyleAttributeFloatValue(*(long*)this.getWrappedClass().op_PointerDereference(), (uint)attribute, value); }
            System.GC.KeepAlive(this);
        }
        catch(Exception ex)
        {
            throw ex;
        }
    }

}
}
