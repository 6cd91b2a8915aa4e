/*
 * Serves a remote user's server-side session through [Callable] members. Each callable packs its
 * arguments into an object[], then either passes a delegate to Execute or runs the private
 * overload inline. Static dictionaries map session ids to live sessions and ASP.NET session ids to
 * session ids; user data, the persistent message queue and configuration values are loaded once by
 * the first constructor. Login either registers a new session, with its temp folder, workspace and
 * greeting, or hands the caller's ASP.NET session an existing session for the same user. Messages
 * go to a live session's MessageService or to the persistent queue, and Dispose removes the
 * registrations and announces the departure.
 */
using GARRETRA.EC.Utilities;
using GARRETRA.EC.Utilities.RMP;
using GARRETRA.EC.Utilities.RMP.Metadata;
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Text.RegularExpressions;
using System.Threading;
using System.Web;

namespace GARRETRA.EC.Session
{
	[Transferable]
	public class RemoteSession : BaseSession
	{
		/// <summary>
		/// The last number issued for a session id, so the first new login gets "RS2101".
		/// </summary>
		private static long s_NextSessionID = 2100;
		private static object s_Sync = new object();

		/// <summary>
		/// The write lock covers Login's registration; the read lock covers GetAllUsers and the
		/// loops over s_Sessions.
		/// </summary>
		private static ReaderWriterLockSlim s_Lock = new ReaderWriterLockSlim();
		/// <summary>
		/// Live sessions in this AppDomain, keyed by SessionID.
		/// </summary>
		private static ConcurrentDictionary<string, RemoteSession> s_Sessions = new ConcurrentDictionary<string, RemoteSession>();
		/// <summary>
		/// Maps an ASP.NET session id to a SessionID; Login refuses a second new session for an
		/// ASP.NET id already in this map.
		/// </summary>
		private static ConcurrentDictionary<string, string> s_ASP2RemoteMap = new ConcurrentDictionary<string, string>();

		private const string c_Version = "3.0";
		private const string c_SessionPrefix = "RS";
		private const string c_UserDataFilename = "UserData.xml";
		private const string c_MessageQueueFilename = "MessageQueue.xml";

		private string m_ServerName;
		private string m_RootURI;
		private string m_ImagePath;
		private string m_Version;
		private User m_Self;
		private bool m_fDisposed;
		private string m_ASPID;
		private bool m_fSystemUser;     // indicates whether logged in user belongs to System Users group

		private static string s_OMRHostname;
		private static string s_OMRPort;
		private static string s_OMRTrustUser;
		private static string s_OMRTrustPassword;
		private static string s_MailHostname;
		private static string s_MailAccount;
		private static string s_MailPassword;
		/// <summary>
		/// Shared by all sessions and created only once, under s_Sync, by the first constructor.
		/// </summary>
		private static volatile UserData s_UserData;
		private static MessageQueue s_MessageQueue;

		[Callable]
		public string Login(string user, string password, bool noWorkspace = false)
		{
			var args = new object[] { user, password, noWorkspace };
			// When AsyncNeeded is true, the work goes to Execute and null is returned at once;
			// otherwise the object[] overload runs inline and its result is returned. Every
			// callable method here follows this pattern.
			if (AsyncNeeded)
			{
				Func<object[], object> f = Login;
				Execute(f, args);
				return null;
			}
			else
				return Login(args);
		}

		[Callable]
		public string Close()
		{
			var args = new object[] { };
			if (AsyncNeeded)
			{
				Func<object[], object> f = Close;
				Execute(f, args);
				return null;
			}
			else
				return Close(args);
		}

		[Callable]
		public User[] GetAllUsers()
		{
			var args = new object[] { };
			if (AsyncNeeded)
			{
				Func<object[], object> f = GetAllUsers;
				Execute(f, args);
				return null;
			}
			else
				return GetAllUsers(args);
		}

