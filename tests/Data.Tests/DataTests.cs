/*
 * Checks the data layer against the sample library: DataProvider opens a dataset and describes its
 * columns, DataReader hands out formatted pages, a GenericProvider subclass numbers its columns,
 * DataUtilities writes a range of rows as Values XML that ValuesItem reads back, and failures to
 * open come back as exceptions. The tests only read, so each can use the library the constructor
 * makes.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml.Linq;
using GARRETRA.EC.Data.Model;
using GARRETRA.EC.Data.Primitives;
using GARRETRA.EC.Data.Providers;
using GARRETRA.EC.Utilities;
using GARRETRA.Shared;
using Xunit;

namespace GARRETRA.EC.Data.Tests
{
    public class DataTests
    {
        /// <summary>
        /// xUnit builds a new instance for each test, so the sample library is made again before
        /// every test, not once for the class.
        /// </summary>
        public DataTests()
        {
            SampleLibrary.Make();
        }

        [Fact]
        public void OpenedDatasetHasItsPropertiesAndTypedColumns()
        {
            var provider = new DataProvider(new DataSource("Local:SAMPLE.STAFF"), 1000000, 1000);
            provider.Open();
            provider.Populate();

            Assert.Equal(6, provider.Properties.Nobs);
            // The true argument makes the member name compare ignoring case.
            Assert.Equal("STAFF", provider.Properties.Memname, true);
            Assert.Equal(new[] { "Name", "Dept", "Salary", "Hired", "LastLogin", "Rating" }, provider.Columns.Select(c => c.Name));
            // The lowercase "salary" still finds the Salary column, so lookup by name ignores
            // case.
            IDataColumn salary = provider.ColumnBy("salary");
            Assert.Equal(ColumnType.Currency, salary.ColumnType);
            Assert.Equal("Yearly salary", salary.Label);
            Assert.Equal("DOLLAR12.2", salary.Format.ToString());
            Assert.Equal(ColumnType.Date, provider.ColumnBy("Hired").ColumnType);
            Assert.Equal(ColumnType.DateTime, provider.ColumnBy("LastLogin").ColumnType);
            // Lookup by number is zero-based: 1 is Dept, the second column, hence Character.
            Assert.Equal(ColumnType.Character, provider.ColumnBy(1).ColumnType);
            provider.Close();
        }

        [Fact]
        public void PagesComeFormattedAndEndPastTheLastRow()
        {
            var reader = new DataReader("Local:SAMPLE.STAFF");
            reader.Open();

            // Read takes a zero-based first row and a row count.
            Assert.True(reader.Read(0, 4));
            IList<IDataRow> page = reader.GetValues();
            // Row Index is one-based while each item's Row is zero-based: the first page holds
            // rows 1 to 4, whose items report rows 0 to 3.
            Assert.Equal(new[] { 1, 2, 3, 4 }, page.Select(r => r.Index));
            Assert.Equal(new[] { "Avery", "Sales", "$52,000.00", "02MAR2015" }, page[0].Items.Take(4).Select(c => c.Formatted.Trim()));
            Assert.Equal(new[] { 0, 1, 2, 3 }, page.Select(r => r.Items[0].Row));

            // Starting at row 4 of six leaves only two rows for a page of four.
            Assert.True(reader.Read(4, 4));
            Assert.Equal(new[] { "Emery", "Finley" }, reader.GetValues().Select(r => r.Items[0].Text));
            // Starting past the last row still returns true; the end shows up as a null page, not
            // an empty one.
            Assert.True(reader.Read(8, 4));
            Assert.Null(reader.GetValues());
            reader.Close();
        }

        [Fact]
        public void ViewOfUnknownLengthIsPagedSequentially()
        {
            var reader = new DataReader("Local:SAMPLE.STAFF_IT");
            reader.Open();

            // The view has two rows, so a page of five holds both.
            Assert.True(reader.Read(0, 5));
            IList<IDataRow> page = reader.GetValues();
            Assert.Equal(new[] { 1, 2 }, page.Select(r => r.Index));
            Assert.Equal(new[] { "Blake", "Emery" }, page.Select(r => r.Items[0].Text));
            Assert.Equal("$58,000.00", page[1].Items[1].Formatted.Trim());
            // The reader closed at the end of the data gives an empty page for the rows after it.
            Assert.True(reader.Read(5, 5));
            Assert.Empty(reader.GetValues());
            reader.Close();
        }

        class PairReader : GenericReader
        {
            /// <summary>
            /// The count is set after the base Open has run, which gives ReadColumns two columns to
            /// number.
            /// </summary>
            public override void Open() { base.Open(); ColumnCount = 2; }
        }

        class PairProvider : GenericProvider
        {
            public PairProvider() : base(new PairReader()) { }
            /// <summary>
            /// Open comes before ReadColumns, which numbers the columns from zero in the order
            /// read.
            /// </summary>
            public IList<IDataColumn> Columns() { Open(); int count; return ReadColumns(0, 2, out count); }
        }

        [Fact]
        public void ColumnsOfAGenericSourceAreNumberedInOrder()
        {
            Assert.Equal(new[] { 0, 1 }, new PairProvider().Columns().Select(c => c.Index));
        }

        [Fact]
        public void ValuesOfARangeOfRowsAreWrittenAsXml()
        {
            // Here the start is a one-based row number: a start of 2 and a count of 2 give rows 2
            // and 3, the first of them Blake.
            string xml = DataUtilities.GetValues(DataUtilities.GetDataset("Local", "SAMPLE", "STAFF"), 2, 2, new[] { "Name", "Hired" });

            XElement values = XElement.Parse(xml);
            Assert.Equal("Values", values.Name.LocalName);
            var item = new ValuesItem(xml);
            Assert.Equal(new[] { "Name", "Hired" }, item.Columns.Select(c => c.Name));
            Assert.Equal(new[] { 2, 3 }, item.Rows.Select(r => r.Index));
            // Row values are keyed by the column's Id, found through ColumnsByName, not by the
            // column name.
            Assert.Equal("Blake", item.Rows[0].Values[item.ColumnsByName["Name"].Id]);
            // The Value attribute of the last Data element, from Hired, carries the stored value
            // rather than the date text of a formatted page.
            Assert.Equal("21381", values.Element("Rows").Element("Row").Elements("Data").Last().Attribute("Value").Value);
        }

        [Fact]
        public void UnknownDatasetCannotBeOpened()
        {
            var provider = new DataProvider(new DataSource("Local:SAMPLE.NOSUCH"), 1000000, 1000);
            // The provider reports a missing dataset as DataException, while DataUtilities reports
            // it as InvalidOperationException.
            Assert.Throws<DataException>(() => provider.Open());
            Assert.Throws<InvalidOperationException>(() => DataUtilities.GetDataset("Local", "SAMPLE", "NOSUCH"));
        }

        [Fact]
        public void DatasetOnAnInvalidServerCannotBeOpened()
        {
            var provider = new DataProvider(new DataSource("Nowhere:SAMPLE.STAFF"), 1000000, 1000);
            DataException error = Assert.Throws<DataException>(() => provider.Open());
            // An unknown server fails as a connection error rather than as a missing dataset.
            Assert.Equal(eDataErrorCode.Connection, error.ErrorCode);
        }
    }
}
