/*
 * Builds and drives a native aggregator: the public constructor allocates and constructs it,
 * aggregate feeds values in, and the getters read results back as doubles. Each native call takes
 * the 64-bit value stored at the start of the native struct, and cleanup destroys the object and
 * clears the handle.
 */
using System;
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;

namespace SybeTix;

public class AggregatorWrapper : IAggregator
{
	protected AggregatorHandle m_PortableObject;

	public AggregatorHandle getWrappedClass()
	{
		return m_PortableObject;
	}

	public virtual unsafe void cleanup()
	{
		AggregatorHandle handle = m_PortableObject;
		if (handle != null)
		{
			Module1.DestroyAggregator(handle.op_PointerDereference());
			m_PortableObject = null;
		}
		GC.KeepAlive(this);
	}

	protected AggregatorWrapper()
	{
	}

	public unsafe AggregatorWrapper([MarshalAs(UnmanagedType.U1)] bool shouldCollectDataForCountDistinct)
	{
		try
		{
			NativeLayouts.NativeAggregatorStruct* ptr = null;
			// Allocates a 16-byte block for ConstructAggregator to build into; the same size goes
			// to Module1.delete if construction throws.
			NativeLayouts.NativeAggregatorStruct* ptr2 = (NativeLayouts.NativeAggregatorStruct*)Module1.@new(16uL);
			bool flag = false;
			try
			{
				if (ptr2 != null)
				{
					ptr = Module1.ConstructAggregator(ptr2, shouldCollectDataForCountDistinct);
				}
				else
				{
					ptr = null;
				}
				// This is set only after ConstructAggregator returns. If it throws, flag stays
				// false and the finally block frees ptr2 before the exception moves on.
				flag = true;
			}
			finally
			{
				if (!flag)
				{
					Module1.delete(ptr2, 16uL);
				}
			}
			// Success needs a non-null result whose first 8 bytes are nonzero. A null allocation,
			// or a zero there, leads to GtlWrappedConstructorFailedException instead of a handle.
			if (ptr != null && (*(long*)ptr != 0) ? true : false)
			{
				m_PortableObject = new AggregatorHandle(ptr);
			}
			else
			{
				throw new DRABEVO.GtlWrappedConstructorFailedException();
			}
		}
		catch (Exception ex)
		{
			throw ex;
		}
		GC.KeepAlive(this);
	}

	[HandleProcessCorruptedStateExceptions]
	public virtual unsafe void aggregate(double value, uint count, uint missingCount)
	{
		try
		{
			// Like every instance member here, this needs the handle still set: after cleanup,
			// m_PortableObject is null and the dereference throws NullReferenceException.
			Module1.AggregatorAggregate(*(long*)m_PortableObject.op_PointerDereference(), value, count, missingCount);
		}
		catch (Exception ex)
		{
			throw ex;
		}
		GC.KeepAlive(this);
	}

	[HandleProcessCorruptedStateExceptions]
	public virtual unsafe double getCount()
	{
		try
		{
			double result = Module1.AggregatorGetCount(*(long*)m_PortableObject.op_PointerDereference());
			return result;
		}
		catch (Exception ex)
		{
			throw ex;
		}
	}

	[HandleProcessCorruptedStateExceptions]
	public virtual unsafe double getMissingCount()
	{
		try
		{
			double result = Module1.AggregatorGetMissingCount(*(long*)m_PortableObject.op_PointerDereference());
			return result;
		}
		catch (Exception ex)
		{
			throw ex;
		}
	}

	[HandleProcessCorruptedStateExceptions]
	public virtual unsafe double getSum()
	{
		try
		{
			double result = Module1.AggregatorGetSum(*(long*)m_PortableObject.op_PointerDereference());
			return result;
		}
		catch (Exception ex)
		{
			throw ex;
		}
	}

	[HandleProcessCorruptedStateExceptions]
	public virtual unsafe double getMin()
	{
		try
		{
			double result = Module1.AggregatorGetMin(*(long*)m_PortableObject.op_PointerDereference());
			return result;
		}
		catch (Exception ex)
		{
			throw ex;
		}
	}

	[HandleProcessCorruptedStateExceptions]
	public virtual unsafe double getMax()
	{
		try
		{
			double result = Module1.AggregatorGetMax(*(long*)m_PortableObject.op_PointerDereference());
			return result;
		}
		catch (Exception ex)
		{
			throw ex;
		}
	}

	[HandleProcessCorruptedStateExceptions]
	public virtual unsafe double getNumericValue(StatisticType statistic, double referenceValueForPercentageCalculation)
	{
		try
		{
			// statistic and referenceValueForPercentageCalculation go unchanged to
			// AggregatorGetNumericValue along with the native value.
			double result = Module1.AggregatorGetNumericValue(*(long*)m_PortableObject.op_PointerDereference(), statistic, referenceValueForPercentageCalculation);
			return result;
		}
		catch (Exception ex)
		{
			throw ex;
		}
	}
}
