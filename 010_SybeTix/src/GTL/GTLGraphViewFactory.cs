using System.Collections.Generic;
using GTL_Managed_Windows_Interfaces;
using NorveTor;

namespace GTL
{
	/// <summary>
	/// Builds the graph and KPI views that the contracts' GTLGraphViewFactory asks for by name: the portable
	/// view factory makes the native view of a controller, a GTLViewUserControl shows it, and a
	/// MouseInputController hands the control's mouse and key input to it.
	/// </summary>
	public static class GTLGraphViewFactory
	{
		private static BIRDPortableViewFactoryWrapper s_viewFactory;

		public static unsafe IGTLGraphView createGraph(IGraphElementController graphElementController, int width, int height, bool opaqueBackground, bool enableAnimations)
		{
			return show(global::Module1.BIRDPortableViewFactory_createView(factory(), reference(graphElementController), 0, width, height, opaqueBackground, enableAnimations), width, height);
		}

		/// <summary>One view for each KPI of the element.</summary>
		public static unsafe List<IGTLGraphView> createKpis(IKPIElementController kpiElementController, int width, int height, bool opaqueBackground)
		{
			List<IGTLGraphView> views = new List<IGTLGraphView>();
			KPIElementControllerWrapper element = kpiElementController as KPIElementControllerWrapper;
			uint count = element != null && element.getWrappedClass() != null ? element.getNumberOfKPIs() : 0;
			for (uint i = 0; i < count; i++)
				views.Add(show(global::Module1.BIRDPortableViewFactory_createView(factory(), reference(kpiElementController), i, width, height, opaqueBackground, false), width, height));
			return views;
		}

		public static unsafe IGTLGraphView createKpi(IKPICellController kpiCellController, int width, int height, bool opaqueBackground)
		{
			return show(global::Module1.BIRDPortableViewFactory_createView(factory(), reference(kpiCellController), 0, width, height, opaqueBackground, false), width, height);
		}

		/// <summary>The views of the named visual element of the report stored in the directory.</summary>
		public static unsafe List<IGTLGraphView> parseVisualElement(string fullyQualifiedReportDirectory, string visualElementName)
		{
			List<IGTLGraphView> views = new List<IGTLGraphView>();
			uint count = global::Module1.BIRDPortableViewFactory_parseVisualElement(factory(), fullyQualifiedReportDirectory, visualElementName);
			for (uint i = 0; i < count; i++)
				views.Add(show(global::Module1.BIRDPortableViewFactory_getParsedView(factory(), i), 0, 0));
			return views;
		}

		private static unsafe long factory()
		{
			if (s_viewFactory == null)
				s_viewFactory = new BIRDPortableViewFactoryWrapper(false);
			return *(long*)s_viewFactory.getWrappedClass().op_PointerDereference();
		}

		/// <summary>The native object of a controller, or 0 when it has none.</summary>
		private static unsafe long reference(object controller)
		{
			RendererManagerControllerWrapper wrapper = controller as RendererManagerControllerWrapper;
			return wrapper != null && wrapper.getWrappedClass() != null ? *(long*)wrapper.getWrappedClass().op_PointerDereference() : 0;
		}

		private static unsafe IGTLGraphView show(NativeLayouts.NativeBlock0883* view, int width, int height)
		{
			commons.GTLViewUserControl control = new commons.GTLViewUserControl();
			control.Size = new System.Drawing.Size(width, height);
			control.setBaseView(SybeTix.BaseViewWrapper.wrap(new global::NativeHandleSeventeen4(view)));
			// The input controller lives as long as the control whose events it handles.
			new commons.MouseInputController(control);
			return control;
		}
	}
}
