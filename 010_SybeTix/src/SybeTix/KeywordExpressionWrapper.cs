/*
 * Gets the keyword of the wrapped native expression by passing the first 64-bit word of its record
 * to Module1.bqdp and casting the commons.ExpressionKeywords.type result to ExpressionKeywords
 * with a plain enum conversion that checks no range.
 */
namespace SybeTix {
    using System;
    
    
    public partial class KeywordExpressionWrapper : ExpressionWrapper, IKeywordExpression {
        
        [System.Runtime.ExceptionServices.HandleProcessCorruptedStateExceptions()]
        public virtual unsafe ExpressionKeywords getKeyword() {
            ExpressionKeywords executionResult;
            commons.ExpressionKeywords.type executionResultTemp;
            try {
                executionResultTemp = Module1.bqdp((*((long*)(getWrappedClass().op_PointerDereference()))));
                executionResult = ((ExpressionKeywords)(executionResultTemp));
            }
            catch (System.Exception ex) {
                throw ex;
            }
            return executionResult;
        }
    }
}
