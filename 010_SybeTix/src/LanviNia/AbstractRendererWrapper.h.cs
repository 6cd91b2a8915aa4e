/*
 * Holds a native handle in m_PortableObject, which the empty protected constructor leaves null;
 * cleanup passes the dereferenced handle to Module1.aswz, then clears the field so repeat calls do
 * nothing.
 */
namespace LanviNia { 
	//
	// Class declaration of native type drabevo.AbstractRenderer
	//
	
	
	//
	//Class definition
	//
	public class AbstractRendererWrapper : IAbstractRenderer  {
		
		protected global::fdf m_PortableObject;
		
		
		public  global::fdf getWrappedClass() {
			return  m_PortableObject;
		}
		
		
		
		
		
		
		public virtual unsafe void cleanup() {
			global::fdf rval = m_PortableObject;
			if (rval != null) { 
				Module1.aswz( rval.op_PointerDereference() );
				m_PortableObject = null;
			}
		}
		
		
		
		
		
		
		protected AbstractRendererWrapper() {
			
		}
		
		
		
		
		
	}
	
	
	
	
}
