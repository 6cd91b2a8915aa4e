/*
 * Abstract contract for providers: row and column fetches that report an overall count, open and
 * closed state, the last Error and Dispose. It also has page holders that only this assembly can
 * set, and PageKey builds the string form of a page position.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using GARRETRA.EC.Data.Model;

namespace GARRETRA.EC.Data.Providers
{
    /// <summary>
    ///  Provider Base class provides the basic contract.
    /// </summary>
    public abstract class ProviderBase
    {
        /// <summary>
        /// Internal, so only this assembly calls the fetch methods. FetchRange and FetchColumns
        /// each return one page and report a total through overallCount.
        /// </summary>
        internal abstract long FetchAttributes();

        internal abstract IList<IDataRow> FetchRange(int startIndex, int pageCount, int startColumnIndex, int pageColumnCount, out long overallCount);

        internal abstract IList<IDataColumn> FetchColumns(int startIndex, int pageCount, out int overallCount);

        public bool IsSequential { get; internal set; }

        public Dictionary<string, DataPage> Pages { get; internal set; }

        public DataPage Page { get; internal set; }

        #region Properties
        public abstract long RowCount
        {
            get;
        }

        public abstract int ColumnCount
        {
            get;
        }

        #endregion

        #region Provider Abstract Operations
        public abstract void Open();

        public abstract void Close();

        public abstract bool IsClosed
        {
            get;
        }

        #endregion

        #region Provider Error

        public abstract Exception Error
        {
            get;
        }

        #endregion

        #region IDisposable Members

        /// <summary>
        /// Declared abstract here although the class does not implement IDisposable;
        /// GenericProvider adds that interface.
        /// </summary>
        public abstract void Dispose();

        #endregion
        #region Create Page Key
        /// <summary>
        /// Create a page key from the row and column indexes.
        /// </summary>
        public static string PageKey(int pageRowIndex, int pageColumnIndex)
        {
            // Example: PageKey(2, 5) returns "[2][5]".
            return string.Format("[{0}][{1}]", pageRowIndex, pageColumnIndex);
        }
        #endregion

    }

}
