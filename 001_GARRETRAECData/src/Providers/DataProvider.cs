/*
 * Serves the rows and column definitions of one GARRETRA dataset to a paging caller. Dataset
 * attributes are read through the workspace COM data service, while rows and column definitions
 * come through an OleDb connection bound to the same workspace. Open attaches the connection,
 * reads attributes (prompting for a password when the open reports one is needed), picks
 * sequential mode when the logical row count is -1, and runs a test query. FetchAttributes,
 * FetchColumns and FetchRange wait on manual-reset events that Open, FetchAttributes and
 * FetchColumns signal, and they store failures in a shared exception that is reported once through
 * ProviderException rather than thrown. FetchRange reads a page either with a firstobs/obs query
 * per page or from one forward-only reader kept across calls with page and count caches, and both
 * paths then format cells with the engine formatter.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Diagnostics;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Runtime.InteropServices;
using System.Security;
using System.Xml.Linq;
using System.Threading;
using System.Data.OleDb;
using log4net;

using GARRETRA.EC.Data.Model;
using GARRETRA.EC.Format;
using GARRETRA.EC.Data.Events;
using GARRETRA.EC.IntTechWrapper;
using GARRETRA.EC.ServerInterfaces;
using GARRETRA.EC.Utilities;
using GARRETRA.EG.SDS.Model.Servers;
using DataColumn = GARRETRA.EC.Data.Model.DataColumn;
using DataRow = GARRETRA.EC.Data.Model.DataRow;


namespace GARRETRA.EC.Data.Providers
{
    /// <summary>
    /// Implements IDataProvider over one data source. Its state (open flags, column list, row
    /// count, recorded error, readers and caches) is shared between the public Open and Close calls
    /// and the internal fetch methods, and most changes to connections and readers happen under
    /// m_syncObject.
    /// </summary>
    public class DataProvider : ProviderBase, IDataProvider, IDisposable
    {
        
    #region Constructor

        /// <summary>
        /// Only stores settings and creates empty state; nothing touches the workspace until Open.
        /// The three events start unsignaled, so a fetch that arrives before Open completes blocks
        /// for up to its timeout. maxColumnCount sets the initial capacity of the list that
        /// FetchColumns returns.
        /// </summary>
        public DataProvider(IDataSource dataSource, int maxRowCount = 1000000, int maxColumnCount = 1000)
        {
            m_maxRowCount = maxRowCount;
            m_maxColumnCount = maxColumnCount;
            m_formatter = new GARRETRAFormatter_Engine();
            m_properties = new DataProperties();
            m_otherinfo = new Dictionary<string, object>();
            m_synchronizationContext = SynchronizationContext.Current;
            m_columnList = new List<IDataColumn>();
            m_OpenSync = new ManualResetEvent(false);
            m_AttrSync = new ManualResetEvent(false);
            m_ColumnSync = new ManualResetEvent(false);
            // The provider takes ownership of the data source: Dispose disposes it, while Close
            // leaves it in place for a later Open.
            m_datasource = dataSource;
        }

        #endregion

    #region Private Fields

        private const int DB_MISSINGPASSWORD = -2147217911;
        private const int DB_INVALIDERROR = -2147217407;
        private const int DB_EMPTYERROR = -2147217860;

        /// <summary>
        /// Error codes compared with COMException and OleDbException ErrorCode values.
        /// DATASET_REQUIRES_PASSWORD starts the password prompt. OBJECT_DISCONNECTED and
        /// UNSPECIFIED_ERROR make the OleDb paths rebuild their connection and try once more.
        /// INVALID_PASSWORD is reported as eDataErrorCode.InvalidPassword.
        /// </summary>
        private const int DATASET_REQUIRES_PASSWORD = -2147213306;
        private const int OBJECT_DISCONNECTED = -2147417848;
        private const int UNSPECIFIED_ERROR = -2147467259;
        private const int INVALID_PASSWORD = -2147217900;

        private static readonly ILog s_Logger =
            LogManager.GetLogger(MethodBase.GetCurrentMethod().DeclaringType);

        /// <summary>
        /// Guards the connection, readers, caches, column list and flags. Monitor locks are
        /// reentrant, so ReadColumns can hold it while CreateTemporaryView takes it again on the
        /// same thread.
        /// </summary>
        private object m_syncObject = new Object();
        /// <summary>
        /// This is the number of ticks for the 1960 epoch, which is added to GARRETRA datetime seconds.
        /// </summary>
        private static long Ticks01Jan1960 = new DateTime(1960, 1, 1).Ticks;
        /// <summary>
        /// The result of each timed WaitOne is ignored. After a timeout the fetch methods fall
        /// through to their state checks, which return 0 or null if Open has not finished.
        /// </summary>
        private int m_openTimeout = 10000; // Max 10 Seconds for Open Timeout.
        private int m_attrTimeout = 10000; // Max 10 Seconds for Attribute Fetch Timeout.
        private int m_columnTimeout = 10000; // Max 10 Seconds for Column Fetch Timeout.

        private int m_maxRowCount;
        private int m_maxColumnCount;

        private bool m_fReadAttributes;
        private bool m_fReadColumns;

        long m_rowCount; // Initialized to -1...means number of rows are not yet available...
        int m_columnCount;

        /// <summary>
        /// Start column of the window the sequential reader was opened for; ReadSequential closes
        /// the reader when a request uses a different start column. It starts at 0, so a first
        /// request starting at column 0 does not trigger that close.
        /// </summary>
        private int m_columnIndex;
        private IDataSource m_datasource;
        private DataConnection m_connection;
        private DataProperties m_properties;

        private bool m_initialized;
        private bool m_opened;
        /// <summary>
        /// Set once ProviderException has been raised for the current m_Exception, so several
        /// fetches that see the same failure raise the event only once. Close clears it, and so
        /// does Open when the provider was not already open.
        /// </summary>
        private bool m_notified;

        /// <summary>
        /// m_OpenSync is set when Open finishes, m_AttrSync when FetchAttributes finishes and
        /// m_ColumnSync when FetchColumns finishes. Close resets all three, so fetches wait again
        /// for the next Open.
        /// </summary>
        private ManualResetEvent m_OpenSync;
        private ManualResetEvent m_AttrSync;
        private ManualResetEvent m_ColumnSync;

        /// <summary>
        /// Forward-only reader kept open between ReadSequential calls so each page continues where
        /// the previous one stopped. It is replaced when the connection is rebuilt or reopened, and
        /// it is closed at end of data.
        /// </summary>
        private OleDbDataReader m_sequentialReader;

        private IList<IDataColumn> m_columnList;
        private Dictionary<string, object> m_otherinfo;

        /// <summary>
        /// Maps a page key (start row, start column, row count, column count) to the row list
        /// returned for it, so a repeated sequential request is answered without reading.
        /// </summary>
        private Dictionary<string, IList<IDataRow>> m_sequentialPageCache = new Dictionary<string, IList<IDataRow>>();
        /// <summary>
        /// Maps a column-window key (start column, column count) to the number of rows read so far
        /// through that window in sequential mode.
        /// </summary>
        private Dictionary<string, long> m_sequentialCountCache = new Dictionary<string, long>();

        /// <summary>
        /// Failure recorded by the fetch methods. While it is set, FetchAttributes returns 0 and
        /// FetchRange and FetchColumns return null until Close or a new Open clears it; Error
        /// exposes it.
        /// </summary>
        private Exception m_Exception;
        private GARRETRAFormatter_Engine m_formatter;

        private IWorkspace m_workspace;

        /// <summary>
        /// OleDb connection bound to the workspace by its unique identifier. Column reads and row
        /// reads go through it and open it on demand when it is not open.
        /// </summary>
        private OleDbConnection AdoConnection;
        private readonly SynchronizationContext m_synchronizationContext;
        #endregion

    #region IDisposable

        private bool m_fDisposed = false;

        /// <summary>
        /// Releases everything through Dispose(true) and then suppresses finalization.
        /// </summary>
        public override void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }

        /// <summary>
        /// The flag is set before anything is released, so a second call returns at once even if a
        /// release below throws. When disposing is false, only the flag is set.
        /// </summary>
        private void Dispose(bool disposing)
        {
            if (m_fDisposed)
                return;

            m_fDisposed = true;

            if (!disposing)
                return;

            // The sequential reader goes first, and both sequential caches are emptied with it.
            if (m_sequentialReader != null)
            {
                m_sequentialReader.Dispose();
            }

            m_sequentialReader = null;
            m_sequentialPageCache.Clear();
            m_sequentialCountCache.Clear();

            // Unlike Close, Dispose also releases the data source handed to the constructor.
            if (m_datasource != null)
            {
                m_datasource.Dispose();
            }
            m_datasource = null;

            if (m_connection != null)
            {
                m_connection.Dispose();
            }
            m_connection = null;

            // Close only closes this connection so CreateConnection can reuse it; Dispose releases
            // it.
            if (AdoConnection != null)
            {
                AdoConnection.Dispose();
            }
            AdoConnection = null;

            // Closing the events releases their handles. The fields are then nulled so the null
            // checks in Open, Close and the fetch methods skip them afterwards.
            if (m_OpenSync != null)
            {
                m_OpenSync.Close();
            }

            m_OpenSync = null;

            if (m_AttrSync != null)
            {
                m_AttrSync.Close();
            }

            m_AttrSync = null;

            if (m_ColumnSync != null)
            {
                m_ColumnSync.Close();
            }

            m_ColumnSync = null;

            m_workspace = null;

            m_formatter = null;
        }

        #endregion

        #region Public Properties

        /// <summary>
        /// True only after both dataset attributes and column definitions have been read; Clear
        /// makes it false again.
        /// </summary>
        public bool IsPopulated
        {
            get { return m_fReadAttributes && m_fReadColumns; }
        }

        /// <summary>
        /// Mirrors m_opened, which Open sets before doing any work and Close clears.
        /// </summary>
        public override bool IsClosed { get { return !m_opened; } }

        static DateTime GARRETRATimeToDateTime(double sastime)
        {
            if (double.IsNaN(sastime)) return DateTime.MinValue;
            return new DateTime((long)sastime * TimeSpan.TicksPerSecond);
        }


        static DateTime GARRETRADateTimeToDateTime(double sasdatetime)
        {
            if (double.IsNaN(sasdatetime)) return DateTime.MinValue;
            // GARRETRA datetimes count seconds from 1 Jan 1960. For example, 86400 is 2 Jan 1960
            // 00:00:00.
            return new DateTime((long)sasdatetime * TimeSpan.TicksPerSecond + Ticks01Jan1960);
        }

        public IDataProperties Properties
        {
            get { return m_properties; }
        }

        public IDataSource Source
        {
            get { return m_datasource; }
        }
        #endregion

        #region IDataProvider implementation for public methods

        // Called Per Datasource control.....
        public override void Open()
        {
            // Does the work only on the first call after construction or Close; a repeat call just
            // marks the provider initialized and signals m_OpenSync again. Errors already shaped
            // as DataException or SDSException pass through unchanged. Anything else is wrapped as
            // eDataErrorCode.Unexpected with the message from GetMessage. In every case m_OpenSync
            // is set so that waiting fetches wake up.
            try
            {
                if (!m_opened)
                {
                    // Initialize fields after checking asynchronous calls are quiet.
                    m_notified = false;    // Reset error notification.

                    // m_opened is set before the lock is taken, so fetch methods that check it
                    // start waiting on m_OpenSync while the dataset is still being opened.
                    m_opened = true;
                    lock (m_syncObject)
                    {
                        m_Exception = null;

                        if (m_connection == null)
                        {
                            // The data connection lives only until Close, which disposes it, so
                            // each Open after a Close builds a new one.
                            m_connection = new DataConnection(m_datasource);
                        }

                        m_connection.EnsureLibraryAssigned(m_datasource);

                        // Unwraps the workspace held by the connection into the COM IWorkspace
                        // used by the data service, the language service and the formatter. A cast
                        // failure here ends up as an Unexpected DataException.
                        m_workspace = (IWorkspace)((IWrapperClass)((IomGARRETRAWorkspace)m_connection.GARRETRAWorkspace).Workspace).ComObject;

                        m_formatter.Workspace = m_workspace;

                        // Both counts read -1 while attributes and columns are loading, so a
                        // concurrent RowCount or ColumnCount call sees "not yet known" rather than
                        // zero.
                        m_rowCount = -1;      // -1 means not available as yet...
                        m_columnCount = -1;

                        // Attributes are read once per Clear cycle, because Close does not reset
                        // m_fReadAttributes; a reopen after Close reuses the stored properties.
                        if (!m_fReadAttributes) // Read dataset attributes first...
                            ReadAttributesDirect();

                        // A logical row count of -1 marks a dataset whose rows are not counted up
                        // front. FetchRange then reads it through ReadSequential with one
                        // forward-only reader instead of firstobs/obs queries. For example, Nlobs
                        // 500 gives RowCount 500, while Nlobs -1 leaves RowCount at -1.
                        m_rowCount = m_properties.Nlobs;
                        if (m_rowCount == -1)
                        {
                            IsSequential = true;
                        }
                        
                        if (!m_fReadColumns) // Read each column info...
                            ReadColumnsDirect();
                        
                        // Update the overall & currently loaded column count.
                        m_columnCount = m_columnList.Count;

                        // Binds or rebinds the OleDb connection to this workspace and runs a test
                        // select against the dataset, so access problems surface during Open
                        // rather than on the first page.
                        CreateConnection(m_workspace);
                    }
                }

                // Set after the lock is released and also when the provider was already open. The
                // fetch methods return nothing until it is true, and Close clears it.
                m_initialized = true;
            }
            catch (DataException)
            {
                throw;
            }
            catch(SDSException )
            {
                throw;
            }
            catch (Exception ex)
            {
                // The original exception is kept as the inner exception, while GetMessage reduces
                // an XML-shaped message to its GARRETRAMessage text.
                string message = GetMessage(ex);
                DataException newEx = new DataException(eDataErrorCode.Unexpected, message, ex);
                throw newEx;
            }
            finally
            {
                // Signalled in finally so FetchAttributes and FetchColumns stop waiting whether
                // Open succeeded or threw. After Dispose the event is null and is skipped.
                if (m_OpenSync != null)
                    m_OpenSync.Set();
            }
        }

        /// <summary>
        /// Loads column definitions through the OleDb dictionary query. It does nothing unless Open
        /// has completed for the current cycle.
        /// </summary>
        public void Populate()
        {
            if (m_opened && m_initialized)
                ReadColumns();
        }


        /// <summary>
        /// Resets state under the lock so it does not interleave with a fetch that holds it. Flags
        /// and the error are cleared on every call, but resources are released only when Open had
        /// completed and the provider is not disposed. Attributes and the column list are kept, so
        /// the next Open skips rereading attributes.
        /// </summary>
        public override void Close()
        {
            lock (m_syncObject)
            {
                m_opened = false;
                m_notified = false;
                m_Exception = null;

                if (m_initialized && !m_fDisposed)
                {
                    m_initialized = false; // Reset asynchronous calls to complete with zero return values....

                    // Resetting the events makes fetches issued after Close, or during the next
                    // Open, wait again for that Open instead of passing straight through.
                    if (m_OpenSync != null)
                        m_OpenSync.Reset();

                    if (m_AttrSync != null)
                        m_AttrSync.Reset();

                    if (m_ColumnSync != null)
                        m_ColumnSync.Reset();

                    if (m_sequentialReader != null)
                    {
                        m_sequentialReader.Dispose();
                    }
                    m_sequentialReader = null;
                    m_sequentialPageCache.Clear();
                    m_sequentialCountCache.Clear();

                    // The data connection is disposed here and rebuilt by the next Open, unlike
                    // the OleDb connection below, which is only closed.
                    if (m_connection != null)
                    {
                        m_connection.Dispose();
                    }
                    m_connection = null;

                    // The OleDb connection is closed but kept: CreateConnection reuses the object
                    // when the workspace identifier is unchanged, and the read methods reopen it
                    // on demand.
                    if (AdoConnection != null)
                    {
                        AdoConnection.Close();
                    }

                    m_workspace = null;
                }
            }
        }

        /// <summary>
        /// Forgets column definitions and both read flags without closing anything, so IsPopulated
        /// turns false. The next Open reads attributes again, and Populate or FetchColumns reads
        /// the columns again.
        /// </summary>
        public void Clear()
        {
            lock (m_syncObject)
            {
                // Reset all fields....
                m_columnList.Clear();

                m_fReadAttributes = false;
                m_fReadColumns = false;
            }
        }

        /// <summary>
        /// Holds -1 while the row count is unknown: during Open, and for sequential datasets, whose
        /// row total is reported through the overallCount of FetchRange instead.
        /// </summary>
        public override long RowCount
        {
            get { return m_rowCount; }
        }

        public override int ColumnCount
        {
            get { return m_columnCount; }
        }
        
        /// <summary>
        /// Returns the live list, not a copy, so callers see it emptied and refilled by ReadColumns
        /// and Clear.
        /// </summary>
        public IList<IDataColumn> Columns
        {
            get { return m_columnList; }
            internal set { m_columnList = value; }
        }

        public IWorkspace Workspace
        {
            get { return m_workspace; }
        }

        public GARRETRAFormatter_Engine Formatter
        {
            get { return m_formatter; }
        }

        public override Exception Error
        {
            get { return m_Exception; }
        }
        
        /// <summary>
        /// Raised when a dataset open reports that a password is needed and the data source holds
        /// none. A handler sets PasswordEventArgs.Password, or Canceled to abandon the open.
        /// </summary>
        public event Events.PasswordEventHandler PromptForPassword;

        /// <summary>
        /// Raised at most once per recorded failure from the fetch methods, on the thread running
        /// the fetch. Open throws its errors to the caller instead.
        /// </summary>
        public event System.IO.ErrorEventHandler ProviderException;

        /// <summary>
        /// Case-insensitive name lookup that returns the first match, or null when the list is
        /// empty or nothing matches. Count() and First() each enumerate the filter, so the list is
        /// scanned up to twice.
        /// </summary>
        public IDataColumn ColumnBy(string name)
        {
            IDataColumn item = null;
            if (m_columnList != null)
            {
                IEnumerable<IDataColumn> matchingColumns = m_columnList.Where(
                    delegate(IDataColumn column) { return String.Compare(column.Name, name, true) == 0; });
                if (matchingColumns.Count() > 0)
                    item = matchingColumns.First();
            }

            return item;
        }

        /// <summary>
        /// Finds a column by the VarNum read from the dictionary query rather than by its position
        /// in the list; returns null when no column has that number.
        /// </summary>
        public IDataColumn ColumnBy(int varnum)
        {
            IDataColumn item = null;
            if (m_columnList != null)
            {
                IEnumerable<IDataColumn> matchingColumns = m_columnList.Where(
                    delegate(IDataColumn column) { return column.VarNum == varnum; });
                if (matchingColumns.Count() > 0)
                    item = matchingColumns.First();
            }

            return item;
        }

        #endregion

        #region Async Methods to Override Base Class

        /// <summary>
        /// Waits for Open, then reports the row total, which is -1 for sequential datasets. It
        /// returns 0 when Open has not initialized the provider, the data source is gone or an
        /// error is recorded. The finally block also runs on those early returns, so m_AttrSync is
        /// set and FetchRange and FetchColumns stop waiting.
        /// </summary>
        internal override long FetchAttributes()
        {
            try
            {
                // Waiting only when m_opened is true keeps a fetch issued after Close from
                // blocking. Such a call finds m_initialized false and returns 0.
                if (m_opened && m_OpenSync != null)
                    m_OpenSync.WaitOne(m_openTimeout, false);

                if (!m_initialized)
                    return 0;

                if (m_datasource == null)
                    return 0;

                if (m_Exception != null)
                    return 0;
            }
            catch (DataException ex)
            {
                m_Exception = ex;
            }
            catch (Exception ex)
            {
                string message = GetMessage(ex);
                DataException newEx = new DataException(eDataErrorCode.Unexpected, message, ex);
                m_Exception = newEx;
            }
            finally
            {
                if (m_AttrSync != null)
                    m_AttrSync.Set(); // Release WaitOne() calls in any other asynchronous calls..

                // m_notified stays true until Open or Close resets it, so a failure seen by
                // several fetch calls raises ProviderException only once.
                if (m_Exception != null && !m_notified)
                {
                    m_notified = true;
                    if (ProviderException != null)
                        ProviderException(this, new System.IO.ErrorEventArgs(m_Exception));
                }
            }

            // Return total number of rows.
            return m_rowCount;
        }

        /// <summary>
        /// Returns one page of rows, or null when the provider is not ready, the request is past
        /// the known end, no columns are loaded or an error is recorded. overallCount is the known
        /// row total on the dynamic path and a running count on the sequential path.
        /// </summary>
        internal override IList<IDataRow> FetchRange(int startRowIndex, int pageRowCount, int startColumnIndex,
                                                    int pageColumnCount,out long overallCount)
        {
            overallCount = 0;
            
            IList<IDataRow> result = null;
            // Retrieve and return below rows --start...end--

            if (!m_initialized)
                return null;

            // Ensure that FetchAttributes has set m_datasource variable..
            if (!m_fReadAttributes && m_AttrSync != null)
                m_AttrSync.WaitOne(m_attrTimeout, false);

            // The two waits above run only while the matching read has not finished. A data source
            // lost to Dispose ends the request here.
            if (m_datasource == null)
                return null;

            // When the row total is known, a page starting at or past it is empty. With 1,000
            // rows, startRowIndex 1,000 returns null, while 999 asks for the last row. Sequential
            // datasets skip this check because their total is -1.
            if ((m_rowCount != -1 && startRowIndex >= m_rowCount) || pageRowCount == 0)
                return null;

            // Ensure that FetchColumns has set m_columnList variable..
            if (!m_fReadColumns && m_ColumnSync != null)
                m_ColumnSync.WaitOne(m_columnTimeout, false);

            // FetchRange does not load columns itself; it returns null until ReadColumns has
            // filled the list and the column count.
            if (m_columnList == null)
                return null;

            if (m_columnList.Count == 0)
                return null;

            if (m_columnCount == 0)
                return null;

            if (m_Exception != null)
                return null;

            try
            {
                // IsSequential is chosen in Open from the logical row count.
                if (IsSequential)
                {
                    result = ReadSequential(startRowIndex, pageRowCount, startColumnIndex,
                        pageColumnCount, out overallCount);
                }
                else
                {
                    result = ReadDynamic(startRowIndex, pageRowCount, startColumnIndex,
                        pageColumnCount, out overallCount);
                }
            }
            catch (DataException ex)
            {
                // Errors are recorded rather than thrown, so result stays null and the caller
                // learns of the failure from Error or ProviderException.
                m_Exception = ex;
            }
            catch (Exception ex)
            {
                string message = GetMessage(ex);
                DataException newEx = new DataException(eDataErrorCode.Unexpected, message, ex);
                m_Exception = newEx;
            }
            finally
            {
                if (m_Exception != null && !m_notified)
                {
                    m_notified = true;
                    if (ProviderException != null)
                        ProviderException(this, new System.IO.ErrorEventArgs(m_Exception));
                }
            }

            return result;
        }

        /// <summary>
        /// Loads column definitions on first use, then returns the slice from startIndex, clipped
        /// to pageCount entries and to the list. For 12 columns, startIndex 10 and pageCount 5
        /// return columns 10 and 11. overallCount is taken from the list before the waits. The
        /// finally block sets m_ColumnSync on every exit that reaches the try.
        /// </summary>
        internal override IList<IDataColumn> FetchColumns(int startIndex, int pageCount, out int overallCount)
        {
            overallCount = 0;
            
            if (m_columnList != null)
            {
                overallCount = m_columnList.Count();
            }
             
            // Ensure that FetchAttributes has set m_datasource variable..
            if (m_opened && m_OpenSync != null)
                m_OpenSync.WaitOne(m_openTimeout, false);

            if (!m_initialized)
                return null;
            
            if (!m_fReadAttributes && m_AttrSync != null)
                m_AttrSync.WaitOne(m_attrTimeout, false);

            if (m_datasource == null)
                return null;

            if (m_Exception != null)
                return null;
            
            // The capacity is only a starting size; the returned list holds at most pageCount
            // entries.
            List<IDataColumn> result = new List<IDataColumn>(m_maxColumnCount);
            
            try
            {
                // A failure here leaves m_fReadColumns false. The recorded error then makes later
                // calls return null until Close or Open clears it.
                if (!m_fReadColumns)
                    ReadColumns();

                if (m_columnList != null)
                {
                    for (int i = startIndex; i < m_columnList.Count && i < (startIndex + pageCount); i++)
                    {
                        result.Add(m_columnList[i]);
                    }
                }
            }
            catch (DataException ex)
            {
                m_Exception = ex;
            }
            catch (Exception ex)
            {
                string message = GetMessage(ex);
                DataException newEx = new DataException(eDataErrorCode.Unexpected, message, ex);
                m_Exception = newEx;
            }
            finally
            {
                // Set even after a failure so FetchRange, which waits on this event while columns
                // are unread, does not wait out its full timeout.
                if (m_ColumnSync != null)
                    m_ColumnSync.Set(); // Release WaitOne() calls in any other asynchronous calls..

                if (m_Exception != null && !m_notified)
                {
                    m_notified = true;
                    if (ProviderException != null)
                        ProviderException(this, new System.IO.ErrorEventArgs(m_Exception));
                }
            }
            
            return result;
        }

        #endregion

        #region Supplementary...

        public Dictionary<string, object> OtherInfo
        {
            get { return m_otherinfo; }
            set { m_otherinfo = value; }
        }
        /// <summary>
        /// Submits code to the workspace language service and returns the log text it produced,
        /// pulling the log in requests of 5 * 1024 characters. The loop ends on an empty chunk or
        /// on a chunk whose length is an exact multiple of that size. Log line numbering is reset
        /// after the loop.
        /// </summary>
        private string Submit(IWorkspace iWS, string sascode)
        {
            string result = String.Empty;

            string tmp = string.Empty;
            iWS.LanguageService.Submit(sascode);

            do
            {
                tmp = iWS.LanguageService.FlushLog(5 * 1024);
                if (!string.IsNullOrEmpty(tmp))
                {
                    result += tmp;
                }
            }
            while (!string.IsNullOrEmpty(tmp) && (tmp.Length % (5 * 1024)) > 0);

            iWS.LanguageService.ResetLogLineNumbers();

            return result;
        }

        /// <summary>
        /// Builds a PROC SQL CREATE VIEW over every column of the source dataset, adding the
        /// password as a PW= dataset option when one is set. For input LIB.MEM and output
        /// WORK.VTEMP without a password, the code reads: PROC SQL; CREATE VIEW WORK.VTEMP AS
        /// SELECT * FROM LIB.MEM; QUIT;
        /// </summary>
        private string CreateView(string inlibref, string inmemname, string outlibref, string outmemname,
                                  SecureString password)
        {
            // The password is placed into the GARRETRA code text as a PW= dataset option.
            string proxpw = password.IsNullOrEmpty() ? "" : " (PW =" + password.ToManagedString() + ")";

            /* SQL Code */
            string sascode = "PROC SQL;" +
                             " CREATE VIEW " + outlibref + "." + outmemname + " AS SELECT * FROM " + inlibref +
                             "." + inmemname + proxpw + ";" +
                             " QUIT;";

            return Submit(m_workspace, sascode);
        }

        /// <summary>
        /// Drops a view with PROC SQL; DropTemporaryView uses it to remove the view that
        /// CreateTemporaryView made.
        /// </summary>
        private string DropView(string inlibref, string inmemname)
        {
            string sql_code = "PROC SQL;" +
                              " DROP VIEW " + inlibref + "." + inmemname + ";" +
                              " QUIT;";

            return Submit(m_workspace, sql_code);
        }

        /// <summary>
        /// Uses the data source's stored password when there is one. Otherwise it raises
        /// PromptForPassword and takes the password from the handler; in that path it returns true
        /// unless the handler sets Canceled.
        /// </summary>
        private bool TryGetOrPromptForPassword(out SecureString password)
        {
            password = Source.Password;
            if (password == null)
            {
                PasswordEventArgs args = new PasswordEventArgs();
                if (PromptForPassword != null)
                    PromptForPassword(this, args);
                
                password = args.Password;
                
                return !args.Canceled;
            }

            return false;
        }

        /// <summary>
        /// Opens the dataset once through OleDb with a schema-only query, then creates a view of it
        /// in WORK under a generated name. Any failure is wrapped as an Unexpected DataException,
        /// so the method reports problems by throwing rather than by returning false.
        /// </summary>
        private bool CreateTemporaryView(out string templibref, out string tempmember)
        {
            templibref = String.Empty;
            tempmember = String.Empty;
            bool result = false;

            try
            {
                string inlibref = m_datasource.Libref;
                string inmemname = UtilityFunctions.GARRETRAValidLiteral(m_datasource.Member);
                string proxpw = m_datasource.Password.IsNullOrEmpty() ? "" : "(PW =" + m_datasource.Password.ToManagedString() + ")";
                string sql = "select * from " + inlibref + "." + inmemname + proxpw;

                // Open ADO Connection.
                if (AdoConnection.State != ConnectionState.Open)
                {
                    // Opened on demand because Close only closes the connection.
                    AdoConnection.Open();
                }

                // Create OleDbCommand
                OleDbCommand command = new OleDbCommand(sql, AdoConnection);

                // Execute Reader to Connect to GARRETRA WA Server and open the resource....
                OleDbDataReader reader = command.ExecuteReader(CommandBehavior.SchemaOnly);
                // Only the schema request matters, so the reader and command are disposed straight
                // away.
                reader.Dispose();
                command.Dispose();


                // The library is WORK and the name is 'V' followed by a seven-character key from
                // Util.GetUniqueKey, upper-cased. Both are passed back so the caller can query the
                // view and later drop it.
                lock (m_syncObject)
                {
                    templibref = "WORK"; // Base WORK library is assigned by default...
                    // Create temporary VIEW
                    tempmember = "V" + Util.GetUniqueKey(7, true).ToUpper();

                    // We need to create view only 
                    // if GARRETRA Dataset has password defined...
                    string viewresult = CreateView(inlibref, inmemname, templibref, tempmember, m_datasource.Password);
                    result = true;
                }
            }
            catch (Exception e)
            {
                string message = GetMessage(e);
                DataException ex = new DataException(eDataErrorCode.Unexpected, message, e);
                throw ex;
            }

            return result;
        }

        /// <summary>
        /// Does nothing when either name is empty, which is the case when no view was created.
        /// </summary>
        private void DropTemporaryView(string templibref, string tempmember)
        {
            if (!String.IsNullOrEmpty(templibref) && !String.IsNullOrEmpty(tempmember))
            {
                string result = DropView(templibref, tempmember);
            }
        }

        #endregion

        #region Internal Methods for interaction

        /// <summary>
        /// Refills m_columnList from the column dictionary view, one DataColumn per dictionary row,
        /// carrying type, length, position, variable number, label, sort order, format and
        /// informat. For a password-protected dataset it first creates a WORK view, queries the
        /// dictionary for that view instead, and then drops it. On success it sets Nvar, the column
        /// count and m_fReadColumns. Any failure is rethrown as an Unexpected DataException.
        /// </summary>
        private void ReadColumns()
        {
            lock (m_syncObject)
            {
                Trace.WriteLine("READ COLUMNS: Begin");
                // Lets Create Temporary View based on password available....
                bool viewcreated = true;

                string actualliberf = null;
                string actualmember = null;

                string viewlibref = m_datasource.Libref;
                string viewmemname = m_datasource.Member;

                // The list is emptied first, so a failed read leaves it holding only the columns
                // added before the failure.
                m_columnList.Clear();

                /* No password is defined No need of creating view for the same...*/
                if (!m_datasource.Password.IsNullOrEmpty())
                {
                    Trace.WriteLine("CREATE TEMP VIEW : Start");
                    // Create temporary view 
                    // in work library....

                    if ((viewcreated = CreateTemporaryView(out actualliberf, out actualmember)))
                    {
                        // That is, view is temporarily created....
                        // activate view name...
                        viewlibref = actualliberf;
                        viewmemname = actualmember;
                    }

                    Trace.WriteLine("CREATE TEMP VIEW : End");
                }

                // viewcreated is true for datasets without a password and otherwise holds the
                // result of CreateTemporaryView, which throws on failure.
                if (viewcreated)
                {
                    string columns = "*";

                    // For library MYLIB and member CARS, the statement is select * from
                    // sashelp.vcolumn where libname='MYLIB' and memname='CARS', with the member
                    // quoted by QuoteString.
                    string sql = "select {0} from sashelp.vcolumn where libname='{1}' and memname={2}";

                    string sql_exec = string.Format(CultureInfo.InvariantCulture, sql, columns,
                        viewlibref, UtilityFunctions.QuoteString(viewmemname, '\''));

                    // Create OleDbCommand object and execute..
                    OleDbCommand command = null;

                    OleDbDataReader reader = null;

                    try
                    {
                        // index is the column's position in m_columnList, independent of the
                        // VarNum read from the dictionary.
                        int index = 0;

                        // Open ADO Connection.
                        if (AdoConnection.State != ConnectionState.Open)
                        {
                            AdoConnection.Open();
                        }

                        // Create OleDbCommand
                        command = new OleDbCommand(sql_exec, AdoConnection);

                        // Execute Reader to Connect to GARRETRA WA Server and open the resource....
                        reader = command.ExecuteReader(CommandBehavior.SequentialAccess);

                        // Loop through the columns
                        while (reader.Read())
                        {
                            // Fields are read by ordinal position in the dictionary row: 3 name, 4
                            // type, 5 length, 6 position, 7 variable number, 8 label, 9 format, 10
                            // informat and 12 sort order.
                            object[] values = new object[reader.FieldCount];
                            reader.GetValues(values);

                            GARRETRAColumnType coltype;
                            // Only 'char' and 'num' are recognized. Any other type text becomes
                            // Unknown, which the format code below treats like a character column
                            // because it tests only for Numeric.
                            switch (Convert.ToString(values[4]))
                            {
                                case "char":
                                    coltype = GARRETRAColumnType.Character;
                                    break;
                                case "num":
                                    coltype = GARRETRAColumnType.Numeric;
                                    break;
                                default:
                                    coltype = GARRETRAColumnType.Unknown;
                                    break;
                            }
                            // Length, Position, VarNum and SortedBy go through Convert.ToInt32, so
                            // a DBNull in any of those fields throws and the whole read fails.
                            DataColumn column = new DataColumn(index, Convert.ToString(values[3]), coltype, this);
                            column.Length = Convert.ToInt32(values[5]);
                            column.Position = Convert.ToInt32(values[6]);
                            column.VarNum = Convert.ToInt32(values[7]);
                            column.Label = Convert.ToString(values[8]);
                            column.SortedBy = Convert.ToInt32(values[12]);

                            GARRETRAFormat actflt;
                            GARRETRAFormat actiflt;
                            if (coltype != GARRETRAColumnType.Numeric)
                            {
                                // CHARACTER DATATYPE

                                // FORMAT - ACTUAL
                                string format = Convert.ToString(values[9]);
                                // An empty format stays an empty GARRETRAFormat. An unparsable one
                                // falls back to the engine default for the type.
                                if (string.IsNullOrEmpty(format))
                                {
                                    actflt = new GARRETRAFormat();
                                }
                                else if (!GARRETRAFormat.TryParse(format, out actflt))
                                {
                                    actflt = GARRETRAFormatter_Engine.DefaultCharacterFormat;
                                }

                                // INFORMAT - ACTUAL
                                string informat = Convert.ToString(values[10]);
                                if (string.IsNullOrEmpty(informat))
                                {
                                    actiflt = new GARRETRAFormat();
                                }
                                else if (!GARRETRAFormat.TryParse(informat, out actiflt))
                                {
                                    actiflt = GARRETRAFormatter_Engine.DefaultCharacterInformat;
                                }
                            }
                            else
                            {
                                // NUMERIC DATATYPE

                                // FORMAT - ACTUAL
                                string format = Convert.ToString(values[9]);
                                // Numeric columns follow the same rules as character columns,
                                // using the numeric default in place of an unparsable format or
                                // informat.
                                if (string.IsNullOrEmpty(format))
                                {
                                    actflt = new GARRETRAFormat();
                                }
                                else if (!GARRETRAFormat.TryParse(format, out actflt))
                                {
                                    actflt = GARRETRAFormatter_Engine.DefaultNumericFormat;
                                }

                                // INFORMAT - ACTUAL
                                string informat = Convert.ToString(values[10]);
                                if (string.IsNullOrEmpty(informat))
                                {
                                    actiflt = new GARRETRAFormat();
                                }
                                else if (!GARRETRAFormat.TryParse(informat, out actiflt))
                                {
                                    actiflt = GARRETRAFormatter_Engine.DefaultNumericFormat;
                                }
                            }

                            // An empty format stored here later makes GetDefaultNumericFormat
                            // substitute BEST. GetDefaultCharacterFormat leaves it empty, and
                            // FormatData then skips formatting that column.
                            column.Format = actflt;
                            column.Informat = actiflt;

                            m_columnList.Add(column);

                            index++;
                        }

                        // Update total column count...
                        m_properties.Nvar = m_columnList.Count;

                        // From here ColumnCount reports the full list, so FetchRange can page
                        // across all columns.
                        m_columnCount = m_columnList.Count;

                        // Drop temporary view since we have already
                        // extracted column information...
                        if (!String.IsNullOrEmpty(actualliberf) && !String.IsNullOrEmpty(actualmember))
                        {
                            // The view is dropped only after its columns have been read. The names
                            // are empty when no view was made.
                            DropTemporaryView(actualliberf, actualmember);
                        }

                        // Set last, so IsPopulated and the waits in FetchRange treat columns as
                        // read only after a complete pass.
                        m_fReadColumns = true;
                    }
                    catch (Exception e)
                    {
                        string message = GetMessage(e);
                        DataException ex = new DataException(eDataErrorCode.Unexpected, message, e);
                        throw ex;
                    }
                    finally
                    {
                        // The command is disposed before the reader is closed, and both are
                        // released whether or not the loop succeeded.
                        if (command != null)
                        {
                            command.Dispose();
                        }
                        if (reader != null)
                        {
                            reader.Close();
                        }
                    }
                }
            }

            Trace.WriteLine("READ COLUMNS: End");
        }

        /// <summary>
        /// Returns the exception message. When the message is an XML document whose root holds an
        /// Exception element with a GARRETRAMessage child, it returns that child's text instead.
        /// For example, &lt;Root&gt;&lt;Exception&gt;&lt;GARRETRAMessage&gt;Library not
        /// found&lt;/GARRETRAMessage&gt;&lt;/Exception&gt;&lt;/Root&gt; yields 'Library not found'.
        /// </summary>
        private static string GetMessage(Exception ex)
        {
            string message = ex.Message;

            // Messages shaped like XML are parsed, and the GARRETRAMessage text is used when present.
            // Otherwise the raw message is kept.
            if (ex.Message.StartsWith("<") && ex.Message.EndsWith(">"))
            {
                XElement root = XElement.Load(new StringReader(ex.Message));
                if (root != null)
                {
                    XElement node = root.Element("Exception");
                    if (node != null)
                    {
                        XElement garretraMessage = node.Element("GARRETRAMessage");
                        if (garretraMessage != null)
                        {
                            message = garretraMessage.Value;
                        }
                    }
                }
            }


            return message;
        }

        private void ReadColumnsDirect()
        {
        }

        /// <summary>
        /// Reads dataset attributes into m_properties through the workspace data service, first
        /// with whatever password the data source already holds. When that open fails with
        /// DATASET_REQUIRES_PASSWORD, it obtains a password, stores it on the data source for the
        /// OleDb paths, and opens again. A COM failure on the second attempt becomes
        /// InvalidPassword, and a cancelled prompt becomes CanceledPassword. Other COM failures on
        /// the first attempt become Unexpected.
        /// </summary>
        private void ReadAttributesDirect()
        {
            bool dataSetRequiresPassword = false;

            // First try without a password.
            try
            {
                OpenDataSet();
            }
            catch (COMException ccx)
            {
                if (ccx.ErrorCode == DATASET_REQUIRES_PASSWORD)
                    dataSetRequiresPassword = true;
                else
                {
                    string message = GetMessage(ccx);
                    throw new DataException(eDataErrorCode.Unexpected, message, ccx);
                }
            }
            try
            {
                if (dataSetRequiresPassword)
                {
                    SecureString password = null;
                    if (TryGetOrPromptForPassword(out password))
                    {
                        if (m_datasource != null)
                        {
                            m_datasource.Password = password;
                        }

                        OpenDataSet();
                    }
                    else
                    {
                        throw new DataException(eDataErrorCode.CanceledPassword, Strings.CredentialsCancelMessage);
                    }
                }

                // Reached after a first open that needed no password or a successful second open.
                // Open then skips this method on later opens until Clear.
                m_fReadAttributes = true; // Attributes are read already...no need to do again....
            }
            catch (COMException ex)
            {
                // Forgetting the rejected password makes the next attempt prompt again.
                m_datasource.Password = null;
                
                string message = GetMessage(ex);
                throw new DataException(eDataErrorCode.InvalidPassword, message, ex);
            }
        }

        
        /// <summary>
        /// Opens the dataset only to read its attributes and closes it again in finally. It copies
        /// label, type, dates, record length, row counts, compression and the index bit into
        /// m_properties. The Nlobs set here is what Open uses to choose sequential mode.
        /// </summary>
        private void OpenDataSet()
        {
            IDataSet dataSet = null;

            Libref libref = m_workspace.DataService.UseLibref(m_datasource.Libref);

            int flags = 5;

            string dataSetName = m_datasource.Member;

            Array pwds = null;

            // With a password, the same value fills all three entries of the array passed to the
            // open call; without one, the array stays null.
            if (!m_datasource.Password.IsNullOrEmpty())
            {
                pwds = new string[] { m_datasource.Password.ToManagedString(), m_datasource.Password.ToManagedString(), m_datasource.Password.ToManagedString() };
            }

            string dataSetLabel = null;

            string options = null;

            try
            {
                string dataSetType;
                DateTime dateCreated;
                DateTime dateModified;
                Int32 recordLength;
                string compressionRoutine;
                Int32 bookmarkLength;
                long logicalRecordCount;
                long physicalRecordCount;
                Int32 attributes;

                dataSet = OpenDataSet(libref, flags, dataSetName, options, ref pwds, out dataSetLabel, out dataSetType,
                    out dateCreated, out dateModified, out recordLength, out compressionRoutine, out bookmarkLength,
                    out logicalRecordCount, out physicalRecordCount, out attributes);

                m_properties.Libname = m_datasource.Library;
                m_properties.Libref = m_datasource.Libref;
                m_properties.Memname = m_datasource.Member;
                m_properties.Memlabel = dataSetLabel;
                m_properties.Memtype = dataSetType;
                m_properties.Created = dateCreated;
                m_properties.Modified = dateModified;
                m_properties.Obslen = recordLength;
                m_properties.Nlobs = logicalRecordCount;
                m_properties.Nobs = physicalRecordCount;
                // Compressed unless the routine text is 'no' in any letter case, so 'NO' and 'No'
                // also mean not compressed.
                m_properties.Compressed = (compressionRoutine.ToLower() != "no");
                // Only bit 0 of attributes is read, and it sets Indexed; for attributes 3, Indexed
                // is true.
                m_properties.Indexed = (attributes & 1) != 0;
            }
            finally
            {
                if (dataSet != null)
                {
                    dataSet.Close();
                }
            }
        }

        /// <summary>
        /// Opens a data set using the newest libref interface available, falling back to
        /// the older libref interfaces.
        /// </summary>
        private static IDataSet OpenDataSet(Libref libref, int flags, string dataSetName, string options,
            ref Array passwords, out string dataSetLabel, out string dataSetType, out DateTime dateCreated,
            out DateTime dateModified, out int recordLength, out string compressionRoutine, out int bookmarkLength,
            out long logicalRecordCount, out long physicalRecordCount, out int attributes)
        {
            IDataSet dataSet = null;
            ILibref_1_3 libref3 = libref as ILibref_1_3;
            if (libref3 != null)
            {
                // The newest interface returns the row counts as long directly.
                dataSet = libref3.OpenDataSet_3(flags, dataSetName, options, ref passwords, out dataSetLabel,
                    out dataSetType, out dateCreated, out dateModified, out recordLength, out compressionRoutine,
                    out bookmarkLength, out logicalRecordCount, out physicalRecordCount, out attributes);
            }
            else
            {
                ILibref_1_2 libref2 = libref as ILibref_1_2;
                if (libref2 != null)
                {
                    decimal logRecordCount;
                    decimal phyRecordCount;

                    dataSet = libref2.OpenDataSet_2(flags, dataSetName, options, ref passwords, out dataSetLabel,
                        out dataSetType, out dateCreated, out dateModified, out recordLength, out compressionRoutine,
                        out bookmarkLength, out logRecordCount, out phyRecordCount, out attributes);

                    // This interface returns decimal counts, which are scaled by 10000 and
                    // truncated to long; a returned 2.5 becomes 25000.
                    logicalRecordCount = (long)(logRecordCount * 10000);
                    physicalRecordCount = (long)(phyRecordCount * 10000);
                }
                else
                {
                    int logRecordCount;
                    int phyRecordCount;

                    dataSet = libref.OpenDataSet(flags, dataSetName, options, ref passwords, out dataSetLabel,
                        out dataSetType, out dateCreated, out dateModified, out recordLength, out compressionRoutine,
                        out bookmarkLength, out logRecordCount, out phyRecordCount, out attributes);

                    // The oldest interface returns int counts, which are widened to long
                    // unchanged.
                    logicalRecordCount = logRecordCount;
                    physicalRecordCount = phyRecordCount;
                }
            }
            return dataSet;
        }
        
        /// <summary>
        /// Makes AdoConnection point at the given workspace and runs a test query against the
        /// dataset. An existing connection with the same connection string is kept. A different one
        /// is closed and replaced, and the sequential reader is dropped along with it. The test
        /// query runs only when m_connection exists.
        /// </summary>
        private void CreateConnection(IWorkspace workspace)
        {
            // A changed workspace is detected by comparing this string with the current connection
            // string.
            string workspaceid = "Provider=garretra.iomprovider.1; GARRETRA Workspace ID=" + workspace.UniqueIdentifier;

            if (AdoConnection == null)
            {
                AdoConnection = new OleDbConnection(workspaceid);
            }
            // The adoconnection no longer points to current workspaceid, hence try ensuring reconnect...
            else if (AdoConnection.ConnectionString != workspaceid)
            {
                if (m_sequentialReader != null)
                {
                    m_sequentialReader.Dispose();
                }
                m_sequentialReader = null;

                AdoConnection.Close();
                AdoConnection = new OleDbConnection(workspaceid);
            }

            // For library MYLIB, member CARS and no password, the test query is select * from
            // MYLIB.CARS. With a password, '(PW =' plus the password and ')' is appended directly
            // after the member.
            string inlibref = m_datasource.Libref;
            string inmemname = UtilityFunctions.GARRETRAValidLiteral(m_datasource.Member);
            string proxpw = m_datasource.Password.IsNullOrEmpty() ? "" : "(PW =" + m_datasource.Password.ToManagedString() + ")";
            string sql = "select * from " + inlibref + "." + inmemname + proxpw;


            if (m_connection != null)
            {
                // The test uses ExecuteScalar, which reads at most the first value; its result is
                // discarded.
                OleDbCommand command = null;
                try
                {

                    // Open ADO Connection.
                    if (AdoConnection.State != ConnectionState.Open)
                    {
                        AdoConnection.Open();
                    }

                    // Create OleDbCommand
                    command = new OleDbCommand(sql, AdoConnection) {CommandType = CommandType.Text};

                    // Now, execute SQL Listed above...
                    command.ExecuteScalar();
                }
                catch (OleDbException oleex)
                {
                    // These two codes are treated as a lost server. The connection is rebuilt but
                    // not opened, and the error is not rethrown, so Open still succeeds and the
                    // next read opens the new connection.
                    if (oleex.ErrorCode == OBJECT_DISCONNECTED ||
                        oleex.ErrorCode == UNSPECIFIED_ERROR)
                    {
                        // RECONNECT ONLY if server was previously connected and now got pulled-out.
                        AdoConnection.Close();
                        AdoConnection = new OleDbConnection(workspaceid);

                        if (m_sequentialReader != null)
                        {
                            m_sequentialReader.Dispose();
                        }
                        m_sequentialReader = null;
                    }
                    else
                    {
                        string message = GetMessage(oleex);
                        DataException ex = new DataException(eDataErrorCode.Unexpected, message, oleex);
                        throw ex;
                    }
                }
                catch (Exception e)
                {
                    // A DataException thrown from the OleDbException handler above is not caught
                    // here, since sibling catch clauses only see exceptions from the try block.
                    string message = GetMessage(e);
                    DataException ex = new DataException(eDataErrorCode.Unexpected, message, e);
                    throw ex;
                }
                finally
                {
                    if (command != null)
                    {
                        command.Dispose();
                    }
                }
            }
        }
        /// <summary>
        /// Reads one page of a dataset with a known row count by querying just the requested rows
        /// and columns with firstobs/obs dataset options, then formats the cells with FormatData.
        /// On a disconnect-type OleDb error during the query, it rebuilds the connection and runs
        /// the query once more. overallCount is the known row total, not the number of rows
        /// returned.
        /// </summary>
        private IList<IDataRow> ReadDynamic(int startRowIndex, int pageRowCount, int startColumnIndex,
            int pageColumnCount, out long overallCount)
        {
            Trace.WriteLine(string.Format("READ DYNAMIC row={0}, count={1} : Begin", startRowIndex, pageRowCount));

            overallCount = 0;
            // The capacity is only a starting size; fewer rows come back near the end of the
            // dataset.
            List<IDataRow> result = new List<IDataRow>(pageRowCount);
            lock (m_syncObject)
            {
                overallCount = m_rowCount;
                string columns = "*";
                // Builds the select list for the column window. With 10 columns, startColumnIndex
                // 2 and pageColumnCount 3 give 'C2, C3, C4', and a comma follows each name except
                // the last in the window or the list.
                if (m_columnList.Count > 0)
                {
                    columns = string.Empty;
                    for (int i = startColumnIndex; i < m_columnList.Count && i < (startColumnIndex + pageColumnCount); i++)
                    {
                        string colname = UtilityFunctions.GARRETRAValidLiteral(m_columnList[i].Name);
                        // A column named 'exists' in any letter case is written as the name
                        // literal 'exists'n, so the query reads it as a column name rather than
                        // the SQL keyword.
                        if (string.Compare(colname, "exists", true) == 0)
                        {
                            colname = String.Format("'{0}'n", colname);
                        }
                        
                            columns += colname;

                        if (i < m_columnList.Count - 1 && i < startColumnIndex + pageColumnCount - 1)
                        {
                            columns += ", ";
                        }
                    }
                }

                string inlibref = m_datasource.Libref;
                string inmemname = UtilityFunctions.GARRETRAValidLiteral(m_datasource.Member);
                string proxpw = m_datasource.Password.IsNullOrEmpty() ? "" : " PW=" + m_datasource.Password.ToManagedString();

                // firstobs is one-based and obs is the last row to read, so startRowIndex 100 with
                // pageRowCount 50 asks for rows 101 to 150. The cast to long keeps startRowIndex +
                // pageRowCount from overflowing int near int.MaxValue. When set, the password
                // follows as a PW= option inside the same parentheses.
                string sql = string.Format(CultureInfo.InvariantCulture,
                    "select {0} from {1}.{2}(firstobs={3} obs={4}{5})", columns,
                    inlibref, inmemname, startRowIndex + 1, (long)startRowIndex + pageRowCount, proxpw);


                // Without a data connection nothing is queried, and an empty list is returned.
                if (m_connection != null)
                {
                    OleDbCommand command = null;
                    OleDbDataReader reader = null;

                    long readcount = 0;
                    int rowidx = startRowIndex;

                    // querySuccess tells the second block whether it must repeat the query after a
                    // reconnect.
                    bool querySuccess = false;

                    try
                    {
                        // Open ADO Connection.
                        if (AdoConnection.State != ConnectionState.Open)
                        {
                            AdoConnection.Open();
                        }

                        // Create OleDbCommand
                        command = new OleDbCommand(sql, AdoConnection);
                        reader = command.ExecuteReader(CommandBehavior.SequentialAccess);
                        querySuccess = true;
                    }
                    catch (OleDbException oleex)
                    {
                        // Only these two codes trigger a rebuild. The reader stays null, and the
                        // second block runs the query on the new connection. Any other OleDb error
                        // ends the read here.
                        if (oleex.ErrorCode == OBJECT_DISCONNECTED ||
                            oleex.ErrorCode == UNSPECIFIED_ERROR)
                        {
                            // RECONNECT ONLY if server was previously connected and now got pulled-out.
                            AdoConnection.Close();
                            string workspaceid = "Provider=garretra.iomprovider.1; GARRETRA Workspace ID=" +
                                                 m_workspace.UniqueIdentifier;
                            AdoConnection = new OleDbConnection(workspaceid);
                        }
                        else
                        {
                            string message = GetMessage(oleex);
                            DataException newex = new DataException(eDataErrorCode.Unexpected, message, oleex);
                            throw newex;
                        }
                    }
                    finally
                    {
                        // Only the command is released here; the reader it produced is still read
                        // below.
                        if (command != null)
                        {
                            command.Dispose();
                            command = null;
                        }
                    }

                    // second try...
                    try
                    {
                        if (!querySuccess)
                        {
                            // Open ADO Connection.
                            if (AdoConnection.State != ConnectionState.Open)
                            {
                                AdoConnection.Open();
                            }

                            // Create OleDbCommand
                            command = new OleDbCommand(sql, AdoConnection);
                            reader = command.ExecuteReader(CommandBehavior.SequentialAccess);
                            querySuccess = true;
                        }

                        // Loop through the rows
                        while (reader.Read())
                        {
                            // Rows are numbered one-based (rowidx + 1), while cells keep the
                            // zero-based row index and the absolute column index. With
                            // startRowIndex 100, the first row is DataRow 101 and its cells carry
                            // row 100.
                            DataRow newRow = new DataRow(rowidx + 1);
                            object[] values = new object[reader.FieldCount];
                            reader.GetValues(values);

                            for (int i = 0; i < values.Length; i++)
                            {
                                // Text and Formatted start as the raw value's text, and FormatData
                                // replaces them when formatting succeeds.
                                DataCell item = new DataCell(rowidx, (i + startColumnIndex));
                                item.Text = values[i].ToString().Trim();
                                item.Formatted = values[i].ToString();
                                item.Value = values[i];
                                // Cells are matched to m_columnList by absolute index because the
                                // query returned the window's columns in list order. Character and
                                // Text columns are flagged non-numeric, and any other column type
                                // is flagged numeric.
                                if (m_columnList[i + startColumnIndex].ColumnType == ColumnType.Character ||
                                    m_columnList[i + startColumnIndex].ColumnType == ColumnType.Text)
                                {
                                    item.Numeric = false;
                                }
                                else
                                {
                                    item.Numeric = true;
                                }
                                newRow.Items.Add(item);
                            }

                            result.Add(newRow);

                            readcount++;
                            rowidx++;
                        }

                        // Formatting runs once per column over the whole page rather than once per
                        // cell.
                        FormatData(result, startColumnIndex, pageColumnCount);
                    }
                    catch (COMException sdspe)
                    {
                        // A COM error with OBJECT_DISCONNECTED is swallowed, so the rows read
                        // before it are returned. Any other COM error becomes FormatError.
                        if (sdspe.ErrorCode != OBJECT_DISCONNECTED)
                        {
                            string message = GetMessage(sdspe);
                            DataException newex = new DataException(eDataErrorCode.FormatError, message, sdspe);
                            throw newex;
                        }
                    }
                    catch (OleDbException oleex)
                    {
                        string message = GetMessage(oleex);
                        DataException newex;
                        // An OleDb password rejection is reported as InvalidPassword, and every
                        // other OleDb error as Unexpected.
                        if (oleex.ErrorCode == INVALID_PASSWORD)
                        {
                            newex = new DataException(eDataErrorCode.InvalidPassword, message, oleex);
                        }
                        else
                        {
                            newex = new DataException(eDataErrorCode.Unexpected, message, oleex);
                        }

                        throw newex;
                    }
                    catch (Exception e)
                    {
                        string message = GetMessage(e);
                        DataException newex = new DataException(eDataErrorCode.Unexpected, message, e);
                        throw newex;
                    }
                    finally
                    {
                        // The reader is closed here on every path, including the swallowed
                        // disconnect.
                        if (command != null)
                        {
                            command.Dispose();
                        }

                        if (reader != null)
                        {
                            reader.Close();
                        }
                    }
                }
            }

            Trace.WriteLine(string.Format("READ DYNAMIC row={0}, count={1} : End", startRowIndex, pageRowCount));

            return result;
        }

        /// <summary>
        /// Copies the format; when the copy is empty, it uses BEST with the given width and no
        /// decimals. FormatData passes 12, so a numeric column with no stored format is shown with
        /// BEST width 12.
        /// </summary>
        public static GARRETRAFormat GetDefaultNumericFormat(GARRETRAFormat fmt, int length)
        {
            var newfmt = new GARRETRAFormat(fmt.Name, fmt.Width, fmt.Decimal);
            if (newfmt.IsEmpty)
            {
                newfmt = new GARRETRAFormat("BEST", length, 0);
            }

            return newfmt;
        }

        /// <summary>
        /// Copies the format, and an empty format stays empty. Otherwise a missing name becomes
        /// '$'. A width of 0 or less is replaced by the column length, or by twice the length for
        /// $HEX, except for $BINARY and $OCTAL, which keep their width; name comparisons ignore
        /// case. For example, $HEX with no width on an 8-byte column becomes $HEX width 16.
        /// </summary>
        public static GARRETRAFormat GetDefaultCharacterFormat(GARRETRAFormat fmt, int length)
        {
            var newfmt = new GARRETRAFormat(fmt.Name, fmt.Width, fmt.Decimal);

            if (!newfmt.IsEmpty)
            {
                if (String.IsNullOrEmpty(newfmt.Name))
                {
                    newfmt = new GARRETRAFormat("$", newfmt.Width, newfmt.Decimal);
                }

                if (newfmt.Width <= 0)
                {
                    if (String.Compare(newfmt.Name, "$binary", true) != 0 &&
                        String.Compare(newfmt.Name, "$octal", true) != 0)
                    {
                        int newlength = length;
                        if (String.Compare(newfmt.Name, "$hex", true) == 0)
                        {
                            newlength = length*2;
                        }
                        newfmt = new GARRETRAFormat(newfmt.Name, newlength, newfmt.Decimal);
                    }
                }
            }

            return newfmt;
        }

        /// <summary>
        /// Formats a list of values with one character format through the given engine and returns
        /// one string per value in input order. The format is first completed by
        /// GetDefaultCharacterFormat using length, which defaults to 64.
        /// </summary>
        public static List<string> FormatCharacterValues(GARRETRAFormatter_Engine formatter, List<object> values, GARRETRAFormat fmt, int length=64)
        {
            List<string> formatted = new List<string>();

            var newfmt = GetDefaultCharacterFormat(fmt, length);

            // The engine takes a rows-by-formats array, so the values form a single n-by-1 column.
            // For an n-by-1 result, Length equals n, so the copy loop walks every row.
            var args = new string[values.Count, 1];
            for (int i = 0; i < values.Count; i++)
            {
                args[i,0] = Convert.ToString(values[i]);
            }

            string[,] result = formatter.FormatCharacterValues(args, new GARRETRAFormat[] { newfmt }, true);

            if (result.Length > 0)
            {
                for (int i = 0; i < result.Length; i++)
                {
                    formatted.Add(result[i, 0]);
                }
            }

            return formatted;
        }

        /// <summary>
        /// Numeric counterpart of FormatCharacterValues. DBNull values are passed to the engine as
        /// NaN and returned as '.', and other results have trailing spaces trimmed. The width
        /// default of 12 is used only when the format is empty.
        /// </summary>
        public static List<string> FormatNumericValues(GARRETRAFormatter_Engine formatter, List<object> values, GARRETRAFormat fmt, int length = 12)
        {
            List<string> formatted = new List<string>();

            var newfmt = GetDefaultNumericFormat(fmt, length);

            var args = new double[values.Count, 1];
            for (int i = 0; i < values.Count; i++)
            {
                if (values[i] == DBNull.Value)
                {
                    args[i,0] = Double.NaN;
                }
                else
                {
                    args[i, 0] = Convert.ToDouble(values[i]);
                }
            }

            string[,] result = formatter.FormatNumericValues(args, new GARRETRAFormat[] { newfmt }, true);

            if (result.Length > 0)
            {
                for (int i = 0; i < values.Count; i++)
                {
                    // The '.' is written by this loop, so the engine's own text for NaN is not
                    // used for DBNull values.
                    if (values[i] == DBNull.Value)
                    {
                        formatted.Add(".");
                    }
                    else
                    {
                        formatted.Add(result[i,0].TrimEnd());
                    }
                }
            }

            return formatted;
        }

        /// <summary>
        /// Formats a page in place, one column at a time. It collects the column's values from
        /// every row, formats them in one engine call, and writes the results back to Formatted
        /// (keeping the engine's padding) and Text (trimmed). Cell items are addressed by i -
        /// startColumnIndex, matching the order in which the read methods added them.
        /// </summary>
        private void FormatData(IList<IDataRow> list, int startColumnIndex, int pageColumnCount)
        {
            // Clips the window to the loaded columns: with 10 columns, startColumnIndex 8 and
            // pageColumnCount 5 give limit 10, so only columns 8 and 9 are formatted.
            int limit = Math.Min(startColumnIndex + pageColumnCount, m_columnList.Count);
            int index = 0;
            for (int i = startColumnIndex; i < limit; i++)
            {
                index = i - startColumnIndex;
                // Character and Text columns take the character path, and all others the numeric
                // path. A character column whose completed format is empty is left with its raw
                // text.
                if (m_columnList[i].ColumnType == ColumnType.Character || m_columnList[i].ColumnType == ColumnType.Text)
                {
                    // Cell contains character type data...
                    GARRETRAFormat colfmt = GetDefaultCharacterFormat(m_columnList[i].Format, m_columnList[i].Length);

                    // Non-null format?
                    if (!colfmt.IsEmpty)
                    {
                        // ALl values for this column are placed here...
                        string[,] presults = new string[list.Count, 1];
                        // Null rows leave a null entry in the array and are skipped again on
                        // copy-back.
                        for (int j = 0; j < list.Count; j++)
                        {
                            if (list[j] != null)
                                presults[j, 0] = Convert.ToString(list[j].Items[i - startColumnIndex].Value);
                        }

                        // Signal '.' for NULL strings or NULL values...
                        string[,] result = null;
                        // A formatter exception is traced and swallowed; result stays null and the
                        // raw text from the read is kept.
                        try
                        {
                            result = m_formatter.FormatCharacterValues(presults, new GARRETRAFormat[] { colfmt }, true);
                        }
                        catch (Exception e)
                        {
                            Trace.WriteLine(e.Message);
                            Trace.WriteLine(e.StackTrace);
                        }

                        // Copy back data...
                        if (result != null)
                        {
                            // Copy back data...
                            for (int j = 0; j < list.Count; j++)
                            {
                                if (list[j] != null)
                                {
                                    // Formatted keeps the engine's padded text, while Text is
                                    // trimmed at both ends.
                                    list[j].Items[i - startColumnIndex].Formatted = result[j, 0];
                                    list[j].Items[i - startColumnIndex].Text = result[j, 0].Trim();
                                }
                            }
                        }
                    }
                }
                else
                {
                    // Cell contains numeric data...
                    GARRETRAFormat colfmt = GetDefaultNumericFormat(m_columnList[i].Format, 12);
                    
                    // ALl values for this column are placed here...
                    double[,] presults = new double[list.Count, 1];
                    // GetDefaultNumericFormat replaces an empty format with BEST width 12, so
                    // numeric columns are formatted even without a stored format.
                    for (int j = 0; j < list.Count; j++)
                    {
                        if (list[j] != null)
                        {
                            var value = list[j].Items[i - startColumnIndex].Value;

                            // DBNull and null both become NaN for the engine. On copy-back only
                            // DBNull is forced to '.', so a null value shows the engine's text for
                            // NaN.
                            if (value == DBNull.Value || value == null)
                            {
                                value = Double.NaN;
                            }
                            presults[j, 0] = Convert.ToDouble(value);
                        }
                    }

                    // Signal '.' for NULL strings or NULL values...
                    string[,] result = null;
                    try
                    {
                        result = m_formatter.FormatNumericValues(presults, new GARRETRAFormat[] { colfmt }, true);
                    }
                    catch (Exception e)
                    {
                        Trace.WriteLine(e.Message);
                        Trace.WriteLine(e.StackTrace);
                    }

                    // Copy back data...
                    if (result != null)
                    {
                        // Copy back data...
                        for (int j = 0; j < list.Count; j++)
                        {
                            if (list[j] != null)
                            {
                                if (list[j].Items[i - startColumnIndex].Value == DBNull.Value)
                                {
                                    list[j].Items[i - startColumnIndex].Formatted = ".";
                                    list[j].Items[i - startColumnIndex].Text = ".";
                                }
                                else
                                {
                                    // Formatted is trimmed only at the end and Text at both ends,
                                    // so leading spaces from the engine stay in Formatted.
                                    list[j].Items[i - startColumnIndex].Formatted = result[j, 0].TrimEnd();
                                    list[j].Items[i - startColumnIndex].Text = result[j, 0].Trim();
                                }
                            }
                        }
                    }
                }
            }
        }


        /// <summary>
        /// Reads pages of a dataset whose row total is unknown from one forward-only reader kept in
        /// m_sequentialReader. Rows come from wherever the reader stopped, so pages of a column
        /// window are expected in increasing order; startRowIndex only numbers the rows. Each page
        /// is cached by its key, and the rows read per column window are totalled into
        /// overallCount. Most failures close the reader, empty both caches, set overallCount to -1
        /// and throw.
        /// </summary>
        private IList<IDataRow> ReadSequential(int startRowIndex, int pageRowCount, int startColumnIndex,
            int pageColumnCount, out long overallCount)
        {
            IList<IDataRow> result = new List<IDataRow>(pageRowCount);
            overallCount = 0;
            
            lock (m_syncObject)
            {
                // Column-window key: startColumnIndex 0 and pageColumnCount 20 give '0.20'.
                string colkey = String.Format("{0}.{1}", startColumnIndex, pageColumnCount);
                
                string pagekey = String.Format("{0}.{1}.{2}.{3}", startRowIndex, startColumnIndex, pageRowCount, pageColumnCount);

                // overallCount starts from the rows already counted for this window, and a new
                // window is registered with 0.
                if (m_sequentialCountCache.ContainsKey(colkey))
                {
                    overallCount = m_sequentialCountCache[colkey];
                }
                else
                {
                    m_sequentialCountCache.Add(colkey, overallCount);
                }

                // A cached page is returned as is, with overallCount equal to the window's current
                // total and without touching the reader.
                if (m_sequentialPageCache.ContainsKey(pagekey))
                {
                    result = m_sequentialPageCache[pagekey];
                }
                else
                {

                    // The still-empty list is cached before reading, and rows added below go into
                    // the same list, so later hits see them. The failure handlers clear the cache,
                    // so a failed page is not served later.
                    m_sequentialPageCache.Add(pagekey, result);

                    // Switching column windows closes the reader, so the next query starts again
                    // at the first row.
                    if (m_columnIndex != startColumnIndex)
                    {
                        m_columnIndex = startColumnIndex;

                        if (m_sequentialReader != null)
                        {
                            m_sequentialReader.Close();
                        }
                        m_sequentialReader = null;
                    }

                    if (m_connection != null)
                    {

                        string sql = string.Empty;

                        string inlibref = m_datasource.Libref;
                        string inmemname = UtilityFunctions.GARRETRAValidLiteral(m_datasource.Member);

                        if (m_sequentialReader == null)
                        {
                            string columns = "*";
                            if (m_columnList.Count > 0)
                            {
                                columns = string.Empty;
                                for (int i = startColumnIndex;
                                    i < m_columnList.Count && i < (startColumnIndex + pageColumnCount);
                                    i++)
                                {
                                    string colname = UtilityFunctions.GARRETRAValidLiteral(m_columnList[i].Name);
                                    if (String.Compare(colname, "exists", true) == 0)
                                    {
                                        colname = "'" + colname + "'n";
                                    }
                                    columns += colname;

                                    if (i < m_columnList.Count - 1 && i < startColumnIndex + pageColumnCount - 1)
                                    {
                                        columns += ", ";
                                    }
                                }
                            }

                            string proxpw = m_datasource.Password.IsNullOrEmpty() ? "" : "(PW =" + m_datasource.Password.ToManagedString() + ")";
                            // The query selects every column, and the column window is applied
                            // when cells are copied below. sql stays empty when a reader already
                            // exists, since no new query is run.
                            sql = "select * from " + inlibref + "." + inmemname + proxpw;
                        }

                        long readcount = 0;
                        int rowidx = startRowIndex;

                        bool querySuccess = false;

                        try
                        {
                            // Open ADO Connection.
                            if (AdoConnection.State != ConnectionState.Open)
                            {
                                // A reader from before the connection was reopened is dropped, and
                                // a new query starts from the first row.
                                AdoConnection.Open();
                                m_sequentialReader?.Close();
                                m_sequentialReader = null;
                            }

                            if (m_sequentialReader == null)
                            {
                                OleDbCommand command = null;
                                OleDbDataReader reader = null;

                                command = new OleDbCommand(sql, AdoConnection);
                                reader = command.ExecuteReader(CommandBehavior.SequentialAccess);
                                querySuccess = true;

                                m_sequentialReader = reader;
                            }
                        }
                        catch (OleDbException oleex)
                        {
                            // Same reconnect rule as ReadDynamic: the connection is rebuilt
                            // unopened, and the second block retries the query.
                            if (oleex.ErrorCode == OBJECT_DISCONNECTED
                                || oleex.ErrorCode == UNSPECIFIED_ERROR)
                            {
                                // RECONNECT ONLY if server was previously connected and now got pulled-out.
                                AdoConnection.Close();
                                string workspaceid = "Provider=garretra.iomprovider.1; GARRETRA Workspace ID=" +
                                                     m_workspace.UniqueIdentifier;
                                AdoConnection = new OleDbConnection(workspaceid);
                            }
                            else
                            {
                                string message = GetMessage(oleex);
                                DataException newex = new DataException(eDataErrorCode.Unexpected, message, oleex);
                                throw newex;
                            }
                        }
                        catch (Exception Error)
                        {
                            // Any other failure in the first block discards the reader and both
                            // caches and reports overallCount -1 before throwing.
                            if (m_sequentialReader != null)
                            {
                                m_sequentialReader.Close();
                            }
                            m_sequentialReader = null;

                            m_sequentialPageCache.Clear();
                            m_sequentialCountCache.Clear();

                            overallCount = -1;

                            string message = GetMessage(Error);
                            DataException newex = new DataException(eDataErrorCode.Unexpected, message, Error);
                            throw newex;
                        }

                        // 2nd attempt..
                        try
                        {
                            // After a reconnect this block runs the query again. When a reader
                            // already existed, querySuccess is false but this block finds the
                            // reader and reuses it.
                            if (!querySuccess)
                            {
                                // Open ADO Connection.
                                if (AdoConnection.State != ConnectionState.Open)
                                {
                                    AdoConnection.Open();
                                    m_sequentialReader?.Close();
                                    m_sequentialReader = null;
                                }

                                if (m_sequentialReader == null)
                                {
                                    OleDbCommand command = null;
                                    OleDbDataReader reader = null;

                                    command = new OleDbCommand(sql, AdoConnection);
                                    reader = command.ExecuteReader(CommandBehavior.SequentialAccess);
                                    querySuccess = true;

                                    m_sequentialReader = reader;
                                }
                            }


                            // A reader closed at end of data stays in the field, so later pages of
                            // the window return no rows and leave the total unchanged.
                            while (!m_sequentialReader.IsClosed && m_sequentialReader.Read())
                            {
                                DataRow newRow = new DataRow(rowidx + 1);
                                object[] values = new object[m_sequentialReader.FieldCount];
                                m_sequentialReader.GetValues(values);

                                // The reader returns every column, so values are taken from
                                // startColumnIndex up to the window end or the row's last field.
                                // DataCell keeps the absolute column index.
                                for (int i = startColumnIndex; i < values.Length && i < (startColumnIndex + pageColumnCount); i++)
                                {
                                    DataCell item = new DataCell(rowidx, i);
                                    item.Text = values[i].ToString().Trim();
                                    item.Formatted = values[i].ToString();
                                    item.Value = values[i];
                                    if (m_columnList[i].ColumnType == ColumnType.Character ||
                                        m_columnList[i].ColumnType == ColumnType.Text)
                                    {
                                        item.Numeric = false;
                                    }
                                    else
                                    {
                                        item.Numeric = true;
                                    }
                                    newRow.Items.Add(item);
                                }

                                result.Add(newRow);

                                readcount++;
                                rowidx++;

                                // Stops after pageRowCount rows, leaving the reader positioned at
                                // the next page's first row.
                                if (readcount == pageRowCount)
                                {
                                    break;
                                }
                            }

                            // Update OverallCount
                            overallCount += readcount;

                            // The window total accumulates across pages: 100 rows already counted
                            // plus a page of 50 gives 150, which is stored and returned.
                            if (m_sequentialCountCache.ContainsKey(colkey))
                            {
                                m_sequentialCountCache[colkey] = overallCount;
                            }

                            FormatData(result, startColumnIndex, pageColumnCount);

                            // A short page means end of data. With startRowIndex 150, pageRowCount
                            // 50 and a total of 180, 180 is below 200, so the reader is closed.
                            if (overallCount < startRowIndex + pageRowCount)
                            {
                                System.Diagnostics.Trace.WriteLine("Read to EOF");
                                m_sequentialReader.Close();
                            }
                        }
                        catch (COMException sdspe)
                        {
                            // OBJECT_DISCONNECTED is swallowed here, so the rows read so far are
                            // returned and stay cached. Other COM errors discard state and become
                            // FormatError.
                            if (sdspe.ErrorCode != OBJECT_DISCONNECTED)
                            {
                                if (m_sequentialReader != null)
                                {
                                    m_sequentialReader.Close();
                                }
                                m_sequentialReader = null;

                                m_sequentialPageCache.Clear();
                                m_sequentialCountCache.Clear();

                                overallCount = -1;

                                string message = GetMessage(sdspe);
                                DataException newex = new DataException(eDataErrorCode.FormatError, message, sdspe);
                                throw newex;
                            }
                        }
                        catch (OleDbException oleex)
                        {
                            // OleDb errors while reading discard the reader and caches. A password
                            // rejection becomes InvalidPassword, and other errors become
                            // Unexpected.
                            if (m_sequentialReader != null)
                            {
                                m_sequentialReader.Close();
                            }
                            m_sequentialReader = null;

                            m_sequentialPageCache.Clear();
                            m_sequentialCountCache.Clear();

                            overallCount = -1;

                            string message = GetMessage(oleex);
                            DataException newex;
                            if (oleex.ErrorCode == INVALID_PASSWORD)
                            {
                                newex = new DataException(eDataErrorCode.InvalidPassword, message, oleex);
                            }
                            else
                            {
                                newex = new DataException(eDataErrorCode.Unexpected, message, oleex);
                            }

                            throw newex;
                        }
                        catch (DataException)
                        {
                            // A DataException keeps its error code and is rethrown after the same
                            // cleanup.
                            if (m_sequentialReader != null)
                            {
                                m_sequentialReader.Close();
                            }
                            m_sequentialReader = null;

                            m_sequentialPageCache.Clear();
                            m_sequentialCountCache.Clear();

                            overallCount = -1;

                            throw;
                        }
                        catch (Exception Error)
                        {
                            if (m_sequentialReader != null)
                            {
                                m_sequentialReader.Close();
                            }
                            m_sequentialReader = null;

                            m_sequentialPageCache.Clear();
                            m_sequentialCountCache.Clear();

                            overallCount = -1;

                            string message = GetMessage(Error);
                            DataException newex = new DataException(eDataErrorCode.Unexpected, message, Error);
                            throw newex;
                        }
                    }
                }
            }

            return result;
        }

        #endregion
    }
}
