/*
 * Turns XML analysis requests into job descriptions for a remote data server, and reshapes the
 * output of those jobs afterwards. Each entry method (Summary, Counts, Frequencies and the rest)
 * parses the request and reads each Source element into a DataInfo. It then calls a matching
 * Prepare method, which calls a Get...Code method to build the job's script text and packs that
 * script with job settings into a NameValueCollection. For User libraries the dataset is opened on
 * a pooled workspace, which is activated before preparation and deactivated in a finally block.
 * The Post methods are named by string in those job settings: they rewrite a finished job's output
 * by flattening a result XML file into an Output document, keeping one image name, or fetching
 * values back through TaskUtilities.GetValues.
 */
using System;
using System.IO;
using System.Linq;
using System.Xml.Linq;
using System.Xml.XPath;
using System.Text;
using System.Security;
using System.Globalization;
using System.Collections;
using System.Data;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Collections.Specialized;

using log4net;

using UtilityFunctions = GARRETRA.EC.Utilities.UtilityFunctions;

using SDS = GARRETRA.EG.SDS;
using SDSModel = GARRETRA.EG.SDS.Model;
using SDSConfiguration = GARRETRA.EG.SDS.Configuration;

using GARRETRA.EC.ServerInterfaces;
using GARRETRA.EC.Task;
using GARRETRA.EC.Execution;
using GARRETRA.EC.Utilities;
using GARRETRA.EC.Format;
using GARRETRA.Shared;

namespace GARRETRA.EC.Task.Producers
{
    /// <summary>
    /// Every member is static and has no access modifier, so all are private to this class. The job
    /// settings built below name the Post methods by string, as "PostDistinctValues" or
    /// "Task,GARRETRA.EC.Task.Producers.DataAnalysis,PostSummary". Renaming a Post method, or
    /// moving or renaming this class, therefore has to be matched in those strings.
    /// </summary>
    static class DataAnalysis
    {
        /// <summary>
        /// One shared logger for the class; each method writes Entered/Exited lines at Debug level
        /// through it, and entry methods log their errors here before rethrowing.
        /// </summary>
        static readonly ILog s_Logger = LogManager.GetLogger("GARRETRA.EC.Task.Producers.DataAnalysis");

        /// <summary>
        /// Runs Summary and then Counts on the same request text, so the XML is parsed twice and
        /// must satisfy both. It needs a Data element, and a Column element, if present, must carry
        /// both Name and VarNum for Counts. Summary jobs come first in the result, then the count
        /// jobs. If Summary throws, Counts is never reached and the exception propagates.
        /// </summary>
        static Collection<NameValueCollection> AutoAnalyze(string request)
        {
            Collection<NameValueCollection> returncollection = new Collection<NameValueCollection>();

            var summaryPassthrough = Summary(request);
            var countsPassthrough = Counts(request);
            // Concat is lazy, but both inputs are already filled collections, so the loop below
            // only copies them, summary items first, into one Collection.
            var passthrough = summaryPassthrough.Concat(countsPassthrough);

            foreach (NameValueCollection nvc in passthrough)
            {
                returncollection.Add(nvc);
            }

            return returncollection;
        }

        /// <summary>
        /// Builds one summary job per Source element, in document order, from a request shaped like
        /// &lt;Request Id="r1"&gt;&lt;Column Name="Age" Format="8.2"/&gt;&lt;Data&gt;&lt;Source
        /// .../&gt;&lt;/Data&gt;&lt;/Request&gt;. Unlike Frequencies, a missing column name is
        /// allowed and passes on as an empty string. Any failure is logged and rethrown, so one bad
        /// Source discards the jobs already prepared for earlier sources.
        /// </summary>
        static Collection<NameValueCollection> Summary(string request)
        {
            s_Logger.Debug("Summary Entered");
            Collection<NameValueCollection> returncollection = new Collection<NameValueCollection>();

            try
            {
                var xml = XElement.Load(new StringReader(request));

                var columnname = string.Empty;

                // The engine's default numeric format is used whenever the Column element or its
                // Format attribute is absent.
                var format = GARRETRAFormatter_Engine.DefaultNumericFormat.ToString();

                var xcolumn = xml.Element("Column");
                if(xcolumn != null)
                {
                    var xname = xcolumn.Attribute("Name");
                    if(xname != null)
                    {
                        columnname = xcolumn.Attribute("Name").Value;
                    }

                    var xformat = xcolumn.Attribute("Format");
                    if(xformat != null)
                    {
                        format = xcolumn.Attribute("Format").Value;
                        // The format text is pasted into generated code by GetSummaryCode, so only
                        // letters, digits, '_', '$' and '.' get through. "DOLLAR12.2" passes and
                        // "8.2;" throws. An empty Format also passes, since All returns true for
                        // an empty string.
                        if (!format.All(c => char.IsLetterOrDigit(c) || c == '_' || c == '$' || c == '.'))
                        {
                            throw new InvalidOperationException("Format is not valid.");
                        }
                    }
                }

                // The request Id is sent with every job as ReturnData; it stays an empty string
                // when the attribute is missing.
                var requestid = string.Empty;
                var xattrib = xml.Attribute("Id");
                if(xattrib != null)
                {
                    requestid = xattrib.Value;
                }

                // The Data element is required: without it xdata is null, the foreach throws
                // NullReferenceException, and the catch below logs and rethrows it. A Data element
                // with no Source children yields an empty collection.
                var xdata = xml.Element("Data");
                foreach(var xsource in xdata.Elements("Source"))
                {
                    // Enum.Parse here is case-sensitive and throws ArgumentException for a name
                    // not defined in eLibraryTypes. With no LibraryType attribute the value stays
                    // Unknown and takes the non-User branch below.
                    var librarytype = GARRETRA.EC.Utilities.eLibraryTypes.Unknown;
                    if (xsource.Attribute("LibraryType") != null)
                    {
                        librarytype = (GARRETRA.EC.Utilities.eLibraryTypes)Enum.Parse(typeof(GARRETRA.EC.Utilities.eLibraryTypes), xsource.Attribute("LibraryType").Value);
                    }

                    var dataid = string.Empty;
                    var xdataid = xsource.Attribute("Id");
                    if (xdataid != null)
                    {
                        dataid = xdataid.Value;
                    }

                    // When a Password attribute is given it is held as a SecureString inside
                    // DataInfo; the code builders turn it back into text for the member's pw=
                    // option.
                    System.Security.SecureString sspassword = null;
                    var xpassword = xsource.Attribute("Password");
                    if (xpassword != null)
                    {
                        sspassword = xpassword.Value.ToSecureString();
                    }

                    // Where and SortBy stay null when absent; DataInfo receives them and its
                    // GetDataPrepareCode decides whether any filter code is emitted.
                    string strwhere = null;
                    var wherexml = xsource.Attribute("Where");
                    if (wherexml != null)
                    {
                        strwhere = wherexml.Value;
                    }

                    string strsortby = null;
                    var sortByXml = xsource.Attribute("SortBy");
                    if (sortByXml != null)
                    {
                        strsortby = sortByXml.Value;
                    }

                    // User-library data has to be reached through a pooled workspace: activate it,
                    // find the dataset by the Source Name attribute, prepare the job, then
                    // deactivate. The Server and Name attributes are required on this path.
                    if (librarytype == GARRETRA.EC.Utilities.eLibraryTypes.User)
                    {
                        var server = SDS.Model.Broker.Instance.Root.Servers[xsource.Attribute("Server").Value] as SDS.Model.Server;
                        try
                        {
                            var workspace = server.GetPooledWorkspaceAndActivate();

                            var dataset = server.GetUserDatasetOnPooledWorkspace(workspace, xsource.Attribute("Name").Value);
                            var datainfo = new DataInfo(dataset, dataid, sspassword, strwhere, strsortby);

                            var passthrough = PrepareSummary(requestid, datainfo, columnname, format);
                            foreach (NameValueCollection nvc in passthrough)
                            {
                                returncollection.Add(nvc);
                            }
                        }
                        finally
                        {
                            // Runs whether the lookup and preparation succeed or throw, so the
                            // pooled workspace is released before any exception reaches the outer
                            // catch.
                            server.DeactivatePooledWorkspace(true);
                        }
                    }
                    else
                    {
                        // All other library types, Unknown included, resolve the dataset straight
                        // from the Source element; no workspace is held, so there is nothing to
                        // release.
                        var dataset = GARRETRA.EC.Utilities.DataUtilities.GetDataset(xsource);
                        var datainfo = new DataInfo(dataset, dataid, sspassword, strwhere, strsortby);

                        var passthrough = PrepareSummary(requestid, datainfo, columnname, format);
                        foreach (NameValueCollection nvc in passthrough)
                        {
                            returncollection.Add(nvc);
                        }
                    }
                }
            }
            catch (Exception e)
            {
                s_Logger.Error("Summary", e);
                // The bare throw keeps the original stack trace after the error has been logged.
                throw;
            }
            finally
            {
                s_Logger.Debug("Summary Exited");
            }

            return returncollection;
        }

        /// <summary>
        /// Builds one count job per Source. The CountType Name attribute picks the kind of count,
        /// defaulting to "Distinct". When a Column element is present, both its Name and VarNum
        /// attributes are required and a missing one throws NullReferenceException. With no Column
        /// element at all, the column name stays null and VarNum stays empty.
        /// </summary>
        static Collection<NameValueCollection> Counts(string request)
        {
            s_Logger.Debug("Counts Entered");
            Collection<NameValueCollection> returncollection = new Collection<NameValueCollection>();

            try
            {
                var xml = XElement.Load(new StringReader(request));

                string columnname = null;

                // The type text is passed on unchanged; PrepareCounts picks the script by
                // exact-case match on "Distinct", "NMiss" or "N".
                var type = "Distinct";
                var xtype = xml.Element("CountType");
                if(xtype != null)
                {
                    // A CountType element without a Name attribute throws here rather than falling
                    // back to the default.
                    type = xtype.Attribute("Name").Value;
                }

                var varnum = string.Empty;
                var xcolumn = xml.Element("Column");
                if(xcolumn != null)
                {
                    columnname = xcolumn.Attribute("Name").Value;
                    varnum = xcolumn.Attribute("VarNum").Value;
                    // VarNum becomes the suffix of the result column name (N followed by VarNum)
                    // in the generated SQL, so only letters, digits and underscores are allowed.
                    // "3" gives N3, while "3 x" throws. An empty VarNum passes this check.
                    if (!varnum.All(c => char.IsLetterOrDigit(c) || c == '_'))
                    {
                        throw new InvalidOperationException("VarNum is not valid.");
                    }
                }

                var requestid = string.Empty;
                var xattrib = xml.Attribute("Id");
                if(xattrib != null)
                {
                    requestid = xattrib.Value;
                }

                var xdata = xml.Element("Data");
                // Each Source is read and branched exactly as in Summary; only the Prepare call
                // and its extra count arguments differ.
                foreach(var xsource in xdata.Elements("Source"))
                {
                    var librarytype = GARRETRA.EC.Utilities.eLibraryTypes.Unknown;
                    if (xsource.Attribute("LibraryType") != null)
                    {
                        librarytype = (GARRETRA.EC.Utilities.eLibraryTypes)Enum.Parse(typeof(GARRETRA.EC.Utilities.eLibraryTypes), xsource.Attribute("LibraryType").Value);
                    }

                    var dataid = string.Empty;
                    var xdataid = xsource.Attribute("Id");
                    if (xdataid != null)
                    {
                        dataid = xdataid.Value;
                    }

                    System.Security.SecureString sspassword = null;
                    var xpassword = xsource.Attribute("Password");
                    if (xpassword != null)
                    {
                        sspassword = xpassword.Value.ToSecureString();
                    }

                    string strwhere = null;
                    var wherexml = xsource.Attribute("Where");
                    if (wherexml != null)
                    {
                        strwhere = wherexml.Value;
                    }

                    string strsortby = null;
                    var sortByXml = xsource.Attribute("SortBy");
                    if (sortByXml != null)
                    {
                        strsortby = sortByXml.Value;
                    }

                    if (librarytype == GARRETRA.EC.Utilities.eLibraryTypes.User)
                    {
                        // As in Summary, the server comes from the Servers indexer by the Source
                        // Server attribute, and the finally block below must stay paired with the
                        // activation call.
                        var server = SDS.Model.Broker.Instance.Root.Servers[xsource.Attribute("Server").Value] as SDS.Model.Server;
                        try
                        {
                            var workspace = server.GetPooledWorkspaceAndActivate();

                            var dataset = server.GetUserDatasetOnPooledWorkspace(workspace, xsource.Attribute("Name").Value);
                            var datainfo = new DataInfo(dataset, dataid, sspassword, strwhere, strsortby);

                            var passthrough = PrepareCounts(requestid, datainfo, type, columnname, varnum);
                            foreach (NameValueCollection nvc in passthrough)
                            {
                                returncollection.Add(nvc);
                            }
                        }
                        finally
                        {
                            server.DeactivatePooledWorkspace(true);
                        }
                    }
                    else
                    {
                        var dataset = GARRETRA.EC.Utilities.DataUtilities.GetDataset(xsource);
                        var datainfo = new DataInfo(dataset, dataid, sspassword, strwhere, strsortby);

                        var passthrough = PrepareCounts(requestid, datainfo, type, columnname, varnum);
                        foreach (NameValueCollection nvc in passthrough)
                        {
                            returncollection.Add(nvc);
                        }
                    }
                }
            }
            catch (Exception e)
            {
                s_Logger.Error("Counts", e);
                throw;
            }
            finally
            {
                s_Logger.Debug("Counts Exited");
            }

            return returncollection;
        }

