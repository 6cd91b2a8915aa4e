/*
 * Holds a native handle in m_PortableObject, null after the empty protected constructor; cleanup
 * hands the dereferenced handle to Module1.atdh, then clears the field so repeat cleanups do
 * nothing.
 */
namespace LanviNia { 
	//
	// Class declaration of native type drabevo.AxisRendererClassFactory
	//
	
	
	//
	//Class definition
	//
	public class AxisRendererClassFactoryWrapper : IAxisRendererClassFactory  {
		
		protected global::ffa m_PortableObject;
		
		
		public  global::ffa getWrappedClass() {
			return  m_PortableObject;
		}
		
		
		
		
		
		
		public virtual unsafe void cleanup() {
			global::ffa rval = m_PortableObject;
			if (rval != null) { 
				Module1.atdh( rval.op_PointerDereference() );
				m_PortableObject = null;
			}
		}
		
		
		
		
		
		
		protected AxisRendererClassFactoryWrapper() {
			
		}
		
		
		
		
		
	}
	
	
	
	
}
