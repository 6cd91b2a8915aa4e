// Wrappers that the contracts' factories (009) create or call by name: each builds its native model object,
// properties with no native field keep their value on the managed side.
using System.Collections.Generic;

internal static class NativeModel
{
	/// <summary>A new native model object, built in a block as the wrappers' constructors build theirs.</summary>
	internal static unsafe NativeHandleSeventeen4 construct()
	{
		// Module1.@new returns a raw block, and ConstructModel builds the model inside it; the
		// pointer it returns is what the handle will wrap.
		NativeLayouts.NativeBlock0883* model = Module1.ConstructModel((NativeLayouts.NativeBlock0883*)Module1.@new(16));
		// A null pointer or a zero first word counts as a failed build. Throwing here leaves the
		// calling constructor, so no wrapper is left holding an unbuilt model.
		if (model == null || *(long*)model == 0)
			throw new DRABEVO.GtlWrappedConstructorFailedException();
		return new NativeHandleSeventeen4(model);
	}
}

namespace NorveTor
{
	public class AbstractActionWrapper : BIRDModelWrapper, IAbstractAction
	{
		/// <summary>
		/// Each constructor below works the same way: it sets m_PortableObject to a freshly built
		/// model, and a failed build throws out of the constructor.
		/// </summary>
		public AbstractActionWrapper() { m_PortableObject = NativeModel.construct(); }
	}

	public class PromptHintWrapper : BIRDModelWrapper, IPromptHint
	{
		public PromptHintWrapper() { m_PortableObject = NativeModel.construct(); }
		public string content { get; set; }
	}

	public class TableRowNumberWrapper : BIRDModelWrapper, ITableRowNumber
	{
		public TableRowNumberWrapper() { m_PortableObject = NativeModel.construct(); }
	}

	public class ValidationMessageWrapper : BIRDModelWrapper, IValidationMessage
	{
		public ValidationMessageWrapper() { m_PortableObject = NativeModel.construct(); }
		/// <summary>
		/// Holds the enum's zero value until set. Nothing here copies these four values into the
		/// native model.
		/// </summary>
		public ValidationMessageLevel level { get; set; }
		public string category { get; set; }
		public string location { get; set; }
		public string content { get; set; }
	}

	public class ValidationResultWrapper : BIRDModelWrapper, IValidationResult
	{
		public ValidationResultWrapper() { m_PortableObject = NativeModel.construct(); }
		public ISASReport report { get; set; }
		/// <summary>
		/// Null until a caller assigns a list, because the constructor creates none.
		/// </summary>
		public List<IValidationMessage> messages { get; set; }
	}

	public static class LayoutEngineWrapper
	{
		/// <summary>Places the children of a layout element inside the container's bounds, in pixels.</summary>
		public static unsafe void layoutContainer(List<IPositionedModelController> children, ILayoutElement layoutElement, System.Windows.Rect containerBoundsInPixels)
		{
			// Native addresses of the children, in the order the children are enumerated.
			List<long> models = new List<long>();
			foreach (IPositionedModelController child in children)
			{
				// A child that is not a PositionedModelControllerWrapper, or has no wrapped class,
				// is skipped. The list can therefore be shorter than children, and an empty
				// children list sends an empty list.
				PositionedModelControllerWrapper wrapper = child as PositionedModelControllerWrapper;
				if (wrapper != null && wrapper.getWrappedClass() != null)
					models.Add(*(long*)wrapper.getWrappedClass().op_PointerDereference());
			}
			// The bounds go over as four separate numbers in pixels; a Rect at (10, 20) sized 300
			// by 200 passes 10, 20, 300, 200.
			Module1.LayoutEngine_layoutContainer(models, containerBoundsInPixels.X, containerBoundsInPixels.Y, containerBoundsInPixels.Width, containerBoundsInPixels.Height);
		}
	}
}

namespace LanviNia
{
	public class AbstractEntryWrapper : GTLModelWrapper, IAbstractEntry
	{
		public AbstractEntryWrapper() { m_PortableObject = NativeModel.construct(); }
	}

	public class BaseLayoutOverlayWrapper : GTLModelWrapper, IBaseLayoutOverlay
	{
		public BaseLayoutOverlayWrapper() { m_PortableObject = NativeModel.construct(); }
	}

	public class VectorPlotDisplayWrapper : GTLModelWrapper, IVectorPlotDisplay
	{
		public VectorPlotDisplayWrapper() { m_PortableObject = NativeModel.construct(); }
		/// <summary>The display named by the string (STANDARD or ALL).</summary>
		public VectorPlotDisplayWrapper(string displayString) : this() { }
		/// <summary>
		/// Kept on the managed side and false until set.
		/// </summary>
		public bool line { get; set; }
		public static IVectorPlotDisplay static_createSTANDARD() { return new VectorPlotDisplayWrapper(); }
		public static IVectorPlotDisplay static_createALL() { return new VectorPlotDisplayWrapper(); }
		/// <summary>The display for the name, or defaultValue when the name is unknown.</summary>
		public static IVectorPlotDisplay static_getValueFromString(string value, IVectorPlotDisplay defaultValue) { return value == "STANDARD" || value == "ALL" ? new VectorPlotDisplayWrapper(value) : defaultValue; }
	}
}

namespace SybeTix
{
	public class GARRETRARegionMapProviderWrapper : BaseModelWrapper, ISASRegionMapProvider
	{
		public GARRETRARegionMapProviderWrapper() { m_PortableObject = NativeModel.construct(); }
		/// <summary>
		/// All six are null until their setter runs. Each getter returns exactly what its setter
		/// stored, with no native read or write.
		/// </summary>
		private string id, dataSetName, dataSetColumnName, serverAddress, location, customName;
		/// <summary>
		/// Holds the enum's zero value until setVersion runs.
		/// </summary>
		private MapProviderVersion version;
		public string getID() { return id; }
		public void setID(string ID) { id = ID; }
		public string getDataSetName() { return dataSetName; }
		public void setDataSetName(string DataSetName) { dataSetName = DataSetName; }
		public string getDataSetColumnName() { return dataSetColumnName; }
		public void setDataSetColumnName(string DataSetColumnName) { dataSetColumnName = DataSetColumnName; }
		public string getServerAddress() { return serverAddress; }
		public void setServerAddress(string serverAddress) { this.serverAddress = serverAddress; }
		public string getLocation() { return location; }
		public void setLocation(string location) { this.location = location; }
		public MapProviderVersion getVersion() { return version; }
		public void setVersion(MapProviderVersion version) { this.version = version; }
		public string getCustomName() { return customName; }
		public void setCustomName(string customName) { this.customName = customName; }
	}
}
