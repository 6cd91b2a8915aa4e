/*
 * Wraps a native image held through a NativeBufferHandle2, exposing its origin, origin format and
 * texture ID, and deleting it through cleanup. Getters read the 64-bit value at the held pointer
 * and pass it to Module1. cleanup passes the pointer itself to Image_delete and then drops the
 * handle. The getters therefore work only while the handle is set, that is, after a subclass
 * assigns it and before cleanup.
 */
using System;
using System.Runtime.ExceptionServices;
namespace SybeTix
{
public class ImageWrapper : IImage
{
    /// <summary>
    /// Protected and left null by the constructor, so a subclass must assign it before any getter
    /// is used.
    /// </summary>
    protected NativeBufferHandle2 m_PortableObject;

    public NativeBufferHandle2 getWrappedClass()
    {
        return m_PortableObject;
    }

    public virtual void cleanup()
    {
        NativeBufferHandle2 pWrappedClass = this.m_PortableObject;
        // The null check makes cleanup repeatable: a second call finds null and only reaches
        // KeepAlive.
        if (null != pWrappedClass)
        {
            unsafe
            { Module1.Image_delete(pWrappedClass.op_PointerDereference()); }
            // Cleared after the delete, so no later cleanup deletes the same native image twice.
            this.m_PortableObject = null;
        }
        System.GC.KeepAlive(this);
    }

    protected ImageWrapper()
    {
    }

    [HandleProcessCorruptedStateExceptions]
    public virtual ImageOrigin getOrigin()
    {
        commons.ImageOrigin.ImageOriginValue retVal;
        ImageOrigin retValManaged;
        try
        {
            // Once cleanup has nulled m_PortableObject, this line throws NullReferenceException,
            // which the catch rethrows.
            unsafe
            { retVal =  Module1.Image_getOrigin(*(long*)this.m_PortableObject.op_PointerDereference()); }
            // The cast is numeric: a native value of 2 becomes the ImageOrigin member whose value
            // is 2.
            retValManaged = (ImageOrigin)retVal;
            
        }
        catch(Exception ex)
        {
            throw ex;
        }
        return retValManaged;
    }

    [HandleProcessCorruptedStateExceptions]
    public virtual ImageFormat getOriginFormat()
    {
        commons.ImageFormat.ImageFormatValue retVal;
        ImageFormat retValManaged;
        try
        {
            unsafe
            { retVal =  Module1.Image_getOriginFormat(*(long*)this.m_PortableObject.op_PointerDereference()); }
            retValManaged = (ImageFormat)retVal;
            
        }
        catch(Exception ex)
        {
            throw ex;
        }
        return retValManaged;
    }

    [HandleProcessCorruptedStateExceptions]
    public virtual uint getTextureID()
    {
        uint retVal;
        try
        {
            // The native uint texture ID is returned unchanged.
            unsafe
            { retVal =  Module1.Image_getTextureID(*(long*)this.m_PortableObject.op_PointerDereference()); }
        }
        catch(Exception ex)
        {
            throw ex;
        }
        return retVal;
    }

}
}
