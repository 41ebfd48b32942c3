/*
 * Dialog that edits the ReportData of the search window in ff: which of the eleven entry elements
 * to leave out, the report type and the sort order. Load copies the current choices into the
 * controls, and OK writes them back. Cancel leaves ReportData untouched. ff must be set before the
 * dialog loads.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;

namespace GUI
{
	/// <summary>
	/// Ataskaitos komponavimas: nerodomi straipsnio elementai, ataskaitos tipas ir rikiavimas.
	/// </summary>
	public class FReportSetup: System.Windows.Forms.Form {
		#region main controls
		private System.Windows.Forms.GroupBox groupBox1;
		private System.Windows.Forms.GroupBox groupBox2;
		private System.Windows.Forms.GroupBox groupBox3;
		/// <summary>
		/// Item i checked: element i (reportData.bElements[i]) is left out of the report.
		/// </summary>
		public System.Windows.Forms.CheckedListBox clbElementai;
		public System.Windows.Forms.RadioButton rbTekstas;
		public System.Windows.Forms.RadioButton rbLentele;
		public System.Windows.Forms.RadioButton rbTekstas2;
		public System.Windows.Forms.RadioButton rbTerminas;
		public System.Windows.Forms.RadioButton rbLizdas;
		public System.Windows.Forms.Button bOK;
		public System.Windows.Forms.Button bCancel;
		#endregion
		#region main public variables
		public FFind ff;
		#endregion

		private System.ComponentModel.Container components = null;

		public FReportSetup()
		{
			InitializeComponent();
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
			}
			base.Dispose( disposing );
		}
		#endregion

		#region Windows Form Designer generated code

		private void InitializeComponent()
		{
			this.groupBox1 = new System.Windows.Forms.GroupBox();
			this.clbElementai = new System.Windows.Forms.CheckedListBox();
			this.groupBox2 = new System.Windows.Forms.GroupBox();
			this.rbTekstas2 = new System.Windows.Forms.RadioButton();
			this.rbLentele = new System.Windows.Forms.RadioButton();
			this.rbTekstas = new System.Windows.Forms.RadioButton();
			this.groupBox3 = new System.Windows.Forms.GroupBox();
			this.rbLizdas = new System.Windows.Forms.RadioButton();
			this.rbTerminas = new System.Windows.Forms.RadioButton();
			this.bOK = new System.Windows.Forms.Button();
			this.bCancel = new System.Windows.Forms.Button();
			this.groupBox1.SuspendLayout();
			this.groupBox2.SuspendLayout();
			this.groupBox3.SuspendLayout();
			this.SuspendLayout();
			// 
			// groupBox1
			// 
			this.groupBox1.Controls.Add(this.clbElementai);
			this.groupBox1.Location = new System.Drawing.Point(8, 8);
			this.groupBox1.Name = "groupBox1";
			this.groupBox1.Size = new System.Drawing.Size(264, 232);
			this.groupBox1.TabIndex = 0;
			this.groupBox1.TabStop = false;
			this.groupBox1.Text = "Nerodyti šių elementų:";
			// 
			// clbElementai
			// 
			this.clbElementai.CheckOnClick = true;
			this.clbElementai.Items.AddRange(new object[] {
															  "terminas (formos, variantai, kita informacija)",
															  "santrumpos",
															  "kilmė",
															  "sinonimai",
															  "vartojimo sritis",
															  "apibrėžtys",
															  "kiti sąvokos pateikiniai ir formulė",
															  "atitikmenys",
															  "pastaba",
															  "šaltinis",
															  "sistema"});
			this.clbElementai.Location = new System.Drawing.Point(8, 20);
			this.clbElementai.Name = "clbElementai";
			this.clbElementai.Size = new System.Drawing.Size(248, 199);
			this.clbElementai.TabIndex = 0;
			// 
			// groupBox2
			// 
			this.groupBox2.Controls.Add(this.rbTekstas2);
			this.groupBox2.Controls.Add(this.rbLentele);
			this.groupBox2.Controls.Add(this.rbTekstas);
			this.groupBox2.Location = new System.Drawing.Point(280, 8);
			this.groupBox2.Name = "groupBox2";
			this.groupBox2.Size = new System.Drawing.Size(176, 104);
			this.groupBox2.TabIndex = 1;
			this.groupBox2.TabStop = false;
			this.groupBox2.Text = "Ataskaitos tipas";
			// 
			// rbTekstas2
			// 
			this.rbTekstas2.Location = new System.Drawing.Point(12, 72);
			this.rbTekstas2.Name = "rbTekstas2";
			this.rbTekstas2.Size = new System.Drawing.Size(156, 24);
			this.rbTekstas2.TabIndex = 2;
			this.rbTekstas2.Text = "Tekstas (antras variantas)";
			// 
			// rbLentele
			// 
			this.rbLentele.Location = new System.Drawing.Point(12, 46);
			this.rbLentele.Name = "rbLentele";
			this.rbLentele.Size = new System.Drawing.Size(156, 24);
			this.rbLentele.TabIndex = 1;
			this.rbLentele.Text = "Lentelė";
			// 
			// rbTekstas
			// 
			this.rbTekstas.Checked = true;
			this.rbTekstas.Location = new System.Drawing.Point(12, 20);
			this.rbTekstas.Name = "rbTekstas";
			this.rbTekstas.Size = new System.Drawing.Size(156, 24);
			this.rbTekstas.TabIndex = 0;
			this.rbTekstas.TabStop = true;
			this.rbTekstas.Text = "Tekstas";
			// 
			// groupBox3
			// 
			this.groupBox3.Controls.Add(this.rbLizdas);
			this.groupBox3.Controls.Add(this.rbTerminas);
			this.groupBox3.Location = new System.Drawing.Point(280, 120);
			this.groupBox3.Name = "groupBox3";
			this.groupBox3.Size = new System.Drawing.Size(176, 80);
			this.groupBox3.TabIndex = 2;
			this.groupBox3.TabStop = false;
			this.groupBox3.Text = "Rikiuoti";
			// 
			// rbLizdas
			// 
			this.rbLizdas.Location = new System.Drawing.Point(12, 46);
			this.rbLizdas.Name = "rbLizdas";
			this.rbLizdas.Size = new System.Drawing.Size(156, 24);
			this.rbLizdas.TabIndex = 1;
			this.rbLizdas.Text = "pagal lizdą";
			// 
			// rbTerminas
			// 
			this.rbTerminas.Checked = true;
			this.rbTerminas.Location = new System.Drawing.Point(12, 20);
			this.rbTerminas.Name = "rbTerminas";
			this.rbTerminas.Size = new System.Drawing.Size(156, 24);
			this.rbTerminas.TabIndex = 0;
			this.rbTerminas.TabStop = true;
			this.rbTerminas.Text = "pagal terminą";
			// 
			// bOK
			// 
			this.bOK.DialogResult = System.Windows.Forms.DialogResult.OK;
			this.bOK.Location = new System.Drawing.Point(296, 216);
			this.bOK.Name = "bOK";
			this.bOK.TabIndex = 3;
			this.bOK.Text = "Gerai";
			this.bOK.Click += new System.EventHandler(this.bOK_Click);
			// 
			// bCancel
			// 
			this.bCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.bCancel.Location = new System.Drawing.Point(376, 216);
			this.bCancel.Name = "bCancel";
			this.bCancel.TabIndex = 4;
			this.bCancel.Text = "Atšaukti";
			// 
			// FReportSetup
			// 
			this.AcceptButton = this.bOK;
			this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
			this.CancelButton = this.bCancel;
			this.ClientSize = new System.Drawing.Size(464, 248);
			this.Controls.Add(this.bCancel);
			this.Controls.Add(this.bOK);
			this.Controls.Add(this.groupBox3);
			this.Controls.Add(this.groupBox2);
			this.Controls.Add(this.groupBox1);
			this.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(186)));
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "FReportSetup";
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "Komponuoti";
			this.Load += new System.EventHandler(this.FReportSetup_Load);
			this.groupBox1.ResumeLayout(false);
			this.groupBox2.ResumeLayout(false);
			this.groupBox3.ResumeLayout(false);
			this.ResumeLayout(false);

		}
		#endregion

		#region form events
		private void FReportSetup_Load(object sender, System.EventArgs e) {
			FFind.ReportData rd = ff.reportData;
			for (int i = 0; i < clbElementai.Items.Count; i++) {
				// A null bElements leaves every item unchecked. Otherwise the array is read by
				// list index, so it needs at least as many entries as the list's eleven items.
				clbElementai.SetItemChecked(i, rd.bElements != null && rd.bElements[i]);
			}
			// Any type other than 1 or 2 shows as plain text, and any order other than 1 shows as
			// sorting by term.
			switch (rd.iType) {
				case 1:
					rbLentele.Checked = true;
					break;
				case 2:
					rbTekstas2.Checked = true;
					break;
				default:
					rbTekstas.Checked = true;
					break;
			}
			if (rd.iOrder == 1) {
				rbLizdas.Checked = true;
			} else {
				rbTerminas.Checked = true;
			}
		}

		private void bOK_Click(object sender, System.EventArgs e) {
			FFind.ReportData rd = ff.reportData;
			if (rd.bElements == null) {
				// Created on the first OK with eleven slots, one per list item; later OKs
				// overwrite the same array.
				rd.bElements = new bool[11];
			}
			for (int i = 0; i < clbElementai.Items.Count; i++) {
				// For example, checking items 3 and 8 gives true only at indexes 3 and 8, as
				// ComposeDialogWritesChoicesToReportData expects.
				rd.bElements[i] = clbElementai.GetItemChecked(i);
			}
			if (rbLentele.Checked) {
				rd.iType = 1;
			} else if (rbTekstas2.Checked) {
				rd.iType = 2;
			} else {
				rd.iType = 0;
			}
			if (rbLizdas.Checked) {
				rd.iOrder = 1;
			} else {
				rd.iOrder = 0;
			}
			// Assigning rd back stores the choices whether ReportData is a class or a struct.
			ff.reportData = rd;
		}
		#endregion
	}
}
