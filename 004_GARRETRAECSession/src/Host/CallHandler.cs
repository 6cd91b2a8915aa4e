using System;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Threading.Tasks;
using System.Web;
using System.Web.SessionState;
using System.Xml.Linq;

using GARRETRA.EC.Execution;
using GARRETRA.EC.Utilities;
using GARRETRA.EC.Utilities.RMP;

namespace GARRETRA.EC.Session
{
	/// <summary>
	/// The host's call handler. A request is <c>&lt;Call object="key" method="Name"&gt;&lt;Arg/&gt;…&lt;/Call&gt;</c>:
	/// the first request of an ASP.NET session creates its <see cref="RemoteSession"/>; Connect, Wait and Return go
	/// to the session's <see cref="MessageService"/>; any other method is a [Callable] member of the object that the
	/// session caches under the key (the session itself when there is none), or DirectRequest of the
	/// <see cref="ExecutionService"/>, which calls a responder. The answer is the encoded <c>&lt;Return&gt;</c> value,
	/// or an <c>&lt;Error&gt;</c> text.
	/// </summary>
	public class CallHandler : IHttpAsyncHandler, IRequiresSessionState
	{
		/// <summary>The handler of a long poll, which only reads the session state.</summary>
		internal sealed class Poll : CallHandler, IReadOnlySessionState
		{
		}

		public bool IsReusable
		{
			get { return true; }
		}

		public void ProcessRequest(HttpContext context)
		{
			throw new NotSupportedException();
		}

		public IAsyncResult BeginProcessRequest(HttpContext context, AsyncCallback cb, object extraData)
		{
			XElement call = XElement.Load(context.Request.InputStream);
			string name = (string)call.Attribute("method");
			var session = context.Session[typeof(ISession).FullName] as RemoteSession;
			if (session == null)
				context.Session[typeof(ISession).FullName] = session = new RemoteSession(context.Session.SessionID);

			if (name == "Connect" || name == "Wait" || name == "Return")
			{
				// A call answered before this method returns completes here, while the pipeline waits for the return;
				// one that another request answers later finishes on a pool thread, so that it does not take over the
				// sending request's thread and context.
				int state = 0;
				session.MessageService.ProcessCall(call, context, ar =>
				{
					if (Interlocked.CompareExchange(ref state, 1, 0) != 0)
						ThreadPool.QueueUserWorkItem(x => cb(ar));
				});
				if (Interlocked.Exchange(ref state, 2) == 1)
					cb(session.MessageService);
				return session.MessageService;
			}

			context.Response.Write(Invoke(session, call, name));
			IAsyncResult done = Task.FromResult(0);
			cb(done);
			return done;
		}

		public void EndProcessRequest(IAsyncResult result)
		{
		}

		private static string Invoke(RemoteSession session, XElement call, string name)
		{
			try
			{
				object target = session.GetCachedObject((string)call.Attribute("object") ?? typeof(RemoteSession).FullName);
				PropertyInfo property = target.GetType().GetProperty(name);
				if (property != null && property.IsDefined(typeof(CallableAttribute), true))
					return Encoder.Convert(property.GetValue(target, null), true, true, "Return");

				MethodInfo method = target.GetType().GetMethods().FirstOrDefault(m => m.Name == name &&
					(m.IsDefined(typeof(CallableAttribute), true) || (target is ExecutionService && name == "DirectRequest")));
				if (method == null)
					throw new MissingMethodException(target.GetType().FullName, name);
				XElement[] args = call.Elements("Arg").ToArray();
				object result = method.Invoke(target, method.GetParameters().Select((p, i) =>
					i < args.Length ? Decoder.GetObject(p.ParameterType, args[i], session, false) : p.DefaultValue).ToArray());
				return Encoder.Convert(result, true, true, "Return");
			}
			catch (Exception ex)
			{
				return new XElement("Error", ex.GetBaseException().Message).ToString();
			}
		}
	}
}
