/*
 * Exposes the underflow and overflow colors of a wrapped native gauge as read-only uint
 * properties. Each getter passes the instance address from getWrappedClass()[0] to drabevo._Gauge,
 * reads element 0 of the result and casts it to uint. Neither getter calls GC.KeepAlive, and the
 * two colors are fetched in separate native calls.
 */
using SybeTix;
using System;
using System.Runtime.ExceptionServices;

namespace LanviNia {
    public class GaugeWrapper : RegionWrapper, IGauge {
        public virtual unsafe uint underflowColor { [HandleProcessCorruptedStateExceptions] get {
                                                 uint retValue;
                                                 try {
                                                     // The [0] read takes the first element of the native
                                                     // result. If that element is signed, the unchecked
                                                     // (uint) cast keeps its bits, so -1 becomes
                                                     // 4294967295.
                                                     uint retValue_nv_raw = ( uint ) drabevo._Gauge.get_underflowColor( (nint) getWrappedClass()[0] )[0];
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

        public virtual unsafe uint overflowColor { [HandleProcessCorruptedStateExceptions] get {
                                                uint retValue;
                                                try {
                                                    // Same conversion as underflowColor. Because the two
                                                    // reads are separate, a change to the native gauge
                                                    // between them can leave a mismatched pair.
                                                    uint retValue_nv_raw = ( uint ) drabevo._Gauge.get_overflowColor( (nint) getWrappedClass()[0] )[0];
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
