// Stand-in for the COM interop wrapper library (GARRETRA.EC.IntTechWrapper): a wrapper hands out
// the object it wraps.
namespace GARRETRA.EC.IntTechWrapper
{
    public interface IWrapperClass
    {
        object ComObject { get; }
    }
}
