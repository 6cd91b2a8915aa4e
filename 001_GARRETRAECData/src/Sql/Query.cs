/*
 * Turns an XML query state into PROC SQL code text, and describes the table that code produces.
 * Query's constructor parses the state. The Data element's children become DataItem objects, and
 * the first of them supplies the input identity and the default output server, library and libref.
 * The Filter element supplies the query type, sample settings, OUTOBS option, output Source and
 * the select, where and order-by clauses. These are cached as clause strings in fields, which
 * GetCode, GetDropStatement and GetResults later assemble into code or result XML. DataItem
 * resolves a Source element to a dataset through the server broker and renders libname code and
 * XML for it.
 */
using log4net;
using GARRETRA.EC.ServerInterfaces;
using GARRETRA.EC.Utilities;
using System;
using System.Linq;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Reflection;
using System.Text;
using System.Xml;
using System.Xml.Linq;
using System.Security;

namespace GARRETRA.EC.Data.Sql
{
    /// <summary>
    /// Holds one parsed query state. Every clause is built once, during construction, so the
    /// getters only format cached strings and do not read the XML again, except where
    /// GetDropStatement rebuilds the create clause when it is empty.
    /// </summary>
    public class Query
    {
        private const string c_missingclause = "/* warning: missing clause */";
        private const string c_tab = "   ";
        private const string c_outlibref = "SASDATA";
        /// <summary>
        /// Prefix of the generated output member name; GetCreateClause puts it before a key from
        /// Util.GetUniqueKey unless the output Source supplies its own Name.
        /// </summary>
        private const string c_memberroot = "QR";
        private const string c_attrsroot = "QA";
        /// <summary>
        /// Prefix that GetCreateClause puts on the same generated key to form the sample member
        /// name.
        /// </summary>
        private const string c_sampleroot = "QS";
        private const string c_freqroot = "QF";
        private const string c_univroot = "QU";
        private const string c_indexroot = "QN";

        private static readonly ILog s_Logger = LogManager.GetLogger(MethodBase.GetCurrentMethod().DeclaringType);

        /// <summary>
        /// Collects the message and stack trace of each exception caught in GetCode or GetResults;
        /// GetErrorLog exposes it and returns null while it is empty.
        /// </summary>
        private StringBuilder m_errorlog;

        /// <summary>
        /// The whole state element; GetCreateClause reads Filter/Output from it after LoadState has
        /// stored it.
        /// </summary>
        private XElement   m_xmlstate;

        private string     m_header;
        private string     m_footer;
        private string     m_connect;
        private string     m_disconnect;
        private string     m_procoptions;
        private string     m_create;
        private string     m_select;
        private string     m_from;
        private string     m_where;
        private string     m_groupby;
        private string     m_having;
        private string     m_orderby;
        private string     m_querytype;
        private string     m_distinct;
        private string     m_sampletype;
        private string     m_samplesize;
        private string     m_samplesizetype;
        private string     m_inputserver;
        private string     m_inputlibref;
        private string     m_inputmember;
        private string     m_inputdataid;
        private string     m_outid;
        private string     m_outserver;
        private string     m_outlibrary;
        private string     m_outlibref;
        private string     m_outmember;
        private string     m_outoptions;
        private string     m_outsample;
        private string     m_outlabel;
        /// <summary>
        /// Starts as User and is overwritten by GetCreateClause when the output Source carries a
        /// LibraryType attribute; GetResults writes it into the result XML.
        /// </summary>
        private eLibraryTypes m_librarytype = eLibraryTypes.User;

        /// <summary>
        /// One entry per child of the state's Data element, in document order; index 0 is treated
        /// as the primary input by LoadState and the Server property.
        /// </summary>
        public List<DataItem> InputItems { get; private set; }

        /// <summary>
        /// LoadState has no exception handling, so a state without Data or Filter elements, or a
        /// Source that DataItem rejects, makes the constructor throw.
        /// </summary>
        public Query(XElement xmlstate)
        {
            this.LoadState(xmlstate);
        }

        /// <summary>
        /// Called only from LoadState; the input and output fields it does not reset are still null
        /// on a new instance, which lets LoadState's null checks fill them from the first input
        /// item.
        /// </summary>
        private void Initialize()
        {
            m_xmlstate      = null;
            m_header        = null;
            m_footer        = null;
            m_connect       = null;
            m_disconnect    = null;
            m_procoptions   = null;
            m_create        = null;
            m_select        = null;
            m_from          = null;
            m_where         = null;
            m_groupby       = null;
            m_having        = null;
            m_orderby       = null;
            m_librarytype   = eLibraryTypes.User;

            m_errorlog = new StringBuilder();
            InputItems = new List<DataItem>();
        }

