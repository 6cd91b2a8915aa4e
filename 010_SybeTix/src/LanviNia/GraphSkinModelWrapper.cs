/*
 * Exposes the skin, blend and glow settings of a wrapped native graph skin model as read-only
 * properties. Each getter passes the instance address from getWrappedClass()[0] to a get_ function
 * in drabevo._GraphSkinModel and reads element 0 of the result. Colors and glowBlur are cast to
 * uint; factors are returned as floats; dataSkin, kpiSkin and blendMode are cast from int to their
 * enums. Only those three enum getters call GC.KeepAlive(this), after the native read. Each
 * property is its own native call, so related values are not read as one snapshot.
 */
using SybeTix;
using System;
using System.Runtime.ExceptionServices;

namespace LanviNia {
    public class GraphSkinModelWrapper : AttributesModelWrapper, IGraphSkinModel {
        /// <summary>
        /// Read-only. Each access crosses into native code, so repeated reads can differ if the
        /// native model changes.
        /// </summary>
        public virtual unsafe DataSkin dataSkin { [HandleProcessCorruptedStateExceptions] get {
                                               DataSkin retValue;
                                               try {
                                                   // The skin is stored natively as an int; the cast
                                                   // below maps it to DataSkin by number without
                                                   // checking that the member exists.
                                                   int retValue_nv_raw = drabevo._GraphSkinModel.get_dataSkin( (nint) getWrappedClass()[0] )[0];
                                                   // KeepAlive sits between the native read and the
                                                   // cast; the cast needs no native memory, so the
                                                   // wrapper only has to stay reachable up to here.
                                                   GC.KeepAlive( this );
                                                   retValue = ( DataSkin ) retValue_nv_raw;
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
        /// kpiSkin is read separately from dataSkin, through its own native getter, so the two may
        /// come from different moments.
        /// </summary>
        public virtual unsafe KPISkin kpiSkin { [HandleProcessCorruptedStateExceptions] get {
                                             KPISkin retValue;
                                             try {
                                                 // The same int-to-enum path as dataSkin; a number
                                                 // that KPISkin does not name is returned as an
                                                 // unnamed value.
                                                 int retValue_nv_raw = drabevo._GraphSkinModel.get_kpiSkin( (nint) getWrappedClass()[0] )[0];
                                                 GC.KeepAlive( this );
                                                 retValue = ( KPISkin ) retValue_nv_raw;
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
        /// The blend start color is paired with blendStartColorFactor, but each is fetched in its
        /// own native call.
        /// </summary>
        public virtual unsafe uint blendStartColor { [HandleProcessCorruptedStateExceptions] get {
                                                  uint retValue;
                                                  try {
                                                      // The [0] element is cast to uint. If it is signed,
                                                      // the unchecked conversion keeps its bits, so -1
                                                      // would read as 4294967295.
                                                      uint retValue_nv_raw = ( uint ) drabevo._GraphSkinModel.get_blendStartColor( (nint) getWrappedClass()[0] )[0];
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
        /// The factor is returned as a float with no clamping, so values outside any expected range
        /// pass through unchanged.
        /// </summary>
        public virtual unsafe float blendStartColorFactor { [HandleProcessCorruptedStateExceptions] get {
                                                         float retValue;
                                                         try {
                                                             // Reads only the factor; it is not combined with
                                                             // blendStartColor here.
                                                             float retValue_nv_raw = drabevo._GraphSkinModel.get_blendStartColorFactor( (nint) getWrappedClass()[0] )[0];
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
        /// The end color mirrors blendStartColor and has a separate getter for its factor.
        /// </summary>
        public virtual unsafe uint blendEndColor { [HandleProcessCorruptedStateExceptions] get {
                                                uint retValue;
                                                try {
                                                    // The same [0] read and (uint) cast as the start
                                                    // color, done in a separate native call.
                                                    uint retValue_nv_raw = ( uint ) drabevo._GraphSkinModel.get_blendEndColor( (nint) getWrappedClass()[0] )[0];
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
        /// This factor, like the start factor, is read independently of its color.
        /// </summary>
        public virtual unsafe float blendEndColorFactor { [HandleProcessCorruptedStateExceptions] get {
                                                       float retValue;
                                                       try {
                                                           // Returned as read; NaN or negative factors are not
                                                           // filtered.
                                                           float retValue_nv_raw = drabevo._GraphSkinModel.get_blendEndColorFactor( (nint) getWrappedClass()[0] )[0];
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
        /// blendMode comes from its own int getter, separate from the color and factor properties.
        /// </summary>
        public virtual unsafe BlendMode blendMode { [HandleProcessCorruptedStateExceptions] get {
                                                BlendMode retValue;
                                                try {
                                                    // The mode is read as int, and the cast below does
                                                    // not check it against BlendMode's members.
                                                    int retValue_nv_raw = drabevo._GraphSkinModel.get_blendMode( (nint) getWrappedClass()[0] )[0];
                                                    // Keeps the wrapper reachable until the native read
                                                    // of the blend mode has returned.
                                                    GC.KeepAlive( this );
                                                    retValue = ( BlendMode ) retValue_nv_raw;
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
        /// glowBlur is exposed as uint even though it is not a color.
        /// </summary>
        public virtual unsafe uint glowBlur { [HandleProcessCorruptedStateExceptions] get {
                                           uint retValue;
                                           try {
                                               // The (uint) cast means a negative signed element
                                               // would turn into a large positive blur, for example
                                               // -1 into 4294967295, in the default unchecked
                                               // context.
                                               uint retValue_nv_raw = ( uint ) drabevo._GraphSkinModel.get_glowBlur( (nint) getWrappedClass()[0] )[0];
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
        /// The glow factor is a float returned unclamped and is read apart from glowColor.
        /// </summary>
        public virtual unsafe float glowColorFactor { [HandleProcessCorruptedStateExceptions] get {
                                                   float retValue;
                                                   try {
                                                       // Each glow property has its own native getter, so
                                                       // reading glowBlur, glowColorFactor and glowColor
                                                       // takes three native calls.
                                                       float retValue_nv_raw = drabevo._GraphSkinModel.get_glowColorFactor( (nint) getWrappedClass()[0] )[0];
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
        /// The glow color follows the same uint conversion as the other colors in this model.
        /// </summary>
        public virtual unsafe uint glowColor { [HandleProcessCorruptedStateExceptions] get {
                                            uint retValue;
                                            try {
                                                // Reads element 0 of the native result and casts it
                                                // to uint, keeping the bits of a signed element.
                                                uint retValue_nv_raw = ( uint ) drabevo._GraphSkinModel.get_glowColor( (nint) getWrappedClass()[0] )[0];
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
