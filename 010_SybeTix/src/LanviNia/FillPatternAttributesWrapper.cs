/*
 * Exposes the fill pattern settings of a wrapped native attributes object as read-only properties:
 * pattern color, pattern kind and transparency. Each getter passes the instance address from
 * getWrappedClass()[0] to a get_ function in drabevo._FillPatternAttributes and reads element 0 of
 * its result. The color is cast to uint, the pattern int is cast to the FillPattern enum, and
 * transparency is returned as a float. Only the enum getter calls GC.KeepAlive(this).
 */
using SybeTix;
using System;
using System.Runtime.ExceptionServices;

namespace LanviNia {
    public class FillPatternAttributesWrapper : AttributesModelWrapper, IFillPatternAttributes {
        public virtual unsafe uint fillPatternColor { [HandleProcessCorruptedStateExceptions] get {
                                                   uint retValue;
                                                   try {
                                                       // Indexing [0] reads the first element of the native
                                                       // getter's result. The (uint) cast keeps a signed
                                                       // element's bit pattern in an unchecked context, so
                                                       // -1 would read as 4294967295.
                                                       uint retValue_nv_raw = ( uint ) drabevo._FillPatternAttributes.get_fillPatternColor( (nint) getWrappedClass()[0] )[0];
                                                       retValue = retValue_nv_raw;
                                                   }
                                                   catch( Exception eee ) {
                                                       throw eee;//Cannot rethrow a structured exception.
                                                   }
                                                   finally {
                                                   }
                                                   return retValue;
            }
        }

        public virtual unsafe FillPattern fillPattern { [HandleProcessCorruptedStateExceptions] get {
                                                    FillPattern retValue;
                                                    try {
                                                        // The pattern kind is held natively as an int; the
                                                        // cast below maps it to FillPattern by number alone,
                                                        // without checking that the member exists.
                                                        int retValue_nv_raw = drabevo._FillPatternAttributes.get_fillPattern( (nint) getWrappedClass()[0] )[0];
                                                        // KeepAlive runs once the native read has finished,
                                                        // so the wrapper cannot be collected while that read
                                                        // is in progress.
                                                        GC.KeepAlive( this );
                                                        retValue = ( FillPattern ) retValue_nv_raw;
                                                    }
                                                    catch( Exception eee ) {
                                                        throw eee;//Cannot rethrow a structured exception.
                                                    }
                                                    finally {
                                                    }
                                                    return retValue;
            }
        }

        public virtual unsafe float transparency { [HandleProcessCorruptedStateExceptions] get {
                                                float retValue;
                                                try {
                                                    // This transparency comes from
                                                    // _FillPatternAttributes, not from the fill
                                                    // attributes wrapper's property of the same name,
                                                    // and is returned as read, without clamping.
                                                    float retValue_nv_raw = drabevo._FillPatternAttributes.get_transparency( (nint) getWrappedClass()[0] )[0];
                                                    retValue = retValue_nv_raw;
                                                }
                                                catch( Exception eee ) {
                                                    throw eee;//Cannot rethrow a structured exception.
                                                }
                                                finally {
                                                }
                                                return retValue;
            }
        }
    }
}
