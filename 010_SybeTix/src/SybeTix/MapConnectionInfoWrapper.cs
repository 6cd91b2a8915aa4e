/*
 * Exposes native map connection settings as IMapConnectionInfo. Each accessor gets the handle from
 * getWrappedClass(), reads the first 64-bit value at its native pointer and passes it, with any
 * argument, to the matching native MapConnectionInfo function. The provider version crosses the
 * boundary as an int, and the authentication flag as a one-byte boolean.
 */
using System.Runtime.InteropServices;
using System.Runtime.ExceptionServices;
namespace SybeTix{
public class MapConnectionInfoWrapper : EventDispatcherWrapper, IMapConnectionInfo{
    /// <summary>
    /// The native value is cast through int, so a native 1 becomes (MapProviderVersion)1; KeepAlive
    /// runs right after the native call, before the conversion.
    /// </summary>
    [HandleProcessCorruptedStateExceptions]
    public virtual unsafe MapProviderVersion getVersion() {
        MapProviderVersion result__;
        try {
            commons.MapProviderVersion.type result__2;
            result__2 = global::commons.MapConnectionInfo.getVersion( *(long*)getWrappedClass().op_PointerDereference() );
            System.GC.KeepAlive(this);
            MapProviderVersion ret = (MapProviderVersion)((int)result__2);
            result__ = ret;
            return result__;
        }
        catch (System.Exception e) { throw e; } 
    }
    /// <summary>
    /// The enum is passed as its int value, so both sides must share one numbering.
    /// </summary>
    [HandleProcessCorruptedStateExceptions]
    public virtual unsafe void setVersion(MapProviderVersion version) {
        try {
            global::commons.MapConnectionInfo.setVersion( *(long*)getWrappedClass().op_PointerDereference() ,(int)version );
        }
        catch (System.Exception e) { throw e; } 
        System.GC.KeepAlive(this);
    }
    [HandleProcessCorruptedStateExceptions]
    [return: MarshalAsAttribute( UnmanagedType.U1 )]
    public virtual unsafe bool getEsriPortalRequiresAuthentication() {
        try {
            var result__2 = global::commons.MapConnectionInfo.getEsriPortalRequiresAuthentication(*(long*)getWrappedClass().op_PointerDereference());
            return result__2;
        }
        catch (System.Exception e) { throw e; } 
    }
    [HandleProcessCorruptedStateExceptions]
    public virtual unsafe void setEsriPortalRequiresAuthentication([MarshalAsAttribute( UnmanagedType.U1 )]bool esriPortalRequiresAuthentication) {
        try {
            global::commons.MapConnectionInfo.setEsriPortalRequiresAuthentication( *(long*)getWrappedClass().op_PointerDereference() ,esriPortalRequiresAuthentication );
        }
        catch (System.Exception e) { throw e; } 
        System.GC.KeepAlive(this);
    }

};
};
