namespace commons
{
	/// <summary>The control is the graph view that the graph view factory hands out.</summary>
	public partial class GTLViewUserControl : GTL_Managed_Windows_Interfaces.IGTLGraphView
	{
		public SybeTix.BaseViewWrapper getBaseView() { return _baseView; }
	}
}
