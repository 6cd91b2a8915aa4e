/*
 * Looks up datasets through the Broker singleton, either by path or by server, library and name,
 * and reads embedded engine code resources. It also exports dataset rows as an XML string.
 * GetValuesOleDb drives the export: it borrows a pooled workspace and runs a select over an OLE DB
 * connection bound to that workspace. It copies every row into a Recordset, optionally formats
 * each column in one batch call to the engine formatter, and serializes columns and cells into a
 * Values document. Reader, connection and workspace are released in a finally block, and failures
 * inside the export surface as a DataException with code Unexpected.
 */
using System;
using System.Xml.Linq;
using GARRETRA.EG.SDS.Model;
using GARRETRA.EC.Format;
using GARRETRA.EC.Data;
using System.Data.OleDb;
using System.Collections.Generic;
using System.Globalization;
using System.Data;
using System.Diagnostics;
using GARRETRA.EG.SDS.Model.Servers;
using GARRETRA.Shared;
using System.Collections;
using System.Reflection;
using System.IO;
using log4net;
using GARRETRA.EC.ServerInterfaces;
using System.Security.Cryptography;

namespace GARRETRA.EC.Utilities
{
    public static class DataUtilities
    {
        #region Logging
        /// <summary>
        /// Named after the declaring type, which the static constructor resolves by reflection.
        /// </summary>
        static readonly ILog s_Logger;
        static DataUtilities()
        {
            s_Logger = LogManager.GetLogger(System.Reflection.MethodBase.GetCurrentMethod().DeclaringType);
        }
        #endregion Logging

        #region XML Util
        /// <summary>
        /// This function converts an SDS datadiagram dataset object definition into an SDS model Dataset
        /// </summary>
        /// <param name="xsource"></param>
        /// <returns></returns>
        public static GARRETRA.EG.SDS.Model.Dataset GetDataset(XElement xsource)
        {
            string server = null;
            string library = null;
            string name = null;
            string sbip = null;
            GARRETRA.EG.SDS.Model.Dataset ret = null;

            // Any failure, including a missing attribute or an exception from either overload
            // below, is logged and turns into a null return, so callers must check for null.
            try
            {
                string type = xsource.Attribute("Type").Value;
                // Only the exact lowercase value sbip selects the path form; every other Type
                // value reads the Server, Library and Name attributes instead.
                if (type == "sbip")
                {
                    //Xml datadiagram set sbip://Datasets/.... as the Location
                    sbip = xsource.Attribute("Location").Value;
                    ret = DataUtilities.GetDataset(sbip);
                }
                else
                {
                    server = xsource.Attribute("Server").Value;
                    library = xsource.Attribute("Library").Value;
                    name = xsource.Attribute("Name").Value;

                    ret = DataUtilities.GetDataset(server, library, name);
                }
            }
            catch (Exception ex)
            {
                s_Logger.Error(ex);
            }
            return ret;
        }

        public static GARRETRA.EG.SDS.Model.Dataset GetDataset(string sbip)
        {
            s_Logger.DebugFormat("GetDataset Sbip={0} Entered", sbip);
            GARRETRA.EG.SDS.Model.Dataset dataset = null;
           
            // The path must resolve to an OMDataset, which supplies the library and name; only its
            // first listed server is used for the lookup below.
            GARRETRA.EG.SDS.Model.OMDataset datasetBase = (GARRETRA.EG.SDS.Model.Broker.Instance.GetObject(sbip) as GARRETRA.EG.SDS.Model.OMDataset);

            if (datasetBase == null)
            {
                throw new ArgumentException("Specified dataset not found.", "sbip");
            }
            if (datasetBase.Servers.Count == 0)
            {
                throw new InvalidOperationException("Dataset is not associated to any servers.");
            }
            if (string.IsNullOrEmpty(datasetBase.Library))
            {
                throw new InvalidOperationException("Dataset is not associated to a library.");
            }

            dataset = GetDataset(datasetBase.Servers[0], datasetBase.Library, datasetBase.Name);

            s_Logger.DebugFormat("GetDataset Sbip={0} Exited", sbip);
            return dataset;
        }

