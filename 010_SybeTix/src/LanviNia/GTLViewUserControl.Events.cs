namespace commons
{
/// <summary>
	/// Size and timer handlers that the control's constructor subscribes.
	/// </summary>
	public partial class GTLViewUserControl
	{
		// A new size needs a full redraw of the hosted view.
		private void ResizeView(object sender, System.EventArgs e) { Invalidate(); }
	
		// Each tick redraws the view once a base view is set.
		private void OnTimedEvent(object sender, System.EventArgs e) { if (_baseView != null) Invalidate(); }
	}
}
