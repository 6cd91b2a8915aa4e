/*
 * Exposes a native depot object to managed callers through IDepot by forwarding each call to a
 * static function in transport._Depot. Most instance methods pass the native instance address,
 * read from getWrappedClass()[0], as the first argument, followed by any caller arguments. Native
 * results are converted back to managed types: bool results pass through a 1/0 byte, and the
 * status result is cast numerically to DepotStatus. Each void method ends with GC.KeepAlive(this),
 * so the wrapper stays reachable until the native call has returned.
 * areTransportDebugFeaturesEnabled is static and needs no wrapped instance.
 */
using SybeTix;
using System;
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;

namespace GTL_transport_Interfaces {
    /// <summary>
    /// Inherits the event-dispatch wrapper base and relies on its getWrappedClass to reach the
    /// native object. It adds no fields, so all state lives on the native side and every read goes
    /// back across the boundary.
    /// </summary>
    public class DepotWrapper : EventDispatcherWrapper, IDepot {
        /// <summary>
        /// HandleProcessCorruptedStateExceptions lets the catch below observe corrupted-state
        /// exceptions, such as access violations raised inside native code, on runtimes that honour
        /// the attribute. The same attribute sits on every member in this class.
        /// </summary>
        [HandleProcessCorruptedStateExceptions]
        public unsafe virtual void updateTimers() {
            try {
                transport.Depot* depot = (transport.Depot*) getWrappedClass()[0];
                transport._Depot.updateTimers();
            }
            catch( Exception eee ) {
                throw eee;//Cannot rethrow a structured exception.
            }
            finally {
            }
            // GC.KeepAlive keeps this wrapper reachable up to this point, so the collector cannot
            // reclaim it while native code may still be using state reached through it.
            GC.KeepAlive( this );
        }

        [HandleProcessCorruptedStateExceptions]
        public unsafe virtual void changeAutoUpdateFrequency( int frequency ) {
            try {
                // The (nint) cast passes the address as a native-sized integer, so it keeps its
                // full width in both 32-bit and 64-bit processes. frequency is forwarded with no
                // range check, so zero or negative values reach native code exactly as given.
                transport._Depot.changeAutoUpdateFrequency( (nint) getWrappedClass()[0] , frequency );
            }
            catch( Exception eee ) {
                throw eee;//Cannot rethrow a structured exception.
            }
            finally {
            }
            GC.KeepAlive( this );
        }

        /// <summary>
        /// MarshalAs U1 describes the bool as a one-byte 0/1 value when this method is reached
        /// through interop marshalling. A plain managed call passes the bool unchanged.
        /// </summary>
        [HandleProcessCorruptedStateExceptions]
        public unsafe virtual void setUseHighContrastReportStyle( [MarshalAs( UnmanagedType.U1 )] bool useHighContrastReportStyle ) {
            try {
                // The flag is handed to native code in the same call, so the new report style
                // setting takes effect on the native side before this method returns.
                transport._Depot.setUseHighContrastReportStyle( (nint) getWrappedClass()[0] , useHighContrastReportStyle );
            }
            catch( Exception eee ) {
                throw eee;//Cannot rethrow a structured exception.
            }
            finally {
            }
            GC.KeepAlive( this );
        }

        [HandleProcessCorruptedStateExceptions]
        [return: MarshalAs( UnmanagedType.U1 )]
        public unsafe virtual bool restore() {
            // retValue is assigned only inside try, yet the compiler accepts it at the return
            // because the catch always throws and control cannot reach the return unassigned.
            byte retValue;
            try {
                bool retValue_nv_raw = transport._Depot.restore( (nint) getWrappedClass()[0] );
                // Example: a native true becomes 1, and the comparison at the return gives true
                // again; a native false becomes 0 and gives false.
                retValue = retValue_nv_raw ? ( byte )1 : ( byte )0;
            }
            catch( Exception eee ) {
                throw eee;//Cannot rethrow a structured exception.
            }
            finally {
            }
            // Comparing the byte with zero turns it back into a bool, so the round trip leaves the
            // native answer unchanged.
            return( retValue != 0 );
        }