		[Callable]
		public User UserInfo
		{
			get { return m_Self; }
			internal set { m_Self = value; }
		}

		[Callable]
		public string ServerName
		{
			get { return m_ServerName; }
			internal set { m_ServerName = value; }
		}

		[Callable]
		public string ImagePath
		{
			get { return m_ImagePath; }
			internal set { m_ImagePath = value; }
		}

		[Callable]
		public string RootURI
		{
			get { return m_RootURI; }
			internal set { m_RootURI = value; }
		}

		[Callable]
		public string Version
		{
			get { return c_Version; }
			internal set { m_Version = value; }
		}

		public RemoteSession (string aspID)
		{
			// Concurrency: Each Session is a private instance of all objects loaded before Global.asax is called.
			//				Since Session may be re-hydrated upon client reconnect, ALL application variables MUST be initialized
			//				the FIRST time that a Session is loaded.  Thereafter, ALL initialization code must be thread-safe.
			// Stateless: ALL paths and Session specific configuration must be transfered across network with each request
			//				This includes SessionID and ASPID

			m_ASPID = aspID;
			// Created first, because ExecutionService takes its Send method as the channel for
			// outgoing messages.
			MessageService = new MessageService(this);
			DirectoryService = new GARRETRA.EC.Directory.DirectoryService();
			TaskManager = new GARRETRA.EC.TaskManagement.TaskManager();
			ExecutionService = new GARRETRA.EC.Execution.ExecutionService(MessageService.Send);

			// since each session is instantiated separately we must add all of the cached objects to each session.

			AddCachedObject(DirectoryService.GetType().FullName, DirectoryService);
			AddCachedObject(ExecutionService.GetType().FullName, ExecutionService);
			AddCachedObject(TaskManager.GetType().FullName, TaskManager);
			AddCachedObject(MessageService.GetType().FullName, MessageService);
			AddCachedObject(typeof(SharedView).FullName, new SharedView());
			// The session registers itself, so calls naming its full type name resolve to this
			// instance.
			AddCachedObject(GetType().FullName, this);

			// Double-checked load: once s_UserData is set, the volatile read skips the lock. Both
			// files live under Util.SystemFolder.
			if (s_UserData == null)
			{
				lock (s_Sync)
				{
					if (s_UserData == null)
					{
						string sStateFolder = Util.SystemFolder;
						string sFilename = Path.Combine(sStateFolder, c_UserDataFilename);
						s_UserData = new UserData(sFilename);

						string sMessageQueueFilename = Path.Combine(sStateFolder, c_MessageQueueFilename);
						s_MessageQueue = new MessageQueue(sMessageQueueFilename);

						// cache values from web.config
						s_OMRHostname = HttpContext.Current.Application["Hostname"] as string;
						s_OMRPort = HttpContext.Current.Application["Port"] as string;
						s_OMRTrustUser = HttpContext.Current.Application["TrustUser"] as string;
						s_OMRTrustPassword = HttpContext.Current.Application["TrustPassword"] as string;
						s_MailHostname = HttpContext.Current.Application["MailHostname"] as string;
						s_MailAccount = HttpContext.Current.Application["MailAccount"] as string;
						s_MailPassword = HttpContext.Current.Application["MailPassword"] as string;
					}
				}
			}
		}

		public string ASPID
		{
			get { return m_ASPID; }
			set { m_ASPID = value; }
		}

		public static string MailHostname
		{
			get { return s_MailHostname; }
		}

		public static string MailAccount
		{
			get { return s_MailAccount; }
		}

		public static string MailPassword
		{
			get { return s_MailPassword; }
		}

