using System;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Reflection;

using GARRETRA.EC.IntTechWrapper;
using GARRETRA.EC.Utilities;
using GARRETRA.EG.SDS.Model;
using GARRETRA.EG.SDS.Model.Base;
using GARRETRA.EG.SDS.Model.Servers;

using log4net;

using Util = GARRETRA.EC.Utilities.Util;

namespace GARRETRA.EC.Execution.Processors
{
    /// <summary>
    /// The default processor: submits Input["Code"] to the server named by Input["Server"] and
    /// returns the server's log and result files in the output.
    /// </summary>
    internal sealed class GARRETRACode : IProcessor
    {
        private const int c_LogChunk = 5 * 1024;

        private static readonly ILog s_Logger = LogManager.GetLogger(
            System.Reflection.MethodBase.GetCurrentMethod().DeclaringType);

        private volatile bool m_Canceled;

        private GARRETRACode()
        {
        }

        /// <summary>
        /// Runs the code on a pooled workspace of the server with the job's priority, after the
        /// libraries named in Input["Libraries"] are assigned there.
        /// </summary>
        /// <param name="manifest">The job's manifest</param>
        /// <returns>Success, Error when the log reports an error, or Canceled.</returns>
        public eJobResult Execute(Manifest manifest)
        {
            if (m_Canceled) return eJobResult.Canceled;

            DateTime start = DateTime.UtcNow;
            string code = manifest.Input["Code"];
            Server server = Broker.Instance.Root.Servers[manifest.Input["Server"]];
            if (server == null)
                throw new InvalidOperationException(String.Format(CultureInfo.InvariantCulture, "Server {0} not found", manifest.Input["Server"]));

            ePriority priority;
            if (!Enum.TryParse<ePriority>(manifest.Input["Priority"], out priority)) priority = ePriority.Normal;

            server.Connect(true);
            GARRETRAWorkspace workspace = server.GetPooledWorkspace(priority, true);
            string log = String.Empty;
            try
            {
                if (!String.IsNullOrEmpty(manifest.Input["Libraries"]))
                {
                    foreach (string name in manifest.Input["Libraries"].Split(new char[] { ',' }, StringSplitOptions.RemoveEmptyEntries))
                    {
                        Library library = server.GetLibraries(eOrigin.All)[name.Trim()];
                        if (library != null && !library.IsAssignedOnPooledWorkspace(workspace))
                            library.TryAssignOnPooledWorkspace(workspace);
                    }
                }

                IWorkspace iWS = (IWorkspace)((IWrapperClass)((IomGARRETRAWorkspace)workspace).Workspace).ComObject;
                iWS.LanguageService.Submit(code);
                string chunk;
                do
                {
                    // A chunk shorter than the request ends the log.
                    chunk = iWS.LanguageService.FlushLog(c_LogChunk);
                    log += chunk;
                }
                while (!String.IsNullOrEmpty(chunk) && chunk.Length == c_LogChunk);
                iWS.LanguageService.ResetLogLineNumbers();
            }
            finally
            {
                server.ReturnPooledWorkspace(workspace);
            }

            if (Convert.ToBoolean(manifest.Input["KeepCodeLog"], CultureInfo.InvariantCulture))
            {
                manifest.Output["code"] = code;
                manifest.Output["log"] = log;
            }

            // Result files are those the run wrote into the session's temp folder.
            ISession session = manifest.Helpers["Session"] as ISession;
            if (session != null && Directory.Exists(session.TempFolderPath))
            {
                manifest.Output["rootpath"] = session.TempFolderPath;
                string[] xml = ResultFiles(session.TempFolderPath, "*.xml", start);
                string[] png = ResultFiles(session.TempFolderPath, "*.png", start);
                if (xml.Length > 0) manifest.Output["xml"] = xml[0];
                if (png.Length > 0) manifest.Output["png"] = String.Join(",", png);
            }

            if (!String.IsNullOrEmpty(manifest.Input["AddToInvoice"]))
            {
                foreach (string key in manifest.Input["AddToInvoice"].Split(new char[] { ',' }, StringSplitOptions.RemoveEmptyEntries))
                    manifest.Output[key] = manifest.Input[key];
            }

            // "Assembly,Class,Method": a static non-public method that takes the manifest.
            if (!String.IsNullOrEmpty(manifest.Input["PostExecGARRETRA"]))
            {
                string[] post = manifest.Input["PostExecGARRETRA"].Split(',');
                Util.ClassLoader(post[0], post[1]).InvokeMember(post[2],
                    BindingFlags.NonPublic | BindingFlags.Static | BindingFlags.InvokeMethod, null, null,
                    new object[] { manifest }, CultureInfo.InvariantCulture);
            }

            if (m_Canceled) return eJobResult.Canceled;
            if (log.Split('\n').Any(line => line.StartsWith("ERROR", StringComparison.Ordinal)))
            {
                s_Logger.WarnFormat("Job {0} reported errors.", manifest.Input["JobDisplayName"]);
                return eJobResult.Error;
            }
            return eJobResult.Success;
        }

        /// <summary>
        /// Stops the job at the next step; a submitted program runs to its end.
        /// </summary>
        public void Cancel()
        {
            m_Canceled = true;
        }

        private static string[] ResultFiles(string folder, string pattern, DateTime since)
        {
            return Directory.GetFiles(folder, pattern)
                .Where(file => File.GetLastWriteTimeUtc(file) >= since)
                .Select(Path.GetFileName).ToArray();
        }
    }
}
