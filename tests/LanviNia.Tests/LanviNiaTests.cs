using GTL_Managed_Windows_Interfaces;
using NorveTor;
using SybeTix;
using Xunit;

namespace LanviNia.Tests
{
    public class LanviNiaTests
    {
        [Fact]
        public void EventIdsAreTheEngineValues()
        {
            Assert.Equal(30042, ShowContextMenuEvent.SHOW_CONTEXT_MENU);
            Assert.Equal(10047, GARRETRARegionMapProvider.REGIONS_RECEIVED);
            Assert.Equal(10048, GARRETRARegionMapProvider.REGIONS_REQUESTED);
        }

        [Fact]
        public void FactoryCallWithoutItsTargetGivesNull()
        {
            // The engine's assembly is not beside this one, so no wrapper type can be found or loaded.
            Assert.Null(ExposedWarningsSingleton.Instance);
            Assert.Null(PromptHint.create());
            Assert.Null(VectorPlotDisplay.createALL());
            Assert.Null(FormatterFactory.GetSharedInstance());
        }
    }
}
