/*
 * Runs long-poll message delivery for one session. ProcessCall parks each client HTTP request with
 * its completion callback. Outgoing messages are written to a parked request at once or queued
 * until the next poll. ProcessEvent is a state machine run under m_Sync: DoSend writes the XML
 * reply, and SendResponse completes the request, clears it and re-arms the timer. When the hold
 * time runs out, the timer answers a parked request with a Null message; if no request is parked,
 * it treats the session as abandoned and calls the abandon page with the ASP.NET session cookie.
 */
using System;
using System.Collections.Concurrent;
using System.Net;
using System.Threading;
using System.Web;
using System.Xml.Linq;

using GARRETRA.EC.Utilities;
using GARRETRA.EC.Utilities.RMP;
using GARRETRA.EC.GARRETRAWebExtensions;

namespace GARRETRA.EC.Session
{
	public sealed class MessageService : RemoteObject, IAsyncResult
	{
		/// <summary>
		/// Multiplier that turns the hold time in seconds into the milliseconds Timer.Change
		/// expects.
		/// </summary>
		private const int c_Seconds = 1000;
		/// <summary>
		/// Upper bound in seconds on the hold time the client asks for, so a client asking for 600
		/// gets 295.
		/// </summary>
		private const int c_DefaultHoldTime = 295;

		internal enum eEvent
		{
			Close,      // Close  outstanding response and create new response
			Connect,    // initial request
			Receive,    // incoming request from client (including wait request)
			Send,       // Send message to client
			Timer,      // Timer request
			Transport   // Outbound transport event (Not Message passing event)
		}

		private enum eState
		{
			Closed,     // closed outbound responses
			Enabled,    // Client has request outstanding
			Ready,      // state for connection before connect and after sending message 
			Request     // User issued one or more send events - while in ready state - must send all on next request
		};

		/// <summary>
		/// Guards m_State, m_Context and m_HTTPCallback, which request threads and the timer thread
		/// both change.
		/// </summary>
		private object m_Sync = new object();
		private int m_HoldTime;
		/// <summary>
		/// Holds messages that arrive while no request is parked; each Transport event in Request
		/// state sends one of them.
		/// </summary>
		private ConcurrentQueue<Message> m_SendQueue = new ConcurrentQueue<Message>();
		private bool m_fDisposed;
		private HttpContext m_Context;
		private AsyncCallback m_HTTPCallback;
		private Timer m_Timer;
		private TimerCallback m_TimerCallback;
		private Cookie m_ASPSessionCookie;
		private string m_AbandonURL;
		private ISession m_IS;
		private eState m_State;

		public MessageService(ISession iS)
		{
			m_TimerCallback = OnTimer;
			// Created with no due time, so it first fires only after SendResponse or a Transport
			// event arms it.
			m_Timer = new Timer(m_TimerCallback);
			m_IS = iS;

			// Cookie object from ASP.NET cookie - so we can abandon Session server side
			string sCookieDomain = HttpContext.Current.Request.Url.Host;
			m_AbandonURL = new UrlPaths(HttpContext.Current.Request.Url, null).Abandon;
			// The cookie carries the current ASP.NET session id, so the abandon call made from the
			// timer ends this user's server session and not another.
			m_ASPSessionCookie = new Cookie("ASP.NET_SessionId", HttpContext.Current.Session.SessionID, "/", sCookieDomain);
		}

		public void Send(Message msg)
		{
			if (msg is ShareMessage)
			{
				// The receiving view handles the message as its own session, so that its replies name this session.
				ISession caller = Util.CallSession;
				Util.CallSession = m_IS;
				try { ((SharedView)m_IS.GetCachedObject(typeof(SharedView).FullName)).OnShareMessage(this, (ShareMessage)msg); }
				finally { Util.CallSession = caller; }
			}
			// After any share handling, the message also goes through the normal Send path, so the
			// client receives it as well.
			ProcessEvent(eEvent.Send, msg);
		}

