/*
 * Clears and inspects the sort state of a wrapped native object. removeAllDiscreteSorts changes
 * the state in native code, and isEmpty reads it back through drabevo._GTLSortState, normalising
 * the native bool through a 1/0 byte.
 */
using SybeTix;
using System;
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;

namespace LanviNia {
    public class GTLSortStateWrapper : EventDispatcherWrapper, IGTLSortState {
        [HandleProcessCorruptedStateExceptions]
        public unsafe virtual void removeAllDiscreteSorts() {
            try {
                // Only discrete sorts are named by this native call; whether isEmpty is true
                // afterwards depends on any other sorts the native state holds.
                drabevo._GTLSortState.removeAllDiscreteSorts( (nint) getWrappedClass()[0] );
            }
            catch( Exception eee ) {
                throw eee;//Cannot rethrow a structured exception.
            }
            finally {
            }
            GC.KeepAlive( this );
        }

        [HandleProcessCorruptedStateExceptions]
        [return: MarshalAs( UnmanagedType.U1 )]
        public unsafe virtual bool isEmpty() {
            byte retValue;
            try {
                // The answer is read fresh from native code, so it reflects any removals made just
                // before.
                bool retValue_nv_raw = drabevo._GTLSortState.isEmpty( (nint) getWrappedClass()[0] );
                retValue = retValue_nv_raw ? ( byte )1 : ( byte )0;
            }
            catch( Exception eee ) {
                throw eee;//Cannot rethrow a structured exception.
            }
            finally {
            }
            return( retValue != 0 );
        }
    }
}
