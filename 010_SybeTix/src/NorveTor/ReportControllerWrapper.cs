/*
 * Gives managed callers report-controller operations by forwarding each call to a native function
 * in Module1. Every call follows the same path: getWrappedClass() yields a handle,
 * op_PointerDereference() yields the raw block pointer, and the first 8 bytes of that block are
 * read as a long and passed as the first native argument. Other parameters pass through unchanged,
 * and results come back with at most a conversion. The class declares no fields of its own, so a
 * null wrapped handle fails with NullReferenceException before any native call is made. Each
 * method rethrows whatever the call raises, and HandleProcessCorruptedStateExceptions lets
 * corrupted-state exceptions such as access violations reach those catch blocks on .NET Framework.
 */
using System;
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;
using NorveTor;
namespace NorveTor
{
    /// <summary>
    /// getWrappedClass is inherited from BIRDModelControllerWrapper, so every method here acts on
    /// whichever native controller that handle points to when the call is made.
    /// </summary>
    public class ReportControllerWrapper : BIRDModelControllerWrapper, IReportController
    {
        // Methods
        [HandleProcessCorruptedStateExceptions]
        public virtual unsafe int getCurrentSectionIndex()
        {

            try
            {
                // The index is returned exactly as native code gives it; nothing here bounds it by
                // getNumberOfSections() or checks for negatives.
                int returnValue = Module1.boqr(*(long*)this.getWrappedClass().op_PointerDereference());
                int result = returnValue;
                return result;
            }
            catch (Exception exception)
            {
                throw exception;
            }
        }
        
        [HandleProcessCorruptedStateExceptions]
        public virtual unsafe void setCurrentSectionIndex(int currentSectionIndex)
        {

            try
            {
                // currentSectionIndex reaches Module1.boqq unchecked, so a negative or
                // out-of-range index is passed on as given.
                Module1.boqq(*(long*)this.getWrappedClass().op_PointerDereference(), currentSectionIndex);
                // GC.KeepAlive(this) keeps the wrapper reachable until the native call has
                // returned, so the collector cannot treat it as dead while native code still uses
                // the value taken from its handle; most of the other methods place it the same
                // way.
                GC.KeepAlive(this);
            }
            catch (Exception exception)
            {
                throw exception;
            }
        }
        
        [HandleProcessCorruptedStateExceptions]
        public virtual unsafe int getMaximumNumberOfActiveSections()
        {

            try
            {
                // The wrapper keeps no cached copy, so each read is a fresh native call.
                int returnValue = Module1.boqp(*(long*)this.getWrappedClass().op_PointerDereference());
                int result = returnValue;
                return result;
            }
            catch (Exception exception)
            {
                throw exception;
            }
        }
        
        [HandleProcessCorruptedStateExceptions]
        public virtual unsafe void setMaximumNumberOfActiveSections(int maximumNumberOfActiveSections)
        {

            try
            {
                // Forwarded unchecked, so zero or negative limits reach native code as given.
                Module1.boqo(*(long*)this.getWrappedClass().op_PointerDereference(), maximumNumberOfActiveSections);
                GC.KeepAlive(this);
            }
            catch (Exception exception)
            {
                throw exception;
            }
        }
        
        [HandleProcessCorruptedStateExceptions]
        public virtual unsafe WindowSize getWindowSize()
        {
            WindowSize result;
            try
            {
                // The native value arrives as BIRD.WindowSize.type and is converted to
                // NorveTor.WindowSize by an explicit cast, which happens only after KeepAlive.
                BIRD.WindowSize.type returnValue = Module1.boqn(*(long*)this.getWrappedClass().op_PointerDereference());
                GC.KeepAlive(this);
                result = (NorveTor.WindowSize)returnValue;
                return result;
            }
            catch (Exception exception)
            {
                throw exception;
            }
        }
        
