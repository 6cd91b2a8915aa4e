/*
 * Drives the execution service with batches of jobs and checks the invoices it raises. The
 * constructor installs a test session and routes the JobCompleted and JobCanceled events into
 * blocking queues. Each test submits through Submit and then waits in Next for invoices sent from
 * the job threads. Dispose removes the session's temporary folder.
 */
using System;
using System.Collections.Concurrent;
using System.IO;
using GARRETRA.EC.Execution.Processors;
using GARRETRA.EC.Utilities;
using Xunit;

namespace GARRETRA.EC.Execution.Tests
{
    public class ExecutionServiceTests : IDisposable
    {
        readonly ExecutionService m_Service = new ExecutionService();
        readonly BlockingCollection<Invoice> m_Completed = new BlockingCollection<Invoice>();
        readonly BlockingCollection<Invoice> m_Canceled = new BlockingCollection<Invoice>();

        public ExecutionServiceTests()
        {
            // The session must be in place before any job runs, because Dispose deletes its
            // temporary folder.
            Util.CurrentSession = new TestSession();
            m_Service.JobCompleted += (sender, invoice) => m_Completed.Add(invoice);
            m_Service.JobCanceled += (sender, invoice) => m_Canceled.Add(invoice);
        }

        // The service is not disposed: its job threads may still be leaving their locks.
        public void Dispose()
        {
            Directory.Delete(Util.CurrentSession.TempFolderPath, true);
        }

        ClaimCheck[] Submit(params string[] jobs)
        {
            // Each job is one line of pipe-separated key=value pairs. As these tests use it,
            // Dependencies names an earlier job by its index in the batch: 0 is the first line, 1
            // the second.
            return m_Service.BatchRequest(String.Join("\n", jobs), "Execution.Tests", "TestJobs", "Jobs", ePriority.Normal);
        }

        static Invoice Next(BlockingCollection<Invoice> invoices)
        {
            Invoice invoice;
            // The wait is bounded at 30 seconds, so a lost event fails the test with "no invoice"
            // instead of hanging it.
            Assert.True(invoices.TryTake(out invoice, 30000), "no invoice");
            return invoice;
        }

        [Fact]
        public void DependentJobRunsAfterItsParentAndReadsItsPipe()
        {
            ClaimCheck[] checks = Submit(
                "Jobname=first|QueueType=Net|Server=Local|KeepCodeLog=True|OutPipe=log@1|ReturnData=7|Code=data _null_; run;",
                "Jobname=second|QueueType=Net|Dependencies=0|Server=Local|InPipe=log@1|AddToInvoice=InPipe|Code=data _null_; run;");

            Assert.Equal(new[] { "first", "second" }, Array.ConvertAll(checks, c => c.JobName));
            // ReturnData comes back on the claim check as soon as the batch is submitted, before
            // any job runs.
            Assert.Equal("7", checks[0].ReturnData);
            // The dependant may start, and finish, before its parent's completion is raised.
            Invoice first = Next(m_Completed), second = Next(m_Completed);
            // The two completions can arrive in either order, so they are swapped until the
            // parent's invoice is first.
            if (first.JobID != checks[0].JobID) { Invoice swap = first; first = second; second = swap; }
            Assert.Equal(new[] { checks[0].JobID, checks[1].JobID }, new[] { first.JobID, second.JobID });
            Assert.Equal(eJobResult.Success, first.JobResult);
            Assert.Contains("No engine ran this step", first.Output["log"]);
            Assert.Equal(eJobResult.Success, second.JobResult);
            // Both jobs name the same pipe, log@1, and AddToInvoice puts what the child read from
            // it into its invoice, so it equals the parent's log.
            Assert.Equal(first.Output["log"], second.Output["InPipe"]);
        }

        [Fact]
        public void ProcSqlJobLeavesItsTableForThePostStep()
        {
            // PostExecGARRETRA names an assembly, a type and a method to run after the job. The
            // test expects that step to see the created table and report "found" as True.
            Submit("Jobname=sql|Server=Local|KeepCodeLog=True|Table=RESULT|PostExecGARRETRA=Execution.Tests,GARRETRA.EC.Task.Producers.TestJobs,PostCount"
                + "|Code=PROC SQL; CREATE TABLE USERLIB.RESULT AS SELECT 1 AS x; QUIT;");

            Invoice invoice = Next(m_Completed);
            Assert.Equal(eJobResult.Success, invoice.JobResult);
            Assert.Contains("Table USERLIB.RESULT created", invoice.Output["log"]);
            Assert.Equal("True", invoice.Output["found"]);
        }

        [Fact]
        public void ErrorInTheLogGivesAnErrorResult()
        {
            Submit("Jobname=bad|Server=Local|Code=PROC SQL; SELECT * FROM USERLIB.NOSUCHTABLE; QUIT;");

            Invoice invoice = Next(m_Completed);
            Assert.Equal(eJobResult.Error, invoice.JobResult);
            // This job sets no KeepCodeLog, and its invoice is expected to carry a null log even
            // though it ended in error.
            Assert.Null(invoice.Output["log"]);
        }

        [Fact]
        public void CancelingARunningJobStopsItsProcessor()
        {
            // Resetting the event before submitting makes WaitOne wait for this run's start, not
            // for one left signalled by an earlier test.
            Blocking.Started.Reset();
            ClaimCheck[] checks = Submit("Jobname=long|Processor=Blocking, Execution.Tests");

            Assert.True(Blocking.Started.WaitOne(30000));
            m_Service.CancelJob(checks[0].JobID);
            // A running job that is canceled still arrives through JobCompleted, with a Canceled
            // result.
            Assert.Equal(eJobResult.Canceled, Next(m_Completed).JobResult);
        }

        [Fact]
        public void FailingJobCancelsItsDependantsAndTheirs()
        {
            ClaimCheck[] checks = Submit(
                "Jobname=broken|QueueType=Net|Processor=NoSuchProcessor",
                "Jobname=child|QueueType=Net|Dependencies=0|Server=Local|Code=data _null_; run;",
                "Jobname=grandchild|QueueType=Net|Dependencies=1|Server=Local|Code=data _null_; run;");

            Invoice failed = Next(m_Completed);
            Assert.Equal(eJobResult.Failure, failed.JobResult);
            Assert.NotNull(failed.Output["ErrorMessage"]);
            // A failed job does not complete its dependants. The child, and then the grandchild
            // that depends on it, arrive through JobCanceled in that order, and no further
            // completion is queued.
            Assert.Equal(checks[1].JobID, Next(m_Canceled).JobID);
            Assert.Equal(checks[2].JobID, Next(m_Canceled).JobID);
            Assert.Empty(m_Completed);
        }

        [Fact]
        public void DirectRequestCallsTheResponder()
        {
            Assert.Equal("<echo>x</echo>", m_Service.DirectRequest("x", "Execution.Tests", "TestResponder", "Echo"));
        }
    }
}
