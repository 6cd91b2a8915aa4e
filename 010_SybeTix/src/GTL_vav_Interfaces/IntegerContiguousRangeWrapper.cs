/*
 * Reports the bounds of a native integer range and tests values against it. Each method forwards
 * the instance address from getWrappedClass()[0] to vav._IntegerContiguousRange and returns the
 * native answer, with bool results normalised through a 1/0 byte.
 */
using SybeTix;
using System;
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;

namespace GTL_vav_Interfaces {
    public class IntegerContiguousRangeWrapper : VAViewerModelWrapper, IIntegerContiguousRange {
        [HandleProcessCorruptedStateExceptions]
        public unsafe virtual int getMin() {
            int retValue;
            try {
                // The bound is read fresh from native code on each call; the wrapper stores
                // neither min nor max.
                retValue = vav._IntegerContiguousRange.getMin( (nint) getWrappedClass()[0] );
            }
            catch( Exception eee ) {
                throw eee;//Cannot rethrow a structured exception.
            }
            finally {
            }
            return retValue;
        }

        [HandleProcessCorruptedStateExceptions]
        public unsafe virtual int getMax() {
            int retValue;
            try {
                retValue = vav._IntegerContiguousRange.getMax( (nint) getWrappedClass()[0] );
            }
            catch( Exception eee ) {
                throw eee;//Cannot rethrow a structured exception.
            }
            finally {
            }
            return retValue;
        }

        [HandleProcessCorruptedStateExceptions]
        [return: MarshalAs( UnmanagedType.U1 )]
        public unsafe virtual bool isInRange( int value ) {
            byte retValue;
            try {
                // The membership test runs in native code, so whether min and max themselves count
                // as inside is decided there. Callers should not infer inclusive or exclusive
                // bounds from getMin and getMax alone.
                bool retValue_nv_raw = vav._IntegerContiguousRange.isInRange( (nint) getWrappedClass()[0] , value );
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
