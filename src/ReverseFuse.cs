using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SQLite;
using System.Linq;
using System.Windows.Forms;

namespace Heretic_Mansion
{
	/// <summary>
	/// Lists every way to make the chosen demon: the pairs that the Fusion window turns into it
	/// by the normal rule (no Death Stone, no sacrifice, not Cursed, phase NONE), the special
	/// fusions that give it, the family whose two demons give it as an Element, and the Elements
	/// that rank a demon of its family up or down into it. A Mitama's power-up makes nothing new.
	/// </summary>
	public partial class ReverseFuse : Form
	{
		public ReverseFuse()
		{
			InitializeComponent();
			miniDemonBox.setMode("full");
		}

		/// <summary>
		/// Opens the window with the demon chosen and the ways to make it listed, and returns true;
		/// where there is none, says why and returns false.
		/// </summary>
		public static bool isReversable(int demonID)
		{
			List<string> recipes = findRecipes(demonID);
			if (recipes.Count == 0) return false;

			using (ReverseFuse reverseFuse = new ReverseFuse())
			{
				reverseFuse.miniDemonBox.setSelectedDemonID(demonID);
				reverseFuse.recipesList.DataSource = recipes;
				reverseFuse.ShowDialog();
			}
			return true;
		}

		/// <summary>
		/// The ways to make the demon; where there is none, a message box says why.
		/// </summary>
		private static List<string> findRecipes(int demonID)
		{
			if (demonID <= 0)
			{
				MessageBox.Show("Please select a demon.", "Minister");
				return new List<string>();
			}

			List<string> recipes = getPairs(demonID);
			SQLite db = new SQLite();
			db.Connect();
			DataTable specials = db.Fetch("SELECT demon1_id, demon2_id, sacrificed_id, sacrificed_fam_id, normal_fuse_demon " +
			                              "FROM Fusion_special WHERE resulted_demon = @demon", new SQLiteParameter("@demon", demonID));
			db.Close();

			foreach (DataRow special in specials.Rows)
			{
				if (special["normal_fuse_demon"] != DBNull.Value)
				{
					// a normal fusion's result with a demon of a family sacrificed
					string sacrifice = ", sacrificing any " + Demon.getFamilyName(Convert.ToInt32(special["sacrificed_fam_id"]), true) + " at FULL phase";
					recipes.AddRange(getPairs(Convert.ToInt32(special["normal_fuse_demon"])).Select(pair => pair + sacrifice));
				}
				else
				{
					string recipe = describe(Convert.ToInt32(special["demon1_id"])) + " + " + describe(Convert.ToInt32(special["demon2_id"]));
					if (Convert.ToInt32(special["sacrificed_id"]) > 0)
						recipe += ", sacrificing " + describe(Convert.ToInt32(special["sacrificed_id"])) + " at FULL phase";
					recipes.Add(recipe);
				}
			}

			recipes.AddRange(getElementFusions(demonID));

			if (recipes.Count == 0) MessageBox.Show(whyNot(demonID), "Minister");
			return recipes;
		}

		/// <summary>
		/// The pairs that Fusion_normal's family rule and the level rule turn into the demon.
		/// </summary>
		private static List<string> getPairs(int demonID)
		{
			List<string> pairs = new List<string>();
			int family = Convert.ToInt32(Demon.getDemonBasicInfo(demonID).Rows[0]["family_id"]);

			SQLite db = new SQLite();
			db.Connect();
			DataTable rules = db.Fetch("SELECT first_family, second_family FROM Fusion_normal WHERE resulted_family = @family AND cursed = 0",
			                           new SQLiteParameter("@family", family));
			// the Fusion window gives these pairs' special demon instead
			DataTable specialPairs = db.Fetch("SELECT demon1_id, demon2_id FROM Fusion_special WHERE sacrificed_id = 0");
			// many pairs share a base level: the demon it gives is looked up once
			Dictionary<int, int> results = new Dictionary<int, int>();

			foreach (DataRow rule in rules.Rows)
			{
				int family_1 = Convert.ToInt32(rule["first_family"]), family_2 = Convert.ToInt32(rule["second_family"]);
				string familyName_1 = Demon.getFamilyName(family_1, true), familyName_2 = Demon.getFamilyName(family_2, true);
				DataTable demons_1 = getFamilyDemons(db, family_1), demons_2 = getFamilyDemons(db, family_2);

				foreach (DataRow demon_1 in demons_1.Rows)
				{
					foreach (DataRow demon_2 in demons_2.Rows)
					{
						int ID_1 = Convert.ToInt32(demon_1["ID"]), ID_2 = Convert.ToInt32(demon_2["ID"]);
						// within one family each pair once, and never one demon twice
						if (family_1 == family_2 && ID_1 >= ID_2) continue;
						if (specialPairs.Rows.Cast<DataRow>().Any(pair => Convert.ToInt32(pair["demon1_id"]) == Math.Min(ID_1, ID_2) &&
						                                                  Convert.ToInt32(pair["demon2_id"]) == Math.Max(ID_1, ID_2))) continue;

						int baseLevel = Fusion.getBaseLevelForResult(Convert.ToInt32(demon_1["level"]), Convert.ToInt32(demon_2["level"]));
						int result;
						if (!results.TryGetValue(baseLevel, out result))
							results[baseLevel] = result = Fusion.getFusionDemonResult(family, baseLevel);
						if (result == demonID)
							pairs.Add(describe(familyName_1, demon_1) + " + " + describe(familyName_2, demon_2));
					}
				}
			}
			db.Close();
			return pairs;
		}