        /// <summary>
        /// Emits code only for query types TABLE, VIEW and SELECT, matched case-insensitively; any
        /// other type gives an empty string. A failure is logged, and whatever code was appended
        /// before it is still returned.
        /// </summary>
        public string GetCode()
        {
            StringBuilder code = new StringBuilder();

            try
            {
                if (string.Compare(m_querytype, "TABLE", true) == 0 ||
                    string.Compare(m_querytype, "VIEW", true) == 0 ||
                    string.Compare(m_querytype, "SELECT", true) == 0
                    )
                {
                    // m_procoptions already begins with a space when set, so OUTOBS=100 yields
                    // "PROC SQL OUTOBS=100;", and no options yields "PROC SQL;".
                    code.AppendFormat("PROC SQL{0};", string.IsNullOrEmpty(m_procoptions) ? string.Empty : m_procoptions);

                    // m_create is empty for SELECT, so only TABLE and VIEW get a "CREATE TABLE
                    // libref.member AS" line ahead of the SELECT.
                    if (INCLUDE(SQLClause.CREATE))
                    {
                        code.AppendLine();
                        code.AppendFormat("CREATE {0} AS", m_create);
                    }
                    code.AppendLine();
                    // m_distinct is either empty or "DISTINCT " with its own trailing space, so it
                    // can sit directly before the column list.
                    code.AppendFormat("{0}SELECT {1}{2}", TAB(1), m_distinct, m_select);
                    code.AppendLine();
                    code.AppendFormat("{0}FROM {1}", TAB(1), m_from);

                    if (INCLUDE(SQLClause.WHERE))
                    {
                        code.AppendLine();
                        code.AppendFormat("{0}WHERE {1}", TAB(1), m_where);
                    }
                    if (INCLUDE(SQLClause.ORDERBY))
                    {
                        code.AppendLine();
                        code.AppendFormat("{0}ORDER BY {1}", TAB(1), m_orderby);
                    }
                    // The statement terminator is appended after the optional clauses, so the
                    // whole CREATE/SELECT/FROM/WHERE/ORDER BY text forms one SQL statement.
                    code.AppendLine(";");
                    code.AppendLine("QUIT;");

                    // Sampling runs after QUIT as a separate step and needs the sample type, size
                    // and size type all to be set.
                    if (INCLUDE(SQLClause.SAMPLE))
                    {
                        code.AppendLine();
                        string sourcecode = DataUtilities.GetGARRETRACode(eSascodeTypes.SurveySelect);
                        // Data and result both name the output member, so the sample step replaces
                        // the table the SQL step just created.
                        string datacode   = string.Format("{0}.{1}", m_outlibref, m_outmember);
                        string rsltcode   = string.Format("{0}.{1}", m_outlibref, m_outmember);
                        code.AppendLine();
                        code.AppendLine(sourcecode);
                        code.AppendLine();
                        // The first argument is the literal macro reference &sqlobs, resolved when
                        // the generated code runs, followed by the sample size, source table,
                        // result table and sample type.
                        code.AppendLine(string.Format("%_randsample({0},{1},{2},{3},{4});", "&sqlobs", m_samplesize, datacode, rsltcode, m_sampletype));
                    }
                }
            }
            catch (Exception ex)
            {
                s_Logger.Error("GetCode", ex);

                m_errorlog.AppendLine(ex.Message);
                m_errorlog.AppendLine(ex.StackTrace);
            }

            return code.ToString();
        }

        /// <summary>
        /// Returns null rather than an empty string when nothing has been logged, so callers can
        /// test for null to detect success.
        /// </summary>
        public string GetErrorLog()
        {
            string errorlog = null;
            if (m_errorlog.Length > 0)
            {
                errorlog = m_errorlog.ToString();
            }

            return errorlog;
        }

        /// <summary>
        /// Returns result XML only for non-SELECT queries; SELECT gives null. A null m_querytype or
        /// a null attribute value raises an exception, which is logged, and the result stays null.
        /// </summary>
        public string GetResults()
        {
            string result = null;

            try
            {
                if (m_querytype.ToUpper() != "SELECT")
                {
                    // Create an output object with new result table information
                    XDocument   xdoc    = new XDocument(new XDeclaration("1.0", "utf-8", "yes"));
                    // The Data element describes the primary input item, and the nested Source
                    // element describes the table the CREATE clause names.
                    XElement    xdata   = new XElement("Data", new XAttribute("Id", m_inputdataid), new XAttribute("Name", m_inputmember), new XAttribute("Server", m_inputserver), new XAttribute("Libref", m_inputlibref));
                    XElement    xsource = new XElement("Source", new XAttribute("Id", m_outid), new XAttribute("Type", m_querytype), new XAttribute("Label", m_outlabel), new XAttribute("Name", m_outmember), new XAttribute("Server", m_outserver), new XAttribute("Libref", m_outlibref), new XAttribute("Library", m_outlibrary), new XAttribute("LibraryType", m_librarytype.ToString()));
                    xdata.Add(xsource);
                    xdoc.Add(xdata);

                    result = xdoc.ToString();
                }


            }
            catch (Exception ex)
            {
                s_Logger.Error("GetResults", ex);

                m_errorlog.AppendLine(ex.Message);
                m_errorlog.AppendLine(ex.StackTrace);
            }

            return result;
        }

