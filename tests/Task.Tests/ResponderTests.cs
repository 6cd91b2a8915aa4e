/*
 * Calls the GARRETRAData responder directly through TaskJobs.Respond and checks the XML it returns
 * against the sample STAFF table. The Ext methods answer with a payload element that carries a
 * status and JSON-like text for a grid model or page. GetColumns, GetData and GetValues return
 * catalog or Values XML, which the tests read with TaskJobs.Column.
 */
using System.Linq;
using System.Xml.Linq;
using Xunit;
using static GARRETRA.EC.Task.Tests.TaskJobs;

namespace GARRETRA.EC.Task.Tests
{
    public class ResponderTests
    {
        /// <summary>
        /// A table source for SAMPLE.STAFF on the local server, which the tests that need it append
        /// to the request element.
        /// </summary>
        const string Source = "<Source Type=\"table\" Id=\"d1\" Server=\"Local\" Library=\"SAMPLE\" Name=\"STAFF\"/>";

        [Fact]
        public void GridModelListsCountAndColumns()
        {
            XElement payload = Respond("GetModelExt", "<r><server>Local</server><source>SAMPLE.STAFF</source></r>").Element("payload");

            Assert.Equal("success", (string)payload.Element("status"));
            Assert.Equal("6", (string)payload.Element("count"));
            Assert.StartsWith("[{name: \"Name\", type: \"string\"},", (string)payload.Element("fields"));
            // The column entry is expected to use the catalog label as its text: Yearly salary for
            // Salary.
            Assert.Contains("text: \"Yearly salary\", dataIndex: \"Salary\", width: 100, sortable: true", (string)payload.Element("columns"));
        }

        [Fact]
        public void GridPageIsJson()
        {
            // The index must come back unchanged so a client can match a page to its request;
            // start 2 to end 3 picks the rows of Blake and Casey.
            XElement payload = Respond("GetValuesExt", "<r><index>3</index><server>Local</server><source>SAMPLE.STAFF</source><start>2</start><end>3</end></r>").Element("payload");

            Assert.Equal("success", (string)payload.Element("status"));
            Assert.Equal("3", (string)payload.Element("index"));
            // Salary is rendered with its DOLLAR12.2 format, so the value 61250.5 appears as
            // $61,250.50.
            Assert.StartsWith("[[\"Blake\",\"IT\",\"$61,250.50\",", (string)payload.Element("page"));
            Assert.Contains("],[\"Casey\",", (string)payload.Element("page"));
        }

        [Fact]
        public void ColumnsComeFromTheCatalog()
        {
            XElement columns = Respond("GetColumns", "<r Id=\"9\">" + Source + "</r>");

            Assert.Equal("STAFF", (string)columns.Attribute("Name"));
            XElement salary = columns.Descendants("Column").Single(c => (string)c.Attribute("Name") == "Salary");
            Assert.Equal("Yearly salary", (string)salary.Attribute("Label"));
            Assert.Equal("DOLLAR12.2", (string)salary.Attribute("Format"));
            // VarNum 3 is Salary's position in the table, after Name and Dept, the same order the
            // grid page shows.
            Assert.Equal("3", (string)salary.Attribute("VarNum"));
        }

        [Fact]
        public void DataHasTheRequestAttributes()
        {
            XElement values = Respond("GetData", "<r Id=\"9\"><Rows>1</Rows>" + Source + "</r>");

            Assert.Equal("9", (string)values.Attribute("RequestId"));
            Assert.Equal("table", (string)values.Attribute("Type"));
            Assert.Contains("Finley", Column(values, "Name"));
        }

        [Fact]
        public void ValuesAreTheRequestedWindow()
        {
            // Index and Limit pick a window. Rows from index 2 taking 2 give Blake and Casey;
            // columns from index 1 taking 2 give Name and Dept, which leaves out Salary, the third
            // column.
            XElement values = Respond("GetValues", "<r Id=\"9\"><Rows Index=\"2\" Limit=\"2\"/><Columns Index=\"1\" Limit=\"2\"/>" + Source + "</r>");

            Assert.Equal("2", (string)values.Attribute("RowLimit"));
            Assert.Equal(new[] { "Blake", "Casey" }, Column(values, "Name"));
            Assert.Equal(new[] { "IT", "Sales" }, Column(values, "Dept"));
            Assert.DoesNotContain(values.Descendants("Column"), c => (string)c.Attribute("Name") == "Salary");
        }
    }
}
