/*
 * Drives the updater and ChangerPermissions in-process. Each update test writes updater.ini
 * through Config, serves a version file and a program from a temp folder over a local FileServer,
 * and runs fMain.Main_ in another temp folder made current. The checks read the tbInfo log,
 * versija.txt and the downloaded files. Config.parametrai is static and shared, so each test sets
 * it afresh before use.
 */
using System;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Reflection;
using System.Threading;
using fMain = Updater.fMain;
using Config = Updater.Config;
using Parametrai = Updater.Parametrai;
using Xunit;

namespace Tests
{
	public class UpdaterTests
	{
		/// <summary>A small HTTP server on 127.0.0.1 serving the files of one folder.</summary>
		class FileServer : IDisposable
		{
			HttpListener listener = new HttpListener();
			public string Url;

			public FileServer(string folder)
			{
				// Binding to port 0 lets the OS pick a free loopback port. The port is released at
				// once so that HttpListener can claim it for the prefix.
				TcpListener l = new TcpListener(IPAddress.Loopback, 0);
				l.Start();
				int port = ((IPEndPoint)l.LocalEndpoint).Port;
				l.Stop();
				Url = "http://127.0.0.1:" + port + "/";
				listener.Prefixes.Add(Url);
				listener.Start();
				new Thread(delegate() {
					try {
						while (true) {
							HttpListenerContext c = listener.GetContext();
							// Maps the URL path onto a file in the folder and answers 404 when it
							// is absent. Closing the response ends each request.
							string f = Path.Combine(folder, c.Request.Url.AbsolutePath.TrimStart('/'));
							if (File.Exists(f)) {
								byte[] b = File.ReadAllBytes(f);
								c.Response.ContentLength64 = b.Length;
								c.Response.OutputStream.Write(b, 0, b.Length);
							} else {
								c.Response.StatusCode = 404;
							}
							c.Response.Close();
						}
					} catch {}
				}) { IsBackground = true }.Start();
			}

			public void Dispose()
			{
				listener.Close();
			}
		}

		static string ExeToStart()
		{
			// The same executable is used both as the file to download and as the program to
			// start.
			return Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "ChangerPermissions.exe");
		}

		static void RunMain(params string[] args)
		{
			// Main is private and static. The args array is wrapped in object[] so that Invoke
			// passes it as one string[] parameter.
			typeof(Updater.Updater).GetMethod("Main", BindingFlags.NonPublic | BindingFlags.Static).Invoke(null, new object[] { args });
		}

		static void WriteIni(string server, string run)
		{
			Config.parametrai = new Parametrai();
			Config c = new Config();
			Config.parametrai.serverio_adresas = server;
			Config.parametrai.atnaujinimu_failas = "programa.exe";
			Config.parametrai.paleidziamas_failas = run;
			// The values are written to disk, and then the static is replaced so that the updater
			// starts from a new Parametrai.
			c.SaveSettings();
			Config.parametrai = new Parametrai();
		}

		[Fact]
		public void NewerVersionIsDownloadedInstalledAndStarted()
		{
			using (TempDir d = new TempDir())
			using (TempDir srv = new TempDir())
			using (FileServer fs = new FileServer(srv.Path)) {
				File.WriteAllText(Path.Combine(srv.Path, "versija.txt"), "7\n");
				File.Copy(ExeToStart(), Path.Combine(srv.Path, "programa.exe"));
				// Relative paths below, including versija.txt and updater.ini, resolve inside the
				// temp folder d.
				Environment.CurrentDirectory = d.Path;
				File.WriteAllText("versija.txt", "3\n");
				// The run file names no existing file. The one modal box that follows is counted
				// and closed.
				WriteIni(fs.Url, "nera.exe");

				fMain f = new fMain();
				f.Show();
				using (ModalCloser mc = new ModalCloser()) {
					f.Main_();
					Assert.Single(mc.Texts);
				}
				Assert.Contains("Sistemoje naudojama versija: 3 v.", f.tbInfo.Text);
				Assert.Contains("Pateikta nauja programos versija: 7 v.", f.tbInfo.Text);
				Assert.Contains("Sėkmingai atnaujinta sistema", f.tbInfo.Text);
				Assert.Equal("7", File.ReadAllLines("versija.txt")[0]);
				// After the update the local version reads 7, no _versija.txt is left behind, and
				// _programa.exe holds the served bytes.
				Assert.False(File.Exists("_versija.txt"));
				Assert.Equal(File.ReadAllBytes(ExeToStart()), File.ReadAllBytes("_programa.exe"));
				f.Close();
			}
		}

		[Fact]
		public void SameVersionReportsNewestInstalled()
		{
			using (TempDir d = new TempDir())
			using (TempDir srv = new TempDir())
			using (FileServer fs = new FileServer(srv.Path)) {
				File.WriteAllText(Path.Combine(srv.Path, "versija.txt"), "3\n");
				Environment.CurrentDirectory = d.Path;
				File.WriteAllText("versija.txt", "3\n");
				WriteIni(fs.Url, ExeToStart());

				fMain f = new fMain();
				f.Show();
				f.Main_();
				Assert.Contains("Sistemoje jau įdiegta naujausia versija", f.tbInfo.Text);
				// Equal versions mean nothing is downloaded and versija.txt is left unchanged.
				Assert.False(File.Exists("_programa.exe"));
				Assert.Equal("3", File.ReadAllLines("versija.txt")[0]);
				f.Close();
			}
		}

		[Fact]
		public void FileArgumentIsStartedWithoutUpdating()
		{
			using (TempDir d = new TempDir()) {
				RunMain(ExeToStart());
				// One call gets an existing executable, the other a missing path. Neither call
				// writes updater.ini in the current folder.
				RunMain(Path.Combine(d.Path, "nera.exe"));
				Assert.False(File.Exists("updater.ini"));
			}
		}

		[Fact]
		public void UnsetServerEndsInUpdateErrorAndWritesDefaults()
		{
			using (TempDir d = new TempDir()) {
				Config.parametrai = new Parametrai();
				string tbInfo = null;
				// Called while the error box is open. It copies the log of any open fMain before
				// the box is closed, and returning false adds no other handling.
				using (ModalCloser mc = new ModalCloser(delegate(System.Windows.Forms.Form box) {
					foreach (System.Windows.Forms.Form o in System.Windows.Forms.Application.OpenForms)
						if (o is fMain)
							tbInfo = ((fMain)o).tbInfo.Text;
					return false;
				})) {
					RunMain();
					Assert.Single(mc.Texts);
					Assert.StartsWith("Sistemos atnaujinimo klaida", mc.Texts[0]);
				}
				Assert.Contains("Sistemos atnaujinimo klaida", tbInfo);
				// With no server set, the defaults saved to updater.ini contain "nenurodyta4".
				Assert.Contains("nenurodyta4", File.ReadAllText("updater.ini"));
			}
		}

		[Fact]
		public void ChangerPermissionsReturnsWithoutWindows()
		{
			using (TempDir d = new TempDir()) {
				MethodInfo main = Assembly.LoadFrom(ExeToStart()).GetType("ChangerPermissions.FolderPermissionGranter")
					.GetMethod("Main", BindingFlags.NonPublic | BindingFlags.Static);
				// Main is called with a real folder, a path containing a quote, and no arguments.
				// It returns each time and leaves the folder empty.
				main.Invoke(null, new object[] { new string[] { d.Path } });
				main.Invoke(null, new object[] { new string[] { "a\"b" } });
				main.Invoke(null, new object[] { new string[0] });
				Assert.Empty(Directory.GetFileSystemEntries(d.Path));
			}
		}
	}
}
