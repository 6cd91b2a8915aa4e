/*
 * Sets a numeric tolerance on a wrapped native graph rule context and asks whether graphs with
 * meaningful color assignments were encountered. Both calls go through drabevo._GraphRuleContext
 * with the instance address from getWrappedClass()[0].
 */
using SybeTix;
using System;
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;

namespace LanviNia {
    public class GraphRuleContextWrapper : DataRuleContextWrapper, IGraphRuleContext {
        [HandleProcessCorruptedStateExceptions]
        public unsafe virtual void setEpsilon( double epsilon ) {
            try {
                // epsilon is passed as a double with no validation, so zero, negative values or
                // NaN reach native code unchanged.
                drabevo._GraphRuleContext.setEpsilon( (nint) getWrappedClass()[0] , epsilon );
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
        public unsafe virtual bool didEncounterGraphsWithMeaningfulColorAssignments() {
            byte retValue;
            try {
                // The answer comes from native state, which is read fresh on each call, not cached
                // in this wrapper.
                bool retValue_nv_raw = drabevo._GraphRuleContext.didEncounterGraphsWithMeaningfulColorAssignments( (nint) getWrappedClass()[0] );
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
