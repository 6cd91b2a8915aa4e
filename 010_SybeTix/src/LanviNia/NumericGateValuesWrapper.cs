/*
 * Exposes a min and a max float by reading fields straight from a native structure. Each getter
 * takes the object wrapped by the base class, dereferences it into a pointer to the native struct,
 * reads one field and casts it to float. The getters share only the wrapped object and may be
 * called in any order.
 */
namespace LanviNia
{
    #region Using Directives

    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.ExceptionServices;

    using drabevo;

    #endregion
    
    public partial class NumericGateValuesWrapper : GateValuesWrapper, INumericGateValues
    {
        public virtual unsafe float min
        {
            // Lets the catch below receive corrupted-state exceptions, such as an access violation
            // from reading through a bad pointer, which would otherwise pass it by.
            [HandleProcessCorruptedStateExceptions]
            get
            {
                try
                {
                    float var_res = (System.Single)( 
                                                  ( ( drabevo.NumericGateValues* )getWrappedClass().op_PointerDereference() )
                                                      ->min );
                    return var_res;
                }
                catch ( Exception var_exception_to_rethrow )
                {
                    
                    // Any failure is rethrown to the caller, so no value is returned on error.
                    throw var_exception_to_rethrow;
                }
            }
        }
    
        public virtual unsafe float max
        {
            // Same pattern as min: a corrupted-state failure while reading the field reaches the
            // catch and is rethrown.
            [HandleProcessCorruptedStateExceptions]
            get
            {
                try
                {
                    float var_res = (System.Single)( 
                                                  ( ( drabevo.NumericGateValues* )getWrappedClass().op_PointerDereference() )
                                                      ->max );
                    return var_res;
                }
                catch ( Exception var_exception_to_rethrow )
                {
                    
                    throw var_exception_to_rethrow;
                }
            }
        }
    }

}
