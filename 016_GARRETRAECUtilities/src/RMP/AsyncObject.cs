using System;
using System.Collections.Generic;
using System.Reflection;
using System.Threading;

using log4net;

namespace GARRETRA.EC.Utilities.RMP
{
    /// <summary>
    /// Base class of the service objects whose methods run either directly or asynchronously.
    /// </summary>
    /// <remarks>
    /// A public method packs its arguments into an array. When <see cref="AsyncNeeded"/> is true,
    /// it hands its private <c>object[]</c> overload to <see cref="Execute"/>, which runs it on the
    /// thread pool; the result goes to the handler registered with
    /// <see cref="AddResultHandler"/> under the method's name, an exception to
    /// <see cref="ErrorHandler"/>. Handlers run on the synchronization context of the thread that
    /// made the call, when it has one.
    /// </remarks>
    public abstract class AsyncObject : IDisposable
    {
        private static readonly ILog s_Logger = LogManager.GetLogger(MethodBase.GetCurrentMethod().DeclaringType);

        private readonly object m_HandlerSync = new object();
        private readonly Dictionary<string, Action<object>> m_ResultHandlers = new Dictionary<string, Action<object>>(StringComparer.Ordinal);

        /// <summary>
        /// Receives the exceptions of asynchronous calls.
        /// </summary>
        public Action<Exception> ErrorHandler { get; set; }

        /// <summary>
        /// True once a caller has registered a result handler: from then on calls run
        /// asynchronously and deliver their results to the handlers.
        /// </summary>
        protected virtual bool AsyncNeeded
        {
            get
            {
                lock (m_HandlerSync)
                {
                    return m_ResultHandlers.Count > 0;
                }
            }
        }

        /// <summary>
        /// Registers a handler for the results of the named method; several handlers may be
        /// registered for one method.
        /// </summary>
        /// <param name="methodName">Name of the method, such as "BatchRequest".</param>
        /// <param name="handler">Receives the method's return value.</param>
        public void AddResultHandler(string methodName, Action<object> handler)
        {
            lock (m_HandlerSync)
            {
                Action<object> existing;
                m_ResultHandlers.TryGetValue(methodName, out existing);
                m_ResultHandlers[methodName] = existing + handler;
            }
        }

        /// <summary>
        /// Runs a method on the thread pool and delivers its result to the handler registered
        /// under the method's name.
        /// </summary>
        /// <param name="method">The method; its name selects the result handler.</param>
        /// <param name="args">The packed arguments.</param>
        protected virtual void Execute(Func<object[], object> method, object[] args)
        {
            string name = method.Method.Name;
            SynchronizationContext context = SynchronizationContext.Current;
            ISession session = Util.CurrentSession;

            ThreadPool.QueueUserWorkItem(state =>
            {
                object result = null;
                Exception error = null;
                Util.CallSession = session;
                try
                {
                    result = method(args);
                }
                catch (Exception ex)
                {
                    error = (ex is TargetInvocationException && ex.InnerException != null) ? ex.InnerException : ex;
                }
                finally
                {
                    Util.CallSession = null;
                }

                if (context != null)
                    context.Post(x => Deliver(name, result, error, false), null);
                else
                    Deliver(name, result, error, false);
            });
        }

        /// <summary>
        /// Hands a result to the handler registered under a name, or an error to
        /// <see cref="ErrorHandler"/>.
        /// </summary>
        /// <param name="name">Method name or call identifier.</param>
        /// <param name="result">Result of the call.</param>
        /// <param name="error">Exception of the call, or null.</param>
        /// <param name="once">True to remove the handler after use.</param>
        /// <returns>False when nothing received the result.</returns>
        private protected bool Deliver(string name, object result, Exception error, bool once)
        {
            if (error != null)
            {
                Action<Exception> errorHandler = ErrorHandler;
                if (errorHandler != null)
                    errorHandler(error);
                else
                    s_Logger.Error("Unhandled error in asynchronous call " + name, error);
                return errorHandler != null;
            }

            Action<object> handler;
            lock (m_HandlerSync)
            {
                if (m_ResultHandlers.TryGetValue(name, out handler) && once)
                    m_ResultHandlers.Remove(name);
            }

            if (handler == null)
            {
                s_Logger.DebugFormat("No result handler for {0}", name);
                return false;
            }

            handler(result);
            return true;
        }

        /// <summary>
        /// Releases the object.
        /// </summary>
        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }

        /// <summary>
        /// Releases the handlers; derived classes release their own resources and call this.
        /// </summary>
        /// <param name="disposing">True when called from <see cref="Dispose()"/>.</param>
        protected virtual void Dispose(bool disposing)
        {
            if (disposing)
            {
                lock (m_HandlerSync)
                {
                    m_ResultHandlers.Clear();
                }
                ErrorHandler = null;
            }
        }
    }
}