        /// <summary>
        /// Returns true only when three checks all pass. The Source has a Server attribute naming a
        /// server found by GetByName, it has a Library attribute, and that name is among the
        /// server's libraries fetched with eOrigin.Reload. A missing attribute or a failed lookup
        /// gives false rather than throwing.
        /// </summary>
        static bool AssignLibrary(XElement xsource)
        {
            if (xsource.Attribute("Server") != null)
            {
                // The as cast yields null both for an unknown name and for an object that is not
                // an SDS.Model.Server; either way control falls through to return false.
                var server = SDS.Model.Broker.Instance.Root.Servers.GetByName(xsource.Attribute("Server").Value) as SDS.Model.Server;
                if (server != null)
                {
                    if (xsource.Attribute("Library") != null)
                    {
                        var library = server.GetLibraries(SDS.Model.Base.eOrigin.Reload).GetByName(xsource.Attribute("Library").Value) as SDS.Model.Library;
                        if (library != null)
                        {
                            return true;
                        }
                    }
                }
            }

            return false;
        }

        /// <summary>
        /// Builds one frequencies job per Source for a single column. The column name is mandatory
        /// here: a missing Column element, a missing Name attribute and Name="" all end in the same
        /// InvalidOperationException before any Source is read.
        /// </summary>
        static Collection<NameValueCollection> Frequencies(string request)
        {
            s_Logger.Debug("Frequencies Entered");
            Collection<NameValueCollection> returncollection = new Collection<NameValueCollection>();

            try
            {
                var xml = XElement.Load(new StringReader(request));

                string columnname = null;
                var xcolumn = xml.Element("Column");
                if (xcolumn != null)
                {
                    var xcolumnname = xcolumn.Attribute("Name");
                    if (xcolumnname != null)
                    {
                        columnname = xcolumn.Attribute("Name").Value;
                    }
                }

                // IsNullOrEmpty covers both the absent attribute, which leaves null, and an empty
                // Name, so both are rejected.
                if (string.IsNullOrEmpty(columnname))
                {
                    throw new InvalidOperationException("Column not specified.");
                }

                var requestid = string.Empty;
                var xattrib = xml.Attribute("Id");
                if (xattrib != null)
                {
                    requestid = xattrib.Value;
                }

                var xdata = xml.Element("Data");
                // Sources are handled and their jobs appended in document order; an exception on a
                // later source discards every job collected so far, because the catch rethrows.
                foreach (var xsource in xdata.Elements("Source"))
                {
                    var librarytype = GARRETRA.EC.Utilities.eLibraryTypes.Unknown;
                    if (xsource.Attribute("LibraryType") != null)
                    {
                        librarytype = (GARRETRA.EC.Utilities.eLibraryTypes)Enum.Parse(typeof(GARRETRA.EC.Utilities.eLibraryTypes), xsource.Attribute("LibraryType").Value);
                    }

                    var dataid = string.Empty;
                    var xdataid = xsource.Attribute("Id");
                    if (xdataid != null)
                    {
                        dataid = xdataid.Value;
                    }

                    System.Security.SecureString sspassword = null;
                    var xpassword = xsource.Attribute("Password");
                    if (xpassword != null)
                    {
                        sspassword = xpassword.Value.ToSecureString();
                    }

                    string strwhere = null;
                    var wherexml = xsource.Attribute("Where");
                    if (wherexml != null)
                    {
                        strwhere = wherexml.Value;
                    }

                    string strsortby = null;
                    var sortByXml = xsource.Attribute("SortBy");
                    if (sortByXml != null)
                    {
                        strsortby = sortByXml.Value;
                    }

                    if (librarytype == GARRETRA.EC.Utilities.eLibraryTypes.User)
                    {
                        // The Server and Name attributes are required for User libraries;
                        // GetUserDatasetOnPooledWorkspace looks the dataset up by name on the
                        // just-activated workspace.
                        var server = SDS.Model.Broker.Instance.Root.Servers[xsource.Attribute("Server").Value] as SDS.Model.Server;
                        try
                        {
                            var workspace = server.GetPooledWorkspaceAndActivate();

                            var dataset = server.GetUserDatasetOnPooledWorkspace(workspace, xsource.Attribute("Name").Value);
                            var datainfo = new DataInfo(dataset, dataid, sspassword, strwhere, strsortby);

                            var passthrough = PrepareFrequencies(requestid, datainfo, columnname);
                            foreach (NameValueCollection nvc in passthrough)
                            {
                                returncollection.Add(nvc);
                            }
                        }
                        finally
                        {
                            server.DeactivatePooledWorkspace(true);
                        }
                    }
                    else
                    {
                        var dataset = GARRETRA.EC.Utilities.DataUtilities.GetDataset(xsource);
                        var datainfo = new DataInfo(dataset, dataid, sspassword, strwhere, strsortby);

                        var passthrough = PrepareFrequencies(requestid, datainfo, columnname);
                        foreach (NameValueCollection nvc in passthrough)
                        {
                            returncollection.Add(nvc);
                        }
                    }
                }
            }
            catch (Exception e)
            {
                s_Logger.Error("Frequencies", e);
                throw;
            }
            finally
            {
                s_Logger.Debug("Frequencies Exited");
            }

            return returncollection;
        }

        /// <summary>
        /// Same flow as Frequencies: the column name is mandatory, then each Source becomes one
        /// distinct-values job built by PrepareDistinctValues, on a pooled workspace for User
        /// libraries or on a directly resolved dataset otherwise.
        /// </summary>
        static Collection<NameValueCollection> DistinctValues(string request)
        {
            s_Logger.Debug("DistinctValues Entered");
            Collection<NameValueCollection> returncollection = new Collection<NameValueCollection>();

            try
            {
                var xml = XElement.Load(new StringReader(request));

                string columnname = null;
                var xcolumn = xml.Element("Column");
                if (xcolumn != null)
                {
                    var xcolumnname = xcolumn.Attribute("Name");
                    if (xcolumnname != null)
                    {
                        columnname = xcolumn.Attribute("Name").Value;
                    }
                }

                // Checked once for the whole request, before the Data element is read, so a
                // request without a column fails even when it has no sources.
                if (string.IsNullOrEmpty(columnname))
                {
                    throw new InvalidOperationException("Column not specified.");
                }

                var requestid = string.Empty;
                var xattrib = xml.Attribute("Id");
                if (xattrib != null)
                {
                    requestid = xattrib.Value;
                }

                var xdata = xml.Element("Data");
                foreach (var xsource in xdata.Elements("Source"))
                {
                    var librarytype = GARRETRA.EC.Utilities.eLibraryTypes.Unknown;
                    if (xsource.Attribute("LibraryType") != null)
                    {
                        librarytype = (GARRETRA.EC.Utilities.eLibraryTypes)Enum.Parse(typeof(GARRETRA.EC.Utilities.eLibraryTypes), xsource.Attribute("LibraryType").Value);
                    }

                    var dataid = string.Empty;
                    var xdataid = xsource.Attribute("Id");
                    if (xdataid != null)
                    {
                        dataid = xdataid.Value;
                    }

                    System.Security.SecureString sspassword = null;
                    var xpassword = xsource.Attribute("Password");
                    if (xpassword != null)
                    {
                        sspassword = xpassword.Value.ToSecureString();
                    }

                    string strwhere = null;
                    var wherexml = xsource.Attribute("Where");
                    if (wherexml != null)
                    {
                        strwhere = wherexml.Value;
                    }

                    string strsortby = null;
                    var sortByXml = xsource.Attribute("SortBy");
                    if (sortByXml != null)
                    {
                        strsortby = sortByXml.Value;
                    }

                    if (librarytype == GARRETRA.EC.Utilities.eLibraryTypes.User)
                    {
                        var server = SDS.Model.Broker.Instance.Root.Servers[xsource.Attribute("Server").Value] as SDS.Model.Server;
                        try
                        {
                            var workspace = server.GetPooledWorkspaceAndActivate();

                            var dataset = server.GetUserDatasetOnPooledWorkspace(workspace, xsource.Attribute("Name").Value);
                            var datainfo = new DataInfo(dataset, dataid, sspassword, strwhere, strsortby);

                            var passthrough = PrepareDistinctValues(requestid, datainfo, columnname);
                            foreach (var nvc in passthrough)
                            {
                                returncollection.Add(nvc);
                            }
                        }
                        finally
                        {
                            server.DeactivatePooledWorkspace(true);
                        }
                    }
                    else
                    {
                        var dataset = GARRETRA.EC.Utilities.DataUtilities.GetDataset(xsource);
                        var datainfo = new DataInfo(dataset, dataid, sspassword, strwhere, strsortby);

                        var passthrough = PrepareDistinctValues(requestid, datainfo, columnname);
                        foreach (NameValueCollection nvc in passthrough)
                        {
                            returncollection.Add(nvc);
                        }
                    }
                }
            }
            catch (Exception e)
            {
                s_Logger.Error("DistinctValues", e);
                throw;
            }
            finally
            {
                s_Logger.Debug("DistinctValues Exited");
            }

            return returncollection;
        }

        /// <summary>
        /// Builds a top-25 distinct values report job per Source. Besides the mandatory column
        /// Name, an optional Label attribute is used only for the report title text.
        /// </summary>
        static Collection<NameValueCollection> Top25DistinctValues(string request)
        {
            s_Logger.Debug("Top25DistinctValues Entered");
            Collection<NameValueCollection> returncollection = new Collection<NameValueCollection>();

            try
            {
                var xml = XElement.Load(new StringReader(request));

                string columnname = null;
                string columnlabel = null;
                string nameorlabel = null;
                var xcolumn = xml.Element("Column");
                if (xcolumn != null)
                {
                    var xcolumnname = xcolumn.Attribute("Name");
                    if (xcolumnname != null)
                    {
                        columnname = xcolumn.Attribute("Name").Value;
                    }

                    var xcolumnlabel = xcolumn.Attribute("Label");
                    if (xcolumnlabel != null)
                    {
                        columnlabel = xcolumn.Attribute("Label").Value;
                    }
                }

                if (string.IsNullOrEmpty(columnname))
                {
                    throw new InvalidOperationException("Column not specified.");
                }

                // The label is used when it is non-empty, otherwise the name. Name="Age" with no
                // Label gives "Age", and Label="Age in years" gives "Age in years". An empty Label
                // also falls back to the name.
                nameorlabel = string.IsNullOrEmpty(columnlabel) ? columnname : columnlabel;

                var requestid = string.Empty;
                var xattrib = xml.Attribute("Id");
                if (xattrib != null)
                {
                    requestid = xattrib.Value;
                }

                var xdata = xml.Element("Data");
                foreach (var xsource in xdata.Elements("Source"))
                {
                    var librarytype = GARRETRA.EC.Utilities.eLibraryTypes.Unknown;
                    if (xsource.Attribute("LibraryType") != null)
                    {
                        librarytype = (GARRETRA.EC.Utilities.eLibraryTypes)Enum.Parse(typeof(GARRETRA.EC.Utilities.eLibraryTypes), xsource.Attribute("LibraryType").Value);
                    }

                    var dataid = string.Empty;
                    var xdataid = xsource.Attribute("Id");
                    if (xdataid != null)
                    {
                        dataid = xdataid.Value;
                    }

                    System.Security.SecureString sspassword = null;
                    var xpassword = xsource.Attribute("Password");
                    if (xpassword != null)
                    {
                        sspassword = xpassword.Value.ToSecureString();
                    }

                    string strwhere = null;
                    var wherexml = xsource.Attribute("Where");
                    if (wherexml != null)
                    {
                        strwhere = wherexml.Value;
                    }

                    string strsortby = null;
                    var sortByXml = xsource.Attribute("SortBy");
                    if (sortByXml != null)
                    {
                        strsortby = sortByXml.Value;
                    }

                    if (librarytype == GARRETRA.EC.Utilities.eLibraryTypes.User)
                    {
                        var server = SDS.Model.Broker.Instance.Root.Servers[xsource.Attribute("Server").Value] as SDS.Model.Server;
                        try
                        {
                            var workspace = server.GetPooledWorkspaceAndActivate();

                            var dataset = server.GetUserDatasetOnPooledWorkspace(workspace, xsource.Attribute("Name").Value);
                            var datainfo = new DataInfo(dataset, dataid, sspassword, strwhere, strsortby);

                            var passthrough = PrepareTop25DistinctValues(requestid, datainfo, columnname, nameorlabel);
                            foreach (var nvc in passthrough)
                            {
                                returncollection.Add(nvc);
                            }
                        }
                        finally
                        {
                            server.DeactivatePooledWorkspace(true);
                        }
                    }
                    else
                    {
                        var dataset = GARRETRA.EC.Utilities.DataUtilities.GetDataset(xsource);
                        var datainfo = new DataInfo(dataset, dataid, sspassword, strwhere, strsortby);

                        var passthrough = PrepareTop25DistinctValues(requestid, datainfo, columnname, nameorlabel);
                        foreach (NameValueCollection nvc in passthrough)
                        {
                            returncollection.Add(nvc);
                        }
                    }
                }
            }
            catch (Exception e)
            {
                s_Logger.Error("Top25DistinctValues", e);
                throw;
            }
            finally
            {
                s_Logger.Debug("Top25DistinctValues Exited");
            }

            return returncollection;
        }

