using System;
using System.Runtime.InteropServices;

namespace BIRD {
	//
	// Declaration of original external struct BIRD::TileServer 
	//
	
	[StructLayout(LayoutKind.Sequential, Size = 336)]
	[System.Runtime.CompilerServices.NativeCppClass]
	unsafe struct TileServer
	
	{
		/// <summary>
		/// Opaque 336-byte block; the field only sets 8-byte alignment.
		/// </summary>
		private System.Int64 _alignment;
		
	}
}
