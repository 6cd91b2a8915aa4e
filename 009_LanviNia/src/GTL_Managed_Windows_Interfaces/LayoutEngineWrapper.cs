/*
 * Passes a layout request through reflection to a public static layoutContainer on
 * "NorveTor.LayoutEngineWrapper". The call goes ahead only when that type and the exact (List,
 * ILayoutElement, Rect) signature are found.
 */
using System.Windows;
using System.Collections.Generic;
using NorveTor;

namespace GTL_Managed_Windows_Interfaces
{
	public class LayoutEngineWrapper	
	{
		public static void LayoutContainer(List<IPositionedModelController> children, ILayoutElement layoutElement, Rect containerBoundsInPixels)
		{
			System.Type type = ManagedObjectFactory.FindType("NorveTor.LayoutEngineWrapper");
			if(type != null)
			{
				System.Reflection.MethodInfo methodInfo = type.GetMethod("layoutContainer", System.Reflection.BindingFlags.Static | System.Reflection.BindingFlags.Public, null, new System.Type[] { typeof(List<IPositionedModelController>), typeof(ILayoutElement), typeof(Rect) }, null);
				// Nothing is returned, so a missing type or method makes this a silent no-op that
				// the caller cannot detect.
				if (methodInfo != null)
					methodInfo.Invoke(null, new object[] { children, layoutElement, containerBoundsInPixels });
			}
		}
	}
}
