using System;
using System.Collections.Concurrent;
using System.Collections.Specialized;
using System.IO;
using System.Text.RegularExpressions;
using System.Web;
using System.Web.Configuration;

using GARRETRA.EC.Utilities;

namespace GARRETRA.EC.Session
{
	/// <summary>
	/// The application class of Global.asax: it hands the application settings of web.config, and the shared
	/// lists, to the sessions through the application state, lets a long poll run beside the other calls of its
	/// session, and disposes a signed-in session when its ASP.NET session ends.
	/// </summary>
	public class Global : HttpApplication
	{
		private static readonly Regex s_Poll = new Regex(@"^\s*<Call\b[^>]*\bmethod=""(Connect|Wait|Return)""");

		protected void Application_Start()
		{
			foreach (string key in WebConfigurationManager.AppSettings)
				Application[key] = WebConfigurationManager.AppSettings[key];
			Application["SystemUsers"] = new StringCollection();
			Application["MessageServices"] = new ConcurrentDictionary<string, MessageService>();
		}

		protected void Application_PostMapRequestHandler()
		{
			// A long poll only reads the session, so it holds no lock on it while it waits.
			if (Context.Handler is CallHandler && s_Poll.IsMatch(new StreamReader(Request.InputStream).ReadToEnd()))
				Context.Handler = new CallHandler.Poll();
			Request.InputStream.Position = 0;
		}

		protected void Session_End(object sender, EventArgs e)
		{
			var session = Session[typeof(ISession).FullName] as RemoteSession;
			if (session != null && session.UserInfo != null && session.ASPID == Session.SessionID)
				session.Dispose();
		}
	}
}
