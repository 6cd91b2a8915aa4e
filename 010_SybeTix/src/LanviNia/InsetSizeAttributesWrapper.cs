/*
 * Reads the aspect ratio of a wrapped native inset size model as a read-only float, passing the
 * instance address from getWrappedClass()[0] to drabevo._InsetSizeAttributes.get_aspectRatio and
 * taking element 0 of the result.
 */
using SybeTix;
using System;
using System.Runtime.ExceptionServices;

namespace LanviNia {
    public class InsetSizeAttributesWrapper : AttributesModelWrapper, IInsetSizeAttributes {
        public virtual unsafe float aspectRatio { [HandleProcessCorruptedStateExceptions] get {
                                               float retValue;
                                               try {
                                                   // No check is made for zero or NaN, so a caller that
                                                   // divides by this ratio must handle those cases
                                                   // itself.
                                                   float retValue_nv_raw = drabevo._InsetSizeAttributes.get_aspectRatio( (nint) getWrappedClass()[0] )[0];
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
