/*
 * Tests the windows without a working database. Each test runs in a fresh directory, and a
 * ModalCloser closes or drives the modal windows that appear. The first test starts the main
 * window on a port where nothing listens. It checks the start-up message, gui.ini and how many
 * search windows each group may open. The second answers the compose dialog through a callback.
 * The third fills report tables by hand and checks the viewer text and the RTF export.
 */
using System;
using System.IO;
using System.Windows.Forms;
using GUI;
using Xunit;

namespace Tests
{
	/// <summary>GUI without a database: the main window, the search windows and the report forms.</summary>
	public class FrameTests
	{
		[Fact]
		public void StartsWithoutServerAndLimitsSearchWindowsByGroup()
		{
			using (TempDir d = new TempDir())
			using (ModalCloser mc = new ModalCloser()) {
				// Nothing listens on a port that was just freed, so the connection attempt fails
				// and the constructor's failure path and the Load message box both run.
				FMainFrame mf = Gui.Frame(Gui.FreePort(), 0);
				Assert.False(mf.ConnInfo.ActiveConnection);
				Assert.Single(mc.Texts);
				Assert.Contains(mf.messages[56] + ",\n" + mf.messages[55], mc.Texts[0]);
				Assert.True(File.Exists("gui.ini"));

				FFind f = Gui.Find(mf);
				Assert.Same(mf, f.MdiParent);
				// For group 0, one open search window is enough to disable the menu item, and
				// closing that window enables it again.
				Assert.False(mf.menuItem8.Enabled);
				f.Close();
				Assert.True(mf.menuItem8.Enabled);

				mf.UInfo.Group = 2;
				// Group 2 allows ten windows. With f already closed, nine windows keep the item
				// enabled and the tenth disables it.
				for (int i = 0; i < 9; i++)
					Gui.Find(mf);
				Assert.True(mf.menuItem8.Enabled);
				f = Gui.Find(mf);
				Assert.False(mf.menuItem8.Enabled);
				f.Close();
				Assert.True(mf.menuItem8.Enabled);
				mf.Close();
			}
		}

		[Fact]
		public void ComposeDialogWritesChoicesToReportData()
		{
			using (TempDir d = new TempDir())
			using (ModalCloser mc = new ModalCloser(delegate(Form box) {
				FReportSetup rs = box as FReportSetup;
				if (rs == null)
					return false;
				// The assertion below expects exactly items 3 and 8 to be true, so the dialog must
				// open with none checked.
				rs.clbElementai.SetItemChecked(3, !rs.clbElementai.GetItemChecked(3));
				rs.clbElementai.SetItemChecked(8, !rs.clbElementai.GetItemChecked(8));
				rs.rbLentele.Checked = true;
				rs.rbLizdas.Checked = true;
				rs.bOK.PerformClick();
				return true;
			})) {
				FMainFrame mf = Gui.Frame(Gui.FreePort(), 0);
				FFind f = Gui.Find(mf);
				// Called by name through reflection because the handler is not public. The compose
				// dialog it opens modally is filled and closed with OK by the callback above.
				Gui.Call(f, "button2_Click", null, EventArgs.Empty);
				Assert.Equal(new bool[] { false, false, false, true, false, false, false, false, true, false, false }, f.reportData.bElements);
				Assert.Equal(1, f.reportData.iType);
				Assert.Equal(1, f.reportData.iOrder);
				mf.Close();
			}
		}

		[Fact]
		public void ReportShowsEntriesAndExportsThemToRtf()
		{
			using (TempDir d = new TempDir()) {
				Dataset1 ds = new Dataset1();
				string rtf = "{\\rtf1\\ansi\\deff0{\\fonttbl{\\f0\\fnil Zodynas;}}\\uc1\\f0\\fs24 ";
				ds.ReportText.Rows.Add(new object[] { rtf + "\\b \\u116  \\u105  nklas\\b0 \\par\\pard " });
				ds.ReportText.Rows.Add(new object[] { rtf + "\\b kompiuteris\\b0 \\par\\pard " });
				ds.ReportTable.Rows.Add(new object[] { "Terminas", rtf + "\\b tinklas\\b0 }" });
				ds.ReportTable.Rows.Add(new object[] { "Apibrėžtis", rtf + "ryšio linijos}" });

				FReport fr = new FReport();
				fr.dt = ds.ReportText;
				fr.iReportType = 0;
				fr.Show();
				string text = ModalCloser.TextOf(fr.crystalReportViewer1);
				Assert.Contains("tinklas", text);
				Assert.Contains("kompiuteris", text);
				fr.crystalReportViewer1.ExportToRtf("a.rtf");
				string file = File.ReadAllText("a.rtf");
				Assert.StartsWith("{\\rtf", file);
				Assert.Contains("kompiuteris", file);
				fr.Close();

				fr = new FReport();
				fr.dt = ds.ReportTable;
				fr.iReportType = 1;
				fr.Show();
				text = ModalCloser.TextOf(fr.crystalReportViewer1);
				// Report type 1 puts each row's heading before its text, so the four strings must
				// appear in row order.
				Assert.True(text.IndexOf("Terminas") < text.IndexOf("tinklas") && text.IndexOf("tinklas") < text.IndexOf("Apibr") && text.IndexOf("Apibr") < text.IndexOf("ryšio linijos"), text);
				fr.Close();
			}
		}
	}
}