        /// <summary>
        /// Builds one frequency chart job per Source. The Label is kept raw, possibly null, so that
        /// GetFrequencyCode can decide whether to emit its own LABEL statement. An optional SVG
        /// element with Value="true" switches to the SVG template.
        /// </summary>
        static Collection<NameValueCollection> Frequency(string request)
        {
            s_Logger.Debug("Frequency Entered");
            Collection<NameValueCollection> returncollection = new Collection<NameValueCollection>();

            try
            {
                var xml = XElement.Load(new StringReader(request));

                string columnname = null;
                string columnlabel = null;
                var xcolumn = xml.Element("Column");
                if (xcolumn != null)
                {
                    var xname = xcolumn.Attribute("Name");
                    if (xname != null)
                    {
                        columnname = xname.Value;
                    }

                    var xlabel = xcolumn.Attribute("Label");
                    if (xlabel != null)
                    {
                        columnlabel = xlabel.Value;
                    }
                }
                // Only the name is mandatory; a missing or empty label is allowed and handled
                // later in GetFrequencyCode.
                if (string.IsNullOrEmpty(columnname))
                {
                    throw new InvalidOperationException("Column not specified.");
                }

                var includesvg = false;
                var xsvg = xml.Element("SVG");
                if (xsvg != null)
                {
                    var xsvgvalue = xsvg.Attribute("Value");
                    if (xsvgvalue != null)
                    {
                        // TryParse accepts "true" and "false" in any letter case. Any other text,
                        // such as "1" or "yes", leaves includesvg false instead of throwing,
                        // because TryParse sets its out argument to false on failure.
                        bool.TryParse(xsvgvalue.Value, out includesvg);
                    }
                }

                var requestid = string.Empty;
                var xattrib = xml.Attribute("Id");
                if (xattrib != null)
                {
                    requestid = xattrib.Value;
                }

                var xdata = xml.Element("Data");
                foreach (var xsource in xdata.Elements("Source"))
                {
                    var librarytype = GARRETRA.EC.Utilities.eLibraryTypes.Unknown;
                    if (xsource.Attribute("LibraryType") != null)
                    {
                        librarytype = (GARRETRA.EC.Utilities.eLibraryTypes)Enum.Parse(typeof(GARRETRA.EC.Utilities.eLibraryTypes), xsource.Attribute("LibraryType").Value);
                    }

                    var dataid = string.Empty;
                    var xdataid = xsource.Attribute("Id");
                    if (xdataid != null)
                    {
                        dataid = xdataid.Value;
                    }

                    System.Security.SecureString sspassword = null;
                    var xpassword = xsource.Attribute("Password");
                    if (xpassword != null)
                    {
                        sspassword = xpassword.Value.ToSecureString();
                    }

                    string strwhere = null;
                    var wherexml = xsource.Attribute("Where");
                    if (wherexml != null)
                    {
                        strwhere = wherexml.Value;
                    }

                    string strsortby = null;
                    var sortByXml = xsource.Attribute("SortBy");
                    if (sortByXml != null)
                    {
                        strsortby = sortByXml.Value;
                    }

                    if (librarytype == GARRETRA.EC.Utilities.eLibraryTypes.User)
                    {
                        var server = SDS.Model.Broker.Instance.Root.Servers[xsource.Attribute("Server").Value] as SDS.Model.Server;
                        try
                        {
                            var workspace = server.GetPooledWorkspaceAndActivate();

                            var dataset = server.GetUserDatasetOnPooledWorkspace(workspace, xsource.Attribute("Name").Value);
                            var datainfo = new DataInfo(dataset, dataid, sspassword, strwhere, strsortby);

                            var passthrough = PrepareFrequency(requestid, datainfo, columnname, columnlabel, includesvg);
                            foreach (var nvc in passthrough)
                            {
                                returncollection.Add(nvc);
                            }
                        }
                        finally
                        {
                            server.DeactivatePooledWorkspace(true);
                        }
                    }
                    else
                    {
                        var dataset = GARRETRA.EC.Utilities.DataUtilities.GetDataset(xsource);
                        var datainfo = new DataInfo(dataset, dataid, sspassword, strwhere, strsortby);

                        var passthrough = PrepareFrequency(requestid, datainfo, columnname, columnlabel, includesvg);
                        foreach (NameValueCollection nvc in passthrough)
                        {
                            returncollection.Add(nvc);
                        }
                    }
                }
            }
            catch (Exception e)
            {
                s_Logger.Error("Frequency", e);
                throw;
            }
            finally
            {
                s_Logger.Debug("Frequency Exited");
            }

            return returncollection;
        }

        /// <summary>
        /// Builds one distribution chart job per Source. It follows the same rules as Frequency,
        /// except there is no label and the error text mentions Params.
        /// </summary>
        static Collection<NameValueCollection> Distribution(string request)
        {
            s_Logger.Debug("Distribution Entered");
            Collection<NameValueCollection> returncollection = new Collection<NameValueCollection>();

            try
            {
                var xml = XElement.Load(new StringReader(request));

                string columnname = null;
                var xcolumn = xml.Element("Column");
                if (xcolumn != null)
                {
                    var xname = xcolumn.Attribute("Name");
                    if (xname != null)
                    {
                        columnname = xcolumn.Attribute("Name").Value;
                    }
                }
                // A Column element with an empty or missing Name is rejected here, before SVG or
                // Id are read.
                if (string.IsNullOrEmpty(columnname))
                {
                    throw new InvalidOperationException("Column not specified in Params.");
                }

                var includesvg = false;
                var xsvg = xml.Element("SVG");
                if (xsvg != null)
                {
                    var xvalue = xsvg.Attribute("Value");
                    if (xvalue != null)
                    {
                        // The same TryParse rule as in Frequency: text other than true/false in
                        // any case leaves includesvg false.
                        bool.TryParse(xsvg.Attribute("Value").Value, out includesvg);
                    }
                }

                var requestid = string.Empty;
                var xattrib = xml.Attribute("Id");
                if (xattrib != null)
                {
                    requestid = xattrib.Value;
                }

                var xdata = xml.Element("Data");
                foreach (var xsource in xdata.Elements("Source"))
                {
                    var librarytype = GARRETRA.EC.Utilities.eLibraryTypes.Unknown;
                    if (xsource.Attribute("LibraryType") != null)
                    {
                        librarytype = (GARRETRA.EC.Utilities.eLibraryTypes)Enum.Parse(typeof(GARRETRA.EC.Utilities.eLibraryTypes), xsource.Attribute("LibraryType").Value);
                    }

                    var dataid = string.Empty;
                    var xdataid = xsource.Attribute("Id");
                    if (xdataid != null)
                    {
                        dataid = xdataid.Value;
                    }

                    System.Security.SecureString sspassword = null;
                    var xpassword = xsource.Attribute("Password");
                    if (xpassword != null)
                    {
                        sspassword = xpassword.Value.ToSecureString();
                    }

                    string strwhere = null;
                    var wherexml = xsource.Attribute("Where");
                    if (wherexml != null)
                    {
                        strwhere = wherexml.Value;
                    }

                    string strsortby = null;
                    var sortByXml = xsource.Attribute("SortBy");
                    if (sortByXml != null)
                    {
                        strsortby = sortByXml.Value;
                    }

                    if (librarytype == GARRETRA.EC.Utilities.eLibraryTypes.User)
                    {
                        var server = SDS.Model.Broker.Instance.Root.Servers[xsource.Attribute("Server").Value] as SDS.Model.Server;
                        try
                        {
                            var workspace = server.GetPooledWorkspaceAndActivate();

                            var dataset = server.GetUserDatasetOnPooledWorkspace(workspace, xsource.Attribute("Name").Value);
                            var datainfo = new DataInfo(dataset, dataid, sspassword, strwhere, strsortby);

                            var passthrough = PrepareDistribution(requestid, datainfo, columnname, includesvg);
                            foreach (var nvc in passthrough)
                            {
                                returncollection.Add(nvc);
                            }
                        }
                        finally
                        {
                            server.DeactivatePooledWorkspace(true);
                        }
                    }
                    else
                    {
                        var dataset = GARRETRA.EC.Utilities.DataUtilities.GetDataset(xsource);
                        var datainfo = new DataInfo(dataset, dataid, sspassword, strwhere, strsortby);

                        var passthrough = PrepareDistribution(requestid, datainfo, columnname, includesvg);
                        foreach (NameValueCollection nvc in passthrough)
                        {
                            returncollection.Add(nvc);
                        }
                    }
                }
            }
            catch (Exception e)
            {
                s_Logger.Error("Distribution", e);
                throw;
            }
            finally
            {
                s_Logger.Debug("Distribution Exited");
            }

            return returncollection;
        }

        /// <summary>
        /// Needs a ColumnsType element with a Name attribute, and a Columns element holding at
        /// least one Column with a Name. Both are read from the request root but only checked
        /// inside the Source loop. A request with an empty Data element therefore returns an empty
        /// collection without error; with sources present, the first source triggers the checks.
        /// </summary>
        static Collection<NameValueCollection> ScatterMatrix(string request)
        {
            s_Logger.Debug("ScatterMatrix Entered");
            Collection<NameValueCollection> returncollection = new Collection<NameValueCollection>();

            try
            {
                var xml = XElement.Load(new StringReader(request));

                var xColumnsType = xml.Element("ColumnsType");
                var xColumns = xml.Element("Columns");

                var requestid = string.Empty;
                var xattrib = xml.Attribute("Id");
                if (xattrib != null)
                {
                    requestid = xattrib.Value;
                }

                var xdata = xml.Element("Data");
                foreach (var xsource in xdata.Elements("Source"))
                {
                    var librarytype = GARRETRA.EC.Utilities.eLibraryTypes.Unknown;
                    if (xsource.Attribute("LibraryType") != null)
                    {
                        librarytype = (GARRETRA.EC.Utilities.eLibraryTypes)Enum.Parse(typeof(GARRETRA.EC.Utilities.eLibraryTypes), xsource.Attribute("LibraryType").Value);
                    }

                    var dataid = string.Empty;
                    var xdataid = xsource.Attribute("Id");
                    if (xdataid != null)
                    {
                        dataid = xdataid.Value;
                    }

                    System.Security.SecureString sspassword = null;
                    var xpassword = xsource.Attribute("Password");
                    if (xpassword != null)
                    {
                        sspassword = xpassword.Value.ToSecureString();
                    }

                    string strwhere = null;
                    var wherexml = xsource.Attribute("Where");
                    if (wherexml != null)
                    {
                        strwhere = wherexml.Value;
                    }

                    string strsortby = null;
                    var sortByXml = xsource.Attribute("SortBy");
                    if (sortByXml != null)
                    {
                        strsortby = sortByXml.Value;
                    }

                    IEnumerable<string> columnlist = null;
                    // Once any Source exists, ColumnsType is required: a missing element or Name
                    // attribute throws NullReferenceException, which is logged and rethrown below.
                    // The raw type name goes to PrepareScatterMatrix only for the job title.
                    string columnstype = xColumnsType.Attribute("Name").Value;
                    // The list is rebuilt for every Source from the same request-level Columns
                    // element, so each source gets an identical list. For example,
                    // <Columns><Column Name="Height"/><Column Name="Weight"/></Columns> yields
                    // Height, Weight in document order, and a Column without Name throws.
                    if (xColumns != null && xColumns.Elements("Column").Count() > 0)
                    {
                        var strArray = new ArrayList();
                        foreach (var xColumn in xColumns.Elements("Column"))
                        {
                            strArray.Add(xColumn.Attribute("Name").Value);
                        }
                        // OfType over the ArrayList is lazy, so each later Count() or ElementAt
                        // walks the ArrayList again; this gives stable results because the list is
                        // not changed after this point.
                        columnlist = strArray.OfType<string>();
                    }
                    // Reached with a null list when Columns is missing or has no Column children,
                    // in which case the request is rejected.
                    if (columnlist == null || columnlist.Count() == 0)
                    {
                        throw new InvalidOperationException("Columns were not specified or type is invalid.");
                    }

                    if (librarytype == GARRETRA.EC.Utilities.eLibraryTypes.User)
                    {
                        var server = SDS.Model.Broker.Instance.Root.Servers[xsource.Attribute("Server").Value] as SDS.Model.Server;
                        try
                        {
                            var workspace = server.GetPooledWorkspaceAndActivate();

                            var dataset = server.GetUserDatasetOnPooledWorkspace(workspace, xsource.Attribute("Name").Value);
                            var datainfo = new DataInfo(dataset, dataid, sspassword, strwhere, strsortby);

                            var passthrough = PrepareScatterMatrix(requestid, datainfo, columnstype, columnlist);
                            foreach (var nvc in passthrough)
                            {
                                returncollection.Add(nvc);
                            }
                        }
                        finally
                        {
                            server.DeactivatePooledWorkspace(true);
                        }
                    }
                    else
                    {
                        var dataset = GARRETRA.EC.Utilities.DataUtilities.GetDataset(xsource);
                        var datainfo = new DataInfo(dataset, dataid, sspassword, strwhere, strsortby);

                        var passthrough = PrepareScatterMatrix(requestid, datainfo, columnstype, columnlist);
                        foreach (NameValueCollection nvc in passthrough)
                        {
                            returncollection.Add(nvc);
                        }
                    }
                }
            }
            catch (Exception e)
            {
                s_Logger.Error("ScatterMatrix", e);
                throw;
            }
            finally
            {
                s_Logger.Debug("ScatterMatrix Exited");
            }

            return returncollection;
        }

