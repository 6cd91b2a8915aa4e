/*
 * Runs Task producers through the shared TaskJobs helpers and checks what each job leaves in its
 * invoice output: the generated code under "code", the run log under "log", a result XML table
 * under "result", and keys such as "type" and "Column". Most tests build the request body from a
 * column element plus the Staff data source, so the expected numbers are counts and extremes of
 * the sample STAFF table. RunOne asserts a single successful invoice. AutoAnalyze uses Run because
 * it yields two invoices, which Run orders by claim check.
 */
using System.Xml.Linq;
using GARRETRA.EC.Execution;
using Xunit;
using static GARRETRA.EC.Task.Tests.TaskJobs;

namespace GARRETRA.EC.Task.Tests
{
    public class ProducerTests
    {
        [Fact]
        public void UserProgramIsWrappedAndRun()
        {
            // The user's PROC SQL is sent inside a Garretra element naming the local server, and
            // the job is expected to wrap it before running it.
            Invoice invoice = RunOne("GARRETRAProcess", "Execute",
                "<Garretra Server=\"Local\" Name=\"Local\">PROC SQL; CREATE TABLE USERLIB.DEPTS AS SELECT DISTINCT Dept FROM SAMPLE.STAFF; QUIT;</Garretra>");

            // The code must begin with this fixed prefix and include the ODS report tagset, which
            // shows the user program was wrapped.
            Assert.StartsWith(";*';*\";*/;QUIT;RUN;", invoice.Output["code"]);
            Assert.Contains("ODS TAGSETS.SASREPORT12", invoice.Output["code"]);
            // The log line shows the statement really ran against the sample library, which holds
            // three distinct departments in STAFF.
            Assert.Contains("Table USERLIB.DEPTS created, with 3 rows", invoice.Output["log"]);
        }

        [Fact]
        public void SummaryTableIsReadBack()
        {
            // The Format attribute is expected to reach the FORMAT statement for the computed MIN,
            // MAX, MEAN and SUM columns.
            Invoice invoice = RunOne("DataAnalysis", "Summary", "<Column Name=\"Salary\" Format=\"DOLLAR12.2\"/>" + Staff);

            Assert.Contains("MIN(Salary) AS MIN", invoice.Output["code"]);
            Assert.Contains("FORMAT MIN MAX MEAN SUM DOLLAR12.2;", invoice.Output["code"]);
            // Column finds the Id of the named Column element and collects the Value of every Data
            // element with that Id. Each array therefore holds one column of the single result
            // row: 6 staff rows, with salaries from 48900 to 70500.
            XElement result = XElement.Parse(invoice.Output["result"]);
            Assert.Equal(new[] { "6" }, Column(result, "N"));
            Assert.Equal(new[] { "48900" }, Column(result, "MIN"));
            Assert.Equal(new[] { "70500" }, Column(result, "MAX"));
        }

        /// <summary>
        /// Each case gives a count type, its column, an optional Where filter, the SQL aggregate
        /// expected, and the count. The counts are three distinct departments, one missing rating,
        /// and two salaries in IT.
        /// </summary>
        [Theory]
        [InlineData("Distinct", "Dept", "", "COUNT(DISTINCT Dept)", "3")]
        [InlineData("NMiss", "Rating", "", "NMISS(Rating)", "1")]
        [InlineData("N", "Salary", " Where=\"Dept = 'IT'\"", "N(Salary)", "2")]
        public void CountIsReadBack(string type, string column, string where, string statement, string count)
        {
            // The Where attribute is spliced in by replacing the LibraryType attribute name in
            // Staff. An empty where leaves Staff unchanged, and "Dept = 'IT'" lands just before
            // LibraryType.
            Invoice invoice = RunOne("DataAnalysis", "Counts", "<CountType Name=\"" + type + "\"/><Column Name=\"" + column + "\" VarNum=\"4\"/>"
                + Staff.Replace("LibraryType", where + " LibraryType"));

            // The result column is N followed by the VarNum, so VarNum 4 gives N4; the type output
            // is the count type with Counts appended.
            Assert.Contains(statement + " as N4", invoice.Output["code"]);
            Assert.Equal(type + "Counts", invoice.Output["type"]);
            Assert.Equal(new[] { count }, Column(XElement.Parse(invoice.Output["result"]), "N4"));
        }

        [Fact]
        public void CountOfAUserLibraryTableIsReadBack()
        {
            // Creates USERLIB.RATED first so the following Counts job reads a table written by an
            // earlier job; N1 must count the three staff rated above 4.
            RunOne("GARRETRAProcess", "Execute", "<Garretra Server=\"Local\">PROC SQL; CREATE TABLE USERLIB.RATED AS SELECT Name FROM SAMPLE.STAFF WHERE Rating > 4; QUIT;</Garretra>");
            // This source names USERLIB with LibraryType User instead of the server SAMPLE
            // library, and VarNum 1 makes the result column N1.
            Invoice invoice = RunOne("DataAnalysis", "Counts", "<CountType Name=\"N\"/><Column Name=\"Name\" VarNum=\"1\"/>"
                + "<Data><Source Id=\"d2\" Type=\"table\" Server=\"Local\" Library=\"USERLIB\" Libref=\"USERLIB\" Name=\"RATED\" LibraryType=\"User\"/></Data>");

            Assert.Contains("FROM USERLIB.RATED", invoice.Output["code"]);
            Assert.Equal(new[] { "3" }, Column(XElement.Parse(invoice.Output["result"]), "N1"));
        }

