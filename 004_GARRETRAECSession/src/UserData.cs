/*
 * Keeps the known users in a pattern graph under the Users pattern and rewrites the whole file
 * after every change. The graph is loaded from the given file if it exists, or else started empty.
 * Lookups match on Userid and take the first hit.
 */
using GARRETRA.EC.Utilities;
using GARRETRA.EC.Utilities.PathServices;
using System;
using System.IO;
using System.Linq;

namespace GARRETRA.EC.Session
{
	internal class UserData
	{
		private const string c_Version = "1.0";

		private const string c_Name = "UserData";
		private const string c_Users = "Users";

		private string m_Path;
		private PatternGraph m_PG;

		private object m_Sync = new object();

		public UserData(string path)
		{
			m_Path = path;

			if (File.Exists(path))
			{
				m_PG = new PatternGraph();
				m_PG.FromXML(File.ReadAllText(path));
			}
			else
			{
				m_PG = new PatternGraph(c_Name);
				m_PG.AddPattern(c_Users, c_Users);
			}
			m_PG.UndoEnabled = false;
		}

		/// <summary>
		/// Returns the stored user for userid after refreshing its last access and session. If
		/// there is none, it adds a new one whose element is named by displayName.
		/// </summary>
		internal User GetOrAddUser(string userid, string displayName, string sessionID)
		{
			lock (m_Sync)
			{
				var x = m_PG.GetElements(c_Users)
					.Cast<Element>()
					.Where(e => GetUser(e).Userid == userid)
					.Select(e => GetUser(e))
					.FirstOrDefault();
				if (x == null)
				{
					x = new User(userid, displayName, sessionID);
					m_PG.AddLink(c_Users, m_PG.NewElement(displayName, x));
				}
				else
				{
					x.LastAccess = DateTime.UtcNow;
					x.SessionID = sessionID;
				}
				File.WriteAllText(m_Path, m_PG.ToXML());
				return x;
			}
		}
		internal void UpdateUser(string userid, string sessionID)
		{
			var u = m_PG.GetElements(c_Users)
				.Cast<Element>()
				.Where(e => GetUser(e).Userid == userid)
				.Select(e => GetUser(e));
			lock (m_Sync)
			{
				// The query is deferred, so the elements are only read here, inside the lock. An
				// unknown userid throws ArgumentException.
				var x = u.FirstOrDefault();
				if (x == null)
				{
					throw new ArgumentException("User not found", "userid");
				}
				else
				{
					x.SessionID = sessionID;
				}
				File.WriteAllText(m_Path, m_PG.ToXML());
			}
		}

		public User[] Users
		{
			get
			{
				var x = m_PG.GetElements(c_Users)
					.Cast<Element>()
					.Select(e => GetUser(e));
				// OrderBy is stable, so the result is sorted by DisplayName, and users with equal
				// names stay in SessionID order.
				return x.OrderBy(u => u.SessionID).OrderBy(u => u.DisplayName).ToArray();
			}
		}

		private User GetUser(Element e)
		{
			return m_PG.GetData(e) as User;
		}
	}
}
