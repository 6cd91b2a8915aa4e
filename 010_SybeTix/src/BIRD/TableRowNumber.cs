/*
 * Opaque 112-byte native C++ value type that exposes no readable members.
 */
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;

namespace BIRD {
    [StructLayout(LayoutKind.Sequential, Size = 112)]
    [NativeCppClass]
    internal unsafe struct TableRowNumber
    {
        private long @alignmentPlaceholder;
    }
}
