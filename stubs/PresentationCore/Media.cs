// Run-time stand-in for WPF's PresentationCore (4.0.0.0) under Mono, which has no WPF: only the
// types that the data code names (a cell's background brush, a chart's owner visual), no UI.
// Programs build against the real assembly; this one is copied beside them only to run under Mono.
[assembly: System.Reflection.AssemblyVersion("4.0.0.0")]

namespace System.Windows.Media
{
    public abstract class Brush
    {
    }

    public abstract class Visual
    {
    }
}