		public void Close()
		{
			ProcessEvent(eEvent.Close, null);
		}

		public object AsyncState
		{
			// The IAsyncResult members are constants with no state or wait handle, so the callback
			// passed to ProcessCall is the only completion signal.
			get { return null; }
		}

		public System.Threading.WaitHandle AsyncWaitHandle
		{
			get { return null; }
		}

		public bool CompletedSynchronously
		{
			get { return false; }
		}

		public bool IsCompleted
		{
			get { return false; }
		}

		protected override void Dispose(bool disposing)
		{
			if (!m_fDisposed)
			{
				m_fDisposed = true;
				if (disposing)
				{
					// As a courtesy to the client - we respond to any outstanding GetEvent() requests
					if (m_HTTPCallback != null)
						m_HTTPCallback(this);
					// Stops further timer callbacks after the parked request, if any, has been
					// completed.
					m_Timer.Dispose();
				}
			}
			base.Dispose(disposing);
		}

		private void ProcessEvent(eEvent evnt, Message message)
		{
			// Finite State Machine
			lock(m_Sync)
			{
				switch (evnt)
				{
					case eEvent.Connect:
						switch (m_State)
						{
							case eState.Closed:
								// Only Closed changes, to Ready; other states are kept, so a
								// reconnect keeps its queued messages or its parked request.
								m_State = eState.Ready;
								break;
							case eState.Ready:
								m_State = eState.Ready;
								break;
							case eState.Request:
								m_State = eState.Request;
								break;
							case eState.Enabled:
								m_State = eState.Enabled;
								break;
							default:
								throw new InvalidOperationException("Invalid state for Open event");
						}
						break;

					case eEvent.Close:
						// A parked request receives the "moved" message; if none is parked, DoSend
						// writes nothing and the message is dropped. Later Send events go to the
						// queue.
						m_State = eState.Closed;
						SystemMessage msgClose = new SystemMessage(SystemMessage.eReason.MoveSession, "Session has been moved");
						DoSend(msgClose);
						break;

					case eEvent.Send:
						switch (m_State)
						{
							case eState.Closed:
								// With no request parked, the message waits, and Request state
								// makes the next poll deliver it at once.
								m_SendQueue.Enqueue(message);
								m_State = eState.Request;
								break;
							case eState.Ready:
								m_SendQueue.Enqueue(message);
								m_State = eState.Request;
								break;
							case eState.Request:
								m_SendQueue.Enqueue(message);
								m_State = eState.Request;
								break;
							case eState.Enabled:
								// The parked request is completed with exactly this one message,
								// so nothing is outstanding any more.
								DoSend(message);
								m_State = eState.Ready; // no question - no longer outstanding
								break;
							default:
								throw new InvalidOperationException("Invalid state for Send event");
						}
						break;

					case eEvent.Receive:
						switch (m_State)
						{
							case eState.Enabled:
							case eState.Ready:
							case eState.Request:
								break;
							default:
								throw new InvalidOperationException("Invalid state for Receive event");
						}
						break;

					case eEvent.Transport:
						switch (m_State)
						{
							case eState.Closed:
								break;
							case eState.Enabled:
								break;
							case eState.Ready:
								// A poll with nothing to send is held: the timer is armed, and if
								// no message arrives within the hold time the Timer event answers
								// it.
								m_Timer.Change(m_HoldTime * c_Seconds, -1);
								m_State = eState.Enabled;
								break;
							case eState.Request:
								Message msgReturn;
								// One queued message is sent per poll: with three queued, three
								// polls each return one, and the state stays Request until the
								// queue is empty.
								if (m_SendQueue.TryDequeue(out msgReturn))
									DoSend(msgReturn);
								m_State = (m_SendQueue.IsEmpty ? eState.Ready : eState.Request);
								break;
							default:
								throw new InvalidOperationException("Invalid state for Transport event");
						}
						break;

					case eEvent.Timer:
						switch (m_State)
						{
							case eState.Enabled:
								// An empty reply ends the held request before the client gives up,
								// so the client simply polls again.
								DoSend(new Message(Message.eType.Null, GetType().Name, null, null));
								m_State = eState.Ready;
								break;
							case eState.Ready:
							case eState.Request:
								// Timer must expire due to session abandonment
								try
								{
									// Abandon Server Session for User
									HttpWebRequest wr = WebRequest.Create(m_AbandonURL) as HttpWebRequest;
									// A new container holds only the captured session cookie; any
									// failure of this request is caught and ignored.
									wr.CookieContainer = new CookieContainer();
									wr.CookieContainer.Add(m_ASPSessionCookie);

									X509CertificateHelper.SetupCertificates(wr, () => { using (wr.GetResponse()) { } });
								}
								catch (Exception) { }
								break;
						}
						break;
				}
			}
		}

