using System;
using System.IO;
using GARRETRA.EC.Utilities;
using Xunit;

namespace GARRETRA.EC.Task.Producers
{
    /// <summary>Stands where the producers of the "Task" assembly stand, for class loading.</summary>
    internal static class SampleProducer
    {
    }
}

namespace GARRETRA.EC.Utilities.Tests
{
    public class UtilTests
    {
        private static readonly string s_TestAssembly = typeof(UtilTests).Assembly.GetName().Name;

        [Fact]
        public void ClassLoaderFindsProducerByAssemblyAndClassName()
        {
            // As ExecutionService.BatchRequest: a simple class name in the producers' namespace.
            Type type = Util.ClassLoader(s_TestAssembly, "SampleProducer", "GARRETRA.EC.Task.Producers");
            Assert.Equal("GARRETRA.EC.Task.Producers.SampleProducer", type.FullName);

            // As TaskManager.OpenModel: a full class name, no namespace.
            Assert.Same(typeof(UtilTests), Util.ClassLoader(s_TestAssembly, typeof(UtilTests).FullName));
        }

        [Fact]
        public void ClassLoaderFailsForUnknownClassOrAssembly()
        {
            Assert.Throws<TypeLoadException>(() => Util.ClassLoader(s_TestAssembly, "NoSuchProducer", "GARRETRA.EC.Task.Producers"));
            Assert.Throws<FileNotFoundException>(() => Util.ClassLoader("NoSuchAssembly", "X", "Y"));
        }

        [Fact]
        public void ShippedSettingsLetJobsStart()
        {
            Assert.True(Convert.ToInt64(SystemSettings.Get("Execution.UserJobLimit")) > 0);
            Assert.Null(SystemSettings.Get("No.Such.Setting"));
        }
    }
}
