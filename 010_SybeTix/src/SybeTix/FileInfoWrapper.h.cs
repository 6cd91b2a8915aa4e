/*
 * Owns a native file-information object through m_PortableObject: the constructor allocates and
 * initialises it or throws, the accessors pass the 64-bit value stored at the handle to Module1
 * functions to get or set size and flags and to test existence and directory status, and cleanup
 * releases it. Accessors must not run after cleanup, which nulls m_PortableObject.
 */
using System;
using System.Runtime.InteropServices;
namespace SybeTix { 
	
	
	
	//
	// Class declaration of native type commons.FileInfo
	//
	
	
	//
	//Class definition
	//
	public class FileInfoWrapper : IFileInfo  {
		
		protected global::ero m_PortableObject;
		
		
		public global::ero getWrappedClass() {
			return  m_PortableObject;
		}
		
		
		
		
		
		
		public virtual unsafe void cleanup() {
			global::ero rval = m_PortableObject;
			if (rval != null) { 
				Module1.arsx( rval.op_PointerDereference() );
				// Nulling the field makes a second cleanup a no-op.
				m_PortableObject = null;
			}
		}
		
		
		
		
		public unsafe FileInfoWrapper() {
			try {
				std.erp* tpret;
				// Allocates 16 bytes via Module1.@new; the pointer is passed to bcwq, whose result
				// becomes the handle.
				std.erp* ptrval = (std.erp*) Module1.@new( (System.UInt64) 16 );
				// Stays true unless bcwq returns, so the finally block frees the 16 bytes only
				// when bcwq throws.
				bool _cpp_exception_ = true;
				try {
					if (ptrval != null) { 
						tpret = Module1.bcwq( ptrval );
					} else {
						// A null allocation leaves tpret null, which the check below turns into
						// GtlWrappedConstructorFailedException.
						tpret = null;
					}
					 _cpp_exception_ = false; 
				}
				finally {
					if ( _cpp_exception_)
					Module1.delete( (void*) ptrval );
				}
				std.erp* rpret = tpret;
				// Success needs a non-null result whose first 8 bytes are nonzero; otherwise the
				// constructor throws instead of wrapping it.
				if (rpret != null &&  ( *(System.Int64*) rpret != 0 )) { 
					m_PortableObject = new global::ero ( rpret);
				}
				else {
					throw new DRABEVO.GtlWrappedConstructorFailedException ();
				}
			}
			catch ( Exception verr) {
				throw verr;
			}
		}
		
		
		
		
		[System.Runtime.ExceptionServices.HandleProcessCorruptedStateExceptions()]
		public virtual unsafe System.UInt32 getSize() {
			try {
				System.UInt32 retallocated=Module1.bcwl( *(System.Int64*)m_PortableObject.op_PointerDereference() );
				return retallocated;
			}
			catch ( Exception verr) {
				throw verr;
			}
		}
		
		
		[System.Runtime.ExceptionServices.HandleProcessCorruptedStateExceptions()]
		public virtual unsafe void setSize(System.UInt32 size) {
			try {
				Module1.bcwk( *(System.Int64*)m_PortableObject.op_PointerDereference() , size );
			}
			catch ( Exception verr) {
				throw verr;
			}
		}
		
		
		[System.Runtime.ExceptionServices.HandleProcessCorruptedStateExceptions()]
		[return: MarshalAs(UnmanagedType.U1)]
		public virtual unsafe bool exists() {
			try {
				bool __retallocated2__ = Module1.bcwj( *(System.Int64*)m_PortableObject.op_PointerDereference() );
				byte retallocated=(byte) (__retallocated2__?1:0);
				return retallocated != 0;
			}
			catch ( Exception verr) {
				throw verr;
			}
		}
		
		
		[System.Runtime.ExceptionServices.HandleProcessCorruptedStateExceptions()]
		[return: MarshalAs(UnmanagedType.U1)]
		public virtual unsafe bool isDirectory() {
			try {
				bool __retallocated2__ = Module1.bcwi( *(System.Int64*)m_PortableObject.op_PointerDereference() );
				byte retallocated=(byte) (__retallocated2__?1:0);
				return retallocated != 0;
			}
			catch ( Exception verr) {
				throw verr;
			}
		}
		
		
		[System.Runtime.ExceptionServices.HandleProcessCorruptedStateExceptions()]
		public virtual unsafe void setFlags(int flags) {
			try {
				Module1.bcwh( *(System.Int64*)m_PortableObject.op_PointerDereference() , flags );
			}
			catch ( Exception verr) {
				throw verr;
			}
		}
		
		
		
		
		
	}
	
	
	
	
}
