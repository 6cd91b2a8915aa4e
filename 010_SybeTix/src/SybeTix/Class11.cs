/*
 * Wraps native objects for managed callers. NativeRowHandle keeps a raw row pointer with the same
 * Reset and Dispose pattern as the other holders, while the two wrapper classes each own a handle
 * in m_PortableObject. The expression-description wrapper allocates its native object in its
 * constructor. Each of its setters passes the first 64-bit word at the handle's pointer to a
 * Module1 routine. cleanup releases the object through a Module1 routine and sets m_PortableObject
 * to null, so setters must run before cleanup.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;

public partial class NativeRowHandle : IDisposable
{
	private unsafe NativeLayouts.NativeRowStruct* _ptr;

	public unsafe NativeRowHandle(NativeLayouts.NativeRowStruct* ptr)
	{
		this._ptr = ptr;
	}

	[SpecialName]
	public unsafe NativeLayouts.NativeRowStruct* op_PointerDereference()
	{
		return this._ptr;
	}

	public unsafe void Reset()
	{
		this.Reset(null);
	}

	[HandleProcessCorruptedStateExceptions]
	protected virtual unsafe void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
	{
		if (disposing)
		{
			this.Reset(null);
		}
		else
		{
			this.Reset(null);
		}
	}

	public void Dispose()
	{
		this.Dispose(true);
		GC.SuppressFinalize(this);
	}
}
namespace SybeTix
{
	public class ExpressionDescriptionContextWrapper : IExpressionDescriptionContext
	{
		protected NativeRecordHandle2 m_PortableObject;

		public NativeRecordHandle2 getWrappedClass()
		{
			return this.m_PortableObject;
		}

		public virtual unsafe void cleanup()
		{
			NativeRecordHandle2 portableObject = this.m_PortableObject;
			// The null check makes a second cleanup a no-op, because the first call sets the field
			// to null after awhz runs.
			if (portableObject != null)
			{
				Module1.awhz(portableObject.op_PointerDereference());
				this.m_PortableObject = null;
			}
			GC.KeepAlive(this);
		}

		public unsafe ExpressionDescriptionContextWrapper()
		{
			try
			{
				NativeLayouts.DescriptionContextStruct* ptr;
				// Allocates a 16-byte block through Module1.@new and hands it to bpwv; whatever
				// bpwv returns becomes ptr, and a null block yields a null ptr.
				NativeLayouts.DescriptionContextStruct* ptr2 = (NativeLayouts.DescriptionContextStruct*)Module1.@new(16UL);
				// success turns true only once bpwv returns. If bpwv throws, the finally block
				// frees the 16-byte block with Module1.delete before the exception leaves the
				// constructor.
				bool success = false;
				try
				{
					if (ptr2 != null)
					{
						ptr = Module1.bpwv(ptr2);
					}
					else
					{
						ptr = null;
					}
					success = true;
				}
				finally
				{
					if (!success)
					{
						Module1.delete(ptr2, 16UL);
					}
				}
				// Rejects a null result, or one whose first 8 bytes read as zero, by throwing
				// GtlWrappedConstructorFailedException. In that case no handle is stored.
				if (ptr == null || *(long*)ptr == 0L)
				{
					throw new DRABEVO.GtlWrappedConstructorFailedException();
				}
				this.m_PortableObject = new NativeRecordHandle2(ptr);
			}
			catch (Exception ex)
			{
				throw ex;
			}
			GC.KeepAlive(this);
		}

		[HandleProcessCorruptedStateExceptions]
		public virtual unsafe void setDescriptionType(int descType)
		{
			try
			{
				// Passes descType as a plain int to bpwu. setDescType below takes the
				// ExpressionDescriptionType enum and calls bpwt instead.
				Module1.bpwu(*(long*)this.m_PortableObject.op_PointerDereference(), descType);
			}
			catch (Exception ex)
			{
				throw ex;
			}
			GC.KeepAlive(this);
		}

		[HandleProcessCorruptedStateExceptions]
		public virtual unsafe void setDescType(ExpressionDescriptionType descType)
		{
			try
			{
				Module1.bpwt(*(long*)this.m_PortableObject.op_PointerDereference(), descType);
			}
			catch (Exception ex)
			{
				throw ex;
			}
			GC.KeepAlive(this);
		}

		[HandleProcessCorruptedStateExceptions]
		public virtual unsafe void setUseMeasureTerminology([MarshalAs(UnmanagedType.U1)] bool useMeasureTerms)
		{
			try
			{
				Module1.bpws(*(long*)this.m_PortableObject.op_PointerDereference(), useMeasureTerms);
			}
			catch (Exception ex)
			{
				throw ex;
			}
			GC.KeepAlive(this);
		}

		[HandleProcessCorruptedStateExceptions]
		public virtual unsafe void setShouldAddSpaceAfterComma([MarshalAs(UnmanagedType.U1)] bool addSpace)
		{
			try
			{
				Module1.bpwr(*(long*)this.m_PortableObject.op_PointerDereference(), addSpace);
			}
			catch (Exception ex)
			{
				throw ex;
			}
			GC.KeepAlive(this);
		}
	}
	public class MetadataProviderWrapper : IMetadataProvider
	{
		protected NativeValueHandle2 m_PortableObject;

		public NativeValueHandle2 getWrappedClass()
		{
			return this.m_PortableObject;
		}

		public virtual unsafe void cleanup()
		{
			NativeValueHandle2 portableObject = this.m_PortableObject;
			if (portableObject != null)
			{
				Module1.axbe(portableObject.op_PointerDereference());
				this.m_PortableObject = null;
			}
			GC.KeepAlive(this);
		}

		/// <summary>
		/// Leaves m_PortableObject null, so getWrappedClass returns null and cleanup does nothing
		/// until the field is assigned.
		/// </summary>
		protected MetadataProviderWrapper()
		{
		}
	}
}
