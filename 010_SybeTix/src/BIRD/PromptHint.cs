/*
 * Opaque 256-byte native C++ value type that exposes no readable members.
 */
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;

namespace BIRD {
    [StructLayout(LayoutKind.Sequential, Size = 256)]
    [NativeCppClass]
    internal unsafe struct PromptHint
    {
        private long @alignmentPlaceholder;
    }
}
