/*
 * Runs batches of jobs built by a producer class from one request, capping how many run at once.
 * BatchRequest turns each manifest into a plain, sequential or net job, and SubmitJobs puts it in
 * the ready list, the one-at-a-time sequential queue or the dependency net. Dispatcher, run on the
 * thread pool, starts ready jobs on their own threads while the running count is under the limit.
 * When a job ends, OnJobFinished publishes its pipe outputs, runs any post method and raises
 * JobCompleted. Monitor then lowers the count, frees the next sequential job or the net
 * dependents, and dispatches again.
 */
using System;
using System.Collections;
using System.Collections.ObjectModel;
using System.Collections.Specialized;
using System.Diagnostics;
using System.Globalization;
using System.IO;
using System.Reflection;
using System.Threading;
using System.Collections.Generic;
using System.Runtime.Remoting;
using System.Runtime.Remoting.Contexts;
using System.Runtime.Remoting.Channels;
using System.Runtime.Remoting.Messaging;

using GARRETRA.EC.Utilities;
using GARRETRA.EC.Utilities.RMP;
using GARRETRA.EC.Execution.Processors;

using log4net;

namespace GARRETRA.EC.Execution
{
    /// <summary>
    /// This class provides a MarshalByRefObject that acts a wrapper around Pool.
    /// This is used to permit the processing of jobs out of the appDomain.
    /// </summary>
    public sealed class ExecutionService : AsyncObject
    {
        /// <summary>
        /// Jobs started by Dispatcher and not yet handled by Monitor; changed only through
        /// Interlocked because job threads and pool threads both touch it.
        /// </summary>
        private long m_RunningCount;
        /// <summary>
        /// Last number handed out by GetJobID; starting at 1000 makes the first ID ES1001.
        /// </summary>
        private int m_JobNumber = 1000;
        private bool m_fDisposed;
        /// <summary>
        /// Read once per instance from the Execution.UserJobLimit setting; Dispatcher starts no job
        /// while m_RunningCount is at or above it.
        /// </summary>
        private long m_RunningLimit = Convert.ToInt64(SystemSettings.Get("Execution.UserJobLimit"), System.Globalization.CultureInfo.InvariantCulture);
        /// <summary>
        /// Jobs waiting for a free slot; Dispatcher always takes index 0, and MakeReady puts High
        /// priority jobs there.
        /// </summary>
        private List<Job> m_ReadyQueue = new List<Job>(10);
        /// <summary>
        /// Sequential jobs not yet released; m_SequentialActive is true while one of them sits in
        /// the ready list or runs, so at most one is out at a time.
        /// </summary>
        private Queue<Job> m_SequentialQueue = new Queue<Job>(10);
        private bool m_SequentialActive;
        /// <summary>
        /// Net jobs still waiting on dependencies, keyed by job ID so Monitor can find the
        /// dependents a finished job names.
        /// </summary>
        private SortedList<string, NetJob> m_NetQueue = new SortedList<string, NetJob>(10);
        /// <summary>
        /// Claim checks of Background priority jobs, added in BatchRequest and removed in
        /// OnJobFinished.
        /// </summary>
        private Dictionary<string, ClaimCheck> m_BackgroundJobs = new Dictionary<string, ClaimCheck>();
        /// <summary>
        /// Processor of each job whose thread has created it, keyed by job ID, so CancelJob can
        /// reach it until OnJobFinished removes it.
        /// </summary>
        private Dictionary<string, IProcessor> m_RunningJobs = new Dictionary<string, IProcessor>(10);
        /// <summary>
        /// Pipe values keyed by full out-pipe name; written when a job finishes and read into the
        /// InPipe input of a later job.
        /// </summary>
        private NameValueCollection m_IOPipe = new NameValueCollection();
        
        /// <summary>
        /// One lock per shared collection; where two are held at once, as when Monitor reaches
        /// MakeReady through UpdateJobNet, m_NQLock is taken before m_RQLock.
        /// </summary>
        private ReaderWriterLockSlim m_RQLock = new ReaderWriterLockSlim();
        private ReaderWriterLockSlim m_SQLock = new ReaderWriterLockSlim();
        private ReaderWriterLockSlim m_NQLock = new ReaderWriterLockSlim();
        private ReaderWriterLockSlim m_BJLock = new ReaderWriterLockSlim();
        private ReaderWriterLockSlim m_RJLock = new ReaderWriterLockSlim();
        private ReaderWriterLockSlim m_IOPipeLock = new ReaderWriterLockSlim();

        /// <summary>
        /// Chooses the job class CreateJob builds and the queue SubmitJobs uses; read
        /// case-insensitively from a manifest's QueueType.
        /// </summary>
        public enum eQueueType
        {
            Normal,
            Net,
            Sequential
        }

