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
	/// by the normal rule (no Death Stone, no sacrifice, not Cursed, phase NONE), and the special
	/// fusions that give it.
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
		/// The demons of a family that the Fusion window offers.
		/// </summary>
		private static DataTable getFamilyDemons(SQLite db, int family)
		{
			return db.Fetch("SELECT ID, name, level FROM demons WHERE family = @family AND fusable NOT IN (-2, -3) ORDER BY rank",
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
