/*
 * Describes one pending selection change: the item, whether it is being selected or deselected,
 * and two cancel flags a handler can set.
 */
using System;

namespace System.Windows.Controls
{
	// https://stackoverflow.com/questions/961455/help-in-cancelling-an-event-in-a-wpf-treeview
	public class PreviewSelectionChangedEventArgs : EventArgs
	{
		public bool Selecting { get; private set; }
		public Object Item { get; private set; }
		public bool CancelThis { get; set; }
		public bool CancelAll { get; set; }
		/// <summary>
		/// True when either cancel flag is set.
		/// </summary>
		public bool CancelAny { get { return this.CancelAll || this.CancelThis; } }

		public PreviewSelectionChangedEventArgs(bool selecting, object item) : base()
		{
			Selecting = selecting;
			Item = item;
		}
	}
}
