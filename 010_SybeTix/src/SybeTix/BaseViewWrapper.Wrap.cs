namespace SybeTix
{
	public partial class BaseViewWrapper
	{
		/// <summary>A wrapper over a native view made elsewhere (the portable view factory).</summary>
		internal static BaseViewWrapper wrap(global::NativeHandleSeventeen4 view)
		{
			BaseViewWrapper wrapper = new BaseViewWrapper();
			wrapper.m_PortableObject = view;
			return wrapper;
		}
	}
}
