/*
 * Supplies the pieces of generated task programs and the task data that feeds them. Task code is
 * read from embedded resources, and fixed prologue, output-destination and epilogue statements are
 * added around it. Placeholders in the code are swapped for unique dataset names, and variable
 * lists are built from role XML. Dataset values and output-source descriptions are returned as XML
 * strings. Job completion is reported through two shared tables keyed by job ID, guarded by one
 * reader/writer lock and signalled with a reset event per job.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Text;
using System.Threading;
using System.Xml.Linq;
using log4net;
using GARRETRA.EC.Execution;
using GARRETRA.EG.SDS.Configuration;
using GARRETRA.EG.SDS.Model;
using Server = GARRETRA.EG.SDS.Model.Server;

namespace GARRETRA.EC.Utilities
{
    public static class TaskUtilities
    {
        private static readonly ILog s_Logger = LogManager.GetLogger("GARRETRA.EC.Task.Utilities");
        //Synchronizing calls to the function which wants to use a static variable
        private static Hashtable syncEvents = new Hashtable();
        /// <summary>
        /// Maps a job ID to its JobInfo result holder; read together with syncEvents under seLock.
        /// </summary>
        private static Hashtable jobInfos = new Hashtable();
        /// <summary>
        /// Guards both shared tables. The completion handler reads them under the read lock only,
        /// so any writer must take the write lock.
        /// </summary>
        private static ReaderWriterLockSlim seLock = new ReaderWriterLockSlim();

        /// <summary>
        /// Result of one finished job: whether it succeeded and the log text it produced. A new
        /// instance reports failure with an empty log until the completion handler fills it.
        /// </summary>
        public class JobInfo
        {
            public bool Success;
            public string Log;

            public JobInfo()
            {
                Success = false;
                Log = string.Empty;
            }
        }

        #region GARRETRA code

        /// <summary>
        /// Builds the manifest resource name "GARRETRA.EC.Task.Sascode." plus the file name chosen
        /// for the enum value, and reads the whole resource as text. For example, Summary gives
        /// "GARRETRA.EC.Task.Sascode.summary.garretra". A value with no case leaves the file name
        /// empty, and any name with no matching resource returns an empty string rather than
        /// throwing.
        /// </summary>
        public static string GetGARRETRACode(eGARRETRATaskCodeTypes resource)
        {
            string code = string.Empty;
            switch (resource)
            {
                case eGARRETRATaskCodeTypes.ConditionalDropDataset:
                    code = "conddropds.garretra";
                    break;
                case eGARRETRATaskCodeTypes.ConditionalCreateIndex:
                    code = "condcreateindex.garretra";
                    break;
                case eGARRETRATaskCodeTypes.ConditionalDropIndex:
                    code = "conddropindex.garretra";
                    break;
                case eGARRETRATaskCodeTypes.Distribution:
                    code = "distribution.garretra";
                    break;
                case eGARRETRATaskCodeTypes.Frequency:
                    code = "frequency.garretra";
                    break;
                case eGARRETRATaskCodeTypes.ScatterMatrix:
                    code = "scattermatrix.garretra";
                    break;
                case eGARRETRATaskCodeTypes.Summary:
                    code = "summary.garretra";
                    break;
                case eGARRETRATaskCodeTypes.Frequencies:
                    code = "frequencies.garretra";
                    break;
                case eGARRETRATaskCodeTypes.DistinctValues:
                    code = "distinctvalues.garretra";
                    break;
                case eGARRETRATaskCodeTypes.DistributionSVG:
                    code = "distributionSVG.garretra";
                    break;
                case eGARRETRATaskCodeTypes.FrequencySVG:
                    code = "frequencySVG.garretra";
                    break;
                case eGARRETRATaskCodeTypes.ScatterMatrixSVG:
                    code = "scattermatrixSVG.garretra";
                    break;
                case eGARRETRATaskCodeTypes.ScatterMatrixPre93Workaround:
                    code = "scattermatrixpre93workaround.garretra";
                    break;
                case eGARRETRATaskCodeTypes.Top25DistinctValues:
                    code = "top25distinctvalues.garretra";
                    break;
            }
            string ret = string.Empty;
            string resName = string.Format("{0}.{1}.{2}", "GARRETRA.EC.Task", "Sascode", code);
            // The resource is looked up in the assembly that declares the task code enum, not in
            // the calling assembly.
            Stream sr = eGARRETRATaskCodeTypes.ConditionalDropDataset.GetType().Assembly.GetManifestResourceStream(resName);
            if (sr != null)
            {
                StreamReader sread = new StreamReader(sr);
                ret = sread.ReadToEnd();
            }
            return ret;
        }

        #endregion

        #region Data

        /// <summary>
        /// Returns a dataset's values as an XML string, or null if any step throws; the error is
        /// logged, not rethrown. Temp-library datasets are read through a pooled workspace, and
        /// others are located by server, library and name.
        /// </summary>
        public static string GetValues(Manifest manifest, string server, string library, string name, eLibraryTypes librarytype)
        {
            s_Logger.Debug("GetValues Entered");
            string data = null;
            ISession session = manifest.Helpers["Session"] as ISession;

            //if library is temp library, then get a workspace from the pool,
            //find the temp dataset and return the values
            if (eLibraryTypes.Temp == librarytype)
            {
                try
                {
                    // The server is looked up by name in the broker's server collection and used
                    // for both workspace activation and deactivation.
                    Server s = Broker.Instance.Root.Servers[server] as Server;
                    try
                    {
                        // Get the workspace from the pool and activate
                        GARRETRAWorkspace ws = s.GetPooledWorkspaceAndActivate();
                        // find the dataset on the activated workspace
                        Dataset ds = s.GetUserDatasetOnPooledWorkspace(ws, name);
                        // now retrieve the values
                        string inputContents = DataUtilities.GetValues(ds, -1, -1, null);
                        // Loading into XDocument and writing it back checks that the returned
                        // contents are well-formed XML and gives them a normalized layout;
                        // malformed contents throw and end in the null result.
                        XDocument doc = XDocument.Load(new StringReader(inputContents));
                        data = doc?.ToString();
                    }
                    finally
                    {
                        // deactivate the workspace on the pool
                        s.DeactivatePooledWorkspace(true);
                    }
                }
                catch (Exception e)
                {
                    s_Logger.Error("GetValues", e);
                }
            }
            else
            {
                try
                {
                    Dataset ds = DataUtilities.GetDataset(server, library, name);
                    string inputContents = DataUtilities.GetValues(ds, -1, -1, null);
                    XDocument doc = XDocument.Load(new StringReader(inputContents));
                    data = doc?.ToString();
                }
                catch (Exception e)
                {
                    s_Logger.Error("GetValues", e);
                }
            }
            s_Logger.Debug("GetValues Exited");
            return data;
        }

        #endregion

        #region Temporary output datasets

        /// <summary>
        /// Describes an output table as XML. The Data element names the input dataset, and its
        /// Source child names the output table, which is always marked as a Temp library. Empty
        /// output library, libref or member name default to the server's user library and a
        /// generated name.
        /// </summary>
        public static string GetOutputDataSource(Dataset dataset, string id, string outlibrary, string outlibref, string outmemname)
        {
            Server se = Broker.Instance.Root.Servers[dataset.ServerName] as Server;

            // Ten-character uppercase key, used only when no member name is given, which gives a
            // twelve-character name such as "DA" followed by the key.
            string da = Util.GetUniqueKey(10, true).ToUpper();

            // Set destination library to the server's user library when not provided
            if (string.IsNullOrEmpty(outlibrary))
                outlibrary = se.UserLibrary.Name;

            // Set output libref to the libref of the server's user library when not provided
            if (string.IsNullOrEmpty(outlibref))
                outlibref = se.UserLibrary.Libref;

            // Derive the output data set name when not provided
            if (string.IsNullOrEmpty(outmemname))
                outmemname = $"DA{da}";


            XDocument xdoc = new XDocument(new XDeclaration("1.0", "utf-8", "yes"));
            XElement data = new XElement("Data",
                new XAttribute("Id", id),
                new XAttribute("Name", dataset.Name),
                new XAttribute("Server", dataset.ServerName),
                new XAttribute("Libref", dataset.Library.Libref));
            xdoc.Add(data);
            XElement source = new XElement("Source",
                new XAttribute("Type", "table"),
                new XAttribute("Name", outmemname),
                new XAttribute("Server", se),
                new XAttribute("Libref", outlibref),
                new XAttribute("Library", outlibrary),
                new XAttribute("LibraryType", eLibraryTypes.Temp.ToString()));
            data.Add(source);
            return xdoc.ToString();
        }

        /// <summary>
        /// Returns a libname statement only when the dataset lives in the server's user library,
        /// matched by libref. For any other library it returns null, so callers must check before
        /// appending.
        /// </summary>
        public static string GetLibraryAssignement(Dataset dataset)
        {
            Server se = Broker.Instance.Root.Servers[dataset.ServerName] as Server;
            if (se.UserLibrary.Libref == dataset.Library.Libref)
            {
                StringBuilder sb = new StringBuilder();
                sb.AppendLine(string.Format(CultureInfo.InvariantCulture,
                    "libname {0} BASE '{1}';",
                    se.UserLibrary.Libref, se.UserLibrary.Path));
                return sb.ToString();
            }
            return null;
        }

        #endregion

        #region ODS

        /// <summary>
        /// Opening statements for a generated program; this must come before any GetODSCode output.
        /// </summary>
        public static string GetPrologueCode()
        {
            StringBuilder sb = new StringBuilder();

            // A guard line that ends unbalanced quotes or comments and any pending step left by
            // earlier code, so the statements after it are parsed cleanly.
            sb.AppendLine(";*';*\";*/;QUIT;RUN;");
            sb.AppendLine("%global sasworkfolder;");
            // Stores the quoted work folder path in a global macro variable; every destination
            // opened by GetODSCode refers to it as &sasworkfolder.
            sb.AppendLine("%let sasworkfolder = %sysfunc(quote(%sysfunc(getoption(work))));");
            sb.AppendLine();
            sb.AppendLine("OPTIONS NOFMTERR;");
            // Closes every open output destination so only the ones opened later by GetODSCode are
            // active.
            sb.AppendLine("ODS _ALL_ CLOSE;");
            sb.AppendLine("ODS PROCTITLE;");

            return sb.ToString();
        }

        /// <summary>
        /// Reads each child element's text, ignoring case, and turns it into destination flags.
        /// REPORT and CHART both select the report destination, unknown values are ignored and
        /// repeated values add nothing. With no recognised value the result is an empty string. XML
        /// and ODSGRAPH can't be selected through this overload, and default options keep graph
        /// titles and footnotes off.
        /// </summary>
        public static string GetODSCode(XElement xmlOutputs)
        {
            string code = string.Empty;
            eODSDestinations destinations = eODSDestinations.None;

            foreach (XElement xmlOutput in xmlOutputs.Elements())
            {
                string outputCtor = xmlOutput.Value.ToUpperInvariant();

                switch (outputCtor)
                {
                    case "REPORT":
                        destinations |= eODSDestinations.Report;
                        break;
                    case "HTML":
                        destinations |= eODSDestinations.HTML;
                        break;
                    case "CHART":
                        destinations |= eODSDestinations.Report;
                        break;
                    case "PDF":
                        destinations |= eODSDestinations.PDF;
                        break;
                }
            }
            if ((int)destinations > 0)
            {
                // Open destinations
                code = GetODSCode(destinations);
            }

            return code;
        }

        /// <summary>
        /// Emits one open statement per flag in a fixed order: HTML, XML, PDF, report, then
        /// ODSGRAPH. Each file name is generated fresh on every call and is not returned, so it
        /// appears only inside the code text.
        /// </summary>
        public static string GetODSCode(eODSDestinations destinations, eODSOptions options = eODSOptions.None)
        {
            StringBuilder sb = new StringBuilder();

            if ((destinations & eODSDestinations.HTML) != 0)
            {
                sb.AppendFormat("ODS HTML FILE='{0}' PATH=&sasworkfolder (URL='')", GetHTMLName());
                sb.AppendLine();
                sb.AppendLine("\t\tSTYLE=default");
                sb.AppendLine("\t\tNOGTITLE NOGFOOTNOTE;");
                sb.AppendLine();
            }
            if ((destinations & eODSDestinations.XML) != 0)
            {
                sb.AppendFormat("ODS XML FILE='{0}' PATH=&sasworkfolder ;", GetXMLName());
                sb.AppendLine();
            }
            if ((destinations & eODSDestinations.PDF) != 0)
            {
                // The PDF path is built by unquoting the work folder, appending a backslash and
                // the file name, and quoting the result again.
                sb.AppendFormat("ODS PDF(ID=ECPDF) FILE=%sysfunc(quote(%sysfunc(dequote(&sasworkfolder))\\{0}))", GetPDFName());
                sb.AppendLine();
                sb.AppendLine("  STYLE=printer;");
                sb.AppendLine();
            }
            if ((destinations & eODSDestinations.Report) != 0)
            {
                sb.AppendFormat("ODS TAGSETS.SASREPORT12 PATH=&sasworkfolder (URL='') FILE='{0}'", GetReportName());
                sb.AppendLine();
                sb.AppendLine("  STYLE=Analysis");
                string title = "NOGTITLE";
                string footnote = "NOGFOOTNOTE";
                // Each option flag clears the matching NO keyword, so graph titles or footnotes
                // are allowed only when that flag is set.
                if ((options & eODSOptions.GFootnote) != 0)
                    footnote = "";
                if ((options & eODSOptions.GTitle) != 0)
                    title = "";

                string opts = string.Format(
                    "  {0} {1} ENCODING=UTF8 options(rolap=\"on\");",
                    title, footnote);
                sb.AppendLine(opts);
                sb.AppendLine();
            }
            if ((destinations & eODSDestinations.ODSGRAPH) != 0)
            {
                // ODSGRAPH calls the name generators again, so its report and data file names
                // differ from those of a report or XML destination opened in the same call.
                sb.AppendFormat("ODS TAGSETS.ODSGRAPH PATH=&sasworkfolder FILE='{0}' DATA='{1}'", GetReportName(), GetXMLName());
                sb.AppendLine();
                sb.AppendLine("  STYLE=Analysis");
                string title = "NOGTITLE";
                string footnote = "NOGFOOTNOTE";
                if ((options & eODSOptions.GFootnote) != 0)
                    footnote = "";
                if ((options & eODSOptions.GTitle) != 0)
                    title = "";

                string opts = string.Format(
                    "  {0} {1} ENCODING=UTF8 options(rolap=\"on\");",
                    title, footnote);
                sb.AppendLine(opts);
                sb.AppendLine();
            }

            return sb.ToString();
        }

        /// <summary>
        /// Closing counterpart to GetPrologueCode: the same guard line, then all destinations
        /// closed so their files are written out.
        /// </summary>
        public static string GetEpilogCode()
        {
            StringBuilder sb = new StringBuilder();
            sb.AppendLine(";*';*\";*/;QUIT;RUN;");
            sb.AppendLine("ODS _ALL_ CLOSE;");
            return sb.ToString();
        }

        /// <summary>
        /// Replaces {TDS1}, {TDS2}, and so on in turn with tempLib.DS plus a six-character
        /// uppercase key. Every occurrence of one placeholder gets the same name. With tempLib
        /// "WORK", {TDS1} becomes something like WORK.DSAB12CD. The loop stops at the first missing
        /// number, so {TDS3} is left alone when {TDS2} is absent.
        /// </summary>
        public static string ReplaceTempDatasets(string garretraCode, string tempLib)
        {
            string newCode = garretraCode;
            int i = 1;
            do
            {
                string tmpName = string.Format("{{TDS{0}}}", i);
                if (newCode.IndexOf(tmpName, StringComparison.OrdinalIgnoreCase) < 0) return newCode;
                string outName = $"{tempLib}.DS{Util.GetUniqueKey(6, true).ToUpperInvariant()}";
                newCode = newCode.Replace(tmpName, outName);
                i++;
            } while (true);
        }

        #endregion

        #region Convert code

        /// <summary>
        /// Cuts any text before the first %LET, unless %LET is already at the start or is absent.
        /// It then deletes each %_eg_conditional_dropds call up to and including its next
        /// semicolon. For "x %_eg_conditional_dropds(a); y" only "x  y" remains. A call with no
        /// semicolon after it stops the removal, and that call and everything after it are kept.
        /// </summary>
        public static string FixTaskCode(string incode, string templib, ref Dictionary<string, string> map)
        {
            string code = incode;
            int start = code.IndexOf("%LET", StringComparison.OrdinalIgnoreCase);
            if (start > 0)
                code = code.Substring(start);
            // Remove all occurrences of %_eg_conditional_dropds and parameters
            do
            {
                start = code.IndexOf("%_eg_conditional_dropds", StringComparison.OrdinalIgnoreCase);
                if (start < 0) break;
                int end = code.IndexOf(";", start, StringComparison.OrdinalIgnoreCase);
                if (end > 0)
                {
                    code = code.Remove(start, end - start + 1);
                }
                else
                {
                    break;
                }
            } while (true);
            return code;
        }

        #endregion

        #region Task data utilities

        /// <summary>
        /// Reads the name attribute, undoes percent-encoding (for example "Sales%20Total" becomes
        /// "Sales Total") and passes the result through GARRETRAValidLiteral. A null element or a
        /// missing attribute gives an empty string.
        /// </summary>
        public static string GetVarNameFromVarElement(XElement varElement)
        {
            if (varElement == null)
                return string.Empty;

            XAttribute xa = varElement.Attribute("name");
            if (xa != null)
            {
                string s = Uri.UnescapeDataString(xa.Value);
                return UtilityFunctions.GARRETRAValidLiteral(s);
            }
            return string.Empty;
        }

        /// <summary>
        /// Uses only the first Var child of the role; any further variables are ignored. Every
        /// missing piece along the way gives an empty string.
        /// </summary>
        public static string GetSingleAssignedVariable(XElement roleXML)
        {
            if (roleXML == null) return string.Empty;
            if (!roleXML.HasElements) return string.Empty;

            XElement varElement = roleXML.Element("Var");
            if (varElement == null) return string.Empty;

            XAttribute xa = varElement.Attribute("name");
            if (xa == null)
                return string.Empty;
            return UtilityFunctions.GARRETRAValidLiteral(Uri.UnescapeDataString(xa.Value));
        }

        /// <summary>
        /// Wraps every item in prefix and suffix and separates items with the separator. For
        /// example {"a","b"} with ",", "'", "'" becomes "'a','b'". Null or empty arguments count as
        /// empty strings. An empty list gives an empty string without a lone prefix or suffix.
        /// </summary>
        public static string JoinWith(string[] list, string separator, string prefix, string suffix)
        {
            if (string.IsNullOrEmpty(prefix)) prefix = string.Empty;
            if (string.IsNullOrEmpty(separator)) separator = string.Empty;
            if (string.IsNullOrEmpty(suffix)) suffix = string.Empty;
            string sep = suffix + separator + prefix;

            StringBuilder sb = new StringBuilder(string.Join(sep, list));
            if (sb.Length > 0)
            {
                sb.Insert(0, prefix);
                sb.Append(suffix);
            }
            return sb.ToString();
        }

        /// <summary>
        /// Copies the collection into a string array. If any element is not a string, the typed
        /// ToArray throws InvalidCastException.
        /// </summary>
        public static string JoinWith(ICollection list, string separator, string prefix, string suffix)
        {
            ArrayList tmplist = new ArrayList(list);
            return JoinWith((string[])tmplist.ToArray(typeof(string)), separator, prefix, suffix);
        }

        /// <summary>
        /// Joins the names of all Var children of a role. The names come from Hashtable keys, so
        /// their order is unspecified and need not follow the XML order.
        /// </summary>
        public static string GetMultipleAssignedVariables(XElement roleXML, string separator, string prefix,
            string suffix)
        {
            if (roleXML == null) return string.Empty;
            if (!roleXML.HasElements) return string.Empty;

            Hashtable varlist = GetMultipleAssignedVariables(roleXML);

            return JoinWith(varlist.Keys, separator, prefix, suffix);
        }

        /// <summary>
        /// Maps each decoded, literal-converted variable name to that Var element's attributes; Var
        /// elements without a name are skipped. Two names that end up as the same key make
        /// Hashtable.Add throw ArgumentException.
        /// </summary>
        public static Hashtable GetMultipleAssignedVariables(XElement roleXML)
        {
            Hashtable varlist = new Hashtable();
            if (roleXML == null) return varlist;

            // Return a Hashtable of attributes for each named variable
            foreach (XElement varElement in roleXML.Elements("Var"))
            {
                XAttribute xa = varElement.Attribute("name");
                if (xa != null)
                {
                    string nameKey = xa.Value;
                    varlist.Add(UtilityFunctions.GARRETRAValidLiteral(Uri.UnescapeDataString(nameKey)), varElement.Attributes());
                }
            }
            return varlist;
        }

        #endregion

        #region Generic names

        /// <summary>
        /// Each name generator adds a new eight-character key on every call, so two calls never
        /// share a result by design. The image name alone has no extension.
        /// </summary>
        public static string GetImageName()
        {
            return string.Format(CultureInfo.InvariantCulture, "img_{0}", Util.GetUniqueKey(8, true));
        }

        public static string GetHTMLName()
        {
            return string.Format(CultureInfo.InvariantCulture, "htm_{0}.htm", Util.GetUniqueKey(8, true));
        }

        public static string GetXMLName()
        {
            return string.Format(CultureInfo.InvariantCulture, "xml_{0}.xml", Util.GetUniqueKey(8, true));
        }

        public static string GetOCXName()
        {
            return string.Format(CultureInfo.InvariantCulture, "ocx_{0}.ocx", Util.GetUniqueKey(8, true));
        }

        public static string GetPDFName()
        {
            return string.Format(CultureInfo.InvariantCulture, "pdf_{0}.pdf", Util.GetUniqueKey(8, true));
        }

        public static string GetReportName()
        {
            return string.Format(CultureInfo.InvariantCulture, "rpt_{0}.srx", Util.GetUniqueKey(8, true));
        }

        #endregion

        #region titles and footnotes

        /// <summary>
        /// Appends a bare TITLE or FOOTNOTE statement, which clears earlier ones, then one numbered
        /// statement per input line. Only the first ten lines are used, and line numbers follow
        /// input positions, so empty lines are skipped but still use a number. For example "A\n\nB"
        /// gives statements 1 for A and 3 for B.
        /// </summary>
        public static void GetTitlesOrFootnotes(string text, ref StringBuilder sb, bool title, bool lowercase)
        {
            string garretraKeyword;

            // Titlesor footnotes
            if (title)
                garretraKeyword = "TITLE";
            else
                garretraKeyword = "FOOTNOTE";

            if (lowercase)
                garretraKeyword = garretraKeyword.ToLower();

            // A bare keyword is written even for null or empty text, so calling this with no text
            // still clears what was set before.
            sb.AppendFormat("\n{0};\n", garretraKeyword);

            if (!string.IsNullOrEmpty(text))
            {
                string[] tmp = text.Split('\n');
                for (int i = 1; i <= tmp.Length; i++)
                {
                    // if it is more than 10 lines only pick the first ten
                    if (i > 10)
                        break;
                    string str = tmp[i - 1];
                    if (!string.IsNullOrEmpty(str))
                        sb.AppendFormat("{0}{1} {2};\n", garretraKeyword, i, UtilityFunctions.QuoteString(str));
                }
            }
        }

        #endregion

        #region Job completion

        /// <summary>
        /// Handles a job's completion event. It unsubscribes itself so it runs once per
        /// subscription, then looks up that job's result holder and event by job ID under the read
        /// lock. Both entries must already be registered for the job, or the casts give null and
        /// the following lines throw.
        /// </summary>
        private static void OnFinishExcelImportJobCompleted(object sender, Invoice invoice)
        {
            ExecutionService service = sender as ExecutionService;
            service.JobCompleted -= new EventHandler<Invoice>(OnFinishExcelImportJobCompleted);

            seLock.EnterReadLock();
            JobInfo info = jobInfos[invoice.JobID] as JobInfo;
            ManualResetEvent syncEvent = syncEvents[invoice.JobID] as ManualResetEvent;
            seLock.ExitReadLock();

            // Success and Log are filled before the event is set, so anything released by that
            // event sees the finished result.
            info.Success = invoice.JobResult == eJobResult.Success;
            info.Log = invoice.Output["log"];
            syncEvent.Set();
        }

        #endregion
    }
}