		public void ProcessCall(XElement request, HttpContext context, AsyncCallback callback)
		{
			lock (m_Sync)
			{
				m_Context = context;
				m_HTTPCallback = callback;
			}

			// A missing method attribute throws; any other value stores the context and callback
			// but sends no reply.
			switch (request.Attribute("method").Value)
			{
				case "Connect":
					DoConnect(request);
					break;

				case "Return":
					if (request.Element("msg") != null && (request.Element("msg")).HasElements)
					{
						Message msg = Decoder.GetObject(typeof(Message), request.Element("msg"), m_IS, false) as Message;
						// Sender is read as "key:reply": the first part finds a cached
						// RemoteObject, and the second goes to its Reply with the payload cast to
						// EventArgs.
						string[] split = msg.Sender.Split(':');

						RemoteObject ro = m_IS.GetCachedObject(split[0]) as RemoteObject;
						ro.Reply(split[1], msg.Payload as EventArgs); 
					}
					// After a reply is handled, the same request serves as the next poll.
					ProcessEvent(eEvent.Transport, null);
					break;

				case "Wait":
					ProcessEvent(eEvent.Transport, null);
					break;
			}
		}

		private void DoConnect(XElement request)
		{
			// Client hold time in seconds, capped at c_DefaultHoldTime.
			m_HoldTime = Math.Min(c_DefaultHoldTime, (int)Decoder.GetObject(typeof(int), request.Element("holdTime"), null, false));
			XElement response = new XElement("Return", new XAttribute("method", "Connect"));
			response.Add(XElement.Parse(Encoder.Convert(m_HoldTime, true, true, "Object")));

			lock (m_Sync)
			{
				// The Connect reply is written and the request is completed at once, so a connect
				// is never held; messages arrive only on later polls.
				m_Context.Response.Write(response.ToString());
				ProcessEvent(MessageService.eEvent.Connect, null);
				SendResponse();
			}
		}

		private void DoSend(Object msg)
		{
			// With no parked request there is nowhere to write, so the message is dropped.
			if (m_Context != null)
			{
				XElement response = new XElement("Return", new XAttribute("method", "Wait"));
				response.Add(XElement.Parse(Encoder.Convert(msg, true, true, "Object")));

				m_Context.Response.Write(response.ToString());
				SendResponse();
			}
		}

		private void SendResponse()
		{
			// The callback is called once and then cleared, so a later DoSend or Dispose cannot
			// complete the same request twice.
			if (m_HTTPCallback != null)
			{
				m_HTTPCallback(this);
				m_HTTPCallback = null;
			}
			m_Context = null;
			// One-shot re-arm (period -1): a hold time of 295 gives 295000 ms. If it fires in
			// Ready or Request state, the session counts as abandoned.
			m_Timer.Change(m_HoldTime * c_Seconds, -1);
		}

		private void OnTimer(object state)
		{
			ProcessEvent(eEvent.Timer, null);
		}
	}
}
