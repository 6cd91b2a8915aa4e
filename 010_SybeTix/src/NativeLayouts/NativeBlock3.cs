/*
 * A 64-byte sequential native layout whose one static helper reinterprets a NativeBlock3 pointer
 * as NativeFile2* and passes it to Module1.axtx.
 */
namespace NativeLayouts
{
    [System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Size = 64)]
    [System.Runtime.CompilerServices.NativeCppClass]
    [System.Runtime.CompilerServices.UnsafeValueType]
    internal struct NativeBlock3
    {
        private long _data;

        [System.Runtime.CompilerServices.SpecialName]
        public static unsafe void ForwardPointer(NativeBlock3* block)
        {
            Module1.axtx((NativeFile2*)block);
        }
    }
}