        /// <summary>
        /// Empty when there are no input items; otherwise the server of the first item, even if
        /// later items name other servers.
        /// </summary>
        public string Server
        {
            get
            {
                string server = string.Empty;

                // First datasource is the Server
                if (InputItems.Count > 0)
                {
                    server = InputItems[0].Server;
                }

                return server;
            }
        }

        /// <summary>
        /// Distinct library names in first-seen order, joined by ", ". For inputs whose libraries
        /// are A, B, A, the result is "A, B".
        /// </summary>
        public string Libraries
        {
            get
            {
                string libraries = string.Empty;

                List<string> liblist = new List<string>();
                foreach (DataItem item in InputItems)
                {
                    if (!liblist.Contains(item.Library))
                    {
                        liblist.Add(item.Library);
                    }
                }

                for (int i = 0; i < liblist.Count; i++)
                {
                    libraries += liblist[i];
                    if (i < (liblist.Count - 1))
                    {
                        libraries += ", ";
                    }
                }

                return libraries;
            }
        }

        /// <summary>
        /// Emits one libname line per distinct user-library input. A server-library input
        /// contributes nothing. Duplicates are detected on the complete formatted line, so two
        /// items with the same libref and path produce a single line.
        /// </summary>
        public string GetLibnameStatement()
        {
            StringBuilder code = new StringBuilder();

            StringCollection libnames = new StringCollection();
            foreach (DataItem item in InputItems)
            {
                if (item.LibraryType == eLibraryTypes.User)
                {
                    // Invariant culture keeps the formatted statement independent of the current
                    // thread's culture settings.
                    string codeline = string.Format(System.Globalization.CultureInfo.InvariantCulture, "libname {0} BASE '{1}';", item.UserLibref, item.UserPath);
                    if (!libnames.Contains(codeline))
                    {
                        libnames.Add(codeline);
                    }
                }
            }

            foreach (string line in libnames)
            {
                code.AppendLine(line);
            }

            return code.ToString();
        }

        /// <summary>
        /// Produces a conditional-drop macro call for the output table of TABLE or VIEW queries;
        /// other types, or a missing output libref or member, give an empty string.
        /// </summary>
        public string GetDropStatement()
        {
            StringBuilder code = new StringBuilder();

            // Check first for changes
            if (string.IsNullOrEmpty(m_create))
            {
                // GetCreateClause reassigns the output id, label and member, so this rebuild
                // happens only while m_create is empty. After the first build the member name
                // stays stable.
                m_create = GetCreateClause();
            }

            if (!string.IsNullOrEmpty(m_outlibref))
            {
                if (string.Compare(m_querytype, "TABLE", true) == 0 ||
                    string.Compare(m_querytype, "VIEW", true) == 0) 
                {
                    if (!string.IsNullOrEmpty(m_outmember))
                    {
                        code.Append(string.Format("%_conddropds({0}.{1});", m_outlibref, m_outmember));
                    }
                }
            }

            return code.ToString();
        }


        /// <summary>
        /// Normalises to upper case and reports "UNKNOWN" for a missing type, so callers need no
        /// null check.
        /// </summary>
        public string GetQueryType()
        {
            if (string.IsNullOrEmpty(m_querytype))
            {
                return "UNKNOWN";
            }

            return m_querytype.ToUpper();
        }

