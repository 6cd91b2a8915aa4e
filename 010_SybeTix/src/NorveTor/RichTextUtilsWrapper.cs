/*
 * Adapts a RichTextUtilsHandle to IRichTextUtils; cleanup() passes the handle's native pointer to
 * the native cleanup once and then drops the handle.
 */
using System.Runtime.ExceptionServices;
namespace NorveTor{
public class RichTextUtilsWrapper : IRichTextUtils{
    protected global::RichTextUtilsHandle m_PortableObject;

    public global::RichTextUtilsHandle getWrappedClass() {
        return m_PortableObject;
    }

    public virtual unsafe void cleanup() {
        if (m_PortableObject != null) {
                global::BIRD.__RichTextUtils.cleanup(m_PortableObject.op_PointerDereference());
                m_PortableObject = null;
        }
        // KeepAlive keeps the wrapper reachable until the native cleanup has returned.
        System.GC.KeepAlive(this);
    }
    protected RichTextUtilsWrapper() {}

};
};
