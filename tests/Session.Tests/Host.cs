using System;
using System.Diagnostics;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Threading;
using System.Xml.Linq;

using GARRETRA.EC.Utilities.RMP;
using Microsoft.Data.Sqlite;

namespace Session.Tests
{
	/// <summary>
	/// Runs part 004's web application as README starts it (the ASP.NET FastCGI server behind lighttpd), in a copy
	/// of its built site with the grid responders of part 015, the sample library and a guest user added to the
	/// metadata server stand-in, on free ports of 127.0.0.1.
	/// </summary>
	public sealed class Host : IDisposable
	{
		private readonly Process m_FastCgi;
		private readonly Process m_Http;

		public Host()
		{
			string site = Path.GetFullPath(AppDomain.CurrentDomain.BaseDirectory).Replace(Path.Combine("tests", "Session.Tests"), "004_GARRETRAECSession");
			foreach (string dir in Directory.GetDirectories(site, "*", SearchOption.AllDirectories))
				Directory.CreateDirectory(dir.Replace(site, Root));
			foreach (string file in Directory.GetFiles(site, "*", SearchOption.AllDirectories))
				File.Copy(file, file.Replace(site, Root));

			foreach (string name in new[] { "Task.dll", "GARRETRA.EC.Data.dll", "GARRETRA.IomProvider.dll", "Newtonsoft.Json.dll" })
				File.Copy(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, name), Path.Combine(Root, "bin", name), true);
			Directory.CreateDirectory(Path.Combine(Root, "libraries"));
			using (var connection = new SqliteConnection("Data Source=" + Path.Combine(Root, "libraries", "SAMPLE.db")))
			{
				connection.Open();
				using (SqliteCommand command = connection.CreateCommand())
				{
					command.CommandText = File.ReadAllText(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "SAMPLE.sql"));
					command.ExecuteNonQuery();
				}
			}
			SqliteConnection.ClearAllPools();

			string store = Path.Combine(Root, "bin", "MetadataStore.xml");
			XElement metadata = XElement.Load(store);
			metadata.Add(new XElement("Person", new XAttribute("Name", "guest"), new XAttribute("Password", "guest1"), new XAttribute("DisplayName", "Guest")));
			metadata.Add(new XElement("Person", new XAttribute("Name", "reviewer"), new XAttribute("Password", "reviewer1"), new XAttribute("DisplayName", "Reviewer")));
			metadata.Save(store);

			int fastCgiPort = FreePort(), httpPort = FreePort();
			string conf = Path.Combine(Root, "lighttpd.conf");
			File.WriteAllText(conf, File.ReadAllText(conf).Replace("8080", httpPort.ToString(CultureInfo.InvariantCulture)).Replace("9000", fastCgiPort.ToString(CultureInfo.InvariantCulture)));
			m_FastCgi = Start("fastcgi-mono-server4", "--socket=tcp:127.0.0.1:" + fastCgiPort + " --applications=/:.");
			m_Http = Start("lighttpd", "-D -f lighttpd.conf");
			Url = "http://127.0.0.1:" + httpPort + "/";

			ServicePointManager.DefaultConnectionLimit = 32;
			for (int i = 0; ; i++)
			{
				try
				{
					new Client(this).Get("AbandonSession.aspx");
					break;
				}
				catch (WebException) when (i < 150)
				{
					Thread.Sleep(200);
				}
			}
		}

		public string Root { get; } = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());

		public string Url { get; }

		public void Dispose()
		{
			foreach (Process p in new[] { m_Http, m_FastCgi })
			{
				p.Kill();
				p.WaitForExit();
			}
			Directory.Delete(Root, true);
		}

		private Process Start(string program, string arguments)
		{
			return Process.Start(new ProcessStartInfo(program, arguments) { WorkingDirectory = Root, UseShellExecute = false });
		}

		private static int FreePort()
		{
			var listener = new TcpListener(IPAddress.Loopback, 0);
			listener.Start();
			int port = ((IPEndPoint)listener.LocalEndpoint).Port;
			listener.Stop();
			return port;
		}
	}

	/// <summary>
	/// A client of the web application: it keeps its ASP.NET session cookie, and sends calls encoded with the RMP
	/// encoder of part 016.
	/// </summary>
	public sealed class Client
	{
		private readonly CookieContainer m_Cookies = new CookieContainer();
		private readonly string m_Url;

		public Client(Host host)
		{
			m_Url = host.Url;
		}

		/// <summary>Calls a member of the session's object cached under <paramref name="key"/> (the session itself when null).</summary>
		public XElement Call(string key, string method, params object[] args)
		{
			return Post(new XElement("Call", new XAttribute("method", method), key == null ? null : new XAttribute("object", key),
				args.Select(a => XElement.Parse(Encoder.Convert(a, true, true, "Arg")))).ToString());
		}

		/// <summary>Signs in and opens the long poll.</summary>
		public void SignIn(string user, string password, int holdTime = 5)
		{
			Call(null, "Login", user, password);
			Connect(holdTime);
		}

		public void Connect(int holdTime = 5)
		{
			Post("<Call method=\"Connect\"><holdTime>" + holdTime + "</holdTime></Call>");
		}

		/// <summary>Waits on the long poll until a message of the given kind (and condition) arrives, and returns it.</summary>
		public XElement WaitFor(string type, Func<XElement, bool> condition = null)
		{
			for (int i = 0; i < 10; i++)
			{
				XElement message = Post("<Call method=\"Wait\"/>").Element("Object").Element("Message");
				if ((string)message.Attribute("type") == type && (condition == null || condition(message)))
					return message;
			}
			throw new TimeoutException("No " + type + " message arrived.");
		}

		public string Get(string page)
		{
			var request = (HttpWebRequest)WebRequest.Create(m_Url + page);
			request.CookieContainer = m_Cookies;
			using (var reader = new StreamReader(request.GetResponse().GetResponseStream()))
				return reader.ReadToEnd();
		}

		private XElement Post(string body)
		{
			var request = (HttpWebRequest)WebRequest.Create(m_Url + "Call.ashx");
			request.Method = "POST";
			request.CookieContainer = m_Cookies;
			request.Timeout = 60000;
			using (var writer = new StreamWriter(request.GetRequestStream()))
				writer.Write(body);
			using (var reader = new StreamReader(request.GetResponse().GetResponseStream()))
				return XElement.Parse(reader.ReadToEnd());
		}
	}
}
