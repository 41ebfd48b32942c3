/*
 * Runs a search window over a SQL Server database and shows the rows it finds. The user ticks
 * sources in checkedListBox1, and after a one-second pause refreshControlsInvoked narrows the
 * lookup lists to those sources and resets the criteria. The user then picks one or two criteria;
 * chSetRulez and the Z_CHBOX table decide which pairs are allowed, and iCtrIndexer drives the red
 * validation labels. bFind_Click validates, shows a modal FCancel and starts BeginFind on a worker
 * thread, which fills dsACC through a stored procedure. The grid then lists rows without a parent,
 * and ReportBuilder with the two RowBuilder overloads renders them as RTF for the detail pane or
 * for report tables. dsACC, the Z_CHBOX row filter and refreshFlag are shared by all of these
 * steps.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using System.Text;
using System.Data.SqlClient;
using System.Data;
using System.Threading;
using System.Timers;

namespace GUI
{
	/// <summary>
	/// Summary description for Find.
	/// </summary>
	public class FFind: System.Windows.Forms.Form {
		#region formos kintamieji
		/// <summary>
		/// Checked item positions of the source list and the four criterion lists, written and read
		/// back by checkedBoxManipulator. Positions are list indices, not keys, so they put back
		/// the same ticks only while each list still shows the same rows in the same order.
		/// </summary>
		private struct CheckedListBoxCheckedItems
		{
			public int[] Saltinis;
			public int[] Sritis;
			public int[] Tinkamumas;
			public int[] Kirciuote;
			public int[] Kilme;
			/// <summary>
			/// Set once the criterion lists have been saved on leaving the first inner tab, so
			/// moving between the other inner tabs does not overwrite that snapshot.
			/// </summary>
			public bool subTabSaved;
		}
		private struct RefreshFlags
		{
			/// <summary>
			/// While false, every criterion check box handler skips chSetRulez;
			/// refreshControlsInvoked lowers it while it unchecks all the boxes at once.
			/// </summary>
			public bool bUpdate;
			/// <summary>
			/// While true, checkedListBox1_ItemCheck ignores item changes; it is raised while that
			/// handler and checkedBoxManipulator tick items themselves, so their own changes don't
			/// recurse or restart the timer.
			/// </summary>
			public bool bUpdateOnTabeChange;
		}

		/// <summary>
		///struct skirta paieškos rezultato detalizavimui
		/// </summary>
		private struct RecordsInfo {
			/// <summary>
			/// Rows the user can browse, taken from dvterm.Count in SetCaption; bFind_Click
			/// compares it with mf.ConnInfo.iMaxRec before it adds another search.
			/// </summary>
			public int iViso;
			/// <summary>
			/// Count returned by the stored procedure's return value for the last search.
			/// </summary>
			public int iRasta;
			/// <summary>
			/// laik_id text of the grid row last rendered into rtbDetail;
			/// dataGrid1_CurrentCellChanged rebuilds only when the current row's ID differs from
			/// it.
			/// </summary>
			public string LastRowComputed;
		}
		/// <summary>
		/// Report options read by ReportBuilder and both RowBuilder overloads; FFind_Load starts it
		/// with every element shown, type 0 and order 0.
		/// </summary>
		public struct ReportData {
			/// <summary>
			/// A true flag at index k makes the RowBuilder methods leave out element k, named by
			/// the table report headings: 0 Terminas with forms and variants, 1 Santrumpa, 2 Kilmė,
			/// 3 Sinonimai, 4 Vartojimo sritis, 5 Apibrėžtis, 6 Kiti sąvokos pateikiniai and
			/// Formulė, 7 Atitikmenys, 8 PASTABA, 9 šaltinis, 10 Sistema.
			/// </summary>
			public bool[] bElements; //TrueSkipCheck
			/// <summary>
			/// -1 is used for the detail pane. Types 0 and 2 write one RTF document per row into
			/// ReportText, and type 1 writes heading and text pairs into ReportTable; bReport_Click
			/// hands FReport the matching table.
			/// </summary>
			public int iType;
			/// <summary>
			/// 1 sorts by lizdKodas, SaltKodas, TrmReiksmNr and re-indents nested entries in
			/// ReportBuilder; any other value sorts by stuff, SaltKodas, TrmReiksmNr.
			/// </summary>
			public int iOrder;
		}
		#endregion
		#region main controls
		private System.Windows.Forms.Label la1;
		private System.Windows.Forms.Label la2;
		private System.Windows.Forms.Label la3;
		private System.Windows.Forms.Label la4;
		private System.Windows.Forms.Label la5;
		private System.Windows.Forms.Label la6;
		private System.Windows.Forms.Label la7;
		private System.Windows.Forms.Label la8;
		private System.Windows.Forms.Label la9;
		private System.Windows.Forms.Label la10;
		/// <summary>
		/// The ten red message labels la1 to la10 in order, indexed by column 2 of the iCtrIndexer
		/// rows; bFind_Click refuses to search while any of them holds text.
		/// </summary>
		private System.Windows.Forms.Label[] lab;

		/// <summary>
		/// The criterion check boxes in InitControls order. A box's position here is its criterion
		/// number, the same number Z_CHBOX, iCtrIndexer and SqlQueryParamBuilder use. Position 21,
		/// checkBox22, is only an option flag: loops that stop before GetUpperBound leave it out of
		/// counting and pairing.
		/// </summary>
		private System.Windows.Forms.CheckBox[] aCh;
		/// <summary>
		/// Text boxes indexed by column 1 of iCtrIndexer. Position 0 is the hidden textBox1, and
		/// criteria that point at 0 read richTextBox1 through GetStringFromBox instead.
		/// </summary>
		private System.Windows.Forms.TextBox[] aTb;
		/// <summary>
		/// Value lists of criteria 17 to 20, indexed by column 1 of iCtrIndexer2: checkedListBox2,
		/// checkedListBox4, checkedListBox3, checkedListBox5.
		/// </summary>
		private System.Windows.Forms.CheckedListBox[] aCl;

		private System.Windows.Forms.TabControl tabControl1;
		private System.Windows.Forms.TabPage tabPage1;
		private System.Windows.Forms.TabPage tabPage2;
		private System.Windows.Forms.DataGrid dataGrid1;
		private System.Windows.Forms.Button bDelete;
		public System.Windows.Forms.Button bReport;
		private System.Windows.Forms.CheckedListBox checkedListBox1;
		private System.Windows.Forms.GroupBox groupBox1;
		private System.Windows.Forms.TabControl tabControl2;
		private System.Windows.Forms.TabPage tabPage4;
		private System.Windows.Forms.TabPage tabPage5;
		private System.Windows.Forms.TabPage tabPage6;
		private System.Windows.Forms.GroupBox groupBox2;
		private System.Windows.Forms.CheckBox checkBox2;
		private System.Windows.Forms.CheckBox checkBox1;
		private System.Windows.Forms.TextBox textBox1;
		private System.Windows.Forms.CheckedListBox checkedListBox2;
		private System.Windows.Forms.GroupBox groupBox3;
		private System.Windows.Forms.CheckBox checkBox3;
		private System.Windows.Forms.CheckBox checkBox4;
		private System.Windows.Forms.CheckBox checkBox5;
		private System.Windows.Forms.CheckBox checkBox6;
		private System.Windows.Forms.CheckBox checkBox7;
		private System.Windows.Forms.CheckBox checkBox8;
		private System.Windows.Forms.CheckBox checkBox9;
		private System.Windows.Forms.CheckBox checkBox10;
		private System.Windows.Forms.GroupBox groupBox4;
		private System.Windows.Forms.CheckedListBox checkedListBox3;
		private System.Windows.Forms.CheckBox checkBox11;
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.GroupBox groupBox5;
		private System.Windows.Forms.CheckBox checkBox12;
		private System.Windows.Forms.GroupBox groupBox6;
		private System.Windows.Forms.CheckBox checkBox13;
		private System.Windows.Forms.CheckBox checkBox14;
		private System.Windows.Forms.CheckBox checkBox15;
		private System.Windows.Forms.TextBox textBox9;
		private System.Windows.Forms.TextBox textBox11;
		private System.Windows.Forms.GroupBox groupBox7;
		private System.Windows.Forms.GroupBox groupBox8;
		private System.Windows.Forms.GroupBox groupBox9;
		private System.Windows.Forms.TextBox textBox12;
		private System.Windows.Forms.GroupBox groupBox10;
		private System.Windows.Forms.GroupBox groupBox11;
		private System.Windows.Forms.TextBox textBox10;
		private System.Windows.Forms.GroupBox groupBox12;
		private System.Windows.Forms.GroupBox groupBox13;
		private System.Windows.Forms.CheckBox checkBox16;
		private System.Windows.Forms.CheckBox checkBox17;
		private System.Windows.Forms.TextBox textBox8;
		private System.Windows.Forms.TextBox textBox13;
		private System.Windows.Forms.CheckBox checkBox18;
		private System.Windows.Forms.CheckBox checkBox21;
		private System.Windows.Forms.GroupBox groupBox14;
		private System.Windows.Forms.CheckBox checkBox20;
		private System.Windows.Forms.Label label2;
		private System.Windows.Forms.CheckBox checkBox19;
		private System.Windows.Forms.Button button2;
		private System.Windows.Forms.CheckedListBox checkedListBox4;
		private System.Windows.Forms.CheckedListBox checkedListBox5;
		private System.Windows.Forms.TextBox textBoxBibliografija;
		private System.Windows.Forms.ComboBox comboBox1;
		private System.Windows.Forms.CheckBox checkBox23;
		private System.Windows.Forms.Panel panel1;
		private System.Windows.Forms.Splitter splitter1;
		private System.Windows.Forms.RichTextBox rtbDetail;
		private System.Windows.Forms.Panel panel2;
		private System.Windows.Forms.CheckBox chAuto;

		private System.Windows.Forms.RichTextBox richTextBox1;
		private System.Windows.Forms.RichTextBox rtbTime;
		private System.Windows.Forms.GroupBox groupBox15;
		private System.Windows.Forms.Button button1;

		private System.Windows.Forms.CheckBox checkBox22;
		private System.Windows.Forms.Button bFind;
		#endregion
		#region main public variables
		/// <summary>
		/// Main window; it supplies the connection, user info, messages, progress bar and table
		/// loading, and must be assigned before Load because FFind_Load reads it at once.
		/// </summary>
		public FMainFrame mf;
		public System.Data.SqlClient.SqlDataReader myReader;
		/// <summary>
		/// Both commands are rebuilt by SqlQueryParamBuilder for every search and bound to
		/// mf.sqlConnection in FFind_Load; only cmd2 is run by the adapter in BeginFind.
		/// </summary>
		public System.Data.SqlClient.SqlCommand cmd = new System.Data.SqlClient.SqlCommand();
		public System.Data.SqlClient.SqlCommand cmd2 = new System.Data.SqlClient.SqlCommand();
		/// <summary>
		/// Worker running BeginFind; thStop aborts it on cancel or before a new search, and Dispose
		/// aborts it when the form goes.
		/// </summary>
		private Thread oFindThread;
		/// <summary>
		/// Modal dialog that bFind_Click shows while the worker runs; BeginFind closes it with OK,
		/// a user cancel returns Cancel.
		/// </summary>
		private FCancel fc;

		/// <summary>
		/// Snapshot used by checkedBoxManipulator when switching tabs.
		/// </summary>
		private CheckedListBoxCheckedItems sLBItems;
		private RefreshFlags refreshFlag;
		private RecordsInfo recordsInfo;
		public ReportData reportData;

		/// <summary>
		/// Validation rows for criteria 0 to 16, filled in InitControls; each row names the check
		/// box, input box, label, check type and message index.
		/// </summary>
		private int[][] iCtrIndexer;
		/// <summary>
		/// Validation rows for the list criteria 17 to 20, same layout as iCtrIndexer, with type 4.
		/// </summary>
		private int[][] iCtrIndexer2;

		/// <summary>
		/// Typed DataSet holding the lookup tables, search results in Table and Table1 to Table5,
		/// and the two report tables. The worker fills it while the UI thread waits in the cancel
		/// dialog.
		/// </summary>
		private Dataset1 dsACC = new Dataset1();
		/// <summary>
		/// One-shot timer restarted by every source tick, so refreshControlsInvoked runs once a
		/// second after the last change.
		/// </summary>
		System.Timers.Timer t = new System.Timers.Timer();
		/// <summary>
		/// Grid view of result rows whose laik_idParent is null; SetCaption counts it as the
		/// browsable total.
		/// </summary>
		private System.Data.DataView dvterm = null;
		#endregion

		private System.ComponentModel.Container components = null;

		/// <summary>
		/// The timer does not repeat and starts disabled; checkedListBox1_ItemCheck arms it. Its
		/// Elapsed event runs on a thread-pool thread, which is why RefreshControls goes through
		/// Invoke. Double buffering with all painting in WM_PAINT cuts flicker when many controls
		/// change at once.
		/// </summary>
		public FFind()
		{
			InitializeComponent();
			t.Interval = 1000;
			t.AutoReset = false;
			t.Elapsed += new System.Timers.ElapsedEventHandler(RefreshControls);
			t.Enabled = false;
			this.SetStyle(ControlStyles.DoubleBuffer, true);
			this.SetStyle(ControlStyles.AllPaintingInWmPaint, true);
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
				if(oFindThread != null)
				{
					// The worker is aborted so a running search does not outlive the form.
					oFindThread.Abort();
				}
			}
			dsACC.Dispose();
			base.Dispose( disposing );
		}
		#endregion

		#region Windows Form Designer generated code

		/// <summary>
		/// Builds the layout: an outer tab for search and one for results, and an inner tab control
		/// with criteria, structural criteria and a bibliography page. Every criterion control
		/// starts disabled until refreshControlsInvoked or chSetRulez enables it, and chAuto starts
		/// checked but hidden.
		/// </summary>
		private void InitializeComponent()
		{
			System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(FFind));
			this.tabControl1 = new System.Windows.Forms.TabControl();
			this.tabPage1 = new System.Windows.Forms.TabPage();
			this.tabControl2 = new System.Windows.Forms.TabControl();
			this.tabPage4 = new System.Windows.Forms.TabPage();
			this.groupBox7 = new System.Windows.Forms.GroupBox();
			this.la4 = new System.Windows.Forms.Label();
			this.checkBox5 = new System.Windows.Forms.CheckBox();
			this.checkedListBox4 = new System.Windows.Forms.CheckedListBox();
			this.groupBox6 = new System.Windows.Forms.GroupBox();
			this.la5 = new System.Windows.Forms.Label();
			this.checkedListBox5 = new System.Windows.Forms.CheckedListBox();
			this.checkBox9 = new System.Windows.Forms.CheckBox();
			this.groupBox4 = new System.Windows.Forms.GroupBox();
			this.la3 = new System.Windows.Forms.Label();
			this.checkBox11 = new System.Windows.Forms.CheckBox();
			this.checkedListBox3 = new System.Windows.Forms.CheckedListBox();
			this.groupBox3 = new System.Windows.Forms.GroupBox();
			this.la2 = new System.Windows.Forms.Label();
			this.checkBox2 = new System.Windows.Forms.CheckBox();
			this.checkedListBox2 = new System.Windows.Forms.CheckedListBox();
			this.groupBox2 = new System.Windows.Forms.GroupBox();
			this.richTextBox1 = new System.Windows.Forms.RichTextBox();
			this.checkBox23 = new System.Windows.Forms.CheckBox();
			this.checkBox8 = new System.Windows.Forms.CheckBox();
			this.checkBox7 = new System.Windows.Forms.CheckBox();
			this.checkBox6 = new System.Windows.Forms.CheckBox();
			this.checkBox4 = new System.Windows.Forms.CheckBox();
			this.checkBox3 = new System.Windows.Forms.CheckBox();
			this.checkBox1 = new System.Windows.Forms.CheckBox();
			this.comboBox1 = new System.Windows.Forms.ComboBox();
			this.checkBox10 = new System.Windows.Forms.CheckBox();
			this.la1 = new System.Windows.Forms.Label();
			this.tabPage5 = new System.Windows.Forms.TabPage();
			this.la10 = new System.Windows.Forms.Label();
			this.la9 = new System.Windows.Forms.Label();
			this.la8 = new System.Windows.Forms.Label();
			this.la7 = new System.Windows.Forms.Label();
			this.la6 = new System.Windows.Forms.Label();
			this.groupBox5 = new System.Windows.Forms.GroupBox();
			this.groupBox13 = new System.Windows.Forms.GroupBox();
			this.textBox13 = new System.Windows.Forms.TextBox();
			this.textBox8 = new System.Windows.Forms.TextBox();
			this.checkBox16 = new System.Windows.Forms.CheckBox();
			this.checkBox17 = new System.Windows.Forms.CheckBox();
			this.groupBox8 = new System.Windows.Forms.GroupBox();
			this.textBox11 = new System.Windows.Forms.TextBox();
			this.checkBox12 = new System.Windows.Forms.CheckBox();
			this.groupBox10 = new System.Windows.Forms.GroupBox();
			this.checkBox15 = new System.Windows.Forms.CheckBox();
			this.textBox9 = new System.Windows.Forms.TextBox();
			this.groupBox11 = new System.Windows.Forms.GroupBox();
			this.textBox10 = new System.Windows.Forms.TextBox();
			this.checkBox14 = new System.Windows.Forms.CheckBox();
			this.groupBox12 = new System.Windows.Forms.GroupBox();
			this.checkBox18 = new System.Windows.Forms.CheckBox();
			this.groupBox14 = new System.Windows.Forms.GroupBox();
			this.checkBox19 = new System.Windows.Forms.CheckBox();
			this.checkBox20 = new System.Windows.Forms.CheckBox();
			this.label2 = new System.Windows.Forms.Label();
			this.groupBox9 = new System.Windows.Forms.GroupBox();
			this.textBox12 = new System.Windows.Forms.TextBox();
			this.checkBox13 = new System.Windows.Forms.CheckBox();
			this.tabPage6 = new System.Windows.Forms.TabPage();
			this.textBoxBibliografija = new System.Windows.Forms.TextBox();
			this.label1 = new System.Windows.Forms.Label();
			this.groupBox1 = new System.Windows.Forms.GroupBox();
			this.checkBox21 = new System.Windows.Forms.CheckBox();
			this.checkedListBox1 = new System.Windows.Forms.CheckedListBox();
			this.groupBox15 = new System.Windows.Forms.GroupBox();
			this.button1 = new System.Windows.Forms.Button();
			this.checkBox22 = new System.Windows.Forms.CheckBox();
			this.bFind = new System.Windows.Forms.Button();
			this.textBox1 = new System.Windows.Forms.TextBox();
			this.tabPage2 = new System.Windows.Forms.TabPage();
			this.panel2 = new System.Windows.Forms.Panel();
			this.dataGrid1 = new System.Windows.Forms.DataGrid();
			this.splitter1 = new System.Windows.Forms.Splitter();
			this.panel1 = new System.Windows.Forms.Panel();
			this.rtbTime = new System.Windows.Forms.RichTextBox();
			this.rtbDetail = new System.Windows.Forms.RichTextBox();
			this.bDelete = new System.Windows.Forms.Button();
			this.button2 = new System.Windows.Forms.Button();
			this.bReport = new System.Windows.Forms.Button();
			this.chAuto = new System.Windows.Forms.CheckBox();
			this.tabControl1.SuspendLayout();
			this.tabPage1.SuspendLayout();
			this.tabControl2.SuspendLayout();
			this.tabPage4.SuspendLayout();
			this.groupBox7.SuspendLayout();
			this.groupBox6.SuspendLayout();
			this.groupBox4.SuspendLayout();
			this.groupBox3.SuspendLayout();
			this.groupBox2.SuspendLayout();
			this.tabPage5.SuspendLayout();
			this.groupBox5.SuspendLayout();
			this.groupBox13.SuspendLayout();
			this.groupBox8.SuspendLayout();
			this.groupBox10.SuspendLayout();
			this.groupBox11.SuspendLayout();
			this.groupBox12.SuspendLayout();
			this.groupBox14.SuspendLayout();
			this.groupBox9.SuspendLayout();
			this.tabPage6.SuspendLayout();
			this.groupBox1.SuspendLayout();
			this.groupBox15.SuspendLayout();
			this.tabPage2.SuspendLayout();
			this.panel2.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.dataGrid1)).BeginInit();
			this.panel1.SuspendLayout();
			this.SuspendLayout();
			// 
			// tabControl1
			// 
			this.tabControl1.Anchor = (((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
				| System.Windows.Forms.AnchorStyles.Left) 
				| System.Windows.Forms.AnchorStyles.Right);
			this.tabControl1.Controls.Add(this.tabPage1);
			this.tabControl1.Controls.Add(this.tabPage2);
			this.tabControl1.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(186)));
			this.tabControl1.Location = new System.Drawing.Point(0, 0);
			this.tabControl1.Name = "tabControl1";
			this.tabControl1.SelectedIndex = 0;
			this.tabControl1.Size = new System.Drawing.Size(777, 517);
			this.tabControl1.TabIndex = 0;
			this.tabControl1.SelectedIndexChanged += new System.EventHandler(this.tabControl1_SelectedIndexChanged);
			// 
			// tabPage1
			// 
			this.tabPage1.Controls.Add(this.tabControl2);
			this.tabPage1.Controls.Add(this.groupBox1);
			this.tabPage1.Controls.Add(this.groupBox15);
			this.tabPage1.Location = new System.Drawing.Point(4, 23);
			this.tabPage1.Name = "tabPage1";
			this.tabPage1.Size = new System.Drawing.Size(769, 490);
			this.tabPage1.TabIndex = 0;
			this.tabPage1.Text = "Paieška";
			// 
			// tabControl2
			// 
			this.tabControl2.Anchor = ((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
				| System.Windows.Forms.AnchorStyles.Right);
			this.tabControl2.Controls.Add(this.tabPage4);
			this.tabControl2.Controls.Add(this.tabPage5);
			this.tabControl2.Controls.Add(this.tabPage6);
			this.tabControl2.Location = new System.Drawing.Point(144, 56);
			this.tabControl2.Name = "tabControl2";
			this.tabControl2.SelectedIndex = 0;
			this.tabControl2.Size = new System.Drawing.Size(624, 439);
			this.tabControl2.TabIndex = 1;
			this.tabControl2.SelectedIndexChanged += new System.EventHandler(this.tabControl2_SelectedIndexChanged);
			// 
			// tabPage4
			// 
			this.tabPage4.Controls.Add(this.groupBox7);
			this.tabPage4.Controls.Add(this.groupBox6);
			this.tabPage4.Controls.Add(this.groupBox4);
			this.tabPage4.Controls.Add(this.groupBox3);
			this.tabPage4.Controls.Add(this.groupBox2);
			this.tabPage4.Location = new System.Drawing.Point(4, 23);
			this.tabPage4.Name = "tabPage4";
			this.tabPage4.Size = new System.Drawing.Size(616, 412);
			this.tabPage4.TabIndex = 0;
			this.tabPage4.Text = "Ieškoti pagal:";
			// 
			// groupBox7
			// 
			this.groupBox7.Anchor = (System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right);
			this.groupBox7.Controls.Add(this.la4);
			this.groupBox7.Controls.Add(this.checkBox5);
			this.groupBox7.Controls.Add(this.checkedListBox4);
			this.groupBox7.Location = new System.Drawing.Point(173, 243);
			this.groupBox7.Name = "groupBox7";
			this.groupBox7.Size = new System.Drawing.Size(272, 160);
			this.groupBox7.TabIndex = 3;
			this.groupBox7.TabStop = false;
			// 
			// la4
			// 
			this.la4.Anchor = (System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right);
			this.la4.Font = new System.Drawing.Font("Arial", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(186)));
			this.la4.ForeColor = System.Drawing.Color.Red;
			this.la4.Location = new System.Drawing.Point(8, 137);
			this.la4.Name = "la4";
			this.la4.Size = new System.Drawing.Size(256, 16);
			this.la4.TabIndex = 2;
			// 
			// checkBox5
			// 
			this.checkBox5.Anchor = (System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left);
			this.checkBox5.Enabled = false;
			this.checkBox5.Font = new System.Drawing.Font("Arial", 8.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(186)));
			this.checkBox5.Location = new System.Drawing.Point(14, 0);
			this.checkBox5.Name = "checkBox5";
			this.checkBox5.Size = new System.Drawing.Size(56, 21);
			this.checkBox5.TabIndex = 0;
			this.checkBox5.Text = "kilmę";
			this.checkBox5.CheckedChanged += new System.EventHandler(this.checkBox5_CheckedChanged);
			// 
			// checkedListBox4
			// 
			this.checkedListBox4.Anchor = (System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right);
			this.checkedListBox4.Enabled = false;
			this.checkedListBox4.Location = new System.Drawing.Point(8, 24);
			this.checkedListBox4.Name = "checkedListBox4";
			this.checkedListBox4.Size = new System.Drawing.Size(256, 109);
			this.checkedListBox4.TabIndex = 1;
			this.checkedListBox4.ItemCheck += new System.Windows.Forms.ItemCheckEventHandler(this.checkedListBox4_ItemCheck);
			// 
			// groupBox6
			// 
			this.groupBox6.Anchor = (System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right);
			this.groupBox6.Controls.Add(this.la5);
			this.groupBox6.Controls.Add(this.checkedListBox5);
			this.groupBox6.Controls.Add(this.checkBox9);
			this.groupBox6.Location = new System.Drawing.Point(445, 243);
			this.groupBox6.Name = "groupBox6";
			this.groupBox6.Size = new System.Drawing.Size(168, 160);
			this.groupBox6.TabIndex = 4;
			this.groupBox6.TabStop = false;
			// 
			// la5
			// 
			this.la5.Anchor = (System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right);
			this.la5.Font = new System.Drawing.Font("Arial", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(186)));
			this.la5.ForeColor = System.Drawing.Color.Red;
			this.la5.Location = new System.Drawing.Point(8, 137);
			this.la5.Name = "la5";
			this.la5.Size = new System.Drawing.Size(152, 16);
			this.la5.TabIndex = 2;
			// 
			// checkedListBox5
			// 
			this.checkedListBox5.Enabled = false;
			this.checkedListBox5.Font = new System.Drawing.Font("Zodynas", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(186)));
			this.checkedListBox5.Location = new System.Drawing.Point(8, 24);
			this.checkedListBox5.Name = "checkedListBox5";
			this.checkedListBox5.Size = new System.Drawing.Size(152, 92);
			this.checkedListBox5.TabIndex = 1;
			this.checkedListBox5.ItemCheck += new System.Windows.Forms.ItemCheckEventHandler(this.checkedListBox5_ItemCheck);
			// 
			// checkBox9
			// 
			this.checkBox9.Anchor = (System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right);
			this.checkBox9.Enabled = false;
			this.checkBox9.Font = new System.Drawing.Font("Arial", 8.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(186)));
			this.checkBox9.Location = new System.Drawing.Point(16, 3);
			this.checkBox9.Name = "checkBox9";
			this.checkBox9.Size = new System.Drawing.Size(72, 21);
			this.checkBox9.TabIndex = 0;
			this.checkBox9.Text = "kirčiuotę";
			this.checkBox9.CheckedChanged += new System.EventHandler(this.checkBox9_CheckedChanged);
			// 
			// groupBox4
			// 
			this.groupBox4.Anchor = ((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
				| System.Windows.Forms.AnchorStyles.Right);
			this.groupBox4.Controls.Add(this.la3);
			this.groupBox4.Controls.Add(this.checkBox11);
			this.groupBox4.Controls.Add(this.checkedListBox3);
			this.groupBox4.Location = new System.Drawing.Point(445, 5);
			this.groupBox4.Name = "groupBox4";
			this.groupBox4.Size = new System.Drawing.Size(168, 238);
			this.groupBox4.TabIndex = 2;
			this.groupBox4.TabStop = false;
			// 
			// la3
			// 
			this.la3.Anchor = (System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right);
			this.la3.Font = new System.Drawing.Font("Arial", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(186)));
			this.la3.ForeColor = System.Drawing.Color.Red;
			this.la3.Location = new System.Drawing.Point(8, 202);
			this.la3.Name = "la3";
			this.la3.Size = new System.Drawing.Size(152, 24);
			this.la3.TabIndex = 2;
			// 
			// checkBox11
			// 
			this.checkBox11.Anchor = (System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right);
			this.checkBox11.Enabled = false;
			this.checkBox11.Font = new System.Drawing.Font("Arial", 8.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(186)));
			this.checkBox11.Location = new System.Drawing.Point(16, 0);
			this.checkBox11.Name = "checkBox11";
			this.checkBox11.Size = new System.Drawing.Size(144, 24);
			this.checkBox11.TabIndex = 0;
			this.checkBox11.Text = "tinkamumo kategoriją";
			this.checkBox11.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.checkBox11.CheckedChanged += new System.EventHandler(this.checkBox11_CheckedChanged);
			// 
			// checkedListBox3
			// 
			this.checkedListBox3.Anchor = ((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
				| System.Windows.Forms.AnchorStyles.Right);
			this.checkedListBox3.Enabled = false;
			this.checkedListBox3.HorizontalExtent = 200;
			this.checkedListBox3.HorizontalScrollbar = true;
			this.checkedListBox3.Items.AddRange(new object[] {
																 "1",
																 "2",
																 "3",
																 "4",
																 "5",
																 "6",
																 "7",
																 "8",
																 "9"});
			this.checkedListBox3.Location = new System.Drawing.Point(8, 24);
			this.checkedListBox3.Name = "checkedListBox3";
			this.checkedListBox3.Size = new System.Drawing.Size(152, 169);
			this.checkedListBox3.TabIndex = 1;
			this.checkedListBox3.ItemCheck += new System.Windows.Forms.ItemCheckEventHandler(this.checkedListBox3_ItemCheck);
			// 
			// groupBox3
			// 
			this.groupBox3.Anchor = ((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
				| System.Windows.Forms.AnchorStyles.Right);
			this.groupBox3.Controls.Add(this.la2);
			this.groupBox3.Controls.Add(this.checkBox2);
			this.groupBox3.Controls.Add(this.checkedListBox2);
			this.groupBox3.Location = new System.Drawing.Point(173, 5);
			this.groupBox3.Name = "groupBox3";
			this.groupBox3.Size = new System.Drawing.Size(272, 238);
			this.groupBox3.TabIndex = 1;
			this.groupBox3.TabStop = false;
			// 
			// la2
			// 
			this.la2.Anchor = (System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right);
			this.la2.Font = new System.Drawing.Font("Arial", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(186)));
			this.la2.ForeColor = System.Drawing.Color.Red;
			this.la2.Location = new System.Drawing.Point(8, 215);
			this.la2.Name = "la2";
			this.la2.Size = new System.Drawing.Size(256, 16);
			this.la2.TabIndex = 2;
			// 
			// checkBox2
			// 
			this.checkBox2.Anchor = (System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right);
			this.checkBox2.Enabled = false;
			this.checkBox2.Font = new System.Drawing.Font("Arial", 8.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(186)));
			this.checkBox2.Location = new System.Drawing.Point(14, 0);
			this.checkBox2.Name = "checkBox2";
			this.checkBox2.Size = new System.Drawing.Size(96, 24);
			this.checkBox2.TabIndex = 0;
			this.checkBox2.Text = "vartojimo sritį";
			this.checkBox2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.checkBox2.CheckedChanged += new System.EventHandler(this.checkBox2_CheckedChanged);
			// 
			// checkedListBox2
			// 
			this.checkedListBox2.Anchor = ((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
				| System.Windows.Forms.AnchorStyles.Right);
			this.checkedListBox2.Enabled = false;
			this.checkedListBox2.HorizontalExtent = 200;
			this.checkedListBox2.HorizontalScrollbar = true;
			this.checkedListBox2.Location = new System.Drawing.Point(8, 24);
			this.checkedListBox2.Name = "checkedListBox2";
			this.checkedListBox2.Size = new System.Drawing.Size(256, 184);
			this.checkedListBox2.TabIndex = 1;
			this.checkedListBox2.ItemCheck += new System.Windows.Forms.ItemCheckEventHandler(this.checkedListBox2_ItemCheck);
			// 
			// groupBox2
			// 
			this.groupBox2.Anchor = ((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
				| System.Windows.Forms.AnchorStyles.Right);
			this.groupBox2.Controls.Add(this.richTextBox1);
			this.groupBox2.Controls.Add(this.checkBox23);
			this.groupBox2.Controls.Add(this.checkBox8);
			this.groupBox2.Controls.Add(this.checkBox7);
			this.groupBox2.Controls.Add(this.checkBox6);
			this.groupBox2.Controls.Add(this.checkBox4);
			this.groupBox2.Controls.Add(this.checkBox3);
			this.groupBox2.Controls.Add(this.checkBox1);
			this.groupBox2.Controls.Add(this.comboBox1);
			this.groupBox2.Controls.Add(this.checkBox10);
			this.groupBox2.Controls.Add(this.la1);
			this.groupBox2.Location = new System.Drawing.Point(2, 5);
			this.groupBox2.Name = "groupBox2";
			this.groupBox2.Size = new System.Drawing.Size(168, 398);
			this.groupBox2.TabIndex = 0;
			this.groupBox2.TabStop = false;
			// 
			// richTextBox1
			// 
			this.richTextBox1.AutoWordSelection = true;
			this.richTextBox1.DetectUrls = false;
			this.richTextBox1.Location = new System.Drawing.Point(8, 320);
			this.richTextBox1.MaxLength = 500;
			this.richTextBox1.Multiline = false;
			this.richTextBox1.Name = "richTextBox1";
			this.richTextBox1.Size = new System.Drawing.Size(152, 30);
			this.richTextBox1.TabIndex = 11;
			this.richTextBox1.Text = "";
			this.richTextBox1.WordWrap = false;
			this.richTextBox1.TextChanged += new System.EventHandler(this.richTextBox1_TextChanged);
			// 
			// checkBox23
			// 
			this.checkBox23.Enabled = false;
			this.checkBox23.Font = new System.Drawing.Font("Arial", 8.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(186)));
			this.checkBox23.Location = new System.Drawing.Point(8, 80);
			this.checkBox23.Name = "checkBox23";
			this.checkBox23.Size = new System.Drawing.Size(152, 32);
			this.checkBox23.TabIndex = 2;
			this.checkBox23.Text = "simbolį";
			this.checkBox23.CheckedChanged += new System.EventHandler(this.checkBox23_CheckedChanged);
			// 
			// checkBox8
			// 
			this.checkBox8.Enabled = false;
			this.checkBox8.Font = new System.Drawing.Font("Arial", 8.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(186)));
			this.checkBox8.Location = new System.Drawing.Point(8, 208);
			this.checkBox8.Name = "checkBox8";
			this.checkBox8.Size = new System.Drawing.Size(152, 32);
			this.checkBox8.TabIndex = 6;
			this.checkBox8.Text = "variantą";
			this.checkBox8.CheckedChanged += new System.EventHandler(this.checkBox8_CheckedChanged);
			// 
			// checkBox7
			// 
			this.checkBox7.Enabled = false;
			this.checkBox7.Font = new System.Drawing.Font("Arial", 8.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(186)));
			this.checkBox7.Location = new System.Drawing.Point(8, 176);
			this.checkBox7.Name = "checkBox7";
			this.checkBox7.Size = new System.Drawing.Size(152, 32);
			this.checkBox7.TabIndex = 5;
			this.checkBox7.Text = "nurodomąjį sinonimą";
			this.checkBox7.CheckedChanged += new System.EventHandler(this.checkBox7_CheckedChanged);
			// 
			// checkBox6
			// 
			this.checkBox6.Enabled = false;
			this.checkBox6.Font = new System.Drawing.Font("Arial", 8.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(186)));
			this.checkBox6.Location = new System.Drawing.Point(8, 144);
			this.checkBox6.Name = "checkBox6";
			this.checkBox6.Size = new System.Drawing.Size(152, 32);
			this.checkBox6.TabIndex = 4;
			this.checkBox6.Text = "sinonimą";
			this.checkBox6.CheckedChanged += new System.EventHandler(this.checkBox6_CheckedChanged);
			// 
			// checkBox4
			// 
			this.checkBox4.Enabled = false;
			this.checkBox4.Font = new System.Drawing.Font("Arial", 8.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(186)));
			this.checkBox4.Location = new System.Drawing.Point(8, 112);
			this.checkBox4.Name = "checkBox4";
			this.checkBox4.Size = new System.Drawing.Size(152, 32);
			this.checkBox4.TabIndex = 3;
			this.checkBox4.Text = "apibrėžties žodžius";
			this.checkBox4.CheckedChanged += new System.EventHandler(this.checkBox4_CheckedChanged);
			// 
			// checkBox3
			// 
			this.checkBox3.Enabled = false;
			this.checkBox3.Font = new System.Drawing.Font("Arial", 8.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(186)));
			this.checkBox3.Location = new System.Drawing.Point(8, 48);
			this.checkBox3.Name = "checkBox3";
			this.checkBox3.Size = new System.Drawing.Size(152, 32);
			this.checkBox3.TabIndex = 1;
			this.checkBox3.Text = "santrumpą";
			this.checkBox3.CheckedChanged += new System.EventHandler(this.checkBox3_CheckedChanged);
			// 
			// checkBox1
			// 
			this.checkBox1.Enabled = false;
			this.checkBox1.Font = new System.Drawing.Font("Arial", 8.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(186)));
			this.checkBox1.Location = new System.Drawing.Point(8, 16);
			this.checkBox1.Name = "checkBox1";
			this.checkBox1.Size = new System.Drawing.Size(152, 32);
			this.checkBox1.TabIndex = 0;
			this.checkBox1.Text = "termino žodį, raidžių seką";
			this.checkBox1.CheckedChanged += new System.EventHandler(this.checkBox1_CheckedChanged);
			// 
			// comboBox1
			// 
			this.comboBox1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.comboBox1.Enabled = false;
			this.comboBox1.Location = new System.Drawing.Point(24, 288);
			this.comboBox1.Name = "comboBox1";
			this.comboBox1.Size = new System.Drawing.Size(136, 22);
			this.comboBox1.TabIndex = 8;
			// 
			// checkBox10
			// 
			this.checkBox10.Enabled = false;
			this.checkBox10.Font = new System.Drawing.Font("Arial", 8.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(186)));
			this.checkBox10.Location = new System.Drawing.Point(8, 240);
			this.checkBox10.Name = "checkBox10";
			this.checkBox10.Size = new System.Drawing.Size(155, 40);
			this.checkBox10.TabIndex = 7;
			this.checkBox10.Text = "svetimos kalbos atitikmenį";
			this.checkBox10.CheckedChanged += new System.EventHandler(this.checkBox10_CheckedChanged);
			// 
			// la1
			// 
			this.la1.Anchor = ((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
				| System.Windows.Forms.AnchorStyles.Left);
			this.la1.Font = new System.Drawing.Font("Arial", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(186)));
			this.la1.ForeColor = System.Drawing.Color.Red;
			this.la1.Location = new System.Drawing.Point(10, 360);
			this.la1.Name = "la1";
			this.la1.Size = new System.Drawing.Size(150, 30);
			this.la1.TabIndex = 10;
			// 
			// tabPage5
			// 
			this.tabPage5.Controls.Add(this.la10);
			this.tabPage5.Controls.Add(this.la9);
			this.tabPage5.Controls.Add(this.la8);
			this.tabPage5.Controls.Add(this.la7);
			this.tabPage5.Controls.Add(this.la6);
			this.tabPage5.Controls.Add(this.groupBox5);
			this.tabPage5.Location = new System.Drawing.Point(4, 23);
			this.tabPage5.Name = "tabPage5";
			this.tabPage5.Size = new System.Drawing.Size(616, 412);
			this.tabPage5.TabIndex = 1;
			this.tabPage5.Text = "Rasti:";
			// 
			// la10
			// 
			this.la10.Font = new System.Drawing.Font("Arial", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(186)));
			this.la10.ForeColor = System.Drawing.Color.Red;
			this.la10.Location = new System.Drawing.Point(496, 344);
			this.la10.Name = "la10";
			this.la10.Size = new System.Drawing.Size(112, 56);
			this.la10.TabIndex = 8;
			// 
			// la9
			// 
			this.la9.Font = new System.Drawing.Font("Arial", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(186)));
			this.la9.ForeColor = System.Drawing.Color.Red;
			this.la9.Location = new System.Drawing.Point(496, 136);
			this.la9.Name = "la9";
			this.la9.Size = new System.Drawing.Size(112, 40);
			this.la9.TabIndex = 6;
			// 
			// la8
			// 
			this.la8.Font = new System.Drawing.Font("Arial", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(186)));
			this.la8.ForeColor = System.Drawing.Color.Red;
			this.la8.Location = new System.Drawing.Point(496, 88);
			this.la8.Name = "la8";
			this.la8.Size = new System.Drawing.Size(112, 40);
			this.la8.TabIndex = 5;
			// 
			// la7
			// 
			this.la7.Font = new System.Drawing.Font("Arial", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(186)));
			this.la7.ForeColor = System.Drawing.Color.Red;
			this.la7.Location = new System.Drawing.Point(496, 192);
			this.la7.Name = "la7";
			this.la7.Size = new System.Drawing.Size(112, 40);
			this.la7.TabIndex = 4;
			// 
			// la6
			// 
			this.la6.Font = new System.Drawing.Font("Arial", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(186)));
			this.la6.ForeColor = System.Drawing.Color.Red;
			this.la6.Location = new System.Drawing.Point(496, 27);
			this.la6.Name = "la6";
			this.la6.Size = new System.Drawing.Size(112, 40);
			this.la6.TabIndex = 3;
			// 
			// groupBox5
			// 
			this.groupBox5.Anchor = ((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
				| System.Windows.Forms.AnchorStyles.Left);
			this.groupBox5.Controls.Add(this.groupBox13);
			this.groupBox5.Controls.Add(this.groupBox8);
			this.groupBox5.Controls.Add(this.groupBox10);
			this.groupBox5.Controls.Add(this.groupBox11);
			this.groupBox5.Controls.Add(this.groupBox12);
			this.groupBox5.Controls.Add(this.groupBox14);
			this.groupBox5.Controls.Add(this.groupBox9);
			this.groupBox5.Location = new System.Drawing.Point(2, 5);
			this.groupBox5.Name = "groupBox5";
			this.groupBox5.Size = new System.Drawing.Size(488, 398);
			this.groupBox5.TabIndex = 0;
			this.groupBox5.TabStop = false;
			// 
			// groupBox13
			// 
			this.groupBox13.Controls.Add(this.textBox13);
			this.groupBox13.Controls.Add(this.textBox8);
			this.groupBox13.Controls.Add(this.checkBox16);
			this.groupBox13.Controls.Add(this.checkBox17);
			this.groupBox13.Location = new System.Drawing.Point(16, 323);
			this.groupBox13.Name = "groupBox13";
			this.groupBox13.Size = new System.Drawing.Size(456, 64);
			this.groupBox13.TabIndex = 6;
			this.groupBox13.TabStop = false;
			// 
			// textBox13
			// 
			this.textBox13.Enabled = false;
			this.textBox13.Location = new System.Drawing.Point(310, 40);
			this.textBox13.MaxLength = 3;
			this.textBox13.Name = "textBox13";
			this.textBox13.TabIndex = 3;
			this.textBox13.Text = "";
			this.textBox13.TextChanged += new System.EventHandler(this.textBox13_TextChanged);
			// 
			// textBox8
			// 
			this.textBox8.Enabled = false;
			this.textBox8.Location = new System.Drawing.Point(310, 16);
			this.textBox8.MaxLength = 3;
			this.textBox8.Name = "textBox8";
			this.textBox8.TabIndex = 1;
			this.textBox8.Text = "";
			this.textBox8.TextChanged += new System.EventHandler(this.textBox8_TextChanged);
			// 
			// checkBox16
			// 
			this.checkBox16.Enabled = false;
			this.checkBox16.Font = new System.Drawing.Font("Arial", 8.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(186)));
			this.checkBox16.Location = new System.Drawing.Point(8, 40);
			this.checkBox16.Name = "checkBox16";
			this.checkBox16.Size = new System.Drawing.Size(272, 16);
			this.checkBox16.TabIndex = 2;
			this.checkBox16.Text = "vienaraidžius, dviraidžius, n-raidžius terminus";
			this.checkBox16.CheckedChanged += new System.EventHandler(this.checkBox16_CheckedChanged);
			// 
			// checkBox17
			// 
			this.checkBox17.Enabled = false;
			this.checkBox17.Font = new System.Drawing.Font("Arial", 8.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(186)));
			this.checkBox17.Location = new System.Drawing.Point(8, 16);
			this.checkBox17.Name = "checkBox17";
			this.checkBox17.Size = new System.Drawing.Size(264, 16);
			this.checkBox17.TabIndex = 0;
			this.checkBox17.Text = "dvižodžius, trižodžius, n-žodžius terminus";
			this.checkBox17.CheckedChanged += new System.EventHandler(this.checkBox17_CheckedChanged);
			// 
			// groupBox8
			// 
			this.groupBox8.Controls.Add(this.textBox11);
			this.groupBox8.Controls.Add(this.checkBox12);
			this.groupBox8.Location = new System.Drawing.Point(16, 11);
			this.groupBox8.Name = "groupBox8";
			this.groupBox8.Size = new System.Drawing.Size(456, 56);
			this.groupBox8.TabIndex = 0;
			this.groupBox8.TabStop = false;
			// 
			// textBox11
			// 
			this.textBox11.Enabled = false;
			this.textBox11.Location = new System.Drawing.Point(16, 24);
			this.textBox11.Name = "textBox11";
			this.textBox11.Size = new System.Drawing.Size(248, 20);
			this.textBox11.TabIndex = 1;
			this.textBox11.Text = "";
			this.textBox11.TextChanged += new System.EventHandler(this.textBox11_TextChanged);
			// 
			// checkBox12
			// 
			this.checkBox12.Enabled = false;
			this.checkBox12.Font = new System.Drawing.Font("Arial", 8.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(186)));
			this.checkBox12.Location = new System.Drawing.Point(8, 0);
			this.checkBox12.Name = "checkBox12";
			this.checkBox12.Size = new System.Drawing.Size(320, 24);
			this.checkBox12.TabIndex = 0;
			this.checkBox12.Text = "rūšinius ir porūšinius terminus su pagrindiniu dėmeniu";
			this.checkBox12.CheckedChanged += new System.EventHandler(this.checkBox12_CheckedChanged);
			// 
			// groupBox10
			// 
			this.groupBox10.Controls.Add(this.checkBox15);
			this.groupBox10.Controls.Add(this.textBox9);
			this.groupBox10.Location = new System.Drawing.Point(16, 67);
			this.groupBox10.Name = "groupBox10";
			this.groupBox10.Size = new System.Drawing.Size(456, 56);
			this.groupBox10.TabIndex = 2;
			this.groupBox10.TabStop = false;
			// 
			// checkBox15
			// 
			this.checkBox15.Enabled = false;
			this.checkBox15.Font = new System.Drawing.Font("Arial", 8.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(186)));
			this.checkBox15.Location = new System.Drawing.Point(8, 0);
			this.checkBox15.Name = "checkBox15";
			this.checkBox15.Size = new System.Drawing.Size(312, 24);
			this.checkBox15.TabIndex = 0;
			this.checkBox15.Text = "rūšinius ir porūšinius terminus su šalutiniu dėmeniu";
			this.checkBox15.CheckedChanged += new System.EventHandler(this.checkBox15_CheckedChanged);
			// 
			// textBox9
			// 
			this.textBox9.Enabled = false;
			this.textBox9.Location = new System.Drawing.Point(16, 24);
			this.textBox9.Name = "textBox9";
			this.textBox9.Size = new System.Drawing.Size(248, 20);
			this.textBox9.TabIndex = 1;
			this.textBox9.Text = "";
			this.textBox9.TextChanged += new System.EventHandler(this.textBox9_TextChanged);
			// 
			// groupBox11
			// 
			this.groupBox11.Controls.Add(this.textBox10);
			this.groupBox11.Controls.Add(this.checkBox14);
			this.groupBox11.Location = new System.Drawing.Point(16, 123);
			this.groupBox11.Name = "groupBox11";
			this.groupBox11.Size = new System.Drawing.Size(456, 56);
			this.groupBox11.TabIndex = 3;
			this.groupBox11.TabStop = false;
			// 
			// textBox10
			// 
			this.textBox10.Enabled = false;
			this.textBox10.Location = new System.Drawing.Point(16, 24);
			this.textBox10.Name = "textBox10";
			this.textBox10.Size = new System.Drawing.Size(248, 20);
			this.textBox10.TabIndex = 1;
			this.textBox10.Text = "";
			this.textBox10.TextChanged += new System.EventHandler(this.textBox10_TextChanged);
			// 
			// checkBox14
			// 
			this.checkBox14.Enabled = false;
			this.checkBox14.Font = new System.Drawing.Font("Arial", 8.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(186)));
			this.checkBox14.Location = new System.Drawing.Point(8, 0);
			this.checkBox14.Name = "checkBox14";
			this.checkBox14.Size = new System.Drawing.Size(240, 24);
			this.checkBox14.TabIndex = 0;
			this.checkBox14.Text = "porūšinius terminus su rūšiniu dėmeniu";
			this.checkBox14.CheckedChanged += new System.EventHandler(this.checkBox14_CheckedChanged);
			// 
			// groupBox12
			// 
			this.groupBox12.Controls.Add(this.checkBox18);
			this.groupBox12.Location = new System.Drawing.Point(16, 283);
			this.groupBox12.Name = "groupBox12";
			this.groupBox12.Size = new System.Drawing.Size(456, 40);
			this.groupBox12.TabIndex = 5;
			this.groupBox12.TabStop = false;
			// 
			// checkBox18
			// 
			this.checkBox18.Enabled = false;
			this.checkBox18.Font = new System.Drawing.Font("Arial", 8.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(186)));
			this.checkBox18.Location = new System.Drawing.Point(32, 14);
			this.checkBox18.Name = "checkBox18";
			this.checkBox18.Size = new System.Drawing.Size(216, 16);
			this.checkBox18.TabIndex = 0;
			this.checkBox18.Text = "visus terminus, turinčius formules";
			this.checkBox18.CheckedChanged += new System.EventHandler(this.checkBox18_CheckedChanged);
			// 
			// groupBox14
			// 
			this.groupBox14.Controls.Add(this.checkBox19);
			this.groupBox14.Controls.Add(this.checkBox20);
			this.groupBox14.Controls.Add(this.label2);
			this.groupBox14.Location = new System.Drawing.Point(16, 235);
			this.groupBox14.Name = "groupBox14";
			this.groupBox14.Size = new System.Drawing.Size(456, 48);
			this.groupBox14.TabIndex = 4;
			this.groupBox14.TabStop = false;
			// 
			// checkBox19
			// 
			this.checkBox19.Enabled = false;
			this.checkBox19.Font = new System.Drawing.Font("Arial", 8.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(186)));
			this.checkBox19.Location = new System.Drawing.Point(32, 24);
			this.checkBox19.Name = "checkBox19";
			this.checkBox19.Size = new System.Drawing.Size(80, 16);
			this.checkBox19.TabIndex = 0;
			this.checkBox19.Text = "sinonimus";
			this.checkBox19.CheckedChanged += new System.EventHandler(this.checkBox19_CheckedChanged);
			// 
			// checkBox20
			// 
			this.checkBox20.Enabled = false;
			this.checkBox20.Font = new System.Drawing.Font("Arial", 8.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(186)));
			this.checkBox20.Location = new System.Drawing.Point(176, 24);
			this.checkBox20.Name = "checkBox20";
			this.checkBox20.Size = new System.Drawing.Size(174, 16);
			this.checkBox20.TabIndex = 1;
			this.checkBox20.Text = "nurodomuosius sinonimus";
			this.checkBox20.CheckedChanged += new System.EventHandler(this.checkBox20_CheckedChanged);
			// 
			// label2
			// 
			this.label2.Font = new System.Drawing.Font("Arial", 8.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(186)));
			this.label2.Location = new System.Drawing.Point(8, 0);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(264, 16);
			this.label2.TabIndex = 0;
			this.label2.Text = "visus rūšinius ir porūšinius terminus, turinčius:";
			this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// groupBox9
			// 
			this.groupBox9.Controls.Add(this.textBox12);
			this.groupBox9.Controls.Add(this.checkBox13);
			this.groupBox9.Location = new System.Drawing.Point(16, 179);
			this.groupBox9.Name = "groupBox9";
			this.groupBox9.Size = new System.Drawing.Size(456, 56);
			this.groupBox9.TabIndex = 1;
			this.groupBox9.TabStop = false;
			// 
			// textBox12
			// 
			this.textBox12.Enabled = false;
			this.textBox12.Location = new System.Drawing.Point(16, 24);
			this.textBox12.Name = "textBox12";
			this.textBox12.Size = new System.Drawing.Size(248, 20);
			this.textBox12.TabIndex = 2;
			this.textBox12.Text = "";
			this.textBox12.TextChanged += new System.EventHandler(this.textBox12_TextChanged);
			// 
			// checkBox13
			// 
			this.checkBox13.Enabled = false;
			this.checkBox13.Font = new System.Drawing.Font("Arial", 8.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(186)));
			this.checkBox13.Location = new System.Drawing.Point(8, 0);
			this.checkBox13.Name = "checkBox13";
			this.checkBox13.Size = new System.Drawing.Size(432, 24);
			this.checkBox13.TabIndex = 1;
			this.checkBox13.Text = "gimininius terminus pagal jų rūšinių arba porūšinių terminų šalutinį dėmenį";
			this.checkBox13.CheckedChanged += new System.EventHandler(this.checkBox13_CheckedChanged);
			// 
			// tabPage6
			// 
			this.tabPage6.AutoScroll = true;
			this.tabPage6.Controls.Add(this.textBoxBibliografija);
			this.tabPage6.Controls.Add(this.label1);
			this.tabPage6.Location = new System.Drawing.Point(4, 23);
			this.tabPage6.Name = "tabPage6";
			this.tabPage6.Size = new System.Drawing.Size(616, 412);
			this.tabPage6.TabIndex = 2;
			this.tabPage6.Text = "Bibliografija";
			// 
			// textBoxBibliografija
			// 
			this.textBoxBibliografija.Anchor = (((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
				| System.Windows.Forms.AnchorStyles.Left) 
				| System.Windows.Forms.AnchorStyles.Right);
			this.textBoxBibliografija.BackColor = System.Drawing.SystemColors.Control;
			this.textBoxBibliografija.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.textBoxBibliografija.Font = new System.Drawing.Font("Arial", 8.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(186)));
			this.textBoxBibliografija.Location = new System.Drawing.Point(16, 32);
			this.textBoxBibliografija.Multiline = true;
			this.textBoxBibliografija.Name = "textBoxBibliografija";
			this.textBoxBibliografija.ReadOnly = true;
			this.textBoxBibliografija.Size = new System.Drawing.Size(589, 368);
			this.textBoxBibliografija.TabIndex = 1;
			this.textBoxBibliografija.Text = "textBox7";
			// 
			// label1
			// 
			this.label1.Font = new System.Drawing.Font("Arial", 8.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(186)));
			this.label1.Location = new System.Drawing.Point(8, 8);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(222, 23);
			this.label1.TabIndex = 0;
			this.label1.Text = "Dalyko šaltinių bibliografinis aprašas:";
			// 
			// groupBox1
			// 
			this.groupBox1.Anchor = (((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
				| System.Windows.Forms.AnchorStyles.Left) 
				| System.Windows.Forms.AnchorStyles.Right);
			this.groupBox1.Controls.Add(this.checkBox21);
			this.groupBox1.Controls.Add(this.checkedListBox1);
			this.groupBox1.Location = new System.Drawing.Point(8, 48);
			this.groupBox1.Name = "groupBox1";
			this.groupBox1.Size = new System.Drawing.Size(136, 432);
			this.groupBox1.TabIndex = 0;
			this.groupBox1.TabStop = false;
			this.groupBox1.Text = "Dalykai";
			// 
			// checkBox21
			// 
			this.checkBox21.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
			this.checkBox21.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(186)));
			this.checkBox21.Location = new System.Drawing.Point(7, 395);
			this.checkBox21.Name = "checkBox21";
			this.checkBox21.Size = new System.Drawing.Size(123, 34);
			this.checkBox21.TabIndex = 1;
			this.checkBox21.Text = "atsiminti pasirinktus dalykus";
			// 
			// checkedListBox1
			// 
			this.checkedListBox1.Anchor = (((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
				| System.Windows.Forms.AnchorStyles.Left) 
				| System.Windows.Forms.AnchorStyles.Right);
			this.checkedListBox1.HorizontalExtent = 200;
			this.checkedListBox1.HorizontalScrollbar = true;
			this.checkedListBox1.Location = new System.Drawing.Point(8, 20);
			this.checkedListBox1.Name = "checkedListBox1";
			this.checkedListBox1.Size = new System.Drawing.Size(120, 349);
			this.checkedListBox1.TabIndex = 0;
			this.checkedListBox1.Tag = "";
			this.checkedListBox1.ItemCheck += new System.Windows.Forms.ItemCheckEventHandler(this.checkedListBox1_ItemCheck);
			// 
			// groupBox15
			// 
			this.groupBox15.Anchor = ((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
				| System.Windows.Forms.AnchorStyles.Right);
			this.groupBox15.Controls.Add(this.button1);
			this.groupBox15.Controls.Add(this.checkBox22);
			this.groupBox15.Controls.Add(this.bFind);
			this.groupBox15.Controls.Add(this.textBox1);
			this.groupBox15.Location = new System.Drawing.Point(9, 0);
			this.groupBox15.Name = "groupBox15";
			this.groupBox15.Size = new System.Drawing.Size(759, 48);
			this.groupBox15.TabIndex = 5;
			this.groupBox15.TabStop = false;
			// 
			// button1
			// 
			this.button1.Font = new System.Drawing.Font("Arial", 8.25F);
			this.button1.Location = new System.Drawing.Point(8, 16);
			this.button1.Name = "button1";
			this.button1.Size = new System.Drawing.Size(136, 23);
			this.button1.TabIndex = 2;
			this.button1.Text = "Išvalyti paieškos laukus";
			this.button1.Click += new System.EventHandler(this.button1_Click);
			// 
			// checkBox22
			// 
			this.checkBox22.Anchor = (System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right);
			this.checkBox22.Enabled = false;
			this.checkBox22.Font = new System.Drawing.Font("Arial", 8.25F);
			this.checkBox22.Location = new System.Drawing.Point(390, 16);
			this.checkBox22.Name = "checkBox22";
			this.checkBox22.Size = new System.Drawing.Size(280, 24);
			this.checkBox22.TabIndex = 0;
			this.checkBox22.Text = "Įtraukti nurodomųjų sinonimų ir variantų straipsnius";
			// 
			// bFind
			// 
			this.bFind.Anchor = (System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right);
			this.bFind.Enabled = false;
			this.bFind.Font = new System.Drawing.Font("Arial", 8.25F);
			this.bFind.Location = new System.Drawing.Point(679, 16);
			this.bFind.Name = "bFind";
			this.bFind.TabIndex = 1;
			this.bFind.Text = "Ieškoti";
			this.bFind.Click += new System.EventHandler(this.bFind_Click);
			// 
			// textBox1
			// 
			this.textBox1.Enabled = false;
			this.textBox1.Location = new System.Drawing.Point(150, 20);
			this.textBox1.MaxLength = 450;
			this.textBox1.Name = "textBox1";
			this.textBox1.Size = new System.Drawing.Size(152, 20);
			this.textBox1.TabIndex = 9;
			this.textBox1.Text = "";
			this.textBox1.Visible = false;
			this.textBox1.TextChanged += new System.EventHandler(this.textBox1_TextChanged);
			// 
			// tabPage2
			// 
			this.tabPage2.Controls.Add(this.panel2);
			this.tabPage2.Controls.Add(this.splitter1);
			this.tabPage2.Controls.Add(this.panel1);
			this.tabPage2.Location = new System.Drawing.Point(4, 23);
			this.tabPage2.Name = "tabPage2";
			this.tabPage2.Size = new System.Drawing.Size(769, 490);
			this.tabPage2.TabIndex = 1;
			this.tabPage2.Text = "Paieškos rezultatai ";
			// 
			// panel2
			// 
			this.panel2.Controls.Add(this.dataGrid1);
			this.panel2.Dock = System.Windows.Forms.DockStyle.Fill;
			this.panel2.Location = new System.Drawing.Point(0, 0);
			this.panel2.Name = "panel2";
			this.panel2.Size = new System.Drawing.Size(457, 490);
			this.panel2.TabIndex = 6;
			// 
			// dataGrid1
			// 
			this.dataGrid1.DataMember = "";
			this.dataGrid1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.dataGrid1.Font = new System.Drawing.Font("Zodynas", 12F);
			this.dataGrid1.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			this.dataGrid1.Location = new System.Drawing.Point(0, 0);
			this.dataGrid1.Name = "dataGrid1";
			this.dataGrid1.ReadOnly = true;
			this.dataGrid1.Size = new System.Drawing.Size(457, 490);
			this.dataGrid1.TabIndex = 0;
			// 
			// splitter1
			// 
			this.splitter1.BackColor = System.Drawing.SystemColors.ActiveCaption;
			this.splitter1.Dock = System.Windows.Forms.DockStyle.Right;
			this.splitter1.Location = new System.Drawing.Point(457, 0);
			this.splitter1.Name = "splitter1";
			this.splitter1.Size = new System.Drawing.Size(8, 490);
			this.splitter1.TabIndex = 2;
			this.splitter1.TabStop = false;
			// 
			// panel1
			// 
			this.panel1.Controls.Add(this.chAuto);
			this.panel1.Controls.Add(this.rtbTime);
			this.panel1.Controls.Add(this.rtbDetail);
			this.panel1.Controls.Add(this.bDelete);
			this.panel1.Controls.Add(this.button2);
			this.panel1.Controls.Add(this.bReport);
			this.panel1.Dock = System.Windows.Forms.DockStyle.Right;
			this.panel1.Location = new System.Drawing.Point(465, 0);
			this.panel1.Name = "panel1";
			this.panel1.Size = new System.Drawing.Size(304, 490);
			this.panel1.TabIndex = 0;
			// 
			// rtbTime
			// 
			this.rtbTime.Anchor = ((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
				| System.Windows.Forms.AnchorStyles.Right);
			this.rtbTime.Enabled = false;
			this.rtbTime.HideSelection = false;
			this.rtbTime.Location = new System.Drawing.Point(8, 432);
			this.rtbTime.Name = "rtbTime";
			this.rtbTime.Size = new System.Drawing.Size(128, 48);
			this.rtbTime.TabIndex = 5;
			this.rtbTime.Text = "";
			this.rtbTime.Visible = false;
			// 
			// rtbDetail
			// 
			this.rtbDetail.Anchor = (((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
				| System.Windows.Forms.AnchorStyles.Left) 
				| System.Windows.Forms.AnchorStyles.Right);
			this.rtbDetail.AutoWordSelection = true;
			this.rtbDetail.Font = new System.Drawing.Font("Zodynas", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(186)));
			this.rtbDetail.Location = new System.Drawing.Point(4, 8);
			this.rtbDetail.Name = "rtbDetail";
			this.rtbDetail.ReadOnly = true;
			this.rtbDetail.Size = new System.Drawing.Size(295, 415);
			this.rtbDetail.TabIndex = 4;
			this.rtbDetail.Text = "";
			this.rtbDetail.LinkClicked += new System.Windows.Forms.LinkClickedEventHandler(this.rtbDetail_LinkClicked);
			this.rtbDetail.Enter += new System.EventHandler(this.rtbDetail_Enter);
			// 
			// bDelete
			// 
			this.bDelete.Anchor = (System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right);
			this.bDelete.Enabled = false;
			this.bDelete.Location = new System.Drawing.Point(144, 458);
			this.bDelete.Name = "bDelete";
			this.bDelete.TabIndex = 2;
			this.bDelete.Text = "Išvalyti";
			this.bDelete.Click += new System.EventHandler(this.bDelete_Click);
			// 
			// button2
			// 
			this.button2.Anchor = (System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right);
			this.button2.Enabled = false;
			this.button2.Location = new System.Drawing.Point(224, 430);
			this.button2.Name = "button2";
			this.button2.TabIndex = 1;
			this.button2.Text = "Komponuoti";
			this.button2.Click += new System.EventHandler(this.button2_Click);
			// 
			// bReport
			// 
			this.bReport.Anchor = (System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right);
			this.bReport.Enabled = false;
			this.bReport.Location = new System.Drawing.Point(224, 458);
			this.bReport.Name = "bReport";
			this.bReport.TabIndex = 3;
			this.bReport.Text = "Rodyti";
			this.bReport.Click += new System.EventHandler(this.bReport_Click);
			// 
			// chAuto
			// 
			this.chAuto.Anchor = (System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right);
			this.chAuto.Checked = true;
			this.chAuto.CheckState = System.Windows.Forms.CheckState.Checked;
			this.chAuto.Location = new System.Drawing.Point(152, 432);
			this.chAuto.Name = "chAuto";
			this.chAuto.Size = new System.Drawing.Size(56, 24);
			this.chAuto.TabIndex = 0;
			this.chAuto.TabStop = false;
			this.chAuto.Text = "Auto";
			this.chAuto.Visible = false;
			this.chAuto.CheckedChanged += new System.EventHandler(this.chAuto_CheckedChanged);
			// 
			// FFind
			// 
			this.AcceptButton = this.bFind;
			this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
			this.ClientSize = new System.Drawing.Size(777, 517);
			this.Controls.Add(this.tabControl1);
			this.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(186)));
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.MinimumSize = new System.Drawing.Size(785, 544);
			this.Name = "FFind";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "Paieška";
			this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
			this.Load += new System.EventHandler(this.FFind_Load);
			this.Closed += new System.EventHandler(this.FFind_Closed);
			this.tabControl1.ResumeLayout(false);
			this.tabPage1.ResumeLayout(false);
			this.tabControl2.ResumeLayout(false);
			this.tabPage4.ResumeLayout(false);
			this.groupBox7.ResumeLayout(false);
			this.groupBox6.ResumeLayout(false);
			this.groupBox4.ResumeLayout(false);
			this.groupBox3.ResumeLayout(false);
			this.groupBox2.ResumeLayout(false);
			this.tabPage5.ResumeLayout(false);
			this.groupBox5.ResumeLayout(false);
			this.groupBox13.ResumeLayout(false);
			this.groupBox8.ResumeLayout(false);
			this.groupBox10.ResumeLayout(false);
			this.groupBox11.ResumeLayout(false);
			this.groupBox12.ResumeLayout(false);
			this.groupBox14.ResumeLayout(false);
			this.groupBox9.ResumeLayout(false);
			this.tabPage6.ResumeLayout(false);
			this.groupBox1.ResumeLayout(false);
			this.groupBox15.ResumeLayout(false);
			this.tabPage2.ResumeLayout(false);
			this.panel2.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.dataGrid1)).EndInit();
			this.panel1.ResumeLayout(false);
			this.ResumeLayout(false);

		}
		#endregion

		#region paieskos proceso procedurės

		#region paieska ir rezultatų transformavimas

		/// <summary>
		/// Counts open search windows in mf.UInfo and gates menuItem8 by them, loads and binds the
		/// lookup lists, builds the control arrays and grid, and points both commands at the shared
		/// connection.
		/// </summary>
		private void FFind_Load(object sender, System.EventArgs e) {
			dsACC.Table4.DefaultView.Sort="klbKodas";
			mf.UInfo.FindCount ++;
			// Example: a user with Group 1 opening the first window makes FindCount 1 and disables
			// the menu item. A user with Group 2 or more loses it only at the tenth open window.
			if (mf.UInfo.Group<2&&mf.UInfo.FindCount>=1||mf.UInfo.FindCount>=10)
			{
				mf.menuItem8.Enabled=false;
			}

			// Maximized when the main window is at most 800 by 600, else normal.
			this.WindowState = (mf.Size.Height <=600 || mf.Size.Width <=800)? FormWindowState.Maximized : FormWindowState.Normal;
			// Raised before the lists are bound so that later check box changes run chSetRulez.
			refreshFlag.bUpdate = true;
			// The lookup tables must be loaded and bound before InitControls, whose grid setup
			// adds a column to the results table and binds dvterm.
			InitKlasifikatoriai();
			InitControls();
			// Eleven false flags: every element is shown until the report setup changes them.
			reportData.bElements=new bool[11];
			reportData.iOrder=0;
			reportData.iType=0;
			// The handler is attached here as well as in chAuto_CheckedChanged; unchecking chAuto
			// removes it, checking it again adds it back.
			dataGrid1.CurrentCellChanged += new System.EventHandler(this.dataGrid1_CurrentCellChanged);
			cmd.Connection = mf.sqlConnection;
			cmd2.Connection = mf.sqlConnection;
			richTextBox1.Enabled=false;
			// Timing text is shown only in debug mode.
			if (mf.debug_)
			{
				rtbTime.Enabled=rtbTime.Visible = true;
			}
			
		}


		/// <summary>
		/// Runs on oFindThread. It asks the UI thread for the query number and has it build both
		/// commands, because they read controls. It then fills dsACC from cmd2 through a
		/// SqlDataAdapter, takes the found count from the return value, sets the caption and closes
		/// the cancel dialog. The progress bar moves through three steps and then jumps to its
		/// maximum.
		/// </summary>
		private void BeginFind() {
			// This runs on the search thread: the controls are read and changed on the window's
			// own thread through Invoke.
			base.Invoke((MethodInvoker)delegate {
				mf.progressBar1.Value = 0; //progress bar'as
				mf.progressBar1.Maximum = 3;
				mf.progressBar1.Step = 1;	
				mf.progressBar1.PerformStep();
			});

			// A number of zero or less means no query fits the checked criteria (-1 or -2 from
			// GetSqlQueryNumber). The search is skipped, but the dialog below is still closed.
			int iQueryNr = (int)base.Invoke(new Func<int>(GetSqlQueryNumber));
			if (iQueryNr > 0) {
				base.Invoke((MethodInvoker)delegate { SqlQueryParamBuilder(ref cmd, iQueryNr, true); });
				SqlConnection cn = cmd.Connection;
				int iRasta=0;
				DateTime t1;

				// The connection is opened if a previous failure left it closed.
				if (cn.State != ConnectionState.Open) {
					cn.Open();
				}
				if (myReader != null) {
					myReader.Close();
				}
				t1 = DateTime.Now;
				base.Invoke(new MethodInvoker(mf.progressBar1.PerformStep));
				// cmd2 is built with the user's group and is the command actually executed.
				base.Invoke((MethodInvoker)delegate { SqlQueryParamBuilder(ref cmd2, iQueryNr, false); });
				System.Data.SqlClient.SqlDataAdapter sda2 = new System.Data.SqlClient.SqlDataAdapter(cmd2);
				System.Console.WriteLine("Pasiruošėm duomenų įkrovimui");
				try {

					if (sda2 != null) {
						sda2.ContinueUpdateOnError = true;
						// The timeout text is parsed on each search; text that is not an integer
						// throws into the catch below and is shown in a message box.
						sda2.SelectCommand.CommandTimeout = int.Parse(mf.ConnInfo.sTimeOut);
						// Fill adds the new rows to the tables already held, so results of
						// successive searches pile up until bDelete_Click clears them.
						sda2.Fill(dsACC);
						// Read after Fill, once the adapter has closed its reader: SqlClient sets
						// the return value only then.
						iRasta = (int)cmd2.Parameters["RETURN_VALUE"].Value;
						if (mf.debug_)
						{
							base.Invoke((MethodInvoker)delegate { rtbTime.Text = (DateTime.Now - t1) + "\n" + rtbTime.Text; });
						}				
					}else{
						System.Console.WriteLine("sda neparuoštas darbui!");
					}
				}
				catch (System.Exception x) 
				{
					// An abort is told apart from other errors by the exception message; other
					// errors are shown to the user.
					if (x.Message != "Thread was being aborted.")
					{
						System.Windows.Forms.MessageBox.Show("System.Exception:\n" + x.Message, "BeginFind");	
					}
					else 
					{
						System.Console.WriteLine("System.Exception:\n" + x.Message, "BeginFind");
						// .NET Framework's SqlClient breaks a connection whose reading was aborted;
						// Mono's leaves it in the middle of the answer. The command is cancelled (else
						// Close waits for the whole answer) and the connection dropped here, and
						// opened anew below.
						cmd2.Cancel();
						SqlConnection.ClearPool(cn);
						cn.Close();
					}

					// After any failure both commands are cancelled and the connection reopened,
					// so the next search finds it open.
					if (cmd2 != null){
						cmd2.Cancel();
					}
					if (cmd != null){
						cmd.Cancel();
					}
					if (cn.State != ConnectionState.Open) {
						cn.Open();
					}
				}
				// After an abort the runtime raises ThreadAbortException again at the end of the
				// catch, so these steps run only when the fill finished or failed in another way.
				System.Console.WriteLine("Duomenys gauti per :" + (DateTime.Now - t1));
				base.Invoke(new MethodInvoker(mf.progressBar1.PerformStep));
				System.Console.WriteLine("Duomeys perkelti :)");
				// The caption is set on the UI thread with the procedure's count.
				base.Invoke(new Action<int>(SetCaption), iRasta);
				System.Console.WriteLine("Duomeys suskaičiuoti iRasta: " + iRasta);
				base.Invoke((MethodInvoker)delegate { mf.progressBar1.Value = mf.progressBar1.Maximum; });
			}

			try {
				if (fc != null) {
					// The search runs on a worker thread, so the modal cancel dialog is closed
					// through Invoke on its own thread. Its OK result lets bFind_Click continue.
					// The Invoke calls above wait for ShowDialog's loop, so the dialog's window
					// exists by now.
					fc.Invoke(new CloseCancelForm(closeCancelForm));
				}
			}
			catch ( System.Exception e ) {
				System.Console.WriteLine("FCancel uždarymo klaida:" + e.Message);
			}
		}

		private delegate void CloseCancelForm(); 

		/// <summary>
		/// Setting DialogResult on the modal dialog ends its ShowDialog loop, and bFind_Click
		/// carries on with OK.
		/// </summary>
		private void closeCancelForm() {
			fc.DialogResult = DialogResult.OK;
		}

		/// <summary>
		/// Example: the procedure returns 250 and dvterm holds 180 rows without a parent, giving
		/// "Rasta reikšmių: 250. Galima peržiūrėti: 180". The report, clear and compose buttons are
		/// enabled only when the browsable count is above zero. iRasta stands in for the total only
		/// if dvterm has not been built.
		/// </summary>
		private void SetCaption(int iRasta) {
			if (dvterm != null) {
				recordsInfo.iViso = dvterm.Count;
			} else {
				recordsInfo.iViso = iRasta;
			}
			recordsInfo.iRasta = iRasta;
			dataGrid1.CaptionText = "Rasta reikšmių: " + recordsInfo.iRasta.ToString() + ". Galima peržiūrėti: " + recordsInfo.iViso.ToString();
			if (recordsInfo.iViso > 0) {
				bReport.Enabled = bDelete.Enabled = button2.Enabled = true;
			} else {
				bReport.Enabled = bDelete.Enabled = button2.Enabled = false;
			}
		}


		/// <summary>
		/// Validates the criteria, checks the connection, starts BeginFind on a new worker and
		/// blocks in the modal FCancel until the worker closes it or the user cancels. It then
		/// rebinds the grid to dvterm, moves to the results tab and, with chAuto on, renders the
		/// current row.
		/// </summary>
		private void bFind_Click(object sender, System.EventArgs e) {
			ClearDetails();//išvalome dtbDetails, ka būtume susirasti senos paieškos rodmenų detales

			// Example: with iMaxRec 500 and 500 browsable rows, the user must agree to clear the
			// old results or the search does not start.
			if (recordsInfo.iViso >= mf.ConnInfo.iMaxRec){
				if (DialogResult.Yes == MessageBox.Show(mf.messages[14], "",MessageBoxButtons.YesNo ,
					MessageBoxIcon.Question) ){
					bDelete_Click(sender, e);
				}else{
					return;
				}
			}
			// Every checked criterion from 0 to 20 is checked with the forced flag, so empty
			// fields now raise their messages even if the user never typed in them.
			for (int i=0; i<=20; i++)
			{
				if (aCh[i].Checked)
				{
					ResetLaber(i, true);
				}
			}
			// The first label with text is shown and the search stops.
			for (int i=0; i < lab.GetUpperBound(0)+1;i++)
			{
				if (lab[i].Text != "")
				{
					MessageBox.Show(lab[i].Text,"",MessageBoxButtons.OK, MessageBoxIcon.Error);
					return; //tuomet nereikia jokio valymo
				}
			}

			dataGrid1.ReadOnly = true;

			//prisijungimo patikrinimas
			if (!mf.ConnInfo.ActiveConnection){ 
				// When mf reports no active connection, a broken or closed one is reopened; if
				// that fails the search stops with a message.
				System.Console.WriteLine("Problema, nėra ryšio su serveriu!!");
				try {
					if (mf.sqlConnection.State == ConnectionState.Broken || mf.sqlConnection.State == ConnectionState.Closed) {
						mf.sqlConnection.Open();
					}
				}
				catch( System.Exception mye ) {
					MessageBox.Show(mf.messages[56] + ",\n" + mf.messages[55]);
					System.Console.WriteLine("bFind, nera rysio, klaida" + mye.Message);
					return;
				}
			}

			//paieška
			mf.progressBar1.Visible = true;
			// A search still running is stopped before a new one starts.
			if (oFindThread != null && oFindThread.ThreadState == ThreadState.Running) {
				thStop(oFindThread);
			}
			//viska išvalom
			dataGrid1.DataSource = null;
			// The dialog must exist before the worker starts, because BeginFind closes it through
			// fc.
			fc = new FCancel();//..išvalom cancel
			thCreateThread();//..nauja procedūra
			System.Console.WriteLine("Thread'o būsena:" + oFindThread.ThreadState.ToString());

			// Blocks here; the worker's Invoke calls are handled by this dialog's message loop.
			if (DialogResult.Cancel == fc.ShowDialog())
			{
				thStop(oFindThread);
				System.Console.WriteLine("Thread'o būsena:" + oFindThread.ThreadState.ToString());
			}
			
			try {
				// The grid is bound again only now, after the worker has finished writing to the
				// tables.
				dvterm.Sort = "stuff, SaltKodas, TrmReiksmNr";//"TrmPavad" surusiuojam + saltinis + eil.nr.
				dataGrid1.DataSource = dvterm;

				if (recordsInfo.iViso > 0) {
					bDelete.Enabled = bReport.Enabled = true;
				} else {
					bDelete.Enabled = bReport.Enabled = false;
				}

				tabControl1.SelectedTab = tabPage2;
				// With chAuto on, the current row's details are rendered straight away.
				if (chAuto.Checked) {
					dataGrid1_CurrentCellChanged(sender, e);
				}
			}
			catch (System.Exception sysEx) {
				System.Console.WriteLine("bFind_Click klaida: " + sysEx.Message);
			}

			bFind.Enabled = true;
			System.Console.WriteLine("dvterm.Sort:" + dvterm.Sort);
			mf.progressBar1.Visible = false;

		}


		/// <summary>
		/// Stops a search thread; the worker's catch runs before the commands are cancelled.
		/// </summary>
		private void thStop(Thread th) {
			if (th != null) {
				try {
					// The search is aborted first and finishes its catch (it reopens the connection):
					// Mono's Cancel waits until the running command's answer has arrived.
					th.Abort();
					th.Join();
					if (cmd != null) {
						cmd.Cancel();
					}
					if (cmd2 != null) {
						cmd2.Cancel();
					}
					th = null;
				}
				catch ( System.Exception e ) {
					System.Console.WriteLine("thread'o nutraukimo klaida:" + e.Message);
				}
			}
		}


		/// <summary>
		/// Starts BeginFind on a new named multithreaded-apartment thread; a failing Start is only
		/// logged.
		/// </summary>
		private void thCreateThread() {
			oFindThread = new Thread(new ThreadStart(BeginFind));
			oFindThread.Name = "find manager";
			oFindThread.ApartmentState = ApartmentState.MTA;
			try {
				oFindThread.Start();
			}
			catch ( System.Exception e ) {
				System.Console.WriteLine("thCreateThread klaida:\n" + e.Message);
			}
		}


		#region paieškos SQL sąlygų konstravimo metodai
		/// <summary>
		/// Joins the column 0 keys of the checked rows with commas, e.g. checked rows keyed 3, 7
		/// and 12 give "3,7,12". An empty list, or one with nothing checked, gives "".
		/// </summary>
		private string SqlFromCheckedListBox(CheckedListBox ch) {
			string s = "";
			if (ch.CheckedItems.Count == 0 && ch.Items.Count == 0) {
				return "";
			}

			if (ch.CheckedItems.Count != 0) {
				string ss = "";
				for (int i = 0; i < ch.CheckedItems.Count; i++) {
					ss = ss + "," + ((System.Data.DataRowView)ch.CheckedItems[i]).Row[0].ToString();
				}
				s = ss.Remove(0, 1); //panaikinam pirmą žodį,t.y. kablelį;
			}

			return s;
		}


		/// <summary>
		/// Returns the row filter that refreshControlsInvoked last left on Z_SALTINIS_KALBA, or ""
		/// when the "Visi" row is checked.
		/// </summary>
		private string SqlSaltiniaiBuilder() {
			string s = "";
			//jei neparinktas visų šaltinių egzistavimas<>true
			if (!checkedListBox1.GetItemChecked(VisiIndex())) {
				s = dsACC.Z_SALTINIS_KALBA.DefaultView.RowFilter;
			}
			System.Console.WriteLine("Šaltinių filtravimo sąlyga :" + s);
			return s;
		}


		/// <summary>
		/// Turns user wildcards into SQL LIKE ones and doubles quotes. Example: "a**b?" becomes
		/// "a%%b_" and then "a%b_"; "d'x" becomes "d''x".
		/// </summary>
		private string SqlStatementReplaser(string s) {
			s = s.Replace("*", "%");
			s = s.Replace("?", "_");
			s = s.Replace("'", "''"); //tolesnes sql pataisymas dėl '
			// Repeated until no "%%" is left, so "%%%" also ends as a single "%".
			while (s.IndexOf("%%") >= 0) {
				s = s.Replace("%%", "%");
			}
			return s;
		}


		/// <summary>
		/// Fills cmd with the zp_uzklausa_2 call for query number iQuery. GetNumber picks the user
		/// type sent: 5 for cmd, the user's group for cmd2. Runs on the UI thread because it reads
		/// the criterion controls.
		/// </summary>
		private SqlCommand SqlQueryParamBuilder(ref SqlCommand cmd, int iQuery, bool GetNumber) {
			if (cmd != null) {
				// A command left running from the last search is cancelled before it is reused.
				cmd.Cancel();
			}
			cmd.CommandText = "zp_uzklausa_2";
			// The same command objects are reused for every search, so old parameters are removed.
			cmd.Parameters.Clear();
			cmd.CommandType = CommandType.StoredProcedure;
			SqlParameter spar;

			spar = cmd.Parameters.Add("RETURN_VALUE", System.Data.SqlDbType.Int);
			spar.Direction = ParameterDirection.ReturnValue;

			if (dsACC.Tables.Contains("Table")) {
				if (dsACC.Tables["Table"].Rows.Count > 0) {
					// Passes one more than the largest laik_id already loaded: rows with ids up to
					// 41 give 42. The parameter is left out while Table is empty.
					int ikey = (int)dsACC.Tables["Table"].Compute("max(laik_id)+1", "laik_id is not null");
					spar = cmd.Parameters.Add("@laikID", System.Data.SqlDbType.Int);
					spar.Value = ikey;
				}
			}

			spar = cmd.Parameters.Add("@LOGINAS", System.Data.SqlDbType.NVarChar, 127);
			spar.Value = mf.UInfo.UserName;

			spar = cmd.Parameters.Add("@PASSWORD", System.Data.SqlDbType.NVarChar, 127);
			spar.Value = mf.UInfo.Password;

			// The flag is sent only when checkBox22 is ticked.
			if (checkBox22.Checked){
				spar = cmd.Parameters.Add("@FullSinonimai", System.Data.SqlDbType.Bit);
				spar.Value = 1;
			}

			spar = cmd.Parameters.Add("@uzertip", System.Data.SqlDbType.TinyInt);
			if (GetNumber){
				 spar.Value = 5;
			}else{
				spar.Value = mf.UInfo.Group;
			}
	
			spar = cmd.Parameters.Add("@paieskosNr", System.Data.SqlDbType.TinyInt);
			spar.Value = iQuery;

			spar = cmd.Parameters.Add("@saltiniai", System.Data.SqlDbType.NVarChar, 4000);
			string ss = SqlFromCheckedListBox(checkedListBox1);
			// A '-' after the first character, such as the -666 "Visi" key after another code,
			// sends the sources as null; otherwise the comma list is sent as is.
			if (ss.IndexOf("-", 0) > 0) {
				spar.Value = System.DBNull.Value;
			} else {
				spar.Value = ss;
			}
			// Each checked criterion adds its own parameters, with the criterion number as in aCh.
			int[] iQueryPar = checkedBoxArrayReturner();
			for (int i = 0; i <= iQueryPar.GetUpperBound(0); i++) {
				// Criteria 0 to 7 all read the single shared text box. Criterion 1 sends it as
				// @santrumpa and every other one as @zodis, so only one of them can be combined
				// with a second criterion per query. The box's Enabled is not read here: this runs
				// while the modal cancel dialog is up, which under Mono disables the window.
				if (iQueryPar[i] <= 7) {
					if (iQueryPar[i] == 1) {
						spar = cmd.Parameters.Add("@santrumpa", System.Data.SqlDbType.NVarChar, 100);
					} else {
						spar = cmd.Parameters.Add("@zodis", System.Data.SqlDbType.NVarChar, 500);
					}
					spar.Value = SqlStatementReplaser(richTextBox1.Text);
				}
				// Criterion 7 also sends the language picked in comboBox1.
				if (iQueryPar[i] == 7) {
					spar = cmd.Parameters.Add("@kalba", System.Data.SqlDbType.NVarChar, 2);
					spar.Value = Convert.ToString(comboBox1.SelectedValue);
				}
				// Criteria 4, 5 and 6 send fixed @nuorzyma values; only 5 adds @nuorpoz.
				if (iQueryPar[i] == 5 || iQueryPar[i] == 4) {
					//	2-rūšinis; izvestinis
					spar = cmd.Parameters.Add("@nuorzyma", System.Data.SqlDbType.NVarChar, 100);
					spar.Value = "2";
					if (iQueryPar[i] == 5) {
						spar = cmd.Parameters.Add("@nuorpoz", System.Data.SqlDbType.NVarChar, 100);
						spar.Value = "r";
					}
				}
				if (iQueryPar[i] == 6) {
					//	3-porūšinis
					spar = cmd.Parameters.Add("@nuorzyma", System.Data.SqlDbType.NVarChar, 100);
					spar.Value = "3";
				}
				// List criteria send their checked keys as comma lists from SqlFromCheckedListBox.
				if (iQueryPar[i] == 17) {
					spar = cmd.Parameters.Add("@vartojimoSritis", System.Data.SqlDbType.NVarChar, 4000); //vartojimo sritis
					spar.Value = SqlFromCheckedListBox(checkedListBox2);
				}
				// Criterion 14 sends a fixed marker text, not user input.
				if (iQueryPar[i] == 14) {
					spar = cmd.Parameters.Add("@formule", System.Data.SqlDbType.NVarChar, 30); //formulė 
					spar.Value= "yra :P";
				}
				if (iQueryPar[i] == 18) {
					spar = cmd.Parameters.Add("@klimesKlbKodas", System.Data.SqlDbType.NVarChar, 4000); //kilimės kalba
					spar.Value = SqlFromCheckedListBox(checkedListBox4);
				}
				if (iQueryPar[i] == 16) {
					spar = cmd.Parameters.Add("@nraidziai", System.Data.SqlDbType.NVarChar, 20);
					// A count with no leading comparison gets '=': "12" becomes "=12", "<5" stays
					// "<5". Text[0] needs a non-empty box, which the type 2 check in bFind_Click
					// ensures.
					if (aTb[4].Text[0] != '<' && aTb[4].Text[0] != '>') {
						spar.Value = '=' + aTb[4].Text;
					} else {
						spar.Value = aTb[4].Text;
					}
				}
				if (iQueryPar[i] == 15) {
					spar = cmd.Parameters.Add("@nzoddziai", System.Data.SqlDbType.NVarChar, 20);
					if (aTb[5].Text[0] != '<' && aTb[5].Text[0] != '>') {
						spar.Value = '=' + aTb[5].Text;
					} else {
						spar.Value = aTb[5].Text;
					}
				}
				if (iQueryPar[i] == 19) {
					spar = cmd.Parameters.Add("@tinkamumas", System.Data.SqlDbType.NVarChar, 1000); //tinkamumo kategorija 
					spar.Value = SqlFromCheckedListBox(checkedListBox3);
				}
				if (iQueryPar[i] == 20) {
					spar = cmd.Parameters.Add("@kirciuote", System.Data.SqlDbType.NVarChar, 1000);
					spar.Value = SqlFromCheckedListBox(checkedListBox5);
				}
				// Criteria 8 to 11 each send the text of their own box as the word, with wildcards
				// converted.
				if (iQueryPar[i] == 8) {
					spar = cmd.Parameters.Add("@zodis", System.Data.SqlDbType.NVarChar, 500);
					spar.Value = SqlStatementReplaser(textBox11.Text);
				}
				if (iQueryPar[i] == 9) {
					spar = cmd.Parameters.Add("@zodis", System.Data.SqlDbType.NVarChar, 500);
					spar.Value = SqlStatementReplaser(textBox12.Text);
				}
				if (iQueryPar[i] == 10) {
					spar = cmd.Parameters.Add("@ZODIS", System.Data.SqlDbType.NVarChar, 500);
					spar.Value = SqlStatementReplaser(textBox9.Text);
				}
				if (iQueryPar[i] == 11) {
					spar = cmd.Parameters.Add("@ZODIS", System.Data.SqlDbType.NVarChar, 500);
					spar.Value = SqlStatementReplaser(textBox10.Text);
				}
			}
			// Every parameter is logged, with the password masked.
			foreach (System.Data.SqlClient.SqlParameter sp in cmd.Parameters) {
				System.Console.WriteLine(sp.ParameterName + ": " + (sp.ParameterName == "@PASSWORD" ? "***" : sp.Value));
			}
			return cmd;
		}


		/// <summary>
		/// Looks up the stored procedure's query number for the checked criteria in Z_CHBOX. One
		/// box is looked up as paired with itself, two as first with second in index order. The row
		/// filter left on Z_CHBOX.DefaultView is shared with chSetByIndex.
		/// </summary>
		private int GetSqlQueryNumber() {
			int[] iBoxIndexer = checkedBoxArrayReturner();
			// Example: boxes 0 and 17 checked give "IDchBoxActive=0 AND IDchBoxPossible=17"; box 3
			// alone gives "IDchBoxActive=3 AND IDchBoxPossible=3". chSetRulez never lets more than
			// two be checked.
			switch (iBoxIndexer.GetUpperBound(0) + 1) {  //kiek boxu pasirinktu
				case 1: {  
						dsACC.Z_CHBOX.DefaultView.RowFilter = "IDchBoxActive=" + iBoxIndexer[0].ToString() + " AND IDchBoxPossible=" + iBoxIndexer[0].ToString();
						break;
					}
				case 2: {
						dsACC.Z_CHBOX.DefaultView.RowFilter = "IDchBoxActive=" + iBoxIndexer[0].ToString() + " AND IDchBoxPossible=" + iBoxIndexer[1].ToString();
						break;
					}
			}
			int iQueryNumber;
			// Column 2 of the first matching row holds the number; text that does not parse gives
			// -2.
			if (dsACC.Z_CHBOX.DefaultView[0].Row.ItemArray[2] != null) {
				try {
					iQueryNumber = int.Parse(dsACC.Z_CHBOX.DefaultView[0].Row[2].ToString());
				}
				catch ( System.Exception e ) {
					System.Console.WriteLine("SQL proceduros numerio nustatymo klaida: " + e.Message);
					iQueryNumber = -2;
				}
			} else {
				iQueryNumber = -1;
			}
			System.Console.WriteLine("SQL proceduros ch control'u filtravimo sąlyga: " + dsACC.Z_CHBOX.DefaultView.RowFilter + "\n  proceduros numeris: " + iQueryNumber.ToString());

			return iQueryNumber;
		}


		/// <summary>
		/// Positions of the checked criterion boxes in ascending order, e.g. boxes 3 and 17 checked
		/// give {3, 17}. Box 21 is left out both here and in chCheckedCounter, so the array size
		/// and the loop agree.
		/// </summary>
		private int[] checkedBoxArrayReturner() {
			int[] iBoxIndexer = new int[chCheckedCounter()];
			int i2 = 0;
			for (int i = 0; i < aCh.GetUpperBound(0); i++) {
				if (aCh[i].Checked) {
					iBoxIndexer[i2] = i;
					i2++;
				}
			}
			return iBoxIndexer;
		}
		#endregion


		/// <summary>
		/// Opens the clicked link text with the system's default handler.
		/// </summary>
		private void rtbDetail_LinkClicked(object sender, System.Windows.Forms.LinkClickedEventArgs e) {
			System.Diagnostics.Process.Start(e.LinkText);
		}


		/// <summary>
		/// Criteria 0 to 7 share this box, so every checked one among them is validated again.
		/// </summary>
		private void richTextBox1_TextChanged(object sender, System.EventArgs e) {
			for (int i=0;i<=7;i++)
				{
					if (aCh[i].Checked)
					{
						LimitQueryForTextBox(iCtrIndexer[i]);
					}
				}
		}

		/// <summary>
		/// Each structural text box validates the criterion whose iCtrIndexer row points at it:
		/// textBox13 for 16, textBox8 for 15, textBox10 for 11, textBox9 for 10, textBox12 for 9,
		/// textBox11 for 8.
		/// </summary>
		private void textBox13_TextChanged(object sender, System.EventArgs e) {
			LimitQueryForTextBox(iCtrIndexer[16]);
		}

		private void textBox8_TextChanged(object sender, System.EventArgs e) {
			LimitQueryForTextBox(iCtrIndexer[15]);
		}

		private void textBox10_TextChanged(object sender, System.EventArgs e) {
			LimitQueryForTextBox(iCtrIndexer[11]);
		}


		private void textBox9_TextChanged(object sender, System.EventArgs e) {
			LimitQueryForTextBox(iCtrIndexer[10]);
		}

		private void textBox12_TextChanged(object sender, System.EventArgs e) {
			LimitQueryForTextBox(iCtrIndexer[9]);
		}

		private void textBox11_TextChanged(object sender, System.EventArgs e) {
			LimitQueryForTextBox(iCtrIndexer[8]);
		}

		/// <summary>
		/// Checking a value clears the list's label. Unchecking one validates the criterion again,
		/// which sets the "pick at least one" message when the list check finds nothing ticked.
		/// </summary>
		private void checkedListBox5_ItemCheck(object sender, System.Windows.Forms.ItemCheckEventArgs e) {
			if (e.NewValue == CheckState.Checked){
				la5.Text = null;
			}else{
				ResetLaber(20, true);
			}
		}

		private void checkedListBox4_ItemCheck(object sender, System.Windows.Forms.ItemCheckEventArgs e) {
			if (e.NewValue == CheckState.Checked){
				la4.Text = null;
			}else{
				ResetLaber(18, true);
			}
		}

		private void checkedListBox3_ItemCheck(object sender, System.Windows.Forms.ItemCheckEventArgs e) {
			if (e.NewValue == CheckState.Checked){
				la3.Text = null;
			}else{
				ResetLaber(19, true);
			}
		}

		private void checkedListBox2_ItemCheck(object sender, System.Windows.Forms.ItemCheckEventArgs e) {
			if (e.NewValue == CheckState.Checked){
				la2.Text = null;
			}else{
				ResetLaber(17, true);
			}
		}

		/// <summary>
		/// Box 0 means richTextBox1, the shared input of criteria 0 to 7; other numbers index aTb.
		/// </summary>
		private string GetStringFromBox(int i) {
			if (i == 0) {
				return richTextBox1.Text;
			}
			return aTb[i].Text;
		}


		/// <summary>
		/// Validates one criterion from its iCtrIndexer row and returns true when it fails. For
		/// text checks it colours the input red or black and sets or clears the label with
		/// mf.messages at column 4; for list checks it only sets the label, adding the check box's
		/// text.
		/// </summary>
		private bool LimitQueryForTextBox(int[] iTemp) {

			bool bret = false;
			switch (iTemp[3]) {
				case 0:	{
					// Type 0 fails on blank text or text that is only wildcards: "*" and "**" both
					// become "%" and fail, "ab*" passes.
					if (SqlStatementReplaser(GetStringFromBox(iTemp[1])) != "%" && GetStringFromBox(iTemp[1]).Trim().Length > 0) {
						bret = false;
					} else {
						bret = true;
					}
					break;
				}

				case 1:	{
					// Type 1 fails only on blank text; "*" passes.
					if (SqlStatementReplaser(GetStringFromBox(iTemp[1])) == "%" || GetStringFromBox(iTemp[1]).Trim().Length > 0) {
						bret = false;
					} else {
						bret = true;
					}
					break;
				}

				case 4: {
					// Type 4 fails when the list has no checked item.
					int[] itmp = checkedBoxArrayReturner(aCl[iTemp[1]]);
					if (itmp.Length > 0) {
						bret = false;
					} else {
						bret = true;
					}
					break;
				}
				case 2: {
					string stmp = GetStringFromBox(iTemp[1]);
					// Empty text or a lone comparison sign fails at once.
					if (stmp.Length == 0 || stmp == "<" || stmp == ">") {
						bret = true;
					} else {
						// Type 2 allows digits only, with an optional leading '<' or '>'. For
						// example, "<12" passes and "1<2" fails, and so does a lone "<" or ">".
						for (int i = 0; i < stmp.Length; i++) {
							if (stmp[i] < '0' || stmp[i] > '9') {
								if (i == 0 && (stmp[i] == '<' || stmp[i] == '>')) {
								} else {
									bret = true;
									break;
								}
							}
							bret = false;
						}

					}
					break;
				}
			}
			if (iTemp[3] != 4) {
				if (!bret) {
					if (iTemp[1] == 0) {
						richTextBox1.ForeColor = System.Drawing.Color.Black;
					} else {
						aTb[iTemp[1]].ForeColor = System.Drawing.Color.Black;
					}
					lab[iTemp[2]].Text = null;
				} else {
					if (iTemp[1] == 0) {
						richTextBox1.ForeColor = System.Drawing.Color.Red;
					} else {
						aTb[iTemp[1]].ForeColor = System.Drawing.Color.Red;
					}
					lab[iTemp[2]].Text = mf.messages[iTemp[4]];
				}
			} else {
				if (!bret) {
					lab[iTemp[2]].Text = null;
				} else {
					lab[iTemp[2]].Text = mf.messages[iTemp[4]] + aCh[iTemp[0]].Text;
				}
			}
			return bret;
		}


		/// <summary>
		/// The hidden textBox1 re-validates criteria 0 to 7 like richTextBox1 does.
		/// </summary>
		private void textBox1_TextChanged(object sender, System.EventArgs e) {
			for (int i=0;i<=7;i++)
			{
				if (aCh[i].Checked)
				{
					LimitQueryForTextBox(iCtrIndexer[i]);
				}
			}
		}
		#endregion

		#region form events

		/// <summary>
		/// Users with Group below 2 cannot keep focus in the detail pane: it is handed back to the
		/// grid.
		/// </summary>
		private void rtbDetail_Enter(object sender, System.EventArgs e) {
			if (mf.UInfo.Group < 2) {
				dataGrid1.Focus();
			}
		}

		/// <summary>
		/// Mirrors FFind_Load. Example: a Group 1 user closing the only window makes FindCount 0
		/// and the menu item comes back; a Group 2 user closing one of ten makes it 9 and enables
		/// it.
		/// </summary>
		private void FFind_Closed(object sender, System.EventArgs e) {
			mf.UInfo.FindCount --;
			if (mf.UInfo.Group>=2 || mf.UInfo.FindCount<1){
				if (mf.UInfo.FindCount<10){
					mf.menuItem8.Enabled=true;
				}
			}
		}

		#endregion

		#region other events

		#region report Auto effexts

		/// <summary>
		/// Turning auto on attaches the row-change handler and renders the current row; turning it
		/// off detaches it and empties the detail pane.
		/// </summary>
		private void chAuto_CheckedChanged(object sender, System.EventArgs e) {
			if (chAuto.Checked) {
				dataGrid1.CurrentCellChanged += new System.EventHandler(this.dataGrid1_CurrentCellChanged);
				dataGrid1_CurrentCellChanged(sender, e);
			} else {
				dataGrid1.CurrentCellChanged -= new System.EventHandler(this.dataGrid1_CurrentCellChanged);
				ClearDetails(); //išvalome srities, kurioje rašomi rezultatai info
			}
		}


		/// <summary>
		/// Renders the current row's entry into rtbDetail by its laik_id in grid column 0. It skips
		/// the work when the ID equals LastRowComputed and the pane is not empty, so clearing the
		/// pane forces a rebuild. Any failure is only logged.
		/// </summary>
		private void dataGrid1_CurrentCellChanged(object sender, System.EventArgs e) {
			try {
				if (recordsInfo.LastRowComputed != dataGrid1[dataGrid1.CurrentCell.RowNumber, 0].ToString() || rtbDetail.Text == "") {
					recordsInfo.LastRowComputed = dataGrid1[dataGrid1.CurrentCell.RowNumber, 0].ToString();
					ReportBuilder(recordsInfo.LastRowComputed, -1);
				}
			}
			catch ( System.Exception ee ) {
				System.Console.WriteLine(ee.Message);
			}
		}
		#endregion

		/// <summary>
		/// Opens the report setup modally, giving it this form.
		/// </summary>
		private void button2_Click(object sender, System.EventArgs e) {
			FReportSetup frps = new FReportSetup();
			frps.ff = this;
			frps.ShowDialog();
		}

		#endregion

		#region paieškos nustatymai

		/// <summary>
		/// Back on the first inner tab, the criterion list ticks are restored from the snapshot.
		/// Leaving it saves them, once per visit, because subTabSaved blocks further saves until
		/// the first tab is shown again.
		/// </summary>
		private void tabControl2_SelectedIndexChanged(object sender, System.EventArgs e) {
			if (tabControl2.SelectedIndex == 0)	{
				checkedBoxManipulator(false, false);
				sLBItems.subTabSaved = false;
			}else{
				#region tikrinel'ių požymių iš sąrašų, per klaidą nuimti, atstatymas
					if (!(sLBItems.subTabSaved))
					{
						checkedBoxManipulator(true, false);
						sLBItems.subTabSaved = true;
					}
				#endregion
			}
		}

		private delegate void RefreshControlsInvoked();

		/// <summary>
		/// Timer callback on a pool thread; the refresh runs on the UI thread through Invoke.
		/// </summary>
		private void RefreshControls(Object o, ElapsedEventArgs e)
		{
			base.Invoke(new RefreshControlsInvoked(refreshControlsInvoked));
		}
		/// <summary>
		/// Narrows the lookup lists to the checked sources and resets every criterion. bUpdate is
		/// lowered meanwhile so unchecking the boxes does not run chSetRulez for each one.
		/// </summary>
		private void refreshControlsInvoked() {
			refreshFlag.bUpdate = false;
			for (int i = 0; i <= aCl.GetUpperBound(0); i++) {
				aCl[i].Enabled = false;
			}

			// Example: sources 3 and 7 checked filter Z_SALTINIS_SRITIS to SaltKodas 3 or 7. If
			// its column 1 then holds 4 and 9, the area list gets " SrKodas=4 OR SrKodas=9". With
			// no link rows it gets "SrKodas = -666".
			dsACC.Sritis_unikali.DefaultView.RowFilter = (FreshControl(dsACC.Z_SALTINIS_SRITIS,                    
				BuildStringFilter(checkedListBox1, " SaltKodas =", " OR "), 
				"SrKodas = -666", " OR SrKodas="));

			dsACC.Kalba.DefaultView.RowFilter = (FreshControl(dsACC.Z_SALTINIS_KALBA, 
				BuildStringFilter(checkedListBox1, " SaltKodas =", " OR "), 
				"KlbKodas = -666", " OR KlbKodas="));

			dsACC.Kirciuotes.DefaultView.RowFilter = (FreshControl(dsACC.Z_SALTINIS_KIRCIUOTES, 
				BuildStringFilter(checkedListBox5, " SaltKodas =", " OR "), 
				"kirckodas = -666", " OR kirckodas="));

			dsACC.Tinkamumas.DefaultView.RowFilter = (FreshControl(dsACC.Z_SALTINIS_TINKAMUMAS, 
				BuildStringFilter(checkedListBox1, " SaltKodas =", " OR "), 
				"TinKodas = -666", " OR TinKodas="));

			dsACC.KilmesKlb.DefaultView.RowFilter = (FreshControl(dsACC.zv_saltinis_kilmes_kalba, 
				BuildStringFilter(checkedListBox4, " SaltKodas =", " OR "), 
				"klbKodas = -666", " OR klbKodas="));

			// Criteria can be used only while at least one source is checked.
			bool bE = false;
			if (checkedListBox1.CheckedItems.Count > 0) {
				bE = true;
			}
			// Every criterion box except the last is reset. The last one, checkBox22, gets its own
			// Enabled value below and keeps its checked state. The area, suitability and origin
			// criteria stay enabled only while their lists have items.
			for (int i = 0; i <= aCh.GetUpperBound(0) - 1; i++) { //visi checkboxai yra false. Checkbox'ai pstalutę kontrolė atstatome į naują lygį
				aCh[i].Enabled = bE;
				aCh[i].Checked = false;
			}
			// Area, suitability and origin checks also need their narrowed lists to have rows.
			checkBox2.Enabled = ArNeNulis(dsACC.Sritis_unikali.DefaultView.Count);
			checkBox11.Enabled = ArNeNulis(dsACC.Tinkamumas.DefaultView.Count);
			checkBox5.Enabled = ArNeNulis(dsACC.KilmesKlb.DefaultView.Count);
			for (int i = 0; i <= aTb.GetUpperBound(0); i++) {
				aTb[i].Enabled = false;
			}
			comboBox1.Enabled = false;
			textBox1.Enabled = false;
			richTextBox1.Enabled = false;
			checkBox9.Enabled = bE;
			// checkBox22 follows the source selection but keeps its checked state.
			checkBox22.Enabled = bE;
			bFind.Enabled = false;
			for (int i = 0; i < lab.Length; i++) {
				lab[i].Text = null;
			}

			refreshFlag.bUpdate = true;
		}


		private bool ArNeNulis(int i) {
			if (i > 0) {
				return true;
			}
			return false;
		}
		#endregion

		#region Start+ReportBuilders

		#region GUI reikalas
		/// <summary>
		/// Builds the report for the selected grid rows, or for every row without a parent when
		/// none is selected, then opens FReport on the matching table. Export, print and text
		/// search are offered only to users with Group 2 or more.
		/// </summary>
		private void bReport_Click(object sender, System.EventArgs e) {
			
			// null only when the grid has no rows; "" when nothing is selected, which
			// ReportBuilder turns into all rows without a parent.
			string sLaik_ID = GetSelectedDataGridLaik_ID();
			if (sLaik_ID != null) {
				ReportBuilder(sLaik_ID, reportData.iType);
				FReport fr = new FReport();
				fr.mf = mf;
				fr.ff = this;
				fr.iReportType = reportData.iType;
				bool enabled = mf.UInfo.Group >= 2;
				fr.bExport.Enabled = enabled;
				fr.crystalReportViewer1.ShowPrintButton = enabled;
				fr.crystalReportViewer1.ShowTextSearchButton = enabled;
				mf.progressBar1.PerformStep();
				if (reportData.iType == 1) {
					fr.dt = dsACC.ReportTable;
				} else {
					fr.dt = dsACC.ReportText;
				}
				fr.Show();
				mf.progressBar1.PerformStep();
			}
		}
		#endregion

		private string UniCode(string s) {
			UnicodeEncoding ue = new UnicodeEncoding();
			byte[] bs = ue.GetBytes(s);
			string ret = "";
			for (int i = 0; i < bs.Length; i += 2) {
				ret += "\\u" + (bs[i] + bs[i + 1] * 256).ToString() + "  ";
			}
			return ret;
		}


		/// <summary>
		/// Renders one result row as an RTF entry. indent picks the nested margins. Pieces come in
		/// a fixed order, each left out when its reportData.bElements flag is set. Top-level rows
		/// in report types 0 and 2 also append their referenced child rows, rendered again with
		/// indent true, which stops further nesting.
		/// </summary>
		private string RowBuilder(System.Data.DataRow pr, bool indent, bool isReiksmeVisible) {
			string s1, s2, s3;

			string sVar = "";
			string sFrm = "";
			string sSyn = "";
			
			bool bTinkamumas=false;

			s1 = "";
			// Left indent in twips: 1200 for nested rows, 500 for top-level ones. s3 adds a
			// hanging first line and starts each piece; s2 continues without it.
			if (indent) {
				s2 = @"\par\pard\li1200\tx10 ";
				s3 = @"\par\pard\fi-100\li1200\tx10 ";
			} else {
				s2 = @"\par\pard\li500\tx10 ";
				s3 = @"\par\pard\fi-450\li500\tx10 ";
			}
			s1+=s3;

			if (!reportData.bElements[0])
			{

				// A row whose suitability parent has "1" in column 3 prints the headword plain and
				// turns on the bold handling for synonyms and the suitability name further down.
				if (pr[10].ToString() != "" && pr.GetParentRow("TinkamumasTable")[3].ToString()=="1")
				{
					s1 += UniCode(pr[3].ToString());
					bTinkamumas=true;
				}else{
					s1 = s1 + @"\b " + UniCode(pr[3].ToString()) + @"\b0 ";
				}

				// A nonzero homonym number is printed as superscript.
				if ((byte)pr[4]!=0)
				{
					s1 = s1 + @"\super " + pr[4] + @"\plain ";
				}

				if (pr[5].ToString() != "")
				{
					s1 = s1 + " (" + UniCode((string)pr[5]) + ")";
				}
				if (pr[6].ToString() != "")
				{
					s1 = s1 + ", " +pr[6];
				}
				if (pr[7].ToString() != "")
				{
					s1 = s1 + ", " + pr[7];
				}
			}


			//iesko nuorodu
			string sNuorod = "";
			string sNuorod1 = "";
			string sNuorod2 = "";
			Dataset1.NuorodosRow nr;
			// Child reference rows are grouped by type in column 2: 1 into sVar, 2 into sSyn, 3
			// into sFrm. The label of the last reference of each type is kept from its Nuorodos
			// parent.
			foreach(System.Data.DataRow pri in pr.GetChildRows("TableTable3")){
				if (pri[2] != null)
				{
					nr= (Dataset1.NuorodosRow)pri.GetParentRow("fk_Nuorodos");
					switch ((byte)pri[2])
					{
						case 1:
							sNuorod = nr.Nuoroda;
							sVar = sVar + ", " + UniCode(pri[1].ToString());
							break;
						case 2:
							sNuorod1 = nr.Nuoroda;
							sSyn = sSyn + ", " + UniCode(pri[1].ToString());
							if (pri[5].ToString() !=""){
								if (bTinkamumas){
									sSyn = sSyn + @" \b0" + UniCode(pri[5].ToString()) + @" \b";
								}else{
									sSyn = sSyn + " " + UniCode(pri[5].ToString());
								}
							}
							break;
						case 3:
							sNuorod2 = nr.Nuoroda;
							sFrm = sFrm + ", " + UniCode(pri[1].ToString()) + @" \b0" + UniCode(pri[5].ToString()) + @"\b";
							break;
					}
				}
			}

			s1 = s1 + @"\b ";
			if (!reportData.bElements[0]) {
				if (pr[8].ToString() != "") {
					s1 = s1 + " " + UniCode(pr[8].ToString());
				}

				if (bTinkamumas && pr[10].ToString() != "") {
					s1 = s1 + @" \b0(" + UniCode(pr.GetParentRow("TinkamumasTable")[1].ToString()) + @")\b";
				}

				// The lists start with ", "; it is dropped and the reference label put in its
				// place.
				if (sNuorod2 != "") {
					sFrm = sFrm.Remove(0, 2);
					sFrm = sFrm.Insert(0, sNuorod2);
				}

				if (sNuorod != "") {
					sVar = sVar.Remove(0, 2);
					sVar = sVar.Insert(0, UniCode(sNuorod));
				}

				s1 = s1 + string.Format("{0}{1}", sVar, sFrm);

			}

			if (!reportData.bElements[1]) {
				if (pr[9].ToString() != "") {
					s1 = s1 + ", " + UniCode(pr[9].ToString());
				}

				foreach (System.Data.DataRow sRow in pr.GetChildRows("TableTable2")) {
					s1 = s1 + ", " + UniCode(sRow[1].ToString());
				}
			}
			s1 = s1 + @"\b0 ";

			// Without the special suitability case, the suitability name follows in parentheses
			// after the bold part.
			if (!bTinkamumas && !reportData.bElements[0] && pr[10].ToString() != "") {
				s1 = s1 + " (" + UniCode(pr.GetParentRow("TinkamumasTable")[1].ToString()) + ")";
			}

			if (!reportData.bElements[0] && pr[21].ToString() != "") {
				s1 = s1 + UniCode(pr[21].ToString());
			}

			if (!reportData.bElements[2] && pr[11].ToString() != "") {
				s1 = s1 + s3 + "[" + UniCode(pr[11].ToString()) + "]";
			}
			// The leading ", " of the synonym list is dropped before it is used in either place.
			if (sSyn != "") {
				sSyn = sSyn.Remove(0, 2);
			}
			// Synonyms without a reference label are printed here; labelled ones come after the
			// area of use below.
			if (sNuorod1 == "" && !reportData.bElements[3] && sSyn != "") {
				s1 = s1 + s3 + sSyn;
			}

			{
				// The meaning number comes from column 22 when the row has a homonym number and
				// column 22 is positive, else from column 14. rk_poz 1 prints it as "(2.)",
				// otherwise as bold "2.".
				if (isReiksmeVisible) {
					string reiksmNr = null;
					if ((byte)pr[4] != 0) {
						if (pr[22].ToString() != "" && (int)pr[22] > 0) {
							reiksmNr = pr[22].ToString();
						}
					} else {
						reiksmNr = pr[14].ToString();
					}
					if (reiksmNr != null) {
						if (pr["rk_poz"] != System.DBNull.Value && (byte)pr["rk_poz"] == 1) {
							s1 += string.Format("{0}\\b0 ({1}.)", s3, reiksmNr);
						} else {
							s1 += string.Format(@"{0}\b {1}.\b0 ", s3, reiksmNr);
						}
					}
				}

				if (!reportData.bElements[4] && pr[12].ToString() != "") {
					s1 = s1 + s3 + "<" + UniCode(pr.GetParentRow("SritisTable")[2].ToString()) + ">";
				}

				if (sNuorod1 != "" && !reportData.bElements[3] && sSyn != "") {
					if (pr[10].ToString() == "" || pr.GetParentRow("TinkamumasTable")[3].ToString() != "1") {
						s1 = s1 + s3 + UniCode(sNuorod1) + sSyn;
					} else {
						s1 = s1 + s3 + UniCode(sNuorod1) + @"\b " + sSyn + @"\b0 ";
					}
				}

				// Only the first definition with 1 in column 3 is printed here, in italics.
				if (!reportData.bElements[5]) {
					System.Data.DataRow[] drs = pr.GetChildRows("TableTable1");
					if (drs.Length > 0) {
						for (int i = 0; i < drs.Length; i++) {
							if ((byte)drs[i][3] == 1) {
								s1 = s1 + s3 + @"\i" + UniCode(drs[i][1].ToString()) + UniCode(drs[i][2].ToString()) + @"\i0";
								break;
							}
						}
					}
				}

				if (!reportData.bElements[10] && pr[13].ToString() != "") {
					s1 = s1 + s3 + UniCode((pr.GetParentRow("SistemaTable"))[1].ToString());
				}

				if (!reportData.bElements[6]) {
					if (pr[18].ToString() != "") {
						s1 = s1 + s3 + UniCode(pr[18].ToString());
					}

					if (pr[17].ToString() != "") {
						s1 = s1 + s3 + UniCode(pr[17].ToString());
					}
				}

				if (!reportData.bElements[7]) {
					int i0 = 0;
					// A language name is printed whenever klbkodas differs from the previous
					// row's, so equivalents of one language share one heading only when they come
					// one after another.
					foreach (System.Data.DataRow pr2 in pr.GetChildRows("TableTable4")) {
						if (i0 != int.Parse(pr2["klbkodas"].ToString())) {
							i0 = int.Parse(pr2["klbkodas"].ToString());
							s1 = s1 + s3 + @"\i " + UniCode(pr2.GetParentRow("KalbaTable4")[1].ToString()) + @" \plane\i0  " + UniCode(pr2[3].ToString());
						} else {
							s1 = s1 + "," + s2 + UniCode(pr2[3].ToString());
						}
						if (pr2[6].ToString() != "") {
							s1 = s1 + UniCode(pr2[6].ToString());
						}
						if (!reportData.bElements[1] && pr2[7].ToString() != "") {
							s1 = s1 + ", " + UniCode(pr2[7].ToString());
						}
					}
				}

				// Definitions with a value above 1 in column 3 follow, grouped by language like
				// the equivalents.
				if (!reportData.bElements[5]) {
					int i0 = 0;
					System.Data.DataRow[] drs = pr.GetChildRows("TableTable1");
					if (drs.Length > 0) {
						for (int i = 0; i < drs.Length; i++) {
							if ((byte)drs[i][3] > 1) {
								if (i0 != int.Parse(drs[i]["klbkodas"].ToString())) {
									i0 = int.Parse(drs[i]["klbkodas"].ToString());
									s1 = s1 + s3 + @"\i " + UniCode(drs[i].GetParentRow("KalbaTable1")[1].ToString()) + @" \plane\i0  \i" + UniCode(drs[i][1].ToString()) + UniCode(drs[i][2].ToString()) + @"\i0";
								} else {
									s1 = s1 + s2 + @"\i" + UniCode(drs[i][1].ToString()) + UniCode(drs[i][2].ToString()) + @"\i0";
								}
							}
						}
					}
				}

				if (!reportData.bElements[8] && pr[16].ToString() != "") {
					// The note is appended with a smaller font size for its text.
					s1 = string.Format(@"{0}{1}PASTABA. \fs22{2}\fs24", s1, s3, UniCode(pr[16].ToString()));
				}

				if (!reportData.bElements[9]) {
					s1 = s1 + s3 + UniCode(pr.GetParentRow("SaltinisTable")[1].ToString()) + " " + UniCode(pr[20].ToString());
				}

				// Nested entries are added only for a top-level row with a shown synonym, variant
				// or form reference, and only in report types 0 and 2.
				if ((sNuorod1 != "" && sSyn != "" && !reportData.bElements[3]) || (sNuorod2 != "" && sFrm != "" && !reportData.bElements[0]) || (sNuorod != "" && sVar != "" && !reportData.bElements[0])) {
					if (!indent) {
						if (reportData.iType == 0 || reportData.iType == 2) {
							System.Data.DataRow[] drs = pr.GetChildRows(dsACC.Relations["TableTable"]);
							bool bReiksmeVisible = false;
							string s4 = "";
							string s5 = "";
							for (int i = 0; i <= drs.GetUpperBound(0); i++) {
								// Child rows with laik_poz "r" are taken when synonyms are shown,
								// and rows with "v" when the term block is shown.
								if (sNuorod1 != "" && !reportData.bElements[3] && drs[i]["laik_poz"].ToString() == "r" || sNuorod2 != "" && !reportData.bElements[0] && drs[i]["laik_poz"].ToString() == "v") {
									// A child shows its meaning number when its column 14 or the
									// next child's is above 1.
									bReiksmeVisible = (byte)drs[i].ItemArray[14] > 1 || (i < drs.GetUpperBound(0) && (byte)drs[i + 1].ItemArray[14] > 1);
									if (drs[i]["laik_poz"].ToString() == "v") {
										s4 += @"\line " + RowBuilder(drs[i], true, bReiksmeVisible);
									} else {
										s5 += @"\line " + RowBuilder(drs[i], true, bReiksmeVisible);
									}
								}
							}
							// All "v" children come before all "r" children, whatever their order
							// in the relation.
							s1 = s1 + s4 + s5;
						}
					}
				}
			}
			return s1;
		}

		/// <summary>
		/// Writes one result row into ReportTable as heading and RTF text pairs through
		/// ReportTableAdd, in the same order as the RTF entry, with the same bElements flags. A
		/// blank pair ends each row.
		/// </summary>
		private void RowBuilder(System.Data.DataRow pr, bool isReiksmeVisible) {
			string s1, s2;

			string sVar = "";
			string sSyn = "";
			string sFrm = "";

			s2 = @"\line ";
			s1 = "";
			if (!reportData.bElements[0]) {

				if (pr[10].ToString() != "" && pr.GetParentRow("TinkamumasTable")[3].ToString() == "1") {
					ReportTableAdd("Terminas", UniCode(pr[3].ToString()));
				} else {
					ReportTableAdd("Terminas", @"\b " + UniCode(pr[3].ToString()) + @"\b0 ");
				}

				if ((byte)pr[4] != 0) {
					ReportTableAdd("Homonimo numeris", pr[4].ToString());
				}

				if (pr[5].ToString() != "") {
					ReportTableAdd("Kirčiuotė", pr[5].ToString());
				}
				if (pr[6].ToString() != "") {
					ReportTableAdd("Giminė", pr[6].ToString());
				}
				if (pr[7].ToString() != "") {
					ReportTableAdd("Skaičius", pr[7].ToString());
				}
				if (pr[21].ToString() != "") {
					ReportTableAdd("Kita informacija", UniCode(pr[21].ToString()));
				}
			}
			bool bDarbo = false;

			//iesko nuorodu
			string sNuorod = "";
			string sNuorod1 = "";
			string sNuorod2 = "";
			Dataset1.NuorodosRow nr;
			foreach (System.Data.DataRow pri in pr.GetChildRows("TableTable3")) {
				if (pri[2] != null) {
					nr = (Dataset1.NuorodosRow)pri.GetParentRow("fk_Nuorodos");
					switch ((byte)pri[2]) {
						case 1:
							sNuorod = nr.Nuoroda;
							sVar = sVar + ", " + UniCode(pri[1].ToString());
							break;
						case 2:
							sNuorod1 = nr.Nuoroda;
							sSyn = sSyn + ", " + UniCode(pri[1].ToString());
							if (pri[5].ToString() != "") {
								sSyn = sSyn + " " + UniCode(pri[5].ToString());
							}
							break;
						case 3:
							sNuorod2 = nr.Nuoroda;
							sFrm = sFrm + ", " + UniCode(pri[1].ToString());
							break;
					}
				}
			}

			// Reference lists drop their leading ", " and get the reference label in front.
			if (sVar.Length > 0) {
				sVar = sVar.Remove(0, 2);
			}
			if (sNuorod != "") {
				sVar = sVar.Insert(0, UniCode(sNuorod));
			}

			if (sSyn.Length > 0) {
				sSyn = sSyn.Remove(0, 2);
			}

			if (sFrm != "") {
				sFrm = sFrm.Remove(0, 2);
			}
			if (sNuorod2 != "") {
				sFrm = sFrm.Insert(0, sNuorod2);
			}

			if (!reportData.bElements[0]) {
				if (pr[8].ToString() != "") {
					ReportTableAdd("Pavadinimas", @"\b " + UniCode(pr[8].ToString()) + @"\b0");
				}

				if (sVar != "") {
					ReportTableAdd("Forma", @"\b " + sVar + @"\b0");
				}

				if (bDarbo) {
					sFrm = sFrm.Insert(0, @"\f2\b0  \u8599 \f0  \b"); //daromas pabraukimas apie laikinus
				}

				if (sFrm != "") {
					ReportTableAdd("Variantai", @"\b " + sFrm + @"\b0");
				}
			}

			if (!reportData.bElements[1] && pr[9].ToString() != "") {
				ReportTableAdd("Santrumpa", @" \b " + UniCode(pr[9].ToString()) + @" \b0 ");
			}

			s1 = "";
			foreach (System.Data.DataRow sRow in pr.GetChildRows("TableTable2")) {
				s1 = s1 + s2 + UniCode(sRow[1].ToString());
			}
			if (s1 != "") {
				s1 = s1.Remove(0, s2.Length);
				ReportTableAdd("Simbolis", @"\b " + s1 + @"\b0");
			}

			if (!reportData.bElements[0] && pr[10].ToString() != "") {
				ReportTableAdd("Tinkamumo kategorija", UniCode(pr.GetParentRow("TinkamumasTable")[1].ToString()));
			}

			if (!reportData.bElements[2] && pr[11].ToString() != "") {
				ReportTableAdd("Kilmė", UniCode(pr[11].ToString()));
			}
			
			if (sNuorod1 == "" && !reportData.bElements[3] && sSyn != "") {
				ReportTableAdd("Sinonimai", sSyn);
			}
			
			{
				// Here the bracket style depends on column 4 of the row's SaltinisTable parent: 1
				// prints "(2.)", others bold "2.". When no number applies the heading is still
				// added, with empty text.
				if (isReiksmeVisible) {
					object o = pr.GetParentRow("SaltinisTable")[4];
					string reiksmNr = null;
					string sReiksmNr = null;
					if ((byte)pr[4] != 0) {
						if (pr[22].ToString() != "" && (int)pr[22] > 0) {
							reiksmNr = pr[22].ToString();
						}
					} else {
						reiksmNr = pr[14].ToString();
					}
					if (reiksmNr != null) {
						if (o != System.DBNull.Value && (int)o == 1) {
							sReiksmNr = string.Format(@"\b0 ({0}.)", reiksmNr);
						} else {
							sReiksmNr = string.Format(@"\b {0}.\b0 ", reiksmNr);
						}
					}
					ReportTableAdd("Reikšmės numeris", sReiksmNr);
				}

				if (!reportData.bElements[4] && pr[12].ToString() != "") {
					ReportTableAdd("Vartojimo sritis", UniCode(pr.GetParentRow("SritisTable")[2].ToString()));
				}

				if (sNuorod1 != "" && !reportData.bElements[3] && sSyn != "") {
					if (pr[10].ToString() == "" || pr.GetParentRow("TinkamumasTable")[3].ToString() != "1") {
						ReportTableAdd("Sinonimai", UniCode(sNuorod1) + sSyn);
					} else {
						ReportTableAdd("Sinonimai", UniCode(sNuorod1) + @"\b " + sSyn + @"\b0 ");
					}
				}

				if (!reportData.bElements[5]) {
					System.Data.DataRow[] drs = pr.GetChildRows("TableTable1");
					// Only the first child definition is checked for the primary one.
					if (drs.Length > 0 && (byte) drs[0][3] == 1) {
						ReportTableAdd("Apibrėžtis", UniCode(drs[0][1].ToString()) + UniCode(drs[0][2].ToString()));
					}
				}

				if (!reportData.bElements[10] && pr[13].ToString() != "") {
					ReportTableAdd("Sistema", UniCode(pr.GetParentRow("SistemaTable")[1].ToString()));
				}

				if (!reportData.bElements[6])
				{
					if (pr[18].ToString() != "") {
						ReportTableAdd("Kiti sąvokos pateikiniai", UniCode(pr[18].ToString()));
					}

					if (pr[17].ToString() != "") {
						ReportTableAdd("Formulė", UniCode(pr[17].ToString()));
					}
				}

				s1 = "";
				//atitikmenys
				if (!reportData.bElements[7]) {
					int i0 = 0;
					foreach (System.Data.DataRow pr2 in pr.GetChildRows("TableTable4")) {
						if (i0 != int.Parse(pr2["klbkodas"].ToString())) {
							i0 = int.Parse(pr2["klbkodas"].ToString());
							s1 = s1 + s2 + @"\i " + UniCode(pr2.GetParentRow("KalbaTable4")[1].ToString()) + @" \plane\i0  " + UniCode(pr2[3].ToString());
						} else {
							s1 = s1 + s2 + "       " + UniCode(pr2[3].ToString());
						}

						if (pr2[6].ToString() != "") {
							s1 = s1 + UniCode(pr2[6].ToString());
						}
					}
					if (s1 != "") {
						s1 = s1.Remove(0, 5);
						ReportTableAdd("Atitikmenys", s1);
					}
				}
				s1 = "";
				if (!reportData.bElements[1]) {
					int i0 = 0;
					foreach (System.Data.DataRow pr2 in pr.GetChildRows("TableTable5")) {
						if (i0 != int.Parse(pr2["klbkodas"].ToString())) {
							i0 = int.Parse(pr2["klbkodas"].ToString());
							s1 = s1 + s2 + @"\i " + UniCode(pr2.GetParentRow("KalbaTable5")[1].ToString()) + @" \plane\i0  " + UniCode(pr2[2].ToString());
						} else {
							s1 = s1 + s2 + "       " + UniCode(pr2[2].ToString());
						}
					}
					// Six characters are the leading \line separator and its space.
					if (s1 != "") {
						s1 = s1.Remove(0, 6);
						ReportTableAdd("Santrumpos kitomis kalbomis", s1);
					}
				}
				
				s1 = "";
				if (!reportData.bElements[5]) {
					int i0 = 0;
					System.Data.DataRow[] drs = pr.GetChildRows("TableTable1");
					if (drs.Length > 0) {
						for (int i = 0; i < drs.Length; i++) {
							if ((byte)drs[i][3] > 1) {
								if (i0 != int.Parse(drs[i]["klbkodas"].ToString())) {
									i0 = int.Parse(drs[i]["klbkodas"].ToString());
									s1 = s1 + s2 + @"\i " + UniCode(drs[i].GetParentRow("KalbaTable1")[1].ToString()) + @" \plane\i0 " + UniCode(drs[i][1].ToString()) + UniCode(drs[i][2].ToString());
								} else {
									s1 = s1 + s2 + UniCode(drs[i][1].ToString()) + UniCode(drs[i][2].ToString());
								}
							}
						}
						if (s1 != "") {
							s1 = s1.Remove(0, 6);
							ReportTableAdd("Ap kt.kalbomis", s1);
						}
					}
				}

				if (!reportData.bElements[8] && pr[16].ToString() != "") {
					ReportTableAdd("PASTABA.", UniCode(pr[16].ToString()));
				}

				if (!reportData.bElements[9]) {
					ReportTableAdd("Šaltinio santrumpa", UniCode(pr.GetParentRow("SaltinisTable")[1].ToString()));
				}

				// Blank pair between rows.
				dsACC.ReportTable.Rows.Add(new object[] { "", ""});
			}
		}

		/// <summary>
		/// Clears both report tables, filters Table to the given IDs, sorts the rows by
		/// reportData.iOrder and renders each one. Type -1 sends one RTF document to rtbDetail,
		/// types 0 and 2 add one RTF row per entry to ReportText, and type 1 fills ReportTable.
		/// </summary>
		private void ReportBuilder(string sRowFilter, int iReportType) {
			mf.progressBar1.Visible = true;
			mf.progressBar1.Value = 0;
			mf.progressBar1.Step = 1;
			dsACC.ReportText.Clear();
			dsACC.ReportTable.Clear();

			bool bReiksmeVisible;
			string sRep = "";
			string sRep1 = "";

			// Example with "12,15": type -1 filters "(laik_id in(12,15))"; other types add " AND
			// (laik_idParent is null)". An empty list gives "(laik_idParent is null)" for other
			// types and no filter for -1.
			if (iReportType == -1) {
				if (sRowFilter != "") {
					sRowFilter = "(laik_id in(" + sRowFilter + "))";
				}
			} else {
				if (sRowFilter != "") {
					sRowFilter = "(laik_id in(" + sRowFilter + @")) AND (laik_idParent is null)";
				} else {
					sRowFilter = "(laik_idParent is null)";
				}
			}

			dsACC.Tables["Table"].DefaultView.RowFilter = sRowFilter;
			dsACC.Table1.DefaultView.Sort="klbkodas";

			if (reportData.iOrder == 1) {
				dsACC._Table.DefaultView.Sort = "lizdKodas, SaltKodas, TrmReiksmNr";
			} else {
				dsACC._Table.DefaultView.Sort = "stuff, SaltKodas, TrmReiksmNr";
			}

			System.Data.DataView dv = dsACC._Table.DefaultView;

			mf.progressBar1.Maximum = dv.Count + 5;
			int i;
			if (iReportType == -1) {
				mf.progressBar1.PerformStep();
				for (i = 0; i < dv.Count; i++) {
					// For the detail pane a meaning number is shown when any row with the same
					// lizdKodas and source has TrmReiksmNr above 1.
					if (dsACC.Tables["Table"].Select("lizdKodas =" + dv[i].Row[2].ToString() + "AND TrmReiksmNr>1 AND SaltKodas =" + dv[i].Row[15].ToString()).Length > 0) {
						bReiksmeVisible = true;
					} else {
						bReiksmeVisible = false;
					}
					mf.progressBar1.PerformStep();
					sRep1 = RowBuilder(dv[i].Row, false, bReiksmeVisible);
					sRep = sRep + sRep1 + @"\par\pard \par\pard ";

					mf.progressBar1.Visible = false;
				}

				sRep = sRep.Replace("u173", "u8211");

				rtbDetail.Rtf = "{\\rtf1\\ansi\\deff0{\\fonttbl{\\f0\\fnil Zodynas;}}\\uc1\\f0\\fs24 " + sRep + @"\par}";
				mf.progressBar1.Value = mf.progressBar1.Maximum;
			} else if (iReportType == 0 || iReportType == 2) {
				for (i=0;i<dv.Count;i++) {
					// Example: consecutive rows with column 14 values 1, 2 both show numbers; a
					// row with 1 followed by 1 shows none.
					if ((byte)dv[i].Row[14]>1 ||  (i+1<dv.Count && (byte)dv[i+1].Row[14] > 1) )
					{
						bReiksmeVisible  =true;
					}else{
						bReiksmeVisible = false;
					}

					sRep = RowBuilder(dv[i].Row, false, bReiksmeVisible);
					// \li1200 must become \li4500 before \li500 becomes \li1200 or \li2000. In the
					// other order the new \li1200 would be pushed to 4500 as well.
					if (reportData.iOrder == 1) {
						sRep = sRep.Replace(@"\li1200", @"\li4500");
						sRep = sRep.Replace(@"\fi-100", @"\fi-350");
						if (sRep.IndexOf(@"\li500") >= 0) {
							if ((int)dv[i].Row["grp"] == 2) {
								sRep = sRep.Replace(@"\li500", @"\li1200");
								sRep = sRep.Replace(@"\fi-450", @"\fi-350");
							} else if ((int)dv[i].Row["grp"] == 3) {
								sRep = sRep.Replace(@"\li500", @"\li2000");
								sRep = sRep.Replace(@"\fi-450", @"\fi-350");
							}
						}
					}
					dsACC.ReportText.Rows.Add(new object[] { "{\\rtf1\\ansi\\deff0{\\fonttbl{\\f0\\fnil Zodynas;}}\\uc1\\f0\\fs24 " + sRep + @"\par\pard " });

					mf.progressBar1.PerformStep();
				}
			}
			else if (iReportType == 1)
			{
				for (i=0;i<dv.Count;i++)
				{
					if ((byte)dv[i].Row[14]>1 ||  (i+1<dv.Count && (byte)dv[i+1].Row[14] > 1) )
					{
						bReiksmeVisible  =true;
					}else{
						bReiksmeVisible = false;
					}
					RowBuilder(dv[i].Row,bReiksmeVisible);
					mf.progressBar1.PerformStep();
				}
			}
		}

		/// <summary>
		/// Each text is wrapped in its own small RTF document with the Zodynas font.
		/// </summary>
		private void ReportTableAdd(string Antraste, string Tekstas) {
			dsACC.ReportTable.Rows.Add(
				new object[] { Antraste, "{\\rtf1\\deff0{\\fonttbl{\\f0\\fnil Zodynas;}}\\uc1\\f0\\fs24 " + Tekstas + "}" });
		}
		#endregion

		#region reporting
		/// <summary>
		/// Comma list of the column 0 IDs of the selected grid rows, e.g. rows 0 and 3 selected
		/// with IDs 12 and 15 give "12,15". Failures are only logged, and the value so far is
		/// returned.
		/// </summary>
		private string GetSelectedDataGridLaik_ID() {
			string ss = null;
			int iRows = ((System.Data.DataView)dataGrid1.DataSource).Count;
			try {
				if (iRows > 0) {
					for (int i = 0; i < iRows; i++) {
						if (dataGrid1.IsSelected(i)) {
							ss = ss + "," + dataGrid1[i, 0];
						}
					}
					if (ss != null) {
						ss = ss.Remove(0, 1);
					} else {
						ss = "";
					}
				}
			}
			catch ( System.Exception d ) {
				System.Console.WriteLine("klaida GetSelectedDataGridLaik_ID:" + d.Message);
			}
			return ss;
		}

		#endregion

		#region initializations

		/// <summary>
		/// Loads the lookup tables through mf and binds the lists and combo box. Most bindings
		/// happen only when their loads report success. Z_CHBOX, NuorZymos, sistema and Nuorodos
		/// are loaded for the criterion pairing and report rendering.
		/// </summary>
		private void InitKlasifikatoriai() {
			#region checkedListBox1 init

			// The list is sorted by name, and the source code in column 0 becomes each item's
			// value.
			if (mf.FillTableFromACC(dsACC.Saltinis, "select * from " + dsACC.Saltinis.TableName)) {
				dsACC.Saltinis.DefaultView.Sort = "SaltPav";
				System.Data.DataRow dr = dsACC.Saltinis.NewRow();
				// The synthetic "Visi" row uses key -666 and is added last. Other code finds it in
				// the name-sorted list by its -666 key.
				dr.ItemArray = new object[] { -666, "Visi", "Visi", "" };
				dsACC.Saltinis.Rows.Add(dr);
				BindControl(checkedListBox1, dsACC.Saltinis, 2, 0);
				// The text box shares the source table with checkedListBox1, so it shows column 3
				// of the source row at the list's current position.
				textBoxBibliografija.DataBindings.Add("Text", dsACC.Saltinis, dsACC.Saltinis.Columns[3].ToString());
			}

			#endregion
			#region comboBox1 init
			// Only language links with KlbKodas above 1 are loaded.
			if (mf.FillTableFromACC(dsACC.Kalba, "select * from " + dsACC.Kalba.TableName) &&
				mf.FillTableFromACC(dsACC.Z_SALTINIS_KALBA, "select * from " + dsACC.Z_SALTINIS_KALBA.TableName + "  WHERE KlbKodas > 1")) {
				// Lists start with a placeholder key filter until refreshControlsInvoked replaces
				// it from the chosen sources.
				dsACC.Kalba.DefaultView.RowFilter = "KlbKodas = -1";
				dsACC.Kalba.DefaultView.Sort = "KlbPavad";
				BindControl(comboBox1, dsACC.Kalba, 2, 0);
			}

			#endregion kalba
			#region kirčiuotė
			if (mf.FillTableFromACC(dsACC.Kirciuotes, "select * from " + dsACC.Kirciuotes.TableName + " order by tvarka")) {
				mf.FillTableFromACC(dsACC.Z_SALTINIS_KIRCIUOTES, "select * from Z_SALTINIS_KIRCIUOTES ");
				dsACC.Kirciuotes.DefaultView.RowFilter = "kirckodas = -666";
				BindControl(checkedListBox5, dsACC.Kirciuotes, 1, 0);
			}
			#endregion
			#region checkedListBox2 init

			if (mf.FillTableFromACC(dsACC.Sritis, "select * from " + dsACC.Sritis.TableName)) 
				{
				mf.FillTableFromACC(dsACC.Sritis_unikali, "select * from zv_sritis_unikali");
				if (mf.FillTableFromACC(dsACC.Z_SALTINIS_SRITIS, "select * from " + dsACC.Z_SALTINIS_SRITIS.TableName)) {
					dsACC.Sritis_unikali.DefaultView.RowFilter = "SrKodas = -666";
					BindControl(checkedListBox2, dsACC.Sritis_unikali, 1, 0);
					dsACC.Sritis_unikali.DefaultView.Sort = "SritisIlg";
				}
			}
			#endregion checkedListBox2 init
			#region checkedListBox3

			if (mf.FillTableFromACC(dsACC.Tinkamumas, "select * from " + dsACC.Tinkamumas.TableName) && mf.FillTableFromACC(dsACC.Z_SALTINIS_TINKAMUMAS, "select * from " + dsACC.Z_SALTINIS_TINKAMUMAS.TableName)) {

				dsACC.Tinkamumas.DefaultView.RowFilter = "TinKodas = -1";
				BindControl(checkedListBox3, dsACC.Tinkamumas, 2, 0);
				dsACC.Tinkamumas.DefaultView.Sort = "TinKateg";
			}
			#endregion checkedListBox3
			#region checkedListBox4

			// Z_CHBOX holds the allowed criterion pairs and their query numbers; chSetByIndex and
			// GetSqlQueryNumber both filter it.
			mf.FillTableFromACC(dsACC.Z_CHBOX, "select * from " + dsACC.Z_CHBOX.TableName);

			mf.FillTableFromACC(dsACC.NuorZymos, "select * from NuorZymos");

			if (mf.FillTableFromACC(dsACC.KilmesKlb, "select * from KilmesKlb") && mf.FillTableFromACC(dsACC.zv_saltinis_kilmes_kalba, "select * from zv_saltinis_kilmes_kalba")) {
				dsACC.KilmesKlb.DefaultView.RowFilter = "klbKodas = -1";
				BindControl(checkedListBox4, dsACC.KilmesKlb, 1, 0);
				dsACC.KilmesKlb.DefaultView.Sort = "kilmklb";
			}
			#endregion checkedListBox4
			mf.FillTableFromACC(dsACC.sistema, "select * from sistema");
			mf.FillTableFromACC(dsACC.Nuorodos, "select * from Nuorodos");
		}


		/// <summary>
		/// Binds a checked list to a table by column indexes; a failure shows a message instead of
		/// throwing.
		/// </summary>
		private void BindControl(CheckedListBox ch, System.Data.DataTable dt, int iDisplayMemberIndex, int iValueMemberIndex) {
			try {
				ch.DataSource = dt;
				ch.DisplayMember = dt.Columns[iDisplayMemberIndex].ColumnName;
				ch.ValueMember = dt.Columns[iValueMemberIndex].ColumnName;
			}
			catch ( System.Exception ex ) {
				MessageBox.Show("Klaida:\n" + ex.Message);
			}
		}


		#region state changers
		/// <summary>
		/// Keeps the "Visi" row in step with the other sources and restarts the one-second refresh
		/// timer. The handler detaches itself while it changes checks, and ignores calls while
		/// bUpdateOnTabeChange is set, so checkedBoxManipulator's restores start no refresh.
		/// </summary>
		private void checkedListBox1_ItemCheck(object sender, System.Windows.Forms.ItemCheckEventArgs e) {
			// Each tick stops the pending refresh; it is armed again at the end.
			t.Stop();
			t.Enabled = false;
			System.Console.WriteLine("just entered checkedListBox1_ItemCheck");

			if (!refreshFlag.bUpdateOnTabeChange) {
				#region bUpdateOnTabeChange required
				checkedListBox1.ItemCheck -= new System.Windows.Forms.ItemCheckEventHandler(this.checkedListBox1_ItemCheck);
				refreshFlag.bUpdateOnTabeChange = true;
				// The item at VisiIndex is the "Visi" row that InitKlasifikatoriai appends. Checking it
				// checks every source, and unchecking it clears them all.
				if (e.NewValue == CheckState.Checked && e.Index == VisiIndex()) {
					//if visi parinkti
					for (int i = 0; i < checkedListBox1.Items.Count; i++) {
						checkedListBox1.SetItemChecked(i, true);
					}
				} else if (e.NewValue == CheckState.Unchecked && e.Index == VisiIndex()) {
					//jei visi nuimti
					for (int i = 0; i < checkedListBox1.Items.Count; i++) {
						checkedListBox1.SetItemChecked(i, false);
					}
				} else if (e.NewValue == CheckState.Unchecked) {
					//jei nuimamas kazkoks
					checkedListBox1.SetItemChecked(VisiIndex(), false);
				}

				System.Console.WriteLine("t.Start();");
				refreshFlag.bUpdateOnTabeChange = false;
				checkedListBox1.ItemCheck += new System.Windows.Forms.ItemCheckEventHandler(this.checkedListBox1_ItemCheck);

				#endregion
				t.Interval = 1000;
				t.Enabled = true;
			}
		}


		private int VisiIndex() {
			// The list is sorted by name, so the "Visi" row is found by its -666 key: a source
			// whose name sorts after it comes below it.
			int i = 0;
			while (((System.Data.DataRowView)checkedListBox1.Items[i])[0].ToString() != "-666") {
				i++;
			}
			return i;
		}


		/// <summary>
		/// Builds an OR filter from checkedListBox1's checked source codes, e.g. codes 3 and 7 give
		/// roughly "SaltKodas =3 OR SaltKodas =7", with extra spaces that filter syntax tolerates.
		/// </summary>
		private string BuildStringFilter(CheckedListBox ch, string ColumnName, string Logic) {
			string ss = "";
			if (checkedListBox1.CheckedItems.Count != 0) {
				for (int i = 0; i < checkedListBox1.CheckedItems.Count; i++) {
					System.Data.DataRowView dv = (System.Data.DataRowView)checkedListBox1.CheckedItems[i];

					ss = ss + Logic + " " + ColumnName + dv[0].ToString() + " ";
				}
				ss = ss.Remove(0, Logic.Length);
				// Any -666 code, the "Visi" row, empties the filter so the link table shows all
				// rows.
				if (ss.IndexOf("-666", ColumnName.Length) > 0) {
					ss = "";
				}
			} else {
				// No source checked gives "SaltKodas = -1".
				ss = ColumnName + " -1";
			}
			return ss;
		}


		/// <summary>
		/// Filters a link table with s, then collects its column 1 values as an OR filter for a
		/// lookup list. Remove(0, 3) drops the first " OR", so sColNameFiltered must begin with
		/// those three characters, as every caller's does.
		/// </summary>
		private string FreshControl(System.Data.DataTable dt, string s, string sColNameFilteredNone, string sColNameFiltered) {
			dt.DefaultView.RowFilter = s;
			s = "";
			System.Data.DataView dv = dt.DefaultView;

			for (int i = 0; i < dv.Count; i++) {
				s = s + sColNameFiltered + dv[i].Row.ItemArray[1].ToString();
			}
			if (s.Length > 0) {
				s = s.Remove(0, 3);
			} else {
				s = sColNameFilteredNone;
			}
			return s;
		}


		/// <summary>
		/// The members are set before DataSource, unlike the checked list overload.
		/// </summary>
		private void BindControl(ComboBox c, System.Data.DataTable dt, int iDisplayMemberIndex, int iValueMemberIndex) {
			try {
				c.DisplayMember = dt.Columns[iDisplayMemberIndex].ColumnName;
				c.ValueMember = dt.Columns[iValueMemberIndex].ColumnName;
				c.DataSource = dt;
			}
			catch ( System.Exception ex ) {
				MessageBox.Show("Klaida:\n" + ex.Message);
			}
		}
		#endregion
		#endregion

		#region initial setups
		/// <summary>
		/// Builds the arrays that map criterion numbers to controls and the validation tables, then
		/// sets up the grid. FFind_Load calls it after the lookup lists are bound.
		/// </summary>
		private void InitControls() {
			aCh = new CheckBox[] {checkBox1,//0
								 checkBox3,//1
								 checkBox23,//2
								 checkBox4,//3 
								 checkBox6,//4
								 checkBox7,//5
								 checkBox8,//6
								 checkBox10,//7
								 checkBox12,//8
								 checkBox13,//9
								 checkBox15,//10
								 checkBox14,//11
								 checkBox19,//12
								 checkBox20,//13
								 checkBox18,//14
								 checkBox17,//15
								 checkBox16, //16
								 checkBox2,//17
								 checkBox5,//18
								 checkBox11,//19
								 checkBox9,//20
								 checkBox22 //21
						};
			// aTb positions: 0 textBox1, 1 textBox10, 2 textBox11, 3 textBox12, 4 textBox13, 5
			// textBox8, 6 textBox9.
			aTb = new TextBox[] { textBox1, textBox10, textBox11, textBox12, textBox13, textBox8, textBox9 };
			aCl = new CheckedListBox[] { checkedListBox2, checkedListBox4, checkedListBox3, checkedListBox5 };

			#region iCtrIndexer init
			/* kintamasis iCtrIndexer skirtas rašto laukų/etikečių tikrinimui
			 * iCtrIndexer[iCtrIndexer][0] skirta chekBox'o indeksui,į kurį rašomas tikrinamas laukelis
				iCtrIndexer[iCtrIndexer][1] skirtas textBox'o indeksui,į kurį rašomas tikrinamas laukelis
				iCtrIndexer[iCtrIndexer][2] rodo į atitinkamą label'į, į kurį išvedami klaidų/įspėjimo pranēšimai
				iCtrIndexer[iCtrIndexer][3] nurodo tarpusavyje besirišančių kontrolių tipų sąlygą:
					0- Jei testbox'as tuščias (0 simbolių ilgis) rodyti klaidos pranešimą
					1- Jei demesys testbox tarpusavyje nesuderinami (netikrinam jei tušti, jais nesinaudojam)
					2- Jei tik skaičiai
					4- Jei bent vienas pasirinktas
				iCtrIndexer[iCtrIndexer][4] nurodo į pranešimų masyvą pagal indesą
			*/
			iCtrIndexer = new int[17][];
			iCtrIndexer[0] = new int[] {
										   0, //checkSource tipas (CheckBox)-------------------
										   0, //į set'inamo tikrinimo TextBoxą
										   0, //etikectė, į kurią guls klaidos pranešimas
										   0, //tipas
										   26}; //message/iListValues indeksas
			// Criteria 0 to 7 all check the shared box 0 and write to label 0 (la1).
			iCtrIndexer[1] = new int[] {1, 0, 0, 1, 27};
			iCtrIndexer[2] = new int[] {2, 0, 0, 1, 27};
			iCtrIndexer[3] = new int[] {3, 0, 0, 0, 26};
			iCtrIndexer[4] = new int[] {4, 0, 0, 1, 27};
			iCtrIndexer[5] = new int[] {5, 0, 0, 1, 27};
			iCtrIndexer[6] = new int[] {6, 0, 0, 1, 27};
			iCtrIndexer[7] = new int[] {7, 0, 0, 0, 26};
			iCtrIndexer[8] = new int[] {8, 2, 5, 1, 27};
			iCtrIndexer[9] = new int[] {9, 3, 6, 1, 27};
			iCtrIndexer[10] = new int[] {10, 6, 7, 1, 27};
			iCtrIndexer[11] = new int[] {11, 1, 8, 1, 27};
			// Rows 12 to 14 have -1 as their check box, so no criterion matches them and those
			// criteria get no input check.
			iCtrIndexer[12] = new int[] {-1, 0, 0, 0, 0};
			iCtrIndexer[13] = new int[] {-1, 0, 0, 0, 0};
			iCtrIndexer[14] = new int[] {-1, 0, 0, 0, 0};
			// Criteria 15 and 16 share label 9 (la10) and use type 2, numbers with an optional
			// comparison sign.
			iCtrIndexer[15] = new int[] {15, 5, 9, 2, 15};
			iCtrIndexer[16] = new int[] {16, 4, 9, 2, 15};
			#endregion iCtrIndexer

			#region visi checkedboxai, sąrašai kurie gali bet kada susilimituot
			// Column 1 indexes aCl here rather than aTb.
			iCtrIndexer2 = new int[4][];
			iCtrIndexer2[0] = new int[] {17, 0, 1, 4, 28};
			iCtrIndexer2[1] = new int[] {18, 1, 3, 4, 28};
			iCtrIndexer2[2] = new int[] {19, 2, 2, 4, 28};
			iCtrIndexer2[3] = new int[] {20, 3, 4, 4, 28};
			#endregion visi checkedboxai, sąrašai kurie gali bet kada susilimituot

			#region lab init
			lab = new Label[] {
				la1,
				la2,
				la3,
				la4,
				la5,
				la6,
				la7,
				la8,
				la9,
				la10
			};
			#endregion lab init
			InitializeDataGrid1();

		}

		/// <summary>
		/// Shows only rows without a parent, from the rows as loaded, sorted like bFind_Click's
		/// view. The grid has four columns: a one-pixel ID column, term, meaning number and source
		/// name.
		/// </summary>
		private void InitializeDataGrid1() {
			dvterm = new System.Data.DataView(dsACC._Table, "laik_idParent is null", "stuff, SaltKodas, TrmReiksmNr", DataViewRowState.OriginalRows);
			// SaltPav is added to the results table for the source name column.
			dsACC._Table.Columns.Add("SaltPav", typeof(string));

			DataGridTableStyle tableStyle = new DataGridTableStyle();

			DataGridColumnStyle textbxColumn = new DataGridTextBoxColumn();
			// One pixel wide keeps laik_id in column 0, where the row handlers read it, without
			// showing it.
			textbxColumn.Width = 1;
			textbxColumn.MappingName = "laik_id";
			textbxColumn.HeaderText = "ID";
			tableStyle.GridColumnStyles.Add(textbxColumn);

			textbxColumn = new DataGridTextBoxColumn();
			textbxColumn.Width = 300;
			textbxColumn.MappingName = "TrmPavadK";
			textbxColumn.HeaderText = "Terminas";
			tableStyle.GridColumnStyles.Add(textbxColumn);

			textbxColumn = new DataGridTextBoxColumn();
			textbxColumn.Width = 15;
			textbxColumn.MappingName = "TrmReiksmNr";
			textbxColumn.HeaderText = "Reikšmės numeris";
			tableStyle.GridColumnStyles.Add(textbxColumn);

			textbxColumn = new JoinTextBoxColumn("SaltinisTable", dsACC.Saltinis.Columns["SaltPavResult"]);
			textbxColumn.Width = 100;
			textbxColumn.MappingName = "SaltPav";
			textbxColumn.HeaderText = "Dalykas (šaltinis)";
			tableStyle.GridColumnStyles.Add(textbxColumn);

			tableStyle.MappingName = "Table";
			dataGrid1.TableStyles.Add(tableStyle);
			dataGrid1.DataSource = dvterm;
			// Navigation to child tables, parent rows and header sorting are turned off.
			dataGrid1.AllowNavigation = false;
			dataGrid1.ParentRowsVisible = false;
			dataGrid1.AllowSorting = false;
		}
		#endregion



		#region control manipulationa


		/// <summary>
		/// Removes all search results and empties the detail pane. Constraints are off while the
		/// child tables Table1 to Table5 and then Table are cleared, and turned back on when all
		/// are empty.
		/// </summary>
		private void bDelete_Click(object sender, System.EventArgs e) {
			dataGrid1.ReadOnly = true;
			dsACC.EnforceConstraints = false;
			dsACC.Tables["Table1"].Clear();
			dsACC.Tables["Table2"].Clear();
			dsACC.Tables["Table3"].Clear();
			dsACC.Tables["Table4"].Clear();
			dsACC.Tables["Table5"].Clear();
			dsACC.Tables["Table"].Clear();
			// SetCaption with 0 recounts the now empty view and disables the result buttons.
			SetCaption(0);
			dsACC.EnforceConstraints = true;
			ClearDetails();
		}


		/// <summary>
		/// Unchecks every criterion, resets the criterion lists and, unless checkBox21 is ticked,
		/// the sources. It empties the input boxes, clears the labels and saves the empty list
		/// state.
		/// </summary>
		private void button1_Click(object sender, System.EventArgs e) {
			foreach (CheckBox c in aCh) {
				c.Checked = false;
			}
			if (!checkBox21.Checked) {
				// Unchecking sources fires checkedListBox1_ItemCheck, which arms the refresh
				// timer.
				checkedListBoxReset(checkedListBox1);
			}
			checkedListBoxReset(checkedListBox2);
			checkedListBoxReset(checkedListBox3);
			checkedListBoxReset(checkedListBox4);
			checkedListBoxReset(checkedListBox5);
			foreach (Label l in lab) {
				l.Visible = false;
			}
			foreach (TextBox t in aTb) {
				t.Text = "";
				t.Enabled = false;
			}
			// Clearing the text boxes fires their validation, so the labels are emptied
			// afterwards.
			foreach (Label l in lab) {
				l.Text = null;
				l.Visible = true;
			}
			ClearDetails();
			richTextBox1.Text = "";
			checkedBoxManipulator(true, false);
		}


		/// <summary>
		/// Unchecks every item, one by one, firing ItemCheck for each.
		/// </summary>
		private void checkedListBoxReset(CheckedListBox ch) {
			for (int i = 0; i < ch.Items.Count; i++) {
				ch.SetItemCheckState(i, CheckState.Unchecked);
			}
		}



		/// <summary>
		/// Each check box handler passes its position in aCh to chSetRulez, and only while bUpdate
		/// is set.
		/// </summary>
		private void checkBox2_CheckedChanged(object sender, System.EventArgs e) {
			if (refreshFlag.bUpdate) {
				chSetRulez(17);
			}
		}


		private void checkBox1_CheckedChanged(object sender, System.EventArgs e) {
			if (refreshFlag.bUpdate) {
				chSetRulez(0);
			}
		}


		private void ResetLaber(int iChIndex) {
			ResetLaber(iChIndex, false);
		}

		/// <summary>
		/// Validates one criterion, or clears its label when its box is unchecked. With
		/// IsAllwaysCheck false a text criterion is checked only once its box has text, so ticking
		/// a criterion does not show an error at once.
		/// </summary>
		private void ResetLaber(int iChIndex, bool IsAllwaysCheck) // bIsAllwaysCheck jei requipred laukas tipas jei naujas režimas
		{
			if (aCh[iChIndex].Checked) {
				// Criteria 0 to 7 read the shared box through GetStringFromBox, 8 to 16 their own
				// aTb box, and 17 to 20 their lists through iCtrIndexer2.
				if (iChIndex <= 7)
				{
					for (int i = 0; i < iCtrIndexer.Length; i++) {
						if (iChIndex == iCtrIndexer[i][0]) {
							if (GetStringFromBox(this.iCtrIndexer[i][1]).Length > 0 || IsAllwaysCheck) {
								LimitQueryForTextBox(this.iCtrIndexer[i]);
							}
							return;
						}
					}
				} else if (iChIndex <= 16) {
					for (int i = 0; i < iCtrIndexer.Length; i++) {
						if (iChIndex == iCtrIndexer[i][0]) {
							if (aTb[iCtrIndexer[i][1]].Text.Length > 0 || IsAllwaysCheck) {
								LimitQueryForTextBox(this.iCtrIndexer[i]);
							}
							return;
						}
					}

				} else if (iChIndex < 21) {
					for (int i = 0; i < iCtrIndexer2.Length; i++) {
						if (iChIndex == iCtrIndexer2[i][0]) {
							LimitQueryForTextBox(this.iCtrIndexer2[i]);
							return;
						}
					}
				}
			} else {
				if (iChIndex <= 16) {
					for (int i = 0; i < iCtrIndexer.Length; i++) {
						if (iChIndex == iCtrIndexer[i][0]) {
							lab[iCtrIndexer[i][2]].Text = null;
							return;
						}
					}
				} else if (iChIndex < 21) {
					for (int i = 0; i < iCtrIndexer.Length; i++) {
						if (iChIndex == iCtrIndexer2[i][0]) {
							lab[iCtrIndexer2[i][2]].Text = null;
							return;
						}
					}
				}
			}
		}


		/// <summary>
		/// Applies the pairing rules after a criterion box changes and enables the matching inputs.
		/// Search is possible with one or two criteria. With two, every unchecked box is disabled;
		/// with one, only its partners in Z_CHBOX stay enabled; with none, all are enabled again.
		/// </summary>
		private void chSetRulez(int iChIndex) {
			ResetLaber(iChIndex);

			int iCount = chCheckedCounter();
			if (iCount > 0) {
				bFind.Enabled = true;
			} else {
				bFind.Enabled = false;
			}
			switch (iCount) {
				case 2:
					for (int i = 0; i < aCh.GetUpperBound(0); i++) {
						if (!aCh[i].Checked) {
							aCh[i].Enabled = false;
						}
					}
					break;
				case 1:
					for (int i = 0; i < aCh.GetUpperBound(0); i++) {
						if (aCh[i].Checked) {
							chSetByIndex(i);
							break;
						}
					}
					break;
				case 0:
					for (int i = 0; i < aCh.GetUpperBound(0); i++) {
						aCh[i].Enabled = true;
					}
					break;
			}
			bool bCheckedState = false;
			// The shared text box is enabled while any of criteria 0 to 7 is checked.
			for (int i = 0; i <= 7; i++) {
				if (aCh[i].Checked) {
					bCheckedState = true;
					break;
				}
			}
			richTextBox1.Enabled = bCheckedState;
			if (iChIndex < 7) {
				richTextBox1.Focus();
			} else if (iChIndex == 8) {
				comboBox1.Focus();
			}
			checkedListBox2.Enabled = this.aCh[17].Checked;
			checkedListBox4.Enabled = this.aCh[18].Checked;
			checkedListBox3.Enabled = this.aCh[19].Checked;
			checkedListBox5.Enabled = this.aCh[20].Checked;
			switch (iChIndex) {
				case 17:
					checkedListBox2.Focus();
					break;
				case 18:
					checkedListBox4.Focus();
					break;
				case 19:
					checkedListBox3.Focus();
					break;
				case 20:
					checkedListBox5.Focus();
					break;
			}

			// Pairs of aTb position and criterion number: each structural text box is enabled with
			// its criterion and gets focus when that criterion was just changed.
			int[][] iTbIndexer = new int[][]{
											 new int[] {2, 8},
											 new int[] {3, 9},
											 new int[] {6, 10},
											 new int[] {1, 11},
											 new int[] {5, 15},
											 new int[] {4, 16}
										 };

			foreach (int[] iPair in iTbIndexer) {
				aTb[iPair[0]].Enabled = this.aCh[iPair[1]].Checked;
				if (iChIndex == iPair[1]) {
					aTb[iPair[0]].Focus();
				}
			}
		}


		/// <summary>
		/// Disables every criterion box except 21, then enables those listed in column 1 of the
		/// Z_CHBOX rows whose active box is iChIndex. The checked box stays enabled only if a row
		/// pairs it with itself, the row GetSqlQueryNumber needs for a single criterion.
		/// </summary>
		private void chSetByIndex(int iChIndex) {
			base.SuspendLayout();
			for (int i = 0; i < this.aCh.GetUpperBound(0); i++) {
				this.aCh[i].Enabled = false;
			}
			dsACC.Z_CHBOX.DefaultView.RowFilter = "IDchBoxActive =" + iChIndex.ToString();
			System.Data.DataView dv = dsACC.Z_CHBOX.DefaultView;
			for (int i = 0; i < dv.Count; i++) {
				aCh[int.Parse(dv[i].Row[1].ToString())].Enabled = true;
			}
			base.ResumeLayout(false);
		}


		/// <summary>
		/// Counts checked criterion boxes 0 to 20; box 21 is not counted.
		/// </summary>
		private int chCheckedCounter() {
			int j = 0;
			for (int i = 0; i < this.aCh.GetUpperBound(0); i++) {
				if (this.aCh[i].Checked) {
					j++;
				}
			}
			return j;
		}


		private void checkBox9_CheckedChanged(object sender, System.EventArgs e) {
			if (refreshFlag.bUpdate) {
				chSetRulez(20);
			}
		}


		private void checkBox16_CheckedChanged(object sender, System.EventArgs e) {
			if (refreshFlag.bUpdate) {
				chSetRulez(16);
			}
		}




		private void checkBox3_CheckedChanged(object sender, System.EventArgs e) {
			if (refreshFlag.bUpdate) {
				chSetRulez(1);
			}
		}


		private void checkBox23_CheckedChanged(object sender, System.EventArgs e) {
			if (refreshFlag.bUpdate) {
				chSetRulez(2);
			}
		}


		private void checkBox5_CheckedChanged(object sender, System.EventArgs e) {
			if (refreshFlag.bUpdate) {
				chSetRulez(18);
			}
		}


		private void checkBox4_CheckedChanged(object sender, System.EventArgs e) {
			if (refreshFlag.bUpdate) {
				chSetRulez(3);
			}
		}



		private void checkBox7_CheckedChanged(object sender, System.EventArgs e) {
			if (refreshFlag.bUpdate) {
				chSetRulez(5);
			}
		}


		private void checkBox6_CheckedChanged(object sender, System.EventArgs e) {
			if (refreshFlag.bUpdate) {
				chSetRulez(4);
			}
		}


		private void checkBox8_CheckedChanged(object sender, System.EventArgs e) {
			if (refreshFlag.bUpdate) {
				chSetRulez(6);
			}
		}


		/// <summary>
		/// The language combo follows checkBox10 even while bUpdate is down.
		/// </summary>
		private void checkBox10_CheckedChanged(object sender, System.EventArgs e) {
			comboBox1.Enabled = checkBox10.Checked;

			if (refreshFlag.bUpdate) {
				chSetRulez(7);
			}
		}


		private void checkBox11_CheckedChanged(object sender, System.EventArgs e) {
			if (refreshFlag.bUpdate) {
				chSetRulez(19);
			}
		}

		private void checkBox12_CheckedChanged(object sender, System.EventArgs e) {
			if (refreshFlag.bUpdate) {
				chSetRulez(8);
			}
		}


		private void checkBox13_CheckedChanged(object sender, System.EventArgs e) {
			if (refreshFlag.bUpdate) {
				chSetRulez(9);
			}
		}

		private void checkBox15_CheckedChanged(object sender, System.EventArgs e) {
			if (refreshFlag.bUpdate) {
				chSetRulez(10);
			}
		}

		private void checkBox14_CheckedChanged(object sender, System.EventArgs e) {
			if (refreshFlag.bUpdate) {
				chSetRulez(11);
			}
		}




		private void checkBox19_CheckedChanged(object sender, System.EventArgs e) {
			if (refreshFlag.bUpdate) {
				chSetRulez(12);
			}
		}

		private void checkBox20_CheckedChanged(object sender, System.EventArgs e) {
			if (refreshFlag.bUpdate) {
				chSetRulez(13);
			}
		}

		private void checkBox17_CheckedChanged(object sender, System.EventArgs e) {
			if (refreshFlag.bUpdate) {
				chSetRulez(15);
			}
		}

		private void checkBox18_CheckedChanged(object sender, System.EventArgs e) {
			if (refreshFlag.bUpdate) {
				chSetRulez(14);
			}
		}

		private void button3_Click(object sender, System.EventArgs e) {
			for (int i = 0; i < checkedListBox1.Items.Count; i++) {
				if (checkedListBox1.GetItemChecked(i)) {
					checkedListBox1.SetItemChecked(i, true);
				}
			}
		}

		#endregion

		#region tabControl events and related

		/// <summary>
		/// The search tab makes Enter start a search and restores all saved ticks, sources
		/// included. The results tab makes Enter open the report and saves them.
		/// </summary>
		private void tabControl1_SelectedIndexChanged(object sender, System.EventArgs e) {
			if (tabControl1.SelectedIndex == 0) {
				AcceptButton = bFind;
				checkedBoxManipulator(false, true);
			} else {
				AcceptButton = bReport;
				checkedBoxManipulator(true, true);
			}
		}	

		#region var declarations


		/// <summary>
		/// Saves (bReadWrite true) or restores the checked positions of the criterion lists, and
		/// also of the sources when bchAll is true. bUpdateOnTabeChange is raised meanwhile so
		/// restoring sources does not run the "Visi" logic or restart the refresh timer.
		/// </summary>
		private void checkedBoxManipulator(bool bReadWrite, bool bchAll) {
			refreshFlag.bUpdateOnTabeChange = true;

			if (bReadWrite) //true rašom į garbos kreidą
			{
				if (bchAll) {
					sLBItems.Saltinis = checkedBoxArrayReturner(checkedListBox1);
				}
				sLBItems.Sritis = checkedBoxArrayReturner(checkedListBox2);
				sLBItems.Tinkamumas = checkedBoxArrayReturner(checkedListBox3);
				sLBItems.Kilme = checkedBoxArrayReturner(checkedListBox4);
				sLBItems.Kirciuote = checkedBoxArrayReturner(checkedListBox5);
			} else //skaitom iš garbos kreidos
			{
				if (bchAll) {
					checkedBoxArraySetter(checkedListBox1, sLBItems.Saltinis);
				}
				checkedBoxArraySetter(checkedListBox2, sLBItems.Sritis);
				checkedBoxArraySetter(checkedListBox3, sLBItems.Tinkamumas);
				checkedBoxArraySetter(checkedListBox4, sLBItems.Kilme);
				checkedBoxArraySetter(checkedListBox5, sLBItems.Kirciuote);
			}
			refreshFlag.bUpdateOnTabeChange = false;
		}


		/// <summary>
		/// An empty pane also makes dataGrid1_CurrentCellChanged render the current row again.
		/// </summary>
		private void ClearDetails() {
			rtbDetail.Text = "";
		}


		/// <summary>
		/// Ticks the saved positions again and never unticks anything; a null snapshot leaves the
		/// list as it is.
		/// </summary>
		private void checkedBoxArraySetter(CheckedListBox ch, int[] iArray) {
			if (iArray != null) {
				for (int i = 0; i <= iArray.GetUpperBound(0); i++) {
					// Nothing is restored when a saved index points past the end of the list, as
					// it does after the list's filter shrank it.
					if (ch.Items.Count <= iArray[i]) //tiek, kad nepanašėtų į ne forname rodomus dalykus
					{
						return;
					}
				}
				for (int i = 0; i <= iArray.GetUpperBound(0); i++) {
					if (ch.Items[i] != null) {
						ch.SetItemChecked(iArray[i], true);
					}
				}
			}
		}


		/// <summary>
		/// Positions of the checked items in list order, e.g. items 0 and 4 checked give {0, 4}.
		/// </summary>
		private int[] checkedBoxArrayReturner(CheckedListBox ch) {
			int[] iArray = new int[ch.CheckedItems.Count];
			for (int i = 0, j = 0; i < ch.Items.Count; i++) {
				if (ch.GetItemCheckState(i) == CheckState.Checked) {
					iArray[j] = i;
					j++;
				}
			}
			return iArray;
		}


		#endregion

		#endregion

		#endregion

	}
}
