/*
 * Opaque 328-byte native C++ value type that exposes no readable members.
 */
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;

namespace commons {
    [StructLayout(LayoutKind.Sequential, Size = 328)]
    [NativeCppClass]
    internal unsafe struct RegionMapProvider
    {
        private long @alignmentPlaceholder;
    }
}