		private string Login(object[] args)
		{
			string user = args[0] as string;
			string password = args[1] as string;
			bool noWorkspace = (bool)args[2];

			string userid = Regex.Replace(user, @".*\\(.*)", "$1", RegexOptions.CultureInvariant);
			var remoteSessions = s_Sessions.Values.Cast<RemoteSession>().Where(s => userid == s.Userid);
			RemoteSession rs = remoteSessions.FirstOrDefault();

			// do not allow new login for same asp.net session
			if (rs == null && s_ASP2RemoteMap.ContainsKey(m_ASPID))
				throw new InvalidOperationException("Invalid login attempt to existing ASP.NET session");

			string serverToken;
			var principal = HttpContext.Current.User;
			string identity = principal != null && principal.Identity != null && principal.Identity.IsAuthenticated
				? Regex.Replace(principal.Identity.Name, @".*\\(.*)", "$1", RegexOptions.CultureInvariant) : null;
			// An empty password together with an authenticated identity equal to userid (ignoring
			// case) uses LoginAs with the configured trust account; otherwise the given password
			// goes to the directory Login. A throw here happens before any registration.
			if (string.IsNullOrEmpty(password) && string.Equals(identity, userid, StringComparison.OrdinalIgnoreCase))
				serverToken = DirectoryService.LoginAs(user, s_OMRHostname, s_OMRPort, s_OMRTrustUser, s_OMRTrustPassword);
			else
				serverToken = DirectoryService.Login(s_OMRHostname, s_OMRPort, user, password, "Negotiate", "", "Kerberos,NTLM");
			// The SystemUsers collection is matched against the upper-cased userid, so its entries
			// must be upper case to match.
			m_fSystemUser = ((System.Collections.Specialized.StringCollection)HttpContext.Current.Application["SystemUsers"]).
                    Contains(userid.ToUpperInvariant());

			// to optimize and improve concurrency - each user will have one request outstanding at a time
			// therefore do not need to synchronize shared variables accessed by this user
			try
			{
				s_Lock.EnterWriteLock();


				// noWorkspace always creates a separate session, even when the user already has
				// one.
				if (rs == null || noWorkspace)
				{
					// Incremented under the write lock and then read: 2100 becomes 2101, giving
					// "RS2101".
					Interlocked.Increment(ref s_NextSessionID);
					SessionID = string.Format(CultureInfo.InvariantCulture, "{0}{1}", c_SessionPrefix, s_NextSessionID);

					m_Self = s_UserData.GetOrAddUser(userid, serverToken, SessionID);
					m_ServerName = ((Directory.Metadata.Provider)DirectoryService.Broker.OMSProvider).HostName;
					Userid = userid;

					s_Sessions[SessionID] = this;
					s_ASP2RemoteMap[m_ASPID] = SessionID;

					// Parent MessageService manages the lifecycle of remote message services
					var parentMessageService = HttpContext.Current.Application.Get("MessageServices") as ConcurrentDictionary<string, MessageService>;
					// The Application-level dictionary of message services, keyed by SessionID,
					// must already exist in Application state.
					parentMessageService[SessionID] = MessageService;

					// Announces the new user to every live session, this one included, on a
					// thread-pool thread.
					SendSystemMessage(SystemMessage.eReason.Add, m_Self);

					string sTempName = Path.GetRandomFileName();
					var context = HttpContext.Current;
					string sTempHome = Path.Combine(context.Server.MapPath("~"), "temp");

					// The temp folder is <app root>\temp\<random name>; RootURI uses the same
					// random name, so files written there can be reached by URL.
					TempFolderPath = string.Format(CultureInfo.InvariantCulture, @"{0}\{1}", sTempHome, sTempName);

					UrlPaths paths = new UrlPaths(HttpContext.Current.Request.Url, sTempName);
					m_ImagePath = paths.Images;
					m_RootURI = paths.Temp;

					if (!noWorkspace)
					{
						// capture the userids profile folder under systems/users

						string usersHome = Path.Combine(context.Server.MapPath("~"), @"system\users", userid);
						System.IO.Directory.CreateDirectory(usersHome);

						string sWorkspaceFilename = Path.Combine(usersHome, GARRETRA.EC.Workspace.UserWorkspace.Filename);

						// An existing workspace file is loaded; otherwise a new workspace is
						// created with the server name.
						if (File.Exists(sWorkspaceFilename))
						{
							UserWorkspace = new GARRETRA.EC.Workspace.UserWorkspace(TempFolderPath, sWorkspaceFilename);
							UserWorkspace.Load();
						}
						else
						{
							UserWorkspace = new GARRETRA.EC.Workspace.UserWorkspace(TempFolderPath, sWorkspaceFilename, m_ServerName);
						}

						AddCachedObject(UserWorkspace.GetType().FullName, UserWorkspace);
					}

					string sGreeting = HttpContext.Current.Application.Get("Greeting") as string;
					if (!string.IsNullOrEmpty(sGreeting))
					{
						// Replaces the {user}, {session}, {server} and {newline} placeholders in
						// the configured greeting.
						sGreeting = sGreeting.Replace("{user}", m_Self.DisplayName);
						sGreeting = sGreeting.Replace("{session}", m_Self.SessionID);
						sGreeting = sGreeting.Replace("{server}", ServerName);
						sGreeting = sGreeting.Replace("{newline}", "\r\n");
					}
					else
						sGreeting = string.Format(CultureInfo.CurrentUICulture, "Connected to {0} as {1} [{2}]", ServerName, UserInfo.DisplayName, UserInfo.SessionID);

					return sGreeting;
				}
				else
				{
					// Reconnect: the ASP.NET session now holds the existing session, and closing
					// its message service sends the "moved" message to any request the old client
					// has parked.
					HttpContext.Current.Session[typeof(GARRETRA.EC.Utilities.ISession).FullName] = rs;
					rs.MessageService.Close();

					// switch session to new ASP.NET context
					rs.ASPID = HttpContext.Current.Session.SessionID;
					s_ASP2RemoteMap[m_ASPID] = rs.SessionID;

					// must return reconnect greeting ONLY has the rest of Session is initialized
					string sReconnect = string.Format(CultureInfo.CurrentUICulture, "Session reconnected as {0} [{1}]", rs.UserInfo.DisplayName, rs.UserInfo.SessionID);
					return sReconnect;
				}
			}
			finally
			{
				// Released in finally, so a throw from workspace loading or directory calls does
				// not leave the write lock held.
				s_Lock.ExitWriteLock();
			}
		}