        /// <summary>
        /// Serializes GetJobID so the wrap check and the increment happen as one step for each
        /// caller.
        /// </summary>
        private object m_IDSync = new object();

        /// <summary>
        /// Namespace given to Util.ClassLoader when loading producer classes in BatchRequest;
        /// c_ResponderNS plays the same part for DirectRequest.
        /// </summary>
        private const string c_ProcessorNS = "GARRETRA.EC.Task.Producers";
        private const string c_ResponderNS = "GARRETRA.EC.Task.Responders";
        /// <summary>
        /// Processor used for a manifest that names none.
        /// </summary>
        private const string c_DefaultProcessor = "GARRETRACode";
        private const string c_PerfFolder = "Performance";

        #region Logging object

        private static readonly ILog s_Logger = LogManager.GetLogger(
            System.Reflection.MethodBase.GetCurrentMethod().DeclaringType);

        #endregion

        /// <summary>
        /// Default constructor
        /// </summary>
        public ExecutionService()
        {
        }

        /// <summary>
        /// Standard constructor
        /// </summary>
        /// <param name="messageCall">A message callback; not used</param>
        public ExecutionService(Action<Message>  messageCall)
        {
        }

        #region Asynchronous methods

        #region BatchRequest

        /// <summary>
        /// Signature a manifest's PostMethod must have: static, non-public, taking the job's output
        /// collection and returning nothing; Delegate.CreateDelegate throws otherwise.
        /// </summary>
        private delegate void PostMethodDelegate(NameValueCollection jobOutput);

        /// <summary>
        /// Asynchronous delegate for Pool.BatchRequest
        /// </summary>
        /// <param name="inData">Input data array</param>
        /// <param name="assemblyName">Assembly name</param>
        /// <param name="className">Class name</param>
        /// <param name="methodName">Method name</param>
        /// <param name="priority">Batch priority</param>
        /// <returns>Claim checks corresponding to the execution manifest.</returns>
        public ClaimCheck[] BatchRequest(string inData, string assemblyName, string className, string methodName, ePriority priority)
        {
            // Arguments are packed in the order the private overload unpacks them; when
            // AsyncNeeded the work goes to the base class's Execute and the caller gets null
            // instead of claim checks.
            object[] args = new object[5] { inData, assemblyName, className, methodName, priority };

            if (AsyncNeeded)
            {
                Func<object[], object> method = BatchRequest;
                Execute(method, args);
                return null;
            }

            return BatchRequest(args);
        }

