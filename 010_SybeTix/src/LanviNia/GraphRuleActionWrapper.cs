/*
 * Tells a wrapped native graph rule action whether to clear a given style attribute value. It
 * forwards the instance address, the AttributeNames value and the flag to
 * drabevo._GraphRuleAction, then keeps the wrapper alive until the call returns.
 */
using SybeTix;
using System;
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;

namespace LanviNia {
    public class GraphRuleActionWrapper : AttributeBundleActionWrapper, IGraphRuleAction {
        [HandleProcessCorruptedStateExceptions]
        public unsafe virtual void setShouldClearStyleAttributeValue( AttributeNames attributeName , [MarshalAs( UnmanagedType.U1 )] bool shouldClear ) {
            try {
                drabevo._GraphRuleAction.setShouldClearStyleAttributeValue( (nint) getWrappedClass()[0] , attributeName , shouldClear );
            }
            catch( Exception eee ) {
                throw eee;//Cannot rethrow a structured exception.
            }
            finally {
            }
            GC.KeepAlive( this );
        }
    }
}
