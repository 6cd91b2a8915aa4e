/*
 * Reads and writes an unsigned context handle on a native tiled image loader. Both methods take
 * the handle from getWrappedClass, inherited from EventDispatcherWrapper, read the first 8 bytes
 * of its native block as a long and pass that value to commons.TiledImageLoader.
 */
namespace SybeTix
{
    
    public class TiledImageLoaderWrapper :
        EventDispatcherWrapper,
        ITiledImageLoader
    {
        
        /// <summary>
        /// If getWrappedClass returns null, calling op_PointerDereference on it throws
        /// NullReferenceException before any native call.
        /// </summary>
        [System.Runtime.ExceptionServices.HandleProcessCorruptedStateExceptions]
        public virtual uint getContextHandle()
        {
            uint _ret_val;
            unsafe
            {
                try
                {
                    _ret_val = commons.TiledImageLoader.getContextHandle(*(long*)getWrappedClass().op_PointerDereference());
                    return _ret_val;
                }
                catch (System.Exception _e)
                {
                    throw _e;
                }
            }
        }
        
        /// <summary>
        /// The uint is forwarded unchanged; any value from 0 to uint.MaxValue is accepted here
        /// without a check.
        /// </summary>
        [System.Runtime.ExceptionServices.HandleProcessCorruptedStateExceptions]
        public virtual void setContextHandle(uint contextHandle)
        {
            unsafe
            {
                try
                {
                    commons.TiledImageLoader.setContextHandle(*(long*)getWrappedClass().op_PointerDereference(), (contextHandle));
                }
                catch (System.Exception _e)
                {
                    throw _e;
                }
            }
            //Use KeepAlive so that getWrappedClass() isn't destroyed when used in the function return and might be still used later on
            System.GC.KeepAlive(this);
        }
    }
}
