/*
 * Exercises the FFind search window through a FMainFrame connected to the SqlServerStandIn
 * fixture: the source list, the five lists that the checked sources fill, the criterion checkboxes
 * that enable one another, and the validation that stops Find. Controls and private members are
 * reached by name through Gui.F and Gui.Call. The lists fill some time after a source change, so
 * those checks go through Gui.WaitFor. One server instance is shared by every test in the class.
 */
using System;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using GUI;
using Xunit;

namespace Tests
{
	/// <summary>The search window's lists and criteria against the SQL Server stand-in.</summary>
	public class SearchWindowTests : IClassFixture<SqlServerStandIn>
	{
		SqlServerStandIn server;

		public SearchWindowTests(SqlServerStandIn server)
		{
			this.server = server;
		}

		/// <summary>
		/// Returns each item's display text through GetItemText. CheckedListBox derives from
		/// ListBox and takes the first branch; any ListControl that is neither a ListBox nor a
		/// ComboBox fails the cast with InvalidCastException.
		/// </summary>
		static string[] Items(ListControl c)
		{
			ListBox lb = c as ListBox;
			if (lb != null)
				return lb.Items.Cast<object>().Select(x => lb.GetItemText(x)).ToArray();
			ComboBox cb = (ComboBox)c;
			return cb.Items.Cast<object>().Select(x => cb.GetItemText(x)).ToArray();
		}

		/// <summary>
		/// Joins each of the five lists with commas and compares the results in the order given, so
		/// an empty list must be passed as "". The result is true only when all five match.
		/// </summary>
		static bool Lists(FFind ff, string areas, string languages, string categories, string origins, string accents)
		{
			return string.Join(",", Items(Gui.F<CheckedListBox>(ff, "checkedListBox2"))) == areas
				&& string.Join(",", Items(Gui.F<ComboBox>(ff, "comboBox1"))) == languages
				&& string.Join(",", Items(Gui.F<CheckedListBox>(ff, "checkedListBox3"))) == categories
				&& string.Join(",", Items(Gui.F<CheckedListBox>(ff, "checkedListBox4"))) == origins
				&& string.Join(",", Items(Gui.F<CheckedListBox>(ff, "checkedListBox5"))) == accents;
		}

		[Fact]
		public void LoadsSourcesSortedByNameWithVisiAndShowsTheChosenBibliography()
		{
			using (TempDir d = new TempDir()) {
				FMainFrame mf = Gui.Frame(server.Port, 0);
				Assert.True(mf.ConnInfo.ActiveConnection);
				FFind ff = Gui.Find(mf);
				CheckedListBox sources = Gui.F<CheckedListBox>(ff, "checkedListBox1");
				// The expected order is plain name order, so "Visi" sits between the R and Ž names
				// rather than first.
				Assert.Equal(new string[] { "Elektronikos terminų žodynas", "Informatikos terminų žodynas", "Ryšių terminų žodynas", "Visi", "Žemės ūkio terminų žodynas" }, Items(sources));
				sources.SelectedIndex = 1;
				// Pumps the message queue so the selection's handlers have run before the
				// bibliography text box is read.
				Application.DoEvents();
				Assert.StartsWith("Informatikos terminų žodynas / sudarė A. Kazlauskas", Gui.F<TextBox>(ff, "textBoxBibliografija").Text);
				mf.Close();
			}
		}

