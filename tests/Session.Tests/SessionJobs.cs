/*
 * Drives the web application end to end over HTTP. xUnit makes a new instance per test, so each
 * test starts its own Host, and Dispose kills its servers and deletes its copied site. Tests sign
 * in through Client, call members of cached session objects by key, and decode replies with
 * Decoder. The helpers list users with their session IDs, read the workspace's data labels, map a
 * session to its temp folder, and poll until another user's session has ended.
 */
using System;
using System.IO;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using System.Xml.Linq;

using GARRETRA.EC.Session;
using GARRETRA.EC.Utilities.RMP;
using GARRETRA.EC.Workspace;
using Xunit;

namespace Session.Tests
{
	/// <summary>
	/// The jobs of the web application, each in a host of its own, through the call handler as a client makes them.
	/// </summary>
	public sealed class SessionJobs : IDisposable
	{
		/// <summary>
		/// These are the keys under which the session caches these objects; Client.Call sends them
		/// as the object attribute.
		/// </summary>
		private const string c_SharedView = "GARRETRA.EC.Session.SharedView";
		private const string c_Workspace = "GARRETRA.EC.Workspace.UserWorkspace";
		private readonly Host m_Host = new Host();

		public void Dispose()
		{
			m_Host.Dispose();
		}

		private Client NewClient()
		{
			return new Client(m_Host);
		}

		private static User[] Users(Client client)
		{
			// Decodes the GetAllUsers reply into User objects, which SignsOut checks for a null
			// SessionID.
			return (User[])Decoder.GetObject(typeof(User[]), client.Call(null, "GetAllUsers"), null, false);
		}

		private static string[] DataLabels(Client client)
		{
			// The reply's value is itself XML, and the label attribute of each child element names
			// one opened data item.
			return XElement.Parse(client.Call(c_Workspace, "GetList", eItemType.Data).Value).Elements().Select(e => (string)e.Attribute("label")).ToArray();
		}

		private string TempFolder(Client client)
		{
			// The last segment of the session's RootURI names its folder under the host's temp
			// directory.
			return Path.Combine(m_Host.Root, "temp", new Uri(client.Call(null, "RootURI").Value).Segments.Last());
		}

		/// <summary>
		/// Whether the user's session ends within ten seconds, as another client sees it, and its temp folder, which
		/// goes once its workspace is saved, is removed.
		/// </summary>
		private static bool SignsOut(Client observer, string user, string temp)
		{
			// Makes up to 50 checks with a 200 ms sleep after each failed one, about ten seconds
			// in all; Single throws unless exactly one user has that ID.
			for (int i = 0; i < 50; i++, Thread.Sleep(200))
				if (Users(observer).Single(u => u.Userid == user).SessionID == null && !Directory.Exists(temp))
					return true;
			return false;
		}

		[Fact]
		public void SignInGreetsTheUserAndRefusesAWrongPasswordOrASecondUser()
		{
			var client = NewClient();
			// A failed sign-in comes back as an Error element rather than being thrown.
			XElement refused = client.Call(null, "Login", "analyst", "wrong");
			Assert.Equal("Error", refused.Name.LocalName);
			Assert.StartsWith("Access denied", refused.Value);

			Assert.Matches(@"^Welcome Data Analyst\r?\nSession RS\d+ on localhost$", client.Call(null, "Login", "analyst", "analyst1").Value);
			// The kept cookie ties this client to the session already signed in as the analyst, so
			// a second sign-in on it is refused with this text.
			Assert.Equal("Invalid login attempt to existing ASP.NET session", client.Call(null, "Login", "guest", "guest1").Value);
			// Without a password, a user whom the web server has not signed in is refused.
			Assert.StartsWith("Access denied", NewClient().Call(null, "Login", "guest", "").Value);
		}

		[Fact]
		public async Task SigningInAgainFromAnotherClientMovesTheSession()
		{
			var first = NewClient();
			first.SignIn("analyst", "analyst1");
			string session = first.Call(null, "UserInfo").Element("SessionID").Value;
			// Waits in the background so that the MoveSession system message can arrive while the
			// second client signs in.
			var moved = Task.Run(() => first.WaitFor("System", m => (string)m.Attribute("reason") == "MoveSession"));
			// The moving sign-in answers the long poll that waits then.
			Thread.Sleep(1500);

			var second = NewClient();
			// The reply carries the original session ID, and the check below shows the second
			// client now owns that session.
			Assert.Equal("Session reconnected as Data Analyst [" + session + "]", second.Call(null, "Login", "analyst", "analyst1").Value);
			await moved;
			Assert.Equal(session, second.Call(null, "UserInfo").Element("SessionID").Value);
		}