        /// <summary>
        /// Calls the producer's static non-public method with inData to get one name-value manifest
        /// per job, then builds, links and submits the jobs and returns one claim check per
        /// manifest, in the same order. Errors from the producer call are rethrown as the producer
        /// threw them; errors while building jobs are wrapped in an InvalidOperationException
        /// carrying all five arguments in Data.
        /// </summary>
        ClaimCheck[] BatchRequest(object[] args)
        {
            string inData = args[0] as string;
            string assemblyName = args[1] as string;
            string className = args[2] as string;
            string methodName = args[3] as string;
            ePriority priority = (ePriority)args[4];

            if (s_Logger.IsDebugEnabled)
            {
                s_Logger.DebugFormat(CultureInfo.InvariantCulture, "Enter: BatchRequest(inData={0}, assemblyName={1}, className={2}, methodName={3}, priority={4}",
                    inData, assemblyName, className, methodName, priority.ToString());
            }

            Type UDFType;
            Collection<NameValueCollection> manifests;

            try
            {
                UDFType = Util.ClassLoader(assemblyName, className, c_ProcessorNS);
                // A result that is null or not a Collection<NameValueCollection> becomes null here
                // and fails at manifests.Count below, surfacing as the wrapped
                // InvalidOperationException.
                manifests = UDFType.InvokeMember(methodName, BindingFlags.NonPublic | BindingFlags.Static | BindingFlags.InvokeMethod, null, null,
                    new object[] { inData }, CultureInfo.InvariantCulture) as Collection<NameValueCollection>;
            }
            catch (Exception ex)
            {
                s_Logger.ErrorFormat(CultureInfo.InvariantCulture, "Exception in BatchRequest(inData={0}, assemblyName={1}, className={2}, methodName={3}, priority={4}",
                    inData, assemblyName, className, methodName, priority.ToString());
                s_Logger.ErrorFormat(CultureInfo.InvariantCulture, "   Exception detail: " + ex.ToString());
                if (ex.InnerException != null)
                    s_Logger.ErrorFormat(CultureInfo.InvariantCulture, "   InnerException detail: " + ex.InnerException.ToString());

                // Reflection wraps exceptions thrown by the invoked method, so the inner exception
                // is rethrown to give callers the original error, with the request it failed on.
                (ex.InnerException ?? ex).Data["inData"] = inData;
                if (ex.InnerException != null) throw ex.InnerException;
                throw;
            }

            try
            {
                Job[] jobs = new Job[manifests.Count];
                ClaimCheck[] returnValues = new ClaimCheck[manifests.Count];
                int i = 0;
                
                // Create job queues.
                foreach (NameValueCollection man in manifests)
                {
                    // Manifest keys read here are Processor, PostMethod, QueueType, Jobname,
                    // Dependencies and ReturnData; all keys, these included, are also copied into
                    // the job's input.
                    string processor = String.IsNullOrEmpty(man["Processor"])
                        ? c_DefaultProcessor
                        : man["Processor"];
                    Manifest manifest = new Manifest(processor);
                    manifest.Helpers["Session"] = Util.CurrentSession;
                    // Set before the copy loop, so a Priority key in the manifest replaces this
                    // input value; the job's own priority still comes from the batch.
                    manifest.Input["Priority"] = priority.ToString();

                    foreach (string key in man)
                    {
                        manifest.Input[key] = man[key];
                    }

                    if (man["PostMethod"] != null)
                    {
                        // Looked up case-insensitively on the producer class; a missing method
                        // leaves mi null and the delegate creation throws, failing the whole
                        // batch.
                        MethodInfo mi = UDFType.GetMethod(man["PostMethod"],
                            BindingFlags.NonPublic | BindingFlags.IgnoreCase | BindingFlags.Static);
                        manifest.Helpers["PostMethod"] = Delegate.CreateDelegate(typeof(PostMethodDelegate), mi);
                    }
                    
                    eQueueType queueType = eQueueType.Normal;
                    eQueueType resultType;

                    // An absent or unparseable QueueType leaves Normal; Enum.TryParse also accepts
                    // numbers, so "2" selects Sequential.
                    if (!String.IsNullOrEmpty(man["QueueType"]) &&
                        Enum.TryParse<eQueueType>(man["QueueType"], true, out resultType))
                    {
                        queueType = resultType;
                    }
                    
                    // A Normal job gets the batch priority; sequential and net jobs are created
                    // without it.
                    jobs[i] = CreateJob(queueType, priority);
                    jobs[i].Name = man["Jobname"];
                    jobs[i].Manifest = manifest;

                    if (queueType == eQueueType.Net)
                    {
                        if (!String.IsNullOrEmpty(man["Dependencies"]))
                        {
                            // Dependencies are zero-based indexes into this batch and must name
                            // earlier net-type manifests, since later slots are still empty. For
                            // example, "0,2" on the fourth manifest registers its ID with jobs 0
                            // and 2 and raises its HoldCount by 2.
                            string[] dependencies = man["Dependencies"].Split(new char[] { ',' }, StringSplitOptions.RemoveEmptyEntries);
                            foreach (string d in dependencies)
                            {
                                int dependency = int.Parse(d, CultureInfo.InvariantCulture);
                                NetJob parent = jobs[dependency] as NetJob;
                                parent.AddDependentJob(jobs[i].ID);
                                ((NetJob)jobs[i]).HoldCount += 1;
                            }
                        }
                    }

                    // Pairs the manifest's Jobname and ReturnData with the generated job ID.
                    returnValues[i] = new ClaimCheck(man["Jobname"], jobs[i].ID, man["ReturnData"]);
                    
                    // Background jobs are recorded under their ID until OnJobFinished removes
                    // them.
                    if (priority == ePriority.Background)
                    {
                        m_BJLock.EnterWriteLock();
                        m_BackgroundJobs.Add(jobs[i].ID, returnValues[i]);
                        m_BJLock.ExitWriteLock();
                    }

                    i++;
                }

                // Submit job queues for processing.
                SubmitJobs(jobs);
                return returnValues;
            }
            catch (Exception ex)
            {
                s_Logger.ErrorFormat(CultureInfo.InvariantCulture, "Exception in BatchRequest(inData={0}, assemblyName={1}, className={2}, methodName={3}, priority={4}",
                    inData, assemblyName, className, methodName, priority.ToString());
                s_Logger.ErrorFormat(CultureInfo.InvariantCulture, "   Exception detail: {0}", ex);
                if (ex.InnerException != null)
                    s_Logger.ErrorFormat(CultureInfo.InvariantCulture, "   InnerException detail: {0}", ex.InnerException);

                InvalidOperationException newEx = new InvalidOperationException("Batch request failed due to internal error", ex);
                newEx.Data["inData"] = inData;
                newEx.Data["assemblyName"] = assemblyName;
                newEx.Data["className"] = className;
                newEx.Data["methodName"] = methodName;
                newEx.Data["priority"] = priority;

                throw newEx;
            }
        }