        /// <summary>
        /// Gets the requested GARRETRA dataset from an SDS session
        /// </summary>
        /// <param name="server"></param>
        /// <param name="library"></param>
        /// <param name="name"></param>
        /// <returns></returns>
        public static GARRETRA.EG.SDS.Model.Dataset GetDataset(string server, string library, string name)
        {
            s_Logger.DebugFormat("GetDataset Server={0} Library={1} Member={2} Entered", server, library, name);
            string sbip = string.Format(CultureInfo.InvariantCulture,
                                        "Dataset://Servers/{0}/Libraries/{1}/Datasets/{2}",
                                        server,
                                        library,
                                        name);

            // A path that resolves to nothing, or to an object of another type, ends in the
            // InvalidOperationException below.
            GARRETRA.EG.SDS.Model.Dataset dataset = (GARRETRA.EG.SDS.Model.Broker.Instance.GetObject(sbip) as GARRETRA.EG.SDS.Model.Dataset);

            if (dataset == null)
            {
                throw new InvalidOperationException("GARRETRA dataset not found in server library.");
            }

            s_Logger.DebugFormat("GetDataset Server={0} Library={1} Member={2} Exited", server, library, name);
            return dataset;
        }

        public static string GetGARRETRACode(eSascodeTypes resource)
        {
            var sascode= ReadGARRETRACodeResource(resource);
            return sascode;
        }

        private static string ReadGARRETRACodeResource(eSascodeTypes resource)
        {
            var resourceName = string.Empty;
            // Maps each enum value to an embedded resource name; values without a case fall
            // through with an empty name.
            switch (resource)
            {
                case eSascodeTypes.SurveySelect:
                    resourceName = "surveyselect.garretra";
                    break;
                case eSascodeTypes.Index:
                    resourceName = "index.garretra";
                    break;
                default:
                    break;
            }

            string code = string.Empty;
            // Example: Index resolves to "GARRETRA.EC.Data.Sascode.index.garretra". An unmapped
            // value leaves a trailing dot, and that name matches no resource.
            string fileName = string.Format("{0}.{1}.{2}", "GARRETRA.EC.Data", "Sascode", resourceName);
            var eSascodeTypesType = typeof(eSascodeTypes);
            var assembly = eSascodeTypesType.Assembly;
            // The manifest resource lookup is case-sensitive. A name with no matching resource
            // gives null, and then an empty string is returned.
            Stream sascodeStream = assembly.GetManifestResourceStream(fileName);
            if (sascodeStream != null)
            {
                StreamReader reader = new StreamReader(sascodeStream);
                code = reader.ReadToEnd();
            }

            return code;
        }


        /// <summary>
        /// Extracts the dataset values from GARRETRA as formatted strings
        /// </summary>
        /// <param name="dataset"></param>
        /// <param name="nStartIndex"></param>
        /// <param name="nRows"></param>
        /// <returns></returns>
        public static string GetValues(GARRETRA.EG.SDS.Model.Dataset dataset
                                        , int nStartIndex = -1 /* starting row number */
                                        , int nRows = -1 /* number of rows to retrive */
                                        , ICollection columnNames = null
                                 )
        {
            // Defaults of -1 for start and count mean no firstobs or obs option, and a null column
            // list selects every column. This entry point always requests formatted values.
            return GetValuesOleDb(dataset, nStartIndex, nRows, true, columnNames);
        }   

