using System;
using System.Linq;
using GARRETRA.EC.Utilities;
using Xunit;

namespace GARRETRA.EC.Utilities.Tests
{
    /// <summary>Element data as the workspace items are: created through a non-public constructor on reload.</summary>
    public class Note : IPatternGraphData
    {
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
        public void GraphSavesReloadsAndUndoesChanges()
        {
            var pg = new PatternGraph("Workspace");
            pg.AddPattern("Data", "Data");
            pg.AddPattern("Input", "Input");
            var data = pg.NewElement("cars", new Note("first"));
            var task = pg.NewElement("freq", new Note("task"));
            pg.AddLink("Data", data);
            pg.AddLink("Input", task, data);

            // A change made through the data object and set again is one step that undo reverts.
            int before = pg.UndoCount;
            var note = (Note)pg.GetData(data);
            note.Text = "second";
            pg.SetData(data, note);
            pg.SetLabel(data, "cars2");
            pg.RemoveLink("Input", task, data);
            pg.Undo(pg.UndoCount - before);

            Assert.Equal("first", ((Note)pg.GetData(data)).Text);
            Assert.Equal("cars", pg.GetLabel(data));
            Assert.Equal(new[] { data }, pg.GetAdjacentElements("Input", task));

            pg.Redo(1);
            Assert.Equal("second", ((Note)pg.GetData(data)).Text);

            var reloaded = new PatternGraph();
            reloaded.FromXML(pg.ToXML());
            var e = reloaded.FindElement(data.ID);
            Assert.Equal("second", ((Note)reloaded.GetData(e)).Text);
            Assert.Equal("cars", reloaded.GetLabel(e));
            Assert.Equal(new[] { data.ID }, reloaded.GetElements("Data").Select(x => x.ID));
            Assert.Equal(new[] { data.ID }, reloaded.GetAdjacentElements("Input", reloaded.FindElement(task.ID)).Select(x => x.ID));
            Assert.Equal(0, reloaded.UndoCount);

            // New elements after a reload get identifiers not used before.
            Assert.DoesNotContain(reloaded.NewElement("x", null).ID, new[] { data.ID, task.ID });
        }

        [Fact]
        public void UndoOfNewElementRemovesItAndCountsAreSteps()
        {
            var pg = new PatternGraph();
            pg.AddPattern("Favorite", "Favorite");
            int before = pg.UndoCount;
            var e = pg.NewElement("a", new Note("a"));
            pg.AddLink("Favorite", e);
            pg.AddLink("Favorite", e);          // already a member: no step
            Assert.Equal(2, pg.UndoCount - before);

            pg.Undo(2);
            Assert.Null(pg.FindElement(e.ID));
            Assert.Empty(pg.GetElements("Favorite"));
        }

        [Fact]
        public void DisabledUndoRecordsNothing()
        {
            var pg = new PatternGraph("UserData");
            pg.AddPattern("Users", "Users");
            pg.UndoEnabled = false;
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

            Assert.Equal(new[] { a, b, c }, pg.GetElements("PF_1", root));
        }

        [Fact]
        public void LinksToUnknownPatternsOrElementsAreRefused()
        {
            var pg = new PatternGraph();
            pg.AddPattern("Input", "Input");
            var e = pg.NewElement("a", null);
            Assert.Throws<ArgumentException>(() => pg.AddLink(null, e, e));
            Assert.Throws<ArgumentException>(() => pg.AddLink("Input", e, pg.FindElement("nope")));
            Assert.Throws<ArgumentException>(() => pg.AddPattern("Input", "again"));
        }
    }
}