        /// <summary>
        /// Calls a responder's static non-public method, which takes and returns a string, at
        /// once, loading the class as BatchRequest loads a producer.
        /// </summary>
        /// <param name="inData">The request</param>
        /// <param name="assemblyName">Assembly name</param>
        /// <param name="className">Class name</param>
        /// <param name="methodName">Method name</param>
        /// <returns>The response.</returns>
        public string DirectRequest(string inData, string assemblyName, string className, string methodName)
        {
            return Util.ClassLoader(assemblyName, className, c_ResponderNS).InvokeMember(methodName,
                BindingFlags.NonPublic | BindingFlags.Static | BindingFlags.InvokeMethod, null, null,
                new object[] { inData }, CultureInfo.InvariantCulture) as string;
        }

        #region Job control

        /// <summary>
        /// Submits a new job to the respective queue.
        /// </summary>
        /// <param name="job">The job to be executed.</param>
        private void SubmitJob(Job job)
        {
            SubmitJobs(new Job[] { job });
        }

        /// <summary>
        /// Submits a new job to the respective queue.
        /// </summary>
        /// <param name="jobs">The jobs to be executed.</param>
        private void SubmitJobs(Job[] jobs)
        {
            // Dispatch is on the exact runtime type name, so a type whose name matches none of the
            // three cases is neither queued nor run.
            foreach (Job job in jobs)
            {
                switch (job.GetType().Name)
                {
                    case "Job":
                        {
                            MakeReady(job);
                            break;
                        }
                    // Sequential jobs wait here; only the block after this loop or Monitor
                    // releases them.
                    case "SequentialJob":
                        {
                            m_SQLock.EnterWriteLock();
                            m_SequentialQueue.Enqueue(job);
                            m_SQLock.ExitWriteLock();
                            break;
                        }
                    case "NetJob":
                        {
                            NetJob netJob = job as NetJob;
                            // A net job that is already Ready goes straight to the ready list;
                            // others wait in m_NetQueue until UpdateJobNet finds them Ready.
                            if (netJob.Status == eJobState.Ready)
                            {
                                MakeReady(netJob);
                                continue;
                            }
                            m_NQLock.EnterWriteLock();
                            m_NetQueue.Add(job.ID, netJob);
                            m_NQLock.ExitWriteLock();
                            break;
                        }
                }
            }

            // Peek to see if any sequential jobs exist
            Job seqJob = null;
            m_SQLock.EnterWriteLock();
            // Releases the first sequential job only when none is out, so sequential jobs run one
            // after another in submission order, across batches too.
            if (!m_SequentialActive && m_SequentialQueue.Count > 0)
            {
                // SequentialJobs are queued one at a time.
                seqJob = m_SequentialQueue.Dequeue();
                m_SequentialActive = true;
            }
            m_SQLock.ExitWriteLock();
            if (seqJob != null)
            {
                seqJob.Status = eJobState.Ready;
                MakeReady(seqJob);
            }

            // Starting work is left to a pool thread, so submission returns without waiting for
            // any job to start.
            ThreadPool.QueueUserWorkItem(new WaitCallback(RunDispatcher), this);
        }

        /// <summary>
        /// Creates a new job instance from the selected job queue.
        /// </summary>
        /// <param name="qType">Identifies the queue from where the job is retrieved for execution.</param>
        /// <param name="priority">The execution priority of the job.</param>
        /// <returns>A Job instance.</returns>
        private Job CreateJob(eQueueType qType, ePriority priority)
        {
            // The ID is drawn before the type check, so an unknown queue type still uses up a
            // number.
            string jobID = GetJobID("ES");
            switch (qType)
            {
                case eQueueType.Normal:
                    return new Job(jobID, priority);
                case eQueueType.Sequential:
                    return new SequentialJob(jobID);
                case eQueueType.Net:
                    return new NetJob(jobID);
                default:
                    {
                        ArgumentException ex = new ArgumentException("Unknown queue type", "qType");
                        ex.Data["queue"] = qType;
                        ex.Data["priority"] = priority;
                        throw ex;
                    }
            }
        }

        #endregion

        #region Job status properties

        /// <summary>
        /// Gets and sets the maximum number of concurrent IO jobs this Pool instance will run at any one time.
        /// This value can be set in the settings.config file, in the bin directory.
        /// </summary>
        public int RunningJobLimit
        {
            // The limit is stored as a long; the cast assumes it fits in an int.
            get { return (int)m_RunningLimit; }
            set { m_RunningLimit = value; }
        }

        /// <summary>
        /// Gets or sets the number of jobs running.
        /// </summary>
        public int RunningJobCount
        {
            // Read through Interlocked because job and pool threads change the count concurrently.
            get { return (int)Interlocked.Read(ref m_RunningCount); }
            set { m_RunningCount = value; }
        }
        
