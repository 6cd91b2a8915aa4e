using System;
using System.Runtime.InteropServices;

namespace commons {
	//
	// Declaration of original external struct commons::FileInfo 
	//
	
	[StructLayout(LayoutKind.Sequential, Size = 56)]
	[System.Runtime.CompilerServices.NativeCppClass]
	unsafe struct FileInfo
	
	{
		/// <summary>
		/// Opaque 56-byte block; the field only sets 8-byte alignment.
		/// </summary>
		private System.Int64 _alignment;
		
	}
}
