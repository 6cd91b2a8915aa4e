/*
 * Wraps native view, controller and factory objects for managed callers. Small handle classes each
 * store one raw block pointer, and wrapper classes call Module1 functions through those handles.
 * The factory wrappers allocate a 16-byte native block and construct it through Module1. They keep
 * the result in a handle only if it is non-null and its first 8 bytes are nonzero; otherwise they
 * throw GtlWrappedConstructorFailedException. View and controller wrappers read the first 8 bytes
 * of their wrapped block as a long and pass that to Module1. cleanup instead passes the block
 * pointer itself and then clears the handle field, so later cleanup calls make no native call.
 * Every handle's Reset() and Dispose forward to a Reset overload with zero.
 */
using System;
using System.Runtime.ExceptionServices;
using DRABEVO;
using commons;
using NativeLayouts;
using System.Runtime.InteropServices;
#pragma warning disable 0168, 1584, 1591, 1587, 1573


namespace SybeTix
{
	/// <summary>
	/// Exposes its wrapped NativePortableHandle through getWrappedClass and hands it to native code
	/// once through cleanup.
	/// </summary>
	public class PortablePackageWrapper : SybeTix.IPortablePackage
	{
		/// <summary>
		/// The field is null until a subclass assigns it and null again after cleanup();
		/// getWrappedClass() returns it as it stands, null included.
		/// </summary>
		protected NativePortableHandle m_PortableObject;
		public NativePortableHandle getWrappedClass()
		{
			return m_PortableObject;
		}
		public virtual unsafe void cleanup()
		{
			// Copying the field to a local first means the null test and the native call use the
			// same reference.
			NativePortableHandle returnValue = m_PortableObject;
			if (returnValue != null)
			{
				// Passes the block pointer itself, not the long stored in its first 8 bytes that
				// the view and controller methods pass.
				Module1.axjb( returnValue.op_PointerDereference() );
				// Clearing the field makes cleanup repeatable: a second call finds null and skips
				// the native call.
				m_PortableObject = null;
			}
			// Reached on both paths, so the wrapper stays reachable until the native call above
			// has returned.
			GC.KeepAlive(this);
		}
		/// <summary>
		/// The constructor is protected and empty, so only subclasses construct this class, and
		/// they must assign m_PortableObject themselves.
		/// </summary>
		protected PortablePackageWrapper(){}
	}
}
public unsafe partial class NativePortableHandle : IDisposable
{
	/// <summary>
	/// Holds the raw NativeBlock08913 pointer given to the constructor. Nothing here checks it for
	/// null, and op_PointerDereference returns it unchanged.
	/// </summary>
	unsafe private NativeLayouts.NativeBlock08913* _ptr;
	[System.Runtime.CompilerServices.SpecialName]
	unsafe public NativeLayouts.NativeBlock08913* op_PointerDereference()
	{
		return _ptr;
	}
	unsafe public void Reset()
	{
		Reset(0);
	}
	[System.Runtime.ExceptionServices.HandleProcessCorruptedStateExceptions]
	unsafe protected virtual void Dispose([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] System.Boolean disposing)
	{
		// Ignores disposing and makes the same Reset(0) call whether it is true or false, exactly
		// as Reset() does.
		Reset(0);
	}
	public void Dispose()
	{
		Dispose(true);
		// Tells the runtime not to finalize this object once it has been disposed explicitly.
		GC.SuppressFinalize(this);
	}
	unsafe public NativePortableHandle(NativeLayouts.NativeBlock08913* ptr)
	{
		_ptr = ptr;
	}
}
public unsafe partial class NativeViewHandle4 : IDisposable
{
	/// <summary>
	/// Follows the same pattern as NativePortableHandle but stores a NativeBlock01413 pointer;
	/// Reset() and both Dispose overloads share the Reset(0) call.
	/// </summary>
	unsafe private NativeLayouts.NativeBlock01413* _ptr;
	unsafe public NativeViewHandle4(NativeLayouts.NativeBlock01413* ptr)
	{
		_ptr = ptr;
	}
	unsafe public void Reset()
	{
		Reset(0);
	}
	[System.Runtime.ExceptionServices.HandleProcessCorruptedStateExceptions]
	unsafe protected virtual void Dispose([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] System.Boolean disposing)
	{
		Reset(0);
	}
	public void Dispose()
	{
		Dispose(true);
		GC.SuppressFinalize(this);
	}
}
namespace NorveTor
{
	/// <summary>
	/// m_PortableObject holds the factory block once the public constructor succeeds; the protected
	/// parameterless constructor leaves it null for subclasses to fill.
	/// </summary>
	public class BIRDPortableViewFactoryWrapper : NorveTor.IBIRDPortableViewFactory
	{
		protected NativePortableViewFactoryHandle m_PortableObject;
		public NativePortableViewFactoryHandle getWrappedClass()
		{
			return m_PortableObject;
		}
		public virtual unsafe void cleanup()
		{
			NativePortableViewFactoryHandle returnValue = m_PortableObject;
			if (returnValue != null)
			{
				// This is the same guarded hand-off as PortablePackageWrapper.cleanup, through
				// Module1.afjf; the field is cleared after the call so repeat calls skip it.
				Module1.afjf( returnValue.op_PointerDereference() );
				m_PortableObject = null;
			}
			GC.KeepAlive(this);
		}
		protected BIRDPortableViewFactoryWrapper(){}
		public unsafe BIRDPortableViewFactoryWrapper([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] System.Boolean createPromptView)
		{
			
				try{
					NativeLayouts.NativeBlock01513* returnValue;
					{
						// Allocates 16 bytes with Module1.@new and hands them to Module1.bnra with
						// createPromptView. The pointer bnra returns, not ptr, is what gets
						// wrapped.
						NativeLayouts.NativeBlock01513* ptr = (NativeLayouts.NativeBlock01513*)Module1.@new(16);
						// constructed becomes true only after the if/else completes. If bnra
						// throws, it stays false and the finally block frees the 16 bytes with the
						// matching size before the exception leaves.
						bool constructed = false;
						try
						{
							if (ptr != null)
							{
								returnValue = Module1.bnra( ptr,createPromptView );
							}
							else
							{
								// A failed allocation leaves returnValue null, which the check
								// below turns into GtlWrappedConstructorFailedException instead of
								// a null handle.
								returnValue = null;
							}
							constructed = true;
						}
						finally
						{
							if (!constructed)
							{
								Module1.delete((void*)ptr,16);
							}
						}
					}
					// The block is accepted only if it is non-null and its first 8 bytes, read as
					// a long, are nonzero. For example, if ptr is non-null but bnra returns a
					// block whose first long is 0, the constructor still throws.
					if (returnValue != null &&  (*((long *) returnValue) == 0) == false)
					{
						m_PortableObject = new NativePortableViewFactoryHandle(returnValue);
					}
					else
					{
						throw new DRABEVO.GtlWrappedConstructorFailedException();
					}
					GC.KeepAlive(this);
				} catch (System.Exception ex) {
				// Any exception from allocation, construction or the check is rethrown, so the
				// constructor never completes with a null m_PortableObject.
				throw ex;
				}
			} 
	}
}
namespace SybeTix
{
	public partial class BaseViewWrapper : SybeTix.EventDispatcherWrapper, SybeTix.IBaseView
	{
		[System.Runtime.ExceptionServices.HandleProcessCorruptedStateExceptions]
		[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
		public virtual unsafe bool getShouldRetainBuffers()
		{
			
				try{
					
				// Like the other instance members here, this reads the first 8 bytes of the
				// wrapped block as a long and passes that value as the native target.
				bool returnValue = Module1.bpgm( *((long *) this.getWrappedClass().op_PointerDereference()) );
				GC.KeepAlive(this);
				return returnValue;
				} catch (System.Exception ex) {
				throw ex;
				}
			} 
		[System.Runtime.ExceptionServices.HandleProcessCorruptedStateExceptions]
		public virtual unsafe void setShouldRetainBuffers([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool shouldRetainBuffers)
		{
			
				try{
					
				Module1.bpgl( *((long *) this.getWrappedClass().op_PointerDereference()),shouldRetainBuffers );
				GC.KeepAlive(this);
				} catch (System.Exception ex) {
				throw ex;
				}
			} 
		[System.Runtime.ExceptionServices.HandleProcessCorruptedStateExceptions]
		public virtual unsafe void invalidateFrameBufferForDuration(double duration)
		{
			
				try{
					
				// The third argument is fixed at false, so this wrapper reaches only that form of
				// the native call; duration passes unchanged, with no check for zero or negative
				// values.
				Module1.bpgi( *((long *) this.getWrappedClass().op_PointerDereference()),duration,false);
				GC.KeepAlive(this);
				} catch (System.Exception ex) {
				throw ex;
				}
			} 
		[System.Runtime.ExceptionServices.HandleProcessCorruptedStateExceptions]
		public virtual unsafe void setShouldClearDisplayListBeforeUpdate([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool shouldClear)
		{
			
				try{
					
				Module1.bpgh( *((long *) this.getWrappedClass().op_PointerDereference()),shouldClear );
				GC.KeepAlive(this);
				} catch (System.Exception ex) {
				throw ex;
				}
			} 
		[System.Runtime.ExceptionServices.HandleProcessCorruptedStateExceptions]
		[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
		public virtual unsafe bool getNeedsUpdateDisplayList()
		{
			
				try{
					
				bool returnValue = Module1.bpgg( *((long *) this.getWrappedClass().op_PointerDereference()) );
				GC.KeepAlive(this);
				return returnValue;
				} catch (System.Exception ex) {
				throw ex;
				}
			} 
		[System.Runtime.ExceptionServices.HandleProcessCorruptedStateExceptions]
		[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
		public virtual unsafe bool getNeedsLayout()
		{
			
				try{
					
				bool returnValue = Module1.bpgf( *((long *) this.getWrappedClass().op_PointerDereference()) );
				GC.KeepAlive(this);
				return returnValue;
				} catch (System.Exception ex) {
				throw ex;
				}
			} 
		[System.Runtime.ExceptionServices.HandleProcessCorruptedStateExceptions]
		public virtual unsafe float rtlTransformXValue(float x)
		{
			
				try{
					
				// x is passed as given and the native float is returned unchanged; no transform
				// arithmetic happens in managed code.
				float returnValue = Module1.bpgd( *((long *) this.getWrappedClass().op_PointerDereference()),x );
				GC.KeepAlive(this);
				return returnValue;
				} catch (System.Exception ex) {
				throw ex;
				}
			} 
		[System.Runtime.ExceptionServices.HandleProcessCorruptedStateExceptions]
		[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
		public static bool getVisualEffectsEnabled()
		{
			
				try{
					
				// The method is static: Module1 is called with no block value, so it needs no
				// wrapper instance and no GC.KeepAlive.
				bool returnValue = Module1.bpfy();
				return returnValue;
				} catch (System.Exception ex) {
				throw ex;
				}
			} 
		[System.Runtime.ExceptionServices.HandleProcessCorruptedStateExceptions]
		public static void setVisualEffectsEnabled([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool enabled)
		{
			
				try{
					
				// A static setter with the same instance-free call shape; enabled is passed
				// unchanged.
				Module1.bpfx( enabled );
				} catch (System.Exception ex) {
				throw ex;
				}
			} 
		[System.Runtime.ExceptionServices.HandleProcessCorruptedStateExceptions]
		[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
		public static bool visualEffectsEnabled()
		{
			
				try{
					
				// Uses a different Module1 entry (bpfw) from getVisualEffectsEnabled (bpfy); both
				// take no arguments and return the native bool directly.
				bool returnValue = Module1.bpfw();
				return returnValue;
				} catch (System.Exception ex) {
				throw ex;
				}
			} 
		[System.Runtime.ExceptionServices.HandleProcessCorruptedStateExceptions]
		public virtual unsafe RenderingType getRenderingType()
		{
			
				try{
					
				// The native commons.RenderingType.type is converted to SybeTix.RenderingType by
				// an explicit cast before it is returned.
				commons.RenderingType.type returnValue = Module1.bpfv( *((long *) this.getWrappedClass().op_PointerDereference()) );
				RenderingType _returnValue = (SybeTix.RenderingType)returnValue;
				return _returnValue;
				} catch (System.Exception ex) {
				throw ex;
				
			}
			} 
	}
}
namespace NorveTor
{
	/// <summary>
	/// Adds readiness and feature queries on top of RendererManagerControllerWrapper, using the
	/// getWrappedClass it inherits.
	/// </summary>
	public class VisualElementControllerWrapper : NorveTor.RendererManagerControllerWrapper, NorveTor.IVisualElementController
	{
		[System.Runtime.ExceptionServices.HandleProcessCorruptedStateExceptions]
		[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
		public virtual unsafe bool isReady()
		{
			
				try{
					
				bool returnValue = Module1.bpcq( *((long *) this.getWrappedClass().op_PointerDereference()) );
				GC.KeepAlive(this);
				return returnValue;
				} catch (System.Exception ex) {
				throw ex;
				}
			} 
		[System.Runtime.ExceptionServices.HandleProcessCorruptedStateExceptions]
		public virtual unsafe void redispatchReadyEvent()
		{
			
				try{
					
				// Each invocation makes one native call; no managed guard stops repeated dispatch.
				Module1.bpcp( *((long *) this.getWrappedClass().op_PointerDereference()) );
				GC.KeepAlive(this);
				} catch (System.Exception ex) {
				throw ex;
				}
			} 
		[System.Runtime.ExceptionServices.HandleProcessCorruptedStateExceptions]
		[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
		public virtual unsafe bool supportsFeature(NorveTor.FeatureType featureType)
		{
			
				try{
					
				// Has the same query shape as ReportControllerWrapper.supportsFeature but uses its
				// own Module1 entry (bpbz) and returns the native bool without the 0/1 round trip.
				bool returnValue = Module1.bpbz( *((long *) this.getWrappedClass().op_PointerDereference()),featureType );
				GC.KeepAlive(this);
				return returnValue;
				} catch (System.Exception ex) {
				throw ex;
				}
			} 
		[System.Runtime.ExceptionServices.HandleProcessCorruptedStateExceptions]
		[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
		public virtual unsafe bool supportsInsightReport()
		{
			
				try{
					
				bool returnValue = Module1.bpby( *((long *) this.getWrappedClass().op_PointerDereference()) );
				GC.KeepAlive(this);
				return returnValue;
				} catch (System.Exception ex) {
				throw ex;
				}
			} 
	}
}
public unsafe partial class NativePortableViewFactoryHandle : IDisposable
{
	/// <summary>
	/// BIRDPortableViewFactoryWrapper's constructor creates this handle only after its null and
	/// first-8-bytes checks pass; its cleanup passes this pointer to Module1.afjf.
	/// </summary>
	unsafe private NativeLayouts.NativeBlock01513* _ptr;
	unsafe public NativePortableViewFactoryHandle(NativeLayouts.NativeBlock01513* ptr)
	{
		_ptr = ptr;
	}
	[System.Runtime.CompilerServices.SpecialName]
	unsafe public NativeLayouts.NativeBlock01513* op_PointerDereference()
	{
		return _ptr;
	}
	unsafe public void Reset()
	{
		Reset(0);
	}
	[System.Runtime.ExceptionServices.HandleProcessCorruptedStateExceptions]
	unsafe protected virtual void Dispose([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] System.Boolean disposing)
	{
		Reset(0);
	}
	public void Dispose()
	{
		Dispose(true);
		GC.SuppressFinalize(this);
	}
}
public unsafe partial class NativeRenderHandle : IDisposable
{
	/// <summary>
	/// Stores a NativeRenderBlock pointer with the same Reset(0) and Dispose pattern as the other
	/// handles.
	/// </summary>
	unsafe private NativeLayouts.NativeRenderBlock* _ptr;
	[System.Runtime.CompilerServices.SpecialName]
	unsafe public NativeLayouts.NativeRenderBlock* op_PointerDereference()
	{
		return _ptr;
	}
	unsafe public void Reset()
	{
		Reset(0);
	}
	[System.Runtime.ExceptionServices.HandleProcessCorruptedStateExceptions]
	unsafe protected virtual void Dispose([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] System.Boolean disposing)
	{
		Reset(0);
	}
	public void Dispose()
	{
		Dispose(true);
		GC.SuppressFinalize(this);
	}
	unsafe public NativeRenderHandle(NativeLayouts.NativeRenderBlock* ptr)
	{
		_ptr = ptr;
	}
}
public unsafe partial class NativeSectionHandle : IDisposable
{
	/// <summary>
	/// Stores a NativeSectionBlock pointer; op_PointerDereference returns it unchanged, and
	/// disposal goes through Reset(0).
	/// </summary>
	unsafe private NativeLayouts.NativeSectionBlock* _ptr;
	[System.Runtime.ExceptionServices.HandleProcessCorruptedStateExceptions]
	unsafe protected virtual void Dispose([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] System.Boolean disposing)
	{
		Reset(0);
	}
	public void Dispose()
	{
		Dispose(true);
		GC.SuppressFinalize(this);
	}
	[System.Runtime.CompilerServices.SpecialName]
	unsafe public NativeLayouts.NativeSectionBlock* op_PointerDereference()
	{
		return _ptr;
	}
	unsafe public void Reset()
	{
		Reset(0);
	}
	unsafe public NativeSectionHandle(NativeLayouts.NativeSectionBlock* ptr)
	{
		_ptr = ptr;
	}
}
public unsafe partial class NativeStateHandle4 : IDisposable
{
	/// <summary>
	/// Stores a NativeStateBlock pointer under the same pattern, with no check of the pointer at
	/// construction.
	/// </summary>
	unsafe private NativeLayouts.NativeStateBlock* _ptr;
	[System.Runtime.ExceptionServices.HandleProcessCorruptedStateExceptions]
	unsafe protected virtual void Dispose([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] System.Boolean disposing)
	{
		Reset(0);
	}
	public void Dispose()
	{
		Dispose(true);
		GC.SuppressFinalize(this);
	}
	unsafe public NativeStateHandle4(NativeLayouts.NativeStateBlock* ptr)
	{
		_ptr = ptr;
	}
	[System.Runtime.CompilerServices.SpecialName]
	unsafe public NativeLayouts.NativeStateBlock* op_PointerDereference()
	{
		return _ptr;
	}
	unsafe public void Reset()
	{
		Reset(0);
	}
}
namespace NorveTor
{
	/// <summary>
	/// Mirrors BIRDPortableViewFactoryWrapper, but its only constructor is public and takes no
	/// argument, construction goes through Module1.bnrb, and cleanup uses Module1.afjo.
	/// </summary>
	public class BIRDPromptViewFactoryWrapper : NorveTor.IBIRDPromptViewFactory
	{
		protected NativePromptViewFactoryHandle m_PortableObject;
		public NativePromptViewFactoryHandle getWrappedClass()
		{
			return m_PortableObject;
		}
		public virtual unsafe void cleanup()
		{
			NativePromptViewFactoryHandle returnValue = m_PortableObject;
			if (returnValue != null)
			{
				Module1.afjo( returnValue.op_PointerDereference() );
				m_PortableObject = null;
			}
			GC.KeepAlive(this);
		}
		unsafe public BIRDPromptViewFactoryWrapper()
		{
			
				try{
					NativeLayouts.NativeBlock01613* returnValue;
					{
						// Follows the same allocate-construct-verify sequence as the portable
						// factory: 16 bytes come from Module1.@new and are freed with size 16 only
						// if bnrb throws.
						NativeLayouts.NativeBlock01613* ptr = (NativeLayouts.NativeBlock01613*)Module1.@new(16);
						bool constructed = false;
						try
						{
							if (ptr != null)
							{
								returnValue = Module1.bnrb( ptr);
							}
							else
							{
								returnValue = null;
							}
							constructed = true;
						}
						finally
						{
							if (!constructed)
							{
								Module1.delete((void*)ptr,16);
							}
						}
					}
					// For example, if @new returns a block and bnrb returns a pointer with a
					// nonzero first long, the handle is stored; a null result or a zero first long
					// throws GtlWrappedConstructorFailedException instead.
					if (returnValue != null &&  (*((long *) returnValue) == 0) == false)
					{
						m_PortableObject = new NativePromptViewFactoryHandle(returnValue);
					}
					else
					{
						throw new DRABEVO.GtlWrappedConstructorFailedException();
					}
					GC.KeepAlive(this);
				} catch (System.Exception ex) {
				throw ex;
				}
			} 
	}
}
namespace NorveTor
{
	/// <summary>
	/// Extends VisualElementControllerWrapper with one query routed through Module1.bnxp, using the
	/// same block value as its base class.
	/// </summary>
	public class DataVisualElementControllerWrapper : NorveTor.VisualElementControllerWrapper, NorveTor.IDataVisualElementController
	{
		[System.Runtime.ExceptionServices.HandleProcessCorruptedStateExceptions]
		[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
		public virtual unsafe bool supportsMultiSelect()
		{
			
				try{
					
				bool returnValue = Module1.bnxp( *((long *) this.getWrappedClass().op_PointerDereference()) );
				GC.KeepAlive(this);
				return returnValue;
				} catch (System.Exception ex) {
				throw ex;
				}
			} 
	}
}
namespace NorveTor
{
	/// <summary>
	/// Inherits the readiness, feature and multi-select queries from the wrapper chain above and
	/// adds two boolean queries, each returning the native bool directly.
	/// </summary>
	public class PromptElementControllerWrapper : NorveTor.DataVisualElementControllerWrapper, NorveTor.IPromptElementController
	{
		[System.Runtime.ExceptionServices.HandleProcessCorruptedStateExceptions]
		[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
		public virtual unsafe bool isParameter()
		{
			
				try{
					
				bool returnValue = Module1.bolz( *((long *) this.getWrappedClass().op_PointerDereference()) );
				GC.KeepAlive(this);
				return returnValue;
				} catch (System.Exception ex) {
				throw ex;
				}
			} 
		[System.Runtime.ExceptionServices.HandleProcessCorruptedStateExceptions]
		[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
		public virtual unsafe bool isRequired()
		{
			
				try{
					
				bool returnValue = Module1.boly( *((long *) this.getWrappedClass().op_PointerDereference()) );
				GC.KeepAlive(this);
				return returnValue;
				} catch (System.Exception ex) {
				throw ex;
				}
			} 
	}
}
public unsafe partial class NativePromptViewFactoryHandle : IDisposable
{
	/// <summary>
	/// BIRDPromptViewFactoryWrapper's constructor creates this handle only after its null and
	/// first-8-bytes checks pass; its cleanup passes this pointer to Module1.afjo.
	/// </summary>
	unsafe private NativeLayouts.NativeBlock01613* _ptr;
	unsafe public NativePromptViewFactoryHandle(NativeLayouts.NativeBlock01613* ptr)
	{
		_ptr = ptr;
	}
	[System.Runtime.CompilerServices.SpecialName]
	unsafe public NativeLayouts.NativeBlock01613* op_PointerDereference()
	{
		return _ptr;
	}
	unsafe public void Reset()
	{
		Reset(0);
	}
	[System.Runtime.ExceptionServices.HandleProcessCorruptedStateExceptions]
	unsafe protected virtual void Dispose([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] System.Boolean disposing)
	{
		Reset(0);
	}
	public void Dispose()
	{
		Dispose(true);
		GC.SuppressFinalize(this);
	}
}
public unsafe partial class NativeElementHandle2 : IDisposable
{
	/// <summary>
	/// Stores a NativeRecord0110 pointer; op_PointerDereference returns it unchanged, null
	/// included.
	/// </summary>
	unsafe private NativeLayouts.NativeRecord0110* _ptr;
	[System.Runtime.CompilerServices.SpecialName]
	unsafe public NativeLayouts.NativeRecord0110* op_PointerDereference()
	{
		return _ptr;
	}
	unsafe public void Reset()
	{
		Reset(0);
	}
	[System.Runtime.ExceptionServices.HandleProcessCorruptedStateExceptions]
	unsafe protected virtual void Dispose([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] System.Boolean disposing)
	{
		Reset(0);
	}
	public void Dispose()
	{
		Dispose(true);
		GC.SuppressFinalize(this);
	}
	unsafe public NativeElementHandle2(NativeLayouts.NativeRecord0110* ptr)
	{
		_ptr = ptr;
	}
}
public unsafe partial class NativeLayoutHandle2 : IDisposable
{
	/// <summary>
	/// Stores a NativeBlock10714 pointer. As with every handle here, Dispose(bool) only forwards to
	/// Reset(0), and Dispose() adds the finalization suppression.
	/// </summary>
	unsafe private NativeLayouts.NativeBlock10714* _ptr;
	[System.Runtime.ExceptionServices.HandleProcessCorruptedStateExceptions]
	unsafe protected virtual void Dispose([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] System.Boolean disposing)
	{
		Reset(0);
	}
	public void Dispose()
	{
		Dispose(true);
		GC.SuppressFinalize(this);
	}
	unsafe public NativeLayoutHandle2(NativeLayouts.NativeBlock10714* ptr)
	{
		_ptr = ptr;
	}
	[System.Runtime.CompilerServices.SpecialName]
	unsafe public NativeLayouts.NativeBlock10714* op_PointerDereference()
	{
		return _ptr;
	}
	unsafe public void Reset()
	{
		Reset(0);
	}
}
