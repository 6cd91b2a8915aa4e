/*
 * Reads the percent setting of a wrapped native inset pie chart's other-slice options as a
 * read-only float, through drabevo._InsetPieChartOtherSliceOptions and the instance address from
 * getWrappedClass()[0].
 */
using SybeTix;
using System;
using System.Runtime.ExceptionServices;

namespace LanviNia {
    public class InsetPieChartOtherSliceOptionsWrapper : AbstractPieChartOtherSliceOptionsWrapper, IInsetPieChartOtherSliceOptions {
        public virtual unsafe float percent { [HandleProcessCorruptedStateExceptions] get {
                                           float retValue;
                                           try {
                                               // Element 0 of the native result is returned
                                               // unclamped, so whether the value is on a 0 to 1 or
                                               // a 0 to 100 scale depends on the native side.
                                               float retValue_nv_raw = drabevo._InsetPieChartOtherSliceOptions.get_percent( (nint) getWrappedClass()[0] )[0];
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
