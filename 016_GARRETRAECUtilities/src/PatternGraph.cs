using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Xml.Linq;

using GARRETRA.EC.Utilities.RMP.Metadata;

namespace GARRETRA.EC.Utilities
{
    /// <summary>
    /// Data that a <see cref="PatternGraph"/> element carries and stores with the graph.
    /// </summary>
    /// <remarks>
    /// A class that implements it needs a parameterless constructor (it may be non-public), with
    /// which <see cref="PatternGraph.FromXML"/> recreates it before calling <see cref="FromXML"/>.
    /// </remarks>
    public interface IPatternGraphData
    {
        string ToXML();
        void FromXML(string xml);
        IPatternGraphData Clone();
    }

    /// <summary>
    /// A node of a <see cref="PatternGraph"/>.
    /// </summary>
    public class Element
    {
        internal Element(string id)
        {
            ID = id;
        }

        /// <summary>Identifier of the element, unique within its graph.</summary>
        public string ID { get; private set; }

        internal string Label;
        internal IPatternGraphData Data;

        /// <summary>Copy of the data as last set, which undo restores.</summary>
        internal IPatternGraphData Saved;
    }

    /// <summary>
    /// A graph of labelled elements carrying data, seen through named patterns.
    /// </summary>
    /// <remarks>
    /// A pattern has members (<see cref="AddLink(string, Element)"/>) and directed links between
    /// elements (<see cref="AddLink(string, Element, Element)"/>). Each change is one undo step
    /// while <see cref="UndoEnabled"/> is set; a change that alters nothing (a link already
    /// there, a link that is not) is no step. Data is held as given, so a caller may change it
    /// and set it again; undo restores the copy made when it was last set.
    /// </remarks>
    public class PatternGraph
    {
        private sealed class Pattern
        {
            internal string Label;
            internal readonly List<Element> Members = new List<Element>();
            internal readonly List<Tuple<Element, Element>> Links = new List<Tuple<Element, Element>>();
        }

        private sealed class Step
        {
            internal Action Undo;
            internal Action Redo;
        }

        private string m_Name;
        private int m_LastID;
        private readonly Dictionary<string, Element> m_Elements = new Dictionary<string, Element>(StringComparer.Ordinal);
        private readonly List<Element> m_ElementOrder = new List<Element>();
        private readonly Dictionary<string, Pattern> m_Patterns = new Dictionary<string, Pattern>(StringComparer.Ordinal);
        private readonly List<string> m_PatternOrder = new List<string>();
        private readonly Stack<Step> m_UndoSteps = new Stack<Step>();
        private readonly Stack<Step> m_RedoSteps = new Stack<Step>();

        public PatternGraph()
            : this(null)
        {
        }

        public PatternGraph(string name)
        {
            m_Name = name;
            UndoEnabled = true;
        }

        /// <summary>Whether changes are recorded for undo.</summary>
        public bool UndoEnabled { get; set; }

        /// <summary>Number of changes that can be undone.</summary>
        public int UndoCount
        {
            get { return m_UndoSteps.Count; }
        }

        /// <summary>Undoes the last changes.</summary>
        /// <param name="count">Number of changes; stops early when none is left.</param>
        public void Undo(int count)
        {
            for (int i = 0; i < count && m_UndoSteps.Count > 0; i++)
            {
                Step step = m_UndoSteps.Pop();
                step.Undo();
                m_RedoSteps.Push(step);
            }
        }

        /// <summary>Redoes the last undone changes.</summary>
        /// <param name="count">Number of changes; stops early when none is left.</param>
        public void Redo(int count)
        {
            for (int i = 0; i < count && m_RedoSteps.Count > 0; i++)
            {
                Step step = m_RedoSteps.Pop();
                step.Redo();
                m_UndoSteps.Push(step);
            }
        }

        /// <summary>Adds a pattern.</summary>
        /// <exception cref="ArgumentException">The pattern exists already.</exception>
        public void AddPattern(string name, string label)
        {
            if (m_Patterns.ContainsKey(name))
                throw new ArgumentException("Pattern exists already", "name");
            Do(() => { m_Patterns[name] = new Pattern { Label = label }; m_PatternOrder.Add(name); },
               () => { m_Patterns.Remove(name); m_PatternOrder.Remove(name); });
        }

