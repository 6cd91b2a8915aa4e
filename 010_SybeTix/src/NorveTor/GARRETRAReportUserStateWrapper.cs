/*
 * Exposes the current section index of a native report user state as a read-only int. The getter
 * dereferences the wrapped object into a pointer to the native struct, reads the field and casts
 * it to Int32.
 */
namespace NorveTor
{
    #region Using Directives

    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.ExceptionServices;

    using BIRD;

    #endregion
    
    public partial class GARRETRAReportUserStateWrapper : BIRDModelWrapper, ISASReportUserState
    {
        public virtual unsafe int currentSectionIndex
        {
            [HandleProcessCorruptedStateExceptions]
            get
            {
                try
                {
                    int var_res = (System.Int32)( 
                                               ( ( BIRD.GARRETRAReportUserState* )getWrappedClass().op_PointerDereference() ) 
                                                 ->currentSectionIndex );
                    return var_res;
                }
                catch ( Exception var_exception_to_rethrow )
                {
                    
                    // Any failure while reading native memory, including corrupted-state
                    // exceptions, is rethrown to the caller.
                    throw var_exception_to_rethrow;
                }
            }
        }
    }

}
