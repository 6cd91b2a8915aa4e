/*
 * Turns XML request strings into XML response strings that describe tabular datasets: their column
 * metadata, a page of their values, or a grid model. GetModelExt and GetValuesExt unescape the
 * request and join server and source into one "server.source" name. They then wrap a payload from
 * GetModelPayload or GetValuesPayload in a directRequest element, and those builders report
 * failures as status "error" children instead of throwing. GetColumns, GetData and GetValues
 * locate a Dataset from an Sbip element or from a Source element whose Type attribute picks a
 * location lookup, a server/library/name lookup, or a user-library lookup on a pooled workspace
 * that is deactivated in a finally block. Those three copy the request's Id onto the response as
 * RequestId, along with the Source's Id, State and UserLibrary. The class keeps no state of its
 * own beyond the logger.
 */
using System;
using System.Text;
using System.IO;
using System.Data;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Xml.Linq;

using log4net;

using Newtonsoft.Json;

using GARRETRA.EC.ServerInterfaces;
using GARRETRA.EG.SDS.Configuration;
using GARRETRA.EG.SDS.Model;
using GARRETRA.EC.Data;
using GARRETRA.EC.Utilities;

namespace GARRETRA.EC.Task.Responders
{
    /// <summary>
    /// Static holder for the request handlers; every member is private and static, so nothing here
    /// is instantiated and no handler depends on another having run first.
    /// </summary>
    internal static class GARRETRAData
    {
        /// <summary>
        /// Logger named by a fixed string equal to this class's full name; each string handler logs
        /// its whole raw request at Debug level on entry.
        /// </summary>
        private static readonly log4net.ILog s_Logger = log4net.LogManager.GetLogger("GARRETRA.EC.Task.Responders.GARRETRAData");

        /// <summary>
        /// Expects a request whose root has optional server and source children and returns
        /// directRequest XML with functionName GetModelExt and the payload from GetModelPayload. A
        /// missing child becomes an empty string, so a request with only source "T1" yields the
        /// name ".T1".
        /// </summary>
        private static string GetModelExt(string request)
        {
            s_Logger.DebugFormat("GetModelExt Entered. request =\r\n{0}", request);

            // Unescaping runs before parsing, so the request may arrive with its markup escaped as
            // entities; text that is still not well-formed XML makes XElement.Load throw, and that
            // exception is not caught in this method.
            request = GARRETRA.EC.Utilities.Util.UnescapeXML(request);

            XElement requestroot = XElement.Load(new StringReader(request));
            
            //get arguments from xml
            string server = string.Empty;
            // Only direct children of the root are read; a server element nested deeper is
            // ignored.
            XElement xserver = requestroot.Element("server");
            if (xserver != null)
            {
                server = xserver.Value;
            }

            string source = string.Empty;
            XElement xsource = requestroot.Element("source");
            if (xsource != null)
            {
                source = xsource.Value;
            }

            // Example: server "S1" and source "T" give "S1.T", the single name handed to the data
            // source.
            string src = string.Format("{0}.{1}", server, source);

            XElement directRequestElement = new XElement("directRequest");
            XElement functionName = new XElement("functionName", "GetModelExt");
            // GetModelPayload catches failures from inside its try block itself, so a
            // directRequest is still returned when the model cannot be read; only the status child
            // inside payload tells success from error.
            XElement payload = GetModelPayload(src);

            directRequestElement.Add(functionName);
            directRequestElement.Add(payload);

            s_Logger.Debug("GetValuesExt Exited");

            return directRequestElement.ToString();
        }

        /// <summary>
        /// Reads a page request (index, server, source, start, end) and returns directRequest XML
        /// whose payload carries the rows as a JSON array of arrays. Each numeric child defaults to
        /// 0 when absent; Convert.ToInt32 throws on non-numeric text, and that exception reaches
        /// the caller because nothing here catches it.
        /// </summary>
        private static string GetValuesExt(string request)
        {
            s_Logger.DebugFormat("GetValuesExt Entered. request =\r\n{0}", request);

            request = GARRETRA.EC.Utilities.Util.UnescapeXML(request);

            XElement requestroot = XElement.Load(new StringReader(request));

            //get arguments from xml
            int index = 0;
            XElement xindex = requestroot.Element("index");
            if (xindex != null)
            {
                // index plays no part in choosing rows; it is only copied into the payload's index
                // element so the reply carries it back.
                index = Convert.ToInt32(xindex.Value);
            }

            string server = string.Empty;
            XElement xserver = requestroot.Element("server");
            if (xserver != null)
            {
                server = xserver.Value;
            }
            
            string source = string.Empty;
            XElement xsource = requestroot.Element("source");
            if(xsource != null)
            {
                source = xsource.Value;
            }
            
            int start = 0;
            XElement xstart = requestroot.Element("start");
            if (xstart != null)
            {
                // start arrives 1-based and is made 0-based while end stays as given. With start 1
                // and end 50 the reader gets offset 0 and count 50, which is rows 1 through 50
                // inclusive. A missing start gives 0, not -1.
                start = Convert.ToInt32(xstart.Value) - 1;
            }

            int end = 0;
            XElement xend = requestroot.Element("end");
            if (xend != null)
            {
                // A missing end stays 0, so with start also missing the reader is asked for a
                // count of 0; with start 11 and end 0 the count works out to 0 - 10 = -10.
                end = Convert.ToInt32(xend.Value);
            }
            
            string src = string.Format("{0}.{1}", server, source);

            XElement directRequestElement = new XElement("directRequest");
            XElement functionName = new XElement("functionName", "GetValuesExt");
            // src, not the separate server and source values, identifies the data to
            // GetValuesPayload.
            XElement payload = GetValuesPayload(index, start, end, src);

            directRequestElement.Add(functionName);
            directRequestElement.Add(payload);
            
            s_Logger.Debug("GetValuesExt Exited");

            return directRequestElement.ToString();
        }

