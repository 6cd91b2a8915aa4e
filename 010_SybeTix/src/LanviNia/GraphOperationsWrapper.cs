/*
 * Gets and sets the drag mode of a wrapped native graph controller and removes affordances by id.
 * All calls go through drabevo._GraphOperations with the instance address from
 * getWrappedClass()[0]. The drag mode is converted between the managed DragMode and the native
 * DragModeValue by numeric cast in both directions.
 */
using SybeTix;
using System;
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;

namespace LanviNia {
    public class GraphOperationsWrapper : ControllerOperationsWrapper, IGraphOperations {
        [HandleProcessCorruptedStateExceptions]
        public unsafe virtual DragMode getDragMode() {
            DragMode retValue;
            try {
                drabevo.DragModeValue retValue_nv_raw = drabevo._GraphOperations.getDragMode( (nint) getWrappedClass()[0] );
                // KeepAlive follows the native read, so the wrapper stays reachable for the whole
                // call, before the value is cast.
                GC.KeepAlive( this );
                // The numeric cast does not check the value, so a native drag mode that DragMode
                // does not name comes back as an unnamed value.
                retValue = ( DragMode ) retValue_nv_raw;
            }
            catch( Exception eee ) {
                throw eee;//Cannot rethrow a structured exception.
            }
            finally {
            }
            return retValue;
        }

        [HandleProcessCorruptedStateExceptions]
        public unsafe virtual void setDragMode( DragMode dragMode ) {
            try {
                // The managed enum is cast to the native enum type for the native setter.
                drabevo._GraphOperations.setDragMode( (nint) getWrappedClass()[0] , ( drabevo.DragModeValue ) dragMode );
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
        public unsafe virtual bool removeAffordance( int id ) {
            byte retValue;
            try {
                // The id is forwarded unchecked, and the bool that comes back is the native answer
                // after the 1/0 byte step; no meaning for it is assigned here.
                bool retValue_nv_raw = drabevo._GraphOperations.removeAffordance( (nint) getWrappedClass()[0] , id );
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
