/*
 * Tracks batch requests sent to the execution service, along with the jobs and results they
 * produce. A Submit call hands a request element with a Producer child to BatchRequest. AddRequest
 * stamps an Id on it and records a SubmitItem under that Id, then the dispatch is posted to the
 * caller's SynchronizationContext. Claim checks from that dispatch, or from the "BatchRequest"
 * result handler, go to AddJobs, which binds job ids to submit items; completion invoices go to
 * AddResults, which stores a ResultItem and updates the item's status. The three dictionaries and
 * the observable list are shared state guarded by m_syncObject, events are raised by posting to
 * each item's stored context, and OnInitialize must run before anything else so m_Execution is
 * wired.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Diagnostics;
using System.IO;
using System.Reflection;
using System.Security;
using System.Threading;
using System.Xml.Linq;
using log4net;

using GARRETRA.EC.Data.Primitives;
using GARRETRA.EC.Execution;
using GARRETRA.EC.Session;
using GARRETRA.EC.Utilities;

using GARRETRA.EG.SDS.Configuration;
using GARRETRA.EG.SDS.Model;

namespace GARRETRA.EC.Data.Services
{
    public sealed class EngineService : IDisposable
    {

        // Standard Dispose pattern implementation
        private bool m_fDisposed = false;
        /// <summary>
        /// Taken from LocalSession.Instance in OnInitialize; Dispose leaves it alone, and
        /// ModelService.Release cleans it up only when asked to.
        /// </summary>
        private LocalSession m_Session = null;
        /// <summary>
        /// Resolved once in OnInitialize and null until then; the submit and cancel paths call it
        /// directly, so initialization has to come first.
        /// </summary>
        private ExecutionService m_Execution = null;
        private const int c_LoginTimeout = 10000;

        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }

        /// <summary>
        /// The disposed flag makes repeated calls return at once; unhooking JobCompleted stops a
        /// disposed instance from recording further results.
        /// </summary>
        private void Dispose(bool disposing)
        {
            if (m_fDisposed)
                return;

            // Mark as disposed
            m_fDisposed = true;

            // Exit now if not disposing
            if (!disposing)
                return;

            // Dispose of our services
            // don't destroy session

            if (m_Execution != null)
                m_Execution.JobCompleted -= Execution_JobCompleted;

            // Cleanup resources that are no longer in use by a client
            m_LoginSync.Close();
        }

        /// <summary>
        /// Raised from AddResults on the context of the submit item that owns the job, carrying the
        /// stored ResultItem.
        /// </summary>
        public event EventHandler<ResultItem> JobCompleted;
        /// <summary>
        /// Raised from AddJobs each time a job id is bound to a submit item, whether that item
        /// already existed or was created for the job.
        /// </summary>
        public event EventHandler<SubmitItem> JobSubmitted;
        /// <summary>
        /// Raised when AddRequest records a new request, and again when AddJobs creates an extra
        /// item for a job whose id it has not seen.
        /// </summary>
        public event EventHandler<SubmitItem> JobRequested;

        public event EventHandler LoginCompleted;

        #region Engine Variables

        /// <summary>
        /// Next Id for requests that arrive without an Id attribute; it is post-incremented, so the
        /// first such request gets "1". It changes only inside AddRequest, which runs under
        /// m_syncObject, and Reset does not rewind it.
        /// </summary>
        private int m_RequestId = 1;
        /// <summary>
        /// Results keyed by job id, filled only by AddResults; a second invoice for a job id
        /// already present makes Dictionary.Add throw.
        /// </summary>
        private Dictionary<string, ResultItem> m_resultIndex = new Dictionary<string, ResultItem>();
        /// <summary>
        /// Submit items keyed by job id; once a job id is indexed, later registrations keep the
        /// first item.
        /// </summary>
        private Dictionary<string, SubmitItem> m_submitIndex = new Dictionary<string, SubmitItem>();
        /// <summary>
        /// Submit items keyed by request Id; each list starts with the item AddRequest made, and
        /// AddJobs appends one item per extra job.
        /// </summary>
        private Dictionary<string, List<SubmitItem>> m_requestIndex = new Dictionary<string, List<SubmitItem>>();
        /// <summary>
        /// Flat list for binding; Clean removes finished items from it only, so lookups through the
        /// dictionaries still find them.
        /// </summary>
        private ObservableCollection<SubmitItem> m_submitItems = new ObservableCollection<SubmitItem>();

        private ManualResetEvent m_LoginSync = new ManualResetEvent(false);

        /// <summary>
        /// Guards the three dictionaries and the list; each path that changes them takes this lock.
        /// </summary>
        private object m_syncObject = new object();


        #endregion

        internal EngineService() { }

        #region Engine Service Methods

        /// <summary>
        /// The null checks mean a repeated call neither replaces the session nor subscribes the
        /// handlers twice.
        /// </summary>
        internal void OnInitialize(ModelService instance)
        {
            if (m_Session == null)
                m_Session = LocalSession.Instance;

            if (m_Execution == null)
            {
                m_Execution = m_Session.GetService("ExecutionService") as ExecutionService;
                m_Execution.JobCompleted += Execution_JobCompleted;
                m_Execution.JobDispatched += Execution_JobDispatched;

                // register result handler
                m_Execution.AddResultHandler("BatchRequest", new Action<object>(Execution_JobSubmitted));

                // Engine errors go to OnError, which maps them back to a request through the Id in
                // the failed request text.
                m_Execution.ErrorHandler = new Action<Exception>(OnError);
            }
        }

        private void Execution_JobDispatched(object sender, Invoice e)
        {
            Trace.WriteLine("Job Dispatched " + e.JobID + ": " + e.JobName);
        }

        /// <summary>
        /// Only the tracking state is cleared; m_RequestId keeps counting, so new requests do not
        /// get Ids that were already handed out.
        /// </summary>
        public void Reset()
        {
            lock (m_syncObject)
            {
                // Clear local dictionaries
                m_resultIndex.Clear();
                m_submitIndex.Clear();
                m_requestIndex.Clear();
                m_submitItems.Clear();
            }
        }

        #endregion

        #region Engine Service Properties



        #region IsConnected Property

        /// <summary>
        /// Read live from the active configuration provider on every access; nothing is cached
        /// here.
        /// </summary>
        public bool IsConnected => ConfigurationManager.Instance.ActiveProvider.IsConnected;

        #endregion

        #region HostName Property
        public string HostName { get; set; }
        #endregion

        #region Port Property
        public string Port { get; set; }
        #endregion

        #region Userid Property
        public string Userid { get; set; }
        #endregion

        #region Password Property
        public SecureString Password { get; set; }
        #endregion

        #region UserName Property

        public string UserName { get; private set; }
        #endregion

        #region Session Property

        public LocalSession Session => m_Session;

        #endregion

        #region SubmitItems Property

        public ObservableCollection<SubmitItem> SubmitItems => m_submitItems;

        #endregion

        #endregion

        # region  Public Methods

        /// <summary>
        /// If the calling thread has no SynchronizationContext, the captured context is null, and
        /// BatchRequest then records the request but returns null without dispatching it.
        /// </summary>
        public string Submit(XElement xRequest, ePriority priority)
        {
            return Submit(xRequest, priority, SynchronizationContext.Current);
        }

        /// <summary>
        /// Requests without a Producer child are ignored and give null; otherwise the result is the
        /// request Id, or null if BatchRequest failed.
        /// </summary>
        public string Submit(XElement xRequest, ePriority priority, SynchronizationContext context)
        {
            string ret = null;

            if (xRequest.Element("Producer") != null)
            {
                ret = BatchRequest(xRequest, priority, context);
            }
            return ret;
        }

        public string Submit(string program, string server, string name, ePriority priority)
        {
            return Submit(program, server, name, priority, SynchronizationContext.Current);
        }

        /// <summary>
        /// The request has no Id, so AddRequest gives it a fresh one like every other request.
        /// </summary>
        public string Submit(string program, string server, string name, ePriority priority, SynchronizationContext context)
        {

            // For Submit("P", "srv", "job1", …) this builds <Request><Producer Assembly="Task"
            // Class="GARRETRAProcess" Method="Execute"/><Garretra Server="srv"
            // Name="job1">P</Garretra></Request>. AddRequest later appends the Id, and the item's
            // JobName starts as "Execute".
            XElement xRequest = new XElement("Request",
                            new XElement("Producer",
                                        new XAttribute("Assembly", "Task"),
                                        new XAttribute("Class", "GARRETRAProcess"),
                                        new XAttribute("Method", "Execute")
                                    )
                            );

            xRequest.Add(new XElement(
                        "Garretra", new XAttribute("Server", server),
                               new XAttribute("Name", name), program
                    ));

            string szRequest = BatchRequest(xRequest, priority, context);
                        
            return szRequest;
        }

        /// <summary>
        /// Same as CancelJob.
        /// </summary>
        public void Stop(string jobId)
        {
            CancelJob(jobId);
        }

        /// <summary>
        /// Cancels the whole request the job belongs to, so sibling jobs of that request are
        /// canceled as well. The lock is released before CancelRequest takes it again, and an
        /// unknown job id leaves id null, which makes CancelRequest do nothing.
        /// </summary>
        public void CancelJob(string jobId)
        {
            string id = null;
            lock (m_syncObject)
            {
                SubmitItem item = GetSubmitItemFromJobId(jobId);
                if (item != null)
                    id = item.RequestId;

            }

            CancelRequest(id);
        }

        /// <summary>
        /// Items already at Success or Failure are left alone; every other item becomes Canceled.
        /// Only items that already hold a job id trigger an engine cancel, and AddJobs and
        /// AddResults keep the Canceled status when that job's id or result arrives later.
        /// </summary>
        public void CancelRequest(string requestId)
        {
            if (!string.IsNullOrEmpty(requestId))
            {
                lock (m_syncObject)
                {
                    List<SubmitItem> items = GetSubmitItemFromRequestId(requestId);
                    if (items != null)
                    {
                        foreach (SubmitItem item in items)
                        {
                            if (item.Status != eSubmitStatus.Failure && item.Status != eSubmitStatus.Success)
                            {
                                item.Status = eSubmitStatus.Canceled;
                                if (!string.IsNullOrEmpty(item.JobId))
                                    m_Execution.CancelJob(item.JobId);
                            }
                        }
                    }

                }
            }

        }

        /// <summary>
        /// Keeps only items still Requested or Submitted; removals go through a separate list
        /// because changing the collection while enumerating it throws.
        /// </summary>
        public void Clean()
        {
            lock (m_syncObject)
            {
                List<SubmitItem> itemsToRemove = new List<SubmitItem>();
                foreach (SubmitItem item in m_submitItems)
                {
                    if (item.Status != eSubmitStatus.Submitted && item.Status != eSubmitStatus.Requested)
                        itemsToRemove.Add(item);
                }
                foreach (SubmitItem item in itemsToRemove)
                {
                    m_submitItems.Remove(item);
                }
            }
        }

        /// <summary>
        /// These lookups take no lock of their own; callers inside the class hold m_syncObject when
        /// they use them.
        /// </summary>
        public SubmitItem GetSubmitItemFromJobId(string jobid)
        {
            if (m_submitIndex.ContainsKey(jobid))
            {
                return m_submitIndex[jobid];
            }
            return null;
        }

        public List<SubmitItem> GetSubmitItemFromRequestId(string requestid)
        {
            if (m_requestIndex.ContainsKey(requestid))
            {
                return m_requestIndex[requestid];
            }
            return null;
        }

        public ResultItem GetResultItemFromJobId(string jobid)
        {
            if (m_resultIndex.ContainsKey(jobid))
            {
                return m_resultIndex[jobid];
            }
            return null;
        }

        /// <summary>
        /// Collects the results of every job in a request: if job A has finished and job B is still
        /// running, the list holds only A's result. The method returns null both for an unknown
        /// request and when no job has a result yet, never an empty list.
        /// </summary>
        public List<ResultItem> GetResultItemFromResultId(string requestid)
        {
            List<ResultItem> ret = null;
            List<SubmitItem> items = GetSubmitItemFromRequestId(requestid);
            if (items != null)
            {
                ret = new List<ResultItem>();
                foreach (SubmitItem item in items)
                {
                    if (!string.IsNullOrEmpty(item.JobId))
                    {
                        ResultItem result = GetResultItemFromJobId(item.JobId);
                        if (result != null)
                            ret.Add(result);
                    }
                }

                if (ret.Count == 0)
                    ret = null;
            }
             
            return ret;
        }
        #endregion

        #region Helper Methods

        /// <summary>
        /// Carries the dispatch arguments into the posted callback as a boxed copy, so the callback
        /// does not read xRequest again.
        /// </summary>
        internal struct BatchRequestInfo
        {
            public string request;
            public string assemblyname;
            public string classname;
            public string methodname;
            public ePriority priority;
        }


        /// <summary>
        /// Runs under the lock: it reads the Producer attributes, registers the request, then posts
        /// the dispatch. The posted callback runs later on the context, outside this lock, and its
        /// claim checks go to AddJobs, which takes the lock again. Any exception, including a
        /// Producer that lacks one of the three attributes, is swallowed and gives null.
        /// </summary>
        private string BatchRequest(XElement xRequest, ePriority priority, SynchronizationContext context)
        {
            try
            {
                string szRequest = null;

                lock (m_syncObject)
                {
                    BatchRequestInfo info = new BatchRequestInfo();
                    info.assemblyname = string.Empty;
                    info.classname = string.Empty;
                    info.methodname = string.Empty;

                    if (xRequest.Element("Producer") != null)
                    {

                        info.assemblyname = xRequest.Element("Producer").Attribute("Assembly").Value;
                        info.classname = xRequest.Element("Producer").Attribute("Class").Value;
                        info.methodname = xRequest.Element("Producer").Attribute("Method").Value;

                    }

                    // The serialized request now carries its Id; OnError can only match a failure
                    // to this request when the engine's inData text contains that Id attribute.
                    info.request = AddRequest(xRequest, priority, context);
                    info.priority = priority;
                    if (context != null)
                    {
                        // Post is asynchronous, so the engine call happens after this method has
                        // returned the Id.
                        context.Post(state =>
                        {
                            BatchRequestInfo b = (BatchRequestInfo)state;
                            var ret = m_Execution.BatchRequest(b.request, b.assemblyname, b.classname,
                                                               b.methodname, b.priority);
                            if (ret != null)
                            {
                                // The same claim checks may also come through the "BatchRequest"
                                // result handler; AddJobs finds a job id it already knows and
                                // updates that item instead of adding another.
                                AddJobs(ret);
                            }
                        }, info);
                    }
                    else if (context == null)
                    {
                        throw new Exception("context is null");
                    }

                    // AddRequest has already ensured the Id attribute exists, so this reads back
                    // either the supplied Id or the one just assigned.
                    XAttribute attr = xRequest.Attribute("Id");
                    if (attr != null)
                    {
                        szRequest = attr.Value;
                    }
                }

                return szRequest;
            }
            catch (Exception)
            {
            }
            return null;
        }

        /// <summary>
        /// Parses the failed request's Id out of the exception data and marks the request's items
        /// that still wait for their jobs as failed. Malformed inData would throw from here.
        /// </summary>
        private void OnError(Exception ex)
        {
            // Only errors that carry a string inData are mapped; items already Submitted, Canceled
            // or finished keep their status, and only those still Requested become Failure.
            if (ex.Data["inData"] is string)
            {
                Exception ax = ex;

                // If the DataItem was pulled from the Engine, it will be part of the error data
                string inData = ax.Data["inData"] as string;
                string assemblyName = ax.Data["assemblyName"] as string;
                string className = ax.Data["className"] as string;
                string methodName = ax.Data["methodName"] as string;

                if (inData != null)
                {
                    XElement xElement = XElement.Load(new StringReader(inData));
                    XAttribute attr = xElement.Attribute("Id");

                    string szRequest = null;
                    if (attr != null)
                    {
                        szRequest = attr.Value;
                    }

                    lock (m_syncObject)
                    {
                        // Request text without an Id attribute cannot be matched, so nothing is
                        // marked.
                        List<SubmitItem> items = szRequest != null ? GetSubmitItemFromRequestId(szRequest) : null;
                        if (items != null)
                        {
                            foreach (SubmitItem item in items)
                            {
                                if (item.Status == eSubmitStatus.Requested)
                                    item.Status = eSubmitStatus.Failure;
                            }
                        }
                    }
                }
            }
            else
            {
                var error = ex.InnerException;
            }
        }

        private void OnLoginNotify(object arg)
        {
            EventHandler handler = LoginCompleted;
            if (handler != null)
                handler(this, EventArgs.Empty);
        }
        #endregion

        #region Callback Handlers

        /// <summary>
        /// Result handler registered for "BatchRequest"; a payload that is not a ClaimCheck array
        /// is ignored.
        /// </summary>
        private void Execution_JobSubmitted(object e)
        {
            ClaimCheck[] payload = e as ClaimCheck[];
            if (payload != null)
                AddJobs(payload);
        }

        /// <summary>
        /// Runs on whatever thread the execution service raises it on; AddResults takes the lock
        /// itself.
        /// </summary>
        private void Execution_JobCompleted(object sender, Invoice e)
        {
            AddResults(e);
        }
        #endregion

        /// <summary>
        /// Called under the lock from BatchRequest, and it changes the caller's element by adding
        /// the Id. Id-less requests get "1", then "2", and so on. A supplied Id is reused as given,
        /// so submitting twice with the same Id appends a second item to the same list, and the
        /// first item stays at index 0. JobRequested is posted only when a context is given.
        /// </summary>
        private string AddRequest(XElement xRequest, ePriority priority, SynchronizationContext context)
        {

            string assemblyname = string.Empty;
            string classname = string.Empty;
            string methodname = string.Empty;

            if (xRequest.Element("Producer") != null)
            {

                assemblyname = xRequest.Element("Producer").Attribute("Assembly").Value;
                classname = xRequest.Element("Producer").Attribute("Class").Value;
                methodname = xRequest.Element("Producer").Attribute("Method").Value;

            }
            string requestid = null;

            XAttribute idAttribute = xRequest.Attribute("Id");
            if (idAttribute == null)
            {
                requestid = m_RequestId++.ToString();
                xRequest.Add(new XAttribute("Id", requestid));
            }
            else
            {
                requestid = idAttribute.Value;
            }

            // The item keeps the same text that the method returns and that is sent to the engine.
            string request = xRequest.ToString();

            SubmitItem item = new SubmitItem(requestid, priority, eSubmitStatus.Requested);
            item.Request = request;
            // Starts as the Producer method name and is replaced by the engine's job name once
            // AddJobs binds a job.
            item.JobName = methodname;
            item.Context = context;

            m_submitItems.Add(item);

            if (m_requestIndex.ContainsKey(requestid))
            {
                m_requestIndex[requestid].Add(item);
            }
            else
            {
                m_requestIndex.Add(requestid, new List<SubmitItem>());
                m_requestIndex[requestid].Add(item);
            }

            if (context != null)
            {
                context.Post(state =>
                {
                    EventHandler<SubmitItem> handler = JobRequested;
                    if (handler != null)
                        handler(this, state as SubmitItem);
                }, item);
            }


            return xRequest.ToString();
        }

        /// <summary>
        /// Each claim check's ReturnData is a request Id. A known job id updates its own item, a
        /// request whose first item is still unbound gets bound, and anything else becomes a new
        /// Submitted item. Context and request text come from the first item of the first known
        /// request in the packet and are reused for the packet's later checks.
        /// </summary>
        private void AddJobs(ClaimCheck[] packet)
        {
            lock (m_syncObject)
            {
                if (packet != null)
                {
                    // One timestamp is shared by every item bound in this packet; items created
                    // here take their own DateTime.Now instead.
                    DateTime startTime = DateTime.Now;
                    SynchronizationContext context = null;
                    string request = null;
                    foreach (ClaimCheck check in packet)
                    {
                        SubmitItem submitItem = null;
                        string key = check.ReturnData;

                        // Item [0] is always the item AddRequest created. It is reused only while
                        // it has no JobId; a job id seen before maps back to its own item.
                        if (m_requestIndex.ContainsKey(key) && m_requestIndex[key].Count > 0)
                        {
                            if (m_submitIndex.ContainsKey(check.JobID))
                                submitItem = m_submitIndex[check.JobID];
                            else if (string.IsNullOrEmpty(m_requestIndex[key][0].JobId))
                                submitItem = m_requestIndex[key][0];

                            if (context == null)
                                context = m_requestIndex[key][0].Context;

                            if (request == null)
                                request = m_requestIndex[key][0].Request;
                        }
                        if (submitItem == null)
                        {
                            // A job item created here has no priority and starts as Submitted.
                            // Because it is new, it raises JobRequested and then JobSubmitted.
                            submitItem = new SubmitItem(check.ReturnData, null, eSubmitStatus.Submitted);
                            submitItem.JobId = check.JobID;
                            submitItem.JobName = check.JobName;
                            // Stored as a current-culture string; AddResults parses it back with
                            // Convert.ToDateTime, so both steps must run under the same culture.
                            submitItem.StartTime = DateTime.Now.ToString();
                            if (submitItem.Context == null)
                                submitItem.Context = context;
                            if (submitItem.Request == null)
                                submitItem.Request = request;

                            if (m_requestIndex.ContainsKey(key))
                            {
                                m_requestIndex[key].Add(submitItem);
                            }
                            else
                            {
                                m_requestIndex.Add(key, new List<SubmitItem>());
                                m_requestIndex[key].Add(submitItem);
                            }

                            if (!m_submitIndex.ContainsKey(check.JobID))
                            {
                                m_submitIndex.Add(check.JobID, submitItem);
                            }

                            m_submitItems.Add(submitItem);

                            if (context != null)
                            {
                                context.Post(state =>
                                {
                                    EventHandler<SubmitItem> handler = JobRequested;
                                    if (handler != null)
                                        handler(this, state as SubmitItem);
                                }, submitItem);
                            }

                        }
                        else
                        {
                            // A cancel issued before the job id arrived is not overwritten,
                            // although the job id is still recorded on the item.
                            if (submitItem.Status != eSubmitStatus.Canceled)
                                submitItem.Status = eSubmitStatus.Submitted;
                            submitItem.JobId = check.JobID;
                            submitItem.JobName = check.JobName;
                            submitItem.StartTime = startTime.ToString();

                            // If another item already owns this job id in the index, that mapping
                            // is kept.
                            if (!m_submitIndex.ContainsKey(check.JobID))
                            {
                                m_submitIndex.Add(check.JobID, submitItem);
                            }

                        }

                        Trace.WriteLine(string.Format("Status {0} : {1} ", submitItem.JobId, submitItem.Status));
                      
                        // Items without a context, such as Id-less submissions made from a thread
                        // with no context, raise no JobSubmitted event.
                        if (submitItem.Context != null)
                        {
                            submitItem.Context.Post(state =>
                            {
                                EventHandler<SubmitItem> handler = JobSubmitted;
                                if (handler != null)
                                    handler(this, state as SubmitItem);
                            }, submitItem);
                        }

                    }
                }
            }
        }

        /// <summary>
        /// Records the result, maps the engine outcome onto the item's status, computes the elapsed
        /// time, and posts JobCompleted.
        /// </summary>
        private void AddResults(Invoice invoice)
        {

            lock (m_syncObject)
            {
                if (invoice != null)
                {
                    DateTime endTime = DateTime.Now;
                    ResultItem result = new ResultItem(invoice);
                    // A duplicate invoice for the same job id throws here, inside the execution
                    // service's event callback.
                    m_resultIndex.Add(invoice.JobID, result);

                    if (m_submitIndex.ContainsKey(invoice.JobID))
                    {
                        SubmitItem item = m_submitIndex[invoice.JobID];
                        item.EndTime = DateTime.Now.ToString();
                        // A locally canceled item keeps Canceled, and the result is relabeled
                        // Canceled whatever the engine reported.
                        if (item.Status == eSubmitStatus.Canceled)
                        {
                            result.Status = eSubmitStatus.Canceled;
                        }
                        else
                        {
                            switch (invoice.JobResult)
                            {
                                case eJobResult.Canceled:
                                    item.Status = eSubmitStatus.Canceled;
                                    break;
                                // Error maps to None rather than Failure, so CancelRequest still
                                // treats such an item as cancellable and Clean removes it.
                                case eJobResult.Error:
                                    item.Status = eSubmitStatus.None;
                                    break;
                                case eJobResult.Failure:
                                    item.Status = eSubmitStatus.Failure;
                                    break;
                                case eJobResult.Success:
                                    item.Status = eSubmitStatus.Success;
                                    break;
                            }
                        }

                        string timeStamp = item.StartTime;
                        if (!string.IsNullOrEmpty(timeStamp))
                        {
                            // The elapsed ticks are read as a DateTime: a start of 10:00:00 and an
                            // end of 11:02:03.450 give "1h 2m 3s 450ms". Whole days are not
                            // printed.
                            DateTime tStamp = Convert.ToDateTime(timeStamp); //submit time
                            long dTime = endTime.Ticks - tStamp.Ticks;
                            DateTime nTime = new DateTime(dTime);
                            item.DeltaTime = string.Format("{0}h {1}m {2}s {3}ms", nTime.Hour.ToString(),
                                                            nTime.Minute.ToString(), nTime.Second.ToString(),
                                                            nTime.Millisecond.ToString());
                        }

                        // An invoice with no matching submit item, or an item without a context,
                        // is stored silently and raises no event.
                        SynchronizationContext context = item.Context;
                        if (context != null)
                        {
                            context.Post(state =>
                            {
                                EventHandler<ResultItem> handler = JobCompleted;
                                if (handler != null)
                                    handler(this, state as ResultItem);
                            }, result);


                        }
                    }
                }
            }
        }
    }
}
