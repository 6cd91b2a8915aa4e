/*
 * Asks the wrapped native hover event to show its hover affordance, passing only the instance
 * address and keeping the wrapper alive until the call returns.
 */
using SybeTix;
using System;
using System.Runtime.ExceptionServices;

namespace LanviNia {
    public class HoverAffordanceEventWrapper : PortableEventWrapper, IHoverAffordanceEvent {
        [HandleProcessCorruptedStateExceptions]
        public unsafe virtual void showHoverAffordance() {
            try {
                drabevo._HoverAffordanceEvent.showHoverAffordance( (nint) getWrappedClass()[0] );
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