        #endregion

        #region Job Progress Events

        /// <summary>
        /// Event that is raised when a job starts processing.
        /// </summary>
        public event EventHandler<Invoice> JobDispatched;

        /// <summary>
        /// Event that is raised when a job is cancelled.
        /// </summary>
        public event EventHandler<Invoice> JobCanceled;

        /// <summary>
        /// Event that is raised when a job is completed.
        /// </summary>
        public event EventHandler<Invoice> JobCompleted;
        
        #endregion

        /// <summary>
        /// Runs on a pool thread after each job: Monitor first updates counts and queues, then a
        /// new dispatch pass starts whatever that freed.
        /// </summary>
        private static void RunMonitor(object stateinfo)
        {
            MonitorData data = stateinfo as MonitorData;
            data.ExecutionService.Monitor(data.FinishedJob);
            
            ThreadPool.QueueUserWorkItem(new WaitCallback(RunDispatcher), data.ExecutionService);
        }

        private static void RunDispatcher(object stateinfo)
        {
            ExecutionService exeService = stateinfo as ExecutionService;
            exeService.Dispatcher();
        }

        /// <summary>
        /// Lowers the running count, then either releases the next sequential job or, for a net
        /// job, updates or cancels its dependents under m_NQLock. Does nothing after disposal.
        /// </summary>
        private void Monitor(Job finishedJob)
        {
            if (m_fDisposed) return;
            Interlocked.Decrement(ref m_RunningCount);

            if (finishedJob as SequentialJob != null)
            {
                Job job = null;
                m_SQLock.EnterWriteLock();
                // With another sequential job waiting, it is released and the method returns; with
                // none, the flag is cleared so SubmitJobs can release the next one submitted.
                if (m_SequentialQueue.Count > 0)
                    job = m_SequentialQueue.Dequeue();
                else
                    m_SequentialActive = false;
                m_SQLock.ExitWriteLock();

                if (job != null)
                {
                    job.Status = eJobState.Ready;
                    MakeReady(job);
                    return;
                }
            }

            NetJob netJob = finishedJob as NetJob;
            if (netJob != null)
            {
                m_NQLock.EnterWriteLock();

                // Success counts down each dependent; Failure or Canceled cancels the dependents
                // and their own dependents. Other results leave them waiting.
                switch (finishedJob.Result)
                {
                    case eJobResult.Success:
                        {
                            UpdateJobNet(netJob);
                            break;
                        }
                    case eJobResult.Failure:
                    case eJobResult.Canceled:
                        {
                            CancelJobNet(netJob);
                            break;
                        }
                }

                m_NQLock.ExitWriteLock();
            }
        }

        /// <summary>
        /// Takes jobs from the front of the ready list while the running count is under the limit,
        /// and each gets its own thread. JobDispatched is raised while m_RQLock is held, so a
        /// handler must not call back into code that takes that lock on the same thread.
        /// </summary>
        private void Dispatcher()
        {
            if (m_fDisposed) return;

            m_RQLock.EnterWriteLock();

            // Start jobs while under the processing limit.
            while (m_ReadyQueue.Count > 0 && Interlocked.Read(ref m_RunningCount) < m_RunningLimit)
            {
                Job job = m_ReadyQueue[0];
                Execute(job);
                // Dispatch job progress event.
                JobDispatched?.Invoke(this, new Invoice(job.Name, job.ID, eJobResult.Invalid, null));
                m_ReadyQueue.RemoveAt(0);
                // The count rises only after the thread starts, and Monitor lowers it when the job
                // ends.
                Interlocked.Increment(ref m_RunningCount);
            }

            m_RQLock.ExitWriteLock();
        }

        /// <summary>
        /// Each dependent still in m_NetQueue is decremented; one whose status then reads Ready
        /// leaves the net queue for the ready list.
        /// </summary>
        private void UpdateJobNet(NetJob finishedJob)
        {
            if (!m_NQLock.IsWriteLockHeld)
                throw new InvalidOperationException("Write lock is required before method is called");

            foreach (string jobKey in finishedJob.DependentJobs)
            {
                NetJob job;
                if (m_NetQueue.TryGetValue(jobKey, out job))
                {
                    job.Decrement();
                    if (job.Status == eJobState.Ready)
                    {
                        m_NetQueue.Remove(jobKey);
                        MakeReady(job);
                    }
                }
            }
        }