        internal static string GetValuesOleDb(GARRETRA.EG.SDS.Model.Dataset dataset
                                                , int nStartIndex /* starting row number */
                                                , int nRows /* number of rows to retrive */
                                                , bool bFormat /* true=formatted values, false=unformatted values */
                                                , ICollection columnNames
                                        )
        {
            // Column metadata keyed by name, matched later against the reader's field names to
            // build the Columns element and to pick formats.
            GARRETRA.EC.ServerInterfaces.IAsyncStringDictionary<GARRETRA.EC.ServerInterfaces.IColumn> columns = dataset.GetColumns(true);

            GARRETRA.EG.SDS.Model.Server server = GARRETRA.EG.SDS.Model.Broker.Instance.Root.Servers[dataset.ServerName] as GARRETRA.EG.SDS.Model.Server;
            // The server is connected before a workspace is borrowed from its pool at low
            // priority.
            server.Connect(true);
            OleDbConnection conn = null;
            OleDbCommand cmd = null;
            OleDbDataReader rdr = null;
            IomGARRETRAWorkspace ws = server.GetPooledWorkspace(ePriority.Low, true) as IomGARRETRAWorkspace;
            if (ws == null)
            {
                // Thrown before the try block, so no reader, connection or pooled workspace needs
                // releasing on this path.
                throw new NotImplementedException("Engine data access is not supported on Viya 4 compute sessions at this time.");
            }
            GARRETRA.IWorkspace garretraWorkspace = null;
            try
            {
                garretraWorkspace = ws.Workspace as GARRETRA.IWorkspace;
                // The formatter and the connection string below both use this one workspace.
                GARRETRAFormatter_Engine garretraFormatter = new GARRETRAFormatter_Engine(garretraWorkspace);

                //Get Values
                string sColumns = "*";

                // Limit columns to return
                if (columnNames != null)
                {
                    // Each name is passed through GARRETRAValidLiteral before being joined with ",
                    // ". Example: a and b become "a, b".
                    sColumns = string.Empty;
                    int iCols = 0;
                    foreach (string name in columnNames)
                    {
                        sColumns += UtilityFunctions.GARRETRAValidLiteral(name);
                        if (iCols++ < columnNames.Count - 1)
                            sColumns += ", ";
                    }
                }

                string connectString = "Provider=garretra.iomprovider.1; GARRETRA Workspace ID=" + garretraWorkspace.UniqueIdentifier;

                // Example: columns a and b, start 10 and 5 rows give select a, b from
                // libref.name(firstobs=10 obs=14). With both limits at -1, no parenthesized
                // options are appended.
                string sqlString = String.Format(CultureInfo.InvariantCulture, "select {0} from {1}.{2}", sColumns, dataset.Library.Libref, dataset.Name);

                string optclause = string.Empty;
                if (nStartIndex >= 0)
                {
                    if (optclause.Length > 0)
                        optclause += " ";
                    optclause += String.Format("firstobs={0}", nStartIndex);
                }
                if (nRows >= 0)
                {
                    if (optclause.Length > 0)
                        optclause += " ";
                    // obs is the last row number to read, not a count. Example: start 10 and 5
                    // rows give firstobs=10 obs=14. When no start is given (-1), 5 rows give
                    // obs=5.
                    optclause += String.Format("obs={0}", (nStartIndex >= 0 ? nStartIndex : 1) + nRows - 1);
                }

                if (optclause.Length > 0)
                    sqlString += String.Format("({0})", optclause);

                // The document holds a single Values root carrying the dataset's name, server,
                // libref and library name; Columns and Rows are added beneath it as they are
                // built.
                var xmlValues = new XDocument(
                    new XDeclaration("1.0", "utf-8", "yes"),
                    new Object[0] { });

                XElement xvalues = new XElement("Values",
                        new XAttribute("Name", dataset.Name),
                        new XAttribute("Server", dataset.ServerName),
                        new XAttribute("Libref", dataset.Library.Libref),
                        new XAttribute("Library", dataset.Library.Name)
                    );
                xmlValues.Add(xvalues);

                conn = new OleDbConnection(connectString);
                conn.Open();
                cmd = new OleDbCommand(sqlString, conn);
                // CloseConnection ties the connection's lifetime to the reader, so closing the
                // reader in the finally block also closes the connection.
                rdr = cmd.ExecuteReader(CommandBehavior.CloseConnection);

                // Add Used columns to XML if any were specified in columnNames
                Dictionary<string, GARRETRA.EG.SDS.Model.Column> dictColumns = new Dictionary<string, GARRETRA.EG.SDS.Model.Column>();
                XElement xcolumns = new XElement("Columns");
                // Each reader field found in the metadata gets the key C plus its 1-based ordinal,
                // such as C3 for the third field. Keys follow reader order, so later loops can
                // rebuild them from a field index alone. Fields with no metadata get no key and no
                // Column element.
                for (int i = 0; i < rdr.FieldCount; i++)
                {
                    string name = rdr.GetName(i);
                    if (name != null)
                    {
                        GARRETRA.EG.SDS.Model.Column col = columns[name] as GARRETRA.EG.SDS.Model.Column;
                        if (col != null)
                        {
                            string columnKey = string.Format(CultureInfo.InvariantCulture, "C{0}", i + 1);
                            XElement xcolumn = new XElement("Column",
                                new XAttribute("Id", columnKey),
                                new XAttribute("Name", col.Name),
                                new XAttribute("Label", (String.IsNullOrEmpty(col.Label) ? string.Empty : col.Label)),
                                new XAttribute("VarNum", col.VarNum),
                                new XAttribute("Type", col.DataType.ToString()),
                                new XAttribute("Format", col.Format)
                            );
                            xcolumns.Add(xcolumn);

                            dictColumns.Add(columnKey, col);
                        }
                    }
                }
                // Columns is omitted when no field matched metadata.
                if (xcolumns.HasElements)
                    xvalues.Add(xcolumns);

                Recordset recordset = new Recordset();
                recordset.ColumnCount = rdr.FieldCount;
                // Every reader field must have a key in dictColumns here; a missing entry throws
                // and ends the export as a DataException.
                if (bFormat)
                {
                    //GetNumericColFormats
                    for (int col = 0; col < rdr.FieldCount; col++)
                    {
                        string columnKey = string.Format(CultureInfo.InvariantCulture, "C{0}", col + 1);
                        GARRETRA.Shared.ColumnType columnType = dictColumns[columnKey].DataType;
                        int nameLength = dictColumns[columnKey].Length;

                        string strFormat = dictColumns[columnKey].Format;
                        GARRETRAFormat garretraFormat = GARRETRAFormat.Empty;
                        // Non-character columns keep their stored format when it parses. Otherwise
                        // currency, date, datetime and numeric columns fall back to the
                        // formatter's defaults, and other types keep the empty format.
                        if (columnType != ColumnType.Character && columnType != ColumnType.Url)
                        {
                            bool requestedFormatIsValid = false;
                            if (!String.IsNullOrEmpty(strFormat))
                                requestedFormatIsValid = GARRETRAFormat.TryParse(strFormat, out garretraFormat);

                            if (requestedFormatIsValid == false)
                            {
                                switch (columnType)
                                    {
                                    case ColumnType.Currency:
                                        garretraFormat = GARRETRAFormatter_Engine.DefaultCurrencyFormat;
                                        break;
                                    case ColumnType.Date:
                                        garretraFormat = GARRETRAFormatter_Engine.DefaultDateFormat;
                                        break;
                                    case ColumnType.DateTime:
                                        garretraFormat = GARRETRAFormatter_Engine.DefaultDateTimeFormat;
                                        break;
                                    case ColumnType.Numeric:
                                        garretraFormat = GARRETRAFormatter_Engine.DefaultNumericFormat;
                                        break;
                                    default:
                                        break;
                                }
                            }
                        }
                        else
                        {
                            // Character and URL columns use the default character format only when
                            // a stored format fails to parse; with no stored format the format
                            // stays empty.
                            if (!String.IsNullOrEmpty(strFormat))
                            {
                                if (GARRETRAFormat.TryParse(strFormat, out garretraFormat) == false)
                                    garretraFormat = GARRETRAFormatter_Engine.DefaultCharacterFormat;
                            }
                            if (garretraFormat.IsEmpty == false)
                            {
                                // A parsed format with no name is renamed to the plain $ format,
                                // keeping its width and decimals.
                                if (String.IsNullOrEmpty(garretraFormat.Name))
                                    garretraFormat = new GARRETRAFormat("$", garretraFormat.Width, garretraFormat.Decimal);
                                // A width of zero or less is filled from the column length,
                                // doubled for $hex, while $binary and $octal keep theirs. Example:
                                // length 8 with $hex gets width 16.
                                if (garretraFormat.Width <= 0 && String.Compare(garretraFormat.Name, "$binary", true) != 0 && String.Compare(garretraFormat.Name, "$octal", true) != 0)
                                {
                                    int displayWidth = nameLength;
                                    if (String.Compare(garretraFormat.Name, "$hex", true) == 0)
                                        displayWidth = nameLength * 2;
                                    garretraFormat = new GARRETRAFormat(garretraFormat.Name, displayWidth, garretraFormat.Decimal);
                                }
                            }
                        }
                        // Formats and Types use the same C keys as dictColumns, so the formatting
                        // pass below reads them by field index.
                        recordset.Formats.Add(columnKey, garretraFormat);
                        recordset.Types.Add(columnKey, columnType);
                    }
                }

                // Each row becomes Column entries in field order. A DBNull cell stores null with
                // IsMissing set; any other value is kept as the provider returned it.
                while (rdr.Read())
                {
                    DataUtilities.Recordset.Row row = new DataUtilities.Recordset.Row();
                    for (int col = 0; col < rdr.FieldCount; col++)
                    {
                        DataUtilities.Recordset.Column column = new DataUtilities.Recordset.Column();
                        column.Id = string.Format(CultureInfo.InvariantCulture, "C{0}", col + 1);
                        column.Unformatted = System.DBNull.Value == rdr.GetValue(col) ? null : rdr.GetValue(col);
                        column.IsMissing = System.DBNull.Value == rdr.GetValue(col) ? true : false;
                        column.Type = dictColumns[column.Id].DataType;
                        row.Columns.Add(column);
                    }
                    recordset.Rows.Add(row);
                }
                // RowCount is set only after all rows are read; the formatting and XML loops
                // iterate up to it.
                recordset.RowCount = recordset.Rows.Count;

                //Format each column
                if (bFormat)
                {
                    for (int col = 0; col < recordset.ColumnCount; col++)
                    {
                        string columnKey = string.Format(CultureInfo.InvariantCulture, "C{0}", col + 1);
                        GARRETRAFormat garretraFormat = recordset.Formats[columnKey];
                        GARRETRA.Shared.ColumnType columnType = recordset.Types[columnKey];

                        bool formatted = false;
                        // Character and URL columns go to the formatter as strings, with nulls as
                        // empty strings, in one batch call using the column's format.
                        if (columnType == ColumnType.Character || columnType == ColumnType.Url)
                        {
                            string[,] rdata = new string[recordset.RowCount, 1];
                            for (int row = 0; row < recordset.RowCount; row++)
                            {
                                object objCell = recordset.Rows[row].Columns[col].Unformatted;
                                if (objCell == null)
                                    objCell = String.Empty;
                                rdata[row, 0] = Convert.ToString(objCell);
                            }
                            string[,] fdata = null;
                            try
                            {
                                fdata = garretraFormatter.FormatCharacterValues(rdata, new GARRETRAFormat[] { garretraFormat }, true);
                            }
                            catch(Exception ex)
                            {
                                // A formatter exception is only traced; fdata stays null and the
                                // column falls through to the unformatted fallback below.
                                Trace.WriteLine(ex.Message);
                                Trace.WriteLine(ex.StackTrace);
                            }
                            if (fdata != null)
                            {
                                for (int row = 0; row < recordset.RowCount; row++)
                                {
                                    recordset.Rows[row].Columns[col].Formatted = fdata[row, 0];
                                }
                                formatted = true;
                            }
                        }
                        else
                        {
                            // Convert non-numerics to numeric
                            double[,] rdata = new double[recordset.RowCount, 1];
                            for (int row = 0; row < recordset.RowCount; row++)
                            {
                                object objCell = recordset.Rows[row].Columns[col].Unformatted;
                                if (objCell == null)
                                    objCell = double.NaN;

                                rdata[row, 0] = Convert.ToDouble(objCell);
                            }
                            string[,] fdata = null;
                            try
                            {
                                fdata = garretraFormatter.FormatNumericValues(rdata, new GARRETRAFormat[] { garretraFormat }, true);
                            }
                            catch (Exception ex)
                            {
                                Trace.WriteLine(ex.Message);
                                Trace.WriteLine(ex.StackTrace);
                            }
                            if (fdata != null)
                            {
                                for (int row = 0; row < recordset.RowCount; row++)
                                {
                                    string strCell = fdata[row, 0];
                                    // Missing numeric cells always show a single dot, whatever
                                    // text the formatter returned for NaN.
                                    if (recordset.Rows[row].Columns[col].IsMissing)
                                        strCell = ".";
                                    recordset.Rows[row].Columns[col].Formatted = strCell;
                                }
                                formatted = true;
                            }
                        }

                        // If formatting failed then use what ever the datatype is as is
                        if (formatted == false)
                        {
                            // Runs when the formatter threw or returned null: the label becomes
                            // the raw value's string form, with null as an empty string.
                            for (int row = 0; row < recordset.RowCount; row++)
                            {
                                object objCell = recordset.Rows[row].Columns[col].Unformatted;
                                if (objCell == null)
                                    objCell = String.Empty;

                                string s = Convert.ToString(objCell);
                                if (s != null)
                                    objCell = s.Trim();

                                recordset.Rows[row].Columns[col].Formatted = s;
                            }
                        }
                    }
                }

                //Convert the returned values into an xml string
                // Note numeric data is converted into C language float and double data types.Because of the bit encoding in c float and double
                // will not be a precise match of the GARRETRA value. 
                XElement xrows = new XElement("Rows");
                // Rows is attached before it is filled. Each cell becomes a Data element whose
                // Value is the raw value's ToString and whose Label is the trimmed formatted text,
                // plus IsMissing and Type.
                xvalues.Add(xrows);

                Int64 nRowCount = 0;
                // Row Index counts from the requested start, so start 10 numbers rows 10, 11 and
                // so on; a start of 0 or -1 numbers them from 1.
                int nFirstObs = (nStartIndex > 0 ? nStartIndex : 1);
                for (int row = 0; row < recordset.RowCount; row++)
                {
                    XElement xrow = new XElement("Row");
                    xrow.Add(new XAttribute("Index", nFirstObs++));
                    for (int col = 0; col < recordset.ColumnCount; col++)
                    {
                        string sIsMissing = recordset.Rows[row].Columns[col].IsMissing.ToString();
                        string sType = recordset.Rows[row].Columns[col].Type.ToString();

                        string sId = string.Empty;
                        if (recordset.Rows[row].Columns[col].Id != null)
                            sId = recordset.Rows[row].Columns[col].Id;

                        // For unformatted exports Formatted stays null, so every Label is an empty
                        // string.
                        string sUnformatted = string.Empty;
                        if (recordset.Rows[row].Columns[col].Unformatted != null)
                            sUnformatted = recordset.Rows[row].Columns[col].Unformatted.ToString();

                        string sFormatted = string.Empty;
                        if (recordset.Rows[row].Columns[col].Formatted != null)
                            sFormatted = recordset.Rows[row].Columns[col].Formatted.Trim();

                        XElement xdata = new XElement("Data");
                        xdata.Add(new XAttribute("Id", sId));
                        xdata.Add(new XAttribute("Value", sUnformatted));
                        xdata.Add(new XAttribute("Label", sFormatted));
                        xdata.Add(new XAttribute("IsMissing", sIsMissing));
                        xdata.Add(new XAttribute("Type", sType));

                        xrow.Add(xdata);
                    }
                    xrows.Add(xrow);

                    nRowCount++;
                }
                // ToString serializes the Values element tree; the XDeclaration set earlier is not
                // part of this text.
                return xmlValues.ToString();
            }
            catch (Exception ex)
            {
                // Wraps every failure inside the export, including formatting setup and XML
                // building, with the original as the inner exception and its message reused.
                throw new GARRETRA.EC.Data.DataException(eDataErrorCode.Unexpected, ex);
            }
            finally
            {
                if (rdr != null)
                {
                    rdr.Close();
                    rdr.Dispose();
                }
                if (conn != null)
                {
                    conn.Close();
                    conn.Dispose();
                }

                // Workspaces with Temporary priority are not handed back to the pool; all others
                // are returned, even after a failure.
                if (ws.Priority != ePriority.Temporary)
                    server.ReturnPooledWorkspace(ws);
            }
        }

