/*
 * Tests a UserWorkspace against a throwaway folder tree. Each test instance gets a fresh root, a
 * stand-alone session whose temporary folder holds the item files, and a workspace filled with one
 * data item, one program, one task and one process flow. Requests go through UpdateObject as
 * escaped XML, and the ids it returns let later requests name earlier items as inputs.
 * Util.CurrentSession is static state: the constructor sets it before anything reads it, and
 * Dispose clears it.
 */
using System;
using System.IO;
using System.Linq;
using System.Xml.Linq;
using GARRETRA.EC.Utilities;
using GARRETRA.EC.Workspace;
using Xunit;

namespace GARRETRA.Workspace.Tests
{
    /// <summary>The program's session as the workspace sees it: its temporary folder (no session class is built yet).</summary>
    class TestSession : ISession
    {
        /// <summary>
        /// The folder is created at once so tests can write files into it before any request.
        /// SessionID is the folder's last path part, so ".../session1" gives "session1".
        /// </summary>
        public TestSession(string folder) { TempFolderPath = folder; Directory.CreateDirectory(folder); }
        public string SessionID { get { return Path.GetFileName(TempFolderPath); } }
        public string TempFolderPath { get; private set; }
        /// <summary>
        /// Services and caching do nothing here: GetService and GetCachedObject always return null,
        /// and AddCachedObject stores nothing.
        /// </summary>
        public object GetService(string name) { return null; }
        public void AddCachedObject(string key, object value) { }
        public object GetCachedObject(string key) { return null; }
    }

    public class UserWorkspaceTests : IDisposable
    {
        /// <summary>
        /// The "N" format gives 32 hex digits without hyphens, so every test instance works under
        /// its own root.
        /// </summary>
        readonly string m_Root = Path.Combine(Path.GetTempPath(), "ws-" + Guid.NewGuid().ToString("N"));
        readonly string m_SavePath;
        readonly UserWorkspace m_Workspace;
        /// <summary>
        /// Ids returned by the requests in Populate, which the tests use to refer to the four
        /// items.
        /// </summary>
        string m_Data, m_Program, m_Task, m_Flow;

        public UserWorkspaceTests()
        {
            // The session must be set first, because Temp reads its folder and the workspace is
            // given that same folder.
            Util.CurrentSession = new TestSession(Path.Combine(m_Root, "session1"));
            Directory.CreateDirectory(Path.Combine(m_Root, "home"));
            m_SavePath = Path.Combine(m_Root, "home", UserWorkspace.Filename);
            // The reloaded workspace in SavedWorkspaceLoadsIntoANewSession is built without this
            // third argument.
            m_Workspace = new UserWorkspace(Util.CurrentSession.TempFolderPath, m_SavePath, "omr://localhost");
            Populate();
        }

        public void Dispose()
        {
            // Clears the static session so no later code sees this test's folder; the recursive
            // delete removes every file the test wrote.
            Util.CurrentSession = null;
            Directory.Delete(m_Root, true);
        }

        static string Temp(string name)
        {
            return Path.Combine(Util.CurrentSession.TempFolderPath, name);
        }

        string Update(eOperation operation, string request)
        {
            // The request is escaped with Util.EscapeXML before it is sent, and the returned
            // string is used as the new item's id.
            return m_Workspace.UpdateObject(operation, Util.EscapeXML(request));
        }

        XElement Object(UserWorkspace workspace, string id)
        {
            // Asks for a single id and parses the first returned string as the item's XML.
            return XElement.Parse(workspace.GetObjects(new[] { id })[0]);
        }

        static string[] Labels(string list)
        {
            // Returns the label attribute of each child of the list's root; a child with no label
            // gives null.
            return XElement.Parse(list).Elements().Select(e => (string)e.Attribute("label")).ToArray();
        }