        /// <summary>
        /// The order of steps matters. Input items must be loaded before the output defaults are
        /// taken from them. The query type must be read before GetCreateClause, which tests it, and
        /// GetFromClause needs InputItems.
        /// </summary>
        private void LoadState(XElement xmlstate)
        {
            Initialize();
            m_xmlstate = xmlstate;

            // These start empty rather than null so that later code can append OUTOBS to the
            // options and place DISTINCT directly.
            m_procoptions = string.Empty;
            m_distinct = string.Empty;

            // Each child of Data is handed to DataItem's XElement constructor, which throws unless
            // the child is named Source.
            XElement xdata = m_xmlstate.Element("Data");
            foreach (XElement item in xdata.Elements())
            {
                InputItems.Add(new DataItem(item));
            }

            // With no input items, the input and output fields stay null, and GetResults will
            // later fail when it tries to build attributes from them.
            if (InputItems.Count > 0)
            {
                DataItem item = InputItems[0];
                if (m_inputdataid == null)
                {
                    m_inputdataid = item.Id;
                }

                m_inputmember = item.Member;
                m_inputlibref = item.Libref;
                m_inputserver = item.Server;
                
                // These defaults come from the first item's user library, not from its own
                // library; GetCreateClause may replace them with values from the output Source.
                if (m_outserver == null)
                {
                    m_outserver = item.Server;
                }
                if (m_outlibrary == null)
                {
                    m_outlibrary = item.UserLibrary;
                }
                if (m_outlibref == null)
                {
                    m_outlibref = item.UserLibref;
                }
            }

            XElement xquery = m_xmlstate.Element("Filter").Element("Query");
            if (xquery != null)
            {
                // The type is stored upper-cased, although later comparisons are case-insensitive
                // anyway.
                m_querytype = xquery.Attribute("Type").Value.ToUpper();
            }
            XElement xsample = m_xmlstate.Element("Filter").Element("Sample");
            if (xsample != null)
            {
                m_sampletype     = xsample.Attribute("Type").Value.ToUpper();
                // The sample size and its type come from a required Size child; a Sample element
                // without it throws here.
                m_samplesizetype = xsample.Element("Size").Attribute("Type").Value.ToUpper();
                m_samplesize     = xsample.Element("Size").Value;
            }


            // PROC SQL option(s)
            string outobs = null;
            {
                // A query element without an OutObs attribute, or a missing query element, leaves
                // outobs null, so no option is added.
                var attr = xquery == null ? null : xquery.Attribute("OutObs");
                if (attr != null)
                {
                    outobs = attr.Value;
                }
            }

            if (!string.IsNullOrEmpty(outobs))
            {
                m_procoptions += string.Format(" OUTOBS={0}", outobs);
            }

            // Check first for changes
            if (string.IsNullOrEmpty(m_create))
            {
                m_create = GetCreateClause();
            }

            // Check first for changes
            if (string.IsNullOrEmpty(m_from))
            {
                m_from = GetFromClause();
            }

            // With no Select element, m_select, m_where and m_orderby stay null. GetCode then
            // writes "SELECT " with no columns, and the WHERE and ORDER BY clauses are left out.
            XElement xselect = xquery == null ? null : xquery.Element("Select");
            if (xselect != null)
            {
                var attr = xselect.Attribute("Distinct");
                if(attr != null) 
                {
                    // Convert.ToBoolean accepts "true" or "false" in any case and throws on other
                    // text.
                    if (Convert.ToBoolean(attr.Value))
                    {
                        m_distinct = "DISTINCT ";
                    }
                }

                if (string.Compare(m_querytype, "table", true) == 0 ||
                    string.Compare(m_querytype, "view", true) == 0 ||
                    string.Compare(m_querytype, "select", true) == 0
                    )
                {
                    m_select  = GetSelectClause(xselect);
                    m_where   = GetWhereClause(xselect);
                    m_orderby = GetOrderByClause(xselect);
                }
            }
        }