        /// <summary>
        /// Cancels every dependent still waiting, removes it, raises JobCanceled with no output,
        /// then recurses into its own dependents. A job reached twice is handled once, because the
        /// first visit removes it from m_NetQueue. The caller's write lock covers the recursion.
        /// </summary>
        private void CancelJobNet(NetJob finishedJob)
        {
            if (!m_NQLock.IsWriteLockHeld)
                throw new InvalidOperationException("Write lock is required before method is called");

            foreach (string jobKey in finishedJob.DependentJobs)
            {
                NetJob job;
                if (m_NetQueue.TryGetValue(jobKey, out job))
                {
                    if (s_Logger.IsWarnEnabled)
                        s_Logger.WarnFormat("Job {0} canceled.", job.DisplayName);

                    job.Cancel();
                    m_NetQueue.Remove(job.ID);
                    // Dispatch job progress event.  Leave output collection empty.
                    JobCanceled?.Invoke(this, new Invoice(job.Name, job.ID, eJobResult.Canceled, null));
                    CancelJobNet(job);
                }
            }
        }

        /// <summary>
        /// Numbers run from 1001 to 9999 and then start again at 1001: after ES9999 the counter is
        /// reset to 1000 and incremented.
        /// </summary>
        private string GetJobID(string prefix)
        {
            lock (m_IDSync)
            {
                if (m_JobNumber == 9999) m_JobNumber = 1000;

                return String.Format(CultureInfo.InvariantCulture, "{0}{1}", prefix, Interlocked.Increment(ref m_JobNumber));
            }
        }

        #region Run methods

        /// <summary>
        /// Each job gets a dedicated background thread named after the job, so it does not keep the
        /// process alive.
        /// </summary>
        private void Execute(Job job)
        {
            Thread execThread = new Thread(new ParameterizedThreadStart(RunProcessor));
            execThread.IsBackground = true;
            execThread.Name = job.DisplayName;
            execThread.Start(job);
        }

        #endregion

        private static char[] c_CommaSplit = new char[] {','};
        /// <summary>
        /// Trimmed from both ends of an out-pipe name to get the output key, so "Total@2" reads
        /// Output["Total"] but is stored as "Total@2"; trailing digits of a plain name are trimmed
        /// too.
        /// </summary>
        private static char[] c_IOPipeTrim = new char[]{ '@', '1', '2', '3', '4', '5', '6', '7', '8', '9', '0'};
        /// <summary>
        /// Runs on the job's thread: creates the processor named in the manifest, registers it for
        /// cancellation, fills InPipe and the job ID inputs, and executes it. Any exception marks
        /// the job Failure with its message and stack trace in the output, and OnJobFinished then
        /// runs whatever the result.
        /// </summary>
        private void RunProcessor(object parm)
        {
            Job job = parm as Job;
            ISession session = job.Manifest.Helpers["session"] as ISession;
            if (String.IsNullOrEmpty(job.Manifest.Processor))
            {
                if (s_Logger.IsWarnEnabled)
                    s_Logger.WarnFormat("Session ID = {0}: Job (ID = {1} Name = {2}) failed due to missing processor in manifest.",
                        session.SessionID, job.ID, job.DisplayName);
                job.Result = eJobResult.Failure;
            }
            else
            {
                try
                {
                    // Processor names resolve case-insensitively within the Processors namespace;
                    // an unknown name throws and takes the failure path.
                    Type processorType = System.Type.GetType("GARRETRA.EC.Execution.Processors." + job.Manifest.Processor, true, true);
                    // Created through a non-public parameterless instance constructor.
                    IProcessor processor = processorType.InvokeMember(job.Manifest.Processor,
                        BindingFlags.NonPublic | BindingFlags.CreateInstance | BindingFlags.Instance, null, null,
                        null, CultureInfo.InvariantCulture) as IProcessor;
                    
                    m_RJLock.EnterWriteLock();
                    m_RunningJobs.Add(job.ID, processor);
                    m_RJLock.ExitWriteLock();

                    // If in pipe array (pipe@segment),
                    // copy the out pipe named array from IO pipes global collection
                    // else (pipe) Copy the IO pipe variable from global to manifest.Input["InPipe"]
                    if (!String.IsNullOrEmpty(job.Manifest.Input["InPipe"]))
                    {
                        // InPipe holds comma-separated keys into m_IOPipe; the key is removed and
                        // each pipe with a value is added back under InPipe, so no InPipe remains
                        // when none has a value.
                        string pipeName = job.Manifest.Input["InPipe"];
                        job.Manifest.Input.Remove("InPipe");
                        string[] pipeArray = pipeName.Split(c_CommaSplit, StringSplitOptions.RemoveEmptyEntries);
                        foreach(string pipe in pipeArray)
                        {
                            m_IOPipeLock.EnterReadLock();
                            if (!String.IsNullOrEmpty(m_IOPipe[pipe]))
                                job.Manifest.Input.Add("InPipe", m_IOPipe[pipe]);
                            m_IOPipeLock.ExitReadLock();
                        }
                    }
                    
                    // These overwrite any JobID or JobDisplayName key the producer put in the
                    // manifest.
                    job.Manifest.Input["JobID"] = job.ID;
                    job.Manifest.Input["JobDisplayName"] = job.DisplayName;

                    job.Status = eJobState.Running;
                    job.Result = processor.Execute(job.Manifest);
                }
                catch (Exception ex)
                {
                    if (s_Logger.IsInfoEnabled)
                    {
                        s_Logger.InfoFormat(CultureInfo.InvariantCulture, "Session ID = {0}: Job (ID = {1}, Name = {2}) failed. ErrorMsg = {3}, Stack Trace = {4}",
                            session.SessionID, job.ID, job.DisplayName, ex.Message, ex.StackTrace);
                    }

                    // The error details go into the output so the JobCompleted invoice carries
                    // them.
                    job.Result = eJobResult.Failure;
                    job.Manifest.Output["ErrorMessage"] = ex.Message;
                    job.Manifest.Output["StackTrace"] = ex.StackTrace;                    
                }
            }

            job.Status = eJobState.Finished;
            if (s_Logger.IsInfoEnabled)
            {
                s_Logger.InfoFormat(CultureInfo.InvariantCulture, "Session ID = {0}: Job (ID = {1}, Name = {2}) {3}.",
                    session.SessionID, job.ID, job.DisplayName, (job.Result == eJobResult.Success) ? "finished" : "failed");
            }

            // Launch job post processing, as well as free this processing thread
            try
            {
                // Everything that we need is in the job instance,
                // and there's no parameter to pass to the post processing method
                // which may be queued
                OnJobFinished(job);
            }
            catch (Exception jobPostEx)
            {
                if (s_Logger.IsErrorEnabled)
                {
                    s_Logger.ErrorFormat("Failure during job post processing: ID = {0}, Name = {1}", job.ID, job.DisplayName);
                    s_Logger.Error("   Exception detail:  ", jobPostEx);

                    if (jobPostEx.InnerException != null)
                    {
                        s_Logger.Error("   InnerException detail:  ", jobPostEx.InnerException);
                    }
                }
            }
        }