        /// <summary>Adds an element that belongs to no pattern yet.</summary>
        public Element NewElement(string label, IPatternGraphData data)
        {
            var element = new Element((++m_LastID).ToString(CultureInfo.InvariantCulture));
            element.Label = label;
            element.Data = data;
            element.Saved = data == null ? null : data.Clone();
            Do(() => { m_Elements[element.ID] = element; m_ElementOrder.Add(element); },
               () => { m_Elements.Remove(element.ID); m_ElementOrder.Remove(element); });
            return element;
        }

        /// <summary>Finds an element by its identifier; null when there is none.</summary>
        public Element FindElement(string id)
        {
            Element element;
            return id != null && m_Elements.TryGetValue(id, out element) ? element : null;
        }

        /// <summary>All elements of the graph.</summary>
        public IEnumerable<Element> GetElements()
        {
            return m_ElementOrder.ToList();
        }

        /// <summary>The members of a pattern; none for an unknown pattern.</summary>
        public IEnumerable<Element> GetElements(string pattern)
        {
            Pattern p = Find(pattern);
            return p == null ? new List<Element>() : p.Members.ToList();
        }

        /// <summary>
        /// The elements reached from an element through the links of a pattern, the element
        /// itself left out, each after every reached element that links to it.
        /// </summary>
        public IEnumerable<Element> GetElements(string pattern, Element root)
        {
            Pattern p = Find(pattern);
            var result = new List<Element>();
            if (p == null)
                return result;

            var reached = new HashSet<Element> { root };
            var queue = new Queue<Element>(reached);
            while (queue.Count > 0)
            {
                Element e = queue.Dequeue();
                foreach (var link in p.Links.Where(l => l.Item1 == e && reached.Add(l.Item2)))
                    queue.Enqueue(link.Item2);
            }

            var links = p.Links.Where(l => reached.Contains(l.Item1)).ToList();
            var waiting = reached.ToDictionary(e => e, e => links.Count(l => l.Item2 == e));
            queue.Enqueue(root);
            while (queue.Count > 0)
            {
                Element e = queue.Dequeue();
                if (e != root)
                    result.Add(e);
                foreach (var link in links.Where(l => l.Item1 == e))
                {
                    if (--waiting[link.Item2] == 0)
                        queue.Enqueue(link.Item2);
                }
            }
            return result;
        }

        /// <summary>The elements that an element links to in a pattern.</summary>
        public IEnumerable<Element> GetAdjacentElements(string pattern, Element element)
        {
            Pattern p = Find(pattern);
            return p == null
                ? new List<Element>()
                : p.Links.Where(l => l.Item1 == element).Select(l => l.Item2).ToList();
        }

        /// <summary>Makes an element a member of a pattern.</summary>
        /// <exception cref="ArgumentException">The pattern or the element is unknown.</exception>
        public void AddLink(string pattern, Element element)
        {
            Pattern p = Get(pattern);
            Check(element);
            if (!p.Members.Contains(element))
                Do(() => p.Members.Add(element), () => p.Members.Remove(element));
        }

        /// <summary>Links one element to another in a pattern.</summary>
        /// <exception cref="ArgumentException">The pattern or an element is unknown.</exception>
        public void AddLink(string pattern, Element from, Element to)
        {
            Pattern p = Get(pattern);
            Check(from);
            Check(to);
            if (!p.Links.Any(l => l.Item1 == from && l.Item2 == to))
            {
                var link = Tuple.Create(from, to);
                Do(() => p.Links.Add(link), () => p.Links.Remove(link));
            }
        }

        /// <summary>Removes an element from the members of a pattern.</summary>
        public void RemoveLink(string pattern, Element element)
        {
            Pattern p = Get(pattern);
            int index = p.Members.IndexOf(element);
            if (index >= 0)
                Do(() => p.Members.Remove(element), () => p.Members.Insert(index, element));
        }

        /// <summary>Removes the link from one element to another in a pattern.</summary>
        public void RemoveLink(string pattern, Element from, Element to)
        {
            Pattern p = Get(pattern);
            int index = p.Links.FindIndex(l => l.Item1 == from && l.Item2 == to);
            if (index >= 0)
            {
                var link = p.Links[index];
                Do(() => p.Links.Remove(link), () => p.Links.Insert(index, link));
            }
        }

        /// <summary>The data of an element, as set.</summary>
        public IPatternGraphData GetData(Element element)
        {
            return element.Data;
        }