        /// <summary>
        /// Builds a payload holding index, then either status success and page, or status error,
        /// exception and stacktrace. Rows are read from a DataReader opened on the given source
        /// name, starting at offset start and taking end - start rows. Every cell is written as its
        /// Text string, so two rows of two cells come out as [["a","1"],["b","2"]] with numbers
        /// quoted as strings.
        /// </summary>
        private static XElement GetValuesPayload(int index, int start, int end, string source)
        {
            XElement payload = new XElement("payload");

            XElement indexElement = new XElement("index", index);
            payload.Add(indexElement);

            // The reader is constructed outside the try block, so an exception from its
            // constructor propagates to the caller instead of becoming an error payload, and the
            // finally block always has a non-null reader to close.
            GARRETRA.EC.Data.Providers.DataReader dr = new GARRETRA.EC.Data.Providers.DataReader(source);
            try
            {
                dr.Open();
                // Read must follow Open; its second argument is a row count, derived from end and
                // the already 0-based start.
                dr.Read(start, end - start);

                StringWriter sw = new StringWriter();
                JsonTextWriter jw = new JsonTextWriter(sw);

                // Rows are taken only after Read, and each becomes one inner JSON array in the
                // order the list yields them.
                IList<IDataRow> rows = dr.GetValues();
                
                jw.WriteStartArray();

                foreach (IDataRow row in rows)
                {
                    jw.WriteStartArray();
                    // Each inner array has as many entries as that row's Items, so rows of
                    // different length produce inner arrays of different length.
                    foreach (IDataCell cell in row.Items)
                    {
                        jw.WriteValue(cell.Text);
                    }
                    jw.WriteEndArray();
                }
                
                jw.WriteEndArray();
                // Flush makes sure everything the JSON writer has produced is in the StringWriter
                // before its text is taken below.
                jw.Flush();

                string jsonResult = sw.GetStringBuilder().ToString();
                
                XElement status = new XElement("status", "success");
                payload.Add(status);
                // The JSON is stored as element text, escaped by XElement where XML requires, so a
                // client reads page as a string and parses it as JSON itself.
                XElement xpage = new XElement("page", jsonResult);
                payload.Add(xpage);
            }
            catch (Exception e)
            {
                // Failures from Open, Read, GetValues or the JSON writing land here; the index
                // element added before the try stays, so an error reply still carries index
                // alongside the message and stack trace.
                XElement status = new XElement("status", "error");
                XElement exception = new XElement("exception", e.Message);
                XElement stacktrace = new XElement("stacktrace", e.StackTrace);
                payload.Add(status);
                payload.Add(exception);
                payload.Add(stacktrace);
            }
            finally
            {
                // Close runs on success and failure alike; if Close itself throws, that exception
                // leaves the method and no payload is returned.
                dr.Close();
            }

            return payload;
        }

