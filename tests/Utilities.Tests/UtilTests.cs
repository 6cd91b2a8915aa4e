using System;
using System.IO;
using System.Runtime.InteropServices;
using System.Security;
using GARRETRA.EC.Utilities;
using GARRETRA.EC.Utilities.Misc;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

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

        [Fact]
        public void EscapedXmlComesBackUnchanged()
        {
            const string state = "<State a=\"1 &amp; 2\">it's &lt;b&gt;</State>";
            string escaped = Util.EscapeXML(state);
            Assert.DoesNotContain("<", escaped);
            Assert.Equal(state, Util.UnescapeXML(escaped));
            Assert.Equal("A<é", Util.UnescapeXML("A&#60;&#xE9;"));
        }

        [Fact]
        public void UniqueKeysHaveTheAskedLengthAndAlphabet()
        {
            string key = Util.GetUniqueKey(8, true);
            Assert.Matches("^[a-z0-9]{8}$", key);
            Assert.Matches("^[a-z]{6}$", Util.GetUniqueKey(6, false));
            Assert.NotEqual(key, Util.GetUniqueKey(8, true));
        }

        [Fact]
        public void ProfilePasswordSurvivesTheTwoEncodings()
        {
            var password = new SecureString();
            foreach (char c in "pä$s w0rd")
                password.AppendChar(c);

            // As Provider.ToXElement writes it and the Provider constructor reads it back.
            string stored = GARRETRAEncryption.Encrypt(GARRETRAEncryption.Encrypt(password, GARRETRAEncoding.Encoding002), GARRETRAEncoding.Encoding004);
            Assert.DoesNotContain("w0rd", stored);

            SecureString read = GARRETRAEncryption.Decrypt(stored, GARRETRAEncoding.Encoding004);
            IntPtr p = Marshal.SecureStringToGlobalAllocUnicode(read);
            try { Assert.Equal("pä$s w0rd", Marshal.PtrToStringUni(p)); }
            finally { Marshal.ZeroFreeGlobalAllocUnicode(p); }

            Assert.Throws<FormatException>(() => GARRETRAEncryption.Decrypt("plain", GARRETRAEncoding.Encoding004));
        }

        [Fact]
        public void NamesBecomeValidCode()
        {
            Assert.Equal("CARS", "CARS".GARRETRAValidLiteral());
            Assert.Equal("'my ''car'''n", "my 'car'".GARRETRAValidLiteral());
            Assert.Equal("\"a \"\"b\"\"\"", UtilityFunctions.QuoteString("a \"b\""));
            Assert.Equal("_TEMP_my_data", UtilityFunctions.GetValidGARRETRAName("_TEMP_my data", 32));
            Assert.Equal("_1abc", UtilityFunctions.GetValidGARRETRAName("1abcdef", 5));
        }

        [Fact]
        public void VersionsCompareByTheirNumbers()
        {
            Assert.True(new UtilityFunctions.GARRETRAVersion("9.2").Compare(9, 3, 0, int.MaxValue, 0, 0) < 0);
            Assert.True(new UtilityFunctions.GARRETRAVersion("9.04.01M5P09132017").Compare(9, 3, 0, int.MaxValue, 0, 0) > 0);
        }
    }
}
