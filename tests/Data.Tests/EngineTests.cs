/*
 * Drives the shared EngineService of ModelService through whole jobs: each test submits code or a
 * request, then waits for the JobSubmitted and JobCompleted events that the handlers queue into
 * blocking collections. The service is one instance whose events can arrive from any test's jobs,
 * so every wait filters the queues by request id, mapping a result's job id back to its submit
 * item. The tests cover tracking and cleaning, cancelling, a request that cannot be dispatched,
 * and DataFilter objects turned into Query code whose output table is read back with DataReader.
 */
using System;
using System.Collections.Concurrent;
using System.Linq;
using System.Threading;
using System.Xml;
using System.Xml.Linq;
using GARRETRA.EC.Data.Model;
using GARRETRA.EC.Data.Primitives;
using GARRETRA.EC.Data.Providers;
using GARRETRA.EC.Data.Services;
using GARRETRA.EC.Data.Sql;
using GARRETRA.EC.Execution;
using GARRETRA.EC.Format;
using GARRETRA.EC.Utilities;
using GARRETRA.Shared;
using Xunit;
using FilterGroup = GARRETRA.EC.Data.Primitives.FilterGroup;
using FilterItem = GARRETRA.EC.Data.Primitives.FilterItem;
using SelectItem = GARRETRA.EC.Data.Primitives.SelectItem;
using SortItem = GARRETRA.EC.Data.Primitives.SortItem;

namespace GARRETRA.EC.Data.Tests
{
    /// <summary>
    /// Jobs through the model's engine service; the test thread is the caller that starts it, so
    /// it sets the synchronization context the service posts to.
    /// </summary>
    public class EngineTests : IDisposable
    {
        readonly EngineService m_Engine;
        /// <summary>
        /// Filled by the event handlers and drained by the test thread through timed takes.
        /// </summary>
        readonly BlockingCollection<SubmitItem> m_Submitted = new BlockingCollection<SubmitItem>();
        readonly BlockingCollection<ResultItem> m_Completed = new BlockingCollection<ResultItem>();

        public EngineTests()
        {
            SampleLibrary.Make();
            // The context is set before the service is first fetched, so it is in place when the
            // service starts; a plain SynchronizationContext posts to the thread pool, so the
            // events need no message loop here.
            SynchronizationContext.SetSynchronizationContext(new SynchronizationContext());
            m_Engine = ModelService.Instance.EngineService;
            m_Engine.JobSubmitted += OnSubmitted;
            m_Engine.JobCompleted += OnCompleted;
        }

        public void Dispose()
        {
            // The service outlives this test instance, so the handlers are removed to stop its
            // events filling queues that no test reads any more.
            m_Engine.JobSubmitted -= OnSubmitted;
            m_Engine.JobCompleted -= OnCompleted;
        }

        void OnSubmitted(object sender, SubmitItem item) { m_Submitted.Add(item); }

        void OnCompleted(object sender, ResultItem item) { m_Completed.Add(item); }

        string Submit(string name, string code)
        {
            // Every job runs on the Local server at normal priority; the returned string is the
            // request id that the lookups below match on.
            return m_Engine.Submit(code, "Local", name, ePriority.Normal);
        }

        /// <summary>
        /// The next event of the request; events of earlier tests' jobs are passed over.
        /// </summary>
        static T Next<T>(BlockingCollection<T> items, Func<T, bool> ofRequest)
        {
            // Each take waits up to 30000 ms; a timeout fails the test with "no event", while
            // events of other requests are taken and dropped until one matches.
            T item;
            do
                Assert.True(items.TryTake(out item, 30000), "no event");
            while (!ofRequest(item));
            return item;
        }

        ResultItem Completed(string id)
        {
            // A result carries only a job id, so its request id comes from the submit item the
            // service holds for that job.
            return Next(m_Completed, result => m_Engine.GetSubmitItemFromJobId(result.Invoice.JobID).RequestId == id);
        }

