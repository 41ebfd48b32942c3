/*
 * Runs searches against a SQL Server protocol process started once per test class, and checks what
 * the search window shows. CancelTests uses the variant that holds each call. Each test opens the
 * main window on the server's port with all sources chosen. It drives FFind's private controls by
 * name through Gui.F and Gui.Call, and handles modal windows through a ModalCloser. Search is the
 * shared step: it picks a criterion, fills its text box and presses Find. The expected counts and
 * terms come from the data that process returns.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using GUI;
using Xunit;

namespace Tests
{
	/// <summary>Searches through the procedure of the stand-in: results, details, reports, clearing.</summary>
	public class ResultsTests : IClassFixture<SqlServerStandIn>
	{
		/// <summary>
		/// xUnit creates this fixture once for the class and passes it to every test, so all tests
		/// of the class talk to one server process.
		/// </summary>
		SqlServerStandIn server;

		public ResultsTests(SqlServerStandIn server)
		{
			this.server = server;
		}

		/// <summary>Checks the criterion, fills in its text and presses Find; the worker closes the cancel dialog.</summary>
		public static DataView Search(FFind ff, int criterion, string text, ModalCloser mc)
		{
			// The search leaves the results tab selected, as the first test checks, so each call
			// switches back to the criteria tab first.
			Gui.F<TabControl>(ff, "tabControl1").SelectedIndex = 0;
			if (!Gui.Criterion(ff, criterion).Checked)
				Gui.Criterion(ff, criterion).Checked = true;
			// Criteria 0 to 7 share richTextBox1. Higher criteria have their own text box in aTb,
			// at the index stored in iCtrIndexer[criterion][1]. A null text leaves that box
			// untouched, as for criterion 14, which needs no text.
			if (criterion <= 7)
				Gui.F<RichTextBox>(ff, "richTextBox1").Text = text;
			else if (text != null)
				Gui.F<TextBox[]>(ff, "aTb")[Gui.F<int[][]>(ff, "iCtrIndexer")[criterion][1]].Text = text;
			Gui.F<Button>(ff, "bFind").PerformClick();
			// dvterm is read after PerformClick returns, by which time the cancel dialog shown
			// during the search has closed.
			return Gui.F<DataView>(ff, "dvterm");
		}

		static ModalCloser Closer()
		{
			// The search closes its cancel dialog itself; one that a failed search leaves open is
			// closed after ten seconds, so that the test fails instead of waiting.
			Form open = null;
			DateTime since = DateTime.Now;
			return new ModalCloser(f => {
				if (!(f is FCancel))
					return false;
				// A new FCancel instance restarts the ten-second clock. Returning true keeps
				// ModalCloser from closing the dialog. Returning false after ten seconds lets
				// ModalCloser close it and record its text, which makes checks such as
				// Assert.Empty(mc.Texts) fail.
				if (f != open) {
					open = f;
					since = DateTime.Now;
				}
				return DateTime.Now - since < TimeSpan.FromSeconds(10);
			});
		}

		static string[] Terms(DataView dv)
		{
			// Each TrmPavad cell is cast to string, so a DBNull term would throw here.
			return dv.Cast<DataRowView>().Select(r => (string)r["TrmPavad"]).ToArray();
		}

		[Fact]
		public void SearchShowsResultsAndASecondSearchAddsToThem()
		{
			using (TempDir d = new TempDir())
			using (ModalCloser mc = Closer()) {
				// The search thread reaches the controls only through their own thread.
				Control.CheckForIllegalCrossThreadCalls = true;
				FFind ff = Gui.FindInAllSources(server.Port);
				FMainFrame mf = ff.mf;
				DataView dv = Search(ff, 0, "*tinkl*", mc);
				DataGrid grid = Gui.F<DataGrid>(ff, "dataGrid1");
				// *tinkl* finds 12 rows across all sources. The caption gives the rows found by
				// this search and then all rows loaded: 12 and 12 here, and 3 and 15 after the
				// second search.
				Assert.Equal(12, dv.Count);
				Assert.Same(dv, grid.DataSource);
				Assert.Equal("Rasta reikšmių: 12. Galima peržiūrėti: 12", grid.CaptionText);
				Assert.Same(Gui.F<TabPage>(ff, "tabPage2"), Gui.F<TabControl>(ff, "tabControl1").SelectedTab);
				// grid[row, column] is read with column 1 as the term and column 3 as the source
				// title.
				Assert.Equal("belaidis vietinis tinklas", grid[0, 1]);
				Assert.Equal("1", grid[0, 2].ToString());
				Assert.Equal("Informatikos terminų žodynas", grid[0, 3]);
				Assert.Equal("elektros tinklas", grid[1, 1]);
				Assert.Equal("Elektronikos terminų žodynas", grid[1, 3]);

				// A second search adds its rows, numbered after those already loaded.
				dv = Search(ff, 0, "*topolog*", mc);
				Assert.Equal(15, dv.Count);
				Assert.Equal("Rasta reikšmių: 3. Galima peržiūrėti: 15", grid.CaptionText);
				// Once sorted, the ids must be exactly 1 to 15: the second search's three rows
				// take 13, 14 and 15.
				int[] ids = dv.Cast<DataRowView>().Select(r => (int)r["laik_id"]).OrderBy(i => i).ToArray();
				Assert.Equal(Enumerable.Range(1, 15).ToArray(), ids);

				// At the maximum the question comes first; Yes clears the old rows.
				mf.ConnInfo.iMaxRec = 15;
				dv = Search(ff, 0, "modem*", mc);
				Assert.Contains(mf.messages[14], mc.Texts.Single());
				Assert.Equal(new string[] { "modemas" }, Terms(dv));
				Assert.DoesNotContain(Application.OpenForms.Cast<Form>(), f => f is FCancel);
				// The flag is static, so it is reset to keep it from staying on for later tests.
				Control.CheckForIllegalCrossThreadCalls = false;
				mf.Close();
			}
		}

		[Fact]
		public void EachKindOfCriterionFindsItsTermsAndPairsNarrow()
		{
			using (TempDir d = new TempDir())
			using (ModalCloser mc = Closer()) {
				FFind ff = Gui.FindInAllSources(server.Port);
				FMainFrame mf = ff.mf;
				Button clear = Gui.F<Button>(ff, "bDelete");
				Button reset = Gui.F<Button>(ff, "button1");
				// With checkBox21 checked, the reset keeps the chosen sources, so each lookup
				// below still searches all of them.
				Gui.F<CheckBox>(ff, "checkBox21").Checked = true;
				TabControl tabs = Gui.F<TabControl>(ff, "tabControl1");
				// Each lookup empties the results on the second tab and resets the criteria on the
				// first, so every call starts with no rows and no criterion checked.
				Func<int, string, string[]> find = delegate(int c, string text) {
					tabs.SelectedIndex = 1;
					clear.PerformClick();
					tabs.SelectedIndex = 0;
					reset.PerformClick();
					return Terms(Search(ff, c, text, mc)).OrderBy(s => s).ToArray();
				};
				// Three sources each contain the exact word, so it is found three times. Sorting
				// the results removes any dependence on source order.
				Assert.Equal(new string[] { "tinklas", "tinklas", "tinklas" }, find(0, "tinklas"));
				Assert.Equal(new string[] { "vietinis tinklas" }, find(1, "LAN"));
				Assert.Equal(new string[] { "decibelas", "varža" }, find(14, null));
				// A bare number is sent as "=7" in @nraidziai, while "<8" passes through
				// unchanged. Every term found for "<8" must be shorter than eight characters.
				Assert.Equal(new string[] { "modemas", "tinklas", "tinklas", "tinklas" }, find(16, "7"));
				Assert.Equal("=7", ff.cmd2.Parameters["@nraidziai"].Value);
				string[] shorter = find(16, "<8");
				Assert.Equal("<8", ff.cmd2.Parameters["@nraidziai"].Value);
				Assert.True(shorter.Length > 4 && shorter.All(s => s.Length < 8));
				// ">2" with criterion 15 must return only terms of more than two space-separated
				// words.
				Assert.True(find(15, ">2").All(s => s.Split(' ').Length > 2));

				// Two criteria: the word with "has synonyms" narrows it.
				string[] all = find(0, "*tinkl*");
				tabs.SelectedIndex = 1;
				clear.PerformClick();
				Gui.Criterion(ff, 12).Checked = true;
				string[] both = Terms(Search(ff, 0, "*tinkl*", mc)).ToArray();
				Assert.True(both.Length > 0 && both.Length < all.Length);
				// GetSqlQueryNumber is private and reached through Gui.Call. With criteria 0 and
				// 12 both on, it returns 22.
				Assert.Equal(22, (int)Gui.Call(ff, "GetSqlQueryNumber"));

				// A source with no foreign language leaves the language list empty: the
				// foreign-language criterion finds nothing.
				CheckedListBox sources = Gui.F<CheckedListBox>(ff, "checkedListBox1");
				// Swapping source index 3 for index 4 refreshes the lists asynchronously. The test
				// therefore waits for an empty comboBox1 and an enabled criterion 7 before it
				// searches.
				sources.SetItemChecked(3, false);
				sources.SetItemChecked(4, true);
				Assert.True(Gui.WaitFor(() => Gui.F<ComboBox>(ff, "comboBox1").Items.Count == 0 && Gui.Criterion(ff, 7).Enabled));
				Assert.Empty(find(7, "tinkl*"));
				Assert.Equal("", ff.cmd2.Parameters["@kalba"].Value);
				// No modal window was recorded: each cancel dialog closed within ten seconds, and
				// no search asked the limit question.
				Assert.Empty(mc.Texts);
				mf.Close();
			}
		}

		/// <summary>
		/// Walks the dv.Count rows shown in the grid and returns the first whose term cell equals
		/// term, or -1 when none does.
		/// </summary>
		static int Row(DataGrid grid, DataView dv, string term)
		{
			for (int i = 0; i < dv.Count; i++)
				if ((string)grid[i, 1] == term)
					return i;
			return -1;
		}

		[Fact]
		public void ChosenResultShowsItsEntryWithTheEntriesItRefersTo()
		{
			using (TempDir d = new TempDir())
			using (ModalCloser mc = Closer()) {
				FFind ff = Gui.FindInAllSources(server.Port);
				FMainFrame mf = ff.mf;
				Gui.F<CheckBox>(ff, "checkBox22").Checked = true;
				DataView dv = Search(ff, 0, "*tinkl*", mc);
				DataGrid grid = Gui.F<DataGrid>(ff, "dataGrid1");
				RichTextBox detail = Gui.F<RichTextBox>(ff, "rtbDetail");
				Assert.Equal(12, dv.Count);

				// Moving the current cell changes the grid's current row, which fills rtbDetail
				// with that row's entry.
				grid.CurrentCell = new DataGridCell(Row(grid, dv, "vietinis tinklas"), 1);
				Assert.Contains("vietinis tinklas", detail.Text);
				Assert.Contains("p. 470", detail.Text);
				Assert.DoesNotContain("p. 190", detail.Text);

				grid.CurrentCell = new DataGridCell(Row(grid, dv, "kompiuterių tinklas"), 1);
				Assert.Contains("Tinklas, kurio mazgai yra kompiuteriai.", detail.Text);
				Assert.Contains("žr. skaičiavimo tinklas", detail.Text);
				// The entry shows the entries it refers to after its own text, so page 190 must
				// appear before page 380.
				Assert.True(detail.Text.IndexOf("p. 190") < detail.Text.IndexOf("p. 380"), detail.Text);
				mf.Close();
			}
		}

		/// <summary>
		/// Report is pressed from the results tab. The newest FReport in OpenForms is the one just
		/// opened, and its text is gathered from the viewer's controls by ModalCloser.TextOf.
		/// </summary>
		static string ShowReport(FFind ff)
		{
			Gui.F<TabControl>(ff, "tabControl1").SelectedIndex = 1;
			ff.bReport.PerformClick();
			FReport fr = Application.OpenForms.OfType<FReport>().Last();
			return ModalCloser.TextOf(fr.crystalReportViewer1);
		}

		[Fact]
		public void ReportsShowTheSelectedOrAllEntriesAsTextOrTable()
		{
			using (TempDir d = new TempDir())
			using (ModalCloser mc = Closer()) {
				FFind ff = Gui.FindInAllSources(server.Port);
				FMainFrame mf = ff.mf;
				// The buttons and the lowest criteria lie inside the window (they need an Arial-metric font).
				foreach (Control c in new Control[] { ff.bReport, Gui.F<Button>(ff, "button2"), Gui.F<CheckBox>(ff, "checkBox5") })
					Assert.True(ff.ClientRectangle.Contains(ff.RectangleToClient(c.Parent.RectangleToScreen(c.Bounds))), c.Text);
				DataView dv = Search(ff, 0, "*tinkl*", mc);
				DataGrid grid = Gui.F<DataGrid>(ff, "dataGrid1");

				// Text, selected rows only; no export below group 2.
				grid.Select(Row(grid, dv, "kompiuterių tinklas"));
				grid.Select(Row(grid, dv, "elektros tinklas"));
				string text = ShowReport(ff);
				Assert.Contains("kompiuterių tinklas", text);
				Assert.Contains("elektros tinklas", text);
				Assert.DoesNotContain("belaidis", text);
				Assert.Contains("EKT", text);
				// FindInAllSources opened the window as group 0, and at that group the export
				// button is disabled.
				Assert.False(Application.OpenForms.OfType<FReport>().Last().bExport.Enabled);

				// All entries, by term and by nest.
				grid.UnSelect(Row(grid, dv, "kompiuterių tinklas"));
				grid.UnSelect(Row(grid, dv, "elektros tinklas"));
				text = ShowReport(ff);
				Assert.True(text.IndexOf("elektros tinklas") < text.IndexOf("judriojo ryšio tinklas"));
				// iOrder 1 sorts by nest, which reverses the order of these two entries compared
				// with sorting by term.
				ff.reportData.iOrder = 1;
				text = ShowReport(ff);
				Assert.True(text.IndexOf("elektros tinklas") > text.IndexOf("judriojo ryšio tinklas"));
				Assert.Contains("belaidis", text);

				// A table without the sources, exported by a group 2 user.
				ff.reportData.iOrder = 0;
				ff.reportData.iType = 1;
				// Index 9 is the source element in FReportSetup's list, so leaving it out removes
				// the source abbreviation heading from the table.
				ff.reportData.bElements[9] = true;
				mf.UInfo.Group = 2;
				// Only this row is selected, so the table holds one entry and no other term
				// appears.
				grid.Select(Row(grid, dv, "vietinis tinklas"));
				text = ShowReport(ff);
				FReport fr = Application.OpenForms.OfType<FReport>().Last();
				Assert.True(text.IndexOf("Terminas") < text.IndexOf("vietinis tinklas") && text.IndexOf("vietinis tinklas") < text.IndexOf("Apibrėžtis"), text);
				Assert.DoesNotContain("Šaltinio santrumpa", text);
				Assert.DoesNotContain("kompiuterių", text);
				Assert.True(fr.bExport.Enabled);
				fr.crystalReportViewer1.ExportToRtf("ataskaita.rtf");
				// RichTextBox parses the exported RTF, so the check runs on plain text rather than
				// on the file's escape codes.
				RichTextBox file = new RichTextBox();
				file.Rtf = File.ReadAllText("ataskaita.rtf");
				Assert.Contains("vietinis tinklas", file.Text);
				mf.Close();
			}
		}

		[Fact]
		public void ClearingEmptiesResultsAndResetsCriteriaKeepingChosenSources()
		{
			using (TempDir d = new TempDir())
			using (ModalCloser mc = Closer()) {
				FFind ff = Gui.FindInAllSources(server.Port);
				FMainFrame mf = ff.mf;
				Gui.Criterion(ff, 17).Checked = true;
				CheckedListBox areas = Gui.F<CheckedListBox>(ff, "checkedListBox2");
				areas.SetItemChecked(0, true);
				DataView dv = Search(ff, 0, "*tinkl*", mc);
				Assert.True(dv.Count > 0);

				Gui.F<Button>(ff, "bDelete").PerformClick();
				// dv was taken before the clear and now has zero rows, so the clear empties this
				// same view rather than replacing it.
				Assert.Equal(0, dv.Count);
				Assert.Equal("Rasta reikšmių: 0. Galima peržiūrėti: 0", Gui.F<DataGrid>(ff, "dataGrid1").CaptionText);

				CheckedListBox sources = Gui.F<CheckedListBox>(ff, "checkedListBox1");
				Gui.F<TabControl>(ff, "tabControl1").SelectedIndex = 0;
				Gui.F<CheckBox>(ff, "checkBox21").Checked = true;
				Gui.F<Button>(ff, "button1").PerformClick();
				// With checkBox21 checked, the reset unchecks the criteria, empties the text and
				// the area list, and keeps the chosen sources. With it unchecked, the reset clears
				// the sources as well.
				Assert.False(Gui.Criterion(ff, 0).Checked || Gui.Criterion(ff, 17).Checked);
				Assert.Equal("", Gui.F<RichTextBox>(ff, "richTextBox1").Text);
				Assert.Empty(areas.CheckedItems);
				Assert.Equal(5, sources.CheckedItems.Count);

				Gui.F<CheckBox>(ff, "checkBox21").Checked = false;
				Gui.F<Button>(ff, "button1").PerformClick();
				Assert.Empty(sources.CheckedItems);
				mf.Close();
			}
		}
	}

	/// <summary>Cancelling a search that the stand-in holds.</summary>
	public class CancelTests : IClassFixture<SlowSqlServerStandIn>
	{
		SlowSqlServerStandIn server;

		public CancelTests(SlowSqlServerStandIn server)
		{
			this.server = server;
		}

		[Fact]
		public void CancelStopsTheSearchAndLeavesTheWindowUsable()
		{
			using (TempDir d = new TempDir()) {
				bool cancelled = false;
				DateTime shown = DateTime.MaxValue, pressed = DateTime.MaxValue;
				using (ModalCloser mc = new ModalCloser(delegate(Form f) {
					if (!(f is FCancel))
						return false;
					// The user presses Cancel a second after the dialog came, while the stand-in
					// holds the call.
					if (shown == DateTime.MaxValue)
						shown = DateTime.Now;
					// The callback runs on every 100 ms timer tick while the dialog is open. It
					// always returns true, so ModalCloser never closes the dialog itself, and it
					// presses Cancel exactly once.
					if (!cancelled && DateTime.Now - shown > TimeSpan.FromSeconds(1)) {
						pressed = DateTime.Now;
						((Button)f.CancelButton).PerformClick();
						cancelled = true;
					}
					return true;
				})) {
					FFind ff = Gui.FindInAllSources(server.Port);
					FMainFrame mf = ff.mf;
					DataGrid grid = Gui.F<DataGrid>(ff, "dataGrid1");
					string caption = grid.CaptionText;
					// The rows already loaded are counted rather than assumed to be zero, so the
					// checks below compare against this number.
					int before = Gui.F<DataView>(ff, "dvterm").Count;
					DataView dv = ResultsTests.Search(ff, 0, "*tinkl*", mc);
					Assert.True(cancelled);
					// The window answers at once, not when the stand-in's three seconds are over.
					Assert.True(DateTime.Now - pressed < TimeSpan.FromSeconds(1));
					// The worker thread must have ended by the time Search returns after a cancel.
					Assert.False(Gui.F<System.Threading.Thread>(ff, "oFindThread").IsAlive);
					Assert.True(Gui.F<Button>(ff, "bFind").Enabled);
					// The cancelled search loads no rows.
					Assert.Equal(before, dv.Count);
					Assert.Equal(caption, grid.CaptionText);

					// A second search on the same window runs to the end and adds its 12 rows,
					// which shows the cancel left nothing blocking.
					dv = ResultsTests.Search(ff, 0, "*tinkl*", mc);
					Assert.Equal(before + 12, dv.Count);
					Assert.StartsWith("Rasta reikšmių: 12.", grid.CaptionText);
					mf.Close();
				}
			}
		}
	}
}