        /// <summary>
        /// Runs after a count job on its execution manifest. It copies the input "type" to the
        /// output when present and reads the Source element directly under the root of the
        /// manifest's "data" XML. It then stores what TaskUtilities.GetValues returns as the output
        /// "result". Errors are logged and not rethrown, so a failure leaves the manifest without a
        /// result instead of failing the caller.
        /// </summary>
        static void PostCounts(Execution.Manifest manifest)
        {
            s_Logger.Debug("PostCounts Entered");
            try
            {
                if(manifest.Input["type"] != null)
                {
                    manifest.Output["type"] = manifest.Input["type"];
                }

                var inputxml = XElement.Load(new StringReader(manifest.Input["data"]));
                // Only a Source that is a direct child of the data root is seen; without one the
                // method does nothing beyond the type copy.
                var xsource = inputxml.Element("Source");
                if(xsource != null)
                {
                    if (s_Logger.IsDebugEnabled)
                    {
                        var xstr = xsource.ToString();
                        // Trims the serialized element for the log line by dropping its first
                        // character and last two. So <Source Name="X" /> is logged as Source
                        // Name="X" with a trailing space. This runs only when Debug logging is
                        // enabled.
                        xstr = xstr.Substring(1, xstr.Length - 3);
                        s_Logger.DebugFormat("PostCounts Data {0}", xstr);
                    }

                    // Server, Library and Name attributes are all required; a missing one throws,
                    // and the catch below only logs it.
                    var serverName = xsource.Attribute("Server").Value;
                    var libraryName = xsource.Attribute("Library").Value;
                    var memberName = xsource.Attribute("Name").Value;

                    var librarytype = GARRETRA.EC.Utilities.eLibraryTypes.Unknown;
                    if (xsource.Attribute("LibraryType") != null)
                    {
                        librarytype = (GARRETRA.EC.Utilities.eLibraryTypes)Enum.Parse(typeof(GARRETRA.EC.Utilities.eLibraryTypes), xsource.Attribute("LibraryType").Value);
                    }

                    // When GetValues returns null, "result" is left unset rather than written as
                    // empty.
                    var values = GARRETRA.EC.Utilities.TaskUtilities.GetValues(manifest, serverName, libraryName, memberName, librarytype);
                    if(values != null)
                    {
                        manifest.Output["result"] = values.ToString();
                    }

                }
            }
            catch (Exception e)
            {
                s_Logger.Error("PostCounts", e);
            }
            finally
            {
                s_Logger.Debug("PostCounts Exited");
            }
        }

        /// <summary>
        /// The summary-job counterpart of PostCounts. It always sets the output type to
        /// "Statistics", reads the Source element from the manifest's "data" input, and stores the
        /// fetched values as "result". Any exception is logged and swallowed.
        /// </summary>
        static void PostSummary(Execution.Manifest manifest)
        {
            s_Logger.Debug("PostSummary Entered");

            try
            {
                manifest.Output["type"] = "Statistics";

                var inputxml = XElement.Load(new StringReader(manifest.Input["data"]));
                var xsource = inputxml.Element("Source");
                if(xsource != null)
                {
                    if (s_Logger.IsDebugEnabled)
                    {
                        var xstr = xsource.ToString();
                        xstr = xstr.Substring(1, xstr.Length - 3);
                        s_Logger.DebugFormat("PostSubmit Data {0}", xstr);
                    }

                    var serverName = xsource.Attribute("Server").Value;
                    var libraryName = xsource.Attribute("Library").Value;
                    var memberName = xsource.Attribute("Name").Value;

                    var librarytype = GARRETRA.EC.Utilities.eLibraryTypes.Unknown;
                    if (xsource.Attribute("LibraryType") != null)
                    {
                        librarytype = (GARRETRA.EC.Utilities.eLibraryTypes)Enum.Parse(typeof(GARRETRA.EC.Utilities.eLibraryTypes), xsource.Attribute("LibraryType").Value);
                    }

                    var values = GARRETRA.EC.Utilities.TaskUtilities.GetValues(manifest, serverName, libraryName, memberName, librarytype);
                    // Unlike PostCounts there is no null check here; a null from GetValues throws
                    // on ToString and ends in the catch, leaving "result" unset.
                    manifest.Output["result"] = values.ToString();
                }
            }
            catch (Exception e)
            {
                s_Logger.Error("PostSummary", e);
            }
            finally
            {
                s_Logger.Debug("PostSummary Exited");
            }
        }

        /// <summary>
        /// Runs on a finished job's output collection. It sets the type, and when an "xml" file
        /// name is present it loads that file from under "rootpath". Every data element beneath
        /// output-body is flattened into a child of a new Output element, named after the data
        /// element's name attribute, so &lt;data name="N"&gt;42&lt;/data&gt; becomes
        /// &lt;N&gt;42&lt;/N&gt;. There is no try/catch, so a missing file or a name that is not a
        /// valid XML name propagates to the caller.
        /// </summary>
        static void PostFrequencies(NameValueCollection jobOutput)
        {
            s_Logger.Debug("PostFrequencies Entered");

            jobOutput["type"] = "Frequencies";
            if (jobOutput["xml"] != null)
            {
                // Both "rootpath" and "xml" must be present; Path.Combine throws
                // ArgumentNullException when "rootpath" is missing.
                var path = Path.Combine(jobOutput["rootpath"], jobOutput["xml"]);
                s_Logger.DebugFormat("Output {0}", path);
                var xmldoc = XDocument.Load(path);

                // The Producer attribute here is "Frequencies", while the other Post methods in
                // this class write "DataAnalysis"; anything reading Producer sees that difference.
                var outputdoc = new XDocument(
                    new XDeclaration("1.0", "utf-8", "yes"),
                    new XElement("Output",
                        new XAttribute("Producer","Frequencies"),
                        new XAttribute("Method", "Frequencies"),
                        from element in xmldoc.Descendants("output-body").Descendants("data").Cast<XElement>()
                        select new XElement(element.Attribute("name").Value, element.Value)));

                jobOutput["result"] = outputdoc.ToString();
            }
            if(jobOutput["png"] != null)
            {
                // Keeps only the first comma-separated image name, so "a.png,b.png" becomes
                // "a.png". A single name has one element after Split and is left as it is.
                var imagefilenames = jobOutput["png"].Split(new char[]{','});
                //when length > 1, there should only be one image output.
                if(imagefilenames.Count() > 1)
                {
                    jobOutput["png"] = imagefilenames[0];
                }
            }
            else
            {
                s_Logger.Debug("PostFrequencies PNG Files not in output");
            }

            s_Logger.Debug("PostFrequencies Exited");
        }

        /// <summary>
        /// Same steps as PostFrequencies, with type and Method "DistinctValues", Producer
        /// "DataAnalysis", and the same first-image trimming of "png".
        /// </summary>
        static void PostDistinctValues(NameValueCollection jobOutput)
        {
            s_Logger.Debug("PostDistinctValues Entered");

            jobOutput["type"] = "DistinctValues";
            if (jobOutput["xml"] != null)
            {
                var path = Path.Combine(jobOutput["rootpath"], jobOutput["xml"]);
                s_Logger.DebugFormat("Output {0}", path);
                // The result file is read from disk at the path built from the job's rootpath and
                // xml entries; a missing file throws out of this method.
                var xmldoc = XDocument.Load(path);

                var outputdoc = new XDocument(
                 new XDeclaration("1.0", "utf-8", "yes"),
                 new XElement("Output",
                     new XAttribute("Producer", "DataAnalysis"),
                     new XAttribute("Method", "DistinctValues"),
                     from element in xmldoc.Descendants("output-body").Descendants("data").Cast<XElement>()
                     select new XElement(element.Attribute("name").Value, element.Value)));
                
                jobOutput["result"] = outputdoc.ToString();
            }

            if (jobOutput["png"] != null)
            {
                var imagefilenames = jobOutput["png"].Split(new char[] { ',' });
                //when length > 1, there should only be one image output.
                if (imagefilenames.Count() > 1)
                {
                    jobOutput["png"] = imagefilenames[0];
                }
            }
            else
            {
                s_Logger.Debug("PostDistinctValues PNG Files not in output");
            }

            s_Logger.Debug("PostDistinctValues Exited");
        }

        /// <summary>
        /// Converts the XML result the same way as the other Post methods but leaves any "png"
        /// entry untouched and logs nothing about images.
        /// </summary>
        static void PostTop25DistinctValues(NameValueCollection jobOutput)
        {
            s_Logger.Debug("PostTop25DistinctValues Entered");

            jobOutput["type"] = "Top25DistinctValues";
            if (jobOutput["xml"] != null)
            {
                var path = Path.Combine(jobOutput["rootpath"], jobOutput["xml"]);
                s_Logger.DebugFormat("Output {0}", path);
                var xmldoc = XDocument.Load(path);

                var outputdoc = new XDocument(
                 new XDeclaration("1.0", "utf-8", "yes"),
                 new XElement("Output",
                     new XAttribute("Producer", "DataAnalysis"),
                     new XAttribute("Method", "Top25DistinctValues"),
                     from element in xmldoc.Descendants("output-body").Descendants("data").Cast<XElement>()
                     select new XElement(element.Attribute("name").Value, element.Value)));

                jobOutput["result"] = outputdoc.ToString();
            }

            s_Logger.Debug("PostTop25DistinctValues Exited");
        }

        /// <summary>
        /// Same flow as PostFrequency with type and Method "FrequencyTable": XML flattened into
        /// "result" when present, then "png" reduced to its first name.
        /// </summary>
        static void PostFrequencyTable(NameValueCollection jobOutput)
        {
            s_Logger.Debug("PostFrequencyTable Entered");

            jobOutput["type"] = "FrequencyTable";
            if (jobOutput["xml"] != null)
            {
                var path = Path.Combine(jobOutput["rootpath"], jobOutput["xml"]);
                s_Logger.DebugFormat("Output {0}", path);
                var xmldoc = XDocument.Load(path);

                var outputdoc = new XDocument(
                 new XDeclaration("1.0", "utf-8", "yes"),
                 new XElement("Output",
                     new XAttribute("Producer", "DataAnalysis"),
                     new XAttribute("Method", "FrequencyTable"),
                     from element in xmldoc.Descendants("output-body").Descendants("data").Cast<XElement>()
                     select new XElement(element.Attribute("name").Value, element.Value)));

                jobOutput["result"] = outputdoc.ToString();
            }

            if (jobOutput["png"] != null)
            {
                var imagefilenames = jobOutput["png"].Split(new char[] { ',' });
                //when length > 1, there should only be one image output.
                if (imagefilenames.Count() > 1)
                {
                    jobOutput["png"] = imagefilenames[0];
                }
            }
            else
            {
                s_Logger.Debug("PostFrequencyTable PNG Files not in output");
            }

            s_Logger.Debug("PostFrequencyTable Exited");
        }

        /// <summary>
        /// Post step named by PrepareFrequency's PostMethod. It flattens the XML result into
        /// "result" when present and keeps only the first image name in "png".
        /// </summary>
        static void PostFrequency(NameValueCollection jobOutput)
        {
            s_Logger.Debug("PostFrequency Entered");

            jobOutput["type"] = "Frequency";
            if (jobOutput["xml"] != null)
            {
                var path = Path.Combine(jobOutput["rootpath"], jobOutput["xml"]);
                s_Logger.DebugFormat("Output {0}", path);
                var xmldoc = XDocument.Load(path);

                var outputdoc = new XDocument(
                 new XDeclaration("1.0", "utf-8", "yes"),
                 new XElement("Output",
                     new XAttribute("Producer", "DataAnalysis"),
                     new XAttribute("Method", "Frequency"),
                     from element in xmldoc.Descendants("output-body").Descendants("data").Cast<XElement>()
                     select new XElement(element.Attribute("name").Value, element.Value)));

                jobOutput["result"] = outputdoc.ToString();
            }

            if (jobOutput["png"] != null)
            {
                var imagefilenames = jobOutput["png"].Split(new char[] { ',' });
                //when length > 1, there should only be one image output.
                if (imagefilenames.Count() > 1)
                {
                    jobOutput["png"] = imagefilenames[0];
                }
            }
            else
            {
                s_Logger.Debug("PostFrequency PNG Files not in output");
            }

            s_Logger.Debug("PostFrequency Exited");
        }