        /// <summary>
        /// Opens a DataProvider over a DataSource named by source and describes it as payload
        /// children. Children come in the order status, count, fields and columns, the last two
        /// holding bracketed lists of object literals with unquoted keys, which is JavaScript-style
        /// text rather than strict JSON. Any failure inside the try yields status error with
        /// exception and stacktrace instead of throwing.
        /// </summary>
        private static XElement GetModelPayload(string source)
        {
            XElement payload = new XElement("payload");

            GARRETRA.EC.Data.Model.DataSource ds = null;
            GARRETRA.EC.Data.Providers.DataProvider provider = null;
            try
            {
                ds = new GARRETRA.EC.Data.Model.DataSource(source);
                // Both numeric arguments are passed to the provider as given; provider stays null
                // until this constructor returns, which is what the null check in finally relies
                // on.
                provider = new GARRETRA.EC.Data.Providers.DataProvider(ds, 1000000, 1000);
                provider.Open();

                // count is taken from provider.Properties.Nlobs right after Open, before Populate
                // runs.
                XElement tcount = new XElement("count", provider.Properties.Nlobs);

                // provider.Columns is read only after Populate has run on the opened provider.
                provider.Populate();

                IList<IDataColumn> columns = provider.Columns;

                StringBuilder fields = new StringBuilder();
                StringBuilder fnames = new StringBuilder();
                fields.Append("[");
                fnames.Append("[");

                foreach (IDataColumn col in columns)
                {
                    // Every field is declared as type "string", whatever the column holds, which
                    // matches page rows being sent as cell Text strings.
                    string type = "string";

                    fields.Append("{");
                    fnames.Append("{");

                    fields.AppendFormat("name: \"{0}\", type: \"{1}\"", col.Name, type);

                    // The column with Index 0 gets a flexible width (minWidth 100, flex 1) and
                    // every other column a fixed width of 100. Header text is Label, or Name when
                    // Label is null or empty. Example: column ID labelled Identifier at index 0
                    // gives {text: "Identifier", dataIndex: "ID", minWidth: 100, flex: 1,
                    // sortable: true}.
                    if (col.Index == 0)
                    {
                        fnames.AppendFormat("text: \"{0}\", dataIndex: \"{1}\", minWidth: 100, flex: 1, sortable: true", string.IsNullOrEmpty(col.Label) ? col.Name : col.Label, col.Name); 
                    }
                    else
                    {
                        fnames.AppendFormat("text: \"{0}\", dataIndex: \"{1}\", width: 100, sortable: true", string.IsNullOrEmpty(col.Label) ? col.Name : col.Label, col.Name);
                    }

                    fields.Append("}");
                    fnames.Append("}");

                    // A comma follows every entry except the one whose Index equals Columns.Count
                    // - 1. With columns indexed 0, 1, 2 in list order the result is
                    // [{..},{..},{..}]. The separators therefore assume Index runs from 0 to Count
                    // - 1 in the order the list is enumerated.
                    if (col.Index < provider.Columns.Count - 1)
                    {
                        fields.Append(",");
                        fnames.Append(",");
                    }

                }

                fields.Append("]");
                fnames.Append("]");

                // Both lists go into the payload as plain element text, just like the JSON page
                // built by GetValuesPayload.
                XElement tdata = new XElement("fields", fields.ToString());
                XElement tnames = new XElement("columns", fnames.ToString());

                XElement status = new XElement("status", "success");
                payload.Add(status);
                // status, count, fields and columns are added only after every column has been
                // formatted, so a failure midway leaves none of them on the payload.
                payload.Add(tcount);
                payload.Add(tdata);
                payload.Add(tnames);
            }
            catch (Exception e)
            {
                // The error branch adds status, exception and stacktrace only; count, fields and
                // columns are absent from an error reply.
                XElement status = new XElement("status", "error");
                XElement exception = new XElement("exception", e.Message);
                XElement stacktrace = new XElement("stacktrace", e.StackTrace);
                payload.Add(status);
                payload.Add(exception);
                payload.Add(stacktrace);
            }
            finally
            {
                // provider is null when the DataSource or DataProvider constructor threw, and then
                // there is nothing to close.
                if (provider != null)
                {
                    provider.Close();
                }
            }

            return payload;
        }
        