        /// <summary>
        /// Returns "TYPE libref.member" for TABLE or VIEW and an empty string for any other type.
        /// For example, a TABLE type with output libref WORK and member QRABC gives "TABLE
        /// WORK.QRABC". It also sets the output id, label, member and sample-name fields as a side
        /// effect.
        /// </summary>
        private string GetCreateClause()
        {
            StringBuilder code = new StringBuilder();

            if ((string.Compare(m_querytype, "TABLE", true) == 0) ||
                (string.Compare(m_querytype, "VIEW", true) == 0))
            {
                string outoptions = null;
                // A fresh key is drawn on each call, so two calls give different default member
                // names unless the output Source overrides the name.
                string membername = Util.GetUniqueKey(10, true).ToUpper();
                string rsltmember = string.Empty;

                // Initialize - required to clear up changes
                m_outid           = Util.GetUniqueKey(8, true);
                m_outlabel        = string.Empty;
                m_outmember       = c_memberroot + membername;
                m_outsample       = c_sampleroot + membername;
                m_outoptions      = outoptions;

                XElement xoutput = m_xmlstate.Element("Filter").Element("Output");
                if (xoutput != null)
                {
                    XElement xdata = xoutput.Element("Data");
                    if (xdata!= null)
                    {
                        // The Source element is required once Output/Data exists; only table and
                        // view sources change the output fields.
                        string tabletype = xdata.Element("Source").Attribute("Type").Value;

                        // Only GARRETRA datasets are supported
                        if ((string.Compare(tabletype, "table", true) == 0) ||
                            (string.Compare(tabletype, "view", true) == 0))
                        {
                            if (xdata.Element("Source").Attribute("LibraryType") != null)
                            {
                                m_librarytype = (eLibraryTypes)Enum.Parse(typeof(eLibraryTypes), xdata.Element("Source").Attribute("LibraryType").Value);
                            }
                            
                            if (xdata.Element("Source").Attribute("Label") != null)
                            {
                                m_outlabel = xdata.Element("Source").Attribute("Label").Value;
                            }

                            // If the source is a user library, get actual input data information
                            if (m_librarytype == eLibraryTypes.User)
                            {
                                if (xdata.Element("Source").Attribute("Libref") != null)
                                {
                                    m_outlibref = xdata.Element("Source").Attribute("Libref").Value;
                                    if (xdata.Element("Source").Attribute("Library") != null)
                                    {
                                        string temp = xdata.Element("Source").Attribute("Library").Value;
                                        if (!string.IsNullOrEmpty(temp))
                                        {
                                            m_outlibrary = temp;
                                        }
                                        else
                                        {
                                            // An empty Library attribute falls back to the libref,
                                            // so the library name is never left empty when a
                                            // libref was given.
                                            m_outlibrary = m_outlibref;
                                        }
                                    }
                                    else
                                    {
                                        m_outlibrary = m_outlibref;
                                    }
                                }
                                if (xdata.Element("Source").Attribute("Server") != null)
                                {
                                    string temp = xdata.Element("Source").Attribute("Server").Value;
                                    if (!string.IsNullOrEmpty(temp))
                                    {
                                        m_outserver = temp;
                                    }
                                }
                            }

                            if (xdata.Element("Source").Attribute("Id") != null)
                            {
                                string   temp    = xdata.Element("Source").Attribute("Id").Value;
                                if (!string.IsNullOrEmpty(temp))
                                {
                                    m_outid = temp;
                                }
                            }

                            if (xdata.Element("Source").Attribute("Name")!= null)
                            {
                                string   temp    = xdata.Element("Source").Attribute("Name").Value;
                                if (!string.IsNullOrEmpty(temp))
                                {
                                    m_outmember = temp;
                                }
                            }
                        }
                    }
                }

                // The libref used here is the LoadState default unless a user-library output
                // Source supplied one.
                code.Append(string.Format("{0} {1}.{2}", m_querytype.ToUpper(), m_outlibref, m_outmember));
            }

            return code.ToString();
        }

        /// <summary>
        /// Joins the code of each Column with a comma, a line break and two tabs. For columns A and
        /// B the result is "A," then a new line of six spaces followed by "B". With no Columns, or
        /// with columns whose code is all empty, the result is "*".
        /// </summary>
        private string GetSelectClause(XElement xselect)
        {
            StringBuilder code = new StringBuilder();

            if (xselect != null)
            {
                // Select clause
                XElement xcolumns = xselect.Element("Columns");

                if (xcolumns != null)
                {
                    int count = xcolumns.Elements("Column").Count();
                    foreach (XElement xcolumn in xcolumns.Elements("Column"))
                    {
                        SelectItem column = new SelectItem(xcolumn);
                        string line = column.GetCode();
                        if (!string.IsNullOrEmpty(line))
                        {
                            code.Append(line);

                            // The counter drops only when a column yields code, so the separator
                            // depends on how many Column elements remain, not on how many
                            // non-empty ones.
                            if (--count > 0)
                            {
                                code.Append(",");
                                code.AppendLine();
                                code.Append(TAB(2));
                            }
                        }
                    }
                }
            }
            if (code.Length <= 0)
            {
                code.Append("*");
            }

            return code.ToString();
        }

        /// <summary>
        /// One data reference per input item, in InputItems order, with line breaks between them
        /// and no other separator.
        /// </summary>
        private string GetFromClause()
        {
            StringBuilder code = new StringBuilder();

            int count = InputItems.Count();
            foreach (DataItem item in InputItems)
            {
                code.Append(GetDataStatement(item));

                if (--count > 0)
                {
                    code.AppendLine();
                }
            }

            return code.ToString();
        }

        /// <summary>
        /// Expects a WhereClause to hold a FilterGroup child and delegates all filter text to
        /// FilterGroup.GetCode; with no WhereClause the result is empty and GetCode omits WHERE.
        /// </summary>
        private string GetWhereClause(XElement xselect)
        {
            StringBuilder code = new StringBuilder();

            XElement xwhere = xselect.Element("WhereClause");
            if (xwhere != null)
            {
                FilterGroup where = new FilterGroup(xwhere.Element("FilterGroup"));
                string filter     = where.GetCode();
                code.Append(filter);
            }

            return code.ToString();
        }

