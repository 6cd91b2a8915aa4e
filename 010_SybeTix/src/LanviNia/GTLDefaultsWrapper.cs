/*
 * Wraps native defaults, view-factory and output-generator objects in managed classes, each
 * holding a handle object that carries a raw native pointer. Each wrapper's constructor is
 * protected and leaves m_PortableObject null, so cleanup releases something only after other code
 * has set that field. cleanup passes the pointer to the matching Module1 release function and then
 * drops the handle. The defaults wrapper also has static getter/setter pairs that forward straight
 * to Module1 without touching any instance. A helper stores a cursor and an event, and a WinForms
 * user control paints itself, holds a stopped timer and keeps a base view that is set after
 * construction.
 */
using System;
using NativeLayouts;

namespace LanviNia
{
public class GTLDefaultsWrapper : IGTLDefaults
{
#region Data Members

/// <summary>
/// Null until assigned; getWrappedClass returns whatever is here, including null, and cleanup
/// clears it after the release.
/// </summary>
protected NativeDefaultsHandle m_PortableObject;
public NativeDefaultsHandle getWrappedClass()
{
	return m_PortableObject;
}
#endregion

#region Operations

/// <summary>
/// Reads the field once into a local, releases through Module1 and sets the field to null, so a
/// second call finds null and releases nothing.
/// </summary>
public virtual unsafe void cleanup()
{
	NativeDefaultsHandle tempWrappedPtr = m_PortableObject;
	if (tempWrappedPtr != null)
	{
		Module1.ReleaseDefaults(tempWrappedPtr.op_PointerDereference());
		m_PortableObject = null;
	}
	// Keeps this wrapper reachable until the native release has returned, so the collector cannot
	// reclaim it during the call; this runs on both the release path and the no-op path.
	GC.KeepAlive((object)this);
}
/// <summary>
/// Protected, so only a subclass can create one, and m_PortableObject starts out null.
/// </summary>
protected GTLDefaultsWrapper()
{
}

/// <summary>
/// These static accessors forward to Module1 and never read m_PortableObject, so they work with no
/// instance and before or after cleanup.
/// </summary>
public static bool getOverlayZoomControllerHonorsPan()
{
	return Module1.GetOverlayZoomControllerHonorsPan();
}
public static void setOverlayZoomControllerHonorsPan(bool value)
{
	Module1.SetOverlayZoomControllerHonorsPan(value);
}
public static bool getInstallBrushController()
{
	return Module1.GetInstallBrushController();
}
public static void setInstallBrushController(bool value)
{
	Module1.SetInstallBrushController(value);
}
public static bool getControlKeyExtendsSelection()
{
	return Module1.GetControlKeyExtendsSelection();
}
public static void setControlKeyExtendsSelection(bool value)
{
	Module1.SetControlKeyExtendsSelection(value);
}
public static bool getShowTimeTips()
{
	return Module1.GetShowTimeTips();
}
public static void setShowTimeTips(bool value)
{
	Module1.SetShowTimeTips(value);
}
public static bool getShowColorSwatchInTips()
{
	return Module1.GetShowColorSwatchInTips();
}
public static void setShowColorSwatchInTips(bool value)
{
	Module1.SetShowColorSwatchInTips(value);
}
/// <summary>
/// Unlike the other settings this one is an int, and the value goes to Module1 unchanged, with no
/// range check here.
/// </summary>
public static int getColorSwatchMax()
{
	return Module1.GetColorSwatchMax();
}
public static void setColorSwatchMax(int value)
{
	Module1.SetColorSwatchMax(value);
}
#endregion

}
}

public partial class NativeDefaultsHandle : IDisposable
{
	/// <summary>
	/// op_PointerDereference returns this pointer as is, so cleanup passes the same address that
	/// was given to the constructor.
	/// </summary>
	private unsafe NativeRecord0543* _ptr;

	public unsafe NativeDefaultsHandle(NativeRecord0543* ptr)
	{
		_ptr = ptr;
	}
	public unsafe NativeRecord0543* op_PointerDereference()
	{
		return _ptr;
	}
	public unsafe void Reset()
	{
		Reset(null);
	}
	/// <summary>
	/// The disposing flag is not read: both paths pass null to the Reset overload.
	/// </summary>
	protected virtual unsafe void Dispose(bool disposing)
	{
		Reset(null);
	}
	public void Dispose()
	{
		Dispose(true);
		// Dispose(true) has already run the reset, so the runtime is told not to finalize this
		// object.
		GC.SuppressFinalize((object)this);
	}
}

namespace LanviNia
{
public class GTLViewFactoryWrapper : IGTLViewFactory
{
#region Data Members

protected NativeViewFactoryHandle m_PortableObject;
public NativeViewFactoryHandle getWrappedClass()
{
	return m_PortableObject;
}
#endregion

#region Operations

public virtual unsafe void cleanup()
{
	NativeViewFactoryHandle tempWrappedPtr = m_PortableObject;
	if (tempWrappedPtr != null)
	{
		// Same release-then-null order as the defaults wrapper, using the view-factory release
		// function.
		Module1.ReleaseViewFactory(tempWrappedPtr.op_PointerDereference());
		m_PortableObject = null;
	}
	GC.KeepAlive((object)this);
}
protected GTLViewFactoryWrapper()
{
}
#endregion


}
}

public partial class NativeViewFactoryHandle : IDisposable
{
	private unsafe NativeRecord0613* _ptr;

