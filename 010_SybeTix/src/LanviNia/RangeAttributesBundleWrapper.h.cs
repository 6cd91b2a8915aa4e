/*
 * Exposes two read-only colour properties of a native bundle; each reads the 64-bit value behind
 * getWrappedClass(), adds a fixed offset, passes the sum to Module1.bcek and loads an Int32 from
 * the returned pointer.
 */
using System;
namespace LanviNia { 
	//
	// Class declaration of native type drabevo.RangeAttributesBundle
	//
	
	
	//
	//Class definition
	//
	public partial class RangeAttributesBundleWrapper : DRABEVOModelWrapper, IRangeAttributesBundle  {
		
		
		
		public virtual unsafe System.UInt32 kpiColor {
			[System.Runtime.ExceptionServices.HandleProcessCorruptedStateExceptions()]
			get {
				try {
					// The Int32 is reinterpreted unchecked, so a stored -1 comes back as
					// 4294967295 (0xFFFFFFFF); the attribute lets catch observe access violations,
					// which it rethrows.
					System.UInt32 retallocated=unchecked( (System.UInt32) ( *(System.Int32*)Module1.bcek( *(System.Int64*)getWrappedClass().op_PointerDereference() + 0x1d8 ) ) );
					return retallocated;
				}
				catch ( Exception verr) {
					throw verr;
				}
			}
			
			
		}
		
		
		
		public virtual unsafe System.UInt32 kpiActiveColor {
			[System.Runtime.ExceptionServices.HandleProcessCorruptedStateExceptions()]
			get {
				try {
					System.UInt32 retallocated=unchecked( (System.UInt32) ( *(System.Int32*)Module1.bcek( *(System.Int64*)getWrappedClass().op_PointerDereference() + 0x278 ) ) );
					return retallocated;
				}
				catch ( Exception verr) {
					throw verr;
				}
			}
			
			
		}
		
		
		
		
		
	}
	
	
	
	
}