        /// <summary>
        /// Joins each Sort element's code with the same comma, line-break and indentation layout
        /// that GetSelectClause uses; with no OrderBy element the result is empty and ORDER BY is
        /// omitted.
        /// </summary>
        private string GetOrderByClause(XElement xselect)
        {
            StringBuilder code = new StringBuilder();

            XElement xorderby = xselect.Element("OrderBy");
            if (xorderby != null)
            {
                int count = xorderby.Elements("Sort").Count();
                foreach (XElement xsort in xorderby.Elements("Sort"))
                {
                    SortItem sort = new SortItem(xsort);
                    string line = sort.GetCode();
                    if (!string.IsNullOrEmpty(line))
                    {
                        code.Append(line);

                        if (--count > 0)
                        {
                            code.Append(",");
                            code.AppendLine();
                            code.Append(TAB(2));
                        }
                    }
                }
            }

            return code.ToString();
        }

        /// <summary>
        /// Adds the dataset password to the item's options as a pw= option and makes the member
        /// name a valid literal before formatting.
        /// </summary>
        private string GetDataStatement(DataItem item)
        {
            string options = item.Options;
            if (!item.Password.IsNullOrEmpty())
            {
                if (string.IsNullOrEmpty(options))
                {
                    // The password is converted to plain text here and becomes part of the
                    // generated code string.
                    options = "pw=" + item.Password.ToManagedString();
                }
                else
                {
                    options = options + " pw=" + item.Password.ToManagedString();
                }
            }
            string id      = item.Id;
            string libref  = item.Libref;
            string name    = UtilityFunctions.GARRETRAValidLiteral(item.Member);

            string datastatement = GetDataStatement(libref, name, id, options);

            return datastatement;
        }

        /// <summary>
        /// Builds "libref.name(options) Tid". For example, libref LIB, name CARS, options "keep=x"
        /// and id 7 give "LIB.CARS(keep=x) T7". The parentheses are omitted when options are empty,
        /// and the alias when the id is empty.
        /// </summary>
        private string GetDataStatement(string libref, string name, string dataid, string options)
        {
            StringBuilder data = new StringBuilder();
            data.Append(string.Format("{0}.{1}", libref, name));
            if (!string.IsNullOrEmpty(options))
            {
                data.Append(string.Format("({0})", options));
            }
            if (!string.IsNullOrEmpty(dataid))
            {
                data.Append(string.Format(" T{0}", dataid));
            }

            return data.ToString();
        }

        /// <summary>
        /// Repeats value blocks times; zero or a negative count gives an empty string, and
        /// INDENT(2, "   ") gives six spaces.
        /// </summary>
        public static string INDENT(int blocks, string value)
        {
            string result = string.Empty;
            for (int i = 0; i < blocks; i++)
            {
                result = result + value;
            }

            return result;
        }
        /// <summary>
        /// Formats a value for SQL according to its role. Character and georef constants are
        /// quoted, an empty constant of any other type becomes the missing-value dot, and a
        /// character parameter is wrapped in double quotes. Column names are made valid literals,
        /// and an unknown role returns the value unchanged.
        /// </summary>
        public static string QUOTE(string value, string valuetype, string sourcetype)
        {
            string result = null;

            switch (valuetype)
            {
                case "CONSTANT":
                    result = value;
                    if ((string.Compare(sourcetype, "CHARACTER", true) == 0) || (string.Compare(sourcetype, "GEOREF", true) == 0))
                    {
                        // SQL Constants use single quotes (') 
                        result = UtilityFunctions.QuoteString(value);
                    }
                    else if (string.IsNullOrEmpty(value))
                    {
                        // Use Value from missing() in case of NULL
                        // GARRETRA missing value in PROCSQL is blank
                        result = ".";
                    }

                    break;
                case "PARAM":
                    result = value;
                    if (string.Compare(sourcetype, "CHARACTER", true) == 0)
                    {
                        // SQL Constants use single quotes ('). Use double quotes (") inside Macro
                        result = "\"" + value + "\"";
                    }
                    break;
                case "COLUMN":
                    // Quote valid garretra literal name
                    result = UtilityFunctions.GARRETRAValidLiteral(value);

                    break;
                default:
                    result = value;
                    break;
            }

            return result;
        }
        /// <summary>
        /// Indentation is built from three-space blocks, so TAB(1) is three spaces and TAB(2) six.
        /// </summary>
        private string TAB(int blocks)
        {
            return INDENT(blocks, c_tab);
        }

