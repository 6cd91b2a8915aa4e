/*
 * Static entry points that pass a DPI value and two boolean switches, unchanged, to Module1
 * functions; the bool parameters are marked for one-byte marshalling.
 */
using System.Runtime.InteropServices;
namespace DRABEVO { 
	//
	//Class definition
	//
	public class PlatformInitialization  {
		
		
		public static void setDPI(float dpi) {
			Module1.bdsx( dpi );
		}
		
		
		public static void setUseThreadedFetch([MarshalAs(UnmanagedType.U1)]bool useThreadedFetch) {
			Module1.bdsw( useThreadedFetch );
		}
		
		
		public static void setUseManagedResourceManager([MarshalAs(UnmanagedType.U1)]bool useManagedResourceManager) {
			Module1.bdve( useManagedResourceManager );
		}
		
		
		
		
	}
	
	
	
	
}
