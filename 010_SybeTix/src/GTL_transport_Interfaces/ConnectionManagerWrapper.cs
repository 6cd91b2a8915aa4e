/*
 * Exposes connection and logon state held by a native connection manager. Every member reads the
 * 64-bit value at the start of the wrapped handle's native block and passes it to a distinct
 * Module1 function. Boolean queries return the native bool unchanged. Status queries cast the
 * native enum value to the matching managed enum. Action methods return nothing and keep the
 * wrapper reachable until the native call returns. The class keeps no fields of its own, so each
 * result reflects the native object at the moment of the call.
 */
namespace GTL_transport_Interfaces
{
    using System;
    using System.Runtime.ExceptionServices;
    using System.Runtime.InteropServices;

    public class ConnectionManagerWrapper : SubserviceManagerWrapper, IConnectionManager
    {
        /// <summary>
        /// Forwards to Module1.bssg with no argument beyond the native value; an exception from the
        /// call is rethrown before GC.KeepAlive is reached.
        /// </summary>
        [HandleProcessCorruptedStateExceptions]
        public virtual unsafe void clearSessionToken()
        {
            try
            {
                Module1.bssg(*((long*) this.getWrappedClass().op_PointerDereference()));
            }
            catch (Exception exception)
            {
                throw exception;
            }
            GC.KeepAlive(this);
        }

        [HandleProcessCorruptedStateExceptions]
        [return: MarshalAs(UnmanagedType.U1)]
        public virtual unsafe bool hasCapability(Capability capability)
        {
            byte num;
            try
            {
                // The managed Capability value is passed straight through to Module1.bssd, and the
                // method returns whatever bool the native side answers for it.
                bool flag = Module1.bssd(*((long*) this.getWrappedClass().op_PointerDereference()), capability);
                num = flag ? ((byte) 1) : ((byte) 0);
            }
            catch (Exception exception)
            {
                throw exception;
            }
            return (num != 0);
        }

        [HandleProcessCorruptedStateExceptions]
        [return: MarshalAs(UnmanagedType.U1)]
        public virtual unsafe bool isPersonalizationEnabled()
        {
            byte num;
            try
            {
                // The answer is read from Module1.bssa on every call; nothing is cached here.
                bool flag = Module1.bssa(*((long*) this.getWrappedClass().op_PointerDereference()));
                num = flag ? ((byte) 1) : ((byte) 0);
            }
            catch (Exception exception)
            {
                throw exception;
            }
            return (num != 0);
        }

        [HandleProcessCorruptedStateExceptions]
        [return: MarshalAs(UnmanagedType.U1)]
        public virtual unsafe bool shouldUsePkceForOauth2()
        {
            byte num;
            try
            {
                // The answer comes from Module1.bsrj alone; nothing on this side inspects
                // configuration before returning it.
                bool flag = Module1.bsrj(*((long*) this.getWrappedClass().op_PointerDereference()));
                num = flag ? ((byte) 1) : ((byte) 0);
            }
            catch (Exception exception)
            {
                throw exception;
            }
            return (num != 0);
        }

        /// <summary>
        /// Takes no input and returns nothing; its whole effect is whatever Module1.bsry does to
        /// the native connection manager.
        /// </summary>
        [HandleProcessCorruptedStateExceptions]
        public virtual unsafe void migrateToWebLogonForViya35()
        {
            try
            {
                Module1.bsry(*((long*) this.getWrappedClass().op_PointerDereference()));
            }
            catch (Exception exception)
            {
                throw exception;
            }
            GC.KeepAlive(this);
        }

        /// <summary>
        /// This method and the next differ only in their native entry point: Module1.bsrr here,
        /// Module1.bsrs in the next.
        /// </summary>
        [HandleProcessCorruptedStateExceptions]
        public virtual unsafe void requestEsriPortalToken()
        {
            try
            {
                Module1.bsrr(*((long*) this.getWrappedClass().op_PointerDereference()));
            }
            catch (Exception exception)
            {
                throw exception;
            }
            GC.KeepAlive(this);
        }

        [HandleProcessCorruptedStateExceptions]
        public virtual unsafe void requestEsriPremiumToken()
        {
            try
            {
                // Like the previous method, this runs GC.KeepAlive only after a successful native
                // call.
                Module1.bsrs(*((long*) this.getWrappedClass().op_PointerDereference()));
            }
            catch (Exception exception)
            {
                throw exception;
            }
            GC.KeepAlive(this);
        }

        [HandleProcessCorruptedStateExceptions]
        public virtual unsafe EsriLogonStatus getEsriLogonStatus()
        {
            transport.EsriLogonStatus.type num;
            EsriLogonStatus status;
            try
            {
                num = Module1.bssn(*((long*) this.getWrappedClass().op_PointerDereference()));
                // The cast converts by numeric value only, so a native value with no matching
                // managed member still comes back as an undefined member of the managed enum
                // rather than failing.
                status = (EsriLogonStatus) num;
            }
            catch (Exception exception)
            {
                throw exception;
            }
            return status;
        }

        [HandleProcessCorruptedStateExceptions]
        public virtual unsafe EsriPortalAuthenticationConfigurationType getEsriPortalAuthenticationConfiguration()
        {
            transport.EsriPortalAuthenticationConfigurationType.type num;
            EsriPortalAuthenticationConfigurationType type;
            try
            {
                num = Module1.bsrm(*((long*) this.getWrappedClass().op_PointerDereference()));
                // The same numeric cast is used for the portal authentication configuration; a
                // native value of 2 becomes the managed member whose value is 2, whatever its
                // name.
                type = (EsriPortalAuthenticationConfigurationType) num;
            }
            catch (Exception exception)
            {
                throw exception;
            }
            return type;
        }

        [HandleProcessCorruptedStateExceptions]
        public virtual unsafe EsriPortalLogonStatus getEsriPortalLogonStatus()
        {
            transport.EsriPortalLogonStatus.type num;
            EsriPortalLogonStatus status;
            try
            {
                // Portal logon status is read through Module1.bssm and mapped by the same numeric
                // cast.
                num = Module1.bssm(*((long*) this.getWrappedClass().op_PointerDereference()));
                status = (EsriPortalLogonStatus) num;
            }
            catch (Exception exception)
            {
                throw exception;
            }
            return status;
        }

        [HandleProcessCorruptedStateExceptions]
        public virtual unsafe LogonStatus getLogonStatus()
        {
            transport.LogonStatus.type num;
            LogonStatus status;
            try
            {
                // The general logon status follows the same numeric mapping through Module1.bsso.
                num = Module1.bsso(*((long*) this.getWrappedClass().op_PointerDereference()));
                status = (LogonStatus) num;
            }
            catch (Exception exception)
            {
                throw exception;
            }
            return status;
        }

        [HandleProcessCorruptedStateExceptions]
        public virtual unsafe WebLogonAvailability supportsWebLogonFlow()
        {
            transport.WebLogonAvailability.type num;
            WebLogonAvailability availability;
            try
            {
                // Despite the supports prefix, this returns a WebLogonAvailability value rather
                // than a bool, cast numerically from Module1.bsrz's result.
                num = Module1.bsrz(*((long*) this.getWrappedClass().op_PointerDereference()));
                availability = (WebLogonAvailability) num;
            }
            catch (Exception exception)
            {
                throw exception;
            }
            return availability;
        }
    }
}
