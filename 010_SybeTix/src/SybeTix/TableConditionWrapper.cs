namespace SybeTix
{
    
    /// <summary>
    /// Adds table-specific flags on top of the rule condition. Each setter writes one flag on the
    /// native object, read through the first 8 bytes of the wrapped block. The wrapped handle must
    /// still be set.
    /// </summary>
    public class TableConditionWrapper :
        RuleConditionWrapper,
        ITableCondition
    {
        
        [System.Runtime.ExceptionServices.HandleProcessCorruptedStateExceptions]
        public virtual void setHasWildcard([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool hasWildcard)
        {
            unsafe
            {
                try
                {
                    // The bool is marshalled as a single byte (U1) on its way to the native
                    // setter.
                    commons.TableCondition.setHasWildcard(*(long*)getWrappedClass().op_PointerDereference(), (hasWildcard));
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
        public virtual void setHasCurrent([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool hasCurrent)
        {
            unsafe
            {
                try
                {
                    // Sets only this one flag. The other condition flags are left as they were.
                    commons.TableCondition.setHasCurrent(*(long*)getWrappedClass().op_PointerDereference(), (hasCurrent));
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
        public virtual void setEvaluatesNumeric([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool isNumeric)
        {
            unsafe
            {
                try
                {
                    // Sets only this one flag. The other condition flags are left as they were.
                    commons.TableCondition.setEvaluatesNumeric(*(long*)getWrappedClass().op_PointerDereference(), (isNumeric));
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
        public virtual void setIsNumericCategorical([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool isCategorical)
        {
            unsafe
            {
                try
                {
                    // Sets only this one flag. The other condition flags are left as they were.
                    commons.TableCondition.setIsNumericCategorical(*(long*)getWrappedClass().op_PointerDereference(), (isCategorical));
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