        /// <summary>
        /// Data Model used to manipulate the Tabular recordset result provided by the OLEDB interface to GARRETRA
        /// </summary>
        internal class Recordset
        {
            /// <summary>
            /// One cell: Unformatted is the provider value or null, Formatted is the formatter's
            /// text or the fallback, and IsMissing mirrors a DBNull read.
            /// </summary>
            internal class Column
            {
                public string Id;
                public Object Unformatted;
                public string Formatted;
                public bool IsMissing;
                public GARRETRA.Shared.ColumnType Type;
            }

            internal class Row
            {
                internal List<Column> Columns = new List<Column>();
            }

            /// <summary>
            /// Stay -1 until GetValuesOleDb sets them from the reader and the collected rows.
            /// </summary>
            internal int RowCount = -1;
            internal int ColumnCount = -1;
            internal List<Row> Rows = new List<Row>();

            /// <summary>
            /// Filled only when formatting is requested, keyed C1, C2 and so on.
            /// </summary>
            internal Dictionary<string, GARRETRA.EC.Format.GARRETRAFormat> Formats = new Dictionary<string, GARRETRA.EC.Format.GARRETRAFormat>();
            internal Dictionary<string, GARRETRA.Shared.ColumnType> Types = new Dictionary<string, GARRETRA.Shared.ColumnType>();
        }
        #endregion XML Util

    }
}
