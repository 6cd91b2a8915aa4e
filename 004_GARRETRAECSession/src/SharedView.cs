/*
 * Two sessions share one piece of text content through a small state machine, and a message type
 * is kept with a recipient and a lifetime that can be written to and read back from XML. Each
 * public Callable method on SharedView first updates local fields. It then runs its private
 * object[] overload either directly or through Execute when AsyncNeeded is true. That overload
 * looks up the partner's RemoteSession and sends it a ShareMessage. On the receiving side,
 * OnShareMessage checks the incoming command against m_Status, moves to the next state and raises
 * StatusChanged.
 */
namespace GARRETRA.EC.Session
  {
  using System;
  using System.Xml.Linq;
  using System.Web;
  using System.Globalization;

  using GARRETRA.EC.Directory;

  using GARRETRA.EC.TaskManagement;

  using GARRETRA.EC.Utilities;
  using GARRETRA.EC.Utilities.RMP;
  using GARRETRA.EC.Workspace;

  /// <summary>
  /// Pairs a Message with its recipient, its creation time in UTC and how long it stays valid.
  /// </summary>
  internal class QueueEntry
    {
    private string                  m_Recipient;
    private Message                 m_Message;
    /// <summary>
    /// The XML constructor overwrites this value, so a reloaded entry keeps its original age
    /// instead of restarting at load time.
    /// </summary>
    private DateTime                m_Created = DateTime.UtcNow;
    private TimeSpan                m_Lifetime;

    /// <summary>
    /// Each of the Message, Recipient, Lifetime and Created child elements must be present, because
    /// calling Value on a missing element throws a NullReferenceException.
    /// </summary>
    internal QueueEntry(XElement xe)
      {
      m_Message             = new Message(xe.Element("Message"));
      m_Recipient           = xe.Element("Recipient").Value;
      m_Lifetime            = TimeSpan.Parse(xe.Element("Lifetime").Value, CultureInfo.InvariantCulture);
      // ToBinary and FromBinary keep the DateTimeKind, so the UTC creation time comes back as UTC
      // and HasExpired compares like with like.
      m_Created             = DateTime.FromBinary(long.Parse(xe.Element("Created").Value,CultureInfo.InvariantCulture));
      }

    /// <summary>
    /// Uses TimeSpan.MaxValue as the lifetime, which AutoRemove reports as true.
    /// </summary>
    internal QueueEntry(Message message, string recipient)
      {
      m_Message             = message;
      m_Recipient           = recipient;
      m_Lifetime            = TimeSpan.MaxValue;
      }

    internal QueueEntry(Message message, string recipient, TimeSpan lifetime)
      {
      m_Message             = message;
      m_Recipient           = recipient;
      m_Lifetime            = lifetime;
      }

    /// <summary>
    /// Produces the element layout that the XElement constructor reads back; the lifetime is
    /// written with the invariant TimeSpan format that TimeSpan.Parse accepts.
    /// </summary>
    internal XElement ToXML()
      {
      return new XElement("QueueEntry",
        new XElement("Recipient", m_Recipient),
        new XElement("Created", m_Created.ToBinary()),
        new XElement("Lifetime", m_Lifetime.ToString()),
        m_Message.ToXML());
      }

    internal string                 Recipient { get { return m_Recipient; } }
    internal Message                Message { get { return m_Message; } }
    /// <summary>
    /// With TimeSpan.MaxValue as the lifetime this is never true, since no difference between two
    /// DateTime values can exceed it. With a lifetime of 00:05:00, it becomes true once more than
    /// five minutes have passed since creation.
    /// </summary>
    internal bool                   HasExpired { get { return (DateTime.UtcNow - m_Created) > m_Lifetime; } }
    internal bool                   AutoRemove { get { return m_Lifetime == TimeSpan.MaxValue; } }
    }

/// <summary>
/// Status, Content and PartnerID describe one sharing link with one partner session at a time.
/// </summary>
[Durable]
public class SharedView : RemoteObject
  {
  [Remotable]
  public enum                         eState
    {
    Accept,
    Closed,
    Edit,
    Request,
    View
    }

  /// <summary>
  /// Raised after every state or content change caused by an incoming message; handlers read
  /// Status, Content and PartnerID to see what changed.
  /// </summary>
  public event EventHandler<EventArgs> StatusChanged;

  /// <summary>
  /// Incoming commands that do not match the expected state throw InvalidOperationException and
  /// leave every field unchanged. Commands not listed in the switch are ignored.
  /// </summary>
  internal void OnShareMessage(object sender, ShareMessage msg)
    {
    switch (msg.Command)
      {
      case ShareMessage.eCommand.Request:  // Message received at invitee's side telling them partner has requested sharing
        // A request that arrives while a share is already open is refused with a Close reply.
        if (m_Status == eState.Closed)
          {
          m_PartnerID = msg.Sender;
          m_Content = msg.Payload as string;
          // Accept is visible only to the StatusChanged handler fired next; the invitee then
          // settles in View after replying with Accept.
          m_Status = eState.Accept;
          FireStatusChange();
          Respond(msg.Sender, true);
          m_Status = eState.View;
          }
        else
          Respond(msg.Sender, false);
        break;
      case ShareMessage.eCommand.Close:
        // Close is honoured from Edit, View or Request (a refusal); a Close that arrives in Accept or
        // Closed throws.
        switch (m_Status)
          {
          case eState.Request:
          case eState.Edit:
          case eState.View:
            m_Status = eState.Closed;
            m_PartnerID = string.Empty;
            m_Content = string.Empty;
            FireStatusChange();
            break;
          default:
            throw new InvalidOperationException("Invalid state for Edit command");
          }
        break;
      // An Edit command is honoured only while this side is in Edit, and it moves this side to
      // View.
      case ShareMessage.eCommand.Edit:
        if (m_Status == eState.Edit)
          {
          m_Status = eState.View;
          FireStatusChange();
          }
        else
          throw new InvalidOperationException("Invalid state for Edit command");
        break;
      case ShareMessage.eCommand.Accept:  // Message received at invitor's side telling them partner has accepted
        if (m_Status == eState.Request)
          {
          m_Status = eState.Edit;
          FireStatusChange();
          }
        else
          throw new InvalidOperationException("Invalid state for Accept command");
        break;
      // Only a side in View takes content updates, and the payload replaces the whole content.
      case ShareMessage.eCommand.Update:
        if (m_Status == eState.View)
          {
          m_Content = msg.Payload as string;
          FireStatusChange();
          }
        else
          throw new InvalidOperationException("Invalid state for Update command");
        break;
      default:
        break;
      }
    }

  /// <summary>
  /// The handler is raised synchronously on the calling thread.
  /// </summary>
  private void FireStatusChange()
    {
    if (StatusChanged != null)
      StatusChanged(this, EventArgs.Empty);
    }

  /// <summary>
  /// Every new view starts Closed, which is the only state in which an incoming Request is
  /// accepted.
  /// </summary>
  eState                            m_Status = eState.Closed;

  /// <summary>Request joint viewing/editing of the WorkSpace</summary>
  /// <param name="partnerID">Unique identifier of the partner session</param>
  /// <param name="content">Initial content for the collaborative editor</param>
  [Callable]
  public void Request(string partnerID, string content)
    {
    // These fields are set before the message is sent, so they stay set even if the partner
    // session cannot be found.
    m_PartnerID = partnerID;
    m_Content = content;
    m_Status = eState.Request;
    var args = new object[] { partnerID, content };
    // The same private overload does the work either way; Execute gets it as a delegate over the
    // packed argument array.
    if (AsyncNeeded) { Func<object[],object> op = Request; Execute(op, args); }
    else Request(args);
    }

  private object Request(object[] args)
    {
    string partnerID = args[0] as string;
    string content = args[1] as string;
    // An unknown partner ID raises ArgumentException, and no message is sent.
    var session = RemoteSession.GetSession(partnerID);
    if (session == null)
      throw new ArgumentException("Session not found", "partnerID");
    // The message carries this session's ID as the sender, which the invitee stores as its
    // PartnerID.
    session.MessageService.Send(new ShareMessage(GARRETRA.EC.Utilities.Util.CurrentSession.SessionID, ShareMessage.eCommand.Request, content));
    return null;
    }

  /// <summary>Respond to partner's request for joint viewing/editing</summary>
  /// <param name="partnerID">Unique identifier of the partner session</param>
  /// <param name="isAccepted">true if request accepted, otherwise false</param>
  [Callable]
  public void Respond(string partnerID, bool isAccepted)
    {
    var args = new object[] { partnerID, isAccepted };
    if (AsyncNeeded) { Func<object[], object> op = Respond; Execute(op, args); }
    else Respond(args);
    }

  /// <summary>
  /// An acceptance sends Accept, which moves the invitor from Request to Edit. A refusal sends
  /// Close, which moves the invitor from Request back to Closed.
  /// </summary>
  private object Respond(object[] args)
    {
    string partnerID = args[0] as string;
    bool isAccepted = (bool)args[1];

    // The partner ID is recorded only when accepting, so a refusal sent while already shared
    // keeps the current partner.
    if (isAccepted)
      m_PartnerID = partnerID;
    var session = RemoteSession.GetSession(partnerID);
    if (session == null)
      throw new ArgumentException("Session not found", "partnerID");
    // The payload is null because acceptance and refusal carry no content.
    session.MessageService.Send(new ShareMessage(GARRETRA.EC.Utilities.Util.CurrentSession.SessionID, isAccepted ? ShareMessage.eCommand.Accept : ShareMessage.eCommand.Close, null));
    return null;
    }

  /// <summary>Send updated content for the WorkSpace</summary>
  /// <param name="content">Content to be copied to partner session</param>
  [Callable]
  public void Send(string content)
    {
    m_Content = content;
    var args = new object[] { content };
    if (AsyncNeeded) { Func<object[], object> op = Send; Execute(op, args); }
    else Send(args);
    }

  /// <summary>
  /// The target is the stored partner rather than a parameter, so a partner must have been set by
  /// Request or by an accepted Respond.
  /// </summary>
  private object Send(object[] args)
    {
    string content = args[0] as string;
    
    var session = RemoteSession.GetSession(m_PartnerID);
    if (session == null)
      throw new ArgumentException("Session not found", "partnerID");
    // The partner takes this update only while it is in View.
    session.MessageService.Send(new ShareMessage(GARRETRA.EC.Utilities.Util.CurrentSession.SessionID, ShareMessage.eCommand.Update, content));
    return null;
    }

  /// <summary>Transfer editing rights to partner</summary>
  [Callable]
  public void Edit()
    {
    var args = new object[] { };
    // The local state is set to Edit before the Edit message goes out.
    m_Status = eState.Edit;
    if (AsyncNeeded) { Func<object[], object> op = Edit; Execute(op, args); }
    else Edit(args);
    }

  private object Edit(object[] args)
    {
    var session = RemoteSession.GetSession(m_PartnerID);
    if (session == null)
      throw new ArgumentException("Session not found", "partnerID");
    session.MessageService.Send(new ShareMessage(GARRETRA.EC.Utilities.Util.CurrentSession.SessionID, ShareMessage.eCommand.Edit, null));
    return null;
    }

  /// <summary>Close the shared WorkSpace session</summary>
  [Callable]
  public void Close()
    {
    var args = new object[] { };
    // Only the status is reset here. m_PartnerID is left in place because the private overload
    // needs it to find the session to notify.
    m_Status = eState.Closed;
    if (AsyncNeeded) { Func<object[], object> op = Close; Execute(op, args); }
    else Close(args);
    }

  /// <summary>
  /// The partner moves to Closed and clears its own partner and content if it is in Request, Edit
  /// or View.
  /// </summary>
  private object Close(object[] args)
    {
    var session = RemoteSession.GetSession(m_PartnerID);
    if (session == null)
      throw new ArgumentException("Session not found", "partnerID");
    session.MessageService.Send(new ShareMessage(GARRETRA.EC.Utilities.Util.CurrentSession.SessionID, ShareMessage.eCommand.Close, null));
    return null;
    }

  /// <summary>Current status of the shared editor</summary>
  [Callable]
  public eState Status
    {
    get
      {
      return m_Status;
      }
    internal set
      {
      m_Status = value;
      }
    }

  /// <summary>
  /// Replaced by local Send calls and by incoming Request and Update payloads; cleared when an
  /// incoming Close is honoured.
  /// </summary>
  string                            m_Content;
  /// <summary>Current content of the shared editor</summary>
  [Callable]
  public string Content
    {
    get
      {
      return m_Content;
      }
    internal set
      {
      m_Content = value;
      }
    }

  /// <summary>
  /// Cleared only by an incoming Close. A refusal sent through Respond keeps the existing value.
  /// </summary>
  string                            m_PartnerID;
  /// <summary>Partner with whom session is shared</summary>
  [Callable]
  public string PartnerID
    {
    get
      {
      return m_PartnerID;
      }
    internal set
      {
      m_PartnerID = value;
      }
    }
  }
}
