using System;
using System.Collections.Specialized;
using System.IO;
using System.Threading;
using System.Xml;
using System.Xml.Linq;
using log4net.Config;

using GARRETRA.EC.Data.Primitives;
using GARRETRA.EC.Data.Services;
using GARRETRA.EC.Execution;
using GARRETRA.EC.Utilities;

namespace GARRETRA.EG.Framework.Services
{
    /// <summary>
    /// The program's start: each argument is a file to run through the model's engine. A Request
    /// XML with a Producer goes to the engine as it stands; any other file is program text for the
    /// server that the settings name (SDS.Server).
    /// </summary>
    public static class CommandLineService
    {
        /// <summary>
        /// Submits every file, waits for all their jobs, prints each result's status, log and result
        /// table, and releases the model with its session.
        /// </summary>
        /// <returns>0 when every job succeeded, else 1.</returns>
        public static int RegMain(string[] args)
        {
            if (args.Length == 0)
            {
                Console.Error.WriteLine("Usage: GARRETRA.EG <program or request file>...");
                return 1;
            }
            foreach (string file in args)
            {
                if (!File.Exists(file))
                {
                    Console.Error.WriteLine("File not found: " + file);
                    return 1;
                }
            }

            XmlConfigurator.Configure();
            // The engine posts its dispatches and events to the context of the thread that submits.
            SynchronizationContext.SetSynchronizationContext(new SynchronizationContext());
            EngineService engine = ModelService.Instance.EngineService;
            ExecutionService execution = (ExecutionService)engine.Session.GetService("ExecutionService");

            object sync = new object();
            int answered = 0, pending = 0;
            bool failed = false;
            Action<bool, int> answer = (ok, jobs) =>
            {
                lock (sync)
                {
                    failed |= !ok;
                    answered++;
                    pending += jobs;
                    Monitor.Pulse(sync);
                }
            };

            // A request's claim checks give the number of its jobs; a request that fails has none.
            execution.AddResultHandler("BatchRequest", result => answer(true, ((ClaimCheck[])result).Length));
            Action<Exception> engineError = execution.ErrorHandler;
            execution.ErrorHandler = ex =>
            {
                engineError(ex);
                Console.WriteLine("Request failed: " + ex.Message);
                answer(false, 0);
            };
            engine.JobCompleted += (sender, result) =>
            {
                lock (sync)
                {
                    Console.WriteLine("{0} {1}: {2}", result.Invoice.JobID, result.Invoice.JobName, result.Status);
                    StringDictionary output = result.Invoice.Output;
                    if (output != null)
                    {
                        Console.WriteLine(output["log"]);
                        if (output["result"] != null)
                            Console.WriteLine(output["result"]);
                    }
                    failed |= result.Status != eSubmitStatus.Success;
                    pending--;
                    Monitor.Pulse(sync);
                }
            };

            foreach (string file in args)
            {
                string text = File.ReadAllText(file);
                XElement request = ReadRequest(text);
                string id = request != null
                    ? engine.Submit(request, ePriority.Normal)
                    : engine.Submit(text, SystemSettings.Get("SDS.Server"), Path.GetFileName(file), ePriority.Normal);
                if (id == null)
                {
                    Console.WriteLine("Not submitted: " + file);
                    answer(false, 0);
                }
            }

            lock (sync)
            {
                while (answered < args.Length || pending > 0)
                    Monitor.Wait(sync);
            }

            ModelService.Release(true);
            return failed ? 1 : 0;
        }

        /// <summary>
        /// The file's Request element when the text is such XML with a Producer, else null.
        /// </summary>
        private static XElement ReadRequest(string text)
        {
            try
            {
                XElement request = XElement.Parse(text);
                return request.Name == "Request" && request.Element("Producer") != null ? request : null;
            }
            catch (XmlException)
            {
                return null;
            }
        }
    }
}
