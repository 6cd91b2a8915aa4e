/*
 * Lays out a 64-byte native block and a static helper that hands a pointer to such a block to
 * Module1.DestroyBlock.
 */
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;
using System.Runtime.ExceptionServices;
namespace NativeLayouts
{
    /// <summary>
    /// Size forces 64 bytes although the one declared long fills only 8, so 56 trailing bytes match
    /// the native layout.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Size = 64)]
    [UnsafeValueType]
    [NativeCppClass]
    internal struct NativeBlock
    {
        private long _Mypair;

        [SpecialName]
        public static unsafe void FreeBlock(NativeBlock* block)
        {
            Module1.DestroyBlock((NativeBlockHeader*)block);
        }
    }
}
