using System;
using System.Collections.Concurrent;
using System.IO;
using System.Linq;
using System.Xml.Linq;
using GARRETRA.EC.Execution;
using GARRETRA.EC.Utilities;
using Microsoft.Data.Sqlite;
using Xunit;

namespace GARRETRA.EC.Task.Tests
{
    /// <summary>
    /// Runs requests as EngineService hands them on: the Producer element names the producer that
    /// ExecutionService loads, and the jobs run on the local server, whose library folder holds the
    /// sample library made from SAMPLE.sql.
    /// </summary>
    static class TaskJobs
    {
        internal const string Staff = "<Data><Source Id=\"d1\" Type=\"table\" Server=\"Local\" Library=\"SAMPLE\" Libref=\"SAMPLE\" Name=\"STAFF\" LibraryType=\"Server\"/></Data>";

        static readonly ExecutionService s_Service;
        static readonly BlockingCollection<Invoice> s_Completed = new BlockingCollection<Invoice>();

        static TaskJobs()
        {
            string folder = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "libraries");
            System.IO.Directory.CreateDirectory(folder);
            string file = Path.Combine(folder, "SAMPLE.db");
            File.Delete(file);
            using (var connection = new SqliteConnection("Data Source=" + file))
            {
                connection.Open();
                using (SqliteCommand command = connection.CreateCommand())
                {
                    command.CommandText = File.ReadAllText(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "SAMPLE.sql"));
                    command.ExecuteNonQuery();
                }
            }
            SqliteConnection.ClearAllPools();
            Util.CurrentSession = new TestSession();
            s_Service = new ExecutionService();
            s_Service.JobCompleted += (sender, invoice) => s_Completed.Add(invoice);
        }

        /// <summary>
        /// Submits the request and returns the invoices of its jobs, in the order of the claim checks.
        /// </summary>
        internal static Invoice[] Run(string producer, string method, string body)
        {
            XElement request = XElement.Parse("<Request Id=\"7\"><Producer Assembly=\"Task\" Class=\"" + producer + "\" Method=\"" + method + "\"/>" + body + "</Request>");
            XElement xproducer = request.Element("Producer");
            ClaimCheck[] checks;
            lock (s_Completed)
            {
                checks = s_Service.BatchRequest(request.ToString(), (string)xproducer.Attribute("Assembly"),
                    (string)xproducer.Attribute("Class"), (string)xproducer.Attribute("Method"), ePriority.Normal);
                var invoices = new Invoice[checks.Length];
                for (int i = 0; i < checks.Length; i++)
                {
                    Invoice invoice;
                    Assert.True(s_Completed.TryTake(out invoice, 60000), "no invoice");
                    invoices[Array.FindIndex(checks, c => c.JobID == invoice.JobID)] = invoice;
                }
                return invoices;
            }
        }

        internal static Invoice RunOne(string producer, string method, string body)
        {
            Invoice[] invoices = Run(producer, method, body);
            Assert.Single(invoices);
            Assert.Equal(eJobResult.Success, invoices[0].JobResult);
            return invoices[0];
        }

        /// <summary>
        /// Calls a responder through ExecutionService, as the web client's direct requests do.
        /// </summary>
        internal static XElement Respond(string method, string request)
        {
            return XElement.Parse(s_Service.DirectRequest(request, "Task", "GARRETRAData", method));
        }

        /// <summary>
        /// The values of one column of the Values XML that the Post steps and responders return.
        /// </summary>
        internal static string[] Column(XElement values, string name)
        {
            string id = values.Descendants("Column").First(c => (string)c.Attribute("Name") == name).Attribute("Id").Value;
            return values.Descendants("Data").Where(d => (string)d.Attribute("Id") == id).Select(d => (string)d.Attribute("Value")).ToArray();
        }

        class TestSession : ISession
        {
            public string SessionID { get { return "TASK_1"; } }
            public string TempFolderPath { get; } = System.IO.Directory.CreateDirectory(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "session")).FullName;
            public object GetService(string name) { return null; }
            public void AddCachedObject(string key, object value) { }
            public object GetCachedObject(string key) { return null; }
        }
    }
}