        /// <summary>
        /// High priority jobs go to the front and all others to the back, so later High jobs start
        /// before earlier ones: High A then High B gives B, A.
        /// </summary>
        private void MakeReady(Job job)
        {
            m_RQLock.EnterWriteLock();

            if (job.Priority == ePriority.High)
            {
                m_ReadyQueue.Insert(0, job);
            }
            else
            {
                m_ReadyQueue.Add(job);
            }

            m_RQLock.ExitWriteLock();
        }

        /// <summary>
        /// Post-processing on the job's thread. Out pipes are written before Monitor is queued, so
        /// a dependent released by Monitor can read them; then the job leaves the running and
        /// background tables, any PostMethod runs, and JobCompleted fires.
        /// </summary>
        private void OnJobFinished(Job job)
        {
            if (s_Logger.IsDebugEnabled)
            {
                if (job == null)
                    s_Logger.Debug("Enter: OnJobFinished(job = null)");
                else
                    s_Logger.DebugFormat("Enter: OnJobFinished(job.ID={0}, job.DisplayName={1}",
                        job.ID, job.DisplayName);
            }
            
            if (!String.IsNullOrEmpty(job.Manifest.Input["OutPipe"]))
            {
                string[] pipes = job.Manifest.Input["OutPipe"].Split(c_CommaSplit, StringSplitOptions.RemoveEmptyEntries);
                foreach (string pipeName in pipes)
                {
                    string trimName = pipeName.Trim(c_IOPipeTrim);
                    if (!String.IsNullOrEmpty(job.Manifest.Output[trimName]))
                    {
                        m_IOPipeLock.EnterWriteLock();
                        m_IOPipe[pipeName] = job.Manifest.Output[trimName];
                        m_IOPipeLock.ExitWriteLock();
                    }
                }
            }
            
            MonitorData data = new MonitorData(this, job);
            // Monitor runs on a pool thread, so the rest of this method may overlap with the next
            // dispatch.
            ThreadPool.QueueUserWorkItem(new WaitCallback(RunMonitor), data);
            
            m_RJLock.EnterWriteLock();
            if (m_RunningJobs.ContainsKey(job.ID))
                m_RunningJobs.Remove(job.ID);
            m_RJLock.ExitWriteLock();
            
            if (job.Priority == ePriority.Background)
            {
                m_BJLock.EnterWriteLock();
                if (m_BackgroundJobs.ContainsKey(job.ID))
                    m_BackgroundJobs.Remove(job.ID);
                m_BJLock.ExitWriteLock();
            }            

            // if a post-processing method has been defined
            if (job.Manifest.Helpers.ContainsKey("PostMethod"))
            {
                try
                {
                    ((Delegate)job.Manifest.Helpers["PostMethod"]).DynamicInvoke(new object[] { job.Manifest.Output });
                }
                catch (Exception ex)
                {
                    if (s_Logger.IsWarnEnabled)
                    {
                        string postMethodErrorMsg = (ex.InnerException != null) ? ex.InnerException.Message : ex.Message;
                        string postMethodstackTrace = (ex.InnerException != null) ? ex.InnerException.StackTrace : ex.StackTrace;

                        s_Logger.WarnFormat("PostMethod failed for job ID {0} (Name = {1}).", job.ID, job.DisplayName);
                        s_Logger.WarnFormat("Detail: msg = {0}, stack trace = {1}", postMethodErrorMsg, postMethodstackTrace);
                    }

                    // A failing PostMethod turns the reported result into Failure; the exception
                    // is only logged.
                    job.Result = eJobResult.Failure;
                }
            }
            
            // Dispatch job progress event.
            EventHandler<Invoice> handler = JobCompleted;
            if (handler != null)
            {
                // Hardcopy of output.
                StringDictionary result = new StringDictionary();
                // The output is copied into a new StringDictionary, which treats keys
                // case-insensitively, so handlers get a snapshot separate from the manifest.
                foreach (string key in job.Manifest.Output.Keys) result[key] = job.Manifest.Output[key];
                Invoice invoice = new Invoice(job.Name, job.ID, job.Result, result);
                handler(this, invoice);
            }
        }

