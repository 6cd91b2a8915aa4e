/*
 * Turns an XML request into a job specification for a GARRETRA server, and builds PROC SQL code
 * that wraps a dataset in a filtered WORK view. DataInfo pairs a dataset with an optional
 * password, where clause and sort order. Its prepare method emits code that creates the view, and
 * its cleanup method emits code that drops the same view. GARRETRAProcess.Execute loads the
 * request text and passes the XML to PrepareJob. PrepareJob reads the Id and the Garretra element,
 * and calls GenerateCode to wrap the element's text between the prologue, ODS and epilog code. The
 * resulting name/value collection names PostExecute and PostSubmit as follow-up callbacks; these
 * check the job log and the submitted Source types.
 */
using log4net;
using Newtonsoft.Json.Linq;
using GARRETRA.EC.ServerInterfaces;
using GARRETRA.EC.Task.Producers;
using GARRETRA.EC.Utilities;
using GARRETRA.EG.SDS.Model;
using System;
using System.IO;
using System.Linq;
using System.Security;
using System.Text;
using System.Xml.Linq;

namespace GARRETRA.EC.Task.Producers
{
    /// <summary>
    /// Holds everything needed to read one dataset through an optional filtered view; every field
    /// is public and can be changed between the prepare and cleanup calls.
    /// </summary>
    internal class DataInfo
    {
        public Dataset dataset;
        public string dataid;
        public SecureString password;
        public string where;
        public string sortby;

        public DataInfo(Dataset dataset, string dataid, SecureString password=null, string where=null, string sortby=null)
        {
            this.dataset = dataset;
            this.dataid=dataid;
            this.password = password;
            this.where = where;
            this.sortby = sortby; 
        }

        /// <summary>
        /// Uses the same condition and view name as GetDataPrepareCode, so passing the same
        /// ignoresortby to both drops exactly the view that was created; returns null when no view
        /// would have been made.
        /// </summary>
        public string GetDataCleanupCode(bool ignoresortby = true)
        {
            if (!string.IsNullOrEmpty(where) ||
                (!string.IsNullOrEmpty(sortby) && !ignoresortby))
            {
                StringBuilder code = new StringBuilder();

                var libref = "WORK";
                // The view name is derived from the dataset name: a dataset named CARS gives
                // _TEMP_CARS before validation to 32 characters, matching the member produced in
                // GetDataPrepareCode.
                var member = $"_TEMP_{dataset.Name}";
                var validmember = UtilityFunctions.GetValidGARRETRAName(member, 32);
                code.AppendLine("PROC SQL;");
                code.AppendLine($"DROP VIEW {libref}.{validmember};");
                code.AppendLine("QUIT;");
                return code.ToString();
            }
            return null;
        }

        //create a view in the WORK library to generate in "where" and "sortby" criteria
        public string GetDataPrepareCode(out string libref, out string member, bool ignoresortby = true)
        {
            // A view is only built when there is a where clause, or a sort order that is not
            // ignored; otherwise both out values and the result are null and the caller reads the
            // dataset directly.
            if (!string.IsNullOrEmpty(where) ||
                (!string.IsNullOrEmpty(sortby) && !ignoresortby))
            {
                StringBuilder code = new StringBuilder();

                var srclib = dataset.Library.Libref;
                var srcmem = $"_TEMP_{dataset.Name}";
                // The source is addressed as the dataset library's libref plus the literal form of
                // the dataset name, with a pw= option appended when a password is set.
                var validname = UtilityFunctions.GARRETRAValidLiteral(dataset.Name);
                if (!password.IsNullOrEmpty()) {
                    validname += "(pw=" + password.ToManagedString() + ")";
                }
                libref = "WORK";
                member = UtilityFunctions.GetValidGARRETRAName(srcmem,32);
                code.AppendLine("PROC SQL;");
                code.AppendLine("CREATE VIEW " + libref + "." + member + " AS");
                code.AppendLine("SELECT * FROM " + srclib + "." + validname );
                // WHERE is appended without a line break, so the statement terminator lands on the
                // same line; for example, where "x>1" with no sort gives "WHERE x>1;".
                if (!string.IsNullOrEmpty(where))
                {
                    code.Append("WHERE " + where);
                }
                // With sortby "y" and ignoresortby false, the output continues on a new line as
                // "ORDER BY y;", and that semicolon ends the CREATE VIEW statement.
                if (!string.IsNullOrEmpty(sortby) && !ignoresortby)
                {
                    code.AppendLine();
                    code.AppendLine("ORDER BY " + sortby + ";");
                }
                else
                {
                    code.AppendLine(";");
                }
                code.AppendLine("QUIT;");
                return code.ToString();
            }
            //return the raw data set
            libref = null;
            member = null;
            return null;
        }
    }

