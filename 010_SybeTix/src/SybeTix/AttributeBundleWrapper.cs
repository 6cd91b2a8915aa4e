using System;
using System.Runtime.ExceptionServices;
namespace SybeTix
{
/// <summary>
/// Managed view of a native attribute bundle. Every call dereferences the handle from
/// getWrappedClass, so the wrapper must still hold a live native object when any member runs.
/// </summary>
public class AttributeBundleWrapper : EventDispatcherWrapper, IAttributeBundle
{
    /// <summary>
    /// This attribute lets the catch block see corrupted-state exceptions, such as access
    /// violations raised inside native code. Without it, those exceptions would skip the handler.
    /// </summary>
    [HandleProcessCorruptedStateExceptions]
    public virtual int getId()
    {
        int retVal;
        try
        {
            // The handle's storage starts with the native object's address, which is read as a
            // 64-bit value and passed to the native entry point.
            unsafe
            { retVal =  GTLNativeLinkerForManagedRelease.AttributeBundle_getId(*(long*)this.getWrappedClass().op_PointerDereference()); }
        }
        catch(Exception ex)
        {
            throw ex;
        }
        return retVal;
    }

    /// <summary>
    /// Static lookup by attribute name only, so no bundle instance or native handle is involved.
    /// </summary>
    [HandleProcessCorruptedStateExceptions]
    public static AttributeType getAttributeTypeForStyleAttribute(StyleAttribute name)
    {
        commons.AttributeType.AttributeTypeValue retVal;
        AttributeType retValManaged;
        try
        {
            // StyleAttribute crosses the native boundary as its underlying unsigned number.
            retVal =  GTLNativeLinkerForManagedRelease.AttributeBundle_getAttributeTypeForStyleAttribute((uint)name);
            // The cast keeps the number unchanged, so the managed AttributeType values must match
            // the native enum value for value.
            retValManaged = (AttributeType)retVal;
            
        }
        catch(Exception ex)
        {
            throw ex;
        }
        return retValManaged;
    }

    [HandleProcessCorruptedStateExceptions]
    public static AttributeType getAttributeParseTypeForStyleAttribute(StyleAttribute name)
    {
        commons.AttributeType.AttributeTypeValue retVal;
        AttributeType retValManaged;
        try
        {
            retVal =  GTLNativeLinkerForManagedRelease.AttributeBundle_getAttributeParseTypeForStyleAttribute((uint)name);
            retValManaged = (AttributeType)retVal;
            
        }
        catch(Exception ex)
        {
            throw ex;
        }
        return retValManaged;
    }

    /// <summary>
    /// Static, like the type lookups: it answers for the attribute name, not for any particular
    /// bundle.
    /// </summary>
    [HandleProcessCorruptedStateExceptions]
    public static bool isStyleAttributeAColorType(StyleAttribute name)
    {
        bool retVal;
        try
        {
            retVal =  GTLNativeLinkerForManagedRelease.AttributeBundle_isStyleAttributeAColorType((uint)name);
            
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
            { GTLNativeLinkerForManagedRelease.AttributeBundle_clear(*(long*)this.getWrappedClass().op_PointerDereference()); }
            // KeepAlive keeps this wrapper reachable until the native call returns, so the wrapper
            // cannot be collected while the call is still using its handle.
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
            unsafe
            { retVal =  GTLNativeLinkerForManagedRelease.AttributeBundle_getNumberOfOverrides(*(long*)this.getWrappedClass().op_PointerDereference()); }
        }
        catch(Exception ex)
        {
            throw ex;
        }
        return retVal;
    }

    [HandleProcessCorruptedStateExceptions]
    public virtual bool hasOverrideForStyleAttribute(StyleAttribute name)
    {
        bool retVal;
        try
        {
            unsafe
            { retVal =  GTLNativeLinkerForManagedRelease.AttributeBundle_hasOverrideForStyleAttribute(*(long*)this.getWrappedClass().op_PointerDereference(), (uint)name); }
            
        }
        catch(Exception ex)
        {
            throw ex;
        }
        return retVal;
    }