        /// <summary>
        /// The files are written before the requests that name them (job.garretra, job.log,
        /// out.html). The data item must come first, since the program and task name its id as
        /// input. In the flow, s2 depends on s1 and reads "$work.b", which s1 writes.
        /// </summary>
        void Populate()
        {
            File.WriteAllText(Temp("job.garretra"), "proc means data=sashelp.class; run;");
            File.WriteAllText(Temp("job.log"), "NOTE: done.");
            File.WriteAllText(Temp("out.html"), "<html/>");
            m_Data = Update(eOperation.OpenData,
                "<Request><Data label='Class'><Location>sashelp.class</Location><SubType>GARRETRAName</SubType></Data></Request>");
            m_Program = Update(eOperation.SaveProgram,
                "<Request><Program label='Summary'><Description>means</Description><State>proc means; run;</State>" +
                "<Inputs><Data id='" + m_Data + "'/></Inputs><Code>job.garretra</Code><Log>job.log</Log>" +
                "<Results><File>out.html</File></Results></Program></Request>");
            m_Task = Update(eOperation.SaveTask,
                "<Request><Task label='Frequencies'><GUID>g-1</GUID><State><TaskState proc='Freq'/></State>" +
                "<Inputs><Data id='" + m_Data + "'/></Inputs></Task></Request>");
            m_Flow = Update(eOperation.SaveProcessFlow,
                "<Request><ProcessFlow label='Flow'><Description>two steps</Description>" +
                "<Step id='s1' label='Read'><Producer>GARRETRAData</Producer><Inputs><Input label='in'>$work.a</Input></Inputs>" +
                "<Outputs><Output label='out' format='csv'>$work.b</Output></Outputs><Parameters/></Step>" +
                "<Step id='s2' label='Chart'><Producer>Charts</Producer><Dependencies>s1</Dependencies>" +
                "<Inputs><Input label='in'>$work.b</Input></Inputs></Step></ProcessFlow></Request>");
        }

        [Fact]
        public void UpdateObjectAddsItemsAndWritesTheirState()
        {
            var program = Object(m_Workspace, m_Program);
            // The request gave no SubType, yet the program reports "GARRETRA". Its State text is
            // read back from a file in the temporary folder named by Location.
            Assert.Equal("GARRETRA", program.Element("SubType").Value);
            Assert.Equal("proc means; run;", File.ReadAllText(Temp(program.Element("Location").Value)));
            // The task's State comes back as serialized XML text, with double quotes and a space
            // before "/>".
            Assert.Equal("<TaskState proc=\"Freq\" />", Object(m_Workspace, m_Task).Element("State").Value);

            var steps = XElement.Parse(m_Workspace.GetProcessFlow(m_Flow)).Elements("Step").ToList();
            Assert.Equal(new[] { "Read", "Chart" }, steps.Select(s => (string)s.Attribute("label")));
            // The dependency "s1" matches the first step's id, and the shared "$work.b" output and
            // input carry the same id.
            Assert.Equal((string)steps[0].Attribute("id"), steps[1].Element("Dependencies").Value);
            Assert.Equal("csv", (string)steps[0].Element("Outputs").Element("Output").Attribute("format"));
            Assert.Equal((string)steps[0].Element("Outputs").Element("Output").Attribute("id"),
                         (string)steps[1].Element("Inputs").Element("Input").Attribute("id"));
        }

        [Fact]
        public void ListsRelationsAndFavorites()
        {
            Assert.Equal(new[] { "Class" }, Labels(m_Workspace.GetList(eItemType.Data)));
            Assert.Equal(new[] { "Summary" }, Labels(m_Workspace.GetList(eItemType.Program)));
            Assert.Equal(new[] { "Flow" }, Labels(m_Workspace.GetList(eItemType.ProcessFlow)));

            // The data item's relations list the program and the task that take it as input, in
            // that order.
            var users = XElement.Parse(m_Workspace.GetRelations(new[] { m_Data })[0]).Elements();
            Assert.Equal(new[] { "Program:Summary", "Task:Frequencies" },
                         users.Select(e => e.Name + ":" + (string)e.Attribute("label")));
            var input = XElement.Parse(m_Workspace.GetRelations(new[] { m_Program })[0]).Element("Input").Element("Data");
            Assert.Equal(m_Data, (string)input.Attribute("id"));

            // Adding two favorites and then removing one leaves only the task.
            m_Workspace.AddFavorites(new[] { m_Program, m_Task });
            m_Workspace.RemoveFavorites(new[] { m_Program });
            var favorites = XElement.Parse(m_Workspace.GetList(eItemType.Favorite)).Elements();
            Assert.Equal(new[] { "Task:Frequencies" }, favorites.Select(e => e.Name + ":" + (string)e.Attribute("label")));
        }

