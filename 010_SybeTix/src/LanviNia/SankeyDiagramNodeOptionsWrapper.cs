/*
 * Exposes native Sankey diagram node options as managed members: a boolean field read directly and
 * a display-flag test handed to a native helper. Both start from the wrapped object dereferenced
 * to its native pointer. The property casts that pointer to the native struct, while
 * displayContains passes it with the flag to a function on Module1. Neither member keeps state of
 * its own.
 */
using NorveTor;

namespace LanviNia
{
    #region Using Directives

    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.ExceptionServices;
    using System.Runtime.InteropServices;

    using DRABEVO;
    using drabevo;

    #endregion
    
    public partial class SankeyDiagramNodeOptionsWrapper : GTLModelWrapper, ISankeyDiagramNodeOptions
    {
        public virtual unsafe bool linkTypeMatching
        {
            [HandleProcessCorruptedStateExceptions]
            [return: MarshalAs(UnmanagedType.U1)]
            get
            {
                try
                {
                    System.Boolean var_res = (System.Boolean)( 
                                                            ( ( drabevo.SankeyDiagramNodeOptions* )
                                                                  getWrappedClass().op_PointerDereference() ) 
                                                                ->linkTypeMatching );
                    return var_res;
                }
                catch ( Exception var_exception_to_rethrow )
                {
                    
                    throw var_exception_to_rethrow;
                }
            }
        }
    
        [HandleProcessCorruptedStateExceptions]
        [return: MarshalAs(UnmanagedType.U1)]
        public virtual unsafe bool displayContains(SankeyDiagramDisplayEnum flag)
        {
            try
            {
                System.Boolean var_res = (System.Boolean)( 
                                                        Module1.gtl_SankeyDiagramNodeOptions__displayContains( 
                                                            getWrappedClass().op_PointerDereference() , flag ) );
                return var_res;
            }
            catch ( Exception var_exception_to_rethrow )
            {
                
                // Errors from the native call, including corrupted-state ones, are rethrown.
                throw var_exception_to_rethrow;
            }
        }
    }

}
