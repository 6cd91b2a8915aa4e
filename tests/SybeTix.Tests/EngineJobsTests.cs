using GTL_Managed_Windows_Interfaces;
using Xunit;

/// <summary>The engine's jobs as a caller reaches them: through the contracts (009), found by name in 010.</summary>
public class EngineJobsTests
{
	[Fact]
	public void EventAndWarningCodesComeFromTheEngine()
	{
		IExposedPortableEvents events = ExposedPortableEventsSingleton.Instance;
		IExposedWarnings warnings = ExposedWarningsSingleton.Instance;
		Assert.NotNull(events);
		Assert.NotNull(warnings);
		Assert.NotEqual(events.Column_RangeChanged, events.Column_ValueChanged);
		Assert.NotEqual(warnings.DataSet_ColumnUndefinedDataType, warnings.DataSet_ColumnInvalidUsage);
	}

	[Fact]
	public void DefaultsKeepWhatIsSet()
	{
		GTLDefaults.SetControlKeyExtendsSelection(true);
		Assert.True(GTLDefaults.GetControlKeyExtendsSelection(false));
		GTLDefaults.SetControlKeyExtendsSelection(false);
		Assert.False(GTLDefaults.GetControlKeyExtendsSelection(true));
	}

	[Fact]
	public void FormatterFactoryIsShared()
	{
		SybeTix.IFormatterFactory factory = FormatterFactory.GetSharedInstance();
		Assert.NotNull(factory);
		Assert.Same(factory, FormatterFactory.GetSharedInstance());
	}

	[Fact]
	public void ConditionDescriptionsReachTheEngine()
	{
		Assert.Equal("", ConditionsUtilsWrapper.GetExpressionDescription(null, "Bar chart 1", "Alert 1", "Clause 1"));
		Assert.Empty(ConditionsUtilsWrapper.GetConditionScopeDescriptions(null, null, null));
	}
}