        [Fact]
        public void RemoveTakesItemsOffTheirList()
        {
            // Removing the program leaves the data item it used on its list.
            m_Workspace.RemoveObjects(eItemType.Program, new[] { m_Program });
            Assert.Empty(Labels(m_Workspace.GetList(eItemType.Program)));
            Assert.Equal(new[] { "Class" }, Labels(m_Workspace.GetList(eItemType.Data)));
        }

        [Fact]
        public void UndoAndRedoWholeRequests()
        {
            // Two requests follow. Each Undo reverts one whole request, latest first: the first
            // restores the label "Class" and the location, and the second restores the program.
            // Redo reapplies them in their first order.
            m_Workspace.RemoveObjects(eItemType.Program, new[] { m_Program });
            Update(eOperation.OpenData, "<Request><Data id='" + m_Data + "' label='Renamed'><Location>x</Location></Data></Request>");

            m_Workspace.Undo();
            Assert.Equal(new[] { "Class" }, Labels(m_Workspace.GetList(eItemType.Data)));
            Assert.Equal("sashelp.class", Object(m_Workspace, m_Data).Element("Location").Value);
            m_Workspace.Undo();
            Assert.Equal(new[] { "Summary" }, Labels(m_Workspace.GetList(eItemType.Program)));

            m_Workspace.Redo();
            Assert.Empty(Labels(m_Workspace.GetList(eItemType.Program)));
            m_Workspace.Redo();
            Assert.Equal("x", Object(m_Workspace, m_Data).Element("Location").Value);
        }

        [Fact]
        public void SavedWorkspaceLoadsIntoANewSession()
        {
            m_Workspace.AddFavorites(new[] { m_Task });
            // Saves first, then captures every list, the flow and the item files to compare with
            // the loaded copy.
            m_Workspace.Save();
            var lists = Enum.GetValues(typeof(eItemType)).Cast<eItemType>().Select(t => m_Workspace.GetList(t)).ToList();
            var flow = m_Workspace.GetProcessFlow(m_Flow);
            var files = m_Workspace.GetObjects(new[] { m_Program, m_Task });

            // The new session's temporary folder differs from the folder the workspace is given.
            Util.CurrentSession = new TestSession(Path.Combine(m_Root, "session2"));
            Directory.CreateDirectory(Path.Combine(m_Root, "workspace2"));
            // This workspace is given workspace2, yet the test expects the files in session2's
            // temporary folder.
            var loaded = new UserWorkspace(Path.Combine(m_Root, "workspace2"), m_SavePath);
            loaded.Load();

            Assert.Equal(lists, Enum.GetValues(typeof(eItemType)).Cast<eItemType>().Select(t => loaded.GetList(t)));
            Assert.Equal(flow, loaded.GetProcessFlow(m_Flow));
            Assert.Equal(files, loaded.GetObjects(new[] { m_Program, m_Task }));
            Assert.Equal("proc means; run;", File.ReadAllText(Temp(Object(loaded, m_Program).Element("Location").Value)));
            // After loading, the code and log files appear under names matching code_*.garretra
            // and log_*.log. out.html keeps its name, and there is exactly one file of each.
            foreach (var name in new[] { "code_*.garretra", "log_*.log", "out.html" })
                Assert.Single(Directory.GetFiles(Util.CurrentSession.TempFolderPath, name));
        }

        [Fact]
        public void UnknownItemIsRefused()
        {
            // An unknown id raises ArgumentException with ParamName "id". An update naming an
            // unknown id raises InvalidOperationException.
            var e = Assert.Throws<ArgumentException>(() => m_Workspace.GetObjects(new[] { "999" }));
            Assert.Equal("id", e.ParamName);
            Assert.Throws<InvalidOperationException>(() =>
                Update(eOperation.SaveTask, "<Request><Task id='999' label='x'><State>s</State></Task></Request>"));
        }
    }
}