        [Fact]
        public void AutoAnalyzeRunsSummaryAndCounts()
        {
            // The summary invoice comes first, with NMISS 1 for Rating. The counts follow with N6
            // = 5, the five ratings present among six rows.
            Invoice[] invoices = Run("DataAnalysis", "AutoAnalyze", "<Column Name=\"Rating\" VarNum=\"6\"/>" + Staff);

            Assert.Equal(2, invoices.Length);
            Assert.Equal(new[] { "1" }, Column(XElement.Parse(invoices[0].Output["result"]), "NMISS"));
            Assert.Equal(new[] { "5" }, Column(XElement.Parse(invoices[1].Output["result"]), "N6"));
        }

        [Theory]
        [InlineData("Frequencies", "COUNT(*) AS COUNT", "Frequencies")]
        [InlineData("DistinctValues", "SELECT DISTINCT Dept", "DistinctValues")]
        public void ValuesTableIsWritten(string method, string statement, string type)
        {
            Invoice invoice = RunOne("DataAnalysis", method, "<Column Name=\"Dept\"/>" + Staff);

            Assert.Contains(statement, invoice.Output["code"]);
            Assert.Contains("FROM SAMPLE.STAFF", invoice.Output["code"]);
            // Both methods write a values table into USERLIB under a generated name starting with
            // DR, so the pattern accepts any word characters after it; the three rows are the
            // three departments.
            Assert.Matches("Table USERLIB.DR\\w+ created, with 3 rows", invoice.Output["log"]);
            Assert.Equal(type, invoice.Output["type"]);
            Assert.Equal("Dept", invoice.Output["Column"]);
        }

        [Fact]
        public void Top25ProgramHasTitleAndLabels()
        {
            // The Label attribute, not the column name, is expected in the TITLE, and the
            // frequency output goes to WORK._TOP25.
            Invoice invoice = RunOne("DataAnalysis", "Top25DistinctValues", "<Column Name=\"Dept\" Label=\"Department\"/>" + Staff);

            Assert.Contains("ODS HTML FILE=", invoice.Output["code"]);
            Assert.Contains("TABLES Dept / MISSING OUT=WORK._TOP25;", invoice.Output["code"]);
            Assert.Contains("TITLE \"Top 25 distinct values for Department\";", invoice.Output["code"]);
            Assert.Contains("LABEL _RANK_=\"Rank\" COUNT=\"Frequency\"", invoice.Output["code"]);
            Assert.Equal("Top25DistinctValues", invoice.Output["type"]);
        }

        /// <summary>
        /// The SVG flag switches the output statement: false keeps the ODS report tagset and true
        /// asks for SVG output. Frequency draws a VBAR followed by a LABEL line, joined by \r\n in
        /// the expected code, and Distribution draws a HISTOGRAM.
        /// </summary>
        [Theory]
        [InlineData("Frequency", "false", "VBAR Dept;\r\n    LABEL Dept=\"Dept\";", "ODS TAGSETS.SASREPORT12")]
        [InlineData("Distribution", "false", "HISTOGRAM Dept;", "ODS TAGSETS.SASREPORT12")]
        [InlineData("Distribution", "true", "HISTOGRAM Dept;", "OUTPUTFMT=SVG")]
        public void ChartProgramIsMade(string method, string svg, string statement, string output)
        {
            Invoice invoice = RunOne("DataAnalysis", method, "<Column Name=\"Dept\"/><SVG Value=\"" + svg + "\"/>" + Staff);

            Assert.Contains("PROC SGPLOT DATA=SAMPLE.STAFF;", invoice.Output["code"]);
            Assert.Contains(statement, invoice.Output["code"]);
            Assert.Contains(output, invoice.Output["code"]);
            // The image name is img_ plus eight word characters, so the test matches its shape
            // rather than a fixed name.
            Assert.Matches("IMAGENAME='img_\\w{8}'", invoice.Output["code"]);
            Assert.Equal(method, invoice.Output["type"]);
        }

        [Fact]
        public void ScatterMatrixProgramListsTheColumns()
        {
            // Columns lists the matrix variables in order, and the MATRIX statement is expected to
            // repeat them in that order with a histogram diagonal.
            Invoice invoice = RunOne("DataAnalysis", "ScatterMatrix", "<ColumnsType Name=\"numeric\"/><Columns><Column Name=\"Salary\"/><Column Name=\"Rating\"/></Columns>" + Staff);

            Assert.Contains("PROC SGSCATTER DATA=SAMPLE.STAFF;", invoice.Output["code"]);
            Assert.Contains("MATRIX Salary Rating / DIAGONAL=(HISTOGRAM);", invoice.Output["code"]);
            Assert.Equal("ScatterMatrix", invoice.Output["type"]);
        }

        /// <summary>
        /// SmartAnalytics reads its settings from a Params element. Each method is expected to
        /// write its own chart statement, and the ChartType output echoes the requested type.
        /// </summary>
        [Theory]
        [InlineData("SGPlot", "BAR_SIMPLE", "PROC SGPLOT Data=SAMPLE.STAFF")]
        [InlineData("SGRender", "BAR_SIMPLE", "PROC SGRender Data=SAMPLE.STAFF template=barchart;")]
        [InlineData("V92M3", "PIE_SIMPLE", "Pie Dept / SUMVAR=Salary")]
        public void SmartAnalyticsChartProgramIsMade(string method, string chart, string statement)
        {
            Invoice invoice = RunOne("SmartAnalytics", method, "<Params><ChartType Type=\"" + chart + "\"/><ChartStatistic Statistic=\"SUM\"/>"
                + "<SortedColumns><Column colName=\"Dept\"/></SortedColumns><Measures><Column colName=\"Salary\"/></Measures></Params>" + Staff);

            Assert.Contains(statement, invoice.Output["code"]);
            Assert.Equal(chart, invoice.Output["ChartType"]);
        }
    }
}
