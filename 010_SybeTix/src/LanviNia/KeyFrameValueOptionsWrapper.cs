/*
 * Gets and sets horizontal and vertical alignment on a wrapped native key-frame value options
 * object. Each accessor passes the native handle to Module1 and converts between the managed
 * LanviNia enums and the native drabevo enums by numeric cast. Both sides must therefore number
 * their members alike.
 */
using System;
using System.Runtime.ExceptionServices;
namespace LanviNia
{
	public class KeyFrameValueOptionsWrapper : global::LanviNia.GTLModelWrapper, global::LanviNia.IKeyFrameValueOptions
	{
		[HandleProcessCorruptedStateExceptions]
		public unsafe virtual global::LanviNia.HorizontalAlignment getHAlign()
		{
			global::LanviNia.HorizontalAlignment result;
			try
			{
				global::drabevo.HorizontalAlignment.type type = global::Module1.KeyFrameValueOptions_getHAlign(*(long*)base.getWrappedClass().op_PointerDereference());
				// The getters call GC.KeepAlive right after the native call and before the cast.
				// This keeps the wrapper reachable while its handle is in use.
				GC.KeepAlive(this);
				result = (global::LanviNia.HorizontalAlignment)type;
			}
			catch (Exception)
			{
				throw;
			}
			return result;
		}

		[HandleProcessCorruptedStateExceptions]
		public unsafe virtual void setHAlign(global::LanviNia.HorizontalAlignment hAlign)
		{
			try
			{
				// An hAlign outside the defined members is passed on as its raw number; nothing
				// here rejects it.
				global::Module1.KeyFrameValueOptions_setHAlign(*(long*)base.getWrappedClass().op_PointerDereference(), (global::drabevo.HorizontalAlignment.type)hAlign);
			}
			catch (Exception)
			{
				throw;
			}
			GC.KeepAlive(this);
		}

		[HandleProcessCorruptedStateExceptions]
		public unsafe virtual global::LanviNia.VerticalAlignment getVAlign()
		{
			global::LanviNia.VerticalAlignment result;
			try
			{
				global::drabevo.VerticalAlignment.type type = global::Module1.KeyFrameValueOptions_getVAlign(*(long*)base.getWrappedClass().op_PointerDereference());
				GC.KeepAlive(this);
				result = (global::LanviNia.VerticalAlignment)type;
			}
			catch (Exception)
			{
				throw;
			}
			return result;
		}

		[HandleProcessCorruptedStateExceptions]
		public unsafe virtual void setVAlign(global::LanviNia.VerticalAlignment vAlign)
		{
			try
			{
				global::Module1.KeyFrameValueOptions_setVAlign(*(long*)base.getWrappedClass().op_PointerDereference(), (global::drabevo.VerticalAlignment.type)vAlign);
			}
			catch (Exception)
			{
				throw;
			}
			GC.KeepAlive(this);
		}
	}
}