		/// <summary>
		/// Returns XML describing the columns of one dataset named by the request; unlike the Ext
		/// handlers it parses the request without unescaping. The dataset comes from an Sbip
		/// element's text or from a Source element whose Type picks the lookup. The element from
		/// GetColumns(Dataset) is tagged with RequestId, Id, State, UserLibrary and Sbip where
		/// present and becomes the document root. With neither Sbip nor Source, or another Type
		/// value, the document gets no root and nothing is thrown.
		/// </summary>
		private static string GetColumns(string request)
		{
			s_Logger.DebugFormat("GetColumns Entered. request =\r\n{0}", request);
			
			XElement requestroot = XElement.Load(new StringReader(request));

			string sbip = null;
			string server = null;
			string library = null;
			string name = null;
            string id = null;
            string state = null;
            // userlibrary stays false unless a table, view or index Source sets it, so every other
            // reply reports UserLibrary="false".
            bool userlibrary = false;
			
			Dataset dataset1 = null;

            // XDocument.ToString leaves out this declaration, so the returned string starts at the
            // root element.
            XDocument xDoc = new XDocument(
                new XDeclaration("1.0", "utf-8", "yes"));
			
            string requestId = null;
            // The request root's Id is sent back as RequestId; an Id attribute on the response
            // comes only from the Source element.
            XAttribute xRequestId = requestroot.Attribute("Id");
            if(xRequestId != null)
            {
                requestId = xRequestId.Value;
            }

			// Sbip is checked first, so a request carrying both Sbip and Source is served from
			// Sbip and the Source is ignored.
			if (requestroot.Element("Sbip") != null)
			{
				sbip = requestroot.Element("Sbip").Value;
				dataset1 = DataUtilities.GetDataset(sbip);
				// Resolves to the Dataset overload, which builds the GetColumns element that
				// becomes the document root.
				XElement data = GetColumns(dataset1);
				if (requestId != null)
                {
                    data.Add(new XAttribute("RequestId", requestId));
                }
                // This path has no Id or State, and UserLibrary is always false here.
                data.Add(new XAttribute("UserLibrary", userlibrary));
				if (!string.IsNullOrEmpty(sbip))
				{
					data.Add(new XAttribute("Sbip", sbip));
				}
                xDoc.Add(data);

			}
			else if (requestroot.Element("Source") != null)
			{	
				XElement xBip = requestroot.Element("Source");
			
				// Type is required: a Source without it throws NullReferenceException when .Value
				// is read.
				string type = requestroot.Element("Source").Attribute("Type").Value;
				switch (type)
				{
					case "sbip":
					{
                        if (xBip.Attribute("Id") != null)
                        {
                            id = xBip.Attribute("Id").Value;
                        }
                        if (xBip.Attribute("State") != null)
                        {
                            state = xBip.Attribute("State").Value;
                        }
						// Location is required for this type and is passed to the same lookup the
						// Sbip element's text uses.
						sbip = xBip.Attribute("Location").Value;						
						dataset1 = DataUtilities.GetDataset(sbip);
						XElement data = GetColumns(dataset1);                                                
                        if (requestId != null)
                        {
                            data.Add(new XAttribute("RequestId", requestId));
                        }
                        if (id != null)
                        {
                            data.Add(new XAttribute("Id", id));
                        }
                        if (state != null)
                        {
                            data.Add(new XAttribute("State", state));
                        }
                        data.Add(new XAttribute("UserLibrary", userlibrary));
						if (!string.IsNullOrEmpty(sbip))
						{
							data.Add(new XAttribute("Sbip", sbip));
						}
                        xDoc.Add(data);
						break;
					}
						
					case "table":
					case "view":
                    case "index":
                        // Server, Library and Name are all required for these three types; any one
                        // missing throws before a lookup starts.
                        server = xBip.Attribute("Server").Value;
                        library = xBip.Attribute("Library").Value;
                        name = xBip.Attribute("Name").Value;
                        if (xBip.Attribute("Id") != null)
                        {
                            id = xBip.Attribute("Id").Value;
                        }
                        if (xBip.Attribute("State") != null)
                        {
                            state = xBip.Attribute("State").Value;
                        }
                        if (xBip.Attribute("UserLibrary") != null)
                        {
                            // Convert.ToBoolean accepts "true" or "false" in any letter case;
                            // other text such as "1" or "yes" throws FormatException.
                            userlibrary = Convert.ToBoolean(xBip.Attribute("UserLibrary").Value);
                        }
                        if (userlibrary)
                        {
                            // The server comes from Broker.Instance.Root.Servers by the Server
                            // attribute and is cast to Server; the user dataset is then looked up
                            // by Name on a pooled workspace of that server.
                            Server server1 = (Server)Broker.Instance.Root.Servers[server];
                            try
                            {
                                // Activation is inside the try, so DeactivatePooledWorkspace(true)
                                // runs even when activation, the dataset lookup or column building
                                // throws; on success the response element is fully built before
                                // the workspace is released.
                                GARRETRAWorkspace pooledWorkspace = server1.GetPooledWorkspaceAndActivate();
								Dataset ds = server1.GetUserDatasetOnPooledWorkspace(pooledWorkspace, name);

                                XElement data = GetColumns(ds);
                                if (requestId != null)
                                {
                                    data.Add(new XAttribute("RequestId", requestId));
                                }
                                if (id != null)
                                {
                                    data.Add(new XAttribute("Id", id));
                                }
                                if (state != null)
                                {
                                    data.Add(new XAttribute("State", state));
                                }
                                data.Add(new XAttribute("UserLibrary", userlibrary));
                                if (!string.IsNullOrEmpty(sbip))
                                {
                                    data.Add(new XAttribute("Sbip", sbip));
                                }
                                xDoc.Add(data);
                            }
                            finally
                            {
                                server1.DeactivatePooledWorkspace(true);
                            }
                        }
                        else
                        {
                            // Non-user datasets are resolved through DataUtilities by server,
                            // library and name, with no workspace to release afterwards.
                            dataset1 = DataUtilities.GetDataset(server, library, name);
                            XElement data = GetColumns(dataset1);
                            if (requestId != null)
                            {
                                data.Add(new XAttribute("RequestId", requestId));
                            }
                            if (id != null)
                            {
                                data.Add(new XAttribute("Id", id));
                            }
                            if (state != null)
                            {
                                data.Add(new XAttribute("State", state));
                            }
                            data.Add(new XAttribute("UserLibrary", userlibrary));
                            if (!string.IsNullOrEmpty(sbip))
                            {
                                data.Add(new XAttribute("Sbip", sbip));
                            }
                            xDoc.Add(data);
                        }
						break;
				}
			}
			s_Logger.Debug(@"GetColumns Exited");
			
			// The result is only the root element's markup, or an empty document's text when no
			// branch added a root.
			return xDoc.ToString();
		}

