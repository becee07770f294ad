/*
 * Checks the Reverse Fusions window by round trip: each recipe it lists is parsed back into demon
 * IDs and fused in the Fusion window through FusionTests.Fuse, which must give the chosen demon.
 * IdOf and FuseBack rely on the Family Name [level] text and the " + " and ", sacrificing "
 * separators in the recipes.
 */
using System;
using System.Collections.Generic;
using System.Data.SQLite;
using System.Linq;
using System.Windows.Forms;
using Heretic_Mansion;
using Xunit;

namespace HereticMansion.Tests
{
	public class ReverseFuseTests
	{
		/// <summary>
		/// "Megami Lakshmi [45]" gives "Lakshmi", which is looked up by name alone, and the first
		/// row's ID is used.
		/// </summary>
		static int IdOf(string described)
		{
			// "Family Name [level]"
			string name = described.Substring(described.IndexOf(' ') + 1, described.IndexOf(" [") - described.IndexOf(' ') - 1);
			SQLite db = new SQLite();
			db.Connect();
			return Convert.ToInt32(db.Fetch("SELECT ID FROM demons WHERE name = @name", new SQLiteParameter("@name", name)).Rows[0]["ID"]);
		}

		static List<string> Recipes(ReverseFuse form)
		{
			return Ui.Get<ListBox>(form, "recipesList").Items.Cast<string>().ToList();
		}

		/// <summary>Fuses a listed recipe in the Fusion window; a sacrifice of "any" family takes its first demon.</summary>
		static string FuseBack(string recipe, int anySacrifice = 0)
		{
			string[] parts = recipe.Split(new[] { " + ", ", sacrificing " }, StringSplitOptions.None);
			// Without a sacrifice there are two parts. "Fairy Kelpie [20] at FULL phase" still
			// yields Kelpie through IdOf, while "any ..." takes the ID passed as anySacrifice.
			int sacrificed = parts.Length < 3 ? 0 : parts[2].StartsWith("any ") ? anySacrifice : IdOf(parts[2]);
			// A sacrifice needs phase 8, which enables the sacrificed box.
			return FusionTests.Fuse(IdOf(parts[0]), IdOf(parts[1]), phase: sacrificed > 0 ? 8 : 0, sacrificed: sacrificed).Name;
		}

		[Fact]
		public void ListsThePairsThatFuseIntoTheDemonChosenInTheMainWindow()
		{
			List<string> recipes = null;
			int chosen = 0;
			using (MainForm main = new MainForm()) {
				main.Show();
				Ui.Get<ComboBox>(main, "FamilyBox").SelectedValue = 1;
				Ui.Get<ComboBox>(main, "DemonBox").SelectedValue = 3;
				Assert.Empty(Ui.Modal(() => Ui.Click(main, "reverseFuseButton"), dialog => {
					chosen = Ui.Get<MiniDemonBoxControl>(dialog, "miniDemonBox").SelectedDemonID;
					recipes = Recipes((ReverseFuse)dialog);
				}));
			}
			Assert.Equal(3, chosen);
			// Megami and Fairy give a Deity; Sarasvati and Titania would, but they make Amaterasu
			Assert.Equal(7, recipes.Count);
			Assert.Contains("Megami Lakshmi [45] + Fairy Kelpie [20]", recipes);
			// Erthys ranks up, Aeros and Flaemis rank down, within ranks 1 to 4
			Assert.Equal(new[] { "Element Erthys [7] + Deity Mitra [28]", "Element Aeros [11] + Deity Odin [60]", "Element Flaemis [20] + Deity Odin [60]" },
			             recipes.Where(recipe => recipe.StartsWith("Element ")));
			// Every listed recipe, pairs and Element ones alike, must fuse back into Osiris.
			foreach (string recipe in recipes)
				Assert.Equal("Osiris", FuseBack(recipe));
		}

		[Fact]
		public void ListsTheSpecialFusionsThatGiveTheDemon()
		{
			using (ReverseFuse form = new ReverseFuse()) {
				form.Show();
				MiniDemonBoxControl demon = Ui.Get<MiniDemonBoxControl>(form, "miniDemonBox");

				demon.setSelectedDemonID(25);
				Ui.Click(form, "reverseFuseButton");
				// Baal has a single special recipe with a named sacrifice.
				Assert.Equal(new[] { "Deity Mitra [28] + Megami Lakshmi [45], sacrificing Fairy Kelpie [20] at FULL phase" }, Recipes(form));
				Assert.Equal("Baal", FuseBack(Recipes(form)[0]));

				demon.setSelectedDemonID(26);
				Ui.Click(form, "reverseFuseButton");
				// Each of the four pairs is fused back with ID 14 as the sacrifice of any Yoma.
				Assert.Equal(4, Recipes(form).Count);
				foreach (string recipe in Recipes(form)) {
					Assert.EndsWith(", sacrificing any Yoma at FULL phase", recipe);
					Assert.Equal("Oberon", FuseBack(recipe, anySacrifice: 14));
				}
			}
		}

		[Fact]
		public void ListsTheFamilyWhoseTwoDemonsGiveAnElement()
		{
			List<string> recipes = null;
			// isReversable returns true and lists one way; fusing 1 with 4 then shows that two
			// Deity demons give Erthys.
			Assert.Empty(Ui.Modal(() => Assert.True(ReverseFuse.isReversable(16)), dialog => recipes = Recipes((ReverseFuse)dialog)));
			Assert.Equal(new[] { "any two Deity demons" }, recipes);
			Assert.Equal("Erthys", FusionTests.Fuse(1, 4).Name);
		}

		[Fact]
		public void ADemonThatNoFusionGivesIsRefusedWithTheReason()
		{
			bool reversable = true;
			List<string> messages = Ui.Modal(() => reversable = ReverseFuse.isReversable(15));
			Assert.False(reversable);
			// The reason gives the demon it evolves from, in the recipe text format, and the
			// evolve level.
			Assert.StartsWith("Kurama can not be made by fusion: it evolves from Yoma Koppa [14] at level 32.", Assert.Single(messages));

			// Flaemis evolves from no demon, so only the short reason appears.
			Assert.StartsWith("Flaemis can not be made by fusion.", Assert.Single(Ui.Modal(() => ReverseFuse.isReversable(19))));
			// An ID of 0 gets only the please-select message.
			Assert.Equal(new[] { "Please select a demon." }, Ui.Modal(() => ReverseFuse.isReversable(0)));
		}
	}
}
