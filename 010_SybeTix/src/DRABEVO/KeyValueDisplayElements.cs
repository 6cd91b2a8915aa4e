/*
 * Declares a 304-byte sequential native layout whose only named field is one leading long.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using LanviNia;
namespace drabevo {
    [StructLayout(LayoutKind.Sequential, Size=304)]
    [NativeCppClass]
    struct KeyValueDisplayElements
    {
        long bibn;
    }
}
