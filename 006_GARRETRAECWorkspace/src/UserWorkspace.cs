/*
 * Keeps a user's workspace of data, programs, tasks and process flows as elements in a
 * PatternGraph, where named patterns group elements and link them to each other. Each public
 * Callable method packs its arguments into an object[] and either hands the matching private
 * overload to Execute when AsyncNeeded is set or runs that overload at once. Update requests
 * arrive as XML and become new or relabelled elements, links and files in the session temp folder,
 * while queries build XML documents from the graph. Every mutating operation pushes the number of
 * graph undo steps it made, so Undo and Redo replay whole operations. Save zips the graph XML with
 * the files it refers to, and Load unpacks such an archive back into the graph.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Xml.Linq;
using log4net;
using GARRETRA.EC.Utilities;
using GARRETRA.EC.Utilities.RMP;
using Xceed.FileSystem;
using Xceed.Zip;

namespace GARRETRA.EC.Workspace
{
    [Transferable]
    public class UserWorkspace : RemoteObject
    {
        /// <summary>
        /// Stored on the Version note element that the three-argument constructor creates under the
        /// Info pattern.
        /// </summary>
        const int c_Version = 2;

        /// <summary>
        /// Pattern names registered by the three-argument constructor; GetList, RemoveObjects and
        /// ParseRequest also use eItemType names as pattern or element names, so these strings have
        /// to match the enum member names.
        /// </summary>
        const string c_Data = "Data";
        const string c_Task = "Task";
        const string c_Program = "Program";
        const string c_ProcessFlow = "ProcessFlow";
        const string c_Input = "Input";
        const string c_Output = "Output";
        const string c_Favorite = "Favorite";
        const string c_Info = "Info";

        /// <summary>
        /// Assigned to Licenser.LicenseKey in both path-taking constructors before any archive
        /// work.
        /// </summary>
        const string c_XceedKey = "XXXXX-XXXXX-XXXXX-XXXX";
        /// <summary>
        /// Name of the zip archive that Save builds and Load copies into the temp path.
        /// </summary>
        const string c_WSFilename = "UserWorkspace.cws";
        /// <summary>
        /// Name of the graph XML file written by Save and read back by Load after unzipping.
        /// </summary>
        const string c_PGFilename = "PatternGraph.xml";

        static readonly ILog s_Logger = LogManager.GetLogger(MethodBase.GetCurrentMethod().DeclaringType);

        /// <summary>
        /// Reused split separators for the comma-separated id lists and "name=value" attribute
        /// strings.
        /// </summary>
        static char[] c_Comma = new char[] { ',' };
        static char[] c_Equal = new char[] { '=' };

        bool m_fDisposed;
        /// <summary>
        /// m_TempPath holds the working archive and graph XML during Save; m_SavePath is where the
        /// finished archive is copied and where Load reads from.
        /// </summary>
        string m_TempPath;
        string m_SavePath;
        PatternGraph m_PG;
        /// <summary>
        /// Each entry is the number of PatternGraph undo steps made by one workspace operation, so
        /// one Undo reverts exactly one operation.
        /// </summary>
        Stack<int> m_UndoStack = new Stack<int>();
        /// <summary>
        /// Filled only by Undo; Redo moves counts back onto m_UndoStack.
        /// </summary>
        Stack<int> m_RedoStack = new Stack<int>();

        // Constructors.

        public UserWorkspace()
        {
        }

        /// <summary>
        /// Takes the proxy call delegate handed to the RemoteObject base; this and the
        /// parameterless constructor set up no graph.
        /// </summary>
        public UserWorkspace(Action<string, Action<string>> proxyCall)
            : base(proxyCall)
        {
        }

        // Remotable methods.

        [Callable]
        public string GetList(eItemType listType)
        {
            // Arguments are boxed into an object[] because the private overload that does the work
            // takes that shape.
            object[] parms = { listType };
            // AsyncNeeded and Execute come from RemoteObject; on the Execute path the caller
            // receives null here rather than the list.
            if (AsyncNeeded)
            {
                Execute(GetList, parms);
                return null;
            }
            return (GetList(parms));
        }

        [Callable]
        public string[] GetRelations(string[] ids)
        {
            object[] parms = { ids };
            if (AsyncNeeded)
            {
                Execute(GetRelations, parms);
                return null;
            }
            return (GetRelations(parms));
        }

        [Callable]
        public string[] GetObjects(string[] ids)
        {
            object[] parms = { ids };
            if (AsyncNeeded)
            {
                Execute(GetObjects, parms);
                return null;
            }
            return (GetObjects(parms));
        }

        [Callable]
        public string UpdateObject(eOperation operation, string xml)
        {
            object[] parms = { operation, xml };
            if (AsyncNeeded)
            {
                Execute(UpdateObject, parms);
                return null;
            }
            return (UpdateObject(parms));
        }

        [Callable]
        public void RemoveObjects(eItemType listType, string[] ids)
        {
            object[] parms = { listType, ids };
            if (AsyncNeeded)
            {
                Execute(RemoveObjects, parms);
                return;
            }
            RemoveObjects(parms);
        }

        [Callable]
        public string GetProcessFlow(string id)
        {
            object[] parms = { id };
            if (AsyncNeeded)
            {
                Execute(GetProcessFlow, parms);
                return null;
            }
            return (GetProcessFlow(parms));
        }

        [Callable]
        public void AddFavorites(string[] ids)
        {
            object[] parms = { ids };
            if (AsyncNeeded)
            {
                Execute(AddFavorites, parms);
                return;
            }
            AddFavorites(parms);
        }

        [Callable]
        public void RemoveFavorites(string[] ids)
        {
            object[] parms = { ids };
            if (AsyncNeeded)
            {
                Execute(RemoveFavorites, parms);
                return;
            }
            RemoveFavorites(parms);
        }

        [Callable]
        public void Undo()
        {
            // An empty argument array still goes through the same Execute-or-call path as the
            // other Callable methods.
            object[] parms = { };
            if (AsyncNeeded)
            {
                Execute(Undo, parms);
                return;
            }
            Undo(parms);
        }

        [Callable]
        public void Redo()
        {
            object[] parms = { };
            if (AsyncNeeded)
            {
                Execute(Redo, parms);
                return;
            }
            Redo(parms);
        }

        [Callable]
        public void Save()
        {
            object[] parms = { };
            if (AsyncNeeded)
            {
                Execute(Save, parms);
                return;
            }
            Save(parms);
        }

        [Callable]
        public Project OpenProject(string path)
        {
            object[] parms = { path };
            if (AsyncNeeded)
            {
                Execute(OpenProject, parms);
                return null;
            }
            return (OpenProject(parms));
        }

        // Internal Method.

        internal string OpenData(string xml)
        {
            // Graph undo count before any change; the difference after the work is the number of
            // steps this operation made.
            var undoCount = m_PG.UndoCount;
            try
            {
                // Item2 of the tuple is the element named after the item type, not the Request
                // root, so request below refers to the Data element itself.
                var entries = ParseRequest(xml, eItemType.Data);
                XElement request = entries.Item2;
                string label = entries.Item3;
                string oldId = entries.Item4;
                Element element;
                Item item;

                // Create or update a Data element.
                if (!String.IsNullOrEmpty(oldId))
                {
                    // With an id the request updates an existing element: it is relabelled and its
                    // stored Item is changed in place.
                    element = GetExistingElement(oldId);
                    m_PG.SetLabel(element, label);
                    item = GetItem(element);
                }
                else
                {
                    // Validate the SubType since we throw it into an Enum later.
                    eItemSubType subtype = eItemSubType.None;
                    // SubType is checked only when creating; for example "html" parses
                    // case-insensitively, while an unknown word throws and is wrapped below.
                    var subtypeString = GetValue(request, "SubType");
                    if (!String.IsNullOrEmpty(subtypeString) &&
                        !Enum.TryParse(subtypeString, true, out subtype))
                    {
                        throw new ArgumentException("Invalid SubType", "xml");
                    }

                    // New Data elements are linked under the Data pattern, which is what
                    // GetList(Data) walks.
                    item = new Item(eItemType.Data, GetValue(request, "Location"), subtype);
                    element = m_PG.NewElement(label, item);
                    m_PG.AddLink(c_Data, element);
                }

                // Update method invariant properties.
                item.Location = GetValue(request, "Location");
                // GetValue returns null for a missing child, so omitting Description or Content
                // clears any earlier value.
                item.Description = GetValue(request, "Description");
                item.Content = GetValue(request, "Content");
                item.Accessed = DateTime.UtcNow;
                // SetData writes the changed Item back, so the edit is recorded as a graph step
                // and counted for undo.
                m_PG.SetData(element, item);

                // Track undo counts for proper undo/redo operations.
                m_UndoStack.Push(m_PG.UndoCount - undoCount);

                // Return the id.
                return element.ID;
            }
            catch (Exception e)
            {
                // Any failure, including a missing Request element or an unknown id, surfaces as
                // one InvalidOperationException carrying the raw XML in Data["xml"]; no undo count
                // is pushed then.
                var iox = new InvalidOperationException("Invalid XML request.", e);
                iox.Data["xml"] = xml;
                throw iox;
            }
        }

        /// <summary>
        /// Builds a Relations document listing the elements adjacent to e under the Data pattern,
        /// such as the programs and tasks AddInputs linked to it; each child is named by that
        /// element's ItemType.
        /// </summary>
        internal string GetDataRelations(Element e)
        {
            // Every relation document uses the same utf-8 declaration and root shape with label
            // and id attributes.
            XDocument document = new XDocument(new XDeclaration("1.0", "utf-8", "yes"));
            XElement result = new XElement("Relations",
                                           new XAttribute("label", m_PG.GetLabel(e)),
                                           new XAttribute("id", e.ID));

            document.Add(result);
            result.Add(
                    from element in m_PG.GetAdjacentElements(c_Data, e)
                    select new XElement(GetItem(element).ItemType.ToString(),
                                        new XAttribute("label", m_PG.GetLabel(element)),
                                        new XAttribute("id", element.ID))
                    );

            return document.ToString();
        }

        /// <summary>
        /// Creates or updates a Program element from a request, stores its State as a file, and
        /// rebuilds its inputs, outputs, code, log and result links from the request.
        /// </summary>
        internal string SaveProgram(string xml)
        {
            var undoCount = m_PG.UndoCount;
            try
            {
                var entries = ParseRequest(xml, eItemType.Program);
                XElement request = entries.Item2;
                string label = entries.Item3;
                string oldId = entries.Item4;
                Element element;
                Item item;

                // Same create-or-update rule as OpenData: an id attribute selects an existing
                // element, otherwise a new one is made.
                if (!String.IsNullOrEmpty(oldId))
                {
                    element = GetExistingElement(oldId);
                    m_PG.SetLabel(element, label);
                    item = GetItem(element);
                }
                else
                {
                    // New programs always get the GARRETRA subtype and no location until
                    // ProcessState sets one.
                    item = new Item(eItemType.Program, null, eItemSubType.GARRETRA);
                    element = m_PG.NewElement(label, item);
                    m_PG.AddLink(c_Program, element);
                }

                item.Accessed = DateTime.UtcNow;
                item.Modified = DateTime.UtcNow;
                item.Description = GetValue(request, "Description");
                // Writes the request's State to a fresh pgm_<key>.garretra file in the session
                // temp folder and stores only that file name; the earlier file is deleted when
                // possible.
                item.Location = ProcessState(request, "pgm", "garretra", item.Location);

                // Existing Input and Output links are dropped first, so the request's lists
                // replace rather than add to the old ones.
                RemoveInputsAndOutputs(element);
                AddInputs(request, element, null);
                AddOutputs(request, element, null);
                // Code, log and result elements are added as new Output links on every save.
                AddCodeLog(request, element);
                AddResults(request, element);

                // Writing the Item back after all link changes keeps its new dates, description
                // and location in the same undo group.
                m_PG.SetData(element, item);

                // Track undo counts for proper undo/redo operations.
                m_UndoStack.Push(m_PG.UndoCount - undoCount);
                return element.ID;
            }
            catch (Exception e)
            {
                var iox = new InvalidOperationException("Invalid request.", e);
                iox.Data["xml"] = xml;
                throw iox;
            }
        }

        /// <summary>
        /// Lists the elements adjacent to e under the Input pattern, each as a Data child, inside
        /// an Input element.
        /// </summary>
        internal string GetProgramRelations(Element e)
        {
            XDocument document = new XDocument(new XDeclaration("1.0", "utf-8", "yes"));
            XElement result = new XElement("Relations",
                new XAttribute("label", m_PG.GetLabel(e)),
                new XAttribute("id", e.ID));

            document.Add(result);

            // Children are tagged Data here, while GetTaskRelations tags them Input and Output
            // under pluralised wrappers.
            XElement inputs = new XElement(c_Input,
                    from element in m_PG.GetAdjacentElements(c_Input, e)
                    select new XElement(c_Data, 
                        new XAttribute("label", m_PG.GetLabel(element)),
                        new XAttribute("id", element.ID)));
            result.Add(inputs);

            return document.ToString();
        }

        /// <summary>
        /// Handles task saves like SaveProgram, except that the GUID child becomes the item Content
        /// and State is written as Task_&lt;key&gt;.xml.
        /// </summary>
        internal string SaveTask(string xml)
        {
            var undoCount = m_PG.UndoCount;
            try
            {
                var entries = ParseRequest(xml, eItemType.Task);
                XElement request = entries.Item2;
                string label = entries.Item3;
                string oldId = entries.Item4;
                Element element;
                Item item;
                if (!String.IsNullOrEmpty(oldId))
                {
                    element = GetExistingElement(oldId);
                    m_PG.SetLabel(element, label);
                    item = GetItem(element);
                }
                else
                {
                    item = new Item(eItemType.Task, null, eItemSubType.None);
                    element = m_PG.NewElement(label, item);
                    m_PG.AddLink(c_Task, element);
                }

                item.Accessed = DateTime.UtcNow;
                item.Modified = DateTime.UtcNow;
                // GetValue returns null when GUID is absent, which clears Content on an update.
                item.Content = GetValue(request, "GUID");
                item.Description = GetValue(request, "Description");
                // The task's Location is the state file name, which GetObjects later reads back
                // through GetState.
                item.Location = ProcessState(request, c_Task, "xml", item.Location);

                RemoveInputsAndOutputs(element);
                AddInputs(request, element, null);
                AddOutputs(request, element, null);
                AddCodeLog(request, element);
                AddResults(request, element);

                m_PG.SetData(element, item);
                
                // Track undo counts for proper undo/redo operations.
                m_UndoStack.Push(m_PG.UndoCount - undoCount);
                return element.ID;
            }
            catch (Exception e)
            {
                var iox = new InvalidOperationException("Invalid request.", e);
                iox.Data["xml"] = xml;
                throw iox;
            }
        }

        /// <summary>
        /// Builds a Relations document with an Inputs list and an Outputs list of the elements
        /// adjacent to e under those patterns.
        /// </summary>
        internal string GetTaskRelations(Element e)
        {
            XDocument document = new XDocument(new XDeclaration("1.0", "utf-8", "yes"));
            XElement result = new XElement("Relations", 
                                           new XAttribute("label", m_PG.GetLabel(e)),
                                           new XAttribute("id", e.ID));

            document.Add(result);

            // Pluralize turns "Input" into the wrapper name "Inputs".
            XElement collection = new XElement(Pluralize(c_Input),
                from element in m_PG.GetAdjacentElements(c_Input, e)
                select new XElement(c_Input, 
                    new XAttribute("label", m_PG.GetLabel(element)),
                    new XAttribute("id", element.ID)));
            result.Add(collection);

            collection = new XElement(Pluralize(c_Output),
                from element in m_PG.GetAdjacentElements(c_Output, e)
                select new XElement(c_Output,
                    new XAttribute("label", m_PG.GetLabel(element)),
                    new XAttribute("id", element.ID)));
            result.Add(collection);

            return document.ToString();
        }

        /// <summary>
        /// Creates or updates a ProcessFlow element whose steps live in a pattern of their own,
        /// then adds one Step element per Step child of the request.
        /// </summary>
        internal string SaveProcessFlow(string xml)
        {
            var undoCount = m_PG.UndoCount;
            try
            {
                var entries = ParseRequest(xml, eItemType.ProcessFlow);
                XElement request = entries.Item2;
                string label = entries.Item3;
                string oldId = entries.Item4;
                Element element;
                Item processFlowItem;
                string processFlowPattern;
                // On update the flow's pattern name is read from its Location, where the create
                // branch stored it.
                if (!String.IsNullOrEmpty(oldId))
                {
                    element = GetExistingElement(oldId);
                    m_PG.SetLabel(element, label);
                    processFlowItem = GetItem(element);
                    processFlowPattern = processFlowItem.Location;
                }
                else
                {
                    processFlowItem = new Item(eItemType.ProcessFlow, null, eItemSubType.None);
                    element = m_PG.NewElement(label, processFlowItem);
                    // The per-flow pattern is named from the new element id, for example id "42"
                    // gives "PF_42".
                    processFlowPattern = String.Format(
                        System.Globalization.CultureInfo.InvariantCulture, 
                        "PF_{0}", 
                        element.ID);
                    processFlowItem.Location = processFlowPattern;
                    // The pattern must be registered before steps are linked under it.
                    m_PG.AddPattern(processFlowPattern, label);
                    m_PG.AddLink(c_ProcessFlow, element);
                }

                processFlowItem.Accessed = DateTime.UtcNow;
                processFlowItem.Modified = DateTime.UtcNow;
                processFlowItem.Description = GetValue(request, "Description");

                // IOMap maps step ids from the request to the step elements made for them;
                // labelMap is shared by every step so one input or output location yields one Data
                // element across the whole flow.
                var IOMap = new Dictionary<string, Element>();
                var labelMap = new Dictionary<string, Element>();
                foreach (var elm in request.Elements("Step"))
                {
                    var stepItem = new Item(eItemType.Step, null, eItemSubType.None);
                    var stepElement = m_PG.NewElement(GetAttribute(elm, "label"), stepItem);

                    // Step ids must be unique within one request; a repeat throws and is wrapped
                    // below.
                    if (IOMap.ContainsKey(GetAttribute(elm, "id")))
                    {
                        throw new ArgumentException("Duplicate step id found", "xml");
                    }

                    IOMap[GetAttribute(elm, "id")] = stepElement;
                    // A step without a Dependencies child is linked from the flow element itself,
                    // so it is a first step of the flow.
                    if (elm.Element("Dependencies") == null)
                    {
                        m_PG.AddLink(processFlowPattern, element, stepElement);
                    }
                    else
                    {
                        // Dependencies is a comma-separated list of request step ids, for example
                        // "1,3"; empty entries are dropped, so an empty Dependencies gives the
                        // step no link at all.
                        var splitIds = GetValue(elm, "Dependencies").Split(c_Comma, StringSplitOptions.RemoveEmptyEntries);
                        foreach (var id in splitIds)
                        {
                            // Each dependency must name a step that appeared earlier in the
                            // request; otherwise the IOMap lookup throws.
                            m_PG.AddLink(processFlowPattern, IOMap[id], stepElement);
                        }
                    }

                    // The step element is new, so this removal has nothing to drop before inputs
                    // and outputs are added.
                    RemoveInputsAndOutputs(stepElement);
                    // Passing the shared labelMap lets two steps naming the same location link to
                    // the same Data element.
                    AddInputs(elm, stepElement, labelMap);
                    AddOutputs(elm, stepElement, labelMap);

                    // Parameters and View are kept as one Content XML string that GetProcessFlow
                    // parses back; a missing child adds nothing.
                    var content = new XElement("Content");
                    content.Add(elm.Element("Parameters"));
                    content.Add(elm.Element("View"));
                    stepItem.Content = content.ToString();
                    // The step's Producer is kept in Location and returned as Producer by
                    // GetProcessFlow.
                    stepItem.Location = GetValue(elm, "Producer");
                }

                // The flow Item is written back last so its dates and description join the same
                // undo group as the steps.
                m_PG.SetData(element, processFlowItem);
                
                // Track undo counts for proper undo/redo operations.
                m_UndoStack.Push(m_PG.UndoCount - undoCount);

                return element.ID;
            }
            catch (Exception e)
            {
                var iox = new InvalidOperationException("Invalid request.", e);
                iox.Data["xml"] = xml;
                throw iox;
            }
        }

        // Private Methods.

        string GetProcessFlow(object[] args)
        {
            // Rebuilds a process flow as XML: header values from the flow Item, then one Step per
            // element of the flow's pattern with its parameters, view, inputs, outputs and
            // dependencies.
            var id = args[0] as string;
            Element element = GetExistingElement(id);
            XDocument document = new XDocument(new XDeclaration("1.0", "utf-8", "yes"));
            XElement result = new XElement(c_ProcessFlow,
                new XAttribute("label", m_PG.GetLabel(element)),
                new XAttribute("id", element.ID),
                new XElement("Description", GetItem(element).Description),
                new XElement("Created", GetItem(element).Created),
                new XElement("Modified", GetItem(element).Modified),
                new XElement("Accessed", GetItem(element).Accessed));

            document.Add(result);

            // Maps a step id to the ids of the steps already visited that link to it; it is filled
            // as the loop goes.
            var dependancies = new Dictionary<string, List<string>>();
            // The flow's Location holds its pattern name, for example "PF_42".
            var pattern = GetItem(element).Location;
            foreach (var e in m_PG.GetElements(pattern, element))
            {
                XElement step = new XElement(
                    new XElement("Step",
                        new XAttribute("id", e.ID),
                        new XAttribute("label", m_PG.GetLabel(e)),
                        new XElement("Description", GetItem(e).Description),
                        new XElement("Producer", GetItem(e).Location)));
                result.Add(step);
                
                // Content is the string stored by SaveProcessFlow; parsing it returns the saved
                // Parameters and View.
                var stepParms = XElement.Parse(((Item)m_PG.GetData(e)).Content);
                step.Add(stepParms.Element("Parameters"));
                step.Add(stepParms.Element("View"));
                // Input Content is turned back into attributes: "format=csv,mode=r" becomes
                // format="csv" mode="r"; each pair needs a value after '='. The Location becomes
                // the element text.
                var input = new XElement(
                    Pluralize(c_Input),
                    from elm in m_PG.GetAdjacentElements(c_Input, e)
                    select new XElement(c_Input,
                        new XAttribute("label", m_PG.GetLabel(elm)),
                        new XAttribute("id", elm.ID),
                        String.IsNullOrEmpty(GetItem(elm).Content) ? null :
                          (from p in GetItem(elm).Content.Split(c_Comma, StringSplitOptions.RemoveEmptyEntries)
                           let x = p.Split(c_Equal, StringSplitOptions.RemoveEmptyEntries)
                           select new XAttribute(x[0], x[1])),
                        GetItem(elm).Location));
                step.Add(input);
                var output = new XElement(
                    Pluralize(c_Output),
                    from elm in m_PG.GetAdjacentElements(c_Output, e)
                    select new XElement(c_Output,
                        new XAttribute("label", m_PG.GetLabel(elm)),
                        new XAttribute("id", elm.ID),
                        String.IsNullOrEmpty(GetItem(elm).Content) ? null :
                          (from p in GetItem(elm).Content.Split(c_Comma, StringSplitOptions.RemoveEmptyEntries)
                           let x = p.Split(c_Equal, StringSplitOptions.RemoveEmptyEntries)
                           select new XAttribute(x[0], x[1])),
                        GetItem(elm).Location));
                step.Add(output);
                // For each step linked from e, e is recorded as one of its dependencies, once
                // only.
                foreach (var o in m_PG.GetAdjacentElements(pattern, e))
                {
                    if (!dependancies.ContainsKey(o.ID))
                    {
                        dependancies[o.ID] = new List<string>();
                    }

                    if (!dependancies[o.ID].Contains(e.ID))
                    {
                        dependancies[o.ID].Add(e.ID);
                    }
                }

                // Only predecessors visited earlier are recorded; with steps A then B and a link A
                // to B, B gets "A", while a flow's first step gets no Dependencies.
                if (dependancies.ContainsKey(e.ID))
                {
                    // Aggregate builds ",A,C" from A and C, and trimming the commas gives "A,C".
                    step.Add(new XElement("Dependencies",
                        dependancies[e.ID].Aggregate("", (total, next) => total + "," + next).Trim(c_Comma)));
                }
            }

            return document.ToString();
        }

        object AddFavorites(object[] args)
        {
            // All ids in one call form a single undo step group, so one Undo removes every
            // favorite added here.
            var undoCount = m_PG.UndoCount;
            foreach (var id in args[0] as string[])
            {
                // An unknown id throws from GetExistingElement; earlier ids in the list are
                // already linked and no undo count is pushed.
                m_PG.AddLink(c_Favorite, GetExistingElement(id));
            }

            // Track undo counts for proper undo/redo operations.
            m_UndoStack.Push(m_PG.UndoCount - undoCount);

            return null;
        }

        object RemoveFavorites(object[] args)
        {
            var undoCount = m_PG.UndoCount;
            foreach (var id in args[0] as string[])
            {
                // Removing and adding favorites go through the same Favorite pattern that
                // GetList(Favorite) reads.
                m_PG.RemoveLink(c_Favorite, GetExistingElement(id));
            }

            // Track undo counts for proper undo/redo operations.
            m_UndoStack.Push(m_PG.UndoCount - undoCount);

            return null;
        }

        // Static Methods.

        static Tuple<XElement, XElement, string, string> ParseRequest(string xml, eItemType type)
        {
            // A missing Request root or missing type child leads to a NullReferenceException,
            // which the calling save methods wrap.
            var document = XDocument.Load(new StringReader(xml));
            var request = document.Element("Request");
            // The child is named after the enum member, for example a Task request needs
            // Request/Task.
            var mainElement = request.Element(type.ToString());
            var label = GetAttribute(mainElement, "label");
            // id and label are null when the attributes are absent; a null id means create a new
            // element.
            var oldId = GetAttribute(mainElement, "id");
            return new Tuple<XElement, XElement, string, string>(request, mainElement, label, oldId);
        }

        static string GetValue(XElement xe, string name)
        {
            // Returns null rather than throwing when the child is absent, so callers decide what a
            // missing value means.
            var result = xe.Element(name);
            if (result == null) return null;
            return result.Value;
        }

        static string GetAttribute(XElement xe, string name)
        {
            var result = xe.Attribute(name);
            if (result == null) return null;
            return result.Value;
        }

        static eItemSubType PathToType(string path)
        {
            // The extension is compared uppercased, so "report.Html" gives ".HTML" and maps to
            // HTML.
            switch (Path.GetExtension(path.ToUpperInvariant()))
            {
                // Currently supported types.
                case ".HTM":
                case ".HTML":
                    return eItemSubType.HTML;
                case ".XML":
                    return eItemSubType.XML;
                case ".SRX":
                    return eItemSubType.SRX;
                case ".PNG":
                    return eItemSubType.PNG;
                case ".PDF":
                    return eItemSubType.PDF;
                case ".LST":
                    return eItemSubType.LST;
            }
            // Any other extension, or none, throws with the path in Data["path"]; AddResults lets
            // this abort the whole save.
            var e = new ArgumentException("Unsupported extension found in path.", "path");
            e.Data["path"] = path;
            throw e;
        }

        static string ProcessState(XElement request, string typeName, string ext, string currentFilename)
        {
            // State files are written to the session temp folder, which Save also uses when
            // gathering files.
            var tempPath = Util.CurrentSession.TempFolderPath;
            // Program and task requests must carry a State element; its first child node is what
            // gets written.
            var state = request.Element("State");
            if (state == null) {
                throw new ArgumentException("State element not found.", "request");
            }

            // A failure to delete the old state file is ignored and a new name is used anyway.
            try
            {
                if (!String.IsNullOrEmpty(currentFilename))
                {
                    File.Delete(Path.Combine(tempPath, currentFilename));
                }
            }
            catch
            {
                // Expected -- file cannot be deleted as it is currently in use.
            }

            // Names follow "{typeName}_{key}.{ext}", for example "Task_<key>.xml", with the key
            // from Util.GetUniqueKey(8, true).
            var filename = String.Format(
                System.Globalization.CultureInfo.InvariantCulture,
                "{0}_{1}.{2}",
                typeName,
                Util.GetUniqueKey(8, true),
                ext);
            var destination = Path.Combine(tempPath, filename);
            // State must have a child node, since FirstNode is written as text.
            File.WriteAllText(destination, state.FirstNode.ToString());
            // Only the file name is returned; readers combine it with the session temp folder.
            return filename;
        }

        static string Pluralize(string input)
        {
            // Appends "s", for example "Output" gives "Outputs".
            return input + "s";
        }

        static string GetPathInFolder(string folder, string name)
        {
            // An empty folder means the current directory; both paths are made absolute so ".."
            // parts are resolved before comparing.
            var basePath = Path.GetFullPath(String.IsNullOrEmpty(folder) ? "." : folder);
            // A rooted name replaces basePath in Combine, so it passes only if it already lies
            // inside the folder.
            var fullPath = Path.GetFullPath(Path.Combine(basePath, name));
            var separator = Path.DirectorySeparatorChar.ToString();
            // The separator is added so a sibling such as "C:\tmp2\x" does not pass as inside
            // "C:\tmp".
            var prefix = basePath.EndsWith(separator, StringComparison.Ordinal) ? basePath : basePath + separator;
            // For folder "C:\tmp", "a\b.txt" gives "C:\tmp\a\b.txt" and passes, while "..\x.txt"
            // gives "C:\x.txt" and throws; the comparison ignores case.
            if (!fullPath.StartsWith(prefix, StringComparison.OrdinalIgnoreCase))
            {
                var e = new ArgumentException("File name must refer to a file in the temporary folder.", "name");
                e.Data["name"] = name;
                throw e;
            }

            return fullPath;
        }

        // Methods.

        Element GetExistingElement(string id)
        {
            // Turns a missing id into an ArgumentException with the id in Data["id"] instead of
            // returning null.
            var element = m_PG.FindElement(id);
            if (element == null)
            {
                var x = new ArgumentException("Object not found for requested id", "id");
                x.Data["id"] = id;
                throw x;
            }

            return element;
        }

        Item GetItem(Element e)
        {
            // Returns null when the element's data is not an Item.
            return m_PG.GetData(e) as Item;
        }

        void RemoveInputsAndOutputs(Element target)
        {
            // Each Input link is removed along with the Data link running back from the input to
            // the target, the pair AddInputs creates.
            foreach (var element in m_PG.GetAdjacentElements(c_Input, target))
            {
                m_PG.RemoveLink(c_Input, target, element);
                m_PG.RemoveLink(c_Data, element, target);
            }

            // Output links have no reverse Data link, so only one link is removed per output.
            foreach (var element in m_PG.GetAdjacentElements(c_Output, target))
            {
                m_PG.RemoveLink(c_Output, target, element);
            }
        }

        void AddInputs(XElement request, Element target, Dictionary<string, Element> IOMap)
        {
            // A request without an Inputs child leaves the target with no inputs.
            if (request.Element("Inputs") == null) return;
            // Without a shared map, duplicates are merged only within this call's list.
            if (IOMap == null) IOMap = new Dictionary<string, Element>();

            foreach (var el in request.Element("Inputs").Elements())
            {
                var id = GetAttribute(el, "id");

                // An input with an id links an existing element both ways, Input from the target
                // and Data back to it.
                if (id != null)
                {
                    var element = m_PG.FindElement(id);
                    // FindElement is used directly here, so an unknown id is not reported by
                    // GetExistingElement.
                    m_PG.AddLink(c_Input, target, element);
                    m_PG.AddLink(c_Data, element, target);
                }
                else
                {
                    // Inputs without an id are named by their text, which is used as the Data
                    // element's location and as the map key.
                    var location = el.Value;
                    if (!IOMap.ContainsKey(location))
                    {
                        // A missing label falls back to "temp".
                        var label = GetAttribute(el, "label") != null ? GetAttribute(el, "label") : "temp";
                        // Locations starting with "$" become GARRETRAName items; all others are
                        // File items, which Filenames collects for Save.
                        var type = location.StartsWith("$", StringComparison.OrdinalIgnoreCase) ? eItemSubType.GARRETRAName : eItemSubType.File;
                        var element = m_PG.NewElement(label, new Item(eItemType.Data, location, type));
                        // Every attribute except label is kept, later rebuilt by GetProcessFlow.
                        var atts = (from xa in el.Attributes() where xa.Name != "label" select xa);
                        var item = GetItem((Element)element);
                        // Attributes are joined as "name=value," and the trailing comma trimmed,
                        // for example format="csv" mode="r" gives "format=csv,mode=r".
                        item.Content = atts.Aggregate("", (string total, XAttribute next) => total + String.Format(
                                System.Globalization.CultureInfo.InvariantCulture, 
                                "{0}={1},", 
                                next.Name, 
                                next.Value)).Trim(c_Comma);
                        m_PG.SetData((Element)element, item);
                        // Later inputs with the same location reuse this element instead of making
                        // another.
                        IOMap[location] = element;
                    }

                    // Unlike the id branch, only an Input link is added here; no Data link runs
                    // back to the target.
                    var match = IOMap[location];
                    m_PG.AddLink(c_Input, target, match);
                }
            }
        }

        void AddOutputs(XElement request, Element target, Dictionary<string, Element> IOMap)
        {
            // Mirrors AddInputs for the Outputs child, using Output links only.
            if (request.Element("Outputs") == null) return;
            if (IOMap == null) IOMap = new Dictionary<string, Element>();

            foreach (var el in request.Element("Outputs").Elements())
            {
                var id = GetAttribute(el, "id");

                // An output with an id links an existing element under Output with no reverse
                // link.
                if (id != null)
                {
                    var element = m_PG.FindElement(id);
                    m_PG.AddLink(c_Output, target, element);
                }
                else
                {
                    // New outputs are keyed by text like inputs, so a shared map merges an output
                    // and a later input with the same location.
                    var location = el.Value;
                    if (!IOMap.ContainsKey(location))
                    {
                        string label = GetAttribute(el, "label") != null ? GetAttribute(el, "label") : "temp";
                        var type = location.StartsWith("$", StringComparison.OrdinalIgnoreCase) ? eItemSubType.GARRETRAName : eItemSubType.File;
                        var element = m_PG.NewElement(label, new Item(eItemType.Data, location, type));
                        var atts = (from xa in el.Attributes() where xa.Name != "label" select xa);
                        var item = GetItem((Element)element);
                        item.Content = atts.Aggregate("", (string total, XAttribute next) => total + String.Format(
                                System.Globalization.CultureInfo.InvariantCulture, 
                                "{0}={1},", 
                                next.Name, 
                                next.Value)).Trim(c_Comma);
                        m_PG.SetData((Element)element, item);
                        IOMap[location] = element;
                    }

                    var match = IOMap[location];
                    m_PG.AddLink(c_Output, target, match);
                }
            }
        }

        void AddCodeLog(XElement request, Element target)
        {
            // Code and Log values name files that must lie inside the session temp folder, which
            // GetPathInFolder enforces before copying.
            var tempPath = Util.CurrentSession.TempFolderPath;
            var xe = request.Element("Code");
            if (xe != null)
            {
                // Each copy gets a fresh "code_<key>.garretra" name, so repeated saves never
                // overwrite an earlier copy.
                var filename = String.Format(
                    System.Globalization.CultureInfo.InvariantCulture,
                    "code_{0}.garretra",
                    Util.GetUniqueKey(8, true));
                var destination = Path.Combine(tempPath, filename);
                // File.Copy throws if the source is missing; the caller wraps it as an invalid
                // request.
                File.Copy(GetPathInFolder(tempPath, xe.Value), destination);
                var element = m_PG.NewElement("Code", new Item(eItemType.Code, filename, eItemSubType.GARRETRA));
                // The copy becomes a Code element linked as an Output of the program or task.
                m_PG.AddLink(c_Output, target, element);
            }

            // The log follows the same copy-and-link steps, named "log_<key>.log".
            xe = request.Element("Log");
            if (xe != null)
            {
                var filename = String.Format(
                    System.Globalization.CultureInfo.InvariantCulture,
                    "log_{0}.log",
                    Util.GetUniqueKey(8, true));
                var destination = Path.Combine(tempPath, filename);
                File.Copy(GetPathInFolder(tempPath, xe.Value), destination);
                var element = m_PG.NewElement("Log", new Item(eItemType.Log, filename, eItemSubType.GARRETRA));
                m_PG.AddLink(c_Output, target, element);
            }
        }

        void AddResults(XElement request, Element newElement)
        {
            // Each child of Results is a path whose extension picks the subtype through
            // PathToType.
            XElement result = request.Element("Results");
            if (result != null)
            {
                foreach (var el in result.Elements())
                {
                    // An unsupported extension throws here after earlier results were already
                    // added; the save is then wrapped as a failed request.
                    var type = PathToType(el.Value);
                    var resultItem = new Item(eItemType.Results, el.Value, type);
                    var resultElement = m_PG.NewElement("Results", resultItem);
                    m_PG.AddLink(c_Output, newElement, resultElement);
                }
            }
        }

        /// <summary>
        /// Sets up an empty graph with no patterns or Info notes, for use before Load fills it from
        /// a saved archive.
        /// </summary>
        public UserWorkspace(string tempPath, string savePath)
        {
            if (s_Logger.IsDebugEnabled) s_Logger.Debug("Constructor().");
            m_TempPath = tempPath;
            m_SavePath = savePath;
            // Uses the parameterless PatternGraph constructor; the three-argument constructor
            // passes a name instead.
            m_PG = new PatternGraph();
            Licenser.LicenseKey = c_XceedKey;
        }

        /// <summary>
        /// Builds a new workspace: all eight patterns, an OMR note holding OMRUri and a Version
        /// note, all made with undo off.
        /// </summary>
        public UserWorkspace(string tempPath, string savePath, string OMRUri)
        {
            m_TempPath = tempPath;
            m_SavePath = savePath;

            m_PG = new PatternGraph("UserWorkspace");
            // Undo is off during setup so the base patterns and notes cannot be undone by a later
            // Undo.
            m_PG.UndoEnabled = false;

            // Each pattern's label is its own name.
            m_PG.AddPattern(c_Info, c_Info);
            m_PG.AddPattern(c_Data, c_Data);
            m_PG.AddPattern(c_Task, c_Task);
            m_PG.AddPattern(c_Program, c_Program);
            m_PG.AddPattern(c_ProcessFlow, c_ProcessFlow);
            m_PG.AddPattern(c_Input, c_Input);
            m_PG.AddPattern(c_Output, c_Output);
            m_PG.AddPattern(c_Favorite, c_Favorite);

            // The OMR note stores the URI in its Location and is grouped under Info.
            Element el = m_PG.NewElement("OMR", new Item(eItemType.Note, OMRUri, eItemSubType.None));
            m_PG.AddLink(c_Info, el);

            // The Version note carries c_Version so a loaded graph shows which layout wrote it.
            Item item = new Item(eItemType.Note, null, eItemSubType.None);
            item.Version = c_Version;
            el = m_PG.NewElement("Version", item);
            m_PG.AddLink(c_Info, el);

            // Undo is turned back on only after the base structure is in place.
            m_PG.UndoEnabled = true;
            Licenser.LicenseKey = c_XceedKey;
        }

        /// <summary>
        /// Loads the saved user workspace contents into the patterngraph for
        /// processing and updates.
        /// </summary>
        public void Load()
        {
            // The archive copy goes to m_TempPath, while the graph XML is read from the session
            // temp folder where the archive is unpacked.
            string temptarget = Path.Combine(m_TempPath, c_WSFilename);
            string temptargetPG = Path.Combine(Util.CurrentSession.TempFolderPath, c_PGFilename);
            // File.Copy without overwrite throws if UserWorkspace.cws already exists in the temp
            // path.
            File.Copy(m_SavePath, temptarget);
            // All entries are unpacked into the session temp folder, which puts the state, code
            // and log files where later reads look for them.
            QuickZip.Unzip(temptarget, Util.CurrentSession.TempFolderPath, true, false, false, "*.*");
            // FromXML replaces the graph contents from the unpacked PatternGraph.xml.
            m_PG.FromXML(File.ReadAllText(temptargetPG));
        }

        // Remotable method implementations.

        string GetList(object[] args)
        {
            // The list type names both the pattern to walk and the item type to keep.
            var listType = (eItemType)args[0];
            string pattern = listType.ToString();

            XDocument document = new XDocument(new XDeclaration("1.0", "utf-8", "yes"));
            XElement result = new XElement(pattern);
            document.Add(result);

            // Elements are kept only when their type matches, except for Favorite, where items of
            // any type are returned; for example GetList(Data) yields a Data root holding Data
            // children.
            IEnumerable<XElement> list = (from Element e in m_PG.GetElements(pattern)
                                          where GetItem(e).ItemType == listType || pattern == c_Favorite
                                          select new XElement(GetItem(e).ItemType.ToString(),
                                                              new XAttribute("label", m_PG.GetLabel(e)),
                                                              new XAttribute("id", e.ID),
                                                              new XElement("SubType", GetItem(e).ItemSubType),
                                                              new XElement("Description", GetItem(e).Description),
                                                              new XElement("Location", GetItem(e).Location),
                                                              new XElement("Created", GetItem(e).Created),
                                                              new XElement("Modified", GetItem(e).Modified),
                                                              new XElement("Accessed", GetItem(e).Accessed),
                                                              new XElement("Content", GetItem(e).Content)));

            result.Add(list);

            return document.ToString();
        }

        string[] GetRelations(object[] args)
        {
            // Returns one Relations document per id, in the order given.
            var ids = args[0] as string[];
            var result = new List<string>();

            // An unknown id throws before any document is returned, even if earlier ids were fine.
            foreach (string id in ids)
            {
                Element e = m_PG.FindElement(id);
                if (e == null)
                {
                    throw new ArgumentException("Requested object not found", "id");
                }

                // Only Data, Program and Task items have relation documents.
                switch (GetItem(e).ItemType)
                {
                    case eItemType.Data:
                        result.Add(GetDataRelations(e));
                        break;
                    case eItemType.Program:
                        result.Add(GetProgramRelations(e));
                        break;
                    case eItemType.Task:
                        result.Add(GetTaskRelations(e));
                        break;
                    // Any other type, such as ProcessFlow, makes the whole call fail.
                    default:
                        throw new InvalidOperationException("Object type not supported");
                }
            }

            return result.ToArray();
        }

        string[] GetObjects(object[] args)
        {
            // Builds one Object document per id with the item's type, subtype, content,
            // description and dates.
            var ids = args[0] as string[];
            var result = new List<string>();
            foreach (var id in ids)
            {
                var e = m_PG.FindElement(id);
                if (e == null)
                {
                    throw new ArgumentException("Requested object not found", "id");
                }

                var item = GetItem(e);
                XDocument document = new XDocument(
                    new XDeclaration("1.0", "utf-8", "yes"),
                    new XElement("Object",
                        new XAttribute("label", m_PG.GetLabel(e)),
                        new XAttribute("id", e.ID),
                        new XElement("Type", item.ItemType),
                        new XElement("SubType", item.ItemSubType),
                        new XElement("Content", item.Content),
                        new XElement("Description", item.Description),
                        new XElement("Created", item.Created),
                        new XElement("Modified", item.Modified),
                        new XElement("Accessed", item.Accessed)));

                // For a task, Location names its state file, so the file's text is returned as
                // State instead of the file name.
                if (Util.IsOneOf(item.ItemType, eItemType.Task))
                {
                    document.Element("Object").Add(
                        new XElement("State", GetState(item.Location)));
                }
                else
                {
                    document.Element("Object").Add(
                        new XElement("Location", item.Location));
                }

                result.Add(document.ToString());
            }

            return result.ToArray();
        }

        string UpdateObject(object[] args)
        {
            eOperation operation = (eOperation)args[0];
            // The XML is unescaped before parsing, then passed to the save method chosen by
            // operation.
            string xml = Util.UnescapeXML(args[1] as string);
            switch (operation)
            {
                case eOperation.OpenData:
                    return OpenData(xml);
                case eOperation.SaveProgram:
                    return SaveProgram(xml);
                case eOperation.SaveTask:
                    return SaveTask(xml);
                case eOperation.SaveProcessFlow:
                    return SaveProcessFlow(xml);
                default:
                    throw new ArgumentException("Unknown operation requested", "operation");
            }
        }

        object RemoveObjects(object[] args)
        {
            // The list type names the pattern from which each element's link is removed.
            var listType = (eItemType)args[0];
            var ids = args[1] as string[];
            // All removals in one call are counted as one undo group.
            var undoCount = m_PG.UndoCount;
            foreach (string id in ids)
            {
                Element e = m_PG.FindElement(id);
                if (e == null)
                {
                    throw new ArgumentException("Requested object not found", "id");
                }
                // RemoveObjects calls only RemoveLink; it deletes no element here.
                string pattern = listType.ToString();
                // An unknown id throws before this point for that id; removals already made stay,
                // and the count is pushed only after every id is found.
                m_PG.RemoveLink(pattern, e);
            }

            // Track undo counts for proper undo/redo operations.
            m_UndoStack.Push(m_PG.UndoCount - undoCount);
            return null;
        }

        object Undo(object[] args)
        {
            // With nothing to undo the call does nothing.
            if (m_UndoStack.Count > 0)
            {
                // The popped count is the number of graph steps one operation made, for example 4
                // when UndoCount went from 10 to 14.
                var count = m_UndoStack.Pop();
                m_PG.Undo(count);
                // The same count is kept for Redo, so a redo replays the whole operation.
                m_RedoStack.Push(count);
            }

            return null;
        }

        object Redo(object[] args)
        {
            // With nothing to redo the call does nothing.
            if (m_RedoStack.Count > 0)
            {
                var count = m_RedoStack.Pop();
                m_PG.Redo(count);
                // Moving the count back lets the operation be undone again.
                m_UndoStack.Push(count);
            }

            return null;
        }

        object Save(object[] args)
        {
            // The archive and graph XML are built in m_TempPath, while the item files come from
            // the session temp folder.
            string temptarget = Path.Combine(m_TempPath, c_WSFilename);
            string temptargetPG = Path.Combine(m_TempPath, c_PGFilename);
            // The current graph is written first so the archive holds the same state as the files
            // gathered next.
            File.WriteAllText(temptargetPG, m_PG.ToXML()); // Save current state of PG.

            var localFiles = new List<string>();
            // Filenames lists each distinct file location once; each is taken from the session
            // temp folder.
            foreach (var f in Filenames)
            {
                localFiles.Add(Path.Combine(Util.CurrentSession.TempFolderPath, f));
            }

            // The graph XML is added last so Load finds it after unzipping.
            localFiles.Add(temptargetPG);

            // Any old archive is deleted so the new one holds only the current files.
            if (File.Exists(temptarget))
            {
                File.Delete(temptarget);
            }

            // The archive is built in place with Xceed's DiskFile and ZipArchive; copies happen
            // between BeginUpdate and EndUpdate.
            using (DiskFile zipfile = new DiskFile(temptarget))
            {
                using (var destFolder = new ZipArchive(zipfile))
                {
                    destFolder.BeginUpdate();
                    foreach (var fn in localFiles)
                    {
                        var srcFile = new Xceed.FileSystem.DiskFile(fn);
                        // A file that fails to copy, for example a duplicate name, is skipped and
                        // the rest still go in.
                        try
                        {
                            srcFile.CopyTo(destFolder, true);
                        }
                        catch
                        {
                            // Skip failed file copies for duplicates.
                        }
                    }
                    destFolder.EndUpdate();

                    // The finished archive replaces any file at the save path.
                    File.Copy(temptarget, m_SavePath, true);

                    return null;
                }
            }
        }

        Project OpenProject(object[] args)
        {
            // Only sets the project name to the path; nothing is read from disk.
            var path = args[0] as string;
            var result = new Project();
            result.Name = path;
            return result;
        }

        // Properties.

        public static string Filename
        {
            // Static so callers can learn the archive name without a workspace.
            get { return c_WSFilename; }
        }

        internal Collection<string> Filenames
        {
            get
            {
                // Collects the Location of every item whose IsFile is set, across all patterns.
                var allFilenames = 
                    from Element e in m_PG.GetElements()
                    where GetItem(e).IsFile
                    select GetItem(e).Location;

                // Distinct removes repeats, so a file shared by several items is listed once.
                return new Collection<string>(allFilenames.Distinct().ToList());
            }
        }
        
        // Overridden methods.

        protected override void Dispose(bool disposing)
        {
            // The flag is set before saving so a second Dispose call skips the save.
            if (!m_fDisposed)
            {
                m_fDisposed = true;
                if (disposing)
                {
                    // Calls the public Save, which goes through Execute when AsyncNeeded is set.
                    Save();
                }
            }

            // The base class is disposed on every call, whether or not this object was already
            // disposed.
            base.Dispose(disposing);
        }

        string GetState(string filename)
        {
            // Reads the file named by a task's Location from the session temp folder; it throws if
            // the file is missing.
            string path = Path.Combine(Util.CurrentSession.TempFolderPath, filename);
            return File.ReadAllText(path);
        }
    }
}
