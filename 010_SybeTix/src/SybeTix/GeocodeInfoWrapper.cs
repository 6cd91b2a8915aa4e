/*
 * Gives managed access to a native geocode result's X and Y coordinates, object id and score. Each
 * getter and setter fetches the handle from the BaseUIModelWrapper base and reads the first 64-bit
 * word at its pointer. It then calls a dedicated Module1 routine with that word, and setters add
 * the new value. Nothing is stored in the managed object.
 */
using System;
using System.Runtime.ExceptionServices;

namespace SybeTix
{
	public class GeocodeInfoWrapper : BaseUIModelWrapper, IGeocodeInfo
	{
		[HandleProcessCorruptedStateExceptions]
		public virtual unsafe float getX()
		{
			float result;
			try
			{
				// Coordinates are 32-bit floats end to end. A value such as 16777217 cannot be
				// held exactly and arrives as 16777216.
				float num = Module1.bpza(*(long*)getWrappedClass().op_PointerDereference());
				result = num;
			}
			catch (Exception ex)
			{
				throw ex;
			}
			return result;
		}

		[HandleProcessCorruptedStateExceptions]
		public virtual unsafe void setX(float x)
		{
			try
			{
				Module1.bpyz(*(long*)getWrappedClass().op_PointerDereference(), x);
			}
			catch (Exception ex)
			{
				throw ex;
			}
			GC.KeepAlive(this);
		}

		[HandleProcessCorruptedStateExceptions]
		public virtual unsafe float getY()
		{
			float result;
			try
			{
				float num = Module1.bpyy(*(long*)getWrappedClass().op_PointerDereference());
				result = num;
			}
			catch (Exception ex)
			{
				throw ex;
			}
			return result;
		}

		[HandleProcessCorruptedStateExceptions]
		public virtual unsafe void setY(float y)
		{
			try
			{
				Module1.bpyx(*(long*)getWrappedClass().op_PointerDereference(), y);
			}
			catch (Exception ex)
			{
				throw ex;
			}
			GC.KeepAlive(this);
		}

		[HandleProcessCorruptedStateExceptions]
		public virtual unsafe int getObjectId()
		{
			int result;
			try
			{
				// Object id and score are plain ints passed through unchanged, with no range or
				// sign check on the managed side.
				int num = Module1.bpyw(*(long*)getWrappedClass().op_PointerDereference());
				result = num;
			}
			catch (Exception ex)
			{
				throw ex;
			}
			return result;
		}

		[HandleProcessCorruptedStateExceptions]
		public virtual unsafe void setObjectId(int objectId)
		{
			try
			{
				Module1.bpyv(*(long*)getWrappedClass().op_PointerDereference(), objectId);
			}
			catch (Exception ex)
			{
				throw ex;
			}
			GC.KeepAlive(this);
		}

		[HandleProcessCorruptedStateExceptions]
		public virtual unsafe int getScore()
		{
			int result;
			try
			{
				int num = Module1.bpyu(*(long*)getWrappedClass().op_PointerDereference());
				result = num;
			}
			catch (Exception ex)
			{
				throw ex;
			}
			return result;
		}

		[HandleProcessCorruptedStateExceptions]
		public virtual unsafe void setScore(int score)
		{
			try
			{
				// A negative or zero score is handed to bpyt as given.
				Module1.bpyt(*(long*)getWrappedClass().op_PointerDereference(), score);
			}
			catch (Exception ex)
			{
				throw ex;
			}
			GC.KeepAlive(this);
		}
	}
}