		[Fact]
		public void ChosenSourcesRefreshTheListsAndCriteria()
		{
			using (TempDir d = new TempDir()) {
				FMainFrame mf = Gui.Frame(server.Port, 0);
				FFind ff = Gui.Find(mf);
				int workers, io;
				// Free pool threads are recorded before any refresh, so the final check can show
				// that they were all returned.
				ThreadPool.GetAvailableThreads(out workers, out io);
				Assert.True(Lists(ff, "", "", "", "", ""));
				Assert.False(Gui.Criterion(ff, 0).Enabled);

				Gui.ChooseSources(ff, "Elektronikos terminų žodynas");
				Assert.True(Gui.WaitFor(() => Lists(ff, "elektronika,fizika", "anglų,vokiečių", "leistinas,tinkamas", "lotynų", "2 kirčiuotė,4 kirčiuotė")));

				CheckedListBox sources = Gui.F<CheckedListBox>(ff, "checkedListBox1");
				// Index 3 is "Visi" in the sorted list. Checking it leaves all five items checked,
				// and the lists become the union over every source.
				sources.SetItemChecked(3, true);
				Assert.Equal(5, sources.CheckedItems.Count);
				Assert.True(Gui.WaitFor(() => Lists(ff, "elektronika,fizika,informatika,matematika,ryšiai", "anglų,prancūzų,vokiečių",
					"leistinas,netinkamas,pasenęs,tinkamas", "anglų,graikų,lotynų,prancūzų", "1 kirčiuotė,2 kirčiuotė,3 kirčiuotė,4 kirčiuotė")));

				// An area checked before leaving the criteria sub-tab is not put back into the
				// list that fewer sources emptied.
				Gui.Criterion(ff, 17).Checked = true;
				// Checks the fifth area ("ryšiai" in the list above) and then moves to the second
				// sub-tab. That sets up the state that the comment above describes.
				Gui.F<CheckedListBox>(ff, "checkedListBox2").SetItemChecked(4, true);
				TabControl subTabs = Gui.F<TabControl>(ff, "tabControl2");
				subTabs.SelectedIndex = 1;

				sources.SetItemChecked(3, false);
				Assert.Empty(sources.CheckedItems);
				// Unchecking "Visi" clears every checked source, so all lists empty and criterion
				// 0 is disabled again.
				Assert.True(Gui.WaitFor(() => Lists(ff, "", "", "", "", "") && !Gui.Criterion(ff, 0).Enabled));

				// The source whose name sorts after "Visi" is chosen alone.
				sources.SetItemChecked(4, true);
				// Only that one source is checked, and it enables the criteria again.
				Assert.Single(sources.CheckedItems);
				Assert.True(Gui.WaitFor(() => Gui.Criterion(ff, 0).Enabled));
				subTabs.SelectedIndex = 0;
				Assert.True(Lists(ff, "", "", "", "", ""));

				// Each refresh gives its timer thread back to the pool.
				Assert.True(Gui.WaitFor(() => { int w, i; ThreadPool.GetAvailableThreads(out w, out i); return w >= workers; }));
				mf.Close();
			}
		}

