/*
 * Checks the main window, and the Demon and SQLite classes behind it, against the database:
 * browsing by family and demon, the stats, spells, resistances, cost and screenshot shown for
 * Koppa, sorting the full list, Exit, and a start without the database file. Browse is one long
 * sequence, so each step starts from the family, demon and check boxes that the step before it
 * left.
 */
using System;
using System.Data;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Heretic_Mansion;
using Xunit;

namespace HereticMansion.Tests
{
	public class MainWindowTests
	{
		/// <summary>
		/// Reads the name column of each row bound to the combo box, in list order.
		/// </summary>
		static string[] Names(ComboBox box)
		{
			return box.Items.Cast<DataRowView>().Select(row => row["name"].ToString()).ToArray();
		}

		[Fact]
		public void BrowsesTheCompendiumByFamilyAndDemon()
		{
			// Any message box on the way would show as a failure here, not as a wait.
			Assert.Empty(Ui.Modal(Browse));
		}

		static void Browse()
		{
			using (MainForm form = new MainForm()) {
				form.Show();
				Assert.Equal("Number of Demons: 26", Ui.Get<ToolStripStatusLabel>(form, "numDemons").Text);
				Assert.Equal("Number of Families: 7", Ui.Get<ToolStripStatusLabel>(form, "numFamilies").Text);

				ComboBox families = Ui.Get<ComboBox>(form, "FamilyBox");
				ComboBox demons = Ui.Get<ComboBox>(form, "DemonBox");
				CheckBox listAll = Ui.Get<CheckBox>(form, "listAllDemonsCheckBox");
				// The expected names are in list order, so a change to the list's sorting fails
				// here.
				families.SelectedValue = 4;
				Assert.Equal(new[] { "Isora", "Koppa", "Dis", "Kurama" }, Names(demons));
				// With no demon chosen, neither the demon box nor List All Demons fails
				demons.SelectedIndex = -1;
				listAll.Checked = true;
				listAll.Checked = false;
				// Koppa, ID 13, the demon whose values DemonReadsItsStatsCostAndScreenshot also
				// checks.
				demons.SelectedValue = 13;

				Assert.Equal("14", Ui.Get<TextBox>(form, "level").Text);
				Assert.Equal("138", Ui.Get<TextBox>(form, "HpTextBox").Text);
				Assert.Equal("63", Ui.Get<TextBox>(form, "MpTextBox").Text);
				// Ticked because Koppa evolves into Kurama.
				Assert.True(Ui.Get<CheckBox>(form, "evolveChkBx").Checked);
				PictureBox screenshot = Ui.Get<PictureBox>(form, "screenshot");
				Assert.NotNull(screenshot.Image);
				// The same Family Name [level] text that the reverse-fusion recipes use.
				Assert.Equal("Yoma Koppa [14]", Ui.Get<ToolTip>(form, "toolTips").GetToolTip(screenshot));
				Assert.Equal(new[] { 9, 7, 9, 11, 6 }, new[] { "strBar", "maBar", "viBar", "agiBar", "luBar" }.Select(bar => Ui.Get<ProgressBar>(form, bar).Value));
				Assert.Equal("11", Ui.Get<TextBox>(form, "agiBox").Text);
				Assert.Equal(new[] { "Zan", "Zio [16]" }, Ui.Get<ListBox>(form, "spellsBox").Items.Cast<DataRowView>().Select(row => row["name"].ToString()));
				Assert.Equal("Resist: Force   ", Ui.Get<Label>(form, "ResistLabel").Text);
				ToolStripMenuItem lookUp = Ui.Get<ToolStripMenuItem>(form, "dEMONWebToolStripMenuItem");
				Assert.Equal("Koppa", lookUp.Text);
				Assert.Equal("Look up Koppa @ Pantheon Encyclopedia", lookUp.ToolTipText);

				Label cost = Ui.Get<Label>(form, "costLabel");
				Assert.Equal("8,800", cost.Text);
				CheckBox fullCompendium = Ui.Get<CheckBox>(form, "fullCompendium");
				fullCompendium.Checked = true;
				// Ticking Full Compendium halves 8,800 to 4,400, and unticking brings it back.
				Assert.Equal("4,400", cost.Text);
				fullCompendium.Checked = false;
				Assert.Equal("8,800", cost.Text);

				ComboBox sortBy = Ui.Get<ComboBox>(form, "sortByComboBox");
				listAll.Checked = true;
				// All 26 demons, the same count the status bar shows.
				Assert.Equal(26, demons.Items.Count);
				Assert.True(sortBy.Visible);
				// The chosen demon is still Koppa after the list grows.
				Assert.Equal(13, demons.SelectedValue);
				for (int i = 0; i < sortBy.Items.Count; i++) {
					sortBy.SelectedIndex = i;
					// Each sort value is a column name and ASC or DESC separated by a space; the
					// loop checks that the list is ordered by that column in that direction.
					string[] order = sortBy.SelectedValue.ToString().Split(' ');
					var keys = demons.Items.Cast<DataRowView>().Select(row => row[order[0]]).ToList();
					var sorted = order[1] == "ASC" ? keys.OrderBy(k => k).ToList() : keys.OrderByDescending(k => k).ToList();
					Assert.Equal(sorted, keys);
				}
				Assert.Equal(16, sortBy.Items.Count);

				// Choosing Baal, ID 25, from the full list moves the family box to 1, and
				// unticking then lists only that family's five demons.
				demons.SelectedValue = 25;
				Assert.Equal(1, families.SelectedValue);
				listAll.Checked = false;
				Assert.Equal(new[] { "Horus", "Mitra", "Osiris", "Odin", "Baal" }, Names(demons));
			}
		}

