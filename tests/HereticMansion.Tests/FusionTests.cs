/*
 * Drives the Fusion window as a user would and checks what its Result box shows. Fuse builds a new
 * Fusion form, fills it through Enter, presses Fuse and passes the window to Read, which copies
 * the result controls into a Result that each test compares with expected values. A fusion can end
 * in a holy entity message, so Fuse and the main-window test repeat such a try in a new window
 * until none appears. ReverseFuseTests also uses Fuse, to fuse back the recipes that the Reverse
 * Fusions window lists.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Heretic_Mansion;
using Xunit;

namespace HereticMansion.Tests
{
	public class FusionTests
	{
		/// <summary>
		/// Tests compare whole message lists against this single text, so any extra message box
		/// also fails them.
		/// </summary>
		const string NotPossible = "Fusion not possible!";

		/// <summary>What the Result box shows after Fuse, and the message boxes on the way.</summary>
		internal class Result
		{
			/// <summary>
			/// Copied as the controls show them, so numbers such as Level and Cost stay strings,
			/// Cost with its thousands separator.
			/// </summary>
			public string Name, Family, Level, Hp, Mp, Cost, Resistances, Notes;
			/// <summary>
			/// Bar values in the order of Read's stats array: Str, Ma, Vi, Agi, Lu.
			/// </summary>
			public int[] Stats;
			/// <summary>
			/// Same order as Stats; true where that stat's text box is light green.
			/// </summary>
			public bool[] Boosted;
			public string[] Spells;
			/// <summary>
			/// Whether the up and down arrow pictures are visible.
			/// </summary>
			public bool Up, Down;
			public int Direction;
			public List<string> Messages;
		}

		/// <summary>
		/// The names given here must match the control names inside the demonFusionResult box, so
		/// renaming a control in the designer breaks this helper.
		/// </summary>
		static Result Read(Fusion form, List<string> messages)
		{
			DemonBoxControl box = Ui.Get<DemonBoxControl>(form, "demonFusionResult");
			// The Bar and Box suffixes pick each stat's progress bar and text box, so Stats and
			// Boosted share this order.
			string[] stats = { "str", "ma", "vi", "agi", "lu" };
			return new Result {
				Name = Ui.Get<TextBox>(box, "demonName").Text,
				Family = Ui.Get<TextBox>(box, "familyName").Text,
				Level = Ui.Get<TextBox>(box, "level").Text,
				Hp = Ui.Get<TextBox>(box, "HpTextBox").Text,
				Mp = Ui.Get<TextBox>(box, "MpTextBox").Text,
				Cost = Ui.Get<Label>(box, "cost").Text,
				Resistances = box.Resistances,
				Notes = box.Notes,
				Stats = stats.Select(s => Ui.Get<ProgressBar>(box, s + "Bar").Value).ToArray(),
				Boosted = stats.Select(s => Ui.Get<TextBox>(box, s + "Box").BackColor == Color.LightGreen).ToArray(),
				Spells = Ui.Get<ListBox>(box, "spellsBox").Items.Cast<object>().Select(i => ((DataRowView)i)["name"].ToString()).ToArray(),
				Up = Ui.Get<PictureBox>(box, "directionImageUp").Visible,
				Down = Ui.Get<PictureBox>(box, "directionImageDown").Visible,
				Direction = box.Direction,
				Messages = messages
			};
		}

		/// <summary>
		/// Enters the demons as a user does (family, then demon), the phase, Death Stone and Cursed,
		/// then presses Fuse. Fuse summons a holy entity and exits once in a thousand times: that
		/// try is made again in a new window.
		/// </summary>
		internal static Result Fuse(int demon1, int demon2, int phase = 0, bool deathStone = false, bool cursed = false, int sacrificed = 0)
		{
			// Each pass builds and disposes its own Fusion form, so a try that ended with the holy
			// entity leaves no state for the next one.
			while (true) {
				using (Fusion form = new Fusion()) {
					form.Show();
					Enter(form, demon1, demon2, phase, deathStone, cursed, sacrificed);
					List<string> messages = Ui.Modal(() => Ui.Click(form, "fuseButton"));
					// Only a holy entity message voids the try; other messages, such as the
					// not-possible one, stay in the Result for the test to check.
					if (!messages.Any(m => m.Contains("holy entity")))
						return Read(form, messages);
					Ui.TakeQuitMessage();
				}
			}
		}

		/// <summary>
		/// A demon ID of 0 leaves that box empty, which lets tests reach the please-select
		/// messages; phase, Death Stone and Cursed are always set.
		/// </summary>
		static void Enter(Fusion form, int demon1, int demon2, int phase, bool deathStone, bool cursed, int sacrificed)
		{
			if (demon1 > 0) Ui.Get<MiniDemonBoxControl>(form, "miniDemonBox_1").setSelectedDemonID(demon1);
			if (demon2 > 0) Ui.Get<MiniDemonBoxControl>(form, "miniDemonBox_2").setSelectedDemonID(demon2);
			Ui.Get<ComboBox>(form, "phaseComboBox").SelectedValue = phase;
			Ui.Get<CheckBox>(form, "deathStoneCheckBox").Checked = deathStone;
			Ui.Get<CheckBox>(form, "cursedCheckBox").Checked = cursed;
			// Comes after the phase: the sacrificed box starts disabled and phase 8 enables it, as
			// SpecialFusionsGiveTheirDemon checks.
			if (sacrificed > 0) Ui.Get<MiniDemonBoxControl>(form, "miniDemonBox_sacrificed").setSelectedDemonID(sacrificed);
		}

		/// <summary>
		/// Opens Fusion from the main window's menu rather than constructing it, so the menu's
		/// wiring is covered too.
		/// </summary>
		[Fact]
		public void FusesTwoDemonsInTheWindowThatTheMainWindowOpens()
		{
			Result result = null;
			do {
				// Runs only on repeat passes, after a result that carried the holy entity message.
				if (result != null) Ui.TakeQuitMessage();
				using (MainForm main = new MainForm()) {
					main.Show();
					// The second lambda receives the window that the menu opens; result is
					// assigned inside it and read after the main window is disposed.
					Ui.Modal(() => Ui.Get<ToolStripMenuItem>(main, "fusionsToolStripMenuItem").PerformClick(), dialog => {
						Fusion form = (Fusion)dialog;
						Enter(form, 1, 5, 0, false, false, 0);
						result = Read(form, Ui.Modal(() => Ui.Click(form, "fuseButton")));
					});
				}
			} while (result.Messages.Any(m => m.Contains("holy entity")));
			// Deity Horus [15] and Megami Uzume [12]: a Yoma of base level 27 / 2 + 1 = 14
			Assert.Empty(result.Messages);
			Assert.Equal("Koppa", result.Name);
			Assert.Equal("Yoma", result.Family);
			Assert.Equal("14", result.Level);
			// (14 + 9) * 6 = 138 and (14 + 7) * 3 = 63, the formulas that
			// DemonReadsItsStatsCostAndScreenshot checks for Koppa.
			Assert.Equal("138", result.Hp);
			Assert.Equal("63", result.Mp);
			Assert.Equal(new[] { 9, 7, 9, 11, 6 }, result.Stats);
			Assert.Equal(new[] { "Zan", "Zio [16]" }, result.Spells);
			Assert.Equal("Resist: Force   ", result.Resistances);
			// (9 + 7 + 9 + 11 + 6)^2 / 20 = 88.2, truncated to 88 and counted in hundreds.
			Assert.Equal("8,800", result.Cost);
			Assert.Equal("Evolves into Kurama at level 32.", result.Notes);
			Assert.Equal(0, result.Direction);
		}

		[Fact]
		public void NormalFusionPastTheFamilysTopLevelGivesItsHighestFusableDemon()
		{
			// Odin [60] and Lakshmi [45]: base level 53, above every Yoma; Kurama [40] is not fusable
			Assert.Equal("Dis", Fuse(4, 7).Name);
			// Checks the rule directly: 15 and 12 give 14, as in the test above, and 2 and 3 give
			// 3.
			Assert.Equal(14, Fusion.getBaseLevelForResult(15, 12));
			Assert.Equal(3, Fusion.getBaseLevelForResult(2, 3));
		}

		[Fact]
		public void TwoDemonsOfOneFamilyGiveItsElement()
		{
			Assert.Equal("Erthys", Fuse(1, 2).Name);
			Result yoma = Fuse(12, 13);
			// The not-possible message is the only one, and the Result box shows "Demon" rather
			// than a fused name.
			Assert.Equal(new[] { NotPossible }, yoma.Messages);
			Assert.Equal("Demon", yoma.Name);
		}

		[Fact]
		public void AnElementRanksADemonUpOrDown()
		{
			Result up = Fuse(8, 16);
			Assert.Equal("High Pixie", up.Name);
			Assert.True(up.Up);
			Assert.False(up.Down);
			Assert.Equal(1, up.Direction);
			Assert.StartsWith("Rank Up fusion occured.", up.Notes);

			// Cursed with the Element second gives a rank down; the same Element first without
			// Cursed gave a rank up.
			Result cursed = Fuse(16, 9, cursed: true);
			Assert.Equal("Pixie", cursed.Name);
			Assert.True(cursed.Down);
			Assert.StartsWith("Rank Down fusion occured.", cursed.Notes);

			Assert.Equal(new[] { NotPossible }, Fuse(11, 16).Messages);
			// The order 16 then 8 with Cursed is refused, although 8 then 16 ranked up.
			Assert.Equal(new[] { NotPossible }, Fuse(16, 8, cursed: true).Messages);
			Assert.Equal(new[] { NotPossible }, Fuse(18, 8).Messages);
		}

		[Fact]
		public void AMitamaBoostsTheOtherDemonsStats()
		{
			// Baal: Ma 34 + 8.5 rounds to 42 and stops at 40; Agi 28 + 7; Luck 22 + 5.5 rounds to 28
			Result baal = Fuse(25, 21);
			Assert.Equal("Baal", baal.Name);
			Assert.Equal(new[] { 36, 40, 30, 35, 28 }, baal.Stats);
			// Same order as Stats: Ma, Agi and Lu are boosted, matching the names in Notes.
			Assert.Equal(new[] { false, true, false, true, true }, baal.Boosted);
			Assert.Equal("Boosted Stats: Magic, Agility, Luck.\n\r", baal.Notes);

			// Odin: Str 30 + 7.5 rounds to 38; Vi 25 + 6.25 to 31
			Result odin = Fuse(20, 4);
			Assert.Equal(new[] { 38, 28, 31, 20, 16 }, odin.Stats);
			Assert.Equal("Boosted Stats: Strength, Vitality.\n\r", odin.Notes);
		}

		[Fact]
		public void ADeathStoneGivesTheFiendOfTheResultFamilyAndPhase()
		{
			Assert.Equal("Daisoujou", Fuse(1, 5, phase: 8, deathStone: true).Name);
			// At phase 4 the Death Stone changes nothing: the pair gives Koppa, its normal result.
			Assert.Equal("Koppa", Fuse(1, 5, phase: 4, deathStone: true).Name);
		}

		[Fact]
		public void SpecialFusionsGiveTheirDemon()
		{
			Assert.Equal("Amaterasu", Fuse(11, 6).Name);

			// Checks the sacrificed box before Fuse depends on it being enabled at phase 8.
			using (Fusion form = new Fusion()) {
				form.Show();
				GroupBox sacrificed = Ui.Get<GroupBox>(Ui.Get<MiniDemonBoxControl>(form, "miniDemonBox_sacrificed"), "MinDemonBox");
				Assert.False(sacrificed.Enabled);
				Ui.Get<ComboBox>(form, "phaseComboBox").SelectedValue = 8;
				Assert.True(sacrificed.Enabled);
			}
			Assert.Equal("Baal", Fuse(7, 2, phase: 8, sacrificed: 10).Name);
			// Horus and Pixie give Uzume, and a sacrificed Yoma turns it into Oberon
			Assert.Equal("Oberon", Fuse(1, 8, phase: 8, sacrificed: 12).Name);
			// The same pair without a sacrifice stays Uzume, so the sacrifice alone turns it into
			// Oberon.
			Assert.Equal("Uzume", Fuse(1, 8, phase: 8).Name);
		}

		[Fact]
		public void PairsWithoutARuleAndMissingDemonsAreRefused()
		{
			Assert.Equal(new[] { NotPossible }, Fuse(5, 12).Messages);
			// A demon paired with itself is refused, though 16 with 17 gives Ara Mitama.
			Assert.Equal(new[] { NotPossible }, Fuse(16, 16).Messages);
			Assert.Equal("Ara Mitama", Fuse(16, 17).Name);
			// The message names which demon is missing.
			Assert.Equal(new[] { "Please select the first demon." }, Fuse(0, 5).Messages);
			Assert.Equal(new[] { "Please select the second demon." }, Fuse(5, 0).Messages);
		}
	}
}
