/*
 * One row of cells with a fixed Index. Items returns the backing list itself, so adding to Items
 * adds cells to the row.
 */
using System;
using System.Collections.Generic;

namespace GARRETRA.EC.Data.Model
{
    public class DataRow : IDataRow
    {
        List<IDataCell> list = new List<IDataCell>();

        public DataRow(int index)
        {
            Index = index;
        }

        public int Index
        {
            get;
            private set;
        }

        public IList<IDataCell> Items
        {
            get
            {
                return list;
            }

        }
    }
}
