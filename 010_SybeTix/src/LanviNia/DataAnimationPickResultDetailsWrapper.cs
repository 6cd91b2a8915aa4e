/*
 * Gets and sets the pick position on a wrapped native data-animation pick result. Both methods go
 * through drabevo._DataAnimationPickResultDetails with the instance address from
 * getWrappedClass()[0]; the getter casts the native PickPositionValue to
 * DataAnimationPickPosition.
 */
using SybeTix;
using System;
using System.Runtime.ExceptionServices;

namespace LanviNia {
    public class DataAnimationPickResultDetailsWrapper : TabPickResultDetailsWrapper, IDataAnimationPickResultDetails {
        [HandleProcessCorruptedStateExceptions]
        public unsafe virtual DataAnimationPickPosition getPosition() {
            DataAnimationPickPosition retValue;
            try {
                drabevo.PickPositionValue retValue_nv_raw_gtl = drabevo._DataAnimationPickResultDetails.getPosition( (nint) getWrappedClass()[0] );
                // KeepAlive comes straight after the native read and before the cast, so the
                // wrapper stays reachable for the whole native call.
                GC.KeepAlive( this );
                retValue = ( DataAnimationPickPosition ) retValue_nv_raw_gtl;
            }
            catch( Exception eee ) {
                throw eee;//Cannot rethrow a structured exception.
            }
            finally {
            }
            return retValue;
        }

        [HandleProcessCorruptedStateExceptions]
        public unsafe virtual void setPosition( DataAnimationPickPosition position ) {
            try {
                // position is passed as the managed enum with no conversion, unlike getPosition,
                // which casts the native result.
                drabevo._DataAnimationPickResultDetails.setPosition( (nint) getWrappedClass()[0] , position );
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
