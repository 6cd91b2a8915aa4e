/*
 * Creates graph and KPI views through reflection. Each static method looks up the type
 * "GTL.GTLGraphViewFactory" with ManagedObjectFactory.FindType, then looks for a public static
 * method with an exact name and parameter list, calls it with a null target, and converts the
 * result with `as`. No state is kept between calls, so every call repeats both lookups. The caller
 * gets null if the type is missing, if no method matches the signature, or if the returned object
 * is not the expected type. Callers must therefore check for null. Exceptions thrown inside the
 * invoked method reach the caller wrapped by reflection's Invoke.
 */
using System.Collections.Generic;
using NorveTor;
using SybeTix;

namespace GTL_Managed_Windows_Interfaces
{
	public class GTLGraphViewFactory
	{
		/// <summary>
		/// Uses the same five-parameter createGraph as the full overload below, with fixed
		/// arguments width 0, height 0, opaqueBackground false and enableAnimations true.
		/// </summary>
		public static IGTLGraphView CreateGraph(IGraphElementController graphElementController)
		{
			System.Type type = ManagedObjectFactory.FindType("GTL.GTLGraphViewFactory");
			if (type != null)
			{
				// Because an explicit parameter-type array is passed, only an overload with
				// exactly (IGraphElementController, int, int, bool, bool) is found. Any other
				// signature on the target leaves methodInfo null.
				System.Reflection.MethodInfo methodInfo = type.GetMethod("createGraph", System.Reflection.BindingFlags.Static | System.Reflection.BindingFlags.Public, null, new System.Type[] { typeof(IGraphElementController), typeof(int), typeof(int), typeof(bool), typeof(bool) }, null);
				if (methodInfo != null)
					return methodInfo.Invoke(null, new object[] { graphElementController, 0, 0, false, true }) as GTL_Managed_Windows_Interfaces.IGTLGraphView;
			}
			return null;
		}

		/// <summary>
		/// Uses the four-parameter createKpis with fixed arguments 0, 0 and false, the same call
		/// the full CreateKPIs overload makes with caller values.
		/// </summary>
		public static List<IGTLGraphView> CreateKPIs(IKPIElementController kpiElementController)
		{
			System.Type type = ManagedObjectFactory.FindType("GTL.GTLGraphViewFactory");
			if (type != null)
			{
				System.Reflection.MethodInfo methodInfo = type.GetMethod("createKpis", System.Reflection.BindingFlags.Static | System.Reflection.BindingFlags.Public, null, new System.Type[] { typeof(IKPIElementController), typeof(int), typeof(int), typeof(bool) }, null);
				// `as List<IGTLGraphView>` needs exactly that list type. A returned List of a
				// derived view type, or any other collection, becomes null.
				if (methodInfo != null)
					return methodInfo.Invoke(null, new object[] { kpiElementController, 0, 0, false }) as List<IGTLGraphView>;
			}
			return null;
		}

		public static IGTLGraphView CreateGraph(IGraphElementController graphElementController, int width, int height, bool opaqueBackground, bool enableAnimations)
		{
			System.Type type = ManagedObjectFactory.FindType("GTL.GTLGraphViewFactory");
			if (type != null)
			{
				System.Reflection.MethodInfo methodInfo = type.GetMethod("createGraph", System.Reflection.BindingFlags.Static | System.Reflection.BindingFlags.Public, null, new System.Type[] { typeof(IGraphElementController), typeof(int), typeof(int), typeof(bool), typeof(bool) }, null);
				if (methodInfo != null)
					return methodInfo.Invoke(null, new object[] { graphElementController, width, height, opaqueBackground, enableAnimations }) as GTL_Managed_Windows_Interfaces.IGTLGraphView;
			}
			return null;
		}

		public static List<IGTLGraphView> CreateKPIs(IKPIElementController kpiElementController, int width, int height, bool opaqueBackground)
		{
			System.Type type = ManagedObjectFactory.FindType("GTL.GTLGraphViewFactory");
			if (type != null)
			{
				System.Reflection.MethodInfo methodInfo = type.GetMethod("createKpis", System.Reflection.BindingFlags.Static | System.Reflection.BindingFlags.Public, null, new System.Type[] { typeof(IKPIElementController), typeof(int), typeof(int), typeof(bool) }, null);
				if (methodInfo != null)
					return methodInfo.Invoke(null, new object[] { kpiElementController, width, height, opaqueBackground }) as List<IGTLGraphView>;
			}
			return null;
		}

		/// <summary>
		/// Looks up createKpi with an IKPICellController and returns a single view, unlike
		/// CreateKPIs, which returns a list.
		/// </summary>
		public static IGTLGraphView CreateKPI(IKPICellController kpiCellController, int width, int height, bool opaqueBackground)
		{
			System.Type type = ManagedObjectFactory.FindType("GTL.GTLGraphViewFactory");
			if (type != null)
			{
				System.Reflection.MethodInfo methodInfo = type.GetMethod("createKpi", System.Reflection.BindingFlags.Static | System.Reflection.BindingFlags.Public, null, new System.Type[] { typeof(IKPICellController), typeof(int), typeof(int), typeof(bool) }, null);
				if (methodInfo != null)
					return methodInfo.Invoke(null, new object[] { kpiCellController, width, height, opaqueBackground }) as GTL_Managed_Windows_Interfaces.IGTLGraphView;
			}
			return null;
		}

		/// <summary>
		/// Both strings are passed to parseVisualElement unchanged, and the result must be a
		/// List&lt;IGTLGraphView&gt;.
		/// </summary>
		public static List<IGTLGraphView> ParseVisualElement(string fullyQualifiedReportDirectory, string visualElementName)
		{
			System.Type type = ManagedObjectFactory.FindType("GTL.GTLGraphViewFactory");
			if (type != null)
			{
				System.Reflection.MethodInfo methodInfo = type.GetMethod("parseVisualElement", System.Reflection.BindingFlags.Static | System.Reflection.BindingFlags.Public, null, new System.Type[] { typeof(string), typeof(string) }, null);
				if (methodInfo != null)
					return methodInfo.Invoke(null, new object[] { fullyQualifiedReportDirectory, visualElementName }) as List<IGTLGraphView>;
			}
			return null;
		}
	}
}
