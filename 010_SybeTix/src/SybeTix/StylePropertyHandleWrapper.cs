namespace SybeTix
{
    
    /// <summary>
    /// Forwards style override calls to the native property. Every call reads the first 8 bytes of
    /// the wrapped block as the native object value, so the wrapped handle must still be set when
    /// the call is made.
    /// </summary>
    public class StylePropertyHandleWrapper :
        PropertyHandleWrapper,
        IStylePropertyHandle
    {
        
        [System.Runtime.ExceptionServices.HandleProcessCorruptedStateExceptions]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
        public virtual bool hasStyleOverride()
        {
            bool _ret_val;
            unsafe
            {
                try
                {
                    // The native side returns a single byte, marshalled as U1, that is read as the
                    // bool.
                    _ret_val = commons.StylePropertyHandle.hasStyleOverride(*(long*)getWrappedClass().op_PointerDereference());
                    return _ret_val;
                }
                catch (System.Exception _e)
                {
                    throw _e;
                }
            }
        }
        
        [System.Runtime.ExceptionServices.HandleProcessCorruptedStateExceptions]
        public virtual void clearStyleOverride()
        {
            unsafe
            {
                try
                {
                    // Clears the style override on the native property. hasStyleOverride() reads
                    // that state back.
                    commons.StylePropertyHandle.clearStyleOverride(*(long*)getWrappedClass().op_PointerDereference());
                }
                catch (System.Exception _e)
                {
                    throw _e;
                }
            }
            //Use KeepAlive so that getWrappedClass() isn't destroyed when used in the function return and might be still used later on
            System.GC.KeepAlive(this);
        }
        
        [System.Runtime.ExceptionServices.HandleProcessCorruptedStateExceptions]
        public virtual void setStyleElement(StyleElement styleElement)
        {
            unsafe
            {
                try
                {
                    // The enum is handed to the native side unchanged. No validation is done here.
                    commons.StylePropertyHandle.setStyleElement(*(long*)getWrappedClass().op_PointerDereference(), (styleElement));
                }
                catch (System.Exception _e)
                {
                    throw _e;
                }
            }
            //Use KeepAlive so that getWrappedClass() isn't destroyed when used in the function return and might be still used later on
            System.GC.KeepAlive(this);
        }
        
        [System.Runtime.ExceptionServices.HandleProcessCorruptedStateExceptions]
        public virtual StyleElement getStyleElement()
        {
            StyleElement _ret_val;
            unsafe
            {
                try
                {
                    // The native integer is cast straight to StyleElement. A value with no
                    // matching member still produces an enum value; no exception is thrown.
                    _ret_val = (StyleElement)commons.StylePropertyHandle.getStyleElement(*(long*)getWrappedClass().op_PointerDereference());
                    return _ret_val;
                }
                catch (System.Exception _e)
                {
                    throw _e;
                }
            }
        }
        
        [System.Runtime.ExceptionServices.HandleProcessCorruptedStateExceptions]
        public virtual void setStyleAttribute(AttributeNames styleAttribute)
        {
            unsafe
            {
                try
                {
                    // The enum is handed to the native side unchanged. No validation is done here.
                    commons.StylePropertyHandle.setStyleAttribute(*(long*)getWrappedClass().op_PointerDereference(), (styleAttribute));
                }
                catch (System.Exception _e)
                {
                    throw _e;
                }
            }
            //Use KeepAlive so that getWrappedClass() isn't destroyed when used in the function return and might be still used later on
            System.GC.KeepAlive(this);
        }
        
        [System.Runtime.ExceptionServices.HandleProcessCorruptedStateExceptions]
        public virtual AttributeNames getStyleAttribute()
        {
            AttributeNames _ret_val;
            unsafe
            {
                try
                {
                    // The native integer is cast straight to AttributeNames. A value with no
                    // matching member still produces an enum value; no exception is thrown.
                    _ret_val = (AttributeNames)commons.StylePropertyHandle.getStyleAttribute(*(long*)getWrappedClass().op_PointerDereference());
                    return _ret_val;
                }
                catch (System.Exception _e)
                {
                    throw _e;
                }
            }
        }
    }
}
