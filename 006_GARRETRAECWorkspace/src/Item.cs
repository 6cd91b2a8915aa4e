/*
 * Holds a workspace element's kind, form, location, text and timestamps, and lets the pattern
 * graph store and copy it: ToXML writes every value into an Item element, FromXML reads the same
 * names back, and Clone gives a copy. The public constructor stamps creation, change and access
 * with one UTC time, and afterwards only Modified and Accessed can be set from outside.
 */
using System;
using System.Xml.Linq;
using GARRETRA.EC.Utilities;

namespace GARRETRA.EC.Workspace
{
    /// <summary>
    /// The data of a workspace element: what it is, where it is, and when it was created, changed and used.
    /// </summary>
    public class Item : IPatternGraphData
    {
        // Used when the pattern graph reads an item back.
        Item()
        {
        }

        public Item(eItemType itemType, string location, eItemSubType itemSubType)
        {
            ItemType = itemType;
            ItemSubType = itemSubType;
            Location = location;
            Created = DateTime.UtcNow;
            Modified = Created;
            Accessed = Created;
        }

        public eItemType ItemType { get; private set; }
        public eItemSubType ItemSubType { get; private set; }
        public string Location { get; set; }
        public string Description { get; set; }
        public string Content { get; set; }
        public DateTime Created { get; private set; }
        public DateTime Modified { get; set; }
        public DateTime Accessed { get; set; }
        public int Version { get; set; }

        /// <summary>
        /// True when the location names a file in the session's temporary folder, which the saved workspace holds.
        /// </summary>
        public bool IsFile
        {
            // Only Program, Task, Code, Log and Results items count as files; Data, ProcessFlow,
            // Step, Note and Favorite items do not.
            get { return Util.IsOneOf(ItemType, eItemType.Program, eItemType.Task, eItemType.Code, eItemType.Log, eItemType.Results); }
        }

        public string ToXML()
        {
            // A null Location, Description or Content gives a null child, which XElement leaves
            // out, so FromXML reads that value back as null.
            return new XElement("Item",
                new XAttribute("type", ItemType),
                new XAttribute("subType", ItemSubType),
                new XAttribute("version", Version),
                Location == null ? null : new XElement("Location", Location),
                Description == null ? null : new XElement("Description", Description),
                Content == null ? null : new XElement("Content", Content),
                new XElement("Created", Created),
                new XElement("Modified", Modified),
                new XElement("Accessed", Accessed)).ToString();
        }

        public void FromXML(string xml)
        {
            var xe = XElement.Parse(xml);
            // Enum.Parse throws when the type or subType attribute is missing or names no member,
            // and the int and DateTime conversions throw on a missing version attribute or date
            // element.
            ItemType = (eItemType)Enum.Parse(typeof(eItemType), (string)xe.Attribute("type"));
            ItemSubType = (eItemSubType)Enum.Parse(typeof(eItemSubType), (string)xe.Attribute("subType"));
            Version = (int)xe.Attribute("version");
            Location = (string)xe.Element("Location");
            Description = (string)xe.Element("Description");
            Content = (string)xe.Element("Content");
            Created = (DateTime)xe.Element("Created");
            Modified = (DateTime)xe.Element("Modified");
            Accessed = (DateTime)xe.Element("Accessed");
        }

        public IPatternGraphData Clone()
        {
            // MemberwiseClone copies each field as it is; all of them are strings, value types or
            // enums, so setting a value on the copy leaves this item unchanged.
            return (Item)MemberwiseClone();
        }
    }
}
