/*
 * Holds one grid cell. Its position is fixed at construction. The code that builds the row fills
 * in the rest: a raw Value, display Text, a Formatted string, a Numeric flag and a WPF Background
 * brush.
 */
using System.Media;
using System.Windows.Media;
using GARRETRA.EC.Format;
using log4net;

namespace GARRETRA.EC.Data.Model
{
    public class DataCell : IDataCell
    {
        #region Constructors

        /// <summary>
        /// Row and Column have private setters used only here, so a cell never changes position
        /// after it is created.
        /// </summary>
        public DataCell(int row, int column)
        {
            Row = row;
            Column = column;
        }

        #endregion

        #region Public Properties

        public int Row
        {
            get;
            private set;
        }

        public int Column
        {
            get;
            private set;
        }

        public bool Numeric
        {
            get;
            set;
        }

        public object Value
        {
            get;
            set;
        }

        public string Text
        {
            get;
            set;
        }

        public string Formatted
        {
            get;
            set;
        }

        public System.Windows.Media.Brush Background
        {
            get;
            set;
        }

        #endregion
    }

}
