using System;
using SybeTix;

namespace commons
{
	/// <summary>
	/// Base of the input controllers: holds the hosting control (Windows Forms or WPF) and the base view, and
	/// passes pointer input in control coordinates to the view's native input handling.
	/// </summary>
	public abstract class AbstractInputController : IDisposable
	{
		protected System.Windows.Forms.UserControl _viewUserControlWF;
		// Held as object so that the class loads where WPF is missing (Mono); only WPF code reads it.
		private object _viewUserControlWPF;
		protected System.Windows.FrameworkElement _viewUserControl { get { return (System.Windows.FrameworkElement)_viewUserControlWPF; } }
		protected BaseViewWrapper _baseView;

		protected AbstractInputController(System.Windows.Forms.UserControl viewUserControl)
		{
			_viewUserControlWF = viewUserControl;
			GTLViewUserControl view = viewUserControl as GTLViewUserControl;
			if (view != null) _baseView = view.getBaseView();
		}

		protected AbstractInputController(System.Windows.FrameworkElement viewUserControl) { _viewUserControlWPF = viewUserControl; }

		protected void handleMouseDown(System.Windows.Forms.MouseEventArgs e) { pointer(0, e.X, e.Y, 0); }
		protected void handleMouseDown(System.Windows.Input.MouseButtonEventArgs e) { var p = e.GetPosition(_viewUserControl); pointer(0, (int)p.X, (int)p.Y, 0); }
		protected void handleMouseUp(System.Windows.Forms.MouseEventArgs e) { pointer(1, e.X, e.Y, 0); }
		protected void handleMouseUp(System.Windows.Input.MouseButtonEventArgs e) { var p = e.GetPosition(_viewUserControl); pointer(1, (int)p.X, (int)p.Y, 0); }
		protected void handleMouseMove(System.Windows.Forms.MouseEventArgs e) { pointer(2, e.X, e.Y, 0); }
		protected void handleMouseMove(System.Windows.Input.MouseEventArgs e) { var p = e.GetPosition(_viewUserControl); pointer(2, (int)p.X, (int)p.Y, 0); }
		protected void handleMouseWheel(System.Windows.Forms.MouseEventArgs e) { pointer(3, e.X, e.Y, e.Delta); }
		protected void handleMouseWheel(System.Windows.Input.MouseWheelEventArgs e) { var p = e.GetPosition(_viewUserControl); pointer(3, (int)p.X, (int)p.Y, e.Delta); }
		protected void handleMouseDoubleClick(System.Windows.Forms.MouseEventArgs e) { pointer(4, e.X, e.Y, 0); }
		protected void handleMouseDoubleClick(System.Windows.Input.MouseButtonEventArgs e) { var p = e.GetPosition(_viewUserControl); pointer(4, (int)p.X, (int)p.Y, 0); }
		protected void handlePointerHover(int x, int y) { pointer(5, x, y, 0); }

		public virtual void HandleGotFocus(object sender, EventArgs e) { pointer(6, 0, 0, 0); }

		/// <summary>Hands one pointer action to the base view; without a view there is nothing to receive it.</summary>
		private unsafe void pointer(int action, int x, int y, int delta)
		{
			var view = _baseView;
			if (view != null && view.getWrappedClass() != null)
				Module1.BaseView_handlePointer(*(long*)view.getWrappedClass().op_PointerDereference(), action, x, y, delta);
		}

		protected virtual void Dispose(bool disposing) { _baseView = null; }

		public void Dispose()
		{
			Dispose(true);
			GC.SuppressFinalize(this);
		}
	}
}
