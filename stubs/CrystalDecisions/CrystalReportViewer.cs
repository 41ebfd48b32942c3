// A stand-in for the Crystal Reports viewer (CrystalDecisions.Windows.Forms.CrystalReportViewer),
// which can't be had here. It shows the report rows (RTF texts) in one RichTextBox and exports them
// as one RTF file. Only the members that GUI's FFind and FReport call are here.
using System;
using System.Data;
using System.IO;
using System.Text;
using System.Windows.Forms;

namespace CrystalDecisions.Windows.Forms
{
	public class CrystalReportViewer : System.Windows.Forms.UserControl {
		private const string sAntraste = "{\\rtf1\\ansi\\deff0{\\fonttbl{\\f0\\fnil Zodynas;}}\\uc1\\f0\\fs24 ";

		private System.Windows.Forms.RichTextBox rtbAtaskaita;
		private bool bShowPrintButton = true;
		private bool bShowTextSearchButton = true;
		private string sRtf = sAntraste + "}";

		public CrystalReportViewer() {
			this.rtbAtaskaita = new System.Windows.Forms.RichTextBox();
			this.SuspendLayout();
			// 
			// rtbAtaskaita
			// 
			this.rtbAtaskaita.Dock = System.Windows.Forms.DockStyle.Fill;
			this.rtbAtaskaita.Name = "rtbAtaskaita";
			this.rtbAtaskaita.ReadOnly = true;
			this.rtbAtaskaita.TabIndex = 0;
			this.rtbAtaskaita.Text = "";
			// 
			// CrystalReportViewer
			// 
			this.Controls.Add(this.rtbAtaskaita);
			this.Name = "CrystalReportViewer";
			this.ResumeLayout(false);
		}

		public bool ShowPrintButton {
			get {
				return bShowPrintButton;
			}
			set {
				bShowPrintButton = value;
			}
		}

		public bool ShowTextSearchButton {
			get {
				return bShowTextSearchButton;
			}
			set {
				bShowTextSearchButton = value;
			}
		}

		/// <summary>
		/// Shows the rows of dt. Report type 1 is a table: a heading in column 0 and an RTF text in
		/// column 1 per row (an empty row separates entries); any other type is text: one RTF text
		/// per entry in column 0. The rows are copied, so later changes of dt do not reach the view.
		/// </summary>
		public void SetDataSource(DataTable dt, int iReportType) {
			StringBuilder sb = new StringBuilder(sAntraste);
			if (dt != null) {
				foreach (DataRow dr in dt.Rows) {
					if (iReportType == 1) {
						string sAntr = dr[0].ToString();
						string sTekstas = dr[1].ToString();
						if (sAntr == "" && sTekstas == "") {
							sb.Append(@"\pard\par ");
						} else {
							sb.Append(@"\pard{\b ");
							sb.Append(TekstasIRtf(sAntr));
							sb.Append(@":\b0} ");
							sb.Append(RtfTurinys(sTekstas));
							sb.Append(@"\par ");
						}
					} else {
						sb.Append(RtfTurinys(dr[0].ToString()));
					}
				}
			}
			sb.Append("}");
			sRtf = sb.ToString();
			rtbAtaskaita.Rtf = sRtf;
		}

		/// <summary>
		/// Writes the report shown as one RTF file (its own RTF text, not the RichTextBox's).
		/// </summary>
		public void ExportToRtf(string sFailas) {
			StreamWriter sw = new StreamWriter(sFailas, false, Encoding.ASCII);
			try {
				sw.Write(sRtf);
			}
			finally {
				sw.Close();
			}
		}

		/// <summary>
		/// The body of one row's RTF document as a group: without its header and font table, with
		/// its braces balanced (the report text rows lack the closing brace), and with any character
		/// above 127 written as \uN.
		/// </summary>
		private static string RtfTurinys(string s) {
			if (!s.StartsWith(@"{\rtf")) {
				return "{" + TekstasIRtf(s) + "}";
			}
			int iPradzia = 5;
			int iLentele = s.IndexOf(@"{\fonttbl");
			if (iLentele >= 0) {
				iPradzia = GrupesPabaiga(s, iLentele) + 1;
			} else {
				while (iPradzia < s.Length && (char.IsLetterOrDigit(s[iPradzia]) || s[iPradzia] == '-')) {
					iPradzia++;
				}
			}
			StringBuilder sb = new StringBuilder(@"{\plain ");
			int iGylis = 0;
			for (int i = iPradzia; i < s.Length; i++) {
				char c = s[i];
				if (c == '\\' && i + 1 < s.Length && (s[i + 1] == '\\' || s[i + 1] == '{' || s[i + 1] == '}')) {
					sb.Append(c);
					sb.Append(s[i + 1]);
					i++;
					continue;
				}
				if (c == '{') {
					iGylis++;
				} else if (c == '}') {
					iGylis--;
					if (iGylis < 0) {
						break; //dokumento pabaiga
					}
				}
				if (c > 127) {
					sb.Append(@"\u" + ((short)c).ToString() + "?");
				} else {
					sb.Append(c);
				}
			}
			for (; iGylis > 0; iGylis--) {
				sb.Append("}");
			}
			sb.Append("}");
			return sb.ToString();
		}

		private static int GrupesPabaiga(string s, int iPradzia) {
			int iGylis = 0;
			for (int i = iPradzia; i < s.Length; i++) {
				if (s[i] == '\\') {
					i++;
				} else if (s[i] == '{') {
					iGylis++;
				} else if (s[i] == '}') {
					iGylis--;
					if (iGylis == 0) {
						return i;
					}
				}
			}
			return s.Length - 1;
		}

		private static string TekstasIRtf(string s) {
			StringBuilder sb = new StringBuilder();
			foreach (char c in s) {
				if (c == '\\' || c == '{' || c == '}') {
					sb.Append('\\');
					sb.Append(c);
				} else if (c == '\n') {
					sb.Append(@"\line ");
				} else if (c > 127) {
					sb.Append(@"\u" + ((short)c).ToString() + "?");
				} else {
					sb.Append(c);
				}
			}
			return sb.ToString();
		}
	}
}