        /// <summary>
        /// Builds a GetColumns element with the dataset's Type, Name, Server, Libref and Library
        /// attributes and one Column child per column carrying Name, Label, DataType, Informat,
        /// Format, Length, VarNum and SortedBy. Type is "table" for eDatasetTypes.Dataset and
        /// "view" for any other kind.
        /// </summary>
        private static XElement GetColumns(Dataset dataset)
        {
            string name = dataset.Name;
            string server = dataset.ServerName;
            string library = dataset.Library.Name;
            string libref = dataset.Library.Libref;
            string type = dataset.Type == eDatasetTypes.Dataset ? "table" : "view";
          
            // An empty column list triggers Update, after which the list is read again; if Update
            // still yields nothing, the element carries an empty Columns child. Type and the name
            // values above were read before Update.
            if (dataset.GetColumns(true).Count == 0)
            {
                dataset.Update();
            }
            // This reads the column list again, so the logged count is the one after any Update.
            s_Logger.DebugFormat("GetColumns: {0}.{1} Columns={2}", dataset.Library.Libref, dataset.Name, dataset.GetColumns(true).Count);


            // Column children follow the collection's enumeration order, not VarNum order.
            // XAttribute throws ArgumentNullException if any value, such as a Label, is null.
            XElement data = new XElement("GetColumns",
                new XAttribute("Type", type),
                new XAttribute("Name", name),
                new XAttribute("Server", server),
                new XAttribute("Libref", libref),
                new XAttribute("Library", library),
                new XElement("Columns",
                from col in dataset.GetColumns(true).Cast<Column>()
                select
                new XElement("Column",
                new XAttribute("Name", col.Name),
                new XAttribute("Label", col.Label),
                new XAttribute("DataType", col.DataType),
                new XAttribute("Informat", col.Informat),
                new XAttribute("Format", col.Format),
                new XAttribute("Length", col.Length),
                new XAttribute("VarNum", col.VarNum),
                new XAttribute("SortedBy", col.SortedBy)))
                );

            return data;
        }