    [HandleProcessCorruptedStateExceptions]
    public virtual bool hasStyleAttributeValue(StyleAttribute name)
    {
        bool retVal;
        try
        {
            unsafe
            { retVal =  GTLNativeLinkerForManagedRelease.AttributeBundle_hasStyleAttributeValue(*(long*)this.getWrappedClass().op_PointerDereference(), (uint)name); }
            
        }
        catch(Exception ex)
        {
            throw ex;
        }
        return retVal;
    }

    /// <summary>
    /// defaultValue is passed through unchanged to the native side along with the attribute number.
    /// </summary>
    [HandleProcessCorruptedStateExceptions]
    public virtual uint getStyleAttributeUnsignedValue(StyleAttribute attribute, uint defaultValue)
    {
        uint retVal;
        try
        {
            unsafe
            { retVal =  GTLNativeLinkerForManagedRelease.AttributeBundle_getStyleAttributeUnsignedValue(*(long*)this.getWrappedClass().op_PointerDereference(), (uint)attribute, defaultValue); }
        }
        catch(Exception ex)
        {
            throw ex;
        }
        return retVal;
    }

    [HandleProcessCorruptedStateExceptions]
    public virtual void setStyleAttributeUnsignedValue(StyleAttribute attribute, int value)
    {
        try
        {
            // The int value is reinterpreted as unsigned, so negative input wraps. For example, -1
            // arrives as 4294967295.
            unsafe
            { GTLNativeLinkerForManagedRelease.AttributeBundle_setStyleAttributeUnsignedValue(*(long*)this.getWrappedClass().op_PointerDereference(), (uint)attribute, (uint)value); }
            System.GC.KeepAlive(this);
        }
        catch(Exception ex)
        {
            throw ex;
        }
    }

    [HandleProcessCorruptedStateExceptions]
    public virtual bool getStyleAttributeBoolValue(StyleAttribute attribute, bool defaultValue)
    {
        bool retVal;
        try
        {
            unsafe
            { retVal =  GTLNativeLinkerForManagedRelease.AttributeBundle_getStyleAttributeBoolValue(*(long*)this.getWrappedClass().op_PointerDereference(), (uint)attribute, defaultValue); }
            
        }
        catch(Exception ex)
        {
            throw ex;
        }
        return retVal;
    }

    [HandleProcessCorruptedStateExceptions]
    public virtual void setStyleAttributeBoolValue(StyleAttribute attribute, bool value)
    {
        try
        {
            unsafe
            { GTLNativeLinkerForManagedRelease.AttributeBundle_setStyleAttributeBoolValue(*(long*)this.getWrappedClass().op_PointerDereference(), (uint)attribute, value); }
            System.GC.KeepAlive(this);
        }
        catch(Exception ex)
        {
            throw ex;
        }
    }

    [HandleProcessCorruptedStateExceptions]
    public virtual float getStyleAttributeFloatValue(StyleAttribute attribute, float defaultValue)
    {
        float retVal;
        try
        {
            unsafe
            { retVal =  GTLNativeLinkerForManagedRelease.AttributeBundle_getStyleAttributeFloatValue(*(long*)this.getWrappedClass().op_PointerDereference(), (uint)attribute, defaultValue); }
        }
        catch(Exception ex)
        {
            throw ex;
        }
        return retVal;
    }

    [HandleProcessCorruptedStateExceptions]
    public virtual void setStyleAttributeFloatValue(StyleAttribute attribute, float value)
    {
        try
        {
            // The float is passed as is; no range check is made on the managed side.
            unsafe
            { GTLNativeLinkerForManagedRelease.AttributeBundle_setStyleAttributeFloatValue(*(long*)this.getWrappedClass().op_PointerDereference(), (uint)attribute, value); }
            System.GC.KeepAlive(this);
        }
        catch(Exception ex)
        {
            throw ex;
        }
    }

}
}
