/*
 * Reads text attribute values straight out of a native attributes object. Each property adds a
 * fixed byte offset to the native address, asks a Module1 helper for the field at that address and
 * reads an int or a float through the returned pointer. Only getters exist, and every access reads
 * again, so no value is cached.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.ExceptionServices;
using System.Drawing;
using System.Windows;
using System.Windows.Forms.Integration;
using LanviNia;
using SybeTix;
using System.Runtime.Versioning;

namespace LanviNia
{
	public class TextAttributesWrapper:AttributesModelWrapper,ITextAttributes
	{
		public virtual unsafe SybeTix.FontWeight fontWeight
		{
			[HandleProcessCorruptedStateExceptions]
			get
			{
				SybeTix.FontWeight result;
				try
				{
					
					// For example, if the native address is 0x1000, adding 608 gives 0x1260. The
					// offsets must match the native object's layout, or the read lands on the
					// wrong field.
					int num = *(int*)Module1.GetFontWeightField(*(long*)getWrappedClass().op_PointerDereference() + 608L);
					GC.KeepAlive(this);
					result = (SybeTix.FontWeight)num;
				}
				catch(Exception ex)
				{
					throw ex;
				}
				return result;
			}
		}
		
		public virtual unsafe SybeTix.FontStyle fontStyle
		{
			[HandleProcessCorruptedStateExceptions]
			get
			{
				SybeTix.FontStyle result;
				try
				{
					
					int num = *(int*)Module1.GetFontStyleField(*(long*)getWrappedClass().op_PointerDereference() + 808L);
					GC.KeepAlive(this);
					result = (SybeTix.FontStyle)num;
				}
				catch(Exception ex)
				{
					throw ex;
				}
				return result;
			}
		}
		
		public virtual unsafe uint textColor
		{
			[HandleProcessCorruptedStateExceptions]
			get
			{
				uint result;
				try
				{
					
					// The int is cast to uint without a range check, so a stored -1 comes back as
					// 4294967295 (0xFFFFFFFF) instead of throwing.
					result = (uint)(*(int*)Module1.GetColorField(*(long*)getWrappedClass().op_PointerDereference() + 1008L));
				}
				catch(Exception ex)
				{
					throw ex;
				}
				return result;
			}
		}
		
		public virtual unsafe uint altTextColor
		{
			[HandleProcessCorruptedStateExceptions]
			get
			{
				uint result;
				try
				{
					
					result = (uint)(*(int*)Module1.GetColorField(*(long*)getWrappedClass().op_PointerDereference() + 1208L));
				}
				catch(Exception ex)
				{
					throw ex;
				}
				return result;
			}
		}
		
		public virtual unsafe float transparency
		{
			[HandleProcessCorruptedStateExceptions]
			get
			{
				float result;
				try
				{
					
					float num = *Module1.GetFloatField(*(long*)getWrappedClass().op_PointerDereference() + 1408L);
					result = num;
				}
				catch(Exception ex)
				{
					throw ex;
				}
				return result;
			}
		}
	}
}