        /// <summary>Sets the data of an element.</summary>
        public void SetData(Element element, IPatternGraphData data)
        {
            IPatternGraphData before = element.Saved;
            IPatternGraphData after = data == null ? null : data.Clone();
            bool applied = false;
            Do(() => { element.Data = applied && after != null ? after.Clone() : data; element.Saved = after; applied = true; },
               () => { element.Data = before == null ? null : before.Clone(); element.Saved = before; });
        }

        public string GetLabel(Element element)
        {
            return element.Label;
        }

        public void SetLabel(Element element, string label)
        {
            string before = element.Label;
            Do(() => element.Label = label, () => element.Label = before);
        }

        /// <summary>
        /// Writes the graph: its elements with their labels, the types and XML of their data,
        /// and its patterns with their members and links.
        /// </summary>
        public string ToXML()
        {
            var xe = new XElement("PatternGraph",
                m_Name == null ? null : new XAttribute("name", m_Name),
                new XAttribute("lastID", m_LastID),
                m_ElementOrder.Select(e => new XElement("Element",
                    new XAttribute("id", e.ID),
                    e.Label == null ? null : new XAttribute("label", e.Label),
                    e.Data == null ? null : new XAttribute("type", TypeMetadata.NameOf(e.Data.GetType())),
                    e.Data == null ? null : e.Data.ToXML())),
                m_PatternOrder.Select(name => new XElement("Pattern",
                    new XAttribute("name", name),
                    m_Patterns[name].Label == null ? null : new XAttribute("label", m_Patterns[name].Label),
                    m_Patterns[name].Members.Select(e => new XElement("Member", new XAttribute("id", e.ID))),
                    m_Patterns[name].Links.Select(l => new XElement("Link", new XAttribute("from", l.Item1.ID), new XAttribute("to", l.Item2.ID))))));
            return xe.ToString();
        }

        /// <summary>
        /// Replaces the graph with the one written by <see cref="ToXML"/>, recreating each
        /// element's data object from its type; nothing is left to undo.
        /// </summary>
        /// <exception cref="TypeLoadException">A data type cannot be found.</exception>
        public void FromXML(string xml)
        {
            XElement xe = XElement.Parse(xml);
            m_Name = (string)xe.Attribute("name");
            m_LastID = (int)xe.Attribute("lastID");
            m_Elements.Clear();
            m_ElementOrder.Clear();
            m_Patterns.Clear();
            m_PatternOrder.Clear();
            m_UndoSteps.Clear();
            m_RedoSteps.Clear();

            foreach (XElement x in xe.Elements("Element"))
            {
                var element = new Element((string)x.Attribute("id")) { Label = (string)x.Attribute("label") };
                XAttribute type = x.Attribute("type");
                if (type != null)
                {
                    element.Data = (IPatternGraphData)Activator.CreateInstance(TypeMetadata.Resolve(type.Value), true);
                    element.Data.FromXML(x.Value);
                    element.Saved = element.Data.Clone();
                }
                m_Elements[element.ID] = element;
                m_ElementOrder.Add(element);
            }

            foreach (XElement x in xe.Elements("Pattern"))
            {
                var pattern = new Pattern { Label = (string)x.Attribute("label") };
                pattern.Members.AddRange(x.Elements("Member").Select(m => m_Elements[(string)m.Attribute("id")]));
                pattern.Links.AddRange(x.Elements("Link").Select(l =>
                    Tuple.Create(m_Elements[(string)l.Attribute("from")], m_Elements[(string)l.Attribute("to")])));
                m_Patterns[(string)x.Attribute("name")] = pattern;
                m_PatternOrder.Add((string)x.Attribute("name"));
            }
        }

        /// <summary>
        /// Makes a change and, while undo is enabled, records it as one step; a new step ends
        /// what could be redone.
        /// </summary>
        private void Do(Action redo, Action undo)
        {
            redo();
            if (UndoEnabled)
            {
                m_UndoSteps.Push(new Step { Undo = undo, Redo = redo });
                m_RedoSteps.Clear();
            }
        }

        private Pattern Find(string name)
        {
            Pattern p;
            return name != null && m_Patterns.TryGetValue(name, out p) ? p : null;
        }

        private Pattern Get(string name)
        {
            Pattern p = Find(name);
            if (p == null)
                throw new ArgumentException("Unknown pattern " + name, "pattern");
            return p;
        }

        private void Check(Element element)
        {
            if (element == null || FindElement(element.ID) != element)
                throw new ArgumentException("Element not in this graph", "element");
        }
    }
}