		[Fact]
		public void CriteriaFollowZChboxAndInvalidInputStopsFind()
		{
			using (TempDir d = new TempDir())
			using (ModalCloser mc = new ModalCloser()) {
				FFind ff = Gui.FindInAllSources(server.Port);
				FMainFrame mf = ff.mf;
				Button bFind = Gui.F<Button>(ff, "bFind");
				Assert.False(bFind.Enabled);

				Gui.Criterion(ff, 0).Checked = true;
				Assert.True(bFind.Enabled);
				// With word criterion 0 checked, only criteria 0, 1 and 12 to 20 stay enabled.
				// Also checking 12 narrows this to 0 and 12, and unchecking both enables all 21.
				int[] enabled = Enumerable.Range(0, 21).Where(i => Gui.Criterion(ff, i).Enabled).ToArray();
				Assert.Equal(new int[] { 0, 1, 12, 13, 14, 15, 16, 17, 18, 19, 20 }, enabled);
				Gui.Criterion(ff, 12).Checked = true;
				Assert.Equal(new int[] { 0, 12 }, Enumerable.Range(0, 21).Where(i => Gui.Criterion(ff, i).Enabled).ToArray());
				Gui.Criterion(ff, 12).Checked = false;
				Gui.Criterion(ff, 0).Checked = false;
				Assert.False(bFind.Enabled);
				Assert.True(Enumerable.Range(0, 21).All(i => Gui.Criterion(ff, i).Enabled));

				// An empty word: the red label, and Find stops with its message.
				Gui.Criterion(ff, 0).Checked = true;
				bFind.PerformClick();
				// The message is shown both in the red label la1 and in the modal box that Find
				// raises. ModalCloser closes that box and records its text.
				Assert.Equal(mf.messages[26], Gui.F<Label>(ff, "la1").Text);
				Assert.Contains(mf.messages[26], mc.Texts.Last());
				Gui.Criterion(ff, 0).Checked = false;

				// "1<2" as a letter count.
				Gui.Criterion(ff, 16).Checked = true;
				Gui.F<TextBox>(ff, "textBox13").Text = "1<2";
				// The error label updates as soon as the text changes, before Find is pressed.
				Assert.Equal(mf.messages[15], Gui.F<Label>(ff, "la10").Text);
				bFind.PerformClick();
				Assert.Contains(mf.messages[15], mc.Texts.Last());
				Gui.Criterion(ff, 16).Checked = false;

				// A list criterion with nothing chosen.
				Gui.Criterion(ff, 17).Checked = true;
				bFind.PerformClick();
				Assert.Contains(mf.messages[28] + Gui.Criterion(ff, 17).Text, mc.Texts.Last());
				// Each of the three failed Finds raised exactly one box. The MDI child count shows
				// that no window besides the search window was opened.
				Assert.Equal(3, mc.Texts.Count);
				Assert.Equal(0, mf.MdiChildren.Length - 1);
				mf.Close();
			}
		}

		[Fact]
		public void TextAndListValidationBranches()
		{
			using (TempDir d = new TempDir()) {
				FMainFrame mf = Gui.Frame(server.Port, 0);
				FFind ff = Gui.Find(mf);
				// Row 0, row 1 and row 16 of iCtrIndexer serve as the arguments for the word,
				// wildcard and letter-count checks. Row 0 of iCtrIndexer2 serves the area list.
				int[][] ix = Gui.F<int[][]>(ff, "iCtrIndexer");
				int[][] ix2 = Gui.F<int[][]>(ff, "iCtrIndexer2");
				RichTextBox word = Gui.F<RichTextBox>(ff, "richTextBox1");
				TextBox letters = Gui.F<TextBox>(ff, "textBox13");
				// LimitQueryForTextBox returns true when the input is rejected.
				Func<int[], bool> wrong = x => (bool)Gui.Call(ff, "LimitQueryForTextBox", x);

				// Type 0: real text only.
				foreach (string s in new string[] { "", "  ", "*", "**" }) {
					word.Text = s;
					Assert.True(wrong(ix[0]), s);
				}
				word.Text = "*tinkl*";
				Assert.False(wrong(ix[0]));
				Assert.Equal("", Gui.F<Label>(ff, "la1").Text);

				// Type 1: a lone wildcard passes, blank does not.
				word.Text = "*";
				Assert.False(wrong(ix[1]));
				word.Text = " ";
				Assert.True(wrong(ix[1]));
				Assert.Equal(mf.messages[27], Gui.F<Label>(ff, "la1").Text);

				// Type 2: digits with an optional leading < or >.
				foreach (string s in new string[] { "12", "<12", ">3" }) {
					letters.Text = s;
					Assert.False(wrong(ix[16]), s);
				}
				foreach (string s in new string[] { "", "1<2", "a", "3>" }) {
					letters.Text = s;
					Assert.True(wrong(ix[16]), s);
				}

				// Type 4: at least one item of the list.
				Gui.ChooseSources(ff, "Visi");
				CheckedListBox areas = Gui.F<CheckedListBox>(ff, "checkedListBox2");
				Assert.True(wrong(ix2[0]));
				areas.SetItemChecked(0, true);
				Assert.False(wrong(ix2[0]));
				mf.Close();
			}
		}
	}
}
