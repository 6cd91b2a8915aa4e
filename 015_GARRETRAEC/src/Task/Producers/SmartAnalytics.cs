/*
 * Turns an XML chart request into job requests that carry generated statistical program text. The
 * three parsers, SGPlot, V92M3 and SGRender, follow the same steps. Each one loads the request,
 * reads its optional Id and its shared Params element, and walks every Source under Data. For each
 * Source it builds a DataInfo, taking the dataset from a pooled server workspace for
 * EvaluationResult libraries and from DataUtilities.GetDataset otherwise. BuildJobRequest then
 * picks a code generator by JobRequestType and wraps the generated code with the server, library,
 * chart type and chosen variables into one NameValueCollection per source. Each generator writes
 * its program in a fixed order: prologue, ODS and library setup, optional data preparation, an
 * optional PROC SORT into WORK.tempSorted, the plot, cleanup and epilog.
 */
#region
using log4net;
using GARRETRA.EC.ServerInterfaces;
using GARRETRA.EC.Utilities;
using GARRETRA.EG.SDS.Model;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Collections.Specialized;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Security;
using System.Text;
using System.Xml.Linq;
#endregion

namespace GARRETRA.EC.Task.Producers
{
    /// <summary>
    /// This class responsible for building queries for Smart Analytics.
    /// </summary>
    internal static class SmartAnalytics
    {
        /// <summary>
        /// Selects the generator that BuildJobRequest calls: SGPlot goes to GetSGPlotCode, SGRender
        /// to GetSGRenderCode and V92M3 to GetV92M3Code.
        /// </summary>
        public enum JobRequestType
        {
            SGPlot,
            SGRender,
            V92M3
        }

        /// <summary>
        /// Shared by all the static methods, both for entry and exit debug lines and for errors
        /// that are logged before being rethrown.
        /// </summary>
        private static readonly ILog s_Logger = LogManager.GetLogger(typeof(SmartAnalytics));
        #region SG Procedures