    // Handles the transfer between the producer and GARRETRA
    internal static class GARRETRAProcess {

        # region Private Methods
        /// <summary>
        /// Wraps the single job specification from PrepareJob in a collection; any parse or
        /// preparation failure is logged and rethrown to the caller.
        /// </summary>
        private static System.Collections.ObjectModel.Collection<System.Collections.Specialized.NameValueCollection> Execute(String request) {

            #region Entry Logs
            s_Logger.Debug($"{nameof(Execute)} Entered");
            #endregion

            System.Collections.ObjectModel.Collection<System.Collections.Specialized.NameValueCollection> jobInput = new System.Collections.ObjectModel.Collection<System.Collections.Specialized.NameValueCollection>();

            try {
                // The request must be well-formed XML whose root carries the Id attribute and the
                // Garretra element read by PrepareJob.
                XElement xrequest = XElement.Load(new StringReader(request));

                // Prepare the Job
                jobInput.Add(GARRETRAProcess.PrepareJob(xrequest));
            }
            catch (Exception e) {
                #region Error Logs

                s_Logger.Error($"{nameof(Execute)}", e);

                #endregion

                throw;
            }
            finally {
                #region Exit Logs

                s_Logger.Debug($"{nameof(Execute)} Exited");

                #endregion
            }
            return jobInput;
        }

        /// <summary>
        /// Reads the job's "log" entry; a missing entry yields null and is skipped, and the log is
        /// written at Info level only when it contains the text ERROR.
        /// </summary>
        private static void PostExecute(System.Collections.Specialized.NameValueCollection jobOutput) {

            #region Entry Logs

            s_Logger.Debug($"{nameof(PostExecute)} Entered");

            #endregion

            string warningRER = jobOutput["log"];
            if (warningRER != null && warningRER.Contains("ERROR")) {
                // Logging
                s_Logger.Info(warningRER);
            }


            #region Exit Logs

            s_Logger.Debug($"{nameof(PostExecute)} Exited");

            #endregion

        }

