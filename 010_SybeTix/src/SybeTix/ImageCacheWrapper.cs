/*
 * Adapts an ImageCacheHandle to IImageCache; its only native call is cleanup(), which passes the
 * native pointer to the native ImageCache cleanup once and then drops the handle.
 */
using System.Runtime.ExceptionServices;
namespace SybeTix{
public class ImageCacheWrapper : IImageCache{
    protected global::ImageCacheHandle m_PortableObject;

    public global::ImageCacheHandle getWrappedClass() {
        return m_PortableObject;
    }

    public virtual unsafe void cleanup() {
        if (m_PortableObject != null) {
                global::commons.__ImageCache.cleanup(m_PortableObject.op_PointerDereference());
                m_PortableObject = null;
        }
        System.GC.KeepAlive(this);
    }
    protected ImageCacheWrapper() {}

};
};