        /// <summary>
        /// Parses a request whose root may carry an Id attribute and must hold a Params element and
        /// a Data element of Source elements. Each Source adds the jobs that BuildJobRequest yields
        /// for it, which is one job per source, so three Source elements give three job requests in
        /// document order. Any failure is logged and rethrown, so the caller gets either the full
        /// list or an exception.
        /// </summary>
        private static Collection<NameValueCollection> SGPlot(string request)
        {
            s_Logger.Debug("SGPlot Entered");

            // Filled across all sources and returned only after the loop has finished every one of
            // them.
            Collection<NameValueCollection> jobRequestsList = new Collection<NameValueCollection>();
            try
            {
                // XElement.Load over a StringReader throws XmlException on malformed text, and the
                // catch below logs and rethrows it.
                var xe = XElement.Load(new StringReader(request));
                XElement xparams = xe.Element("Params");
                string requestid = string.Empty;

                // A missing Id leaves requestid empty; the value reaches the job as its ReturnData
                // entry.
                XAttribute reqAttr = xe.Attribute("Id");
                if (reqAttr != null)
                {
                    requestid = (string)reqAttr.Value;
                }

                // Without a Data element xdata is null and the foreach throws
                // NullReferenceException; a Data element with no Source children yields an empty
                // collection.
                var xdata = xe.Element("Data");
                foreach (XElement xsource in xdata.Elements("Source"))
                {
                    // Password, Where and SortBy stay null when absent, while Id defaults to the
                    // empty string; DataInfo receives all four as they are.
                    SecureString password = null;
                    XAttribute xpwd = xsource.Attribute("Password");
                    if (xpwd != null)
                    {
                        // Held as a SecureString from here on, and turned back into text only when
                        // BuildStatement or GetProcSortCode writes the pw= option.
                        password = xpwd.Value.ToSecureString();
                    }

                    string whereClause = null;
                    XAttribute xwhere = xsource.Attribute("Where");
                    if (xwhere != null)
                    {
                        whereClause = xwhere.Value;
                    }

                    string sortByClause = null;
                    XAttribute xsortby = xsource.Attribute("SortBy");
                    if (xsortby != null)
                    {
                        sortByClause = xsortby.Value;
                    }

                    string dataId = string.Empty;
                    XAttribute xdataid = xsource.Attribute("Id");
                    if (xdataid != null)
                    {
                        dataId = xdataid.Value;
                    }

                    // Defaults to 0 when LibraryType is absent. Enum.Parse matches member names
                    // case-sensitively and throws ArgumentException for a name that is not an
                    // eLibraryTypes member.
                    eLibraryTypes libraryType = 0;
                    if (xsource.Attribute("LibraryType") != null)
                    {
                        libraryType = (eLibraryTypes)Enum.Parse(typeof(eLibraryTypes), xsource.Attribute("LibraryType").Value);
                    }

                    // EvaluationResult sources must carry Server and Name attributes, because
                    // their dataset is fetched through a pooled workspace on that server rather
                    // than from the Source element.
                    if (libraryType == eLibraryTypes.EvaluationResult)
                    {
                        // The direct cast throws InvalidCastException if the entry under that key
                        // is not a Server.
                        Server server = (Server)Broker.Instance.Root.Servers[xsource.Attribute("Server").Value];
                        try
                        {
                            // The workspace stays active while BuildJobRequest runs, since the
                            // dataset was taken from it; the finally releases it even when
                            // building the job throws.
                            var sasworkspace = server.GetPooledWorkspaceAndActivate();
                            var dataset = server.GetUserDatasetOnPooledWorkspace(sasworkspace, xsource.Attribute("Name").Value);
                            // DataInfo bundles the dataset with the source's Id, password, Where
                            // and SortBy. The generators read its dataset and password, clear the
                            // password once it has been written, and call its prepare and cleanup
                            // methods.
                            var datainfo = new DataInfo(dataset, dataId, password, whereClause, sortByClause);
                            var jobSequence = BuildJobRequest(JobRequestType.SGPlot, requestid, datainfo, xparams);
                            foreach (var job in jobSequence)
                            {
                                jobRequestsList.Add(job);
                            }
                        }
                        finally
                        {
                            // Runs once for each EvaluationResult source, so every activation
                            // inside the loop is matched by a deactivation before the next Source
                            // is read.
                            server.DeactivatePooledWorkspace(true);
                        }
                    }
                    else
                    {
                        // Every other library type, including the default 0, resolves the dataset
                        // from the Source element itself.
                        var dataset = DataUtilities.GetDataset(xsource);
                        var datainfo = new DataInfo(dataset, dataId, password, whereClause, sortByClause);
                        var jobSequence = BuildJobRequest(JobRequestType.SGPlot, requestid, datainfo, xparams);
                        foreach (var job in jobSequence)
                        {
                            jobRequestsList.Add(job);
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // Logged and then rethrown with a bare throw, which keeps the original stack
                // trace.
                s_Logger.Error("BarChartMatrix", ex);
                throw;
            }
            finally
            {
                // Written on both success and failure, after any catch has run.
                s_Logger.Debug("BarChartMatrix Exited");
            }

            return jobRequestsList;
        }

        /// <summary>
        /// Same parsing and per-source flow as SGPlot, but every DataInfo goes to BuildJobRequest
        /// with JobRequestType.V92M3. The code therefore comes from GetV92M3Code, which uses GChart
        /// and GPlot under an ActiveX device instead of SGPLOT.
        /// </summary>
        private static Collection<NameValueCollection> V92M3(string request)
        {
            s_Logger.Debug("V92M3 Entered");

            Collection<NameValueCollection> jobRequestsList = new Collection<NameValueCollection>();
            try
            {
                var xe = XElement.Load(new StringReader(request));
                XElement xparams = xe.Element("Params");
                string requestid = string.Empty;

                XAttribute reqAttr = xe.Attribute("Id");
                if (reqAttr != null)
                {
                    requestid = (string)reqAttr.Value;
                }

                var xdata = xe.Element("Data");
                foreach (XElement xsource in xdata.Elements("Source"))
                {
                    SecureString password = null;
                    XAttribute xpwd = xsource.Attribute("Password");
                    if (xpwd != null)
                    {
                        password = xpwd.Value.ToSecureString();
                    }

                    string whereClause = null;
                    XAttribute xwhere = xsource.Attribute("Where");
                    if (xwhere != null)
                    {
                        whereClause = xwhere.Value;
                    }

                    string sortByClause = null;
                    XAttribute xsortby = xsource.Attribute("SortBy");
                    if (xsortby != null)
                    {
                        sortByClause = xsortby.Value;
                    }

                    string dataId = string.Empty;
                    XAttribute xdataid = xsource.Attribute("Id");
                    if (xdataid != null)
                    {
                        dataId = xdataid.Value;
                    }

                    eLibraryTypes libraryType = 0;
                    if (xsource.Attribute("LibraryType") != null)
                    {
                        libraryType = (eLibraryTypes)Enum.Parse(typeof(eLibraryTypes), xsource.Attribute("LibraryType").Value);
                    }

                    if (libraryType == eLibraryTypes.EvaluationResult)
                    {
                        // The lookup key is the Source's Server attribute, as in SGPlot, and the
                        // same activate/deactivate pairing applies.
                        Server server = (Server)Broker.Instance.Root.Servers[xsource.Attribute("Server").Value];
                        try
                        {
                            var sasworkspace = server.GetPooledWorkspaceAndActivate();
                            var dataset = server.GetUserDatasetOnPooledWorkspace(sasworkspace, xsource.Attribute("Name").Value);
                            var datainfo = new DataInfo(dataset, dataId, password, whereClause, sortByClause);
                            var jobSequence = BuildJobRequest(JobRequestType.V92M3, requestid, datainfo, xparams);
                            foreach (var job in jobSequence)
                            {
                                jobRequestsList.Add(job);
                            }
                        }
                        finally
                        {
                            server.DeactivatePooledWorkspace(true);
                        }
                    }
                    else
                    {
                        var dataset = DataUtilities.GetDataset(xsource);
                        var datainfo = new DataInfo(dataset, dataId, password, whereClause, sortByClause);
                        var jobSequence = BuildJobRequest(JobRequestType.V92M3, requestid, datainfo, xparams);
                        foreach (var job in jobSequence)
                        {
                            jobRequestsList.Add(job);
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                s_Logger.Error("V92M3", ex);
                throw;
            }
            finally
            {
                s_Logger.Debug("V92M3 Exited");
            }

            return jobRequestsList;
        }

        /// <summary>
        /// Same flow again with JobRequestType.SGRender. The generated program defines a graph
        /// template with PROC TEMPLATE and renders it with PROC SGRender.
        /// </summary>
        private static Collection<NameValueCollection> SGRender(string request)
        {
            s_Logger.Debug("SGPlot Entered");

            Collection<NameValueCollection> jobRequestsList = new Collection<NameValueCollection>();
            try
            {
                var xe = XElement.Load(new StringReader(request));
                XElement xparams = xe.Element("Params");
                string requestid = string.Empty;

                XAttribute reqAttr = xe.Attribute("Id");
                if (reqAttr != null)
                {
                    requestid = (string)reqAttr.Value;
                }

                var xdata = xe.Element("Data");
                foreach (XElement xsource in xdata.Elements("Source"))
                {
                    string dataId = string.Empty;
                    XAttribute xdataId = xsource.Attribute("Id");
                    if (xdataId != null)
                    {
                        dataId = (string)xdataId.Value;
                    }

                    SecureString password = null;
                    XAttribute xpwd = xsource.Attribute("Password");
                    if (xpwd != null)
                    {
                        password = xpwd.Value.ToSecureString();
                    }

                    string whereClause = null;
                    XAttribute xwhere = xsource.Attribute("Where");
                    if (xwhere != null)
                    {
                        whereClause = xwhere.Value;
                    }

                    string sortByClause = null;
                    XAttribute xsortby = xsource.Attribute("SortBy");
                    if (xsortby != null)
                    {
                        sortByClause = xsortby.Value;
                    }

                    eLibraryTypes libraryType = 0;
                    if (xsource.Attribute("LibraryType") != null)
                    {
                        libraryType = (eLibraryTypes)Enum.Parse(typeof(eLibraryTypes), xsource.Attribute("LibraryType").Value);
                    }

                    if (libraryType == eLibraryTypes.EvaluationResult)
                    {
                        Server server = (Server)Broker.Instance.Root.Servers[xsource.Attribute("Server").Value];
                        try
                        {
                            var sasworkspace = server.GetPooledWorkspaceAndActivate();
                            var dataset = server.GetUserDatasetOnPooledWorkspace(sasworkspace, xsource.Attribute("Name").Value);
                            var datainfo = new DataInfo(dataset, dataId, password, whereClause, sortByClause);
                            var jobSequence = BuildJobRequest(JobRequestType.SGRender, requestid, datainfo, xparams);
                            foreach (var job in jobSequence)
                            {
                                jobRequestsList.Add(job);
                            }
                        }
                        finally
                        {
                            server.DeactivatePooledWorkspace(true);
                        }
                    }
                    else
                    {
                        var dataset = DataUtilities.GetDataset(xsource);
                        var datainfo = new DataInfo(dataset, dataId, password, whereClause, sortByClause);
                        var jobSequence = BuildJobRequest(JobRequestType.SGRender, requestid, datainfo, xparams);
                        foreach (var job in jobSequence)
                        {
                            jobRequestsList.Add(job);
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                s_Logger.Error("BarChartMatrix", ex);
                throw;
            }
            finally
            {
                s_Logger.Debug("BarChartMatrix Exited");
            }

            return jobRequestsList;
        }

        /// <summary>
        /// Builds one "PROC &lt;proc&gt; Data=&lt;libref&gt;.&lt;member&gt;&lt;options&gt;;" line.
        /// Example: proc "SGPLOT", libref "MYLIB", member "CARS", password "abc" and options ""
        /// give "PROC SGPLOT Data=MYLIB.CARS(pw=abc);\n". A null or empty password leaves out the
        /// (pw=...) part.
        /// </summary>
        private static string BuildStatement(string proc, string libref, string member, SecureString password, string options = "")
        {
            string dId = member;
            if (!password.IsNullOrEmpty())
            {
                // The password goes through GarretraToken, with braces allowed, before it reaches the
                // statement text. Any other character outside the GARRETRA name set makes the whole
                // request fail.
                dId = member + "(pw=" + GarretraToken(password.ToManagedString(), "{}") + ")";
            }

            // Puts a separating space before the options, so "template=piechart" and "
            // template=piechart" produce the same text; empty options add nothing.
            if (!string.IsNullOrEmpty(options) && !options.StartsWith(" "))
            {
                options = " " + options;
            }

            // The statement ends with ";\n", so callers append the plot statements directly after
            // it.
            string statement = "PROC " + proc + " Data=" + libref + "." + dId + options + ";\n";

            return statement;
        }

        /// <summary>
        /// Returns the value unchanged when every character is an ASCII letter or digit, an
        /// underscore, or one of extraChars; null and the empty string pass through as well.
        /// Example: "SUM" and "a_1" pass, "{a1}" passes only when extraChars is "{}", and "MEAN;"
        /// or "a b" throw ArgumentException.
        /// </summary>
        private static string GarretraToken(string value, string extraChars = "")
        {
            // char.IsLetterOrDigit on its own accepts non-ASCII letters, and the c < 128 test
            // narrows the check to ASCII.
            if (value != null && value.Any(c => !(c < 128 && char.IsLetterOrDigit(c)) && c != '_' && extraChars.IndexOf(c) < 0))
            {
                throw new ArgumentException("Value is not a valid GARRETRA name.");
            }

            return value;
        }
        #endregion
        /// <summary>
        /// Produces the job description for one source. The generator output becomes Code, and the
        /// request id becomes ReturnData. Only the SGPlot path fills ResponseVar, MainVar and
        /// GroupVar; the other request types leave them empty.
        /// </summary>
        private static IEnumerable<NameValueCollection> BuildJobRequest(JobRequestType requestType, string requestid, DataInfo datainfo, XElement xparams)
        {
            // The server is looked up by the dataset's ServerName. The as cast yields null for an
            // entry that is not a Server, and reading UserLibrary on the next line then throws
            // NullReferenceException.
            Server server = Broker.Instance.Root.Servers[datainfo.dataset.ServerName] as Server;
            string libref = ((IBase)server.UserLibrary).Name;
            string outTableName = "DR" + GARRETRA.EC.Utilities.Util.GetUniqueKey(10, true).ToUpper();
            string parentlibref = ((IBase)datainfo.dataset.Library).Name;
            string parentDataId = TaskUtilities.GetOutputDataSource(datainfo.dataset, datainfo.dataid, parentlibref, libref, outTableName);

            // Variable to keep track of the first element of the request built to display statistics in detailed view.
            string responsevar = "";
            string primaryvar = "";
            string groupvar = "";

            String generatedCode = "";
            // A value outside the three named enum members matches no case and leaves
            // generatedCode empty.
            switch (requestType)
            {
                case JobRequestType.SGPlot:
                    // GetSGPlotCode is the only generator with out parameters. The response, main
                    // and group columns it chose become the job's ResponseVar, MainVar and
                    // GroupVar.
                    generatedCode = GetSGPlotCode(datainfo, xparams, out responsevar, out primaryvar, out groupvar);
                    break;
                case JobRequestType.SGRender:
                    generatedCode = GetSGRenderCode(datainfo, xparams);
                    break;
                case JobRequestType.V92M3:
                    generatedCode = GetV92M3Code(datainfo, xparams);
                    break;
            }

            // Each generator has already read this same element, so a request without it fails
            // inside the generator before reaching this line.
            XElement xCharttype = xparams.Element("ChartType");
            string chartTypeValue = xCharttype.Attribute("Type").Value;
            // The array holds exactly one collection, so each source yields one job. The Jobname
            // format string has no placeholder, so string.Format returns it unchanged. KeepCodeLog
            // is the text "True", and AddToInvoice names four of the keys set here as a comma
            // list.
            NameValueCollection[] jobRequestPartList =
            {
                new NameValueCollection()
                {
                    {"Jobname", string.Format("Automatic_Chart_Request", "")},
                    {"Server", datainfo.dataset.ServerName},
                    {"Libraries", datainfo.dataset.Library.Name},
                    {"Code", generatedCode},
                    {"ReturnData", requestid},
                    {"KeepCodeLog", bool.TrueString},
                    {"ChartType",chartTypeValue},
                    {"ResponseVar",responsevar},
                    {"MainVar",primaryvar},
                    {"GroupVar",groupvar},
                    {"AddToInvoice","ChartType,ResponseVar,MainVar,GroupVar"}
                }
            };
            // An array of NameValueCollection already satisfies IEnumerable<NameValueCollection>;
            // the parsers copy each entry into their own Collection.
            return jobRequestPartList;
        }
        #region SGPlot code generation
        /// <summary>
        /// Writes the SGPLOT program. The column names in SortedColumns, Measures and TimeVar are
        /// rewritten in place into GARRETRA name literals, so xparams is changed for every later reader
        /// of the same element. The chart type picks how the SortedColumns entries are used: for
        /// bars, entry 0 is the category, entry 1 the group and entries 2 onward the BY variables.
        /// For scatter, every entry is a sort key and entries 1 onward are BY variables. For line
        /// and bubble, entry 0 is the group and entries 1 onward are BY variables. An unknown chart
        /// type emits no plot statement but still closes with "QUIT; RUN;".
        /// </summary>
        private static string GetSGPlotCode(DataInfo datainfo, XElement xparams, out string ResponseVar, out string MainVar, out string GroupVar)
        {
            // The out values start empty, so chart types that never set them, and unknown chart
            // types, still return defined strings.
            MainVar = "";
            GroupVar = "";
            ResponseVar = "";

            // The library reference and the literal dataset name are only defaults; data
            // preparation below may swap in a temporary copy.
            string libref = datainfo.dataset.Library.Libref;
            string dataset = datainfo.dataset.Name.GARRETRAValidLiteral();
            // Resolving the varaible name before building the code.
            XElement xSortedColumns = xparams.Element("SortedColumns");
            // SortedColumns is optional only in this loop: each chart branch below calls
            // xSortedColumns.Elements(), so for known chart types the element must be present.
            if (xSortedColumns != null)
            {
                foreach (var element in xSortedColumns.Elements())
                {
                    // Every child must carry colName; a child without it throws
                    // NullReferenceException here.
                    element.Attribute("colName").Value = element.Attribute("colName").Value.GARRETRAValidLiteral();
                }
            }

            // Measures is likewise read unguarded by every chart branch below.
            XElement xMeasures = xparams.Element("Measures");
            if (xMeasures != null)
            {
                foreach (var element in xMeasures.Elements())
                {
                    element.Attribute("colName").Value = element.Attribute("colName").Value.GARRETRAValidLiteral();
                }
            }

            // Get the chart type
            XElement xCharttype = xparams.Element("ChartType");
            XElement xChartStatistic = xparams.Element("ChartStatistic");
            string chartTypeValue = xCharttype.Attribute("Type").Value;
            // The statistic keyword goes into STAT= unquoted, so GarretraToken limits it to letters,
            // digits and underscore.
            string chartStatisticValue = GarretraToken(xChartStatistic.Attribute("Statistic").Value);
            // TimeVar is used only by the line chart, both as its category and as the first KEEP
            // column of the sort.
            string timeVar = "";
            XElement xTimeVar = xparams.Element("TimeVar");
            if (xTimeVar != null)
            {
                timeVar = xTimeVar.Attribute("colName").Value.GARRETRAValidLiteral();
            }

            // Initialize whether the include graph title.
            XElement xIncludeTitle = xparams.Element("IncludeTitle");
            // A missing IncludeTitle element, or an empty includeTitle value, means no title
            // statements are written.
            string includeTitleValue = "";
            if (xIncludeTitle != null)
            {
                includeTitleValue = xIncludeTitle.Attribute("includeTitle").Value;
            }

            // Get the code for preparing the GARRETRA dataset.
            StringBuilder code = new StringBuilder();

            // The prologue comes first, then the ODS graph destination with graph titles and
            // footnotes, then the library assignment, so the library is assigned before any
            // statement reads from it.
            code.AppendLine(TaskUtilities.GetPrologueCode());
            code.AppendLine(TaskUtilities.GetODSCode(eODSDestinations.ODSGRAPH, eODSOptions.GTitle | eODSOptions.GFootnote));
            string libAssign = TaskUtilities.GetLibraryAssignement(datainfo.dataset);
            if (!string.IsNullOrEmpty(libAssign))
            {
                code.AppendLine(libAssign);
            }

            string tempLibref = null;
            string tempDataset = null;
            // When preparation code comes back, the sort and plot read tempLibref.tempDataset
            // instead. The password is then set to null, so no later statement writes a pw= option
            // for that copy.
            var datasetPrepareCode = datainfo.GetDataPrepareCode(out tempLibref, out tempDataset, true);
            if (!string.IsNullOrEmpty(datasetPrepareCode))
            {
                libref = tempLibref;
                dataset = tempDataset;
                code.AppendLine();
                code.AppendLine(datasetPrepareCode);
                code.AppendLine();
                datainfo.password = null;
            }

            var remainingCode = "";
            switch (chartTypeValue)
            {
                case "BAR_SIMPLE":
                case "BAR_STACK":
                case "BAR_BYGROUP":

                    // Generate the code for sorting the data needed run the SGPlot procedure.
                    var sortByList1 = "";
                    var sortingCode1 = "";
                    var plotCode1 = "";
                    // With three or more sorted columns, entries 2 onward become BY variables.
                    // PROC SORT first writes WORK.tempSorted in that order and the plot reads it.
                    // Example: [Region, Product, Year, Quarter] gives the sort and BY list "Year
                    // Quarter ".
                    if (xSortedColumns.Elements().Count() > 2)
                    {
                        for (int a = 2; a < xSortedColumns.Elements().Count(); a++)
                        {
                            sortByList1 = sortByList1 + xSortedColumns.Elements().ElementAt(a).Attribute("colName").Value +
                                          " ";
                        }

                        sortingCode1 = GetProcSortCode("", xSortedColumns, xMeasures, sortByList1, libref, dataset, datainfo.password);
                        // The sort statement has already carried the password, and the plot reads
                        // WORK.tempSorted, which needs none.
                        datainfo.password = null;
                        plotCode1 = string.Format("PROC SGPLOT Data=WORK.tempSorted;\n");
                    }
                    else
                    {
                        // With two or fewer sorted columns there is no BY, so SGPLOT reads the
                        // source directly and carries the password itself.
                        plotCode1 = BuildStatement("SGPLOT", libref, dataset, datainfo.password);
                    }

                    //  Generate the code for displaying the title
                    if (!includeTitleValue.Equals(""))
                    {
                        StringBuilder titlebuilder = new StringBuilder();
                        TaskUtilities.GetTitlesOrFootnotes(includeTitleValue, ref titlebuilder, true, false);
                        code.AppendLine(titlebuilder.ToString());
                    }

                    code.Append(sortingCode1);
                    code.Append(plotCode1);
                    var additionalgroupvar1 = "";

                    // Entry 1 becomes GroupVar whenever it exists, even on the several-measures
                    // path below, where no group option is written.
                    if (xSortedColumns.Elements().Count() > 1)
                    {
                        additionalgroupvar1 = string.Format(" group={0}", xSortedColumns.Elements().ElementAt(1).Attribute("colName").Value);
                        GroupVar = xSortedColumns.Elements().ElementAt(1).Attribute("colName").Value;
                    }
                    // With exactly one measure a single VBar is written, and only this path fills
                    // MainVar and ResponseVar. Example: category Region, measure Sales, group
                    // Product and statistic SUM give "VBar Region / Response=Sales group=Product
                    // STAT=SUM;".
                    if (xMeasures.Elements().Count() == 1)
                    {
                        MainVar = xSortedColumns.Elements().ElementAt(0).Attribute("colName").Value;
                        ResponseVar = xMeasures.Elements().ElementAt(0).Attribute("colName").Value;
                        remainingCode = string.Format("VBar {0} / Response={1}{2} STAT={3};\n", MainVar, ResponseVar, additionalgroupvar1, chartStatisticValue);
                    }
                    else
                    {
                        // With several measures, one VBar is written per measure at its own
                        // offset; these statements carry no group option, and MainVar and
                        // ResponseVar stay empty. With no measures at all the loop writes nothing.
                        double offset = -0.3;
                        for (var a = 0; a < xMeasures.Elements().Count(); a++)
                        {
                            // The offset starts at -0.3 and steps by 0.2, so 3 measures get -0.3,
                            // -0.1 and 0.1, each 0.2 wide. temp is written with the invariant
                            // culture, so the generated code always uses a point as the decimal
                            // separator.
                            double temp = offset + 0.2 * a;
                            var xoffset = temp.ToString(CultureInfo.InvariantCulture);
                            remainingCode += string.Format("VBar {0} / Response={1} discreteoffset={2} barwidth=.2 STAT={3};\n", xSortedColumns.Elements().ElementAt(0).Attribute("colName").Value, xMeasures.Elements().ElementAt(a).Attribute("colName").Value, xoffset, chartStatisticValue);
                        }
                    }
                    // The BY line comes after the last VBar, inside the same PROC SGPLOT step.
                    if (!sortByList1.Equals(""))
                    {
                        remainingCode += string.Format("BY {0};\n", sortByList1);
                    }

                    break;

                case "SCATTER_SIMPLE":
                case "SCATTER_GROUP":
                case "SCATTER_BYGROUP":
                    // Generating the first part of the code to sort the data.
                    var sortingCode2 = "";
                    var plotCode2 = "";
                    var sortByList2 = "";
                    var responsevar = "";

                    // Traced: sorted columns [G, B1, B2] give responsevar "B1 B2 ", and after the
                    // override below the sort list is also "B1 B2 ". With only [G], responsevar
                    // stays empty and the sort list is "G ".
                    if (xSortedColumns.Elements().Count() > 0)
                    {
                        for (int a = 0; a < xSortedColumns.Elements().Count(); a++)
                        {
                            if (a >= 1)
                            {
                                responsevar = responsevar + xSortedColumns.Elements().ElementAt(a).Attribute("colName").Value + " ";
                            }

                            if (a >= 0)
                            {
                                sortByList2 = sortByList2 + xSortedColumns.Elements().ElementAt(a).Attribute("colName").Value + " ";
                            }
                        }
                    }
                    // With no sorted columns, the measures become the sort keys, each preceded by
                    // a space, for example " X Y".
                    if (sortByList2.Equals("") && responsevar.Equals(""))
                    {
                        for (int a = 0; a < xMeasures.Elements().Count(); a++)
                        {
                            sortByList2 = sortByList2 + " " + xMeasures.Elements().ElementAt(a).Attribute("colName").Value;
                        }
                    }
                    if (!responsevar.Equals(""))
                    {
                        sortByList2 = responsevar;
                    }

                    // The scatter chart sorts whatever the column count, so its plot always reads
                    // WORK.tempSorted.
                    sortingCode2 = GetProcSortCode("", xSortedColumns, xMeasures, sortByList2, libref, dataset, datainfo.password);
                    plotCode2 = string.Format("PROC SGPLOT Data=WORK.tempSorted;\n");

                    // Generating the code to display the title.
                    if (!includeTitleValue.Equals(""))
                    {
                        StringBuilder titlebuilder = new StringBuilder();
                        TaskUtilities.GetTitlesOrFootnotes(includeTitleValue, ref titlebuilder, true, false);
                        code.AppendLine(titlebuilder.ToString());
                    }

                    code.Append(sortingCode2);
                    code.Append(plotCode2);
                    var additionalgroupvar2 = "";

                    // Entry 0 becomes the group. It is written with a leading " / " because the
                    // Scatter statement has no other options.
                    if (xSortedColumns.Elements().Count() > 0)
                    {
                        GroupVar = xSortedColumns.Elements().ElementAt(0).Attribute("colName").Value;
                        additionalgroupvar2 = string.Format(" / group={0}", GroupVar);
                        GroupVar = xSortedColumns.Elements().ElementAt(0).Attribute("colName").Value;
                    }

                    // X and Y are measures 0 and 1; fewer than two measures make ElementAt throw
                    // ArgumentOutOfRangeException. Example: X Height, Y Weight and group Sex give
                    // "Scatter X=Height Y=Weight / group=Sex;".
                    MainVar = xMeasures.Elements().ElementAt(0).Attribute("colName").Value;
                    ResponseVar = xMeasures.Elements().ElementAt(1).Attribute("colName").Value;
                    remainingCode =
                        string.Format(
                            "Scatter X={0} Y={1}{2};\n", MainVar, ResponseVar, additionalgroupvar2);
                    // BY lists entries 1 onward, the same columns the sort used when there were at
                    // least two entries.
                    if (!responsevar.Equals(""))
                    {
                        remainingCode += string.Format("BY {0};\n", responsevar);
                    }

                    break;

                case "LINE_SIMPLE":
                case "LINE_GROUP":
                case "LINE_BYGROUP":
                    // Generating code to sort the data.
                    var sortingCode3 = "";
                    var plotCode3 = "";
                    var sortByList3 = "";

                    // Entries 1 onward are both the sort keys and the BY variables. timeVar is
                    // also passed so that it stays in the KEEP list of the sorted copy.
                    if (xSortedColumns.Elements().Count() > 1)
                    {
                        for (int a = 1; a < xSortedColumns.Elements().Count(); a++)
                        {
                            sortByList3 = sortByList3 + xSortedColumns.Elements().ElementAt(a).Attribute("colName").Value +
                                          " ";
                        }

                        sortingCode3 = GetProcSortCode(timeVar, xSortedColumns, xMeasures, sortByList3, libref, dataset, datainfo.password);
                        datainfo.password = null;
                        plotCode3 = string.Format("PROC SGPLOT Data=WORK.tempSorted;\n");
                    }
                    else
                    {
                        // With one sorted column or none there is no BY, so SGPLOT reads the
                        // source directly with its password.
                        plotCode3 = BuildStatement("SGPLOT", libref, dataset, datainfo.password);
                    }

                    if (!includeTitleValue.Equals(""))
                    {
                        StringBuilder titlebuilder = new StringBuilder();
                        TaskUtilities.GetTitlesOrFootnotes(includeTitleValue, ref titlebuilder, true, false);
                        code.AppendLine(titlebuilder.ToString());
                    }

                    code.Append(sortingCode3);
                    code.Append(plotCode3);
                    var additionalgroupvar3 = "";

                    if (xSortedColumns.Elements().Count() > 0)
                    {
                        GroupVar = xSortedColumns.Elements().ElementAt(0).Attribute("colName").Value;
                        additionalgroupvar3 = string.Format(" group={0}", GroupVar);
                    }
                    // The time variable is the category and the first measure the response.
                    // Example: timeVar Month, measure Sales, group Region and statistic MEAN give
                    // "VLine Month / response=Sales group=Region STAT=MEAN;".
                    MainVar = timeVar;
                    ResponseVar = xMeasures.Elements().ElementAt(0).Attribute("colName").Value;
                    remainingCode =
                        string.Format(
                            "VLine {0} / response={1}{2} STAT={3};\n", timeVar, ResponseVar, additionalgroupvar3, chartStatisticValue);
                    if (!sortByList3.Equals(""))
                    {
                        remainingCode += string.Format("BY {0};\n", sortByList3);
                    }

                    break;

                case "BUBBLE_SIMPLE":
                case "BUBBLE_BYGROUP":

                    // Generate the first part of code to sort the data.
                    var sortByList4 = "";
                    var sortingCode4 = "";
                    var plotCode4 = "";

                    // Same split as the line chart: entry 0 is the group, and entries 1 onward
                    // drive the sort and the BY line.
                    if (xSortedColumns.Elements().Count() > 1)
                    {
                        for (int a = 1; a < xSortedColumns.Elements().Count(); a++)
                        {
                            sortByList4 = sortByList4 + xSortedColumns.Elements().ElementAt(a).Attribute("colName").Value +
                                          " ";
                        }

                        sortingCode4 = GetProcSortCode("", xSortedColumns, xMeasures, sortByList4, libref, dataset, datainfo.password);
                        datainfo.password = null;
                        plotCode4 = string.Format("PROC SGPLOT Data=WORK.tempSorted;\n");
                    }
                    else
                    {
                        plotCode4 = BuildStatement("SGPLOT", libref, dataset, datainfo.password);
                    }

                    if (!includeTitleValue.Equals(""))
                    {
                        StringBuilder titlebuilder = new StringBuilder();
                        TaskUtilities.GetTitlesOrFootnotes(includeTitleValue, ref titlebuilder, true, false);
                        code.AppendLine(titlebuilder.ToString());
                    }

                    code.Append(sortingCode4);
                    code.Append(plotCode4);
                    var additionalgroupvar4 = "";
                    if (xSortedColumns.Elements().Count() > 0)
                    {
                        additionalgroupvar4 = string.Format(" / group={0}", xSortedColumns.Elements().ElementAt(0).Attribute("colName").Value);
                    }

                    // Needs three measures, in the order X, Y and bubble size; fewer throw
                    // ArgumentOutOfRangeException. Example: [Price, Sales, Units] with group
                    // Region give "Bubble X=Price Y=Sales Size=Units / group=Region;".
                    remainingCode =
                        string.Format("Bubble X={0} Y={1} Size={2}{3};\n", xMeasures.Elements().ElementAt(0).Attribute("colName").Value, xMeasures.Elements().ElementAt(1).Attribute("colName").Value, xMeasures.Elements().ElementAt(2).Attribute("colName").Value, additionalgroupvar4);
                    if (!sortByList4.Equals(""))
                    {
                        remainingCode += string.Format("BY {0};\n", sortByList4);
                    }

                    break;
            }

            // The plot statements and any BY line follow the PROC line written inside the case,
            // and "QUIT; RUN;" then closes the step.
            code.Append(remainingCode);
            code.Append("QUIT; RUN;\n");

            // Cleanup comes after the plot step, so a prepared copy still exists while the plot
            // reads it.
            var datasetCleanupCode = datainfo.GetDataCleanupCode(true);
            if (!string.IsNullOrEmpty(datasetCleanupCode))
            {
                code.AppendLine();
                code.AppendLine(datasetCleanupCode);
                code.AppendLine();
            }

            code.AppendLine(TaskUtilities.GetEpilogCode());

            return code.ToString();
        }
        #endregion
        #region SGRender code generation
        /// <summary>
        /// Writes the JobRequestType.V92M3 program with the GChart and GPlot procedures. Column
        /// names in SortedColumns, Measures and TimeVar are rewritten in place as GARRETRA
        /// literals, as in GetSGPlotCode. Besides bars, scatter, lines and bubbles it handles
        /// PIE_SIMPLE, PIE_BYGROUP and three *_ACTIVEX line types. An unknown type writes no plot
        /// but still closes with "RUN; QUIT;".
        /// </summary>
        private static string GetV92M3Code(DataInfo datainfo, XElement xparams)
        {
            string libref = datainfo.dataset.Library.Libref;
            string dataset = datainfo.dataset.Name.GARRETRAValidLiteral();
            // Resolving the varaible name before building the code.
            XElement xSortedColumns = xparams.Element("SortedColumns");
            if (xSortedColumns != null)
            {
                foreach (var element in xSortedColumns.Elements())
                {
                    element.Attribute("colName").Value = element.Attribute("colName").Value.GARRETRAValidLiteral();
                }
            }

            XElement xMeasures = xparams.Element("Measures");
            if (xMeasures != null)
            {
                foreach (var element in xMeasures.Elements())
                {
                    element.Attribute("colName").Value = element.Attribute("colName").Value.GARRETRAValidLiteral();
                }
            }

            // Get the Chart Type.
            //Get the chart type
            XElement xCharttype = xparams.Element("ChartType");
            string chartTypeValue = xCharttype.Attribute("Type").Value;
            XElement xChartStatistic = xparams.Element("ChartStatistic");
            // The statistic is checked even though only the bar branch uses it, so an invalid
            // statistic makes every chart type throw.
            string chartStatisticValue = GarretraToken(xChartStatistic.Attribute("Statistic").Value);
            // Get whether graph title has been included.
            XElement xIncludeTitle = xparams.Element("IncludeTitle");
            string includeTitleValue = "";
            if (xIncludeTitle != null)
            {
                includeTitleValue = xIncludeTitle.Attribute("includeTitle").Value;
            }

            string timeVar = "";
            XElement xTimeVar = xparams.Element("TimeVar");
            if (xTimeVar != null)
            {
                timeVar = xTimeVar.Attribute("colName").Value.GARRETRAValidLiteral();
            }

            // Get the code for preparing the GARRETRA dataset.
            StringBuilder code = new StringBuilder();
            code.AppendLine(TaskUtilities.GetPrologueCode());
            // Unlike the other two generators, this one sets an ActiveX device and sends output to
            // the Report destination instead of ODS graphics.
            code.AppendLine("OPTIONS DEV=ActiveX;");
            code.AppendLine(TaskUtilities.GetODSCode(eODSDestinations.Report, eODSOptions.GTitle | eODSOptions.GFootnote));
            string libAssign = TaskUtilities.GetLibraryAssignement(datainfo.dataset);
            if (!string.IsNullOrEmpty(libAssign))
            {
                code.AppendLine(libAssign);
            }

            string tempLibref = null;
            string tempDataset = null;
            // The same preparation step as in GetSGPlotCode: a prepared copy replaces libref and
            // dataset, and the password is dropped.
            var datasetPrepareCode = datainfo.GetDataPrepareCode(out tempLibref, out tempDataset, true);
            if (!string.IsNullOrEmpty(datasetPrepareCode))
            {
                libref = tempLibref;
                dataset = tempDataset;
                code.AppendLine();
                code.AppendLine(datasetPrepareCode);
                code.AppendLine();
                datainfo.password = null;
            }

            var remainingCode = "";
            switch (chartTypeValue)
            {
                case "BAR_SIMPLE":
                case "BAR_STACK":
                case "BAR_BYGROUP":
                    // Generate the code for sorting the data needed run the GChart procedure.
                    var sortByList1 = "";
                    var sortingCode1 = "";
                    var plot1 = "";
                    // Bars split SortedColumns as in GetSGPlotCode: entry 0 is the category, entry
                    // 1 the SUBGROUP, and entries 2 onward drive the sort and the BY line.
                    if (xSortedColumns.Elements().Count() > 2)
                    {
                        for (int a = 2; a < xSortedColumns.Elements().Count(); a++)
                        {
                            sortByList1 = sortByList1 + xSortedColumns.Elements().ElementAt(a).Attribute("colName").Value +
                                          " ";
                        }

                        sortingCode1 = GetProcSortCode("", xSortedColumns, xMeasures, sortByList1, libref, dataset, datainfo.password);
                        datainfo.password = null;
                        plot1 = string.Format("PROC GChart Data=WORK.tempSorted;\n");
                    }
                    else
                    {
                        // Without BY variables, GChart reads the source directly, and
                        // BuildStatement adds the password.
                        plot1 = BuildStatement("GChart", libref, dataset, datainfo.password);
                    }

                    if (!includeTitleValue.Equals(""))
                    {
                        StringBuilder titlebuilder = new StringBuilder();
                        TaskUtilities.GetTitlesOrFootnotes(includeTitleValue, ref titlebuilder, true, false);
                        code.AppendLine(titlebuilder.ToString());
                    }

                    code.Append(sortingCode1);
                    code.Append(plot1);
                    var additionalgroupvar1 = "";

                    if (xSortedColumns.Elements().Count() > 1)
                    {
                        additionalgroupvar1 = string.Format(" SUBGROUP={0}", xSortedColumns.Elements().ElementAt(1).Attribute("colName").Value);
                    }

                    var groupvar3 = "SUMVAR=";
                    // Only exactly one measure writes the VBar statement, with the statistic going
                    // into TYPE=. Example: category Region, measure Sales, subgroup Product and
                    // statistic SUM give "VBar Region / SUMVAR=Sales SUBGROUP=Product TYPE=SUM;".
                    // Any other count leaves remainingCode empty unless a BY line is added.
                    if (xMeasures.Elements().Count() == 1)
                    {
                        remainingCode =
                            string.Format(
                                "VBar {0} / {1}{2}{3} TYPE={4};\n", xSortedColumns.Elements().ElementAt(0).Attribute("colName").Value,
                                groupvar3, xMeasures.Elements().ElementAt(0).Attribute("colName").Value,
                                additionalgroupvar1, chartStatisticValue);
                    }

                    if (!sortByList1.Equals(""))
                    {
                        remainingCode += string.Format("BY {0};\n", sortByList1);
                    }

                    break;

                case "SCATTER_SIMPLE":
                case "SCATTER_GROUP":
                case "SCATTER_BYGROUP":
                    // Generating the first part of the code to sort the data.
                    var sortingCode2 = "";
                    var plot2 = "";
                    var responsevar = "";
                    var bysortbylist = "";
                    var categoryvar2 = "";

                    // Entry 0 becomes the category variable, and entries 1 onward form both the BY
                    // list and the leading sort keys.
                    if (xSortedColumns.Elements().Count() > 0)
                    {
                        for (int a = 0; a < xSortedColumns.Elements().Count(); a++)
                        {
                            if (a >= 1)
                            {
                                responsevar = responsevar + xSortedColumns.Elements().ElementAt(a).Attribute("colName").Value + " ";
                                bysortbylist = bysortbylist + xSortedColumns.Elements().ElementAt(a).Attribute("colName").Value + " ";
                            }

                            if (a == 0)
                            {
                                categoryvar2 = xSortedColumns.Elements().ElementAt(a).Attribute("colName").Value;
                            }
                        }
                    }
                    // With no sorted columns at all, the measures become the sort keys instead.
                    if (bysortbylist.Equals("") && categoryvar2.Equals(""))
                    {
                        for (int a = 0; a < xMeasures.Elements().Count(); a++)
                        {
                            bysortbylist = bysortbylist + " " + xMeasures.Elements().ElementAt(a).Attribute("colName").Value;
                        }
                    }
                    // The category is appended last. Example: sorted columns [G, B] give "B  G",
                    // so the data is sorted by B and then G. With no sorted columns and measures
                    // [X, Y] the list is " X Y ".
                    bysortbylist = string.Format("{0} {1}", bysortbylist, categoryvar2);
                    sortingCode2 = GetProcSortCode("", xSortedColumns, xMeasures, bysortbylist, libref, dataset, datainfo.password);

                    // The scatter chart always sorts here as well, so GPLOT always reads
                    // WORK.tempSorted.
                    plot2 = string.Format("PROC GPLOT Data=WORK.tempSorted;\n");

                    // Generating the code to display the title.
                    if (!includeTitleValue.Equals(""))
                    {
                        StringBuilder titlebuilder = new StringBuilder();
                        TaskUtilities.GetTitlesOrFootnotes(includeTitleValue, ref titlebuilder, true, false);
                        code.AppendLine(titlebuilder.ToString());
                    }

                    code.Append(sortingCode2);
                    code.Append(plot2);

                    // SCATTER_SIMPLE writes "Plot m0 * m1 / legend;". The group types add "=" and
                    // entry 0, for example "Plot Height * Weight =Sex / legend;".
                    if (chartTypeValue.Equals("SCATTER_SIMPLE"))
                    {
                        remainingCode =
                            string.Format(
                                "Plot {0} * {1} / legend;\n",
                                xMeasures.Elements().ElementAt(0).Attribute("colName").Value,
                                xMeasures.Elements().ElementAt(1).Attribute("colName").Value);
                    }
                    else
                    {
                        if (chartTypeValue.Equals("SCATTER_GROUP") || chartTypeValue.Equals("SCATTER_BYGROUP"))
                        {
                            remainingCode =
                                string.Format(
                                    "Plot {0} * {1} ={2} / legend;\n",
                                    xMeasures.Elements().ElementAt(0).Attribute("colName").Value,
                                    xMeasures.Elements().ElementAt(1).Attribute("colName").Value,
                                    xSortedColumns.Elements().ElementAt(0).Attribute("colName").Value);
                        }
                    }

                    // Only SCATTER_BYGROUP adds a BY line, listing entries 1 onward.
                    if (chartTypeValue.Equals("SCATTER_BYGROUP"))
                    {
                        remainingCode += string.Format("BY {0};\n", responsevar);
                    }

                    break;
                case "LINE_SIMPLE_ACTIVEX":
                case "LINE_GROUP_ACTIVEX":
                case "LINE_BYGROUP_ACTIVEX":
                    // Generating code to sort the data.
                    var plotSize4 = 1;
                    var responsevar4 = "";
                    var sortByList4 = "";
                    var sortingCode4 = "";
                    var splot4 = "";
                    var symbolBuilder = new StringBuilder();

                    for (var i = 1; i <= plotSize4; i++)
                    {
                        symbolBuilder.AppendLine("SYMBOL" + i.ToString());
                        symbolBuilder.AppendLine("INTERPOL=JOIN");
                        symbolBuilder.AppendLine("HEIGHT=10pt");
                        symbolBuilder.AppendLine("VALUE=NONE");
                        symbolBuilder.AppendLine("LINE=1");
                        symbolBuilder.AppendLine("WIDTH=2");
                        symbolBuilder.AppendLine("CV = _STYLE_;");
                        symbolBuilder.AppendLine();
                    }

                    symbolBuilder.AppendLine("Axis1");
                    symbolBuilder.AppendLine("STYLE=1");
                    symbolBuilder.AppendLine("WIDTH=1");
                    symbolBuilder.AppendLine("MINOR=NONE;");
                    symbolBuilder.AppendLine("Axis2");
                    symbolBuilder.AppendLine("STYLE=1");
                    symbolBuilder.AppendLine("WIDTH=1");
                    symbolBuilder.AppendLine("MINOR=NONE;");

                    // Every sorted column goes into both lists, and the sort list then gets
                    // timeVar appended. Example: sorted [Region] and timeVar Month give the sort
                    // list "Region  Month" and the BY list "Region ".
                    if (xSortedColumns.Elements().Count() > 0)
                    {
                        for (int a = 0; a < xSortedColumns.Elements().Count(); a++)
                        {
                            sortByList4 = sortByList4 + xSortedColumns.Elements().ElementAt(a).Attribute("colName").Value +
                                          " ";
                            responsevar4 = responsevar4 + xSortedColumns.Elements().ElementAt(a).Attribute("colName").Value + " ";
                        }
                    }
                    responsevar4 = string.Format("{0} {1}", responsevar4, timeVar);
                    // timeVar is passed first, so the KEEP list begins with it.
                    sortingCode4 = GetProcSortCode(timeVar, xSortedColumns, xMeasures, responsevar4, libref, dataset, datainfo.password);
                    splot4 = string.Format("PROC GPLOT Data=WORK.tempSorted;\n");

                    if (!includeTitleValue.Equals(""))
                    {
                        StringBuilder titlebuilder = new StringBuilder();
                        TaskUtilities.GetTitlesOrFootnotes(includeTitleValue, ref titlebuilder, true, false);
                        code.AppendLine(titlebuilder.ToString());
                    }

                    // The order is sort, then the SYMBOL and Axis definitions, then PROC GPLOT, so
                    // the definitions already exist when the plot step starts.
                    code.Append(sortingCode4);
                    code.Append(symbolBuilder.ToString());
                    code.AppendLine();
                    code.Append(splot4);
                    // The first measure is plotted against time. The simple type writes "Plot
                    // Sales * Month / VAXIS=AXIS1 ...", and the group types add "=" with entry 0
                    // as the grouping column.
                    if (chartTypeValue.Equals("LINE_SIMPLE_ACTIVEX"))
                    {
                        remainingCode =
                            string.Format(
                                "Plot {0} * {1} / VAXIS=AXIS1\n HAXIS=AXIS2\nlegend;\n",
                                xMeasures.Elements().ElementAt(0).Attribute("colName").Value, timeVar);
                    }
                    else
                    {
                        if (chartTypeValue.Equals("LINE_GROUP_ACTIVEX") || chartTypeValue.Equals("LINE_BYGROUP_ACTIVEX"))
                        {
                            remainingCode =
                                string.Format(
                                    "Plot {0} * {1} ={2} / VAXIS=AXIS1\n HAXIS=AXIS2\nlegend;\n",
                                    xMeasures.Elements().ElementAt(0).Attribute("colName").Value, timeVar,
                                    xSortedColumns.Elements().ElementAt(0).Attribute("colName").Value);
                        }
                    }

                    // Only LINE_BYGROUP_ACTIVEX adds a BY line, listing every sorted column.
                    if (chartTypeValue.Equals("LINE_BYGROUP_ACTIVEX"))
                    {
                        remainingCode += string.Format("BY {0};\n", sortByList4);
                    }

                    break;
                case "LINE_SIMPLE":
                case "LINE_GROUP":
                case "LINE_BYGROUP":
                    // Generating code to sort the data.
                    var responsevar3 = "";
                    var bysortbylist3 = "";
                    var sortingCode3 = "";
                    var plot3 = "";

                    // These line types sort by all sorted columns and then timeVar, and draw "Plot
                    // measure * timeVar / legend;" with no group. LINE_BYGROUP adds a BY line
                    // listing every sorted column.
                    if (xSortedColumns.Elements().Count() > 0)
                    {
                        for (int a = 0; a < xSortedColumns.Elements().Count(); a++)
                        {
                            responsevar3 = responsevar3 + xSortedColumns.Elements().ElementAt(a).Attribute("colName").Value + " ";
                            bysortbylist3 = bysortbylist3 + xSortedColumns.Elements().ElementAt(a).Attribute("colName").Value + " ";
                        }
                    }

                    bysortbylist3 = string.Format("{0} {1}", bysortbylist3, timeVar);
                    sortingCode3 = GetProcSortCode(timeVar, xSortedColumns, xMeasures, bysortbylist3, libref, dataset, datainfo.password);
                    plot3 = string.Format("PROC GPLOT Data=WORK.tempSorted;\n");

                    if (!includeTitleValue.Equals(""))
                    {
                        StringBuilder titlebuilder = new StringBuilder();
                        TaskUtilities.GetTitlesOrFootnotes(includeTitleValue, ref titlebuilder, true, false);
                        code.AppendLine(titlebuilder.ToString());
                    }

                    code.Append(sortingCode3);
                    code.Append(plot3);

                    remainingCode =
                        string.Format(
                            "Plot {0} * {1} / legend;\n",
                            xMeasures.Elements().ElementAt(0).Attribute("colName").Value, timeVar);

                    if (chartTypeValue.Equals("LINE_BYGROUP"))
                    {
                        remainingCode += string.Format("BY {0};\n", responsevar3);
                    }

                    break;

                case "BUBBLE_SIMPLE":
                case "BUBBLE_BYGROUP":
                    // Generate the first part of code to sort the data.
                    var sortByList6 = "";
                    var sortingCode6 = "";
                    var plotCode6 = "";

                    // With sorted columns, all of them sort the data and become BY variables.
                    // Without any, GPLOT reads the source directly with its password.
                    if (xSortedColumns.Elements().Count() > 0)
                    {
                        for (int a = 0; a < xSortedColumns.Elements().Count(); a++)
                        {
                            if (a >= 0)
                            {
                                sortByList6 = sortByList6 + xSortedColumns.Elements().ElementAt(a).Attribute("colName").Value + " ";
                            }
                        }

                        sortingCode6 = GetProcSortCode("", xSortedColumns, xMeasures, sortByList6, libref, dataset, datainfo.password);
                        datainfo.password = null;
                        plotCode6 = string.Format("PROC GPLOT Data=WORK.tempSorted;\n");
                    }
                    else
                    {
                        plotCode6 = BuildStatement("GPLOT", libref, dataset, datainfo.password);
                    }

                    if (!includeTitleValue.Equals(""))
                    {
                        StringBuilder titlebuilder = new StringBuilder();
                        TaskUtilities.GetTitlesOrFootnotes(includeTitleValue, ref titlebuilder, true, false);
                        code.AppendLine(titlebuilder.ToString());
                    }

                    code.Append(sortingCode6);
                    code.Append(plotCode6);

                    // Measures 0, 1 and 2 fill "Bubble {0} * {1} = {2}" in that order; fewer than
                    // three throw ArgumentOutOfRangeException.
                    remainingCode =
                        string.Format(
                            "Bubble {0} * {1} = {2} / VAXIS=AXIS1 HAXIS=AXIS2 FRAME;\n", xMeasures.Elements().ElementAt(0).Attribute("colName").Value, xMeasures.Elements().ElementAt(1).Attribute("colName").Value, xMeasures.Elements().ElementAt(2).Attribute("colName").Value);
                    if (!sortByList6.Equals(""))
                    {
                        remainingCode += string.Format("BY {0};\n", sortByList6);
                    }

                    break;
                case "PIE_SIMPLE":
                case "PIE_BYGROUP":
                    // Generate the first part of code to sort the data.
                    var sortByList5 = "";
                    var sortingCode5 = "";
                    var plotCode5 = "";

                    // The pie uses entry 0 as the slice category, and entries 1 onward drive the
                    // sort and the BY line.
                    if (xSortedColumns.Elements().Count() > 1)
                    {
                        for (int a = 1; a < xSortedColumns.Elements().Count(); a++)
                        {
                            sortByList5 = sortByList5 + xSortedColumns.Elements().ElementAt(a).Attribute("colName").Value +
                                          " ";
                        }

                        sortingCode5 = GetProcSortCode("", xSortedColumns, xMeasures, sortByList5, libref, dataset, datainfo.password);
                        datainfo.password = null;
                        plotCode5 = string.Format("PROC GChart Data=WORK.tempSorted;\n");
                    }
                    else
                    {
                        plotCode5 = BuildStatement("GChart", libref, dataset, datainfo.password);
                    }

                    if (!includeTitleValue.Equals(""))
                    {
                        StringBuilder titlebuilder = new StringBuilder();
                        TaskUtilities.GetTitlesOrFootnotes(includeTitleValue, ref titlebuilder, true, false);
                        code.AppendLine(titlebuilder.ToString());
                    }

                    code.Append(sortingCode5);
                    code.Append(plotCode5);

                    // Slices always sum the first measure with TYPE=SUM, so the requested
                    // statistic plays no part here. Example: category Region and measure Sales
                    // give "Pie Region / SUMVAR=Sales TYPE=SUM ...".
                    remainingCode =
                        string.Format(
                            "Pie {0} / SUMVAR={1} TYPE=SUM NOLEGEND SLICE=OUTSIDE VALUE=OUTSIDE COUTLINE=BLACK NOHEADING;\n", xSortedColumns.Elements().ElementAt(0).Attribute("colName").Value, xMeasures.Elements().ElementAt(0).Attribute("colName").Value);
                    if (!sortByList5.Equals(""))
                    {
                        remainingCode += string.Format("BY {0};\n", sortByList5);
                    }

                    break;
            }

            code.Append(remainingCode);
            // This generator closes with "RUN; QUIT;", the reverse order of the other two
            // generators.
            code.Append("RUN; QUIT;\n");

            // Cleanup follows the closed plot step, as in the other generators.
            var datasetCleanupCode = datainfo.GetDataCleanupCode(true);
            if (!string.IsNullOrEmpty(datasetCleanupCode))
            {
                code.AppendLine();
                code.AppendLine(datasetCleanupCode);
                code.AppendLine();
            }

            code.AppendLine(TaskUtilities.GetEpilogCode());
            return code.ToString();
        }

        /// <summary>
        /// Writes the JobRequestType.SGRender program: a PROC TEMPLATE graph definition named
        /// barchart or piechart, followed by a PROC SGRender that names it. Column names are
        /// rewritten in place as in the other generators. Only bar and pie types are handled; any
        /// other type writes just the setup, "QUIT; RUN;", cleanup and epilog.
        /// </summary>
        private static string GetSGRenderCode(DataInfo datainfo, XElement xparams)
        {
            string libref = datainfo.dataset.Library.Libref;
            string dataset = datainfo.dataset.Name.GARRETRAValidLiteral();
            // Resolving the varaible name before building the code.
            XElement xSortedColumns = xparams.Element("SortedColumns");
            if (xSortedColumns != null)
            {
                foreach (var element in xSortedColumns.Elements())
                {
                    element.Attribute("colName").Value = element.Attribute("colName").Value.GARRETRAValidLiteral();
                }
            }

            XElement xMeasures = xparams.Element("Measures");
            if (xMeasures != null)
            {
                foreach (var element in xMeasures.Elements())
                {
                    element.Attribute("colName").Value = element.Attribute("colName").Value.GARRETRAValidLiteral();
                }
            }

            //Get the chart type
            XElement xCharttype = xparams.Element("ChartType");
            XElement xChartStatistic = xparams.Element("ChartStatistic");
            string chartTypeValue = xCharttype.Attribute("Type").Value;
            // Here the statistic is used by both the bar and the pie branch, inside their STAT=
            // options.
            string chartStatisticValue = GarretraToken(xChartStatistic.Attribute("Statistic").Value);
            string timeVar = "";
            XElement xTimeVar = xparams.Element("TimeVar");
            if (xTimeVar != null)
            {
                timeVar = xTimeVar.Attribute("colName").Value.GARRETRAValidLiteral();
            }

            // Get whether graph title has been included.
            XElement xIncludeTitle = xparams.Element("IncludeTitle");
            string includeTitleValue = "";
            if (xIncludeTitle != null)
            {
                includeTitleValue = xIncludeTitle.Attribute("includeTitle").Value;
            }

            // Get the code for preparing the GARRETRA dataset.
            StringBuilder code = new StringBuilder();
            code.AppendLine(TaskUtilities.GetPrologueCode());
            code.AppendLine(TaskUtilities.GetODSCode(eODSDestinations.ODSGRAPH, eODSOptions.GTitle | eODSOptions.GFootnote));
            string libAssign = TaskUtilities.GetLibraryAssignement(datainfo.dataset);
            if (!string.IsNullOrEmpty(libAssign))
            {
                code.AppendLine(libAssign);
            }

            string tempLibref = null;
            string tempDataset = null;
            var datasetPrepareCode = datainfo.GetDataPrepareCode(out tempLibref, out tempDataset, true);
            if (!string.IsNullOrEmpty(datasetPrepareCode))
            {
                libref = tempLibref;
                dataset = tempDataset;
                code.AppendLine();
                code.AppendLine(datasetPrepareCode);
                code.AppendLine();
                datainfo.password = null;
            }

            var remainingCode = "";
            switch (chartTypeValue)
            {
                case "BAR_SIMPLE":
                case "BAR_STACK":
                case "BAR_BYGROUP":
                    // Generate the code for sorting the data needed run the SGRender procedure.
                    var sortByList1 = "";
                    var sortingCode1 = "";
                    var plotCode1 = "";
                    // The same bar split again: entry 0 is X, entry 1 is the group on every
                    // BarChart, and entries 2 onward drive the sort and the BY line.
                    if (xSortedColumns.Elements().Count() > 2)
                    {
                        for (int a = 2; a < xSortedColumns.Elements().Count(); a++)
                        {
                            sortByList1 = sortByList1 + xSortedColumns.Elements().ElementAt(a).Attribute("colName").Value +
                                          " ";
                        }

                        sortingCode1 = GetProcSortCode("", xSortedColumns, xMeasures, sortByList1, libref, dataset, datainfo.password);
                        datainfo.password = null;
                        plotCode1 = string.Format("PROC SGRender Data=WORK.tempSorted template=barchart;\n");
                    }
                    else
                    {
                        plotCode1 = BuildStatement("SGRender", libref, dataset, datainfo.password, " template=barchart");
                    }

                    if (!includeTitleValue.Equals(""))
                    {
                        StringBuilder titlebuilder = new StringBuilder();
                        TaskUtilities.GetTitlesOrFootnotes(includeTitleValue, ref titlebuilder, true, false);
                        code.AppendLine(titlebuilder.ToString());
                    }

                    code.Append(sortingCode1);
                    // The template is defined after the sort and before the PROC SGRender line, so
                    // template=barchart names a definition that already exists when the render
                    // step runs.
                    var generateTemplateCode = string.Format("proc template;\ndefine statgraph barchart;\nbegingraph;\nlayout overlay /cycleattrs=true;\n");
                    code.Append(generateTemplateCode);

                    double xscale1;
                    double xscale2;
                    double xscaleoffset;
                    // The offset start and the bar width depend on the measure count. Four
                    // measures start at -0.3 with step and width 0.2; five start at -0.2 with 0.1;
                    // six start at -0.3 with 0.1; any other count starts at -0.5 with 0.1.
                    // Example: five measures get offsets of about -0.2, -0.1, 0, 0.1 and 0.2.
                    if (xMeasures.Elements().Count() == 4)
                    {
                        xscaleoffset = -0.3;
                        xscale1 = 0.2;
                        xscale2 = 0.2;
                    }
                    else
                    {
                        if (xMeasures.Elements().Count() == 5)
                        {
                            xscaleoffset = -0.2;
                            xscale1 = 0.1;
                            xscale2 = 0.1;
                        }
                        else
                        {
                            if (xMeasures.Elements().Count() == 6)
                            {
                                xscaleoffset = -0.3;
                                xscale1 = 0.1;
                                xscale2 = 0.1;
                            }
                            else
                            {
                                xscaleoffset = -0.5;
                                xscale1 = 0.1;
                                xscale2 = 0.1;
                            }
                        }
                    }
                    string barchartQuery = "";
                    string discretelegend = "DiscreteLegend ";
                    for (var a = 0; a < xMeasures.Elements().Count(); a++)
                    {
                        string primaryoption = "";
                        // Only the first BarChart carries primary=true; every later one gets an
                        // empty option.
                        if (a == 0)
                        {
                            primaryoption = "primary=true";
                        }
                        else
                        {
                            primaryoption = "";
                        }

                        double xtempvar = xscaleoffset + xscale1 * a;
                        var xscaleoffsetvalue = xtempvar.ToString(CultureInfo.InvariantCulture);
                        var additionalgroupvar4 = "";
                        if (xSortedColumns.Elements().Count() > 1)
                        {
                            additionalgroupvar4 = string.Format(" group={0}", xSortedColumns.Elements().ElementAt(1).Attribute("colName").Value);
                        }

                        // Each BarChart is named 'VBar<a>' so the DiscreteLegend built alongside
                        // can list them all. Example: two measures give "DiscreteLegend 'VBar0'
                        // 'VBar1' ;".
                        barchartQuery += string.Format(
                                "BarChart X={0} Y={1} / {2} discreteoffset={3} barwidth={4} STAT={5}{6} name='VBar{7}';\n",
                                xSortedColumns.Elements().ElementAt(0).Attribute("colName").Value,
                                xMeasures.Elements().ElementAt(a).Attribute("colName").Value, primaryoption, xscaleoffsetvalue,
                                xscale2.ToString(CultureInfo.InvariantCulture), chartStatisticValue, additionalgroupvar4, a.ToString());
                        discretelegend += string.Format("'VBar{0}' ", a.ToString());
                    }
                    discretelegend += ";";
                    code.Append(barchartQuery);
                    code.Append(discretelegend);
                    code.Append(
                        string.Format("endlayout;\nendgraph;\nend;\n"));

                    // After "end;" closes the template, the PROC SGRender line and any BY line
                    // follow, and "QUIT; RUN;" after the switch ends the step.
                    code.Append(plotCode1);

                    if (!sortByList1.Equals(""))
                    {
                        code.Append(string.Format("BY {0};\n", sortByList1));
                    }
                    break;

                case "PIE_SIMPLE":
                case "PIE_BYGROUP":
                    // Generate the code for sorting the data needed run the SGRender procedure.
                    var sortByList2 = "";
                    var sortingCode2 = "";
                    var plotCode2 = "";
                    // The pie uses entry 0 as the category and entry 1 as the group, and entries 2
                    // onward drive the sort and the BY line.
                    if (xSortedColumns.Elements().Count() > 2)
                    {
                        for (int a = 2; a < xSortedColumns.Elements().Count(); a++)
                        {
                            sortByList2 = sortByList2 + xSortedColumns.Elements().ElementAt(a).Attribute("colName").Value +
                                          " ";
                        }

                        sortingCode2 = GetProcSortCode("", xSortedColumns, xMeasures, sortByList2, libref, dataset, datainfo.password);
                        datainfo.password = null;
                        plotCode2 = string.Format("PROC SGRender Data=WORK.tempSorted template=piechart;\n");
                    }
                    else
                    {
                        // BuildStatement adds the leading space that "template=piechart" lacks.
                        plotCode2 = BuildStatement("SGRender", libref, dataset, datainfo.password, "template=piechart");
                    }

                    if (!includeTitleValue.Equals(""))
                    {
                        StringBuilder titlebuilder = new StringBuilder();
                        TaskUtilities.GetTitlesOrFootnotes(includeTitleValue, ref titlebuilder, true, false);
                        code.AppendLine(titlebuilder.ToString());
                    }

                    code.Append(sortingCode2);
                    var generateTemplateCode1 = string.Format("proc template;\ndefine statgraph piechart;\nbegingraph;\nlayout region;\n");
                    code.Append(generateTemplateCode1);
                    // One PieChart is written per measure inside the region layout. Example:
                    // category Region, measure Sales, group Product and statistic SUM give
                    // "PieChart category=Region response=Sales / STAT=SUM group=Product;".
                    for (var a = 0; a < xMeasures.Elements().Count(); a++)
                    {
                        var additionalgroupvar4 = "";

                        if (xSortedColumns.Elements().Count() > 1)
                        {
                            additionalgroupvar4 = string.Format(" group={0}", xSortedColumns.Elements().ElementAt(1).Attribute("colName").Value);
                        }

                        remainingCode +=
                            string.Format(
                                "PieChart category={0} response={1} / STAT={2}{3};\n",
                                xSortedColumns.Elements().ElementAt(0).Attribute("colName").Value,
                                xMeasures.Elements().ElementAt(a).Attribute("colName").Value, chartStatisticValue, additionalgroupvar4);
                    }
                    code.Append(remainingCode);

                    code.Append(
                        string.Format("endlayout;\nendgraph;\nend;\n"));

                    code.Append(plotCode2);
                    if (!sortByList2.Equals(""))
                    {
                        code.Append(string.Format("BY {0};\n", sortByList2));
                    }
                    break;
            }
            code.Append("QUIT; RUN;\n");

            var datasetCleanupCode = datainfo.GetDataCleanupCode(true);
            if (!string.IsNullOrEmpty(datasetCleanupCode))
            {
                code.AppendLine();
                code.AppendLine(datasetCleanupCode);
                code.AppendLine();
            }

            code.AppendLine(TaskUtilities.GetEpilogCode());

            return code.ToString();
        }
        #endregion

        /// <summary>
        /// Builds a PROC SORT that copies the source into WORK.tempSorted, keeping only timeVar,
        /// every sorted column and every measure, and sorting by byList. Because the output name is
        /// fixed, every sorted plot reads WORK.tempSorted. Example: timeVar Month, sorted [Region],
        /// measures [Sales], byList "Region  Month" and no password give "PROC SORT Data=LIB.DS
        /// (KEEP= Month Region Sales) OUT=WORK.tempSorted;\nBY Region  Month;\n".
        /// </summary>
        private static string GetProcSortCode(string timeVar, XElement xsortedcolumns, XElement xmeasures, string byList, string libref, string datasetName, SecureString password)
        {
            // An empty timeVar leaves the KEEP list starting with a space, which does not change
            // the columns kept.
            var xKeepWhereList = timeVar;
            string sortstatement = "";
            // Both element lists are read unguarded, so a null xsortedcolumns or xmeasures throws
            // NullReferenceException.
            for (int i = 0; i < xsortedcolumns.Elements().Count(); i++)
            {
                xKeepWhereList += " ";
                xKeepWhereList += xsortedcolumns.Elements().ElementAt(i).Attribute("colName").Value;
            }

            for (int i = 0; i < xmeasures.Elements().Count(); i++)
            {
                xKeepWhereList = xKeepWhereList + " " + xmeasures.Elements().ElementAt(i).Attribute("colName").Value;
            }

            string pwdOption = "";
            // The password is only emitted after GarretraToken accepts it, with braces also allowed, so
            // a value holding a space, quote, semicolon or non-ASCII character throws
            // ArgumentException instead of being written into the statement.
            if (!password.IsNullOrEmpty())
            {
                pwdOption = "pw=" + GarretraToken(password.ToManagedString(), "{}") + " ";
            }

            // The pw= option comes first inside the parentheses, as in "(pw=abc KEEP= ...)",
            // followed by the BY statement on its own line.
            sortstatement = "PROC SORT Data=" + libref + "." + datasetName + " (" + pwdOption + "KEEP= " + xKeepWhereList +
                            ") OUT=WORK.tempSorted;\nBY " + byList + ";\n";
            return sortstatement;
        }
    }
}