        // PostSubmit is called when the task is submitted asynchronously
        private static void PostSubmit(EC.Execution.Manifest manifest) {

            #region Entry Logs

            s_Logger.Debug($"{nameof(PostSubmit)} Entered");

            #endregion
            // Check the input
            if (string.IsNullOrEmpty(manifest.Input["data"])) {
                return;
            }

            // Unlike Execute, failures here are logged and swallowed, so a bad Source stops the
            // loop but is not reported to the caller.
            try {

                // Get the output datastream
                XElement xstate = XElement.Load(new StringReader(manifest.Input["data"]));
                foreach (XElement src in xstate.Elements("Source")) {
                    // Log Debug
                    if (s_Logger.IsDebugEnabled) {
                        string debugData = src.ToString();
                        // Trims the first character and the last two characters of the element's
                        // XML; for example, <Source Type="table" /> is logged as Source
                        // Type="table" followed by a space.
                        debugData = debugData.Substring(1, debugData.Length - 3);
                        s_Logger.DebugFormat($"{nameof(PostSubmit)} Data {{0}}", debugData);
                    }

                    // Get the Dataset Exmaine
                    string datatype = src.Attribute("Type").Value;
                    // Only table, view, select and index are accepted; any other Type throws, and
                    // a missing Type attribute fails on .Value, both landing in the catch below.
                    switch (datatype) {
                        case "table":
                            // Supported
                            break;
                        case "view":
                            // Supported
                            break;
                        case "select":
                            // Supported
                            break;
                        case "index":
                            // Supported
                            break;
                        default:
                            throw new InvalidOperationException("Unexpected query type in PostSubmit");
                    }
                }
            }
            catch (Exception e) {
                #region Error Logs

                s_Logger.Error($"{nameof(PostSubmit)}", e);

                #endregion
            }
            finally {
                s_Logger.Debug($"{nameof(PostSubmit)} Exited");
            }
        }
        
     
        // Parse input and create a GARRETRA Job Specification
        private static System.Collections.Specialized.NameValueCollection PrepareJob(XElement xstate) {
            #region Entry Logs
            s_Logger.Debug($"{nameof(PrepareJob)} Entered");
            #endregion

            #region ReturnData

            // Return data
            int returnData = -1;
            // A missing or empty Id leaves -1 and logs a warning, as does an explicit -1; a
            // non-numeric Id makes Convert.ToInt32 throw, and the exception propagates through
            // Execute.
            XAttribute xreturnData = xstate.Attribute("Id");
            if (xreturnData != null && xreturnData.Value.Length > 0) {
                returnData = Convert.ToInt32(xreturnData.Value);
            }
            if (returnData == -1) {
                s_Logger.Warn("A valid Id was not specified");
            }

            #endregion

            string serverName = string.Empty;
            string garretraServerName = string.Empty;
            string libraryPath = string.Empty;
            string garretraCode = string.Empty;


            // The Garretra element is optional; its Server, Library and Name attributes each
            // default to an empty string when absent.
            XElement xsas = xstate.Element("Garretra");
            if (xsas != null) {
                XAttribute xserverName = xsas.Attribute("Server");
                if (xserverName != null) {
                    garretraServerName = xserverName.Value;
                }
                XAttribute xlibraryPath = xsas.Attribute("Library");
                if (xlibraryPath != null) {
                    libraryPath = xlibraryPath.Value;
                }
                XAttribute xname = xsas.Attribute("Name");
                if (xname != null) {
                    serverName = xname.Value;
                }
            }

            #region Generate GARRETRA code

            garretraCode = GenerateCode(xstate);
            #endregion

            System.Collections.Specialized.NameValueCollection jobInput = new System.Collections.Specialized.NameValueCollection();
            // The job name embeds the Name attribute; for example, Name="Prod" gives "GARRETRA
            // Processing (Prod)", and a missing Name gives "GARRETRA Processing ()".
            jobInput.Add("Jobname", String.Format("GARRETRA Processing ({0})", serverName));
            jobInput.Add("Server", garretraServerName);
            jobInput.Add("Code", garretraCode);
            jobInput.Add("ReturnData", returnData.ToString());
            jobInput.Add("KeepCodeLog", Boolean.TrueString);

            // Cleanup should occur after data has been transferred to the client
            jobInput.Add("PostMethod", "PostExecute");

            // Formats as "Task,GARRETRA.EC.Task.Producers.GARRETRAProcess,PostSubmit", since
            // typeof formats to the type's full name.
            jobInput.Add("PostExecGARRETRA", String.Format("{0},{1},{2}", "Task", typeof(GARRETRAProcess),  "PostSubmit"));

            // Libraries is only added when a Library attribute was given, so consumers must treat
            // the key as optional.
            if (!string.IsNullOrEmpty(libraryPath))
                jobInput.Add("Libraries", libraryPath);

            s_Logger.DebugFormat("Creating Job {0} on Server {1}", jobInput["Jobname"], jobInput["Server"]);

            #region Exit Logs

            s_Logger.Debug($"{nameof(PrepareJob)} Exited");

            #endregion

            return jobInput;
        }


        /// <summary>
        /// Assembles the program in a fixed order: the prologue, then ODS setup, then the request's
        /// code, then a blank line and the epilog, so the user code always runs between setup and
        /// teardown.
        /// </summary>
        private static string GenerateCode(XElement xstate) {

            #region Entry Logs

            s_Logger.Debug($"{nameof(GenerateCode)} Entered");

            #endregion

            StringBuilder code = new StringBuilder();

            // Always add prolog
            code.AppendLine(TaskUtilities.GetPrologueCode());

            // Mimic the dataprovider output
            code.AppendLine(TaskUtilities.GetODSCode(eODSDestinations.Report, eODSOptions.None));

            string garretraCode = string.Empty;

            XElement xsas = xstate.Element("Garretra");

            if (xsas != null) {
                // XElement.Value concatenates all descendant text, so any child elements inside
                // Garretra contribute their text to the submitted code.
                garretraCode = xsas.Value;
            }

            if (!string.IsNullOrEmpty(garretraCode)) {
                code.Append(garretraCode);
                code.AppendLine();
            }

            // Always add GARRETRA epilog
            code.AppendLine();

            code.AppendLine(TaskUtilities.GetEpilogCode());

            #region Exit Logs

            s_Logger.Debug($"{nameof(GenerateCode)} Exited");

            #endregion

            return code.ToString();
        }


        #endregion

        /// <summary>
        /// Every method above logs through this one logger under the category string given here.
        /// </summary>
        private static readonly ILog s_Logger = LogManager.GetLogger("GARRETRA.EC.Task.Producers.SQLProcess");
    }
}
