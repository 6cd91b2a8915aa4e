/*
 * Switches fill and outline display on a wrapped native object, either all at once through setALL
 * or separately through set. Both forward the instance address to drabevo._FillOutlineDisplay and
 * keep the wrapper alive until the call returns.
 */
using SybeTix;
using System;
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;

namespace LanviNia {
    public class FillOutlineDisplayWrapper : GTLModelWrapper, IFillOutlineDisplay {
        [HandleProcessCorruptedStateExceptions]
        public unsafe virtual void setALL() {
            try {
                drabevo._FillOutlineDisplay.setALL( (nint) getWrappedClass()[0] );
            }
            catch( Exception eee ) {
                throw eee;//Cannot rethrow a structured exception.
            }
            finally {
            }
            GC.KeepAlive( this );
        }

        [HandleProcessCorruptedStateExceptions]
        public unsafe virtual void set( [MarshalAs( UnmanagedType.U1 )] bool fill , [MarshalAs( UnmanagedType.U1 )] bool outline ) {
            try {
                // fill and outline are forwarded in that order, so swapping the arguments swaps
                // which part is switched.
                drabevo._FillOutlineDisplay.set( (nint) getWrappedClass()[0] , fill , outline );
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