		private User[] GetAllUsers(object[] args)
		{
			try
			{
				s_Lock.EnterReadLock();

				return s_UserData.Users;
			}
			finally
			{
				s_Lock.ExitReadLock();
			}
		}

		private string Close(object[] args)
		{
			try
			{
				// Deletes the temp folder recursively and ignores any failure, a missing folder
				// included; the session stays registered.
				System.IO.Directory.Delete(TempFolderPath, true);
			}
			catch { }
			return null;
		}

		[Callable]
		public void SendMessage(string userid, string message, string attachment = null, UserMessage.eAttachmentType type = UserMessage.eAttachmentType.None)
		{
			var args = new object[] { userid, message, attachment, type };
			if (AsyncNeeded)
			{
				Func<object[], object> f = SendMessage;
				Execute(f, args);
			}
			else
				SendMessage(args);
		}

		[Callable]
		public void BroadcastMessage(string message, TimeSpan lifetime)
		{
			var args = new object[] { message, lifetime };
			if (AsyncNeeded)
			{
				Func<object[], object> f = BroadcastMessage;
				Execute(f, args);
			}
			else
				BroadcastMessage(args);
		}

		[Callable]
		public Message [] GetMessages()
		{
			var args = new object[] { };
			if (AsyncNeeded)
			{
				Func<object[], object> f = GetMessages;
				Execute(f, args);
				return null;
			}
			else
				return GetMessages(args);
		}

		private object SendMessage(object [] args)
		{
			string recipient = args[0] as string;
			string message = args[1] as string;
			string attachment = args[2] as string;
			UserMessage.eAttachmentType type = (UserMessage.eAttachmentType)args[3];

