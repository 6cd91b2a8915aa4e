/*
 * Gets and sets the observation index carried by a wrapped native item event. Both methods forward
 * through drabevo._ItemEvent with the instance address from getWrappedClass()[0]; the setter keeps
 * the wrapper alive until the call returns.
 */
using SybeTix;
using System;
using System.Runtime.ExceptionServices;

namespace LanviNia {
    public class ItemEventWrapper : PortableEventWrapper, IItemEvent {
        [HandleProcessCorruptedStateExceptions]
        public unsafe virtual int getObservationIndex() {
            int retValue;
            try {
                retValue = drabevo._ItemEvent.getObservationIndex( (nint) getWrappedClass()[0] );
            }
            catch( Exception eee ) {
                throw eee;//Cannot rethrow a structured exception.
            }
            finally {
            }
            return retValue;
        }

        [HandleProcessCorruptedStateExceptions]
        public unsafe virtual void setObservationIndex( int obsIndex ) {
            try {
                // obsIndex is forwarded with no bounds check, so negative or out-of-range indexes
                // reach native code as given.
                drabevo._ItemEvent.setObservationIndex( (nint) getWrappedClass()[0] , obsIndex );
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
