/*
 * Gets a popularity value from the wrapped native object: getPopularity reads the first 64-bit
 * word of the record behind getWrappedClass(), passes it to Module1.bqav and returns that int
 * unchanged.
 */
namespace SybeTix {
    using System;
    
    
    public partial class GeoEnrichmentVariableWrapper : BaseUIModelWrapper, IGeoEnrichmentVariable {
        
        [System.Runtime.ExceptionServices.HandleProcessCorruptedStateExceptions()]
        public virtual unsafe int getPopularity() {
            int executionResult;
            try {
                executionResult = Module1.bqav((*((long*)(getWrappedClass().op_PointerDereference()))));
            }
            catch (System.Exception ex) {
                throw ex;
            }
            return executionResult;
        }
    }
}
