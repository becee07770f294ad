/*
 * Drives the main form through its menus to check the search dialog, the about dialog and a hidden
 * music switch. Designer fields are read by reflection through Ui. Each modal window is answered
 * from a timer while the click that opened it is still blocking. Each Ui.Modal call is wrapped in
 * Assert.Empty, so any message box raised during a step fails the test.
 */
using System;
using System.Data;
using System.Linq;
using System.Media;
using System.Windows.Forms;
using Heretic_Mansion;
using Xunit;

namespace HereticMansion.Tests
{
	public class SearchAboutMusicTests
	{
		/// <summary>
		/// Finds each name in the "name" column of the list's DataRowView items and adds that row
		/// to the selection. A name that isn't listed gives index -1, and SetSelected throws on it.
		/// </summary>
		static void Choose(Search search, string list, params string[] names)
		{
			ListBox box = Ui.Get<ListBox>(search, list);
			foreach (string name in names)
				box.SetSelected(box.Items.Cast<DataRowView>().ToList().FindIndex(row => row["name"].ToString() == name), true);
		}

		/// <summary>
		/// Results can be data rows or plain strings, such as the placeholder shown when nothing
		/// matches.
		/// </summary>
		static string[] Results(Search search)
		{
			return Ui.Get<ListBox>(search, "resultList").Items.Cast<object>()
				.Select(item => item is DataRowView ? ((DataRowView)item)["name"].ToString() : item.ToString()).ToArray();
		}

		[Fact]
		public void SearchFindsTheDemonsWithEveryChosenSpellAndAffinity()
		{
			// These are filled inside the dialog callback and asserted only after the main form is
			// disposed.
			string[] spells = null, spellAndWeakness = null, none = null;
			int reversed = 0;
			using (MainForm main = new MainForm()) {
				main.Show();
				Assert.Empty(Ui.Modal(() => Ui.Get<ToolStripMenuItem>(main, "searchToolStripMenuItem").PerformClick(), dialog => {
					Search search = (Search)dialog;
					Ui.Get<CheckBox>(search, "spellsCheckBox").Checked = true;
					Choose(search, "spellsList", "Zio");
					Ui.Click(search, "searchBtn");
					spells = Results(search);

					// Repels and Drains are ticked with nothing chosen in them: they add no condition
					Ui.Get<CheckBox>(search, "repelCheckBox").Checked = true;
					Ui.Get<CheckBox>(search, "drainCheckBox").Checked = true;
					Ui.Get<CheckBox>(search, "weakCheckBox").Checked = true;
					Choose(search, "weakList", "Ice");
					Ui.Click(search, "searchBtn");
					spellAndWeakness = Results(search);

					// The conditions add up. Zio, weak to Ice and resisting Force together leave
					// no demon.
					Ui.Get<CheckBox>(search, "resistCheckBox").Checked = true;
					Choose(search, "resistList", "Force");
					Ui.Click(search, "searchBtn");
					none = Results(search);

					// Unticking Weak drops only the Ice condition. The first remaining result is
					// then reverse-fused, and the nested Modal reads the selected demon before
					// that window closes.
					Ui.Get<CheckBox>(search, "weakCheckBox").Checked = false;
					Ui.Click(search, "searchBtn");
					Ui.Get<ListBox>(search, "resultList").SelectedIndex = 0;
					Assert.Empty(Ui.Modal(() => Ui.Click(search, "reversefusBtn"), reverse =>
						reversed = Ui.Get<MiniDemonBoxControl>(reverse, "miniDemonBox").SelectedDemonID));
				}));
			}
			Assert.Equal(new[] { "Pixie", "High Pixie", "Koppa" }, spells);
			Assert.Equal(new[] { "Pixie" }, spellAndWeakness);
			Assert.Equal(new[] { "No matching demon!" }, none);
			Assert.Equal(13, reversed);
		}

		[Fact]
		public void AboutShowsTheCreditsWithTheNamesInBold()
		{
			using (MainForm main = new MainForm()) {
				main.Show();
				Assert.Empty(Ui.Modal(() => Ui.Get<ToolStripMenuItem>(main, "aboutToolStripMenuItem").PerformClick(), dialog => {
					RichTextBox credits = Ui.Get<RichTextBox>(dialog, "CreditsrichTextBox");
					foreach (string name in new[] { "Alex Morgan:", "Casey North:", "#Develop Team:", "And..." }) {
						credits.Select(credits.Text.IndexOf(name), name.Length);
						Assert.True(credits.SelectionFont.Bold, name);
					}
					// 10 is the length of "demon data".
					credits.Select(credits.Text.IndexOf("demon data"), 10);
					Assert.False(credits.SelectionFont.Bold);
					Assert.StartsWith("This program is an unofficial fan work", Ui.Get<TextBox>(dialog, "disclaimer").Text);
					Assert.Equal("Version: 1.0", Ui.Get<Label>(dialog, "version").Text);
				}));
			}
		}

		[Fact]
		public void TheHiddenMusicBoxPlaysAndStopsTheMusic()
		{
			using (MainForm main = new MainForm()) {
				main.Show();
				CheckBox music = Ui.Get<CheckBox>(main, "playerBox");
				Assert.False(music.Visible);
				// OnDoubleClick is protected, so it is called by reflection to act as a
				// double-click on the label.
				typeof(Control).GetMethod("OnDoubleClick", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance)
					.Invoke(Ui.Get<Label>(main, "maLabel"), new object[] { EventArgs.Empty });
				Assert.True(music.Visible);

				music.Checked = true;
				Assert.Equal("Music Off", music.Text);
				// Player keeps its SoundPlayer in a static field while music plays and clears it
				// when stopped.
				Assert.NotNull(Ui.Get<SoundPlayer>(typeof(Player), "sound"));
				music.Checked = false;
				Assert.Equal("Music On", music.Text);
				Assert.Null(Ui.Get<SoundPlayer>(typeof(Player), "sound"));
			}
		}
	}
}
