/*
 * Forwards map controller queries and actions for search markers, pins, zoom, searches and the
 * view to Module1 native entry points. Every method reads the first 8 bytes of the wrapped handle
 * as a long and passes it with its arguments unchanged. Exceptions are caught and rethrown to the
 * caller. Each void method calls GC.KeepAlive in finally, so this wrapper stays reachable through
 * the native call even when it throws. The value-returning methods return the native result
 * without that call.
 */
#pragma warning disable 1591

namespace NorveTor {

using System;
using System.Runtime.ExceptionServices;
using System.Security;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
    
    
/// <summary>
///Wrapper class for DRABEVO::::DotNetMapElementControllerCollection
///This is a map element controller which contains search and zoom functionality. 
///See: <see cref="NorveTor.GraphElementControllerWrapper" />
///See: <see cref="NorveTor.IMapElementController" />
///</summary>
public partial class MapElementControllerWrapper : GraphElementControllerWrapper, NorveTor.IMapElementController {

#region IMapElementController interface methods


/// <summary>
///Wrapper for DRABEVO::::DotNetMapElementControllerCollection::getCurrentSearchMarkerIndex
///</summary>
[HandleProcessCorruptedStateExceptions]
public unsafe virtual uint getCurrentSearchMarkerIndex() {
    try {
        // The index is an unsigned value read fresh from the native side on each call, so it is
        // never negative here.
        return Module1.bohl((*(long*)(getWrappedClass().op_PointerDereference())));
} catch (Exception e) {
            throw e;
} finally {
}
}/// <summary>
///Wrapper for DRABEVO::::DotNetMapElementControllerCollection::setCurrentSearchMarkerIndex
///</summary>
[HandleProcessCorruptedStateExceptions]
public unsafe virtual void setCurrentSearchMarkerIndex(uint index, [MarshalAs(UnmanagedType.U1)] bool dispatchTooltip) {
    try {
        // index goes through unchecked, so a value past the last marker is left to the native
        // side. dispatchTooltip is marked to marshal as one byte.
        Module1.bohk((*(long*)(getWrappedClass().op_PointerDereference())), index, dispatchTooltip);
} catch (Exception e) {
            throw e;
} finally {
GC.KeepAlive(this);
}
}/// <summary>
///Wrapper for DRABEVO::::DotNetMapElementControllerCollection::canDoSearch
///</summary>
[HandleProcessCorruptedStateExceptions]
[return: MarshalAs(UnmanagedType.U1)]
public unsafe virtual bool canDoSearch() {
    try {
        // The native result is returned as is, and the U1 marking makes the bool one byte wide
        // when it crosses an interop boundary.
        return Module1.bohd((*(long*)(getWrappedClass().op_PointerDereference())));
} catch (Exception e) {
            throw e;
} finally {
}
}/// <summary>
///Wrapper for DRABEVO::::DotNetMapElementControllerCollection::canZoomIn
///</summary>
[HandleProcessCorruptedStateExceptions]
[return: MarshalAs(UnmanagedType.U1)]
public unsafe virtual bool canZoomIn() {
    try {
        // Checking canZoomIn first is left to the caller, because zoomIn below calls its native
        // entry without consulting it.
        return Module1.bohc((*(long*)(getWrappedClass().op_PointerDereference())));
} catch (Exception e) {
            throw e;
} finally {
}
}/// <summary>
///Wrapper for DRABEVO::::DotNetMapElementControllerCollection::canZoomOut
///</summary>
[HandleProcessCorruptedStateExceptions]
[return: MarshalAs(UnmanagedType.U1)]
public unsafe virtual bool canZoomOut() {
    try {
        return Module1.bohb((*(long*)(getWrappedClass().op_PointerDereference())));
} catch (Exception e) {
            throw e;
} finally {
}
}/// <summary>
///Wrapper for DRABEVO::::DotNetMapElementControllerCollection::zoomIn
///</summary>
[HandleProcessCorruptedStateExceptions]
public unsafe virtual void zoomIn() {
    try {
        Module1.boha((*(long*)(getWrappedClass().op_PointerDereference())));
} catch (Exception e) {
            throw e;
} finally {
GC.KeepAlive(this);
}
}/// <summary>
///Wrapper for DRABEVO::::DotNetMapElementControllerCollection::zoomOut
///</summary>
[HandleProcessCorruptedStateExceptions]
public unsafe virtual void zoomOut() {
    try {
        Module1.bogz((*(long*)(getWrappedClass().op_PointerDereference())));
} catch (Exception e) {
            throw e;
} finally {
GC.KeepAlive(this);
}
}/// <summary>
///Wrapper for DRABEVO::::DotNetMapElementControllerCollection::clearSearch
///</summary>
[HandleProcessCorruptedStateExceptions]
public unsafe virtual void clearSearch() {
    try {
        // clearSearch and cancelSearch go to separate native entries (bogv and bogu), and this
        // wrapper imposes no order between them.
        Module1.bogv((*(long*)(getWrappedClass().op_PointerDereference())));
} catch (Exception e) {
            throw e;
} finally {
GC.KeepAlive(this);
}
}/// <summary>
///Wrapper for DRABEVO::::DotNetMapElementControllerCollection::cancelSearch
///</summary>
[HandleProcessCorruptedStateExceptions]
public unsafe virtual void cancelSearch() {
    try {
        Module1.bogu((*(long*)(getWrappedClass().op_PointerDereference())));
} catch (Exception e) {
            throw e;
} finally {
GC.KeepAlive(this);
}
}/// <summary>
///Wrapper for DRABEVO::::DotNetMapElementControllerCollection::cancelDriveTime
///</summary>
[HandleProcessCorruptedStateExceptions]
public unsafe virtual void cancelDriveTime() {
    try {
        Module1.bogp((*(long*)(getWrappedClass().op_PointerDereference())));
} catch (Exception e) {
            throw e;
} finally {
GC.KeepAlive(this);
}
}/// <summary>
///Wrapper for DRABEVO::::DotNetMapElementControllerCollection::getMaximumBufferDistance
///</summary>
[HandleProcessCorruptedStateExceptions]
public unsafe virtual float getMaximumBufferDistance(SybeTix.RoutingMode mode, SybeTix.MapUnits units) {
    try {
        // mode and units are handed over as SybeTix enum values without a cast, and the float is
        // returned as computed natively; for example, a 5.5 result comes back as 5.5 with no unit
        // conversion here.
        float __resultVar = Module1.bogn((*(long*)(getWrappedClass().op_PointerDereference())), mode, units);
        return __resultVar;
} catch (Exception e) {
            throw e;
} finally {
}
}/// <summary>
///Wrapper for DRABEVO::::DotNetMapElementControllerCollection::getCurrentPinIndex
///</summary>
[HandleProcessCorruptedStateExceptions]
public unsafe virtual uint getCurrentPinIndex() {
    try {
        // Like the marker index, the pin index is an unsigned native value returned without
        // checks.
        return Module1.bogm((*(long*)(getWrappedClass().op_PointerDereference())));
} catch (Exception e) {
            throw e;
} finally {
}
}/// <summary>
///Wrapper for DRABEVO::::DotNetMapElementControllerCollection::resetView
///</summary>
[HandleProcessCorruptedStateExceptions]
public unsafe virtual void resetView() {
    try {
        // resetView uses its own native entry, and this wrapper clears no zoom or search state
        // before or after the call.
        Module1.bogh((*(long*)(getWrappedClass().op_PointerDereference())));
} catch (Exception e) {
            throw e;
} finally {
GC.KeepAlive(this);
}
}/// <summary>
///Wrapper for DRABEVO::::DotNetMapElementControllerCollection::hasOperations
///</summary>
[HandleProcessCorruptedStateExceptions]
[return: MarshalAs(UnmanagedType.U1)]
public unsafe virtual bool hasOperations() {
    try {
        return Module1.bogg((*(long*)(getWrappedClass().op_PointerDereference())));
} catch (Exception e) {
            throw e;
} finally {
}
}

#endregion
}

}

#pragma warning restore
