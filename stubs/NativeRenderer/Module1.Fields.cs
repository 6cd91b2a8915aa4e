// Stand-in for the native chart and report renderer (not in the repo): field access by address and the view's input entry points.
internal unsafe partial class Module1
{
	internal static float* FloatPropertyValue(long address) { return (float*)NativeState.Slot(address); }
	internal static float* GetFloatField(long address) { return (float*)NativeState.Slot(address); }
	internal static int* bjsg(long address) { return (int*)NativeState.Slot(address); }
	internal static int BaseView_getGestureProcessingMode(long view) { return NativeState.Get<int>(view, "BaseView.GestureProcessingMode"); }
	internal static void BaseView_handlePointer(long view, int action, int x, int y, int delta) { NativeState.Set(view, "BaseView.Pointer", new[] { action, x, y, delta }); }
	internal static bool bqxz(long zone, double date, commons.DateType.type type) { return bqxz(zone, date, (SybeTix.DateType)type); }
	internal static double bqya(long zone, double date, commons.DateType.type type) { return bqya(zone, date, (SybeTix.DateType)type); }
	internal static double bqyb(long zone, double date, commons.DateType.type type) { return bqyb(zone, date, (SybeTix.DateType)type); }
	internal static double bqyc(long zone, double date, commons.DateType.type type) { return bqyc(zone, date, (SybeTix.DateType)type); }
}
internal unsafe partial class Module1
{
	internal static string DisplayListRenderer_getSerializedDisplayList(long renderer, int format) { return NativeState.Get<string>(renderer, "DisplayListRenderer.SerializedDisplayList." + format) ?? ""; }
}
internal unsafe partial class Module1
{
	/// <summary>Native operator new: n zeroed bytes.</summary>
	internal static void* @new(ulong n) { return NativeState.Alloc(n); }
	internal static void* @new(int n) { return NativeState.Alloc((ulong)n); }
	/// <summary>The allocation path for large blocks.</summary>
	internal static void* aemd(ulong n) { return NativeState.Alloc(n); }
	/// <summary>An element count too large for the address space.</summary>
	internal static void aemc() { throw new System.OutOfMemoryException(); }
	/// <summary>Releases an owned map root or a marshalled block.</summary>
	internal static void bnpq(NativeLayouts.MapRoot* p) { NativeState.Free(p); }
	internal static void bnpq(void* p) { NativeState.Free(p); }
}
