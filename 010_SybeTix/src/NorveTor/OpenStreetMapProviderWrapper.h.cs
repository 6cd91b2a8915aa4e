/*
 * Surfaces three read-only native settings: each getter reads the 64-bit value behind
 * getWrappedClass(), adds its own offset, and dereferences the pointer a Module1 function returns,
 * typed as byte, Int32 or double.
 */
using System;
using System.Runtime.InteropServices;
namespace NorveTor { 
	
	
	
	//
	// Class declaration of native type BIRD.OpenStreetMapProvider
	//
	
	
	//
	//Class definition
	//
	public partial class OpenStreetMapProviderWrapper : BIRDModelWrapper, IOpenStreetMapProvider  {
		
		
		
		public virtual unsafe bool useSSL {
			[System.Runtime.ExceptionServices.HandleProcessCorruptedStateExceptions()]
			[return: MarshalAs(UnmanagedType.U1)]
			get {
				try {
					// Any nonzero byte counts as true: a stored 2 yields true, and only 0 yields
					// false.
					bool __retallocated2__ = 0 != *(byte*)Module1.bbmu( *(System.Int64*)getWrappedClass().op_PointerDereference() + 0xe0 );
					byte retallocated=(byte) (__retallocated2__?1:0);
					return retallocated != 0;
				}
				catch ( Exception verr) {
					throw verr;
				}
			}
			
			
		}
		
		
		
		public virtual unsafe System.Int32 numResolutions {
			[System.Runtime.ExceptionServices.HandleProcessCorruptedStateExceptions()]
			get {
				try {
					// Index [0] reads the first Int32 at the pointer bbnb returns, with no further
					// offset.
					System.Int32 retallocated=Module1.bbnb( *(System.Int64*)getWrappedClass().op_PointerDereference() + 0x180 )[0];
					return retallocated;
				}
				catch ( Exception verr) {
					throw verr;
				}
			}
			
			
		}
		
		
		
		public virtual unsafe System.Double maxResolution {
			[System.Runtime.ExceptionServices.HandleProcessCorruptedStateExceptions()]
			get {
				double retallocated;
				try {
					// The value is kept in retallocated and returned after the try, so only a read
					// that did not throw reaches the return.
					double vr = Module1.bbty( *(System.Int64*)getWrappedClass().op_PointerDereference() + 0x220 )[0];
					retallocated=vr;
				}
				catch ( Exception verr) {
					throw verr;
				}
				return retallocated;
			}
			
			
		}
		
		
		
		
		
	}
	
	
	
	
}