		/// <summary>
		/// Returns the Values XML that DataUtilities.GetValues produces for one dataset, using the
		/// request's Rows element, then tags the Values root with RequestId, Type, Id, State,
		/// UserLibrary and, on Sbip-based paths, Sbip. Dataset resolution follows the same branches
		/// as GetColumns(string), but a request with neither Sbip nor Source throws
		/// ArgumentException.
		/// </summary>
		private static string GetData(string request)
		{
			s_Logger.DebugFormat("GetData Entered. request={0}",request);

            XDocument xDoc = null;
			
			XElement requestroot = XElement.Load(new StringReader(request));
			bool userlibrary = false;
			
            string id = null;
            string state = null;
            string id1 = null;
            XAttribute x = requestroot.Attribute("Id");
            if (x != null)
            {
                id1 = x.Value;
            }

			if (requestroot.Element("Sbip") != null)
			{
				
				string sbip = requestroot.Element("Sbip").Value;
				Dataset dataset1 = DataUtilities.GetDataset(sbip);
				// The explicit int conversion throws ArgumentNullException when Rows is absent and
				// FormatException when its text is not an integer. Rows, -1 and null fill the
				// positions where GetValues(string) passes rowindex, rowlimit and its column list.
				xDoc = XDocument.Load(new StringReader(DataUtilities.GetValues(dataset1, (int)requestroot.Element("Rows"), -1, null)));
				
				// The string from DataUtilities.GetValues must have a Values root; otherwise root
				// is null and the first Add throws NullReferenceException.
				XElement root = xDoc.Element("Values");
                if (id1 != null)
                {
                    root.Add(new XAttribute("RequestId", id1));
                }
				// On this path UserLibrary is always false and no Id or State is added.
				root.Add(new XAttribute("Type", dataset1.Type == eDatasetTypes.Dataset ? "table" : "view"));
                root.Add(new XAttribute("Sbip", sbip));
                root.Add(new XAttribute("UserLibrary", userlibrary));
			}
			else if (requestroot.Element("Source") != null)
			{	
				XElement xBip = requestroot.Element("Source");
				
				string type = requestroot.Element("Source").Attribute("Type").Value;
                
				// Only these four Type values assign xDoc, and the xDoc.ToString() at the end
				// needs one of them to have run.
				switch (type)
				{
					case "sbip":
					{
                         if (xBip.Attribute("Id") != null)
                        {
                            id = xBip.Attribute("Id").Value;
                        }
                        if (xBip.Attribute("State") != null)
                        {
                            state = xBip.Attribute("State").Value;
                        }
                        string sbip = xBip.Attribute("Location").Value;
						
						Dataset dataset1 = DataUtilities.GetDataset(sbip);
						xDoc = XDocument.Load(new StringReader(DataUtilities.GetValues(dataset1, (int)requestroot.Element("Rows"), -1, null)));
						
						XElement root = xDoc.Element("Values");
                        if (id1 != null)
                        {
                            root.Add(new XAttribute("RequestId", id1));
                        }
                        root.Add(new XAttribute("Type", dataset1.Type == eDatasetTypes.Dataset  ? "table" : "view"));
                        if (id != null)
                        {
                            root.Add(new XAttribute("Id", id));
                        }
                        if (state != null)
                        {
                            root.Add(new XAttribute("State", state));
                        }
						root.Add(new XAttribute("UserLibrary", userlibrary));
						root.Add(new XAttribute("Sbip", sbip));
						break;
					}
						
					case "table":
					case "view":
                    case "index":
                        if (xBip.Attribute("Id") != null)
                        {
                            id = xBip.Attribute("Id").Value;
                        }
                        if (xBip.Attribute("State") != null)
                        {
                            state = xBip.Attribute("State").Value;
                        }
                        if (xBip.Attribute("UserLibrary") != null)
                        {
                            // Same parsing rule as in GetColumns(string): only "true" or "false"
                            // in any letter case is accepted.
                            userlibrary = Convert.ToBoolean(xBip.Attribute("UserLibrary").Value);
                        }
                        if (userlibrary)
                        {
                            // Server and Name are read inline here; Library is required only on
                            // the non-user path below.
                            Server server = (Server)Broker.Instance.Root.Servers[xBip.Attribute("Server").Value];
                            try
                            {
                                // Activation sits inside the try so the finally always releases
                                // the workspace, after the Values root has been tagged or when any
                                // step throws.
                                GARRETRAWorkspace pooledWorkspace = server.GetPooledWorkspaceAndActivate();
								Dataset dataset = server.GetUserDatasetOnPooledWorkspace(pooledWorkspace, xBip.Attribute("Name").Value);
								
                                xDoc = XDocument.Load(new StringReader(DataUtilities.GetValues(dataset, (int)requestroot.Element("Rows"), -1, null)));

                                XElement root = xDoc.Element("Values");
                                if (id1 != null)
                                {
                                    root.Add(new XAttribute("RequestId", id1));
                                }
                                if (id != null)
                                {
                                    root.Add(new XAttribute("Id", id));
                                }
                                if (state != null)
                                {
                                    root.Add(new XAttribute("State", state));
                                }
                                root.Add(new XAttribute("UserLibrary", userlibrary));
                                root.Add(new XAttribute("Type", dataset.Type == eDatasetTypes.Dataset ? "table" : "view"));
                            }
                            finally
                            {
                                server.DeactivatePooledWorkspace(true);
                            }
                        }
                        else
                        {
                            // Server, Library and Name are all required here; a missing one throws
                            // NullReferenceException before the lookup.
                            Dataset dataset = DataUtilities.GetDataset(xBip.Attribute("Server").Value, xBip.Attribute("Library").Value, xBip.Attribute("Name").Value);
                            xDoc = XDocument.Load(new StringReader(DataUtilities.GetValues(dataset, (int)requestroot.Element("Rows"), -1, null)));

                            XElement root = xDoc.Element("Values");
                            if (id1 != null)
                            {
                                root.Add(new XAttribute("RequestId", id1));
                            }
                            if (id != null)
                            {
                                root.Add(new XAttribute("Id", id));
                            }
                            if (state != null)
                            {
                                root.Add(new XAttribute("State", state));
                            }
                            root.Add(new XAttribute("UserLibrary", userlibrary));
							root.Add(new XAttribute("Type", dataset.Type == eDatasetTypes.Dataset ? "table" : "view"));
                        }
						break;
				}
			}
            else
            {
                // A request with neither Sbip nor Source is rejected, whereas GetColumns(string)
                // returns a rootless document in that case.
                throw new ArgumentException("Invalid data request", "request");
            }

			s_Logger.Debug(@"GetData Exited");
			
			return xDoc.ToString();
		}
		
		/// <summary>
		/// Picks column names by VarNum for the window index to index + limit - 1, clipped at the
		/// number of columns. Example: 30 columns, index 25, limit 10 gives max = min(30, 34) = 30,
		/// so VarNums 25 to 30, six names. VarNums absent from the dataset are skipped with an Info
		/// log instead of failing.
		/// </summary>
		private static ICollection GetColumns(Dataset dataset, int index, int limit)
		{
			// A limit of 0 returns null, not an empty list; GetValues(string) then passes that
			// null on to DataUtilities.GetValues as its column list.
			if(limit == 0)
			{
				return null;
			}
			
			IAsyncStringDictionary<IColumn> columns = dataset.GetColumns(true);
            Dictionary<int, string> keys = new Dictionary<int, string>();

            foreach (IColumn col in columns.Values)
            {
                Column column = (Column)col;
                // Dictionary.Add throws ArgumentException if two columns share a VarNum.
                keys.Add(column.VarNum, ((Base)column).Name);
            }

            // The clip treats the column count as the highest VarNum, which holds when VarNums run
            // 1 to Count. A negative limit drops max below index, e.g. index 1 and limit -5 give
            // max -5, so the loop never runs and an empty list is returned.
            int max = Math.Min(keys.Count, limit + index - 1);
            ArrayList cols = new ArrayList();
            for (int x = index; x <= max; x++)
            {
                if (keys.ContainsKey(x))
                {
                    string key = keys[x];
                    // Null names are left out, so the list can be shorter than the window.
                    if (key != null)
                    {
                        cols.Add(key);
                    }
                }
                else
                {
                    s_Logger.Info("GetColumns does not contain specified key");
                }
            }
            return cols;

		}
		
