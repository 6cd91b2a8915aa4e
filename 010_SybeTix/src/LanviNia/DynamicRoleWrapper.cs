/*
 * Answers whether a data field may be added to a wrapped native dynamic role. It forwards the
 * instance address to drabevo._DynamicRole.isDataFieldAddAllowed and returns the native bool after
 * a 1/0 byte round trip.
 */
using SybeTix;
using System;
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;

namespace LanviNia {
    public class DynamicRoleWrapper : DynamicReferenceContainerWrapper, IDynamicRole {
        [HandleProcessCorruptedStateExceptions]
        [return: MarshalAs( UnmanagedType.U1 )]
        public unsafe virtual bool isDataFieldAddAllowed() {
            byte retValue;
            try {
                bool retValue_nv_raw = drabevo._DynamicRole.isDataFieldAddAllowed( (nint) getWrappedClass()[0] );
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