        [Fact]
        public void SubmittedProgramIsTrackedToItsResult()
        {
            // STAFF has three departments, so the new table gets three rows, as the log line
            // checked below states.
            string id = Submit("count", "PROC SQL; CREATE TABLE USERLIB.DEPTS AS SELECT Dept, COUNT(*) AS N FROM SAMPLE.STAFF GROUP BY Dept; QUIT;");

            SubmitItem submitted = Next(m_Submitted, item => item.RequestId == id);
            ResultItem result = Completed(id);
            Assert.Equal(submitted.JobId, result.Invoice.JobID);
            Assert.Equal(eSubmitStatus.Success, result.Status);
            Assert.Equal(eSubmitStatus.Success, submitted.Status);
            Assert.Contains("Table USERLIB.DEPTS created, with 3 rows", result.Invoice.Output["log"]);
            // The result lookup is given the request id and must find exactly this one result
            // object.
            Assert.Same(result, m_Engine.GetResultItemFromResultId(id).Single());

            // Clean drops the submit item from SubmitItems, yet lookup by job id still finds it.
            m_Engine.Clean();
            Assert.DoesNotContain(submitted, m_Engine.SubmitItems);
            Assert.Same(submitted, m_Engine.GetSubmitItemFromJobId(submitted.JobId));
        }

        [Fact]
        public void CanceledRequestEndsCanceled()
        {
            string id = Submit("canceled", "PROC SQL; SELECT * FROM SAMPLE.STAFF; QUIT;");
            // The cancel is asked right after submitting, before the job's result is awaited.
            m_Engine.CancelRequest(id);

            ResultItem result = Completed(id);
            Assert.Equal(eSubmitStatus.Canceled, result.Status);
            Assert.Equal(eSubmitStatus.Canceled, m_Engine.GetSubmitItemFromRequestId(id).Single().Status);

            // A job submitted after the cancel still succeeds, so cancelling leaves the engine
            // usable.
            Assert.Equal(eSubmitStatus.Success, Completed(Submit("after", "PROC SQL; SELECT * FROM SAMPLE.STAFF; QUIT;")).Status);
        }

        [Fact]
        public void RequestThatCannotBeDispatchedEndsFailed()
        {
            // Dispatch of this producer is expected to fail, so no completion event is awaited;
            // the submit item's status is polled instead.
            string id = m_Engine.Submit(new XElement("Request", new XElement("Producer", new XAttribute("Assembly", "Task"),
                new XAttribute("Class", "NoSuchProducer"), new XAttribute("Method", "Summary"))), ePriority.Normal);

            SubmitItem item = m_Engine.GetSubmitItemFromRequestId(id).Single();
            // The message argument is evaluated after SpinUntil returns, so a failed assert shows
            // the status last seen.
            Assert.True(SpinWait.SpinUntil(() => item.Status == eSubmitStatus.Failure, 30000), item.Status.ToString());
        }