        /// <summary>
        /// Returns a window of values. Rows come from Rows Index and Limit (defaults 1 and 100).
        /// Columns are either named by Column children of Columns or chosen by Columns Index and
        /// Limit (defaults 1 and 10) through GetColumns(Dataset, int, int). Dataset resolution
        /// follows the same branches as GetData, and the Values root also gets RowIndex, RowLimit,
        /// ColumnIndex and ColumnLimit; neither Sbip nor Source throws ArgumentException.
        /// </summary>
        private static string GetValues(string request)
        {
            s_Logger.DebugFormat("GetValues Entered. request={0}", request);

            XDocument xDoc = null;

            XElement requestroot = XElement.Load(new StringReader(request));

            bool userlibrary = false;
            string id = null;
            string state = null;
            int rowindex = 1;
            int rowlimit = 100;
            int colindex = 1;
            int collimit = 10;
            string id1 = null;
            XAttribute x = requestroot.Attribute("Id");
            if (x != null)
            {
                id1 = x.Value;
            }

            // Each attribute is optional on its own; non-numeric text throws FormatException.
            // Example: <Rows Index="101"/> sends rowindex 101 with the default rowlimit 100.
            if (requestroot.Element("Rows") != null)
            {

                XAttribute xrowindex = requestroot.Element("Rows").Attribute("Index");
                if (xrowindex != null)
                {
                    rowindex = Convert.ToInt32(xrowindex.Value);
                }

                XAttribute xrowlimit = requestroot.Element("Rows").Attribute("Limit");
                if (xrowlimit != null)
                {
                    rowlimit = Convert.ToInt32(xrowlimit.Value);
                }
            }

            ICollection cols = null;
            if (requestroot.Element("Columns") != null)
            {
                XAttribute xcolindex = requestroot.Element("Columns").Attribute("Index");
                if (xcolindex != null)
                {
                    colindex = Convert.ToInt32(xcolindex.Value);
                }

                XAttribute xcollimit = requestroot.Element("Columns").Attribute("Limit");
                if (xcollimit != null)
                {
                    collimit = Convert.ToInt32(xcollimit.Value);
                }

                // Explicit Column names take precedence: with at least one present, cols is set
                // and the index/limit selection is skipped, yet ColumnIndex and ColumnLimit are
                // still added to the response. An empty Columns element leaves cols null.
                IEnumerable list = requestroot.Element("Columns").Elements("Column");
                ArrayList cols1 = new ArrayList();
                foreach (XElement item in list)
                {
                    cols1.Add(item.Value);
                }

                if (cols1.Count > 0)
                {
                    cols = cols1;
                }
            }

            if (requestroot.Element("Sbip") != null)
            {
                string sbip = requestroot.Element("Sbip").Value;
                Dataset dataset = DataUtilities.GetDataset(sbip);

                // Selection by index and limit waits until the dataset is known because it needs
                // the dataset's VarNums.
                if (cols == null)
                {
                    cols = GetColumns(dataset, colindex, collimit);
                }
                xDoc = XDocument.Load(new StringReader(DataUtilities.GetValues(dataset, rowindex, rowlimit, cols)));


                XElement root = xDoc.Element("Values");
                if (id1 != null)
                {
                    root.Add(new XAttribute("RequestId", id1));
                }
                root.Add(new XAttribute("Type", dataset.Type == eDatasetTypes.Dataset ? "table" : "view"));
                root.Add(new XAttribute("Sbip", sbip));
                root.Add(new XAttribute("UserLibrary", userlibrary));
                // The four window values added to the reply are the parsed values or the defaults,
                // whether or not explicit column names were used.
                root.Add(new XAttribute("RowIndex", rowindex));
                root.Add(new XAttribute("RowLimit", rowlimit));
                root.Add(new XAttribute("ColumnIndex", colindex));
                root.Add(new XAttribute("ColumnLimit", collimit));
            }
            else if (requestroot.Element("Source") != null)
            {
                XElement xBip = requestroot.Element("Source");

                string type = xBip.Attribute("Type").Value;
                switch (type)
                {
                    case "sbip":
                    {
					
                        if (xBip.Attribute("Id") != null)
                        {
                            id = xBip.Attribute("Id").Value;
                        }
                        if (xBip.Attribute("State") != null)
                        {
                            state = xBip.Attribute("State").Value;
                        }
                        string sbip = xBip.Attribute("Location").Value;

                        Dataset dataset = DataUtilities.GetDataset(sbip);

                        if (cols == null)
                        {
                            // Same column selection as the Sbip branch, done only when the request
                            // named no columns.
                            cols = GetColumns(dataset, colindex, collimit);
                        }
                        xDoc = XDocument.Load(new StringReader(DataUtilities.GetValues(dataset, rowindex, rowlimit, cols)));

                        XElement root = xDoc.Element("Values");
                        if (id1 != null)
                        {
                            root.Add(new XAttribute("RequestId", id1));
                        }
                        root.Add(new XAttribute("Type", dataset.Type == eDatasetTypes.Dataset ? "table" : "view"));
                        if (id != null)
                        {
                            root.Add(new XAttribute("Id", id));
                        }
                        if (state != null)
                        {
                            root.Add(new XAttribute("State", state));
                        }
                        root.Add(new XAttribute("UserLibrary", userlibrary));
                        root.Add(new XAttribute("Sbip", sbip));
                        root.Add(new XAttribute("RowIndex", rowindex));
                        root.Add(new XAttribute("RowLimit", rowlimit));
                        root.Add(new XAttribute("ColumnIndex", colindex));
                        root.Add(new XAttribute("ColumnLimit", collimit));
                        break;
                    }

                    case "table":
                    case "view":
                    case "index":
                        if (xBip.Attribute("Id") != null)
                        {
                            id = xBip.Attribute("Id").Value;
                        }
                        if (xBip.Attribute("State") != null)
                        {
                            state = xBip.Attribute("State").Value;
                        }
                        if (xBip.Attribute("UserLibrary") != null)
                        {
                            // Only "true" or "false" in any letter case is accepted; other text
                            // throws FormatException.
                            userlibrary = Convert.ToBoolean(xBip.Attribute("UserLibrary").Value);
                        }

                        if (userlibrary)
                        {
                            Server server = (Server)Broker.Instance.Root.Servers[xBip.Attribute("Server").Value];
                            try
                            {
                                GARRETRAWorkspace pooledWorkspace = server.GetPooledWorkspaceAndActivate();
								// The user dataset is looked up by Name alone on the pooled
								// workspace, so Library is neither read nor required on this path.
								Dataset dataset1 = server.GetUserDatasetOnPooledWorkspace(pooledWorkspace, xBip.Attribute("Name").Value);

                                if (cols == null)
                                {
                                    cols = GetColumns(dataset1, colindex, collimit);
                                }
                                xDoc = XDocument.Load(new StringReader(DataUtilities.GetValues(dataset1, rowindex, rowlimit, cols)));

                                XElement root = xDoc.Element("Values");
                                if (id1 != null)
                                {
                                    root.Add(new XAttribute("RequestId", id1));
                                }
                                if (id != null)
                                {
                                    root.Add(new XAttribute("Id", id));
                                }
                                if (state != null)
                                {
                                    root.Add(new XAttribute("State", state));
                                }
                                root.Add(new XAttribute("UserLibrary", userlibrary));
                                root.Add(new XAttribute("Type", dataset1.Type == eDatasetTypes.Dataset ? "table" : "view"));
                                root.Add(new XAttribute("RowIndex", rowindex));
                                root.Add(new XAttribute("RowLimit", rowlimit));
                                root.Add(new XAttribute("ColumnIndex", colindex));
                                root.Add(new XAttribute("ColumnLimit", collimit));
                            }
                            finally
                            {
                                // Runs after the Values root is fully tagged, and also when the
                                // lookup, column selection or value fetch throws.
                                server.DeactivatePooledWorkspace(true);
                            }
                        }
                        else
                        {
                            // Server, Library and Name are all required on the non-user path.
                            Dataset dataset = DataUtilities.GetDataset(xBip.Attribute("Server").Value, xBip.Attribute("Library").Value, xBip.Attribute("Name").Value);
                            if (cols == null)
                            {
                                cols = GetColumns(dataset, colindex, collimit);
                            }
                            xDoc = XDocument.Load(new StringReader(DataUtilities.GetValues(dataset, rowindex, rowlimit, cols)));

                            XElement root = xDoc.Element("Values");
                            if (id1 != null)
                            {
                                root.Add(new XAttribute("RequestId", id1));
                            }
                            if (id != null)
                            {
                                root.Add(new XAttribute("Id", id));
                            }
                            if (state != null)
                            {
                                root.Add(new XAttribute("State", state));
                            }
                            root.Add(new XAttribute("UserLibrary", userlibrary));
							root.Add(new XAttribute("Type", dataset.Type == eDatasetTypes.Dataset ? "table" : "view"));
                            root.Add(new XAttribute("RowIndex", rowindex));
                            root.Add(new XAttribute("RowLimit", rowlimit));
                            root.Add(new XAttribute("ColumnIndex", colindex));
                            root.Add(new XAttribute("ColumnLimit", collimit));
                        }
                        break;
                }
            }
            else
            {
                // Same rejection as GetData when the request has neither Sbip nor Source.
                throw new ArgumentException("Invalid data request", "request");
            }
            s_Logger.Debug(@"GetValues Exited");

            return xDoc.ToString();
        }		
	}
}