        [HandleProcessCorruptedStateExceptions]
        public virtual unsafe void setWindowSize(WindowSize windowSize)
        {

            try
            {
                // Passes the NorveTor.WindowSize value straight to Module1.boqm, without the
                // explicit conversion that getWindowSize applies to the value coming back.
                Module1.boqm(*(long*)this.getWrappedClass().op_PointerDereference(), windowSize);
                GC.KeepAlive(this);
            }
            catch (Exception exception)
            {
                throw exception;
            }
        }
        
        [HandleProcessCorruptedStateExceptions]
        public virtual unsafe void saveCurrentSectionIndex()
        {

            try
            {
                // Like the other void calls, this returns nothing, so the wrapper gives no managed
                // sign of what the native call did.
                Module1.boqh(*(long*)this.getWrappedClass().op_PointerDereference());
                GC.KeepAlive(this);
            }
            catch (Exception exception)
            {
                throw exception;
            }
        }
        
        [HandleProcessCorruptedStateExceptions]
        [return: MarshalAs(UnmanagedType.U1)]
        public virtual unsafe bool isStateInvalidatedDueToReportChange()
        {

            try
            {
                // The extra locals only copy the value, so the result is the native bool
                // unchanged.
                bool returnValue = Module1.boqg(*(long*)this.getWrappedClass().op_PointerDereference());
                GC.KeepAlive(this);
                bool flag = returnValue;
                bool result = flag;
                return result;
            }
            catch (Exception exception)
            {
                throw exception;
            }
        }
        
        [HandleProcessCorruptedStateExceptions]
        public virtual unsafe int getNumberOfSections()
        {

            try
            {
                int returnValue = Module1.bopu(*(long*)this.getWrappedClass().op_PointerDereference());
                int result = returnValue;
                return result;
            }
            catch (Exception exception)
            {
                throw exception;
            }
        }
        
        [HandleProcessCorruptedStateExceptions]
        [return: MarshalAs(UnmanagedType.U1)]
        public virtual unsafe bool areReportFiltersActive()
        {

            try
            {
                bool returnValue = Module1.bops(*(long*)this.getWrappedClass().op_PointerDereference());
                GC.KeepAlive(this);
                // Converts the native bool to 0 or 1 and tests that byte against zero, which gives
                // back the same value: true becomes 1 and then true, and false becomes 0 and then
                // false.
                int result = (returnValue ? 1 : 0);
                return (byte)result != 0;
            }
            catch (Exception exception)
            {
                throw exception;
            }
        }
        
        [HandleProcessCorruptedStateExceptions]
        [return: MarshalAs(UnmanagedType.U1)]
        public virtual unsafe bool areLatestLinkForHeaderValue()
        {

            try
            {
                bool returnValue = Module1.bopr(*(long*)this.getWrappedClass().op_PointerDereference());
                GC.KeepAlive(this);
                // This is the same 0/1 round trip as in areReportFiltersActive.
                int result = (returnValue ? 1 : 0);
                return (byte)result != 0;
            }
            catch (Exception exception)
            {
                throw exception;
            }
        }
        
        [HandleProcessCorruptedStateExceptions]
        public virtual unsafe void setReportFiltersActive([MarshalAs(UnmanagedType.U1)] bool active)
        {

            try
            {
                // active is forwarded as given. areReportFiltersActive reads through a different
                // entry, Module1.bops, not through any field in this class.
                Module1.bopq(*(long*)this.getWrappedClass().op_PointerDereference(), active);
                GC.KeepAlive(this);
            }
            catch (Exception exception)
            {
                throw exception;
            }
        }
        
        [HandleProcessCorruptedStateExceptions]
        public virtual unsafe void removeSectionLinkInfo()
        {

            try
            {
                Module1.bopo(*(long*)this.getWrappedClass().op_PointerDereference());
                GC.KeepAlive(this);
            }
            catch (Exception exception)
            {
                throw exception;
            }
        }
        
        [HandleProcessCorruptedStateExceptions]
        public virtual unsafe void removeLatestSectionLinkInfos(int count)
        {

            try
            {
                // count is passed unchanged, so zero, negative values or a count larger than what
                // is stored are not screened here.
                Module1.bopn(*(long*)this.getWrappedClass().op_PointerDereference(), count);
                GC.KeepAlive(this);
            }
            catch (Exception exception)
            {
                throw exception;
            }
        }
        