        /// <summary>
        /// Post step named by PrepareDistribution's PostMethod; same XML flattening and first-image
        /// trimming as PostFrequency, with type and Method "Distribution".
        /// </summary>
        static void PostDistribution(NameValueCollection jobOutput)
        {
            s_Logger.Debug("PostDistribution Entered");

            jobOutput["type"] = "Distribution";
            if (jobOutput["xml"] != null)
            {
                var path = Path.Combine(jobOutput["rootpath"], jobOutput["xml"]);
                s_Logger.DebugFormat("Output {0}", path);
                var xmldoc = XDocument.Load(path);

                var outputdoc = new XDocument(
                 new XDeclaration("1.0", "utf-8", "yes"),
                 new XElement("Output",
                     new XAttribute("Producer", "DataAnalysis"),
                     new XAttribute("Method", "Distribution"),
                     from element in xmldoc.Descendants("output-body").Descendants("data").Cast<XElement>()
                     select new XElement(element.Attribute("name").Value, element.Value)));

                jobOutput["result"] = outputdoc.ToString();
            }

            if (jobOutput["png"] != null)
            {
                var imagefilenames = jobOutput["png"].Split(new char[] { ',' });
                //when length > 1, there should only be one image output.
                if (imagefilenames.Count() > 1)
                {
                    jobOutput["png"] = imagefilenames[0];
                }
            }
            else
            {
                s_Logger.Debug("PostDistribution PNG Files not in output");
            }

            s_Logger.Debug("PostDistribution Exited");
        }

        /// <summary>
        /// Post step named by PrepareScatterMatrix's PostMethod; same flattening and first-image
        /// trimming, with type and Method "ScatterMatrix".
        /// </summary>
        static void PostScatterMatrix(NameValueCollection jobOutput)
        {
            s_Logger.Debug("PostScatterMatrix Entered");

            jobOutput["type"] = "ScatterMatrix";
            if (jobOutput["xml"] != null)
            {
                var path = Path.Combine(jobOutput["rootpath"], jobOutput["xml"]);
                s_Logger.DebugFormat("Output {0}", path);
                var xmldoc = XDocument.Load(path);

                var outputdoc = new XDocument(
                 new XDeclaration("1.0", "utf-8", "yes"),
                 new XElement("Output",
                     new XAttribute("Producer", "DataAnalysis"),
                     new XAttribute("Method", "ScatterMatrix"),
                     from element in xmldoc.Descendants("output-body").Descendants("data").Cast<XElement>()
                     select new XElement(element.Attribute("name").Value, element.Value)));

                jobOutput["result"] = outputdoc.ToString();
            }

            if (jobOutput["png"] != null)
            {
                var imagefilenames = jobOutput["png"].Split(new char[] { ',' });
                //when length > 1, there should only be one image output.
                if (imagefilenames.Count() > 1)
                {
                    jobOutput["png"] = imagefilenames[0];
                }
            }
            else
            {
                s_Logger.Debug("PostDistribution PNG Files not in output");
            }

            s_Logger.Debug("PostScatterMatrix Exited");
        }

        /// <summary>
        /// Writes the result table into the server's user library under a fresh member name, "DR"
        /// plus a 10-character key from GetUniqueKey in upper case. GetOutputDataSource gets the
        /// input library name, the user library name and the new member. The code builder gets the
        /// same output library name and member. The single collection names PostDistinctValues as
        /// its PostMethod, and AddToInvoice lists its Data and Column keys.
        /// </summary>
        static IEnumerable<NameValueCollection> PrepareDistinctValues(string requestid, DataInfo datainfo, string column)
        {
            var server = SDSModel.Broker.Instance.Root.Servers[datainfo.dataset.ServerName] as SDS.Model.Server;
            var outlibref = server.UserLibrary.Name;
            // For example, a key of "ab12cd34ef" gives the member name "DRAB12CD34EF".
            var outmemname = "DR" + SDS.Model.Util.GetUniqueKey(10, true).ToUpper();
            var inlibname = datainfo.dataset.Library.Name;
            var outdatasource = GARRETRA.EC.Utilities.TaskUtilities.GetOutputDataSource(datainfo.dataset, datainfo.dataid, inlibname, outlibref, outmemname);

            var sascode = GetDistinctValuesCode(datainfo, column, outlibref, outmemname);

            var nvcv = new NameValueCollection[1];
            nvcv[0] = new NameValueCollection
                            {
                                { "Jobname", string.Format(Translate.DataAnalysis_DistinctValues, column)},
                                { "Server", datainfo.dataset.ServerName},
                                { "Libraries", datainfo.dataset.Library.Name},
                                { "Code", sascode},
                                { "ReturnData", requestid },
                                { "KeepCodeLog", Boolean.TrueString },
                                { "PostMethod", "PostDistinctValues"},
                                { "Data", outdatasource},
                                { "Column", column},
                                { "AddToInvoice", "Data,Column"}
                            };

            return nvcv;
        }

        /// <summary>
        /// Same construction as PrepareDistinctValues: a "DR"-prefixed member in the user library,
        /// script from GetFrequenciesCode, and PostFrequencies as the PostMethod.
        /// </summary>
        static IEnumerable<NameValueCollection> PrepareFrequencies(string requestid, DataInfo datainfo, string column)
        {
            var server = SDSModel.Broker.Instance.Root.Servers[datainfo.dataset.ServerName] as SDS.Model.Server;
            var outlibref = server.UserLibrary.Name;
            var outmemname = "DR" + SDS.Model.Util.GetUniqueKey(10, true).ToUpper();
            var inlibname = datainfo.dataset.Library.Name;
            var outdatasource = GARRETRA.EC.Utilities.TaskUtilities.GetOutputDataSource(datainfo.dataset, datainfo.dataid, inlibname, outlibref, outmemname);

            var sascode = GetFrequenciesCode(datainfo, column, outlibref, outmemname);

            var nvcv = new NameValueCollection[1];
            nvcv[0] = new NameValueCollection
                            {
                                { "Jobname", string.Format(Translate.DataAnalysis_Frequencies, column)},
                                { "Server", datainfo.dataset.ServerName},
                                { "Libraries", datainfo.dataset.Library.Name},
                                { "Code", sascode},
                                { "ReturnData", requestid },
                                { "KeepCodeLog", Boolean.TrueString },
                                { "PostMethod", "PostFrequencies"},
                                { "Data", outdatasource},
                                { "Column", column},
                                { "AddToInvoice", "Data,Column"}
                            };

            return nvcv;
        }

        /// <summary>
        /// Passes empty library and member names to GetOutputDataSource, and the generated code
        /// gets no output table either; the job only produces a report, which
        /// PostTop25DistinctValues converts.
        /// </summary>
        static IEnumerable<NameValueCollection> PrepareTop25DistinctValues(string requestid, DataInfo datainfo, string column, string nameorlabel)
        {
            var outdatasource = GARRETRA.EC.Utilities.TaskUtilities.GetOutputDataSource(datainfo.dataset, datainfo.dataid, string.Empty, string.Empty, string.Empty);

            var sascode = GetTop25DistinctValuesCode(datainfo, column, nameorlabel);

            var nvcv = new NameValueCollection[1];
            nvcv[0] = new NameValueCollection
                            {
                                { "Jobname", string.Format(Translate.DataAnalysis_Top25Distinct, column)},
                                { "Server", datainfo.dataset.ServerName},
                                { "Libraries", datainfo.dataset.Library.Name},
                                { "Code", sascode},
                                { "ReturnData", requestid },
                                { "KeepCodeLog", Boolean.TrueString },
                                { "PostMethod", "PostTop25DistinctValues"},
                                { "Data", outdatasource},
                                { "Column", column},
                                { "AddToInvoice", "Data,Column"}
                            };

            return nvcv;
        }

        static IEnumerable<NameValueCollection> PrepareFrequency(string requestid, DataInfo datainfo, string column, string label, bool svg)
        {
            // The image name is generated once here and given to the script template, so the job
            // writes its chart under that name; the Post method later keeps only the first name
            // listed in "png".
            var image = GARRETRA.EC.Utilities.TaskUtilities.GetImageName();
            var outdatasource = GARRETRA.EC.Utilities.TaskUtilities.GetOutputDataSource(datainfo.dataset, datainfo.dataid, string.Empty, string.Empty, string.Empty);

            var sascode = GetFrequencyCode(datainfo, column, label, image, svg);

            var nvcv = new NameValueCollection[1];
            nvcv[0] = new NameValueCollection
                            {
                                { "Jobname", string.Format(Translate.DataAnalysis_FrequencyChart, column)},
                                { "Server", datainfo.dataset.ServerName},
                                { "Libraries", datainfo.dataset.Library.Name},
                                { "Code", sascode},
                                { "ReturnData", requestid },
                                { "KeepCodeLog", Boolean.TrueString },
                                { "PostMethod", "PostFrequency"},
                                { "Data", outdatasource},
                                { "Column", column},
                                { "AddToInvoice", "Data,Column"}
                            };

            return nvcv;
        }

        /// <summary>
        /// Mirrors PrepareFrequency without a label: one fresh image name, no output table, and
        /// PostDistribution as the PostMethod.
        /// </summary>
        static IEnumerable<NameValueCollection> PrepareDistribution(string requestid, DataInfo datainfo, string column, bool svg)
        {
            var image = GARRETRA.EC.Utilities.TaskUtilities.GetImageName();
            var outdatasource = GARRETRA.EC.Utilities.TaskUtilities.GetOutputDataSource(datainfo.dataset, datainfo.dataid, string.Empty, string.Empty, string.Empty);

            var sascode = GetDistributionCode(datainfo, column, image, svg);

            var nvcv = new NameValueCollection[1];
            nvcv[0] = new NameValueCollection
                            {
                                { "Jobname", string.Format(Translate.DataAnalysis_DistributionChart, column)},
                                { "Server", datainfo.dataset.ServerName},
                                { "Libraries", datainfo.dataset.Library.Name},
                                { "Code", sascode},
                                { "ReturnData", requestid },
                                { "KeepCodeLog", Boolean.TrueString },
                                { "PostMethod", "PostDistribution"},
                                { "Data", outdatasource},
                                { "Column", column},
                                { "AddToInvoice", "Data,Column"}
                            };

            return nvcv;
        }
        
        /// <summary>
        /// Builds one scatter-matrix job over all the given columns. The job title shows the column
        /// type, and AddToInvoice lists only Data, because this job has no single Column key.
        /// </summary>
        static IEnumerable<NameValueCollection> PrepareScatterMatrix(string requestid, DataInfo datainfo, string columnstype, IEnumerable<string> columns)
        {
            var image = GARRETRA.EC.Utilities.TaskUtilities.GetImageName();
            var outdatasource = GARRETRA.EC.Utilities.TaskUtilities.GetOutputDataSource(datainfo.dataset, datainfo.dataid, string.Empty, string.Empty, string.Empty);

            var sascode = GetScatterMatrixCode(datainfo, columns, image);

            string colTypeTitle = columnstype;
            // The type is matched after invariant lower-casing, so "Numeric" and "NUMERIC" both
            // map to the numeric title. Any value not listed, such as "georef", keeps its raw text
            // in the title.
            switch (columnstype.ToLower(CultureInfo.InvariantCulture))
            {
                case "all":
                    colTypeTitle = Translate.DataAnalysis_ScatterMatrix_All;
                    break;
                case "character":
                    colTypeTitle = Translate.DataAnalysis_ScatterMatrix_Character;
                    break;
                case "numeric":
                    colTypeTitle = Translate.DataAnalysis_ScatterMatrix_Numeric;
                    break;
                case "currency":
                    colTypeTitle = Translate.DataAnalysis_ScatterMatrix_Currency;
                    break;
                case "date":
                    colTypeTitle = Translate.DataAnalysis_ScatterMatrix_Date;
                    break;
                case "time":
                    colTypeTitle = Translate.DataAnalysis_ScatterMatrix_Time;
                    break;
                case "datetime":
                    colTypeTitle = Translate.DataAnalysis_ScatterMatrix_DateTime;
                    break;
            }

            var nvcv = new NameValueCollection[1];
            nvcv[0] = new NameValueCollection
                            {
                                { "Jobname", string.Format(Translate.DataAnalysis_ScatterChart, colTypeTitle)},
                                { "Server", datainfo.dataset.ServerName},
                                { "Libraries", datainfo.dataset.Library.Name},
                                { "Code", sascode},
                                { "ReturnData", requestid },
                                { "KeepCodeLog", Boolean.TrueString },
                                { "PostMethod", "PostScatterMatrix"},
                                { "Data", outdatasource},
                                { "AddToInvoice", "Data"}
                            };
            return nvcv;
        }

