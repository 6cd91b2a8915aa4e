/*
 * Creates a native tone mapper from a scale, a style and a data range, keeps it behind a
 * SonificationToneMapHandle, and frees it through the native delete call. The constructor sets
 * m_PortableObject only when the native constructor returns a usable block. cleanup frees that
 * block once and nulls the field, so later cleanup calls do nothing and getWrappedClass then
 * returns null.
 */
namespace SybeTix
{
    
    public class SonificationToneMapperWrapper :
        ISonificationToneMapper
    {
        protected global::SonificationToneMapHandle m_PortableObject;
        
        public global::SonificationToneMapHandle getWrappedClass()
        {
            return m_PortableObject;
        }
        
        public virtual void cleanup()
        {
            global::SonificationToneMapHandle _wrapped_obj = m_PortableObject;
            if ((_wrapped_obj != null))
            {
                unsafe
                {
                    commons.SonificationToneMapper.delete_object(_wrapped_obj.op_PointerDereference());
                }
                m_PortableObject = null;
            }
            System.GC.KeepAlive(this);
        }
        
        /// <summary>
        /// Leaves m_PortableObject null; being protected, only subclasses can call it.
        /// </summary>
        protected SonificationToneMapperWrapper()
        {
        }
        
        public SonificationToneMapperWrapper(
                    SonificationScale scale,
                    SonificationStyle style,
                    double dataMin,
                    double dataMax)
        {
            unsafe
            {
                try
                {
                    NativeLayouts.NativeBlock0098* _unwrapped_result_nat;
                    _unwrapped_result_nat = ((NativeLayouts.NativeBlock0098*)(commons.SonificationToneMapper.ctor_object((scale), (style), (dataMin), (dataMax))));
                    // Success needs both a non-null pointer and nonzero first 8 bytes read as a
                    // long, the value other wrappers pass to native calls; otherwise construction
                    // fails with GtlWrappedConstructorFailedException and no handle is stored.
                    if (((_unwrapped_result_nat != null) 
                                && (*(long*)_unwrapped_result_nat == 0) != true))
                    {
                        m_PortableObject = new global::SonificationToneMapHandle(_unwrapped_result_nat);
                    }
                    else
                    {
                        throw new DRABEVO.GtlWrappedConstructorFailedException();
                    }
                }
                catch (System.Exception _e)
                {
                    throw _e;
                }
            }
            System.GC.KeepAlive(this);
        }
    }
}
