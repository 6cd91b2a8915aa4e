/*
 * Holds one user's id, display name, session id, image name and UTC creation and last-access
 * times, and converts them to and from an XML string. Setters are internal, so only this assembly
 * changes them. SessionID is not written to the XML, so FromXML leaves it as it was.
 */
using GARRETRA.EC.Utilities;
using GARRETRA.EC.Utilities.RMP;
using System;
using System.Globalization;
using System.Xml.Linq;

namespace GARRETRA.EC.Session
{
	[Remotable]
	public class User : IPatternGraphData
	{
		private string m_Userid;
		private string m_DisplayName;
		private string m_SessionID;
		private string m_Image;
		private DateTime m_Created;
		private DateTime m_LastAccess;

		public User()
		{
		}

		/// <summary>
		/// Sets both timestamps from the current UTC clock.
		/// </summary>
		public User(string userid, string displayName, string sessionID)
		{
			m_Userid = userid;
			m_DisplayName = displayName;
			m_SessionID = sessionID;
			m_Created = DateTime.UtcNow;
			m_LastAccess = DateTime.UtcNow;
		}

		[Callable]
		public string Userid
		{
			get { return m_Userid; }
			internal set { m_Userid = value; }
		}

		[Callable]
		public string DisplayName
		{
			get { return m_DisplayName; }
			internal set { m_DisplayName = value; }
		}

		[Callable]
		public string Image
		{
			get { return m_Image; }
			internal set { m_Image = value; }
		}

		[Callable]
		public DateTime Created
		{
			get { return m_Created; }
			internal set { m_Created = value; }
		}

		[Callable]
		public DateTime LastAccess
		{
			get { return m_LastAccess; }
			internal set { m_LastAccess = value; }
		}

		[Callable]
		public string SessionID
		{
			get { return m_SessionID; }
			internal set { m_SessionID = value; }
		}

		public string ToXML()
		{
			var e = new XElement(GetType().Name);

			e.Add(new XElement("Userid", m_Userid));
			e.Add(new XElement("DisplayName", m_DisplayName));
			// ToBinary stores the ticks together with the DateTimeKind, so FromBinary brings back
			// the UTC kind as well as the instant.
			e.Add(new XElement("Created", m_Created.ToBinary()));
			e.Add(new XElement("LastAccess", m_LastAccess.ToBinary()));
			if (!string.IsNullOrEmpty(m_Image))
			{
				e.Add(new XElement("Image", m_Image));
			}
			return e.ToString();
		}

		/// <summary>
		/// Userid, DisplayName, Created and LastAccess must be present, because a missing one makes
		/// .Value dereference null and throw.
		/// </summary>
		public void FromXML(string xml)
		{
			var X = XElement.Parse(xml);
			m_Userid = X.Element("Userid").Value;
			m_DisplayName = X.Element("DisplayName").Value;
			m_Created = DateTime.FromBinary(long.Parse(X.Element("Created").Value, CultureInfo.InvariantCulture));
			m_LastAccess = DateTime.FromBinary(long.Parse(X.Element("LastAccess").Value, CultureInfo.InvariantCulture));
			if (X.Element("Image") != null)
			{
				m_Image = X.Element("Image").Value;
			}
			else
			{
				// An absent Image reads back as Unknown.png. ToXML leaves Image out whenever it is
				// null or empty.
				m_Image = "Unknown.png";
			}
		}

		/// <summary>
		/// The constructor stamps new times, so the initializer copies the original Created and
		/// LastAccess back over them.
		/// </summary>
		public IPatternGraphData Clone()
		{
			return new User(Userid, DisplayName, SessionID) { Image = this.Image, Created = this.m_Created, LastAccess = this.m_LastAccess };
		}
	}
}