		[Fact]
		public void ListsTheSignedInUsersWithTheirSessions()
		{
			NewClient().SignIn("analyst", "analyst1");
			NewClient().SignIn("guest", "guest1");

			User[] users = Users(NewClient());
			// The sequence is compared exactly: only the two signed-in users are listed, although
			// the store also holds others such as the reviewer.
			Assert.Equal(new[] { "Data Analyst", "Guest" }, users.Select(u => u.DisplayName));
			Assert.All(users, u => Assert.Matches(@"^RS\d+$", u.SessionID));
		}

		[Fact]
		public async Task AMessageToASignedInUserArrivesOnTheLongPoll()
		{
			var analyst = NewClient();
			analyst.Call(null, "Login", "analyst", "analyst1");
			var guest = NewClient();
			guest.SignIn("guest", "guest1");

			// Sent before the analyst's long poll opens, then while it waits.
			guest.Call(null, "SendMessage", "analyst", "first");
			// The analyst signed in without Connect, so the first message waited in the queue
			// until this long poll opened.
			analyst.Connect();
			Assert.Equal("first", analyst.WaitFor("User").Element("Payload").Value);
			var waiting = Task.Run(() => analyst.WaitFor("User"));
			// Gives the background Wait time to reach the server before the second message is
			// sent.
			Thread.Sleep(500);
			guest.Call(null, "SendMessage", "analyst", "second");
			XElement message = await waiting;
			Assert.Equal("guest", (string)message.Attribute("sender"));
			Assert.Equal("second", message.Element("Payload").Value);
		}

		[Fact]
		public void AMessageToASignedOutUserIsDeliveredAtTheirNextSignIn()
		{
			var analyst = NewClient();
			analyst.SignIn("analyst", "analyst1");
			analyst.Call(null, "SendMessage", "guest", "later");

			var guest = NewClient();
			guest.SignIn("guest", "guest1");
			var messages = (Message[])Decoder.GetObject(typeof(Message[]), guest.Call(null, "GetMessages"), null, false);
			Assert.Equal(new[] { "analyst:later" }, messages.Select(m => m.Sender + ":" + m.Payload));
			// Fetching removes the messages, so a second fetch is empty.
			Assert.Empty((Message[])Decoder.GetObject(typeof(Message[]), guest.Call(null, "GetMessages"), null, false));
		}

		[Fact]
		public void ABroadcastReachesTheSignedInUsersAndThoseWhoSignInWithinItsLifetime()
		{
			var analyst = NewClient();
			analyst.SignIn("analyst", "analyst1");
			var guest = NewClient();
			guest.SignIn("guest", "guest1");
			// The one-hour lifetime is encoded with the other arguments by Client.Call.
			guest.Call(null, "BroadcastMessage", "to all", TimeSpan.FromHours(1));

			Assert.Equal("to all", analyst.WaitFor("User").Element("Payload").Value);
			var trusted = NewClient();
			// This user signs in after the broadcast and still receives it through GetMessages.
			trusted.SignIn("garretratrust", "trust1");
			var messages = (Message[])Decoder.GetObject(typeof(Message[]), trusted.Call(null, "GetMessages"), null, false);
			Assert.Equal(new object[] { "to all" }, messages.Select(m => m.Payload));
			// The broadcast is also written to the message queue file under the host's system
			// folder.
			Assert.Contains("to all", File.ReadAllText(Path.Combine(m_Host.Root, "system", "MessageQueue.xml")));
		}