        [HandleProcessCorruptedStateExceptions]
        public unsafe virtual void releaseDelayedEvents() {
            try {
                // Only the instance address goes to native code; what counts as a delayed event,
                // and what releasing one does, is decided there.
                transport._Depot.releaseDelayedEvents( (nint) getWrappedClass()[0] );
            }
            catch( Exception eee ) {
                throw eee;//Cannot rethrow a structured exception.
            }
            finally {
            }
            // Keeps the wrapper reachable until releaseDelayedEvents has returned, matching the
            // other void forwarders in this class.
            GC.KeepAlive( this );
        }

        [HandleProcessCorruptedStateExceptions]
        public unsafe virtual DepotStatus getStatus() {
            // Holds the result in the native enum type first, because transport._Depot.getStatus
            // returns transport.DepotStatusValue rather than the managed DepotStatus.
            transport.DepotStatusValue retValue;
            DepotStatus retInterface;
            try {
                retValue = transport._Depot.getStatus( (nint) getWrappedClass()[0] );
                DepotStatus retValue_nv_raw = ( DepotStatus ) retValue;
                // The enum cast copies only the numeric value. A native value with no matching
                // DepotStatus member is therefore returned as an unnamed DepotStatus number rather
                // than causing an error.
                retInterface = ( DepotStatus ) retValue;
            }
            catch( Exception eee ) {
                throw eee;//Cannot rethrow a structured exception.
            }
            finally {
            }
            return retInterface;
        }

        [HandleProcessCorruptedStateExceptions]
        public unsafe virtual void setDebug( [MarshalAs( UnmanagedType.U1 )] bool debug ) {
            try {
                // The debug flag is forwarded as given. Read it back with isDebugEnabled, which
                // asks the native object again instead of caching this value.
                transport._Depot.setDebug( (nint) getWrappedClass()[0] , debug );
            }
            catch( Exception eee ) {
                throw eee;//Cannot rethrow a structured exception.
            }
            finally {
            }
            GC.KeepAlive( this );
        }

        [HandleProcessCorruptedStateExceptions]
        [return: MarshalAs( UnmanagedType.U1 )]
        public unsafe virtual bool isDebugEnabled() {
            byte retValue;
            try {
                // Each call queries native code afresh, so the answer follows any later setDebug
                // call on the same native object.
                bool retValue_nv_raw = transport._Depot.isDebugEnabled( (nint) getWrappedClass()[0] );
                retValue = retValue_nv_raw ? ( byte )1 : ( byte )0;
            }
            catch( Exception eee ) {
                throw eee;//Cannot rethrow a structured exception.
            }
            finally {
            }
            return( retValue != 0 );
        }

        [HandleProcessCorruptedStateExceptions]
        [return: MarshalAs( UnmanagedType.U1 )]
        public unsafe virtual bool isPasscodeRequired() {
            byte retValue;
            try {
                // The native bool is fetched and then normalised through the same 1/0 byte step
                // used by the other bool queries.
                bool retValue_nv_raw = transport._Depot.isPasscodeRequired( (nint) getWrappedClass()[0] );
                retValue = retValue_nv_raw ? ( byte )1 : ( byte )0;
            }
            catch( Exception eee ) {
                throw eee;//Cannot rethrow a structured exception.
            }
            finally {
            }
            return( retValue != 0 );
        }

        [HandleProcessCorruptedStateExceptions]
        public unsafe virtual float getPasscodeTimeout() {
            float retValue;
            try {
                // The float is returned as the native side holds it, with no clamping, so negative
                // values or NaN would reach the caller unchanged.
                float retValue_nv_raw = transport._Depot.getPasscodeTimeout( (nint) getWrappedClass()[0] );
                retValue = retValue_nv_raw;
            }
            catch( Exception eee ) {
                throw eee;//Cannot rethrow a structured exception.
            }
            finally {
            }
            return retValue;
        }

        [HandleProcessCorruptedStateExceptions]
        public unsafe virtual int getPasscodeAttempts() {
            int retValue;
            try {
                // An int needs no conversion, so the native result is assigned directly, without
                // the byte step used for bool results.
                retValue = transport._Depot.getPasscodeAttempts( (nint) getWrappedClass()[0] );
            }
            catch( Exception eee ) {
                throw eee;//Cannot rethrow a structured exception.
            }
            finally {
            }
            return retValue;
        }

        [HandleProcessCorruptedStateExceptions]
        public unsafe virtual void checkForFileUpdatesAndDownload() {
            try {
                // Nothing is returned. A caller cannot learn from this method whether any updates
                // were found or downloaded, beyond an exception thrown by the call.
                transport._Depot.checkForFileUpdatesAndDownload( (nint) getWrappedClass()[0] );
            }
            catch( Exception eee ) {
                throw eee;//Cannot rethrow a structured exception.
            }
            finally {
            }
            GC.KeepAlive( this );
        }