        [HandleProcessCorruptedStateExceptions]
        public virtual unsafe void setNarrowScreenLayout()
        {

            try
            {
                Module1.bopc(*(long*)this.getWrappedClass().op_PointerDereference());
                GC.KeepAlive(this);
            }
            catch (Exception exception)
            {
                throw exception;
            }
        }
        
        [HandleProcessCorruptedStateExceptions]
        public virtual unsafe void resetScreenLayout()
        {

            try
            {
                Module1.bopb(*(long*)this.getWrappedClass().op_PointerDereference());
                GC.KeepAlive(this);
            }
            catch (Exception exception)
            {
                throw exception;
            }
        }
        
        [HandleProcessCorruptedStateExceptions]
        [return: MarshalAs(UnmanagedType.U1)]
        public virtual unsafe bool isNarrowScreenLayout()
        {

            try
            {
                // setNarrowScreenLayout, resetScreenLayout and this query each use their own
                // Module1 entry, and this class keeps no layout flag, so the answer always comes
                // from native code.
                bool returnValue = Module1.bopa(*(long*)this.getWrappedClass().op_PointerDereference());
                GC.KeepAlive(this);
                int result = (returnValue ? 1 : 0);
                return (byte)result != 0;
            }
            catch (Exception exception)
            {
                throw exception;
            }
        }
        
        [HandleProcessCorruptedStateExceptions]
        public virtual unsafe void updateReportState()
        {

            try
            {
                Module1.booz(*(long*)this.getWrappedClass().op_PointerDereference());
                GC.KeepAlive(this);
            }
            catch (Exception exception)
            {
                throw exception;
            }
        }
        
        [HandleProcessCorruptedStateExceptions]
        public virtual unsafe void prepareReportState()
        {

            try
            {
                // The second argument is always default(BIRD.GARRETRAReportStateType.type), the
                // zero value of that type, so callers of this method cannot choose a state type.
                Module1.booy(*(long*)this.getWrappedClass().op_PointerDereference(), default(BIRD.GARRETRAReportStateType.type));
                GC.KeepAlive(this);
            }
            catch (Exception exception)
            {
                throw exception;
            }
        }
        
        [HandleProcessCorruptedStateExceptions]
        public virtual unsafe void saveUserState()
        {

            try
            {
                Module1.boox(*(long*)this.getWrappedClass().op_PointerDereference());
                GC.KeepAlive(this);
            }
            catch (Exception exception)
            {
                throw exception;
            }
        }
        
        [HandleProcessCorruptedStateExceptions]
        [return: MarshalAs(UnmanagedType.U1)]
        public virtual unsafe bool hasAlertableState()
        {

            try
            {
                bool returnValue = Module1.boow(*(long*)this.getWrappedClass().op_PointerDereference());
                GC.KeepAlive(this);
                int result = (returnValue ? 1 : 0);
                return (byte)result != 0;
            }
            catch (Exception exception)
            {
                throw exception;
            }
        }
        
        [HandleProcessCorruptedStateExceptions]
        [return: MarshalAs(UnmanagedType.U1)]
        public virtual unsafe bool supportsFeature(FeatureType featureType)
        {

            try
            {
                // featureType is passed as given, so values outside the enumeration's named
                // members are not screened before the native call.
                bool returnValue = Module1.boou(*(long*)this.getWrappedClass().op_PointerDereference(), featureType);
                GC.KeepAlive(this);
                int result = (returnValue ? 1 : 0);
                return (byte)result != 0;
            }
            catch (Exception exception)
            {
                throw exception;
            }
        }
        
        [HandleProcessCorruptedStateExceptions]
        public virtual unsafe void popHiddenSection()
        {

            try
            {
                // Each invocation makes exactly one native call, and no managed check runs first.
                Module1.boom(*(long*)this.getWrappedClass().op_PointerDereference());
                GC.KeepAlive(this);
            }
            catch (Exception exception)
            {
                throw exception;
            }
        }

    }
}