		[Fact]
		public void TwoSessionsShareAViewAndHandOverEditing()
		{
			var analyst = NewClient();
			analyst.SignIn("analyst", "analyst1");
			var guest = NewClient();
			guest.SignIn("guest", "guest1");
			// The share request targets a session ID, not a user name.
			string guestSession = Users(analyst).Single(u => u.Userid == "guest").SessionID;

			// The requesting session gets editing and the partner gets a view with the sent
			// content; both then receive a Share message.
			analyst.Call(c_SharedView, "Request", guestSession, "draft");
			Assert.Equal("Edit", analyst.Call(c_SharedView, "Status").Value);
			Assert.Equal("View", guest.Call(c_SharedView, "Status").Value);
			Assert.Equal("draft", guest.Call(c_SharedView, "Content").Value);
			Assert.Equal("Request", guest.WaitFor("Share").Attribute("command").Value);
			Assert.Equal(guestSession, analyst.WaitFor("Share").Attribute("sender").Value);

			analyst.Call(c_SharedView, "Send", "final");
			Assert.Equal("final", guest.Call(c_SharedView, "Content").Value);
			// Taking editing in one session switches the other to View.
			guest.Call(c_SharedView, "Edit");
			Assert.Equal("View", analyst.Call(c_SharedView, "Status").Value);
			// A third session asking to share an open view is refused and the view keeps its partner.
			var reviewer = NewClient();
			reviewer.SignIn("reviewer", "reviewer1");
			string analystSession = Users(analyst).Single(u => u.Userid == "analyst").SessionID;
			// The analyst's view is already open with the guest, so this request leaves the
			// reviewer's view closed.
			reviewer.Call(c_SharedView, "Request", analystSession, "other");
			Assert.Equal("Closed", reviewer.Call(c_SharedView, "Status").Value);
			Assert.Equal(guestSession, analyst.Call(c_SharedView, "PartnerID").Value);
			// Closing from the guest's side also closes the analyst's view and clears its partner
			// ID.
			guest.Call(c_SharedView, "Close");
			Assert.Equal("Closed", analyst.Call(c_SharedView, "Status").Value);
			Assert.Equal("", analyst.Call(c_SharedView, "PartnerID").Value);
		}

		[Fact]
		public void CallsTheWorkspaceTheTaskManagerAndTheGridRespondersThroughTheSession()
		{
			var client = NewClient();
			client.SignIn("analyst", "analyst1");
			// Opens the CLASS table of the SAMPLE library, which Host builds from its SQL script,
			// under the label Class.
			client.Call(c_Workspace, "UpdateObject", eOperation.OpenData, "<Request><Data label='Class'><Location>SAMPLE.CLASS</Location></Data></Request>");
			Assert.Equal(new[] { "Class" }, DataLabels(client));

			XElement model = client.Call("GARRETRA.EC.TaskManagement.TaskManager", "OpenModel", "GARRETRA.EC.TaskManagement", "GARRETRA.EC.TaskManagement.ProcModels.Freq", "SAMPLE", "CLASS");
			// The type attribute is assembly-qualified, hence the prefix match; the TaskManager
			// element refers back to the cached manager by its key.
			Assert.StartsWith("GARRETRA.EC.TaskManagement.ProcModels.Freq,", (string)model.Attribute("type"));
			Assert.Equal("GARRETRA.EC.TaskManagement.TaskManager", (string)model.Element("TaskManager").Attribute("ref"));

			// Sends the request XML to GetModelExt of the Task responder on the Local server; the
			// reply's value is XML whose payload gives status and count.
			XElement payload = XElement.Parse(client.Call("GARRETRA.EC.Execution.ExecutionService", "DirectRequest",
				"<r><server>Local</server><source>SAMPLE.STAFF</source></r>", "Task", "GARRETRAData", "GetModelExt").Value).Element("payload");
			Assert.Equal("success", payload.Element("status").Value);
			Assert.Equal("6", payload.Element("count").Value);
		}

		[Fact]
		public void ClosingEndsTheSessionForTheOthers()
		{
			var analyst = NewClient();
			analyst.SignIn("analyst", "analyst1");
			var guest = NewClient();
			guest.SignIn("guest", "guest1");
			string temp = TempFolder(analyst);
			Assert.True(Directory.Exists(temp));

			// Close removes the temp folder at once. AbandonSession.aspx is then requested, after
			// which the guest must see the analyst signed out.
			analyst.Call(null, "Close");
			Assert.False(Directory.Exists(temp));
			analyst.Get("AbandonSession.aspx");
			Assert.True(SignsOut(guest, "analyst", temp));
		}

		[Fact]
		public void ASessionWhoseClientStopsWaitingIsAbandonedAndItsWorkspaceSaved()
		{
			var analyst = NewClient();
			analyst.Call(null, "Login", "analyst", "analyst1");
			string temp = TempFolder(analyst);
			analyst.Call(c_Workspace, "UpdateObject", eOperation.OpenData, "<Request><Data label='Class'><Location>SAMPLE.CLASS</Location></Data></Request>");
			// No Wait call follows this Connect, so the client stops polling and the session is
			// expected to be abandoned.
			analyst.Connect(1);
			var guest = NewClient();
			guest.SignIn("guest", "guest1");
			Assert.True(SignsOut(guest, "analyst", temp));

			var again = NewClient();
			again.SignIn("analyst", "analyst1");
			// The data opened before abandonment is back, so the workspace was saved and restored
			// at the next sign-in.
			Assert.Equal(new[] { "Class" }, DataLabels(again));
		}
	}
}