			Message msg = new UserMessage(Userid, message, attachment, type);
			// Session of the recipient if logged on
			// Session is null otherwise
			var users = GetAllUsers().Where(user => user.Userid == recipient).Select(user => user.SessionID);
			// The recipient's SessionID comes from the shared user data; Dispose clears it to
			// null, so a user who has left ends up in the queue branch.
			string session = users.FirstOrDefault();

			RemoteSession remote;
			// Session is in same AppDomain
			if (!string.IsNullOrEmpty(session) && s_Sessions.TryGetValue(session, out remote))
			{
				remote.MessageService.Send(msg);
			}
			else
			{
				// Otherwise, add entry into Persistent queue for recipient
				QueueEntry entry = new QueueEntry(msg, recipient);
				s_MessageQueue.AddEntry(entry);
			}

			return null;
		}


		private object BroadcastMessage(object [] args)
		{
			string message = args[0] as string;
			TimeSpan lifetime = (TimeSpan)args[1];

			Message msg = new UserMessage(Userid, message, null, UserMessage.eAttachmentType.None);

			// Persistent Queue will automatically manage Expiration
			QueueEntry entry = new QueueEntry(msg, "*", lifetime);
			s_MessageQueue.AddEntry(entry);

			// Out of Band call: return value is ignored
			ThreadPool.QueueUserWorkItem(x =>
				{
					try
					{
						s_Lock.EnterReadLock();

						// Post immediately to all sessions in same AppDomain
						foreach (RemoteSession s in s_Sessions.Values)
							s.MessageService.Send(msg);
					}
					finally { s_Lock.ExitReadLock(); }
				});

			return null;
		}

		private Message[] GetMessages(object[] args)
		{
			// Returns only the messages of the entries DequeueEntries yields for this session's
			// Userid.
			return s_MessageQueue.DequeueEntries(Userid).Select(qe => qe.Message).ToArray();
		}

		internal static RemoteSession GetSession(string sessionID)
		{
			RemoteSession session;
			// An unknown id returns null instead of throwing.
			if (s_Sessions.TryGetValue(sessionID, out session))
				return session;
			else
				return null;
		}

		private static void SendSystemMessage(SystemMessage.eReason reason, object payload)
		{
			// Out of Band call: return value is ignored
			ThreadPool.QueueUserWorkItem(x =>
			{
				try
				{
					s_Lock.EnterReadLock();

					// Post immediately to all sessions in same AppDomain
					foreach (RemoteSession s in s_Sessions.Values)
						s.MessageService.Send(new SystemMessage(reason, payload));
				}
				finally { s_Lock.ExitReadLock(); }
			});
		}

		protected override void Dispose(bool disposing)
		{
			if (m_fDisposed)
				return;

			m_fDisposed = true;
			if (disposing)
			{
				// Only this ASP.NET (AppDomain) knows about RemoteSession - no lock is needed
				RemoteSession removed;
				// Unregisters before announcing Delete, so the thread-pool broadcast loop does not
				// include this session.
				s_Sessions.TryRemove(SessionID, out removed);
				// Clears the stored SessionID, so SendMessage queues later messages for this user.
				s_UserData.UpdateUser(m_Self.Userid, null);

				string temp;
				s_ASP2RemoteMap.TryRemove(m_ASPID, out temp);

				SendSystemMessage(SystemMessage.eReason.Delete, m_Self);

				if (DirectoryService != null)
					DirectoryService.Dispose();

				if (ExecutionService != null)
					ExecutionService.Dispose();


				if (UserWorkspace != null)
					UserWorkspace.Dispose();

				if (MessageService != null)
					MessageService.Dispose();
			}

			try
			{
				// Runs for both the dispose and finalizer paths; any failure to delete is ignored.
				System.IO.Directory.Delete(TempFolderPath, true);
			}
			catch { }

			base.Dispose(disposing);
		}
	}
}
