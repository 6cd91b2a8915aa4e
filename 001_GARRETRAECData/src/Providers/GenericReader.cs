/*
 * An in-memory reader over a list of objects, one column wide. Open sets RowCount and ColumnCount
 * from the list and rewinds the cursor. Read advances the cursor one item at a time, and GetValues
 * copies the current item. Subclasses can replace the list or override Open and GetValues.
 */
using System.Collections.Generic;

namespace GARRETRA.EC.Data.Providers
{
    public class GenericReader
    {

        IList<object> m_list;

        bool m_bOpened;

        public int CursorIndex
        {
            get;
            set;
        }

        public int ColumnCount
        {
            get;
            protected set;
        }

        public int RowCount
        {
            get;
            protected set;
        }

        public GenericReader()
        {
            m_list = new List<object>();
            CursorIndex = -1;
            ColumnCount = -1;
            RowCount = -1;
        }

        /// <summary>
        /// Writes only values[0], so the array needs at least one slot and the cursor must already
        /// be on an item through Read.
        /// </summary>
        public virtual int GetValues(object[] values)
        {
            values[0] = InternalItems[CursorIndex];
            return 1;
        }

        protected IList<object> InternalItems
        {
            get
            {
                return m_list;
            }
            set
            {
                m_list = value;
            }
        }

        /// <summary>
        /// Requires RowCount and ColumnCount to be set, which Open does, but does not check
        /// IsClosed. With three items, the cursor moves -1, 0, 1, 2, and the fourth call returns
        /// false.
        /// </summary>
        public bool Read()
        {
            if (InternalItems != null && RowCount > -1 && ColumnCount > -1 && CursorIndex >= -1 && CursorIndex < InternalItems.Count - 1)
            {
                CursorIndex++;
                return true;
            }
            return false;
        }

        public bool IsClosed
        {
            get
            {
                return !m_bOpened;
            }
        }

        public virtual void Open()
        {
            CursorIndex = -1;
            RowCount = InternalItems.Count;
            ColumnCount = 1;
            m_bOpened = true;
        }

        public virtual void Close()
        {
            CursorIndex = -1;
            m_bOpened = false;
        }

    }
}