        /// <summary>
        /// Writes the summary table into the server's user library as "DA" plus an upper-cased
        /// 10-character key. The library's Name and Libref both go to GetOutputDataSource, and only
        /// the Libref goes to the generated code. Instead of a PostMethod it sets PostExecGARRETRA
        /// to "Task,&lt;class&gt;,PostSummary", whose target takes the execution manifest. The one
        /// item is returned inside a Collection.
        /// </summary>
        static IEnumerable<NameValueCollection> PrepareSummary(string requestid, DataInfo datainfo, string columnname, string format)
        {
            var returncollection = new Collection<NameValueCollection>();

            var server = SDSModel.Broker.Instance.Root.Servers[datainfo.dataset.ServerName] as SDS.Model.Server;
            var outlibref = server.UserLibrary.Name;
            var outlibrefname = server.UserLibrary.Libref;
            var rng = SDS.Model.Util.GetUniqueKey(10, true).ToUpper();
            // For example, a key of "ab12cd34ef" gives the member name "DAAB12CD34EF".
            var outmemname = string.Format("DA{0}", rng);
            var outdatasource = GARRETRA.EC.Utilities.TaskUtilities.GetOutputDataSource(datainfo.dataset, datainfo.dataid, outlibref, outlibrefname, outmemname);

            var sascode = GetSummaryCode(datainfo, columnname, format, outlibrefname, outmemname);

            var nvcv = new NameValueCollection
                            {
                                { "Jobname", string.Format(Translate.DataAnalysis_Summary, columnname)},
                                { "Server", server.Name},
                                { "Libraries", datainfo.dataset.Library.Name},
                                { "Code", sascode},
                                { "ReturnData", requestid },
                                { "KeepCodeLog", Boolean.TrueString },
                                { "Column", columnname},
                                { "Data", outdatasource},
                                { "PostExecGARRETRA", "Task,GARRETRA.EC.Task.Producers.DataAnalysis,PostSummary" },
                                { "AddToInvoice", "Column,Data" }
                            };

            returncollection.Add(nvcv);
            return returncollection;
        }

        /// <summary>
        /// Builds one count job. The output table is named as in PrepareSummary, the script depends
        /// on the count type, and the title uses the translated count name. Type is the count type
        /// followed by "Counts", for example "NMissCounts". Libref and Dataset identify the input
        /// dataset, and PostCounts is named through PostExecGARRETRA.
        /// </summary>
        static IEnumerable<NameValueCollection> PrepareCounts(string requestid, DataInfo datainfo, string type, string columnname, string varnum)
        {
            var server = SDSModel.Broker.Instance.Root.Servers[datainfo.dataset.ServerName] as SDS.Model.Server;
            var outlibref = server.UserLibrary.Name;
            var outlibrefname = server.UserLibrary.Libref;
            var rng = SDS.Model.Util.GetUniqueKey(10, true).ToUpper();
            var outmemname = string.Format("DA{0}", rng);
            var outdatasource = GARRETRA.EC.Utilities.TaskUtilities.GetOutputDataSource(datainfo.dataset, datainfo.dataid, outlibref, outlibrefname, outmemname);

            string sascode = string.Empty;
            // The script is chosen by exact-case match on "Distinct", "NMiss" or "N"; any other
            // value leaves Code as an empty string.
            switch (type)
            {
                case "Distinct":
                    sascode = GetDistinctCountsCode(datainfo, outlibrefname, outmemname, columnname, varnum);
                    break;
                case "NMiss":
                    sascode = GetNMissCountsCode(datainfo, outlibrefname, outmemname, columnname, varnum);
                    break;
                case "N":
                    sascode = GetNCountsCode(datainfo, outlibrefname, outmemname, columnname, varnum);
                    break;
            }

            string counttypetitle = type;
            // The title match ignores case after invariant lower-casing, so "nmiss" and "NMiss"
            // both get the NMiss title; an unknown type keeps its raw text.
            switch (type.ToLower(CultureInfo.InvariantCulture))
            {
                case "n":
                    counttypetitle = Translate.DataAnalysis_Counts_N;
                    break;
                case "nmiss":
                    counttypetitle = Translate.DataAnalysis_Counts_NMiss;
                    break;
                case "distinct":
                    counttypetitle = Translate.DataAnalysis_Counts_Distinct;
                    break;
            }

            var nvcv = new NameValueCollection[1];
            nvcv[0] = new NameValueCollection
                            {
                                { "Jobname", string.Format(Translate.DataAnalysis_Counts, counttypetitle, columnname)},
                                { "Server", datainfo.dataset.ServerName},
                                { "Libraries", datainfo.dataset.Library.Name},
                                { "Code", sascode},
                                { "ReturnData", requestid },
                                { "KeepCodeLog", Boolean.TrueString },
                                { "Libref", datainfo.dataset.Library.Libref},
                                { "Dataset", datainfo.dataset.Name},
                                { "Data", outdatasource},
                                { "Type", string.Format("{0}Counts", type)},
                                { "PostExecGARRETRA", "Task,GARRETRA.EC.Task.Producers.DataAnalysis,PostCounts"},
                                { "AddToInvoice", "Dataset,Libref,Data"}
                            };

            return nvcv;
        }

        /// <summary>
        /// Assembles the frequencies script in this order: prologue, Report output destination,
        /// library assignment if one is needed, optional data filter, the frequencies template,
        /// optional cleanup, epilog. The filter must come before the template, because the template
        /// then reads the table the filter produced. Cleanup comes after the template has run.
        /// </summary>
        static string GetFrequenciesCode(DataInfo datainfo, string column, string outlibref, string outmemname)
        {
            var sascodebuilder = new StringBuilder();
            sascodebuilder.AppendLine(TaskUtilities.GetPrologueCode());
            sascodebuilder.AppendLine(TaskUtilities.GetODSCode(eODSDestinations.Report, eODSOptions.None));

            var columnLiteral = UtilityFunctions.GARRETRAValidLiteral(column);

            //assign a library
            var librarystmt = GARRETRA.EC.Utilities.TaskUtilities.GetLibraryAssignement(datainfo.dataset);
            if (!string.IsNullOrEmpty(librarystmt))
            {
                sascodebuilder.AppendLine(librarystmt);
            }

            //read the report
            var inlibref = datainfo.dataset.Library.Libref;
            var inmemname = UtilityFunctions.GARRETRAValidLiteral(datainfo.dataset.Name);
            // When a password is set, the member reference gains a dataset option and reads as
            // member(pw=<password text>).
            if (!datainfo.password.IsNullOrEmpty())
            {
                inmemname = inmemname + "(pw=" + datainfo.password.ToManagedString() + ")";
            }
            var libstmt1 = null as string;
            var libstmt2 = null as string;
            // GetDataPrepareCode returns filter code and, through its out parameters, the libref
            // and member of the table that code creates. When it returns code, those replace the
            // input reference, so the pw option built above is no longer part of the member name
            // used by the template.
            var datafilter = datainfo.GetDataPrepareCode(out libstmt1, out libstmt2, true);
            if (!string.IsNullOrEmpty(datafilter))
            {
                inlibref = libstmt1;
                inmemname = libstmt2;

                sascodebuilder.AppendLine();
                sascodebuilder.AppendLine(datafilter);
                sascodebuilder.AppendLine();
            }

            var sascode = GARRETRA.EC.Utilities.TaskUtilities.GetGARRETRACode(eGARRETRATaskCodeTypes.Frequencies);
            // Placeholder positions: {0} input libref, {1} input member, {2} column literal, {3}
            // output library, {4} output member. The template from GetGARRETRACode must use these
            // positions, and AppendFormat treats any literal brace in it as format syntax.
            sascodebuilder.AppendFormat(sascode, inlibref, inmemname, columnLiteral, outlibref, outmemname);
            sascodebuilder.AppendLine();

            // Cleanup code, when DataInfo produces any, is placed after the main step because that
            // step still reads the prepared table.
            var cleanup = datainfo.GetDataCleanupCode(true);
            if (!string.IsNullOrEmpty(cleanup))
            {
                sascodebuilder.AppendLine();
                sascodebuilder.AppendLine(cleanup);
                sascodebuilder.AppendLine();
            }

            sascodebuilder.AppendLine(GARRETRA.EC.Utilities.TaskUtilities.GetEpilogCode());

            return sascodebuilder.ToString();
        }

        /// <summary>
        /// Same layout and placeholder order as GetFrequenciesCode, only with the DistinctValues
        /// template.
        /// </summary>
        static string GetDistinctValuesCode(DataInfo datainfo, string column, string outlibref, string outmemname)
        {
            var sascodebuilder = new StringBuilder();
            sascodebuilder.AppendLine(TaskUtilities.GetPrologueCode());
            sascodebuilder.AppendLine(TaskUtilities.GetODSCode(eODSDestinations.Report, eODSOptions.None));

            var columnLiteral = UtilityFunctions.GARRETRAValidLiteral(column);

            var librarystmt = GARRETRA.EC.Utilities.TaskUtilities.GetLibraryAssignement(datainfo.dataset);
            if (!string.IsNullOrEmpty(librarystmt))
            {
                sascodebuilder.AppendLine(librarystmt);
            }

            //read the report
            var inlibref = datainfo.dataset.Library.Libref;
            var inmemname = UtilityFunctions.GARRETRAValidLiteral(datainfo.dataset.Name);
            if (!datainfo.password.IsNullOrEmpty())
            {
                inmemname = inmemname + "(pw=" + datainfo.password.ToManagedString() + ")";
            }
            var libstmt1 = null as string;
            var libstmt2 = null as string;
            var datafilter = datainfo.GetDataPrepareCode(out libstmt1, out libstmt2, true);
            if (!string.IsNullOrEmpty(datafilter))
            {
                inlibref = libstmt1;
                inmemname = libstmt2;

                sascodebuilder.AppendLine();
                sascodebuilder.AppendLine(datafilter);
                sascodebuilder.AppendLine();
            }

            var sascode = GARRETRA.EC.Utilities.TaskUtilities.GetGARRETRACode(eGARRETRATaskCodeTypes.DistinctValues);
            sascodebuilder.AppendFormat(sascode, inlibref, inmemname, columnLiteral, outlibref, outmemname);
            sascodebuilder.AppendLine();

            var cleanup = datainfo.GetDataCleanupCode(true);
            if (!string.IsNullOrEmpty(cleanup))
            {
                sascodebuilder.AppendLine();
                sascodebuilder.AppendLine(cleanup);
                sascodebuilder.AppendLine();
            }

            sascodebuilder.AppendLine(GARRETRA.EC.Utilities.TaskUtilities.GetEpilogCode());

            return sascodebuilder.ToString();
        }

        /// <summary>
        /// Builds the top-25 script with HTML output. It needs no output table: the template gets
        /// the input reference, the column literal, and five quoted, translated texts (the title
        /// and four column labels).
        /// </summary>
        static string GetTop25DistinctValuesCode(DataInfo datainfo, string column, string nameorlabel)
        {
            var sascodebuilder = new StringBuilder();
            sascodebuilder.AppendLine(TaskUtilities.GetPrologueCode());
            sascodebuilder.AppendLine(TaskUtilities.GetODSCode(eODSDestinations.HTML, eODSOptions.None));

            var columnLiteral = UtilityFunctions.GARRETRAValidLiteral(column);

            var librarystmt = GARRETRA.EC.Utilities.TaskUtilities.GetLibraryAssignement(datainfo.dataset);
            if (!string.IsNullOrEmpty(librarystmt))
            {
                sascodebuilder.AppendLine(librarystmt);
            }

            //read the report
            var inlibref = datainfo.dataset.Library.Libref;
            var inmemname = UtilityFunctions.GARRETRAValidLiteral(datainfo.dataset.Name);
            if (!datainfo.password.IsNullOrEmpty())
            {
                inmemname = inmemname + "(pw=" + datainfo.password.ToManagedString() + ")";
            }
            var libstmt1 = null as string;
            var libstmt2 = null as string;
            var datafilter = datainfo.GetDataPrepareCode(out libstmt1, out libstmt2, true);
            if (!string.IsNullOrEmpty(datafilter))
            {
                inlibref = libstmt1;
                inmemname = libstmt2;

                sascodebuilder.AppendLine();
                sascodebuilder.AppendLine(datafilter);
                sascodebuilder.AppendLine();
            }

            var sascode = GARRETRA.EC.Utilities.TaskUtilities.GetGARRETRACode(eGARRETRATaskCodeTypes.Top25DistinctValues);
            // Placeholders {3} to {7} are the quoted title, built from the title format and
            // nameorlabel, then the Rank, Frequency, Percentage and Cumulative Percentage labels,
            // in that order.
            sascodebuilder.AppendFormat(sascode, inlibref, inmemname, columnLiteral, UtilityFunctions.QuoteString(string.Format(Translate.Top25DistinctValues_Code_Title_TopDistinctValuesFor, nameorlabel)),
                UtilityFunctions.QuoteString(Translate.Top25DistinctValues_Code_Label_Rank),
                UtilityFunctions.QuoteString(Translate.Top25DistinctValues_Code_Label_Frequency),
                UtilityFunctions.QuoteString(Translate.Top25DistinctValues_Code_Label_Percentage),
                UtilityFunctions.QuoteString(Translate.Top25DistinctValues_Code_Label_CumulativePercentage));
            sascodebuilder.AppendLine();

            var cleanup = datainfo.GetDataCleanupCode(true);
            if (!string.IsNullOrEmpty(cleanup))
            {
                sascodebuilder.AppendLine();
                sascodebuilder.AppendLine(cleanup);
                sascodebuilder.AppendLine();
            }

            sascodebuilder.AppendLine(GARRETRA.EC.Utilities.TaskUtilities.GetEpilogCode());

            return sascodebuilder.ToString();
        }

