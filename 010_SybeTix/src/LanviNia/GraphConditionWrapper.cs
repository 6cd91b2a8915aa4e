/*
 * Reads and updates a wrapped native graph condition. Its type is a plain int that is read and
 * written unchanged, and three bool flags are set through drabevo._GraphCondition with the
 * instance address from getWrappedClass()[0]. Each setter ends with GC.KeepAlive(this). Only the
 * type can be read back through this class; the flags are write-only here.
 */
using SybeTix;
using System;
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;

namespace LanviNia {
    public class GraphConditionWrapper : RuleConditionWrapper, IGraphCondition {
        [HandleProcessCorruptedStateExceptions]
        public unsafe virtual int getType() {
            int retValue;
            try {
                // The type is a raw int with no enum mapping in this wrapper, so its meaning is
                // defined by native code.
                retValue = drabevo._GraphCondition.getType( (nint) getWrappedClass()[0] );
            }
            catch( Exception eee ) {
                throw eee;//Cannot rethrow a structured exception.
            }
            finally {
            }
            return retValue;
        }

        [HandleProcessCorruptedStateExceptions]
        public unsafe virtual void setType( int type ) {
            try {
                // type is forwarded unchecked, so any int, including negative values, reaches the
                // native setter.
                drabevo._GraphCondition.setType( (nint) getWrappedClass()[0] , type );
            }
            catch( Exception eee ) {
                throw eee;//Cannot rethrow a structured exception.
            }
            finally {
            }
            GC.KeepAlive( this );
        }

        [HandleProcessCorruptedStateExceptions]
        public unsafe virtual void setHasWildcard( [MarshalAs( UnmanagedType.U1 )] bool hasWildcard ) {
            try {
                // The flag is forwarded as given, with MarshalAs U1 describing it as a one-byte
                // bool when called through interop.
                drabevo._GraphCondition.setHasWildcard( (nint) getWrappedClass()[0] , hasWildcard );
            }
            catch( Exception eee ) {
                throw eee;//Cannot rethrow a structured exception.
            }
            finally {
            }
            GC.KeepAlive( this );
        }

        [HandleProcessCorruptedStateExceptions]
        public unsafe virtual void setEvaluatesOther( [MarshalAs( UnmanagedType.U1 )] bool isNumeric ) {
            try {
                // The parameter named isNumeric is what this method sends to setEvaluatesOther; it
                // is passed straight through.
                drabevo._GraphCondition.setEvaluatesOther( (nint) getWrappedClass()[0] , isNumeric );
            }
            catch( Exception eee ) {
                throw eee;//Cannot rethrow a structured exception.
            }
            finally {
            }
            GC.KeepAlive( this );
        }

        [HandleProcessCorruptedStateExceptions]
        public unsafe virtual void setEvaluatesNumeric( [MarshalAs( UnmanagedType.U1 )] bool isNumeric ) {
            try {
                // Sends the same kind of flag to setEvaluatesNumeric. Each flag has its own native
                // setter, so setting one does not change the other here.
                drabevo._GraphCondition.setEvaluatesNumeric( (nint) getWrappedClass()[0] , isNumeric );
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