        [HandleProcessCorruptedStateExceptions]
        public unsafe virtual void startCollectingLogs( int maxLogCount , int maxLineLength ) {
            try {
                // The arguments go in the order instance address, maxLogCount, maxLineLength.
                // Neither count is validated here, so zero or negative limits are passed straight
                // through.
                transport._Depot.startCollectingLogs( (nint) getWrappedClass()[0] , maxLogCount , maxLineLength );
            }
            catch( Exception eee ) {
                throw eee;//Cannot rethrow a structured exception.
            }
            finally {
            }
            GC.KeepAlive( this );
        }

        [HandleProcessCorruptedStateExceptions]
        public unsafe virtual void stopCollectingLogs() {
            try {
                // Only the instance address is passed; any limits given to startCollectingLogs are
                // held by the native side, not by this wrapper.
                transport._Depot.stopCollectingLogs( (nint) getWrappedClass()[0] );
            }
            catch( Exception eee ) {
                throw eee;//Cannot rethrow a structured exception.
            }
            finally {
            }
            GC.KeepAlive( this );
        }

        /// <summary>
        /// This method is static, so it needs no wrapped instance and can be called before any
        /// depot wrapper exists. For the same reason there is no GC.KeepAlive call in it.
        /// </summary>
        [HandleProcessCorruptedStateExceptions]
        [return: MarshalAs( UnmanagedType.U1 )]
        public static bool areTransportDebugFeaturesEnabled() {
            byte retValue;
            try {
                // The native function is called without an instance address, so the answer depends
                // only on native-side state and not on any particular depot.
                bool retValue_nv_raw = transport._Depot.areTransportDebugFeaturesEnabled();
                retValue = retValue_nv_raw ? ( byte )1 : ( byte )0;
            }
            catch( Exception eee ) {
                throw eee;//Cannot rethrow a structured exception.
            }
            finally {
            }
            return( retValue != 0 );
        }

        [HandleProcessCorruptedStateExceptions]
        public unsafe virtual void simulateReportDownloadsFailed() {
            try {
                // Forwards only the instance address. Any change in behaviour that follows from
                // this call is kept on the native side, not in this wrapper.
                transport._Depot.simulateReportDownloadsFailed( (nint) getWrappedClass()[0] );
            }
            catch( Exception eee ) {
                throw eee;//Cannot rethrow a structured exception.
            }
            finally {
            }
            GC.KeepAlive( this );
        }

        [HandleProcessCorruptedStateExceptions]
        [return: MarshalAs( UnmanagedType.U1 )]
        public unsafe virtual bool shouldUsePkceForOauth2() {
            byte retValue;
            try {
                // Returns the native flag through the 1/0 byte step; the wrapper keeps no copy, so
                // each call asks the native object again.
                bool retValue_nv_raw = transport._Depot.shouldUsePkceForOauth2( (nint) getWrappedClass()[0] );
                retValue = retValue_nv_raw ? ( byte )1 : ( byte )0;
            }
            catch( Exception eee ) {
                throw eee;//Cannot rethrow a structured exception.
            }
            finally {
            }
            return( retValue != 0 );
        }

        [HandleProcessCorruptedStateExceptions]
        [return: MarshalAs( UnmanagedType.U1 )]
        public unsafe virtual bool shouldUseCatalogSearchViewModels() {
            byte retValue;
            try {
                // Same query pattern as shouldUsePkceForOauth2: one native call, then the byte
                // round trip, then bool.
                bool retValue_nv_raw = transport._Depot.shouldUseCatalogSearchViewModels( (nint) getWrappedClass()[0] );
                retValue = retValue_nv_raw ? ( byte )1 : ( byte )0;
            }
            catch( Exception eee ) {
                throw eee;//Cannot rethrow a structured exception.
            }
            finally {
            }
            return( retValue != 0 );
        }

        [HandleProcessCorruptedStateExceptions]
        public unsafe virtual void restoreAllSharedFromCache() {
            try {
                // A void native call that takes only the instance address; failures surface only
                // as exceptions rethrown from the catch below.
                transport._Depot.restoreAllSharedFromCache( (nint) getWrappedClass()[0] );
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