		[Fact]
		public void ExitClosesTheMainWindow()
		{
			// Not in a using block, since Exit disposes the form, as the assertion checks.
			MainForm form = new MainForm();
			form.Show();
			Ui.Get<ToolStripMenuItem>(form, "exitToolStripMenuItem").PerformClick();
			Assert.True(form.IsDisposed);
			Ui.TakeQuitMessage();
		}

		[Fact]
		public void StartingWithoutTheDatabaseSaysSoAndEnds()
		{
			// The database path in SQLite.conStr is relative, so an empty temporary folder as the
			// working folder has no database; the old folder is restored in finally so other tests
			// still find theirs.
			string folder = Directory.GetCurrentDirectory();
			string empty = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());
			Directory.CreateDirectory(empty);
			try {
				Directory.SetCurrentDirectory(empty);
				var messages = Ui.Modal(() => MainForm.Main(new string[0]));
				Assert.Single(messages);
				Assert.StartsWith("Database file was not found!", messages[0]);
				// No MainForm stays open after the message.
				Assert.Empty(Application.OpenForms.Cast<Form>().OfType<MainForm>());
			} finally {
				Directory.SetCurrentDirectory(folder);
				Directory.Delete(empty);
			}
		}

		[Fact]
		public void DemonReadsItsStatsCostAndScreenshot()
		{
			Demon koppa = new Demon(13);
			// Koppa is level 14: (14 + 9) * 6 for HP, and (14 + its Ma of 7) * 3 for MP.
			Assert.Equal((14 + 9) * 6, koppa.HP);
			Assert.Equal((14 + 7) * 3, koppa.MP);
			// (9 + 7 + 9 + 11 + 6)^2 / 20 = 88.2, truncated, in hundreds
			Assert.Equal(8800, koppa.Cost);
			Assert.Equal("Yoma", koppa.Family);
			Assert.Equal(new Size(468, 312), koppa.Screenshot.Size);
			Assert.Equal(new Size(8, 8), new Demon(8).Screenshot.Size);
			// Kurama is evolved from Koppa; the second question finds the connection closed again
			Demon kurama = new Demon(15);
			Assert.True(kurama.isFusable());
			Assert.True(kurama.isFusable());
			Assert.False(koppa.isFusable());
		}

		[Fact]
		public void ResistancesAreGroupedByTypeInTypeOrder()
		{
			// Null comes before Resist; each group joins its types with slashes and ends with
			// three spaces.
			Assert.Equal("Null: Expel   Resist: Fire/Ice/Elec/Force   ", new Demon(11).getDemonResistances());
			// A demon with no resistances gives an empty string, with no label.
			Assert.Equal("", new Demon(20).getDemonResistances());
		}

		[Fact]
		public void SpellsLearnedLaterShowTheirLevel()
		{
			DataTable spells = Demon.getDemonSpells(24);
			// Sorted here so the query's row order doesn't matter; Media carries its learning
			// level in brackets.
			Assert.Equal(new[] { "Agidyne", "Media [52]" }, spells.Rows.Cast<DataRow>().Select(row => row["name"].ToString()).OrderBy(n => n));
		}

		[Fact]
		public void FetchReadsRowsAndConnectTwiceKeepsTheConnection()
		{
			SQLite db = new SQLite();
			db.Connect();
			// The second Connect returns at once, because the connection is already open.
			db.Connect();
			DataTable families = db.Fetch("SELECT ID, name FROM families ORDER BY ID");
			Assert.Equal(7, families.Rows.Count);
			Assert.Equal("Deity", families.Rows[0]["name"]);
			db.Close();
		}

		[Fact]
		public void ChoosingADemonWithFullCompendiumTickedShowsHalfItsCost()
		{
			using (MainForm form = new MainForm()) {
				form.Show();
				Ui.Get<CheckBox>(form, "fullCompendium").Checked = true;
				Ui.Get<ComboBox>(form, "FamilyBox").SelectedValue = 1;
				Ui.Get<ComboBox>(form, "DemonBox").SelectedValue = 2;
				// (14 + 15 + 13 + 10 + 9)^2 / 20 = 186.05: 18,600, halved
				Assert.Equal("9,300", Ui.Get<Label>(form, "costLabel").Text);
			}
		}
	}
}
