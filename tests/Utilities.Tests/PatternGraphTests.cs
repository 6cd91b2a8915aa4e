/*
 * Checks PatternGraph, which holds named patterns of links between elements that carry
 * IPatternGraphData. Note is minimal element data: it writes its text as a Note XML element, reads
 * it back, and clones by copying the text. The tests cover turning off undo recording, the order
 * in which GetElements returns the steps of a flow, and the ArgumentException thrown for bad links
 * or a repeated pattern.
 */
using System;
using System.Linq;
using GARRETRA.EC.Utilities;
using Xunit;

namespace GARRETRA.EC.Utilities.Tests
{
    /// <summary>Element data as the workspace items are: created through a non-public constructor on reload.</summary>
    public class Note : IPatternGraphData
    {
        /// <summary>
        /// Parameterless but private, so only code that looks up non-public constructors can create
        /// an empty Note for FromXML to fill.
        /// </summary>
        private Note() { }

        public Note(string text) { Text = text; }

        public string Text { get; set; }

        public string ToXML() { return new System.Xml.Linq.XElement("Note", Text).ToString(); }

        public void FromXML(string xml) { Text = System.Xml.Linq.XElement.Parse(xml).Value; }

        public IPatternGraphData Clone() { return new Note(Text); }
    }

    public class PatternGraphTests
    {
        [Fact]
        public void DisabledUndoRecordsNothing()
        {
            var pg = new PatternGraph("UserData");
            pg.AddPattern("Users", "Users");
            pg.UndoEnabled = false;
            // UndoCount is read after AddPattern, so only the AddLink below is measured.
            int before = pg.UndoCount;
            pg.AddLink("Users", pg.NewElement("u", new Note("u")));
            Assert.Equal(before, pg.UndoCount);
        }

        [Fact]
        public void StepsOfAFlowComeAfterTheStepsTheyDependOn()
        {
            var pg = new PatternGraph();
            pg.AddPattern("PF_1", "flow");
            var root = pg.NewElement("flow", null);
            var a = pg.NewElement("a", new Note("a"));
            var b = pg.NewElement("b", new Note("b"));
            var c = pg.NewElement("c", new Note("c"));
            pg.AddLink("PF_1", root, a);
            pg.AddLink("PF_1", root, c);
            pg.AddLink("PF_1", a, b);
            pg.AddLink("PF_1", b, c);           // c depends on root and b

            // c is linked from both root and b, so it must come after b, although it was linked
            // from root before a was linked to b.
            Assert.Equal(new[] { a, b, c }, pg.GetElements("PF_1", root));
        }

        [Fact]
        public void LinksToUnknownPatternsOrElementsAreRefused()
        {
            var pg = new PatternGraph();
            pg.AddPattern("Input", "Input");
            var e = pg.NewElement("a", null);
            // A null pattern name, a missing element and a pattern name used twice each throw
            // ArgumentException.
            Assert.Throws<ArgumentException>(() => pg.AddLink(null, e, e));
            Assert.Throws<ArgumentException>(() => pg.AddLink("Input", e, pg.FindElement("nope")));
            Assert.Throws<ArgumentException>(() => pg.AddPattern("Input", "again"));
        }
    }
}
