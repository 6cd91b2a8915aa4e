/*
 * Adapts a GenericReader to the provider contract, with Open, Close and IsClosed passing straight
 * through to the reader. FetchColumns builds placeholder columns. FetchRange pulls the next block
 * of rows through ReadValues and turns any exception into a null result kept in Error. Reads are
 * serialised on SyncronizingObject, and CurrentCount adds up the rows delivered so far so each
 * call can report a running total.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using GARRETRA.EC.Data.Model;
using GARRETRA.EC.Format;
using GARRETRA.EC.ServerInterfaces;
using System.Data.OleDb;
using System.Data.Odbc;
using log4net;
using System.Reflection;

namespace GARRETRA.EC.Data.Providers
{
    public class GenericProvider : ProviderBase, IDisposable
    {

        private static readonly ILog s_Logger = LogManager.GetLogger(MethodBase.GetCurrentMethod().DeclaringType);

        /// <summary>
        /// CurrentCount starts at -1 to mark that nothing has been read yet; ReadValues turns it
        /// into 0 on first use.
        /// </summary>
        public GenericProvider(GenericReader dataReader)
        {
            CurrentCount = -1;
            SyncronizingObject = new object();
            m_dataReader = dataReader;
        }

        protected object SyncronizingObject
        {
            get; private set;
        }

        /// <summary>
        /// Running total of rows returned across ReadValues calls. Open and Close do not reset it.
        /// </summary>
        protected long CurrentCount
        {
            get; set;
        }

        protected GenericReader Data { get { return m_dataReader; } }

        public override int ColumnCount
        {
            get
            {
                return Data.ColumnCount;
            }
        }

        public override long RowCount
        {
            get
            {
                return Data.RowCount;
            }
        }

        GenericReader m_dataReader;

        public override System.Exception Error
        {
            get
            {
                return m_Exception;
            }
        }

        Exception m_Exception;


        #region ProviderBase
        public override void Open()
        {
            if (Data != null)
            {
                Data.Open();
            }
        }

        public override void Close()
        {
            if (Data != null)
            {
                Data.Close();
            }
        }

        public override bool IsClosed
        {
            get
            {
                return Data == null || Data.IsClosed;
            }
        }

        #endregion


        #region DataProvider


        /// <summary>
        /// Opens the reader if it is closed, then returns its row count. With the base
        /// GenericReader, opening rewinds the cursor, and RowCount is the item count taken at Open.
        /// </summary>
        internal override long FetchAttributes()
        {
            if (Data.IsClosed) Data.Open();
            return Data.RowCount;
        }

        internal override IList<IDataColumn> FetchColumns(int startIndex, int pageCount, out int overallCount)
        {
            return ReadColumns(startIndex, pageCount, out overallCount);
        }

        /// <summary>
        /// A pageCount of 0 returns null without touching the reader. Otherwise m_Exception is
        /// cleared first, so Error reflects only this call. On failure, rows stays null and the
        /// exception is kept rather than thrown. The column arguments are not used.
        /// </summary>
        internal override IList<IDataRow> FetchRange(int startIndex, int pageCount, int startColumnIndex, int pageColumnCount, out long overallCount)
        {
            Trace.WriteLine("FetchRange Enter: " + startIndex.ToString() + ", " + pageCount.ToString());
            overallCount = 0;
            IList<IDataRow> rows = null;
            m_Exception = null;

            if (pageCount == 0)
                return rows;

            try
            {
                rows = ReadValues(startIndex, pageCount, out overallCount);
            }
            catch (Exception ex)
            {
                m_Exception = ex;
            }

            Trace.WriteLine("FetchRange Exit: " + startIndex.ToString() + ", " + pageCount.ToString());
            return rows;
        }
        #endregion


        #region Private Members

        /// <summary>
        /// Names columns C0, C1 and so on, each with its own index; pageCount only sizes the list.
        /// </summary>
        protected virtual IList<IDataColumn> ReadColumns(int startIndex, int pageCount, out int overallCount)
        {
            // The count and the loop both use the reader's ColumnCount. That is 1 after
            // GenericReader.Open, giving the single column C0, and -1 before it, giving an empty
            // list with overallCount -1. startIndex is not used.
            overallCount = Data.ColumnCount;
            List<IDataColumn> list = new List<IDataColumn>(pageCount);
            for (int i = 0; i < Data.ColumnCount; i++)
            {
                DataColumn col = new DataColumn(i, string.Format("C{0}", i), GARRETRAColumnType.DATA_PROVIDER, null);
                list.Add(col);
            }
            return list;
        }

        /// <summary>
        /// Returns at most pageCount rows from the current reader position, and row Indexes count up
        /// from startIndex + 1.
        /// </summary>
        protected virtual IList<IDataRow> ReadValues(int startIndex, int pageCount, out long overallCount)
        {
            Trace.WriteLine("Read Values Enter: " + startIndex.ToString() + ", " + pageCount.ToString());
            overallCount = 0;
            if (Data == null)
                return null;

            List<IDataRow> list = new List<IDataRow>(pageCount);
            try
            {
                lock (SyncronizingObject)
                {
                    Trace.WriteLine("Read Values : " + startIndex.ToString() + ", " + pageCount.ToString());
                    // The first read turns the -1 marker into 0 before this call's rows are added.
                    CurrentCount = CurrentCount == -1 ? 0 : CurrentCount;
                    try
                    {
                        long counter = 0; int localCursorIndex = startIndex;
                        // iterate through reader
                        while (Data.Read())
                        {
                            // Row indexes are one-based, but each cell takes the zero-based cursor
                            // index. With startIndex 10, the first row has Index 11 and its cells
                            // have Row 10.
                            DataRow dataRow = new DataRow(localCursorIndex + 1);
                            object[] objCols = new object[Data.ColumnCount];
                            Data.GetValues(objCols);
                            for (int i = 0; i < objCols.Length; i++)
                            {
                                DataCell item = new DataCell(localCursorIndex, i);
                                item.Text = objCols[i].ToString().Trim();
                                item.Formatted = objCols[i].ToString();
                                item.Value = objCols[i];
                                dataRow.Items.Add(item);
                            }
                            list.Add(dataRow);
                            counter++;
                            localCursorIndex++;
                            // Stopping at pageCount leaves the reader on the last row read, so the
                            // next call continues from the following row.
                            if (counter == pageCount)
                            {
                                break;
                            }
                        }
                        // Example: 100 rows delivered earlier plus 40 now gives overallCount 140.
                        // Fewer rows than pageCount means the reader ran out: with pageCount 50
                        // and 40 rows read, the reader is closed.
                        overallCount = CurrentCount + counter;
                        CurrentCount = overallCount;
                        if (counter != pageCount)
                        {
                            Data.Close();
                        }

                    }
                    catch (Exception e)
                    {
                        // Any failure while reading is wrapped as an SDSException with
                        // DataReadError, and the outer catch wraps it once more.
                        throw new SDSException(eErrorCodes.DataReadError, e);
                    }
                }
            }
            catch (Exception ex)
            {
                throw new SDSException(eErrorCodes.DataReadError, ex);
            }

            Trace.WriteLine("Read Values Exit: " + startIndex.ToString() + ", " + pageCount.ToString());
            return list;
        }

        #endregion

        #region IDisposable Members

        /// <summary>
        /// Only sets the flag and does not close the reader; Close is what resets it.
        /// </summary>
        public override void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }


        bool m_fDisposed;
        private void Dispose(bool disposing)
        {
            if (m_fDisposed) return;
            m_fDisposed = true;
        }

        #endregion
    }
}
