using System;
using System.Collections.Generic;
using System.Linq;

namespace GARRETRA.EC.Data.Model
{
    /// <summary>
    /// Page Data Wrapper.  A provider uses this wrapper to populate its data page
    /// </summary>

    public sealed class DataPage
    {
        /// <summary>
        /// Page length defaults to 100 when zero is given.
        /// </summary>
        int m_pageLength;

        int m_firstIndex;

        public DataPage(int firstIndex, int pageLength)
        {
            m_firstIndex = firstIndex;
            m_pageLength = pageLength;
            if (pageLength == 0)
            {
                m_pageLength = 100;
            }
            Initialize();
        }

        #region Members

        /// <summary>
        /// Page Items
        /// </summary>

        public IList<IDataWrapper> Items
        {
            get;
            set;
        }

        public DateTime TouchTime
        {
            get;
            set;
        }

        public bool IsInUse
        {
            get
            {
                // A page counts as in use while any wrapper is, so callers can check this before
                // evicting it.
                return Items.Any(wrapper => wrapper.IsInUse);
            }
        }

        /// <summary>
        /// Initialize Properties Method
        /// </summary>

        private void Initialize()
        {
            Items = new List<IDataWrapper>(m_pageLength);
            for (int i = 0; i < m_pageLength; i++)
            {
                var wrapper = new DataWrapper(m_firstIndex + i);
                Items.Add(wrapper);
            }
            TouchTime = DateTime.Now;
        }

        /// <summary>
        /// Resizes the page to newItems.Count, e.g. with 100 slots, 40 rows leave 40 and 120 rows
        /// add 20 more.
        /// </summary>
        public void Populate(IList<IDataRow> newItems)
        {
            int length = newItems.Count;
            int dataIndex = 0;
            int pageIndex;
            // expected behavior is that page will normally have PageLength.
            // but for script and sql providers, the call depends on ODBCQUERY
            // and may return fewer rows, so we check for a mismatch here.
            for (pageIndex = 0; pageIndex < length && pageIndex < Items.Count; pageIndex++)
            {
                Items[pageIndex].Data = newItems[pageIndex];
                dataIndex = Items[pageIndex].Index;
            }
            for (; pageIndex < length; pageIndex++)
            {
                // New wrappers continue numbering from the last filled slot; with no rows filled
                // they start at 1, not at firstIndex.
                dataIndex++;
                var wrapper = new DataWrapper(dataIndex);
                wrapper.Data = newItems[pageIndex];
                Items.Add(wrapper);
            }
            while (pageIndex < Items.Count)
            {
                Items.RemoveAt(Items.Count - 1);
            }
        }
        #endregion

    }

}
