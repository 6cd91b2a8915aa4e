using System;
using System.Runtime.InteropServices;

namespace BIRD {
	//
	// Declaration of original external struct BIRD::ExportProperty 
	//
	
	[StructLayout(LayoutKind.Sequential, Size = 704)]
	[System.Runtime.CompilerServices.NativeCppClass]
	unsafe struct ExportProperty
	
	{
		/// <summary>
		/// Opaque 704-byte block; the field only sets 8-byte alignment.
		/// </summary>
		private System.Int64 _alignment;
		
	}
}