	public unsafe NativeViewFactoryHandle(NativeRecord0613* ptr)
	{
		_ptr = ptr;
	}
	public unsafe NativeRecord0613* op_PointerDereference()
	{
		return _ptr;
	}
	public unsafe void Reset()
	{
		Reset(null);
	}
	protected virtual unsafe void Dispose(bool disposing)
	{
		Reset(null);
	}
	public void Dispose()
	{
		Dispose(true);
		GC.SuppressFinalize((object)this);
	}
}

namespace LanviNia
{
public class OutputGeneratorWrapper : IOutputGenerator
{
#region Data Members

protected NativeOutputGeneratorHandle m_PortableObject;
public NativeOutputGeneratorHandle getWrappedClass()
{
	return m_PortableObject;
}
#endregion

#region Operations

public virtual unsafe void cleanup()
{
	NativeOutputGeneratorHandle tempWrappedPtr = m_PortableObject;
	if (tempWrappedPtr != null)
	{
		Module1.ReleaseOutputGenerator(tempWrappedPtr.op_PointerDereference());
		m_PortableObject = null;
	}
	GC.KeepAlive((object)this);
}
protected OutputGeneratorWrapper()
{
}
#endregion

}
}

public partial class NativeOutputGeneratorHandle : IDisposable
{
	private unsafe NativeOutputGenerator* _ptr;

	public unsafe NativeOutputGeneratorHandle(NativeOutputGenerator* ptr)
	{
		_ptr = ptr;
	}
	public unsafe NativeOutputGenerator* op_PointerDereference()
	{
		return _ptr;
	}
	public unsafe void Reset()
	{
		Reset(null);
	}
	protected virtual unsafe void Dispose(bool disposing)
	{
		Reset(null);
	}
	public void Dispose()
	{
		Dispose(true);
		GC.SuppressFinalize((object)this);
	}
}

namespace commons
{
internal class ManagedHelperClass
{
	#region Nested Types

	public delegate void HelperCallback();
	#endregion

	#region Data Members

	private NativeCursor dispatcher;
	private NativeHandleSeventeen4 @event;
	#endregion

	#region Operations

	/// <summary>
	/// Stores both references as given, without null checks.
	/// </summary>
	public ManagedHelperClass(NativeCursor dis, NativeHandleSeventeen4 evt)
	{
		dispatcher = dis;
		@event = evt;
	}
	#endregion

}
}
namespace commons
{
using System;
using System.Windows.Forms;

public partial class GTLViewUserControl : System.Windows.Forms.UserControl
{
#region Data Members

private System.ComponentModel.Container components = null;

private System.Windows.Threading.DispatcherTimer _timer = null;
private System.Boolean _disposed = false;

private SybeTix.BaseViewWrapper _baseView = null;
#endregion

#region Operations

public GTLViewUserControl()
{
	components = new System.ComponentModel.Container();
	
	// Each resize calls ResizeView, and Dispose detaches the same handler.
	this.SizeChanged += ResizeView;		
	// UserPaint with AllPaintingInWmPaint routes all drawing through the paint message, and
	// ResizeRedraw invalidates the whole control on every resize.
	SetStyle (ControlStyles.UserPaint | ControlStyles.ResizeRedraw | System.Windows.Forms.ControlStyles.AllPaintingInWmPaint, true);

	_baseView = null;

	// Created stopped (IsEnabled false) with a 17 millisecond interval; once enabled, each tick
	// calls OnTimedEvent.
	_timer = new System.Windows.Threading.DispatcherTimer();
	_timer.Tick += OnTimedEvent;
	_timer.Interval = new System.TimeSpan(0, 0, 0, 0, 17);
	_timer.IsEnabled = false;
}
/// <summary>
/// This empty override skips the default background erase, so only the paint pass draws the
/// control.
/// </summary>
protected unsafe override void OnPaintBackground(PaintEventArgs e)
{
}

public void setBaseView(SybeTix.BaseViewWrapper baseView)
{
	_baseView = baseView;
}
/// <summary>
/// Reading Handle creates the window handle if it does not exist yet, so this call can force handle
/// creation.
/// </summary>
unsafe public HWND__* getHWND()
{
	return (HWND__*) this.Handle.ToPointer();
}
/// <summary>
/// The _disposed flag makes the managed cleanup run only once, and base.Dispose sits in finally so
/// the base control is disposed even if a step above throws.
/// </summary>
protected unsafe override void Dispose(bool disposed)
{
	if (disposed) {
		try {
			if (_disposed == false) {
				_disposed = true;
				if (components != null)
				{
				    ((IDisposable)components).Dispose();
				    components = null;
				}
			
				this.SizeChanged -= new System.EventHandler(this.ResizeView);

                if (_timer != null)
                {
                	_timer.IsEnabled = false;
                }

                _timer.Tick -= OnTimedEvent;
                IDisposable disposableTimer = (object)_timer as IDisposable;
                if (disposableTimer != null) {
            		disposableTimer.Dispose();
            	}

				_timer = null;
				
			}
			
			// Cleared on every disposing call, not only the first, which drops the link to the
			// base view.
			_baseView = null;
	
		} finally {
			base.Dispose(true);
		}
	} else {
		// On the finalizer path the managed fields are left alone and only the base class
		// disposes.
		base.Dispose(false);
	}
}
#endregion

}
}