        /// <summary>
        /// Reports whether the cached text for a clause is non-empty. DROP needs the output libref,
        /// member and FROM clause, SAMPLE needs all three sample fields, and an unlisted clause
        /// value throws.
        /// </summary>
        private bool INCLUDE(SQLClause clause)
        {
            bool include = false;

            switch (clause)
            {
                case SQLClause.CREATE:
                    if (!string.IsNullOrEmpty(m_create))
                    {
                        include = true;
                    }
                    break;
                case SQLClause.FROM:
                    if (!string.IsNullOrEmpty(m_from))
                    {
                        include = true;
                    }
                    break;
                case SQLClause.WHERE:
                    if (!string.IsNullOrEmpty(m_where))
                    {
                        include = true;
                    }
                    break;
                case SQLClause.GROUPBY:
                    if (!string.IsNullOrEmpty(m_groupby))
                    {
                        include = true;
                    }
                    break;
                case SQLClause.HAVING:
                    if (!string.IsNullOrEmpty(m_having))
                    {
                        include = true;
                    }
                    break;
                case SQLClause.ORDERBY:
                    if (!string.IsNullOrEmpty(m_orderby))
                    {
                        include = true;
                    }
                    break;
                case SQLClause.CONNECT:
                    if (!string.IsNullOrEmpty(m_connect))
                    {
                        include = true;
                    }
                    break;
                case SQLClause.DISCONNECT:
                    if (!string.IsNullOrEmpty(m_disconnect))
                    {
                        include = true;
                    }
                    break;
                case SQLClause.HEADER:
                    if (!string.IsNullOrEmpty(m_header))
                    {
                        include = true;
                    }
                    break;
                case SQLClause.FOOTER:
                    if (!string.IsNullOrEmpty(m_footer))
                    {
                        include = true;
                    }
                    break;
                case SQLClause.DROP:
                    if (!string.IsNullOrEmpty(m_outlibref) && !string.IsNullOrEmpty(m_outmember) && !string.IsNullOrEmpty(m_from))
                    {
                        include = true;
                    }
                    break;
                case SQLClause.SAMPLE:
                    if (!string.IsNullOrEmpty(m_sampletype) && !string.IsNullOrEmpty(m_samplesize) && !string.IsNullOrEmpty(m_samplesizetype))
                    {
                        return true;
                    }
                    break;
                default:
                    throw new Exception(string.Format("INCLUDE({0}) not support", clause.ToString()));
            }

            return include;
        }
    }

    /// <summary>
    /// Immutable description of one dataset: its own server, library, libref and member, the user
    /// library of its server, an id used as the table alias, extra data-set options and an optional
    /// password.
    /// </summary>
    public class DataItem
    {
        public readonly string     Server;
        public readonly string     Library;
        public readonly string     Libref;
        public readonly string     Member;
        public readonly string     Engine;

        public readonly string     UserLibrary;
        public readonly string     UserLibref;
        public readonly string     UserPath;

        public readonly string     Id;
        public readonly string     Options;
        public readonly SecureString Password;

        public readonly eLibraryTypes LibraryType;

        /// <summary>
        /// Builds an item without a broker lookup; it is always marked Server, gets a new id, and
        /// its Engine and user-library fields stay null.
        /// </summary>
        public DataItem(string server, string library, string libref, string member, SecureString password)
        {
            Server      = server;
            Library     = library;
            Libref      = libref;
            Member      = member;
            Password    = password;
            LibraryType = eLibraryTypes.Server;
            Id          = Util.GetUniqueKey(8, true);
        }

        public DataItem(GARRETRA.EG.SDS.Model.Dataset data, SecureString password)
        {
            // The server is found in the broker by the dataset's server name; the user-library
            // fields come from that server, whatever library the dataset itself is in.
            var server   = (GARRETRA.EG.SDS.Model.Server)GARRETRA.EG.SDS.Model.Broker.Instance.Root.Servers[data.ServerName];

            Server       = server.Name;
            Library      = data.Library.Name;
            Libref       = data.Library.Libref;
            Member       = data.Name;
            Password     = password;
            Engine       = data.Library.Engine;

            UserLibrary  = server.UserLibrary.Name;
            UserLibref   = server.UserLibrary.Libref;
            UserPath     = server.UserLibrary.Path;

            LibraryType  = GARRETRA.EC.Utilities.eLibraryTypes.Server;
            // The item counts as a user-library item exactly when its library name equals the
            // server's user library name.
            if (Library == UserLibrary)
            {
                LibraryType = GARRETRA.EC.Utilities.eLibraryTypes.User;
            }
            Id           = GARRETRA.EG.SDS.Model.Util.GetUniqueKey(8, true);
        }

        /// <summary>
        /// Resolves the dataset from the given string through DataUtilities.GetDataset and then
        /// behaves like the Dataset constructor.
        /// </summary>
        public DataItem(string sbip, SecureString password) : this(GARRETRA.EC.Utilities.DataUtilities.GetDataset(sbip), password)
        {
        }

