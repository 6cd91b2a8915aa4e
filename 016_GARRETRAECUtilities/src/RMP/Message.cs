using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Xml.Linq;

namespace GARRETRA.EC.Utilities.RMP
{
    /// <summary>
    /// A message pushed from the server to a client session.
    /// </summary>
    /// <remarks>
    /// Its XML form is <c>&lt;Message type= sender= created= [attachment=] [more properties]&gt;&lt;Payload …/&gt;&lt;/Message&gt;</c>;
    /// the payload is encoded by <see cref="Encoder"/>. A message read back from XML keeps the
    /// properties of the kind of message it was written from.
    /// </remarks>
    public class Message
    {
        public enum eType
        {
            Null,
            System,
            User,
            Share
        }

        private readonly Dictionary<string, string> m_Properties = new Dictionary<string, string>(StringComparer.Ordinal);

        /// <summary>
        /// Makes a message.
        /// </summary>
        /// <param name="type">Kind of message; Null is an empty keep-alive answer.</param>
        /// <param name="sender">Who sends it: a user, a session or a service.</param>
        /// <param name="payload">The content.</param>
        /// <param name="attachment">Location of an attached file, or null.</param>
        public Message(eType type, string sender, object payload, string attachment)
        {
            Type = type;
            Sender = sender;
            Payload = payload;
            Attachment = attachment;
            Created = DateTime.UtcNow;
        }

        /// <summary>
        /// Reads a message from the element written by <see cref="ToXML"/>.
        /// </summary>
        public Message(XElement xe)
        {
            Type = (eType)Enum.Parse(typeof(eType), (string)xe.Attribute("type"));
            Sender = (string)xe.Attribute("sender");
            Attachment = (string)xe.Attribute("attachment");
            Created = DateTime.Parse((string)xe.Attribute("created"), CultureInfo.InvariantCulture, DateTimeStyles.RoundtripKind);
            foreach (XAttribute a in xe.Attributes().Where(a => !s_BaseAttributes.Contains(a.Name.LocalName)))
                m_Properties[a.Name.LocalName] = a.Value;
            Payload = Decoder.GetObject(typeof(object), xe.Element("Payload"), null, true);
        }

        private static readonly string[] s_BaseAttributes = { "type", "sender", "attachment", "created" };

        private eType Type { get; set; }

        public string Sender { get; private set; }

        public object Payload { get; private set; }

        private string Attachment { get; set; }

        private DateTime Created { get; set; }

        /// <summary>
        /// A property of the kind of message, such as a reason or a command; null when not set.
        /// </summary>
        protected string this[string name]
        {
            get { string value; return m_Properties.TryGetValue(name, out value) ? value : null; }
            set { m_Properties[name] = value; }
        }

        public XElement ToXML()
        {
            var xe = new XElement("Message",
                new XAttribute("type", Type),
                Sender == null ? null : new XAttribute("sender", Sender),
                Attachment == null ? null : new XAttribute("attachment", Attachment),
                new XAttribute("created", Created.ToString("o", CultureInfo.InvariantCulture)),
                m_Properties.Select(p => new XAttribute(p.Key, p.Value)));
            xe.Add(XElement.Parse(Encoder.Convert(Payload, true, true, "Payload")));
            return xe;
        }
    }

    /// <summary>
    /// A message about the sessions of the server: one added, one removed, or this one moved.
    /// </summary>
    public class SystemMessage : Message
    {
        public enum eReason
        {
            Add,
            Delete,
            MoveSession
        }

        public SystemMessage(eReason reason, object payload)
            : base(eType.System, "System", payload, null)
        {
            this["reason"] = reason.ToString();
        }
    }

    /// <summary>
    /// A text message from one user to another, with an optional attachment.
    /// </summary>
    public class UserMessage : Message
    {
        public enum eAttachmentType
        {
            None,
            File,
            Url
        }

        public UserMessage(string sender, string text, string attachment, eAttachmentType type)
            : base(eType.User, sender, text, attachment)
        {
            this["attachmentType"] = type.ToString();
        }
    }

    /// <summary>
    /// A message between the two sessions that share a view.
    /// </summary>
    public class ShareMessage : Message
    {
        public enum eCommand
        {
            Request,
            Accept,
            Close,
            Edit,
            Update
        }

        public ShareMessage(string sender, eCommand command, object payload)
            : base(eType.Share, sender, payload, null)
        {
            this["command"] = command.ToString();
        }

        public eCommand Command
        {
            get { return (eCommand)Enum.Parse(typeof(eCommand), this["command"]); }
        }
    }
}
