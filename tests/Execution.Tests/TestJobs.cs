/*
 * Holds small types that execution tests use: a producer that parses request text into name-value
 * manifests and reports whether a job's output table exists, a responder that wraps its request in
 * an echo element, a processor that blocks until it is canceled or ten seconds pass, and a session
 * with a fixed ID and a fresh temporary folder. The processor sets a shared static event when it
 * starts, so a test can wait on it before calling Cancel.
 */
using System;
using System.Collections.ObjectModel;
using System.Collections.Specialized;
using System.IO;
using System.Threading;
using GARRETRA.EC.Execution;
using GARRETRA.EC.Utilities;
using GARRETRA.EG.SDS.Model;

namespace GARRETRA.EC.Task.Producers
{
    /// <summary>
    /// A producer: each method turns a request into job manifests, one line of "key=value;..."
    /// per job.
    /// </summary>
    static class TestJobs
    {
        static Collection<NameValueCollection> Jobs(string request)
        {
            var manifests = new Collection<NameValueCollection>();
            // Each newline-separated line becomes one manifest, and each '|'-separated pair splits
            // at its first '='. So "a=1|b=x=y" gives a = "1" and b = "x=y", and a repeated key
            // keeps its last value.
            foreach (string line in request.Split('\n'))
            {
                var manifest = new NameValueCollection();
                foreach (string pair in line.Split('|'))
                    manifest[pair.Substring(0, pair.IndexOf('='))] = pair.Substring(pair.IndexOf('=') + 1);
                manifests.Add(manifest);
            }
            return manifests;
        }

        // Reads the job's output table back, as the producers' Post* steps do.
        static void PostCount(Manifest manifest)
        {
            Dataset table = Broker.Instance.Root.Servers[manifest.Input["Server"]].UserLibrary.GetDatasets(true)[manifest.Input["Table"]];
            // found is "True" only when the dataset lookup returned an object.
            manifest.Output["found"] = (table != null).ToString();
        }
    }
}

namespace GARRETRA.EC.Task.Responders
{
    static class TestResponder
    {
        static string Echo(string request)
        {
            return "<echo>" + request + "</echo>";
        }
    }
}

namespace GARRETRA.EC.Execution.Processors
{
    /// <summary>
    /// A processor that runs until it is canceled.
    /// </summary>
    class Blocking : IProcessor
    {
        /// <summary>
        /// It is static and nothing here resets it, so once any instance has started it stays
        /// signaled.
        /// </summary>
        internal static readonly ManualResetEvent Started = new ManualResetEvent(false);
        readonly ManualResetEvent m_Canceled = new ManualResetEvent(false);

        Blocking()
        {
        }

        public eJobResult Execute(Manifest manifest)
        {
            Started.Set();
            // Returns Canceled if Cancel sets the event within 10000 ms, otherwise Success. The
            // per-instance event is never reset, so a later Execute on a canceled instance returns
            // Canceled at once.
            return m_Canceled.WaitOne(10000) ? eJobResult.Canceled : eJobResult.Success;
        }

        public void Cancel()
        {
            m_Canceled.Set();
        }
    }
}

namespace GARRETRA.EC.Execution.Tests
{
    class TestSession : ISession
    {
        public string SessionID { get { return "TS_1"; } }
        public string TempFolderPath { get; } = Directory.CreateDirectory(Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N"))).FullName;
        public object GetService(string name) { return null; }
        public void AddCachedObject(string key, object value) { }
        public object GetCachedObject(string key) { return null; }
    }
}