        /// <summary>
        /// Releases the resources of this instance
        /// </summary>
        /// <param name="disposing">Whether this is a programatic disposal</param>
        protected override void Dispose(bool disposing)
        {
            // The flag makes repeat calls skip lock disposal and stops Monitor and Dispatcher from
            // doing further work; base disposal runs on every call.
            if (!m_fDisposed)
            {
                m_fDisposed = true;
                if (disposing)
                {
                    if (s_Logger.IsDebugEnabled) s_Logger.Debug("Disposing.");

                    // Dispose of locks.
                    m_RQLock.Dispose();
                    m_SQLock.Dispose();
                    m_NQLock.Dispose();
                    m_BJLock.Dispose();
                    m_RJLock.Dispose();
                    m_IOPipeLock.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        #endregion

        #region Cancel Job

        /// <summary>
        /// Asynchronous delegate for CancelJob
        /// </summary>
        /// <param name="id">Indicates the unique identifier of the job.</param>
        public void CancelJob(string id)
        {
            object[] args = new object[1] { id };

            if (AsyncNeeded)
            {
                Func<object[], object> method = CancelJob;
                Execute(method, args);
                return;
            }

            CancelJob(args);
        }

        /// <summary>
        /// Cancels only a job whose processor is registered; a job still queued or already finished
        /// is left as is. Holding the read lock keeps OnJobFinished from removing the entry during
        /// the call.
        /// </summary>
        private object CancelJob(object[] args)
        {
            string id = args[0] as string;
            IProcessor processor;

            try
            {
                m_RJLock.EnterReadLock();
                if (m_RunningJobs.ContainsKey(id))
                {
                    processor = m_RunningJobs[id];
                    processor.Cancel();
                }
                return null;
            }
            finally
            {
                m_RJLock.ExitReadLock();
            }
        }

        #endregion

        #region Get Text File

        /// <summary>
        /// Asynchronous delegate for GetTextFile
        /// </summary>
        /// <param name="name">The name of the text file stored in the temp folder.</param>
        /// <returns>The content of the file.</returns>
        public string GetTextFile(string name)
        {
            object[] args = new object[1] { name };

            if (AsyncNeeded)
            {
                Func<object[], object> method = GetTextFile;
                Execute(method, args);
                return null;
            }

            return GetTextFile(args);
        }

        /// <summary>
        /// Resolves name against the session's temp folder, or the current directory when that is
        /// empty, and rejects any path outside it. GetFullPath resolves "..", and the trailing
        /// separator on the prefix stops a base of temp from matching temp2\x.txt.
        /// </summary>
        private string GetTextFile(object[] args)
        {
            string name = args[0] as string;
            string tempFolder = Util.CurrentSession.TempFolderPath;
            string basePath = Path.GetFullPath(String.IsNullOrEmpty(tempFolder) ? "." : tempFolder);
            string path = Path.GetFullPath(Path.Combine(basePath, name));
            string basePrefix = basePath.EndsWith(Path.DirectorySeparatorChar.ToString(), StringComparison.Ordinal)
                ? basePath
                : basePath + Path.DirectorySeparatorChar;
            if (!path.StartsWith(basePrefix, StringComparison.OrdinalIgnoreCase))
                throw new ArgumentException("The file name must refer to a file inside the temp folder.", "name");
            return File.ReadAllText(path);
        }
        #endregion

        #endregion
    }
}
