/*
 * Describes one column of a data set. Index and Name are fixed when the column is built, and this
 * assembly fills the remaining metadata through internal setters. Each column owns its own
 * Statistics, Frequencies and DistinctValues holders. ColumnType and FormatType are not stored.
 * The formatter engine recomputes them on every read from the private column type together with
 * Format and Informat, so they follow any later change to those formats.
 */
using System;
using System.Data;
using System.Linq;
using GARRETRA.EC.Format;

namespace GARRETRA.EC.Data.Model
{
    /// <summary>
    /// A data column contains the metadata attributes of a 'column' from a dataset 
    /// and stores it in read-only properties.  
    /// </summary>
    public class DataColumn : IDataColumn
    {
        #region Constructors

        /// <summary>
        /// Statistics is built with a reference to this column. provider may be null, which is what
        /// GenericProvider passes for the columns it generates.
        /// </summary>
        public DataColumn(int index, string name, GARRETRAColumnType sastype, IDataProvider provider)
        {
            Index = index;
            Name = name;
            GarretraType = sastype;
            Statistics = new Statistics(this);
            Frequencies = new Frequencies();
            DistinctValues = new DistinctValues();
            Provider = provider;
        }

        #endregion


        #region Public Properties

        public int Index
        {
            get;
            private set;
        }

        public string Name
        {
            get;
            private set;
        }

        public bool Numeric
        {
            get; internal set;
        }

        public int Length
        {
            get; internal set;
        }

        public int VarNum
        {
            get; internal set;
        }

        public int Position
        {
            get; internal set;
        }

        public string Label
        {
            get; internal set;
        }

        public GARRETRAFormat Format
        {
            get; internal set;
        }

        public GARRETRAFormat Informat
        {
            get; internal set;
        }

        public int SortedBy
        {
            get; internal set;
        }

        public Statistics Statistics
        {
            get;
            private set;
        }

        public Frequencies Frequencies
        {
            get;
            private set;
        }

        public DistinctValues DistinctValues
        {
            get;
            private set;
        }

        public IDataProvider Provider
        {
            get;
            private set;
        }

        #endregion

        #region Field Type and Format

        /// <summary>
        /// Kept private: callers see the column type only through the derived ColumnType and
        /// FormatType.
        /// </summary>
        private GARRETRAColumnType GarretraType
        {
            get;
            set;
        }

        /// <summary>
        /// Evaluated on each get, so every read costs an engine call and reflects the current
        /// Format and Informat.
        /// </summary>
        public ColumnType ColumnType
        {
            get
            {
                return GARRETRAFormatter_Engine.GetColumnType(GarretraType, Format, Informat);
            }
        }

        public FormatCategory FormatType
        {
            get
            {
                return GARRETRAFormatter_Engine.GetFormatType(GarretraType, Format, Informat);
            }
        }
        #endregion
    }

}
