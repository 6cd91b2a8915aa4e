#pragma warning disable 1591

namespace NorveTor {

using System;
using System.Runtime.ExceptionServices;
using System.Security;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
    
    
/// <summary>
///Wrapper class for DRABEVO::::DotNetEsriWebMapElementControllerCollection
///This is a map element controller which contains search and zoom functionality.  
///\sa DotNetMapElementControllerCollection 
///See: <see cref="NorveTor.MapElementControllerWrapper" />
///See: <see cref="NorveTor.IEsriWebMapElementController" />
///</summary>
public partial class EsriWebMapElementControllerWrapper : MapElementControllerWrapper, NorveTor.IEsriWebMapElementController {

#region IEsriWebMapElementController interface methods


/// <summary>
///Wrapper for DRABEVO::::DotNetEsriWebMapElementControllerCollection::hasJSONMessage
///</summary>
[HandleProcessCorruptedStateExceptions]
[return: MarshalAs(UnmanagedType.U1)]
public unsafe virtual bool hasJSONMessage() {
    // Inherits search, zoom and drive-time support from MapElementControllerWrapper. Only the JSON
    // message check is added here.
    try {
        // Reads the first eight bytes of the wrapped native block and passes that value to the
        // native call. The one-byte result is converted to a managed bool.
        return Module1.bnzh((*(long*)(getWrappedClass().op_PointerDereference())));
} catch (Exception e) {
            throw e;
} finally {
}
}

#endregion
}

}

#pragma warning restore