        /// <summary>
        /// Builds the frequency chart script. The LABEL statement is added only when no label was
        /// given. The Report destination line is added only for the non-SVG template and, unlike in
        /// GetFrequenciesCode, comes after the filter code.
        /// </summary>
        static string GetFrequencyCode(DataInfo datainfo, string column, string label, string image, bool svg)
        {
            var sascodebuilder = new StringBuilder();
            sascodebuilder.AppendLine(TaskUtilities.GetPrologueCode());

            var columnLiteral = UtilityFunctions.GARRETRAValidLiteral(column);

            //assign a library
            var librarystmt = GARRETRA.EC.Utilities.TaskUtilities.GetLibraryAssignement(datainfo.dataset);
            if (!string.IsNullOrEmpty(librarystmt))
            {
                sascodebuilder.AppendLine(librarystmt);
            }

            //read the report
            var inlibref = datainfo.dataset.Library.Libref;
            var inmemname = UtilityFunctions.GARRETRAValidLiteral(datainfo.dataset.Name);
            if (!datainfo.password.IsNullOrEmpty())
            {
                inmemname = inmemname + "(pw=" + datainfo.password.ToManagedString() + ")";
            }
            var libstmt1 = null as string;
            var libstmt2 = null as string;
            var datafilter = datainfo.GetDataPrepareCode(out libstmt1, out libstmt2, true);
            if (!string.IsNullOrEmpty(datafilter))
            {
                inlibref = libstmt1;
                inmemname = libstmt2;

                sascodebuilder.AppendLine();
                sascodebuilder.AppendLine(datafilter);
                sascodebuilder.AppendLine();
            }

            var labelstmt = string.Empty;
            // With a blank label the column gets its own name as label, as a new line "    LABEL
            // <literal>=<quoted name>;" placed into {4}. With a non-blank label {4} is empty, and
            // the label text itself is not sent to the template.
            if(string.IsNullOrWhiteSpace(label))
            {
                labelstmt = string.Format("\r\n    LABEL {0}={1};", columnLiteral, UtilityFunctions.QuoteString(column));
            }

            var sascode = string.Empty;
            if (!svg)
            {
                sascodebuilder.AppendLine(TaskUtilities.GetODSCode(eODSDestinations.Report, eODSOptions.None));
                sascode = GARRETRA.EC.Utilities.TaskUtilities.GetGARRETRACode(eGARRETRATaskCodeTypes.Frequency);
            }
            else
            {
                sascode = GARRETRA.EC.Utilities.TaskUtilities.GetGARRETRACode(eGARRETRATaskCodeTypes.FrequencySVG);
            }
            // Placeholders: {0} input libref, {1} input member, {2} column literal, {3} image
            // name, {4} label statement; both the plain and the SVG template must use this order.
            sascodebuilder.AppendFormat(sascode, inlibref, inmemname, columnLiteral, image, labelstmt);
            sascodebuilder.AppendLine();

            var cleanup = datainfo.GetDataCleanupCode(true);
            if (!string.IsNullOrEmpty(cleanup))
            {
                sascodebuilder.AppendLine();
                sascodebuilder.AppendLine(cleanup);
                sascodebuilder.AppendLine();
            }

            sascodebuilder.AppendLine(GARRETRA.EC.Utilities.TaskUtilities.GetEpilogCode());

            return sascodebuilder.ToString();
        }

        /// <summary>
        /// Same structure as GetFrequencyCode without a label: the Report destination is added only
        /// on the non-SVG path, and the template gets input libref, member, column literal and
        /// image name as {0} to {3}.
        /// </summary>
        static string GetDistributionCode(DataInfo datainfo, string column, string image, bool svg)
        {
            var sascodebuilder = new StringBuilder();
            sascodebuilder.AppendLine(TaskUtilities.GetPrologueCode());

            var columnLiteral = UtilityFunctions.GARRETRAValidLiteral(column);

            var librarystmt = GARRETRA.EC.Utilities.TaskUtilities.GetLibraryAssignement(datainfo.dataset);
            if (!string.IsNullOrEmpty(librarystmt))
            {
                sascodebuilder.AppendLine(librarystmt);
            }

            //read the report
            var inlibref = datainfo.dataset.Library.Libref;
            var inmemname = UtilityFunctions.GARRETRAValidLiteral(datainfo.dataset.Name);
            if (!datainfo.password.IsNullOrEmpty())
            {
                inmemname = inmemname + "(pw=" + datainfo.password.ToManagedString() + ")";
            }
            var libstmt1 = null as string;
            var libstmt2 = null as string;
            var datafilter = datainfo.GetDataPrepareCode(out libstmt1, out libstmt2, true);
            if (!string.IsNullOrEmpty(datafilter))
            {
                inlibref = libstmt1;
                inmemname = libstmt2;

                sascodebuilder.AppendLine();
                sascodebuilder.AppendLine(datafilter);
                sascodebuilder.AppendLine();
            }

            var sascode = string.Empty;
            if (!svg)
            {
                sascodebuilder.AppendLine(TaskUtilities.GetODSCode(eODSDestinations.Report, eODSOptions.None));
                sascode = GARRETRA.EC.Utilities.TaskUtilities.GetGARRETRACode(eGARRETRATaskCodeTypes.Distribution);
            }
            else
            {
                sascode = GARRETRA.EC.Utilities.TaskUtilities.GetGARRETRACode(eGARRETRATaskCodeTypes.DistributionSVG);
            }
            sascodebuilder.AppendFormat(sascode, inlibref, inmemname, columnLiteral, image);
            sascodebuilder.AppendLine();

            var cleanup = datainfo.GetDataCleanupCode(true);
            if (!string.IsNullOrEmpty(cleanup))
            {
                sascodebuilder.AppendLine();
                sascodebuilder.AppendLine(cleanup);
                sascodebuilder.AppendLine();
            }

            sascodebuilder.AppendLine(GARRETRA.EC.Utilities.TaskUtilities.GetEpilogCode());

            return sascodebuilder.ToString();
        }

        /// <summary>
        /// Builds the scatter-matrix script over several columns. It needs the server's version,
        /// because versions below 9.3 get extra workaround code and a label line. Here the HTML
        /// destination follows the library assignment, and the column list is prepared before the
        /// filter code is added.
        /// </summary>
        static string GetScatterMatrixCode(DataInfo datainfo, IEnumerable<string> columnlist, string image)
        {
            var server = SDSModel.Broker.Instance.Root.Servers[datainfo.dataset.ServerName] as SDS.Model.Server;

            var sascodebuilder = new StringBuilder();
            sascodebuilder.AppendLine(TaskUtilities.GetPrologueCode());

            //assign a library
            var librarystmt = GARRETRA.EC.Utilities.TaskUtilities.GetLibraryAssignement(datainfo.dataset);
            if (!string.IsNullOrEmpty(librarystmt))
            {
                sascodebuilder.AppendLine(librarystmt);
            }
            sascodebuilder.AppendLine(TaskUtilities.GetODSCode(eODSDestinations.HTML, eODSOptions.None));

            var columns = string.Empty;
            // Joins the column literals with single spaces and no trailing space, so Height and
            // Weight become "Height Weight". Each literal comes from GARRETRAValidLiteral, so a
            // name it rewrites appears in its rewritten form.
            for (int i = 0; i < columnlist.Count(); i++)
            {
                columns += UtilityFunctions.GARRETRAValidLiteral(columnlist.ElementAt(i));
                if (i < columnlist.Count() - 1)
                {
                    columns += " ";
                }
            }

            //read the report
            var inlibref = datainfo.dataset.Library.Libref;
            var inmemname = UtilityFunctions.GARRETRAValidLiteral(datainfo.dataset.Name);
            if (!datainfo.password.IsNullOrEmpty())
            {
                inmemname = inmemname + "(pw=" + datainfo.password.ToManagedString() + ")";
            }
            string libstmt1 = null;
            string libstmt2 = null;
            var datafilter = datainfo.GetDataPrepareCode(out libstmt1, out libstmt2, true);
            if (!string.IsNullOrEmpty(datafilter))
            {
                inlibref = libstmt1;
                inmemname = libstmt2;

                sascodebuilder.AppendLine();
                sascodebuilder.AppendLine(datafilter);
                sascodebuilder.AppendLine();
            }

            // The server's version string is parsed once here and compared twice below: once for
            // the workaround block and once for the label line. Both comparisons must stay
            // identical, or the template gets a workaround without its label line or the other way
            // round.
            var garretraVersion = new UtilityFunctions.GARRETRAVersion(server.GARRETRAVersion);

            string workaroundCode = string.Empty;
            if (garretraVersion.Compare(9, 3, 0, int.MaxValue, 0, 0) < 0) //Add some code to proc summary if under 9.30
            {
                var colDefs = new StringBuilder();
                var colTypesDefs = new StringBuilder();

                // For each column i (counting from 1), writes "coli = 'name';" and "coltypei = 0
                // or 1;". The lists end with "ARRAY cols {*} $ col1 col2 ...;" and "ARRAY coltypes
                // {*} $ coltype1 coltype2 ...;". For Height and Weight that gives col1 = 'Height';
                // col2 = 'Weight'; and two coltype lines.
                for (int i = 0; i < columnlist.Count(); i++)
                {
                    var colVarName = UtilityFunctions.QuoteString(columnlist.ElementAt(i), '\'');
                    var colLiteral = UtilityFunctions.GARRETRAValidLiteral(columnlist.ElementAt(i));

                    colDefs.AppendFormat("    col{0} = {1};\r\n", (i + 1).ToString(), colVarName);
                    // The type flag is 0 when GARRETRAValidLiteral returned the name unchanged and
                    // 1 when it rewrote it, so a name the literal function has to change is
                    // flagged 1.
                    colTypesDefs.AppendFormat("    coltype{0} = {1};\r\n", (i + 1).ToString(), colLiteral == columnlist.ElementAt(i) ? "0" : "1");
                }
                colDefs.Append("    ARRAY cols {*} $");
                colTypesDefs.Append("    ARRAY coltypes {*} $");

                for (int i = 0; i < columnlist.Count(); i++)
                {
                    colDefs.AppendFormat(" col{0}", (i + 1).ToString());
                    colTypesDefs.AppendFormat(" coltype{0}", (i + 1).ToString());
                }
                colDefs.Append(";\r\n");
                colTypesDefs.Append(";\r\n");

                workaroundCode = TaskUtilities.GetGARRETRACode(eGARRETRATaskCodeTypes.ScatterMatrixPre93Workaround);
                // The generated col and coltype lines fill the workaround template's only
                // placeholder {0}; for newer servers workaroundCode stays empty.
                workaroundCode = string.Format(workaroundCode, colDefs.ToString() + colTypesDefs.ToString());
            }

            var sascode = TaskUtilities.GetGARRETRACode(eGARRETRATaskCodeTypes.ScatterMatrix);
            // Placeholders: {0} input libref, {1} input member, {2} joined columns, {3} image
            // name, {4} workaround code, {5} "&labelstmt" on a new line for older servers and
            // empty otherwise.
            sascodebuilder.AppendFormat(sascode, inlibref, inmemname, columns, image, workaroundCode, (garretraVersion.Compare(9, 3, 0, int.MaxValue, 0, 0) < 0) ? "\r\n    &labelstmt" : "");
            sascodebuilder.AppendLine();

            var cleanup = datainfo.GetDataCleanupCode(true);
            if (!string.IsNullOrEmpty(cleanup))
            {
                sascodebuilder.AppendLine();
                sascodebuilder.AppendLine(cleanup);
                sascodebuilder.AppendLine();
            }

            sascodebuilder.AppendLine(TaskUtilities.GetEpilogCode());

            return sascodebuilder.ToString();
        }

