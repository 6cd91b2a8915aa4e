/*
 * Forwards each IExportDataController call to a Module1 native entry point. Every method
 * dereferences the wrapped handle, reads its first 8 bytes as a long, and passes that value plus
 * any arguments through unchanged. Enum values cross by numeric cast between the NorveTor and BIRD
 * enum types, so the two sets must share underlying values. Caught exceptions are rethrown to the
 * caller. Setters and actions keep this wrapper reachable with GC.KeepAlive in a finally block;
 * getFileFormat and getNumberFormat do so before returning, and the plain int and bool getters do
 * not.
 */
#pragma warning disable 1591

namespace NorveTor {

using System;
using System.Runtime.ExceptionServices;
using System.Security;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
    
    
/// <summary>
///Wrapper class for DRABEVO::::BIRD::DotNetExportDataController
///This is a data controller which controls export data functionality.
///See: <see cref="SybeTix.EventDispatcherWrapper" />
///See: <see cref="NorveTor.IExportDataController" />
///</summary>
public partial class ExportDataControllerWrapper : SybeTix.EventDispatcherWrapper, NorveTor.IExportDataController {

#region IExportDataController interface methods


/// <summary>
///Wrapper for DRABEVO::::BIRD::DotNetExportDataController::getFileFormat
///</summary>
[HandleProcessCorruptedStateExceptions]
public unsafe virtual NorveTor.ExportFileFormat getFileFormat() {
    try {
        // The native result is cast straight to ExportFileFormat: a returned 2 becomes the member
        // whose value is 2, and a value with no named member is still returned rather than
        // rejected.
        NorveTor.ExportFileFormat __resultVar = (NorveTor.ExportFileFormat)Module1.bnzw((*(long*)(getWrappedClass().op_PointerDereference())));
        // This keeps the object reachable until the native call above has returned.
        System.GC.KeepAlive(this);
        return __resultVar;
} catch (Exception e) {
            throw e;
} finally {
}
}/// <summary>
///Wrapper for DRABEVO::::BIRD::DotNetExportDataController::setFileFormat
///</summary>
[HandleProcessCorruptedStateExceptions]
public unsafe virtual void setFileFormat(NorveTor.ExportFileFormat fileFormat) {
    try {
        // The cast to FileFormatKind keeps the numeric value, so the NorveTor member with value 1
        // arrives as the BIRD kind with value 1.
        Module1.bnzv((*(long*)(getWrappedClass().op_PointerDereference())), (global::BIRD.ExportFileFormat.FileFormatKind)fileFormat);
} catch (Exception e) {
            throw e;
} finally {
// Because this sits in finally, the wrapper stays reachable through the native call even when that
// call throws.
GC.KeepAlive(this);
}
}/// <summary>
///Wrapper for DRABEVO::::BIRD::DotNetExportDataController::getNumberFormat
///</summary>
[HandleProcessCorruptedStateExceptions]
public unsafe virtual NorveTor.ExportNumberFormat getNumberFormat() {
    try {
        NorveTor.ExportNumberFormat __resultVar = (NorveTor.ExportNumberFormat)Module1.bnzu((*(long*)(getWrappedClass().op_PointerDereference())));
        System.GC.KeepAlive(this);
        return __resultVar;
} catch (Exception e) {
            throw e;
} finally {
}
}/// <summary>
///Wrapper for DRABEVO::::BIRD::DotNetExportDataController::setNumberFormat
///</summary>
[HandleProcessCorruptedStateExceptions]
public unsafe virtual void setNumberFormat(NorveTor.ExportNumberFormat numberFormat) {
    try {
        // This is the same numeric cast as in setFileFormat, here into NumberFormatKind.
        Module1.bnzt((*(long*)(getWrappedClass().op_PointerDereference())), (global::BIRD.ExportNumberFormat.NumberFormatKind)numberFormat);
} catch (Exception e) {
            throw e;
} finally {
GC.KeepAlive(this);
}
}/// <summary>
///Wrapper for DRABEVO::::BIRD::DotNetExportDataController::getStartRow
///</summary>
[HandleProcessCorruptedStateExceptions]
public unsafe virtual int getStartRow() {
    try {
        return Module1.bnzs((*(long*)(getWrappedClass().op_PointerDereference())));
} catch (Exception e) {
            throw e;
} finally {
}
}/// <summary>
///Wrapper for DRABEVO::::BIRD::DotNetExportDataController::setStartRow
///</summary>
[HandleProcessCorruptedStateExceptions]
public unsafe virtual void setStartRow(int startRow) {
    try {
        // startRow is passed as given, with no range check and no comparison with the end row
        // here, so negative values reach the native side.
        Module1.bnzr((*(long*)(getWrappedClass().op_PointerDereference())), startRow);
} catch (Exception e) {
            throw e;
} finally {
GC.KeepAlive(this);
}
}/// <summary>
///Wrapper for DRABEVO::::BIRD::DotNetExportDataController::getEndRow
///</summary>
[HandleProcessCorruptedStateExceptions]
public unsafe virtual int getEndRow() {
    try {
        return Module1.bnzq((*(long*)(getWrappedClass().op_PointerDereference())));
} catch (Exception e) {
            throw e;
} finally {
}
}/// <summary>
///Wrapper for DRABEVO::::BIRD::DotNetExportDataController::setEndRow
///</summary>
[HandleProcessCorruptedStateExceptions]
public unsafe virtual void setEndRow(int endRow) {
    try {
        // endRow likewise goes through unchecked, including values below startRow or above
        // getAvailableNumberOfRows.
        Module1.bnzp((*(long*)(getWrappedClass().op_PointerDereference())), endRow);
} catch (Exception e) {
            throw e;
} finally {
GC.KeepAlive(this);
}
}/// <summary>
///Wrapper for DRABEVO::::BIRD::DotNetExportDataController::getAvailableNumberOfRows
///</summary>
[HandleProcessCorruptedStateExceptions]
public unsafe virtual int getAvailableNumberOfRows() {
    try {
        // The count is not cached, so each call makes a fresh native call and returns its value
        // directly.
        return Module1.bnzo((*(long*)(getWrappedClass().op_PointerDereference())));
} catch (Exception e) {
            throw e;
} finally {
}
}/// <summary>
///Wrapper for DRABEVO::::BIRD::DotNetExportDataController::submit
///</summary>
[HandleProcessCorruptedStateExceptions]
public unsafe virtual void submit() {
    try {
        Module1.bnzm((*(long*)(getWrappedClass().op_PointerDereference())));
} catch (Exception e) {
            throw e;
} finally {
GC.KeepAlive(this);
}
}/// <summary>
///Wrapper for DRABEVO::::BIRD::DotNetExportDataController::reset
///</summary>
[HandleProcessCorruptedStateExceptions]
public unsafe virtual void reset() {
    try {
        Module1.bnzl((*(long*)(getWrappedClass().op_PointerDereference())));
} catch (Exception e) {
            throw e;
} finally {
GC.KeepAlive(this);
}
}/// <summary>
///Wrapper for DRABEVO::::BIRD::DotNetExportDataController::isMultipleResultExport
///</summary>
[HandleProcessCorruptedStateExceptions]
[return: MarshalAs(UnmanagedType.U1)]
public unsafe virtual bool isMultipleResultExport() {
    try {
        // The native bool is returned directly, and the return is marked to marshal as a single
        // byte.
        return Module1.bnzk((*(long*)(getWrappedClass().op_PointerDereference())));
} catch (Exception e) {
            throw e;
} finally {
}
}/// <summary>
///Wrapper for DRABEVO::::BIRD::DotNetExportDataController::prepare
///</summary>
[HandleProcessCorruptedStateExceptions]
public unsafe virtual void prepare() {
    try {
        Module1.bnzi((*(long*)(getWrappedClass().op_PointerDereference())));
} catch (Exception e) {
            throw e;
} finally {
GC.KeepAlive(this);
}
}

#endregion
}

}

#pragma warning restore
