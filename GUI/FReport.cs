/*
 * Shows a DataTable as a report in a viewer and lets the user save it as RTF. The caller sets dt
 * and iReportType before showing the form. The Load handler hands both to the viewer. The export
 * button asks for a file name and writes the viewer's content to it.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using System.Data;

namespace GUI
{
	/// <summary>
	/// Ataskaitos peržiūra ir eksportavimas.
	/// </summary>
	public class FReport: System.Windows.Forms.Form {
		#region main controls
		private System.Windows.Forms.Panel panel1;
		public System.Windows.Forms.Button bExport;
		public CrystalDecisions.Windows.Forms.CrystalReportViewer crystalReportViewer1;
		#endregion
		#region main public variables
		public FMainFrame mf;
		public FFind ff;
		public int iReportType;
		/// <summary>
		/// ReportText (one RTF text per entry) or, for report type 1, ReportTable (a heading and
		/// an RTF text per row).
		/// </summary>
		public System.Data.DataTable dt;
		#endregion

		private System.ComponentModel.Container components = null;

		public FReport()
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
			this.panel1 = new System.Windows.Forms.Panel();
			this.bExport = new System.Windows.Forms.Button();
			this.crystalReportViewer1 = new CrystalDecisions.Windows.Forms.CrystalReportViewer();
			this.panel1.SuspendLayout();
			this.SuspendLayout();
			// 
			// panel1
			// 
			this.panel1.Controls.Add(this.bExport);
			this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
			this.panel1.Location = new System.Drawing.Point(0, 0);
			this.panel1.Name = "panel1";
			this.panel1.Size = new System.Drawing.Size(792, 32);
			this.panel1.TabIndex = 1;
			// 
			// bExport
			// 
			this.bExport.Location = new System.Drawing.Point(4, 4);
			this.bExport.Name = "bExport";
			this.bExport.Size = new System.Drawing.Size(88, 23);
			this.bExport.TabIndex = 0;
			this.bExport.Text = "Eksportuoti";
			this.bExport.Click += new System.EventHandler(this.bExport_Click);
			// 
			// crystalReportViewer1
			// 
			this.crystalReportViewer1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.crystalReportViewer1.Location = new System.Drawing.Point(0, 32);
			this.crystalReportViewer1.Name = "crystalReportViewer1";
			this.crystalReportViewer1.Size = new System.Drawing.Size(792, 521);
			this.crystalReportViewer1.TabIndex = 0;
			// 
			// FReport
			// 
			this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
			this.ClientSize = new System.Drawing.Size(792, 553);
			this.Controls.Add(this.crystalReportViewer1);
			this.Controls.Add(this.panel1);
			this.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(186)));
			this.Name = "FReport";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "Ataskaita";
			this.Load += new System.EventHandler(this.FReport_Load);
			this.panel1.ResumeLayout(false);
			this.ResumeLayout(false);

		}
		#endregion

		#region form events
		private void FReport_Load(object sender, System.EventArgs e) {
			// This runs once, when the form first loads. Changing dt or iReportType after Show has
			// no effect on this viewer.
			crystalReportViewer1.SetDataSource(dt, iReportType);
		}

		private void bExport_Click(object sender, System.EventArgs e) {
			SaveFileDialog sfd = new SaveFileDialog();
			sfd.DefaultExt = "rtf";
			sfd.FileName = "ataskaita.rtf";
			sfd.Filter = "RTF dokumentai (*.rtf)|*.rtf";
			sfd.Title = "Eksportuoti ataskaitą";
			// Cancelling the dialog writes nothing. A failed export only shows a message, and the
			// form stays open.
			if (sfd.ShowDialog(this) == DialogResult.OK) {
				try {
					crystalReportViewer1.ExportToRtf(sfd.FileName);
				}
				catch ( System.Exception ex ) {
					MessageBox.Show("Eksportavimo klaida:\n" + ex.Message);
				}
			}
		}
		#endregion
	}
}
