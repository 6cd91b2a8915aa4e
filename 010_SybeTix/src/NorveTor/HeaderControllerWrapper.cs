/*
 * Exposes IHeaderController.getLocation on top of BIRDModelControllerWrapper. It reads a long from
 * the wrapped native block, passes it to Module1.bocu and casts the HeaderLocationValue it gets
 * back to HeaderLocation.
 */
using System;
using LanviNia;
using NorveTor;
using SybeTix;
using GTL_external_Interfaces;
using GTL_gateway_Interfaces;
using GTL_global_Interfaces;
using GTL_kernel_Interfaces;
using GTL_rose_Interfaces;
using GTL_ui_widgets_Interfaces;
using GtlUsrIf;
using Undo;

namespace NorveTor
{
    public class HeaderControllerWrapper : BIRDModelControllerWrapper, IHeaderController
    {
        public virtual unsafe HeaderLocation getLocation()
        {
            HeaderLocationValue nativeLocation;
            HeaderLocation location;

            try
            {
                // The first eight bytes of the wrapped block are read as a long, so the handle's
                // pointer must be non-null and readable when this runs.
                nativeLocation = Module1.bocu(*(long*)getWrappedClass().op_PointerDereference());
                location = (HeaderLocation)nativeLocation;
            }
            catch (Exception ex)
            {
                throw ex;
            }

            return location;
        }
    }
}
