using GTL_Managed_Windows_Interfaces;
using NorveTor;
using Xunit;

namespace LanviNia.Tests
{
    public class LanviNiaTests
    {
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
