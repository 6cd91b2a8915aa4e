namespace SybeTix
{
	public partial class CursorManagerWrapper
	{
		private static CursorManagerWrapper s_sharedInstance;

		/// <summary>The one cursor manager of the process; its All event reports every cursor event.</summary>
		public static ICursorManager getSharedInstance() { return s_sharedInstance ?? (s_sharedInstance = new CursorManagerWrapper()); }

		public event commons.EventCallbackDelegate All;

		/// <summary>Hands an event to the All handlers.</summary>
		internal void raiseAll(IPortableEvent e) { All?.Invoke(e); }
	}
}
