/*
 * Exposes the fill settings of a wrapped native attributes object as read-only properties. Each
 * getter passes the instance address from getWrappedClass()[0] to a get_ function in
 * drabevo._FillAttributes, then reads element 0 of what that function returns. Color values are
 * cast to uint, transparency values stay float, and the fit style and fill type go from int to
 * their managed enums. Only the two enum getters call GC.KeepAlive(this), placed after the native
 * read.
 */
using SybeTix;
using System;
using System.Runtime.ExceptionServices;

namespace LanviNia {
    public class FillAttributesWrapper : AttributesModelWrapper, IFillAttributes {
        /// <summary>
        /// Only a getter is declared. Every read goes back to native code, so two reads can differ
        /// if the native object changes between them.
        /// </summary>
        public virtual unsafe uint fillColor { [HandleProcessCorruptedStateExceptions] get {
                                            uint retValue;
                                            try {
                                                // The native getter's result is indexed at [0],
                                                // reading the first element it refers to. The (uint)
                                                // cast yields an unsigned 32-bit color; if that
                                                // element is signed, the default unchecked
                                                // conversion keeps its bits, so -1 would read as
                                                // 4294967295.
                                                uint retValue_nv_raw = ( uint ) drabevo._FillAttributes.get_fillColor( (nint) getWrappedClass()[0] )[0];
                                                retValue = retValue_nv_raw;
                                            }
                                            catch( Exception eee ) {
                                                throw eee;//Cannot rethrow a structured exception.
                                            }
                                            finally {
                                            }
                                            // The value is returned as read. No default is
                                            // substituted, so an unset native color comes back as
                                            // whatever number native code holds.
                                            return retValue;
            }
        }

        /// <summary>
        /// The transparency getter is separate from fillGradientTransparency below; the two are
        /// read from different native getters and are not linked here.
        /// </summary>
        public virtual unsafe float transparency { [HandleProcessCorruptedStateExceptions] get {
                                                float retValue;
                                                try {
                                                    // No clamping is done: a native value outside 0 to
                                                    // 1, or NaN, is returned as it is.
                                                    float retValue_nv_raw = drabevo._FillAttributes.get_transparency( (nint) getWrappedClass()[0] )[0];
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

        public virtual unsafe ImageFitStyle fillImageFitStyle { [HandleProcessCorruptedStateExceptions] get {
                                                            ImageFitStyle retValue;
                                                            try {
                                                                // The fit style is stored natively as an int. The
                                                                // cast below does not check it against
                                                                // ImageFitStyle, so an unknown number becomes an
                                                                // unnamed enum value.
                                                                int retValue_nv_raw = drabevo._FillAttributes.get_fillImageFitStyle( (nint) getWrappedClass()[0] )[0];
                                                                // Placing KeepAlive before the cast is enough,
                                                                // because the cast no longer touches native memory.
                                                                GC.KeepAlive( this );
                                                                retValue = ( ImageFitStyle ) retValue_nv_raw;
                                                            }
                                                            catch( Exception eee ) {
                                                                throw eee;//Cannot rethrow a structured exception.
                                                            }
                                                            finally {
                                                            }
                                                            return retValue;
            }
        }

        public virtual unsafe ImageFillType fillType { [HandleProcessCorruptedStateExceptions] get {
                                                 ImageFillType retValue;
                                                 try {
                                                     // Read as an int first because the native getter
                                                     // yields int rather than the managed ImageFillType.
                                                     int retValue_nv_raw = drabevo._FillAttributes.get_fillType( (nint) getWrappedClass()[0] )[0];
                                                     GC.KeepAlive( this );
                                                     // The numeric cast keeps values that ImageFillType
                                                     // does not name, so callers that switch on fillType
                                                     // need a default branch.
                                                     retValue = ( ImageFillType ) retValue_nv_raw;
                                                 }
                                                 catch( Exception eee ) {
                                                     throw eee;//Cannot rethrow a structured exception.
                                                 }
                                                 finally {
                                                 }
                                                 return retValue;
            }
        }

        /// <summary>
        /// The start, neutral and end gradient colors are three separate properties, each with its
        /// own native call.
        /// </summary>
        public virtual unsafe uint fillGradientStartColor { [HandleProcessCorruptedStateExceptions] get {
                                                           uint retValue;
                                                           try {
                                                               // Because each gradient color is fetched in its own
                                                               // native call, reading start, neutral and end does
                                                               // not give a consistent snapshot if the native
                                                               // object changes between reads.
                                                               uint retValue_nv_raw = ( uint ) drabevo._FillAttributes.get_fillGradientStartColor( (nint) getWrappedClass()[0] )[0];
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

        public virtual unsafe uint fillGradientNeutralColor { [HandleProcessCorruptedStateExceptions] get {
                                                           uint retValue;
                                                           try {
                                                               // The neutral color uses the same [0] read and
                                                               // (uint) cast as the start and end colors.
                                                               uint retValue_nv_raw = ( uint ) drabevo._FillAttributes.get_fillGradientNeutralColor( (nint) getWrappedClass()[0] )[0];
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

        public virtual unsafe uint fillGradientEndColor { [HandleProcessCorruptedStateExceptions] get {
                                                       uint retValue;
                                                       try {
                                                           // The last of the three gradient color reads; it
                                                           // follows the same conversion as the other two.
                                                           uint retValue_nv_raw = ( uint ) drabevo._FillAttributes.get_fillGradientEndColor( (nint) getWrappedClass()[0] )[0];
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

        /// <summary>
        /// The gradient transparency is kept apart from the plain transparency property and comes
        /// from its own native getter.
        /// </summary>
        public virtual unsafe float fillGradientTransparency { [HandleProcessCorruptedStateExceptions] get {
                                                            float retValue;
                                                            try {
                                                                // This float is returned unclamped, like
                                                                // transparency; NaN or out-of-range values pass
                                                                // through.
                                                                float retValue_nv_raw = drabevo._FillAttributes.get_fillGradientTransparency( (nint) getWrappedClass()[0] )[0];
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
