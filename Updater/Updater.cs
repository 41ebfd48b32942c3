/*
 * Compares a version number fetched from a server with a local version file and, when the server's
 * is higher, downloads an update file and starts it; otherwise it starts the configured program.
 * Settings live in a static Parametrai that Config loads from a SOAP-serialized ini file when
 * constructed, rewriting the file when it is missing or unreadable. Downloader copies a URL into a
 * local file in 20 KB blocks, reporting to an optional text box and progress bar. Main_ builds
 * each URL by plain concatenation of the server address and a file name.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using System.Net;
using System.Diagnostics;
using System.IO;
using System.Runtime.Serialization;
using System.Runtime.Serialization.Formatters.Soap;


namespace Updater
{
	[Serializable]
	public class Parametrai
	{
		public string versijos_failas = "versija.txt";
		public string atnaujinimu_failas = "nenurodyta2";
		public string paleidziamas_failas = "nenurodyta3";
		/// <summary>
		/// Concatenated directly with file names to form URLs, so any trailing separator must be
		/// part of this value.
		/// </summary>
		public string serverio_adresas = "nenurodyta4";
	}

	public class Config
	{
		private const string init = "updater.ini";
		/// <summary>
		/// Static so Main_ can read it after constructing Config; a successful load replaces the
		/// whole object.
		/// </summary>
		public static Parametrai parametrai = new Parametrai();
		
		public Config()
		{
			LoadSettings();
		}
		
		public void LoadSettings()
		{
			IFormatter formatter = new SoapFormatter();
			if (File.Exists(init))
			{
				Stream streamIni = File.Open(init, FileMode.Open, FileAccess.Read, FileShare.Read);
				try
				{
					parametrai = (Parametrai)formatter.Deserialize(streamIni);
					streamIni.Close();
				}
				catch
				{
					// Any deserialization failure rewrites the ini from the current parametrai,
					// which on first load are the defaults, so an unreadable file is replaced by
					// defaults.
					streamIni.Close();
					SaveSettings();
				}
			}
			else
			{
				SaveSettings();
			}
		}
		
		public void SaveSettings()
		{
			IFormatter formatter = new SoapFormatter();
			Stream streamIni = File.Open(init, FileMode.Create);
			formatter.Serialize(streamIni, parametrai);
			streamIni.Close();
		}
	}

	public struct Path
	{
		public string LocalFile;
		public string Url;
	}

	public class Downloader
	{
		RichTextBox _TextBox = null;
		ProgressBar _ProgressBar = null;
		/// <summary>
		/// Reused by every Get call; its length also sets how many progress steps a download gets.
		/// </summary>
		byte[] buf = new byte[20 * 1024];
		
		public Downloader(object _TextBox, object _ProgressBar)
		{
			if (_TextBox != null)
				this._TextBox = (RichTextBox) _TextBox;
			if (_ProgressBar != null)
				this._ProgressBar = (ProgressBar) _ProgressBar;
		}

		public void Get(Path path)
		{
			//failinio atsisjuntimas
			if (_TextBox != null)
			{
				this._TextBox.AppendText(string.Format("Parsiunčiamas failas {0}\n",path.Url));
				_TextBox.Refresh();
			}
			WebRequest request = HttpWebRequest.Create(path.Url);
			// the response, its stream and the file are closed also when the download fails
			using (WebResponse response = request.GetResponse())
			using (Stream responseStream = response.GetResponseStream())
			{
				Int64 FileSize = response.ContentLength;

				using (FileStream fsFile = new FileStream(path.LocalFile, FileMode.Create))
				{
					// parodome eigos juosta
					if (_ProgressBar != null) 
					{
						_ProgressBar.Value = _ProgressBar.Minimum;
						// Example: 50,000 bytes gives 50000 / 20480 = 2, plus 1 = 3 steps. An
						// unknown length (-1) gives 1 step. Reads may return fewer bytes than the
						// buffer, so PerformStep can be called more times than Maximum; the bar
						// stays at its maximum. At or above Int32.MaxValue, Maximum keeps its
						// previous value.
						if (FileSize < Int32.MaxValue)
						{
							_ProgressBar.Step = 1;
							_ProgressBar.Maximum = (int) FileSize / buf.Length + 1;
						}
					}
			
					while (true)
					{
						// Returns 0 only at end of stream, which ends the copy.
						int blockSize = responseStream.Read(buf, 0, buf.Length);
						if (blockSize == 0)
							break;
						fsFile.Write(buf, 0, blockSize);                // Write file block
						if (_ProgressBar != null) _ProgressBar.PerformStep();
					}
				}
			}
		}
	}

	public class fMain : System.Windows.Forms.Form
	{
		public System.Windows.Forms.RichTextBox tbInfo;
		public System.Windows.Forms.ProgressBar pBar;

		/// <summary>
		/// Pagrindinis programos objektas
		/// </summary>
		public static fMain _fMain;
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.Container components = null;

		public fMain()
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();
		}
		public void  Main_()
		{
			//sutvarkome konfigūracinis failas
			Config cfg = new Config();
			
			Downloader dt = new Downloader(tbInfo, pBar);

			Path versPath = new Path();
			// The "_" prefix keeps the current version file intact until the update has
			// downloaded.
			versPath.LocalFile =  "_"+Config.parametrai.versijos_failas;
			versPath.Url = Config.parametrai.serverio_adresas + Config.parametrai.versijos_failas;
			
			Path programPath = new Path();
			programPath.LocalFile = "_" + Config.parametrai.atnaujinimu_failas;
			programPath.Url = Config.parametrai.serverio_adresas + Config.parametrai.atnaujinimu_failas;
			
			//nuskaitome kiek nauja versija
			tbInfo.AppendText("Palyginamos programos versijos...\n");
			dt.Get(versPath);
			// GetVersija returns -1 for a missing or unparsable file, so with no local version any
			// server version of 0 or more triggers an update.
			int serverVers = GetVersija(versPath.LocalFile);
			int localvers = GetVersija(Config.parametrai.versijos_failas);
					
			tbInfo.AppendText(String.Format("Sistemoje naudojama versija: {0} v.\n", localvers));
			
			if (serverVers > localvers)
			{
				tbInfo.AppendText(String.Format("Pateikta nauja programos versija: {0} v.\n", serverVers));

				//jei pasikeite ir programa
				if (File.Exists(programPath.LocalFile)) File.Delete(programPath.LocalFile);
				dt.Get(programPath);

				// istrinam senu versijos faila ir perkeliampa nauja
				File.Delete(Config.parametrai.versijos_failas);
				File.Move(versPath.LocalFile, Config.parametrai.versijos_failas);
				
				tbInfo.AppendText("Sėkmingai atnaujinta sistema\n");
				MessageBox.Show("Sėkmingai atnaujinta sistema");

				// Starts the downloaded "_" file, not paleidziamas_failas.
				ProcessStartInfo proc = new ProcessStartInfo(programPath.LocalFile);
				Process.Start(proc);
			}
			else
			{
				tbInfo.AppendText("Sistemoje jau įdiegta naujausia versija\n");
				
				ProcessStartInfo proc = new ProcessStartInfo(Config.parametrai.paleidziamas_failas);
				if (File.Exists(Config.parametrai.paleidziamas_failas))
					Process.Start(proc);
			}
		}

		/// <summary>
		/// Reads only the first line; returns -1 when the file is absent or that line is not an
		/// integer.
		/// </summary>
		private static int GetVersija(string versijos_fn)
		{
			int v = -1;
			if (File.Exists(versijos_fn))
			{
				string versija;
				StreamReader sr = File.OpenText(versijos_fn);
				versija  = sr.ReadLine();
				sr.Close();
				try
				{
					v = Int32.Parse(versija);
				}
				catch {}
			}
			return v;
		}

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		#region Windows Form Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.pBar = new System.Windows.Forms.ProgressBar();
			this.tbInfo = new System.Windows.Forms.RichTextBox();
			this.SuspendLayout();
			// 
			// pBar
			// 
			this.pBar.Location = new System.Drawing.Point(8, 88);
			this.pBar.Name = "pBar";
			this.pBar.Size = new System.Drawing.Size(424, 23);
			this.pBar.TabIndex = 1;
			// 
			// tbInfo
			// 
			this.tbInfo.Location = new System.Drawing.Point(8, 8);
			this.tbInfo.Name = "tbInfo";
			this.tbInfo.ReadOnly = true;
			this.tbInfo.Size = new System.Drawing.Size(424, 72);
			this.tbInfo.TabIndex = 2;
			this.tbInfo.Text = "";
			// 
			// fMain
			// 
			this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
			this.ClientSize = new System.Drawing.Size(438, 118);
			this.Controls.Add(this.tbInfo);
			this.Controls.Add(this.pBar);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "fMain";
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.ResumeLayout(false);
		}
		#endregion
	}

	public class Updater
	{
		

		[STAThread]
		private static void Main(string[] args)
		{			
			if ( args.Length > 0 ) 
			{
				// With an argument the updater skips all update logic and only starts that file if
				// it exists.
				if (File.Exists(args[0]))
				{
					ProcessStartInfo proc = new ProcessStartInfo(args[0]);
					Process.Start(proc);
				}
			}
			else
			{
				// No message loop is run, so the window exists only while Main_ and any message
				// boxes run.
				fMain MainWindow = new fMain();
				MainWindow.Show();
				try 
				{
					MainWindow.Main_();	
				}
				catch(Exception exc)
				{
					MainWindow.tbInfo.AppendText(string.Format("Sistemos atnaujinimo klaida:\n{0}\n", exc.Message));
					MessageBox.Show(exc.Message, "Sistemos atnaujinimo klaida");
				}
			}
			
			// Reached after success, after a caught error, or after the argument path.
			Application.Exit();
		}
	}
}