        [Fact]
        public void FilterSortAndSelectRunAsAQueryIntoANewTable()
        {
            var source = new DataSource("Local:SAMPLE.STAFF");
            var filter = new DataFilter();
            filter.SelectItems.Add(new SelectItem(source.Id, "Name", "Employee name", ColumnType.Character));
            filter.SelectItems.Add(new SelectItem(source.Id, "Salary", "Yearly salary", ColumnType.Currency));
            // No Operator is set, so this item uses the default, which the filter text below shows
            // as EQ.
            var sales = new FilterItem(source.Id, "Dept", ColumnType.Character, null, 8, null, null);
            sales.Values.Add("Sales");
            var high = new FilterItem(source.Id, "Salary", ColumnType.Currency, "Yearly salary", 8, "DOLLAR12.2", null) { Operator = "GT" };
            high.Values.Add("65000");
            var either = new FilterGroup { Operand = FilterGroup.c_Or };
            either.Members.Add(sales);
            either.Members.Add(high);
            filter.RootFilterGroup.Members.Add(either);
            filter.SortItems.Add(new SortItem(source.Id, "Salary", null, ColumnType.Currency, eSortOrder.Descending));

            var xml = new XmlDocument();
            // The filter makes a round trip through XmlDocument; the copy must give the same XML,
            // filter text, select text and sort as the original.
            xml.LoadXml(filter.GetXml().ToString());
            var copy = new DataFilter(xml.DocumentElement);
            Assert.Equal(filter.GetXml().ToString(), copy.GetXml().ToString());
            // With labels on, the Salary item shows its label and its value in its DOLLAR12.2
            // format, while Dept, having no label, shows its name.
            Assert.Equal("(Dept EQ 'Sales' OR Yearly salary GT $65,000.00)", copy.GetFilterText(true, new GARRETRAFormatter_Engine()));
            Assert.Equal("Employee name, Yearly salary", copy.GetSelectText(true));
            Assert.True(copy.IsSortEqual(filter));

            Assert.True(new DataSource(source.GetXml().Element("Source"), null).IsEqual(source));
            var query = new Query(new XElement("Query", source.GetXml(), copy.GetXml()));
            string code = query.GetCode();
            // The generated SQL names the source "T" plus its Id and writes values raw: 65000
            // without its format, strings in double quotes.
            string alias = "T" + source.Id;
            Assert.Contains("SELECT " + alias + ".Name,", code);
            Assert.Contains("FROM SAMPLE.STAFF " + alias, code);
            Assert.Contains("WHERE (" + alias + ".Dept EQ \"Sales\" OR " + alias + ".Salary GT 65000)", code);
            Assert.Contains("ORDER BY " + alias + ".Salary DESC;", code);
            // GetResults describes the table the query creates in USERLIB; its Server, Library and
            // Name attributes build the reader's source below.
            XElement output = XElement.Parse(query.GetResults()).Element("Source");
            Assert.Equal("USERLIB", output.Attribute("Libref").Value);

            // The query code must run before its output table can be read.
            Assert.Equal(eSubmitStatus.Success, Completed(Submit("query", code)).Status);
            var reader = new DataReader(output.Attribute("Server").Value + ":" + output.Attribute("Library").Value + "." + output.Attribute("Name").Value);
            reader.Open();
            Assert.True(reader.Read(0, 10));
            // Rows of Sales or with a salary over 65000, highest salary first, each holding only
            // the two selected columns.
            Assert.Equal(new[] { "Devon", "Finley", "Avery", "Casey" }, reader.GetValues().Select(r => r.Items[0].Text));
            Assert.Equal(2, reader.GetValues()[0].Items.Count);
            reader.Close();
        }
    

        [Fact]
        public void ListRangeAndMissingConditionsSelectTheirRows()
        {
            var source = new DataSource("Local:SAMPLE.STAFF");
            var filter = new DataFilter();
            var depts = new FilterItem(source.Id, "Dept", ColumnType.Character, null, 8, null, null) { Operator = "IN" };
            depts.Values.AddRange(new[] { "IT", "Finance" });
            var range = new FilterItem(source.Id, "Salary", ColumnType.Currency, null, 8, null, null) { Operator = "BETWEEN" };
            range.Values.AddRange(new[] { "60000", "70000" });
            // The inner group keeps the operand it starts with; only the root group is switched to
            // OR.
            var both = new FilterGroup();
            both.Members.Add(depts);
            both.Members.Add(range);
            filter.RootFilterGroup.Operand = FilterGroup.c_Or;
            filter.RootFilterGroup.Members.Add(both);
            // ISMISSING is given no values; it matches rows whose Rating is missing.
            filter.RootFilterGroup.Members.Add(new FilterItem(source.Id, "Rating", ColumnType.Numeric, null, 8, null, null) { Operator = "ISMISSING" });
            filter.SortItems.Add(new SortItem(source.Id, "Name", null, ColumnType.Character, eSortOrder.Ascending));

            var query = new Query(new XElement("Query", source.GetXml(), filter.GetXml()));
            Assert.Equal(eSubmitStatus.Success, Completed(Submit("conditions", query.GetCode())).Status);

            XElement output = XElement.Parse(query.GetResults()).Element("Source");
            // The output table is opened by its name in USERLIB on Local, rather than from every
            // attribute as in the test above.
            var reader = new DataReader("Local:USERLIB." + output.Attribute("Name").Value);
            reader.Open();
            Assert.True(reader.Read(0, 10));
            // The sort on Name gives the matching rows in ascending order of name.
            Assert.Equal(new[] { "Blake", "Casey", "Finley" }, reader.GetValues().Select(r => r.Items[0].Text));
            reader.Close();
        }
}
}