        /// <summary>
        /// Reads an item back from a Source element. The Id attribute is required, and the dataset
        /// is resolved through the broker; if it cannot be found, the constructor throws
        /// InvalidOperationException.
        /// </summary>
        public DataItem(XElement xsource)
        {
            if (xsource.Name != "Source")
            {
                throw new DataException(eDataErrorCode.Unexpected, "Invalid Xml");
            }
            // Without a LibraryType attribute the field keeps the enum's default value and takes
            // the server-library branch unless that default is User.
            if (xsource.Attribute("LibraryType") != null)
            {
                LibraryType = (eLibraryTypes)Enum.Parse(typeof(eLibraryTypes), xsource.Attribute("LibraryType").Value);
            }

            if (LibraryType == eLibraryTypes.User)
            {
                Id      = xsource.Attribute("Id").Value;
                var opt = xsource.Attribute("Options");
                if (opt != null) Options = opt.Value;

                // User datasets are looked up by name in the server's user library, so the
                // Source's Libref and Library attributes are not consulted here.
                var server   = (GARRETRA.EG.SDS.Model.Server)GARRETRA.EG.SDS.Model.Broker.Instance.Root.Servers[xsource.Attribute("Server").Value];
                var dataset  = server.GetUserDataset(xsource.Attribute("Name").Value);
                if (dataset == null) throw new InvalidOperationException("Data is not available");

                Server       = dataset.ServerName;
                Library      = dataset.Library.Name;
                Libref       = dataset.Library.Libref;
                Member       = dataset.Name;
                Engine       = dataset.Library.Engine;

                UserLibrary  = server.UserLibrary.Name;
                UserLibref   = server.UserLibrary.Libref;
                UserPath     = server.UserLibrary.Path;
            }
            else
            {
                Id      = xsource.Attribute("Id").Value;
                var opt = xsource.Attribute("Options");
                if (opt != null) Options = opt.Value;

                // Server-library datasets are resolved from the whole Source element, and the
                // server used for the user-library fields is then taken from the resolved dataset.
                var dataset  = GARRETRA.EC.Utilities.DataUtilities.GetDataset(xsource);
                if (dataset == null) throw new InvalidOperationException("Data is not available");

                Server       = dataset.ServerName;
                Library      = dataset.Library.Name;
                Libref       = dataset.Library.Libref;
                Member       = dataset.Name;
                Engine       = dataset.Library.Engine;

                var server   = (GARRETRA.EG.SDS.Model.Server)GARRETRA.EG.SDS.Model.Broker.Instance.Root.Servers[dataset.ServerName];
                UserLibrary  = server.UserLibrary.Name;
                UserLibref   = server.UserLibrary.Libref;
                UserPath     = server.UserLibrary.Path;
            }

            var pwd = xsource.Attribute("Password");
            // The password attribute, if present, is stored as a SecureString; its absence leaves
            // Password null, which GetDataStatement treats as no password.
            Password = pwd == null ? null : pwd.Value.ToSecureString();
        }

        /// <summary>
        /// Wraps a single Source element in a Data element, mirroring the shape that the XElement
        /// constructor and Query.LoadState read back. Options and Password are not written.
        /// </summary>
        public XElement GetXml(string type)
        {
            XElement xdata  = new XElement("Data");

            XElement xsource = new XElement("Source", 
                                            new XAttribute("Id"         , XSafe(Id)),
                                            new XAttribute("Type"       , type),
                                            new XAttribute("Name"       , XSafe(Member)),
                                            new XAttribute("Server"     , XSafe(Server)),
                                            new XAttribute("Libref"     , XSafe(Libref)),
                                            new XAttribute("Library"    , XSafe(Library)),
                                            new XAttribute("LibraryType", LibraryType.ToString()));
            xdata.Add(xsource);

            return xdata;
        }

        /// <summary>
        /// Returns a libname line for the server's user library, or an empty string when the user
        /// library name or path is unknown.
        /// </summary>
        public string GetUserLibnameCode()
        {
            System.Text.StringBuilder code = new System.Text.StringBuilder();

            if ((UserLibrary != null) && (UserPath != null))
            {
                code.AppendLine(string.Format(System.Globalization.CultureInfo.InvariantCulture, "libname {0} BASE '{1}';", UserLibref, UserPath));
            }

            return code.ToString();
        }

        /// <summary>
        /// Default overload describing the item as a table.
        /// </summary>
        public XElement GetXml()
        {
            return GetXml("table");
        }

        /// <summary>
        /// XAttribute rejects null values, so null fields are written as empty attributes instead.
        /// </summary>
        private string XSafe(object value)
        {
            if (value == null)
            {
                return string.Empty;
            }

            return value.ToString();
        }
    }
}