		/// <summary>
		/// The ways that the Fusion window makes the demon with an Element: two demons of a family
		/// that give the family's Element (Fusion_self), and an Element that ranks a demon of the
		/// demon's family up or down into it (rankUpFusion, not Cursed).
		/// </summary>
		private static List<string> getElementFusions(int demonID)
		{
			List<string> ways = new List<string>();
			DataRow chosen = Demon.getDemonBasicInfo(demonID).Rows[0];
			int family = Convert.ToInt32(chosen["family_id"]), highestRank = Convert.ToInt32(chosen["highest_rank"]);

			SQLite db = new SQLite();
			db.Connect();
			DataTable selfFusions = db.Fetch("SELECT family_id FROM Fusion_self WHERE element_id = @demon", new SQLiteParameter("@demon", demonID));
			foreach (DataRow self in selfFusions.Rows)
				ways.Add("any two " + Demon.getFamilyName(Convert.ToInt32(self["family_id"]), true) + " demons");

			DataTable rankups = db.Fetch("SELECT element_id, direction FROM Fusion_rankup WHERE family_id = @family AND direction <> 0",
			                             new SQLiteParameter("@family", family));
			// the ranks, from 1 to the family's highest, that rankUpFusion's query turns into the demon
			List<int> ranks = Enumerable.Range(1, highestRank).Where(rank =>
				db.Fetch("SELECT ID FROM Demons WHERE family = @family AND rank >= @rank AND fusable = 1 ORDER BY rank ASC LIMIT 1",
				         new SQLiteParameter("@family", family), new SQLiteParameter("@rank", rank))
				  .Rows.Cast<DataRow>().Any(rankedUp => Convert.ToInt32(rankedUp["ID"]) == demonID)).ToList();
			DataTable demons = getFamilyDemons(db, family);
			foreach (DataRow rankup in rankups.Rows)
			{
				string element = describe(Convert.ToInt32(rankup["element_id"]));
				foreach (DataRow demon in demons.Rows)
					if (ranks.Contains(Convert.ToInt32(demon["rank"]) + Convert.ToInt32(rankup["direction"])))
						ways.Add(element + " + " + describe(chosen["family"].ToString(), demon));
			}
			db.Close();
			return ways;
		}

		/// <summary>
		/// The demons of a family that the Fusion window offers.
		/// </summary>
		private static DataTable getFamilyDemons(SQLite db, int family)
		{
			return db.Fetch("SELECT ID, name, level, rank FROM demons WHERE family = @family AND fusable NOT IN (-2, -3) ORDER BY rank",
			                new SQLiteParameter("@family", family));
		}

		private static string describe(int demonID)
		{
			DataRow demon = Demon.getDemonBasicInfo(demonID).Rows[0];
			return describe(demon["family"].ToString(), demon);
		}

		private static string describe(string family, DataRow demon)
		{
			return family + " " + demon["name"] + " [" + demon["level"] + "]";
		}

		/// <summary>
		/// Why no fusion gives the demon: the demon it evolves from, or that it is not made by fusion.
		/// </summary>
		private static string whyNot(int demonID)
		{
			string name = Demon.getDemonBasicInfo(demonID).Rows[0]["name"].ToString();
			int evolvesFrom = Demon.evolveFromDemon(demonID);
			string reason = evolvesFrom == 0
				? name + " can not be made by fusion."
				: name + " can not be made by fusion: it evolves from " + describe(evolvesFrom) + " at level " + Demon.getDemonEvolveLevel(demonID) + ".";
			return Demon.getAppendToNotes(demonID, reason);
		}

		void ReverseFuseButtonClick(object sender, EventArgs e)
		{
			recipesList.DataSource = findRecipes(miniDemonBox.SelectedDemonID);
		}
	}
}
