using System;
using System.Linq;
using System.Xml.Linq;

namespace GARRETRA.EC.Utilities.RMP
{
    /// <summary>
    /// Base class of the objects a remote client calls.
    /// </summary>
    /// <remarks>
    /// On the server the object runs its calls itself. Made with a proxy call, it is the
    /// client's stand-in for the server object: every call goes as
    /// <c>&lt;Call method="Name"&gt;&lt;Arg .../&gt;…&lt;/Call&gt;</c> through the proxy call,
    /// and the reply, an encoded <c>&lt;Return&gt;</c> value or an <c>&lt;Error&gt;</c> text,
    /// goes to the result handler of the method, or to <see cref="AsyncObject.ErrorHandler"/>.
    /// </remarks>
    public abstract class RemoteObject : AsyncObject
    {
        private readonly Action<string, Action<string>> m_ProxyCall;

        protected RemoteObject()
        {
        }

        /// <summary>
        /// Makes a client proxy.
        /// </summary>
        /// <param name="proxyCall">Sends a call's XML to the server and passes the reply's XML to its callback.</param>
        protected RemoteObject(Action<string, Action<string>> proxyCall)
        {
            m_ProxyCall = proxyCall;
        }

        /// <summary>
        /// Always true for a proxy, whose results come back later.
        /// </summary>
        protected override bool AsyncNeeded
        {
            get { return m_ProxyCall != null || base.AsyncNeeded; }
        }

        protected override void Execute(Func<object[], object> method, object[] args)
        {
            if (m_ProxyCall == null)
            {
                base.Execute(method, args);
                return;
            }

            string name = method.Method.Name;
            var call = new XElement("Call", new XAttribute("method", name),
                args.Select(a => XElement.Parse(Encoder.Convert(a, true, true, "Arg"))));

            m_ProxyCall(call.ToString(SaveOptions.DisableFormatting), reply =>
            {
                XElement xe = XElement.Parse(reply);
                if (xe.Name == "Error")
                    Deliver(name, null, new InvalidOperationException(xe.Value), false);
                else
                    Deliver(name, Decoder.GetObject(typeof(object), xe, Util.CurrentSession, true), null, false);
            });
        }

        /// <summary>
        /// Completes a call that this object made to its client: the client's answer goes to
        /// the result handler registered under the call's identifier, which is then removed.
        /// </summary>
        /// <param name="callId">Identifier of the call.</param>
        /// <param name="args">The client's answer.</param>
        /// <exception cref="ArgumentException">No call with this identifier is waiting.</exception>
        public void Reply(string callId, EventArgs args)
        {
            if (!Deliver(callId, args, null, true))
                throw new ArgumentException("No call waiting for this reply", "callId");
        }
    }
}