        /// <summary>
        /// Builds the summary script with XML output. It assigns the user library as the output
        /// libref when that differs from the dataset's own library statement, then fills the
        /// summary template with the input, the output table, the column literal and the format
        /// checked in Summary.
        /// </summary>
        static string GetSummaryCode(DataInfo datainfo, string column, string format, string outlibrefname, string outmemname)
        {
            var server = SDSModel.Broker.Instance.Root.Servers[datainfo.dataset.ServerName] as SDS.Model.Server;
            var sascodebuilder = new StringBuilder();
            sascodebuilder.AppendLine(TaskUtilities.GetPrologueCode());
            sascodebuilder.AppendLine(TaskUtilities.GetODSCode(eODSDestinations.XML, eODSOptions.None));

            // The column parameter is replaced by its literal form, so only the literal reaches
            // the template as {4}.
            column = UtilityFunctions.GARRETRAValidLiteral(column);

            //assign a library
            var librarystmt = GARRETRA.EC.Utilities.TaskUtilities.GetLibraryAssignement(datainfo.dataset);
            if (!string.IsNullOrEmpty(librarystmt))
            {
                sascodebuilder.AppendLine(librarystmt);
            }

            // The output libname line is built as libname <libref> BASE '<path>';. It is skipped
            // when GetLibraryAssignement returned exactly the same text, so the same libref is not
            // assigned twice in one script.
            var outlibrefstmt = string.Format(CultureInfo.InvariantCulture, "libname {0} BASE '{1}';", outlibrefname, server.UserLibrary.Path);
            if (librarystmt != outlibrefstmt)
            {
                sascodebuilder.AppendLine(outlibrefstmt);
            }

            //read the report
            var inlibref = datainfo.dataset.Library.Libref;
            var inmemname = UtilityFunctions.GARRETRAValidLiteral(datainfo.dataset.Name);
            if (!datainfo.password.IsNullOrEmpty())
            {
                inmemname = inmemname + "(pw=" + datainfo.password.ToManagedString() + ")";
            }
            var libstmt1 = null as string;
            var libstmt2 = null as string;
            var datafilter = datainfo.GetDataPrepareCode(out libstmt1, out libstmt2, true);
            if (!string.IsNullOrEmpty(datafilter))
            {
                inlibref = libstmt1;
                inmemname = libstmt2;

                sascodebuilder.AppendLine();
                sascodebuilder.AppendLine(datafilter);
                sascodebuilder.AppendLine();
            }

            var sascode = GARRETRA.EC.Utilities.TaskUtilities.GetGARRETRACode(eGARRETRATaskCodeTypes.Summary);
            // Placeholders: {0} input libref, {1} input member, {2} output libref, {3} output
            // member, {4} column literal, {5} format.
            sascodebuilder.AppendFormat(sascode, inlibref, inmemname, outlibrefname, outmemname, column, format);
            sascodebuilder.AppendLine();

            var cleanup = datainfo.GetDataCleanupCode(true);
            if (!string.IsNullOrEmpty(cleanup))
            {
                sascodebuilder.AppendLine();
                sascodebuilder.AppendLine(cleanup);
                sascodebuilder.AppendLine();
            }

            sascodebuilder.AppendLine(TaskUtilities.GetEpilogCode());

            return sascodebuilder.ToString();
        }

        /// <summary>
        /// Writes the SQL inline instead of using a template: it counts distinct values of the
        /// column into a one-row table in the user library, then prints that table. The user
        /// library libname line is always emitted, with no duplicate check.
        /// </summary>
        static string GetDistinctCountsCode(DataInfo datainfo, string outlibrefname, string outmemname, string columnname, string varnum)
        {
            var server = SDSModel.Broker.Instance.Root.Servers[datainfo.dataset.ServerName] as SDS.Model.Server;
            var sascodebuilder = new StringBuilder();
            sascodebuilder.AppendLine(TaskUtilities.GetPrologueCode());
            sascodebuilder.AppendLine(TaskUtilities.GetODSCode(eODSDestinations.XML, eODSOptions.None));

            sascodebuilder.AppendLine(string.Format(CultureInfo.InvariantCulture, "libname {0} BASE '{1}';", server.UserLibrary.Libref, server.UserLibrary.Path));
            var inlibref = datainfo.dataset.Library.Libref;
            var inmemname = UtilityFunctions.GARRETRAValidLiteral(datainfo.dataset.Name);
            if (!datainfo.password.IsNullOrEmpty())
            {
                inmemname = inmemname + "(pw=" + datainfo.password.ToManagedString() + ")";
            }
            var libstmt1 = null as string;
            var libstmt2 = null as string;
            var datafilter = datainfo.GetDataPrepareCode(out libstmt1, out libstmt2, true);
            if (!string.IsNullOrEmpty(datafilter))
            {
                inlibref = libstmt1;
                inmemname = libstmt2;

                sascodebuilder.AppendLine();
                sascodebuilder.AppendLine(datafilter);
                sascodebuilder.AppendLine();
            }

            sascodebuilder.AppendLine("PROC SQL;");
            // AppendFormat adds no line break, so the generated text reads "  CREATE TABLE U.DAX
            // AS  SELECT" on one line, followed by "    COUNT(DISTINCT Age) as N3" and "  FROM
            // LIB.CLASS;" for output U.DAX, column Age, VarNum 3 and input LIB.CLASS.
            sascodebuilder.AppendFormat("  CREATE TABLE {0}.{1} AS", outlibrefname, outmemname);
            sascodebuilder.AppendLine("  SELECT");
            var columnLiteral = UtilityFunctions.GARRETRAValidLiteral(columnname);
            sascodebuilder.AppendFormat("    COUNT(DISTINCT {0}) as N{1}", columnLiteral, varnum);
            sascodebuilder.AppendLine();
            sascodebuilder.AppendFormat("  FROM {0}.{1}", inlibref, inmemname);
            sascodebuilder.AppendLine(";");
            sascodebuilder.AppendLine("QUIT;");

            sascodebuilder.AppendLine();
            // Again without a line break, so the line is "PROC PRINT DATA=U.DAX  NOOBS", with the
            // semicolon and RUN; on the following lines.
            sascodebuilder.AppendFormat("PROC PRINT DATA={0}.{1}", outlibrefname, outmemname);
            sascodebuilder.AppendLine("  NOOBS");
            sascodebuilder.AppendLine(";");
            sascodebuilder.AppendLine("RUN;");
            sascodebuilder.AppendLine();

            var cleanup = datainfo.GetDataCleanupCode(true);
            if (!string.IsNullOrEmpty(cleanup))
            {
                sascodebuilder.AppendLine();
                sascodebuilder.AppendLine(cleanup);
                sascodebuilder.AppendLine();
            }

            sascodebuilder.AppendLine(TaskUtilities.GetEpilogCode());

            return sascodebuilder.ToString();
        }

        /// <summary>
        /// Same script layout as GetDistinctCountsCode, but the selected value is NMISS(column),
        /// written to the column N plus VarNum.
        /// </summary>
        static string GetNMissCountsCode(DataInfo datainfo, string outlibrefname, string outmemname, string columnname, string varnum)
        {
            var server = SDSModel.Broker.Instance.Root.Servers[datainfo.dataset.ServerName] as SDS.Model.Server;
            var sascodebuilder = new StringBuilder();
            sascodebuilder.AppendLine(TaskUtilities.GetPrologueCode());
            sascodebuilder.AppendLine(TaskUtilities.GetODSCode(eODSDestinations.XML, eODSOptions.None));

            sascodebuilder.AppendLine(string.Format(CultureInfo.InvariantCulture, "libname {0} BASE '{1}';", server.UserLibrary.Libref, server.UserLibrary.Path));
            var inlibref = datainfo.dataset.Library.Libref;
            var inmemname = UtilityFunctions.GARRETRAValidLiteral(datainfo.dataset.Name);
            if (!datainfo.password.IsNullOrEmpty())
            {
                inmemname = inmemname + "(pw=" + datainfo.password.ToManagedString() + ")";
            }
            var libstmt1 = null as string;
            var libstmt2 = null as string;
            var datafilter = datainfo.GetDataPrepareCode(out libstmt1, out libstmt2, true);
            if (!string.IsNullOrEmpty(datafilter))
            {
                inlibref = libstmt1;
                inmemname = libstmt2;

                sascodebuilder.AppendLine();
                sascodebuilder.AppendLine(datafilter);
                sascodebuilder.AppendLine();
            }

            sascodebuilder.AppendLine("PROC SQL;");
            sascodebuilder.AppendFormat("  CREATE TABLE {0}.{1} AS", outlibrefname, outmemname);
            sascodebuilder.AppendLine("  SELECT");
            var columnLiteral = UtilityFunctions.GARRETRAValidLiteral(columnname);
            // With column Age and VarNum 3 this emits "    NMISS(Age) as N3", so the result column
            // name matches the distinct and N variants for the same VarNum.
            sascodebuilder.AppendFormat("    NMISS({0}) as N{1}", columnLiteral, varnum);
            sascodebuilder.AppendLine();
            sascodebuilder.AppendFormat("  FROM {0}.{1}", inlibref, inmemname);
            sascodebuilder.AppendLine(";");
            sascodebuilder.AppendLine("QUIT;");

            sascodebuilder.AppendLine();
            sascodebuilder.AppendFormat("PROC PRINT DATA={0}.{1}", outlibrefname, outmemname);
            sascodebuilder.AppendLine("  NOOBS");
            sascodebuilder.AppendLine(";");
            sascodebuilder.AppendLine("RUN;");
            sascodebuilder.AppendLine();

            var cleanup = datainfo.GetDataCleanupCode(true);
            if (!string.IsNullOrEmpty(cleanup))
            {
                sascodebuilder.AppendLine();
                sascodebuilder.AppendLine(cleanup);
                sascodebuilder.AppendLine();
            }

            sascodebuilder.AppendLine(TaskUtilities.GetEpilogCode());

            return sascodebuilder.ToString();
        }

        /// <summary>
        /// Same script layout as GetDistinctCountsCode, but the selected value is N(column), again
        /// named N plus VarNum.
        /// </summary>
        static string GetNCountsCode(DataInfo datainfo, string outlibrefname, string outmemname, string columnname, string varnum)
        {
            var server = SDSModel.Broker.Instance.Root.Servers[datainfo.dataset.ServerName] as SDS.Model.Server;
            var sascodebuilder = new StringBuilder();
            sascodebuilder.AppendLine(TaskUtilities.GetPrologueCode());
            sascodebuilder.AppendLine(TaskUtilities.GetODSCode(eODSDestinations.XML, eODSOptions.None));

            sascodebuilder.AppendLine(string.Format(CultureInfo.InvariantCulture, "libname {0} BASE '{1}';", server.UserLibrary.Libref, server.UserLibrary.Path));
            var inlibref = datainfo.dataset.Library.Libref;
            var inmemname = UtilityFunctions.GARRETRAValidLiteral(datainfo.dataset.Name);
            if (!datainfo.password.IsNullOrEmpty())
            {
                inmemname = inmemname + "(pw=" + datainfo.password.ToManagedString() + ")";
            }
            var libstmt1 = null as string;
            var libstmt2 = null as string;
            var datafilter = datainfo.GetDataPrepareCode(out libstmt1, out libstmt2, true);
            if (!string.IsNullOrEmpty(datafilter))
            {
                inlibref = libstmt1;
                inmemname = libstmt2;

                sascodebuilder.AppendLine();
                sascodebuilder.AppendLine(datafilter);
                sascodebuilder.AppendLine();
            }

            sascodebuilder.AppendLine("PROC SQL;");
            sascodebuilder.AppendFormat("  CREATE TABLE {0}.{1} AS", outlibrefname, outmemname);
            sascodebuilder.AppendLine("  SELECT");
            var columnLiteral = UtilityFunctions.GARRETRAValidLiteral(columnname);
            sascodebuilder.AppendFormat("    N({0}) as N{1}", columnLiteral, varnum);
            sascodebuilder.AppendLine();
            sascodebuilder.AppendFormat("  FROM {0}.{1}", inlibref, inmemname);
            sascodebuilder.AppendLine(";");
            sascodebuilder.AppendLine("QUIT;");

            sascodebuilder.AppendLine();
            sascodebuilder.AppendFormat("PROC PRINT DATA={0}.{1}", outlibrefname, outmemname);
            sascodebuilder.AppendLine("  NOOBS");
            sascodebuilder.AppendLine(";");
            sascodebuilder.AppendLine("RUN;");
            sascodebuilder.AppendLine();

            var cleanup = datainfo.GetDataCleanupCode(true);
            if (!string.IsNullOrEmpty(cleanup))
            {
                sascodebuilder.AppendLine();
                sascodebuilder.AppendLine(cleanup);
                sascodebuilder.AppendLine();
            }

            sascodebuilder.AppendLine(TaskUtilities.GetEpilogCode());

            return sascodebuilder.ToString();
        }

        /// <summary>
        /// Maps a type name to a ColumnType and returns the names of the dataset's columns whose
        /// DataType matches. A name not listed, such as "all" or "datetime", leaves ct at
        /// default(ColumnType), and the filter compares against that default value.
        /// </summary>
        static IEnumerable<string> GetColumnList(SDS.Model.Dataset dataset, string columntype)
        {
            IEnumerable<string> columnlist = null;

            GARRETRA.Shared.ColumnType ct = default(GARRETRA.Shared.ColumnType);
            // ToLower here uses the current culture, while PrepareScatterMatrix and PrepareCounts
            // lower-case with the invariant culture.
            switch (columntype.ToLower())
            {
                case "character":
                    ct = GARRETRA.Shared.ColumnType.Character;
                    break;
                case "currency":
                    ct = GARRETRA.Shared.ColumnType.Currency;
                    break;
                case "date":
                    ct = GARRETRA.Shared.ColumnType.Date;
                    break;
                case "georef":
                    ct = GARRETRA.Shared.ColumnType.GeoRef;
                    break;
                case "numeric":
                    ct = GARRETRA.Shared.ColumnType.Numeric;
                    break;
                case "time":
                    ct = GARRETRA.Shared.ColumnType.Time;
                    break;
            }

            // The query is lazy: GetColumns runs now, but the filter and cast run on each
            // enumeration. A value that is not an SDS.Model.Column throws InvalidCastException
            // only when the result is enumerated.
            columnlist = dataset.GetColumns(true).Values
                .Where(column => { return ((SDS.Model.Column)column).DataType == ct; })
                .Select(column => { return column.Name; });

            return columnlist;
        }
    }
}
