/*
 * Exposes two boolean queries on a native controller. Each reads the 64-bit value at the start of
 * the block that getWrappedClass().op_PointerDereference() points to, passes it to the matching
 * Module1 function, and returns the result marshalled as a one-byte bool. Exceptions, including
 * corrupted-state ones admitted by the attribute, are caught and thrown again.
 */
using System;
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;
namespace NorveTor
{
    public class HudControllerWrapper : SybeTix.EventDispatcherWrapper, IHudController
    {
        // Method isFiltered
        [HandleProcessCorruptedStateExceptions]
        [return: MarshalAs(UnmanagedType.U1)]
        public virtual unsafe bool isFiltered()
        {
            try
            {
                return Module1.HudController_isFiltered(*(long*)getWrappedClass().op_PointerDereference());
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        // Method isOnlyFiltered
        [HandleProcessCorruptedStateExceptions]
        [return: MarshalAs(UnmanagedType.U1)]
        public virtual unsafe bool isOnlyFiltered()
        {
            try
            {
                // Same dispatch as isFiltered; only the native entry point differs.
                return Module1.HudController_isOnlyFiltered(*(long*)getWrappedClass().op_PointerDereference());
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
    }
}
