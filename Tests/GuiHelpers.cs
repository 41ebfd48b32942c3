using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using GUI;

namespace Tests
{
	/// <summary>The SQL Server stand-in (stubs/sqlserver), started on a free loopback port.</summary>
	public class SqlServerStandIn : IDisposable
	{
		public int Port;
		Process p;

		public SqlServerStandIn() : this("") {}

		protected SqlServerStandIn(string args)
		{
			Port = Gui.FreePort();
			string dir = AppDomain.CurrentDomain.BaseDirectory;
			while (!File.Exists(System.IO.Path.Combine(dir, "Suite.sln")))
				dir = System.IO.Path.GetDirectoryName(dir);
			ProcessStartInfo si = new ProcessStartInfo("python3", "\"" + System.IO.Path.Combine(dir, "stubs", "sqlserver", "server.py") + "\" " + Port + " " + args);
			si.UseShellExecute = false;
			si.RedirectStandardOutput = true;
			p = Process.Start(si);
			string line = p.StandardOutput.ReadLine();
			if (line == null || !line.Contains("listening"))
				throw new Exception("the stand-in did not start: " + line);
		}

		public void Dispose()
		{
			try { p.Kill(); } catch {}
		}
	}

	/// <summary>The stand-in with each procedure call held for three seconds, to cancel it.</summary>
	public class SlowSqlServerStandIn : SqlServerStandIn
	{
		public SlowSqlServerStandIn() : base("--delay 3") {}
	}

	/// <summary>Starts the GUI's windows the way the program does, and reaches their parts.</summary>
	public static class Gui
	{
		const BindingFlags All = BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance;

		public static int FreePort()
		{
			TcpListener l = new TcpListener(IPAddress.Loopback, 0);
			l.Start();
			int port = ((IPEndPoint)l.LocalEndpoint).Port;
			l.Stop();
			return port;
		}

		/// <summary>Writes gui.ini for the port and group, then opens the main window.</summary>
		public static FMainFrame Frame(int port, int group, int maxRec = 1000)
		{
			Konfiguracija.nustatymai = new Nustatymai();
			Konfiguracija k = new Konfiguracija();
			Konfiguracija.nustatymai.jungties_eilute = "Data Source=127.0.0.1," + port + ";Initial Catalog=Terminai;User ID=terminai;Password=terminai;Connect Timeout=5";
			Konfiguracija.nustatymai.grupe = group;
			Konfiguracija.nustatymai.maks_irasu = maxRec;
			k.SaveSettings();
			Konfiguracija.nustatymai = new Nustatymai();
			FMainFrame mf = new FMainFrame();
			mf.Show();
			return mf;
		}

		/// <summary>Opens a search window through the menu item, as the user does.</summary>
		public static FFind Find(FMainFrame mf)
		{
			mf.menuItem8.PerformClick();
			Application.DoEvents();
			return (FFind)mf.MdiChildren.Last();
		}

		/// <summary>A search window of a group 0 user with all sources ("Visi") chosen.</summary>
		public static FFind FindInAllSources(int port)
		{
			FFind ff = Find(Frame(port, 0));
			ChooseSources(ff, "Visi");
			return ff;
		}

		public static T F<T>(object o, string name)
		{
			return (T)o.GetType().GetField(name, All).GetValue(o);
		}

		public static object Call(object o, string name, params object[] a)
		{
			MethodInfo m = o.GetType().GetMethods(All).First(x => x.Name == name && x.GetParameters().Length == a.Length
				&& x.GetParameters().Select((p, i) => a[i] == null || p.ParameterType.IsInstanceOfType(a[i])).All(b => b));
			try {
				return m.Invoke(o, a);
			} catch (TargetInvocationException e) {
				throw e.InnerException;
			}
		}

		/// <summary>Runs the message loop until the condition holds or the time is up.</summary>
		public static bool WaitFor(Func<bool> cond, int ms = 10000)
		{
			DateTime end = DateTime.Now.AddMilliseconds(ms);
			while (DateTime.Now < end) {
				Application.DoEvents();
				if (cond())
					return true;
				Thread.Sleep(20);
			}
			return cond();
		}

		public static CheckBox Criterion(FFind ff, int i)
		{
			return F<CheckBox[]>(ff, "aCh")[i];
		}

		/// <summary>Checks the sources by name (or "Visi") and waits for the lists to refresh.</summary>
		public static void ChooseSources(FFind ff, params string[] names)
		{
			CheckedListBox sources = F<CheckedListBox>(ff, "checkedListBox1");
			for (int i = 0; i < sources.Items.Count; i++)
				if (names.Contains(sources.GetItemText(sources.Items[i])))
					sources.SetItemChecked(i, true);
			Assert(WaitFor(() => Criterion(ff, 0).Enabled, 5000), "criteria enabled after choosing sources");
		}

		public static void Assert(bool b, string what)
		{
			if (!b)
				throw new Exception("not so: " + what);
		}
	}
}
