/*
 * Holds the settings read from gui.ini in the working directory, and the MDI main window that
 * starts from them. Konfiguracija keeps one static Nustatymai. Constructing it loads the file with
 * a SOAP formatter, or writes the current values back when the file is absent or unreadable. The
 * FMainFrame constructor builds the controls and the message table, then constructs a
 * Konfiguracija. It copies the loaded values into UInfo, ConnInfo and debug_, and tries once to
 * open sqlConnection. Search windows reach the database through FillTableFromACC, which refuses to
 * run when that attempt failed. The Load handler reports such a failure in a message box.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using System.Data;
using System.Data.SqlClient;
using System.IO;
using System.Runtime.Serialization;
using System.Runtime.Serialization.Formatters.Soap;

namespace GUI
{
	/// <summary>
	/// SoapFormatter handles only types marked Serializable, so both loading and saving depend on
	/// this attribute. The public fields, with these initial values, are what a freshly written
	/// gui.ini contains.
	/// </summary>
	[Serializable]
	public class Nustatymai
	{
		public string jungties_eilute = "Data Source=127.0.0.1;Initial Catalog=Terminai;User ID=terminai;Password=terminai;Connect Timeout=5";
		public string vartotojas = "svecias";
		public string slaptazodis = "";
		public int grupe = 0;
		public string laukimo_laikas = "60";
		public int maks_irasu = 1000;
		public bool derinimas = false;
	}

	public class Konfiguracija
	{
		/// <summary>
		/// A relative path, so the file is read and written in the current working directory; the
		/// tests switch to a fresh directory before each run for this reason.
		/// </summary>
		private const string init = "gui.ini";
		/// <summary>
		/// Shared by every Konfiguracija and FMainFrame in the process. LoadSettings replaces the
		/// object rather than its fields, so a reference taken earlier keeps the old values.
		/// </summary>
		public static Nustatymai nustatymai = new Nustatymai();

		public Konfiguracija()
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
					// Content that deserializes to some other type makes the cast throw, and that
					// case lands in the catch just like a parse failure.
					nustatymai = (Nustatymai)formatter.Deserialize(streamIni);
					streamIni.Close();
				}
				catch
				{
					// The read stream is closed before SaveSettings reopens the same file with
					// FileMode.Create. The unreadable file is then overwritten with whatever
					// nustatymai held, because the failed assignment never took place.
					streamIni.Close();
					SaveSettings();
				}
			}
			else
			{
				// A missing file is created from the current values, which is why FrameTests finds
				// gui.ini after the first start.
				SaveSettings();
			}
		}

		public void SaveSettings()
		{
			IFormatter formatter = new SoapFormatter();
			// FileMode.Create truncates an existing file. Exceptions from File.Open or Serialize
			// are not caught here and reach the caller, including LoadSettings and the FMainFrame
			// constructor.
			Stream streamIni = File.Open(init, FileMode.Create);
			formatter.Serialize(streamIni, nustatymai);
			streamIni.Close();
		}
	}

	/// <summary>
	/// Pagrindinis programos langas (MDI).
	/// </summary>
	public class FMainFrame: System.Windows.Forms.Form {
		#region formos kintamieji
		/// <summary>
		/// Filled from the settings at start-up. The tests change Group afterwards and expect the
		/// search and report windows to follow the new value.
		/// </summary>
		public class UserInfo {
			public string UserName;
			public string Password;
			public int Group;
			public int FindCount;
		}
		/// <summary>
		/// FMainFrame sets ActiveConnection only in its constructor, from the single connection
		/// attempt.
		/// </summary>
		public class ConnectionInfo {
			public string sTimeOut;
			public int iMaxRec;
			public bool ActiveConnection;
		}
		#endregion
		#region main controls
		private System.Windows.Forms.MainMenu mainMenu1;
		private System.Windows.Forms.MenuItem menuItem1;
		public System.Windows.Forms.MenuItem menuItem8;
		public System.Windows.Forms.ProgressBar progressBar1;
		public System.Data.SqlClient.SqlConnection sqlConnection;
		#endregion
		#region main public variables
		public UserInfo UInfo = new UserInfo();
		public ConnectionInfo ConnInfo = new ConnectionInfo();
		/// <summary>
		/// Indexed by fixed message number. InitMessages fills all 60 slots, and unused slots hold
		/// empty strings rather than null.
		/// </summary>
		public string[] messages;
		public bool debug_;
		#endregion

		private System.ComponentModel.Container components = null;

		public FMainFrame()
		{
			InitializeComponent();
			InitMessages();
			// Constructing Konfiguracija loads or creates gui.ini into the static nustatymai. Only
			// those static values are read below; cfg itself is not kept.
			Konfiguracija cfg = new Konfiguracija();
			UInfo.UserName = Konfiguracija.nustatymai.vartotojas;
			UInfo.Password = Konfiguracija.nustatymai.slaptazodis;
			UInfo.Group = Konfiguracija.nustatymai.grupe;
			UInfo.FindCount = 0;
			ConnInfo.sTimeOut = Konfiguracija.nustatymai.laukimo_laikas;
			ConnInfo.iMaxRec = Konfiguracija.nustatymai.maks_irasu;
			debug_ = Konfiguracija.nustatymai.derinimas;
			// The connection is tried last, after the credentials and limits are copied. Its
			// outcome is stored so FillTableFromACC and FMainFrame_Load can test it without trying
			// again.
			ConnInfo.ActiveConnection = Prisijungti();
		}

		[STAThread]
		static void Main()
		{
			Application.Run(new FMainFrame());
		}

		#region protected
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
				// sqlConnection is created in InitializeComponent without a container, so
				// components does not own it and it is disposed here on its own.
				sqlConnection.Dispose();
			}
			base.Dispose( disposing );
		}
		#endregion

		#region Windows Form Designer generated code

		private void InitializeComponent()
		{
			this.mainMenu1 = new System.Windows.Forms.MainMenu();
			this.menuItem1 = new System.Windows.Forms.MenuItem();
			this.menuItem8 = new System.Windows.Forms.MenuItem();
			this.progressBar1 = new System.Windows.Forms.ProgressBar();
			this.sqlConnection = new System.Data.SqlClient.SqlConnection();
			this.SuspendLayout();
			// 
			// mainMenu1
			// 
			this.mainMenu1.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
																					  this.menuItem1});
			// 
			// menuItem1
			// 
			this.menuItem1.Index = 0;
			this.menuItem1.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
																					  this.menuItem8});
			this.menuItem1.Text = "Paieška";
			// 
			// menuItem8
			// 
			this.menuItem8.Index = 0;
			this.menuItem8.Text = "Nauja paieška";
			this.menuItem8.Click += new System.EventHandler(this.menuItem8_Click);
			// 
			// progressBar1
			// 
			this.progressBar1.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.progressBar1.Location = new System.Drawing.Point(0, 537);
			this.progressBar1.Name = "progressBar1";
			this.progressBar1.Size = new System.Drawing.Size(792, 16);
			this.progressBar1.TabIndex = 1;
			this.progressBar1.Visible = false;
			// 
			// FMainFrame
			// 
			this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
			this.ClientSize = new System.Drawing.Size(792, 553);
			this.Controls.Add(this.progressBar1);
			this.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(186)));
			this.IsMdiContainer = true;
			this.Menu = this.mainMenu1;
			this.Name = "FMainFrame";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "Terminų paieška";
			this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
			this.Load += new System.EventHandler(this.FMainFrame_Load);
			this.ResumeLayout(false);

		}
		#endregion

		#region pranešimai
		private void InitMessages() {
			messages = new string[60];
			for (int i = 0; i < messages.Length; i++) {
				messages[i] = "";
			}
			messages[14] = "Pasiektas didžiausias leidžiamas rezultatų skaičius. Ar išvalyti ankstesnės paieškos rezultatus prieš naują paiešką?";
			messages[15] = "Įveskite tik skaičių (prieš jį galima < arba >)";
			messages[26] = "Įveskite paieškos žodį";
			messages[27] = "Neteisingas arba tuščias paieškos tekstas";
			messages[28] = "Pasirinkite bent vieną sąrašo elementą: ";
			messages[55] = "kreipkitės į sistemos administratorių";
			messages[56] = "Nėra ryšio su duomenų bazės serveriu";
		}
		#endregion

		#region ryšys su serveriu
		/// <summary>
		/// Any exception from Open, including one raised when the Connect Timeout runs out, is
		/// written to the console and turned into false. The window still opens without a database.
		/// </summary>
		private bool Prisijungti() {
			try {
				sqlConnection.ConnectionString = Konfiguracija.nustatymai.jungties_eilute;
				sqlConnection.Open();
				return true;
			}
			catch ( System.Exception e ) {
				System.Console.WriteLine("Prisijungimo prie serverio klaida: " + e.Message);
				return false;
			}
		}

		/// <summary>
		/// Fills dt with the rows that sql selects, and tells whether it did.
		/// </summary>
		public bool FillTableFromACC(DataTable dt, string sql) {
			if (!ConnInfo.ActiveConnection) {
				System.Console.WriteLine("FillTableFromACC: nėra ryšio su serveriu (" + sql + ")");
				return false;
			}
			try {
				// The connection normally stays open from Prisijungti, so Fill uses it as it is.
				// Fill appends to the rows already in dt, so callers wanting only new rows clear
				// the table first.
				SqlDataAdapter sda = new SqlDataAdapter(sql, sqlConnection);
				sda.Fill(dt);
				return true;
			}
			catch ( System.Exception e ) {
				System.Console.WriteLine("FillTableFromACC klaida (" + sql + "): " + e.Message);
				return false;
			}
		}
		#endregion

		#region form events
		private void FMainFrame_Load(object sender, System.EventArgs e) {
			if (!ConnInfo.ActiveConnection) {
				// Shown from Load rather than from the constructor, so the box appears once the
				// window exists. FrameTests matches this exact joined text.
				MessageBox.Show(messages[56] + ",\n" + messages[55]);
			}
		}

		private void menuItem8_Click(object sender, System.EventArgs e) {
			// While an MDI child is maximized, Mono shows a copy of the menu that keeps the item
			// enabled, so the limit that FFind sets on menuItem8 is checked here too.
			if (!menuItem8.Enabled) {
				return;
			}
			// mf and MdiParent are set before Show, which is what raises the new window's Load
			// event. Each click opens another window.
			FFind ff = new FFind();
			ff.mf = this;
			ff.MdiParent = this;
			ff.Show();
		}
		#endregion
	}
}
