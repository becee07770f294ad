/*
 * Computes the outcome of fusing two demons, and optionally a third sacrificed one, then shows it
 * in the result box. FuseButtonClick reads the selections, phase and flags from the form's
 * controls and tries each kind of fusion in a fixed order: rank-up, power-up, special records,
 * self-fusion, then normal family fusion. The first path that produces a result fills
 * demonFusionResult and returns. Each helper queries the SQLite database with rules keyed by
 * demon, family, element or phase. fusionX is the shared exit for combinations with no result.
 */
using System;
using System.Data;
using System.Data.SQLite;
using System.Drawing;
using System.Windows.Forms;

namespace Heretic_Mansion
{
	/// <summary>
	/// Description of Fusion.
	/// </summary>
	public partial class Fusion : Form
	{
		/// <summary>
		/// Nine phase rows (value 0 to 8, with display names) that phaseComboBox is bound to; the
		/// SelectedValue read elsewhere comes from its "phase" column.
		/// </summary>
		private DataTable phaseTable;

		public Fusion() 
		{
			//
			// The InitializeComponent() call is required for Windows Forms designer support.
			//
			InitializeComponent();
			
			// These titles replace the "Demon" title that InitializeComponent gives all three
			// boxes.
			miniDemonBox_1.GroupBoxTitle           = "Demon 1";
			miniDemonBox_2.GroupBoxTitle           = "Demon 2";
			miniDemonBox_sacrificed.GroupBoxTitle  = "Sacrificed Demon";
			
			// The sacrificed box starts disabled; PhaseComboBoxSelectedIndexChanged enables it
			// only for phase 8.
			miniDemonBox_sacrificed.enableComponents(false);
			
			// Must run after InitializeComponent, because it binds data to phaseComboBox, which
			// the designer code creates.
			populatePhase();
			
		}
	    /******************************************** <functions> *******************************/
		
        protected void populatePhase()
        {
            phaseTable       = new DataTable();
            // The "phase" column is Int32, so SelectedValue comes back as a boxed int;
            // FuseButtonClick depends on that when it casts it directly.
            phaseTable.Columns.Add(new DataColumn("phase", Type.GetType("System.Int32")));
            phaseTable.Columns.Add(new DataColumn("name", Type.GetType("System.String")));

            DataRow dataRow;
            
            // Phases count in eighths, 0 to 8, and are paired by index with the names below: for
            // example, 4 is "HALF" and 8 is "FULL".
            int[] phases = new int[]{0,1,2,3,4,5,6,7,8};
            
            string[] names = new string[]{"NONE",  "1/8", "2/8", "3/8",
                                          "HALF",  "5/8", "6/8", "7/8",
                                          "FULL"};
                                          
            // The two arrays are read in one loop by shared index, so unequal lengths would
            // misalign or overrun them.
            if (phases.Length != names.Length) throw new Exception("Phases and their litral names length is not equal");
                                              
            int phasesLength = phases.Length;
            for (int i = 0; i < phasesLength; i++)
            {
                dataRow = phaseTable.NewRow();
                dataRow["phase"] = phases[i];
                dataRow["name"]  = names[i];
                phaseTable.Rows.Add(dataRow);
            }

            // BeginUpdate and EndUpdate keep the box from redrawing while its members and data
            // source are set.
            phaseComboBox.BeginUpdate();
            // The members come first: under Mono, binding the table already selects a row.
            phaseComboBox.DisplayMember = "name";
            phaseComboBox.ValueMember   = "phase";
            phaseComboBox.DataSource    = phaseTable;
            phaseComboBox.EndUpdate();

            // Starts on the first row, phase 0 ("NONE"), so the sacrificed box stays disabled.
            phaseComboBox.SelectedIndex = 0;
        }
        
        
        /// <summary>
        /// Returns the base level for the fusion.
        /// Method : ( [demon 1 level] + [demon 2 level) / 2 ] + 1 
        /// </summary>
        /// <param name="demon_1_lvl">First demon's base level.</param>
        /// <param name="demon_2_lvl">Second demon's base level.</param>
        /// <returns>the base level.</returns>
        public static int getBaseLevelForResult(int demon_1_lvl, int demon_2_lvl)
        {
        	// Integer division runs before the double conversion, so the halving already rounds
        	// toward zero: levels 15 and 20 give 35 / 2 = 17, then 18.
        	double level = (demon_1_lvl + demon_2_lvl) / 2 + 1;
        	
        	// The value is already whole, so Truncate leaves it unchanged; the cast just returns
        	// it as an int.
        	return (int) Math.Truncate(level);
        }
        
        /// <summary>
        /// Looks up the family produced by fusing two families, using only the non-cursed rules in
        /// Fusion_normal.
        /// </summary>
        protected int getFusionFamilyResult(int family_1, int family_2)
        {    	
        	// swapping values if family_2 has a higher value
        	if (family_1 > family_2)
        	{
        		// Putting the smaller id first means (5, 3) and (3, 5) both look up the same rule
        		// row.
        		int temp = family_1;
        		family_1 = family_2;
        		family_2 = temp;
        	}
        	
        	int resultedFamily;
            using (SQLiteConnection con = new SQLiteConnection())
            {
                con.ConnectionString = SQLite.conStr;
                con.Open();

                using (SQLiteCommand cmd = new SQLiteCommand())
                {
                    // Parameters carry the two ids; cursed = 0 limits the match to the normal rule
                    // set.
                    cmd.CommandText =   "SELECT resulted_family FROM Fusion_normal "  +
                                        "WHERE first_family  = @first_family"  +
                                        " AND  second_family = @second_family"  + 
                                        " AND  cursed        = 0" ;
                    cmd.Parameters.AddWithValue("@first_family", family_1);
                    cmd.Parameters.AddWithValue("@second_family", family_2);
                    
                    cmd.Connection  = con;
                    using (SQLiteDataReader reader = cmd.ExecuteReader())
                    {	
                        // If no row matches, HasRows is false and the exception thrown here
                        // reaches FuseButtonClick's catch, which shows its message as a fatal
                        // error.
                        reader.Read();
                        if (!reader.HasRows) throw new Exception("No fusion rule found! Please contact the developer of this application.");	
                        resultedFamily = reader.GetInt32(0);
                    }
                    
                    con.Close();
                }
            }
            
            return resultedFamily;
        }
        
        /// <summary>
        /// Returns the fiend that replaces the normal result for a family at a given phase, or 0
        /// when none exists.
        /// </summary>
        public int getFusionFiend(int family, int phase)
        {
            SQLite db       = new SQLite();
            db.ConnectionString = SQLite.conStr;
            db.Connect();
            
            DataTable fiendTable =  db.Fetch("SELECT fiend_id FROM Fusion_fiends " +
                                             "WHERE resulted_family = "+ family.ToString() + 
                                             " AND phase = "+ phase.ToString() );

            // A return of 0 makes FuseButtonClick fall back to the level-based demon result.
            if (fiendTable.Rows.Count == 0) return 0;
            else return Convert.ToInt32(fiendTable.Rows[0]["fiend_id"]);
        }
        
        /// <summary>
        /// Picks the fusable demon of a family whose level best fits baseLevel.
        /// </summary>
        public static int getFusionDemonResult(int family, int baseLevel)
        {
        	// Family 0 yields demon 0 without touching the database.
        	if (family == 0) return 0;
        	
        	int demonID;
            using (SQLiteConnection con = new SQLiteConnection())
            {
                con.ConnectionString = SQLite.conStr;
                con.Open();

                using (SQLiteCommand cmd = new SQLiteCommand())
                {
                    // This returns the lowest-level fusable demon at or above baseLevel, or the
                    // family's highest-level one if none reaches it: with levels 10, 25 and 40, a
                    // base of 18 gives the level-25 demon and a base of 45 gives the level-40 one.
                    cmd.CommandText =   "SELECT ID FROM demons WHERE family = @family" + 
                                        " AND fusable = 1 AND (level >= @baseLevel" +
                                        " OR level = (SELECT MAX(level) FROM demons WHERE family = @family" +
                                        " AND fusable = 1)) ORDER BY level LIMIT 1";
                    cmd.Parameters.AddWithValue("@family", family);
                    cmd.Parameters.AddWithValue("@baseLevel", baseLevel);
                    
                    cmd.Connection  = con;
                    using (SQLiteDataReader reader = cmd.ExecuteReader())
                    {
                        reader.Read();
                        demonID = reader.GetInt32(0);                    
                    }
                    
                    con.Close();
                }
            }
            
            return demonID;
        }
        
        /// <summary>
        /// Moves the non-element demon up or down one rank within its own family, based on the
        /// element it is fused with; impossible moves end in fusionX.
        /// </summary>
        protected void rankUpFusion (string type_1, int demon_1, int demon_2, int family_1, int family_2, int cursed)
        {
        	int element, family, level, high_rank;

            // variables assignment based on fusion type
            if (type_1 == "rankup")
            {
                element   = demon_1;
                family    = family_2;
                level     = miniDemonBox_2.getSelectedDemonRank();
                high_rank = miniDemonBox_2.getSelectedFamilyHighestRank();
            }
            else
            {
                element   = demon_2;
                family    = family_1;
                level     = miniDemonBox_1.getSelectedDemonRank();
                high_rank = miniDemonBox_1.getSelectedFamilyHighestRank();
            }
            
            SQLite db = new SQLite();
            db.ConnectionString = SQLite.conStr;
            db.Connect();
            // The direction comes from the (family, element) pair: 0 for no change, 1 for up, -1
            // for down.
            DataTable rankup = db.Fetch("SELECT direction FROM Fusion_rankup WHERE family_id = "+ family + " AND element_id = " + element);
            
            int direction = Convert.ToInt32(rankup.Rows[0]["direction"]);
            
            //no rankup occur
            if (direction == 0) 
            {
            	fusionX();
        		return;
            }
            
            // swap direction for cursed demon
            if (cursed == 1) switch(direction)
            {
            	case  1: direction = -1; break;
            	case -1: direction =  1; break;
            }
            
            // Rank 3 moving up gives 4. Targets below 1 or above the family's highest rank have no
            // demon, so they end in fusionX.
            int rankedUpTo = level + direction;
          
            //no rank favor (down)|(up) OR temporarily malformed (down)
            if (rankedUpTo < 1 || rankedUpTo > high_rank)
            {
            	fusionX();
        		return;
            }
            else
            {
            	DataTable rankedUp;
            	// This takes the lowest fusable rank at or above the target, so a gap in the
            	// family's ranks (say target 4 with only ranks 3 and 5 fusable) lands on rank 5.
            	rankedUp = db.Fetch("SELECT ID FROM Demons WHERE family = "+ family.ToString() + " AND rank >= " + rankedUpTo.ToString() + " AND fusable = 1  ORDER BY rank ASC LIMIT 1");

            	//no matching demon found at all (doest not make logical sence)
            	if (rankedUp.Rows.Count == 0)
            	{
            		fusionX();
            		return;
            	}

            	demonFusionResult.setDemon (Convert.ToInt32(rankedUp.Rows[0]["ID"]));
                // The result box receives the move direction (1 or -1) as well as the demon.
                demonFusionResult.Direction = direction;
                
                string upOrDown = (direction == 1) ? "Rank Up" : "Rank Down";
            	// The rank note goes in front of whatever Notes the result box holds after
            	// setDemon.
            	demonFusionResult.Notes = upOrDown + " fusion occured.\r" + demonFusionResult.Notes;
            }
        	
        }
        
        /// <summary>
        /// Shows the plain demon as the result, with the stats listed in Fusion_powerup for the
        /// boosting demon raised.
        /// </summary>
        protected void powerUpFusions (string type_1, int demon_1, int demon_2)
        {
        	
   			int boostedDemon, resultDemon;
   			
   			// A "powerup" type on demon 1 makes demon 1 the booster and demon 2 the result;
   			// otherwise the roles swap.
   			if (type_1 == "powerup")
   			{
   				boostedDemon = demon_1;
   				resultDemon  = demon_2;
   			}
   			else
   			{
   				boostedDemon = demon_2;
   				resultDemon  = demon_1;
   			}
   			
			SQLite db = new SQLite();
            db.Connect();
            // Each row names one stat to raise (stat2boost) and a fractional increase
            // (increament).
            DataTable powerups = db.Fetch("SELECT * FROM Fusion_powerup WHERE demon_id = "+ boostedDemon); // fusion powerup
            
            // setDemon runs first so the bars hold the result demon's own stats before they are
            // boosted.
            demonFusionResult.setDemon(resultDemon);
            demonFusionResult.Direction = 1;
            
            // stat boost calculation
            string boostedStats = "";
            int rows = powerups.Rows.Count;
        	for (int i=0; i < rows; i++)
            {
        		double increament = Convert.ToDouble(powerups.Rows[i]["increament"] );
        		
	            double statToBoostBefore  = 0;
	            double statToBoostAfter   = 0;
	            double increamentCalc     = 0;
	        
        		switch (powerups.Rows[i]["stat2boost"].ToString())
	        	{
	            	case "str" :
	                	statToBoostBefore = demonFusionResult.strBar.Value;
	                    // Math.Round rounds halves to even: 10 × 0.25 = 2.5 gives 2, and 14 × 0.25
	                    // = 3.5 gives 4.
	                    increamentCalc    = (int) Math.Round((statToBoostBefore * increament));
	                    statToBoostAfter  = statToBoostBefore + increamentCalc;
	                    
	                    // Stats are capped at 40: 36 × 0.25 adds 9 to give 45, which is cut to 40.
	                    if (statToBoostAfter > 40) statToBoostAfter = 40;
	                    
	                    demonFusionResult.strBar.Value = (int) statToBoostAfter;
	                    demonFusionResult.strBox.Text  = statToBoostAfter.ToString();
	                    demonFusionResult.strBox.BackColor = Color.LightGreen;
	                
	                    boostedStats += "Strength ";
	            		break;

	            	case "ma":
	                	statToBoostBefore = demonFusionResult.maBar.Value;
	                    increamentCalc    = (int) Math.Round((statToBoostBefore * increament));
	                    statToBoostAfter  = statToBoostBefore + increamentCalc;
	                    
	                    if (statToBoostAfter > 40) statToBoostAfter = 40;
	                    
	                    demonFusionResult.maBar.Value = (int) statToBoostAfter;
	                    demonFusionResult.maBox.Text  = statToBoostAfter.ToString();
	                    demonFusionResult.maBox.BackColor = Color.LightGreen;
	                
	                    boostedStats += "Magic ";
	            		break;
	            	case "agi":
	                	statToBoostBefore = demonFusionResult.agiBar.Value;
	                    increamentCalc    = (int) Math.Round((statToBoostBefore * increament));
	                    statToBoostAfter  = statToBoostBefore + increamentCalc;
	                    
	                    if (statToBoostAfter > 40) statToBoostAfter = 40;
	                    
	                    demonFusionResult.agiBar.Value = (int) statToBoostAfter;
	                    demonFusionResult.agiBox.Text  = statToBoostAfter.ToString();
	                    demonFusionResult.agiBox.BackColor = Color.LightGreen;
	                
	                    boostedStats += "Agility ";
	            		break;
	            	case "vit":
	                	statToBoostBefore = demonFusionResult.viBar.Value;
	                    increamentCalc    = (int) Math.Round((statToBoostBefore * increament));
	                    statToBoostAfter  = statToBoostBefore + increamentCalc;
	                    
	                    if (statToBoostAfter > 40) statToBoostAfter = 40;
	                    
	                    demonFusionResult.viBar.Value = (int) statToBoostAfter;
	                    demonFusionResult.viBox.Text  = statToBoostAfter.ToString();
	                    demonFusionResult.viBox.BackColor = Color.LightGreen;
	                
	                    boostedStats += "Vitality ";
	            		break;
	            	case "lu" :
	                	statToBoostBefore = demonFusionResult.luBar.Value;
	                    increamentCalc    = (int) Math.Round((statToBoostBefore * increament));
	                    statToBoostAfter  = statToBoostBefore + increamentCalc;
	                    
	                    if (statToBoostAfter > 40) statToBoostAfter = 40;
	                    
	                    demonFusionResult.luBar.Value = (int) statToBoostAfter;
	                    demonFusionResult.luBox.Text  = statToBoostAfter.ToString();
	                    demonFusionResult.luBox.BackColor = Color.LightGreen;
	                
	                    boostedStats += "Luck ";
	            		break;
        		}
        	}
        	
        	// "Strength Magic " becomes "Strength, Magic, ", and the Substring below drops the
        	// trailing ", " to leave "Strength, Magic".
        	string statsAjusted = boostedStats.Replace(" ",", ");
			demonFusionResult.Notes = "Boosted Stats: "+ statsAjusted.Substring(0, statsAjusted.Length - 2) + ".\n\r";
        	
        }

        /// <summary>
        /// Every path with no result ends here: it clears the result box and shows one warning.
        /// </summary>
        protected void fusionX()
        {
            demonFusionResult.resetControls();
            MessageBox.Show("Fusion not possible!", "Minister", MessageBoxButtons.OK, MessageBoxIcon.Warning);
        }
        
        /******************************************** </functions> *******************************/
        
        private void PhaseComboBoxSelectedIndexChanged(object sender, EventArgs e)
        {
           
			// Only phase 8 ("FULL") allows a sacrificed demon; every other phase disables its box.
			if (Convert.ToInt32(phaseComboBox.SelectedValue) == 8)
				miniDemonBox_sacrificed.enableComponents(true);
		    else
                miniDemonBox_sacrificed.enableComponents(false);
		}
		/// <summary>
		/// Runs one fusion: it reads all inputs, tries each fusion kind in priority order, and
		/// stops at the first that produces a result.
		/// </summary>
		void FuseButtonClick(object sender, EventArgs e)
		{
		    //------------ fusions paramaters and validations ----

            int demonLevel_1 = miniDemonBox_1.getSelectedDemonLevel();

            int demonLevel_2 = miniDemonBox_2.getSelectedDemonLevel();

            // A level of 0 means no demon was chosen in that box.
            if (demonLevel_1 == 0) {MessageBox.Show("Please select the first demon.", "Minister");return;}
            if (demonLevel_2 == 0) {MessageBox.Show("Please select the second demon.", "Minister");return;}
            
            Random generator   = new System.Random();
            // NextDouble is rounded to three decimals, so 0.375 is hit for raw values in [0.3745,
            // 0.3755), about one press in a thousand.
            double luckFactor = Math.Round(generator.NextDouble(), 3);
            double LimitedRare = 0.375;
            if (luckFactor == LimitedRare)
            {
                demonFusionResult.resetControls();
                demonFusionResult.setDemon(185); // set holly quadi
                
                MessageBox.Show("Hmmm, for some unknown reasons the ritual did not go as planned.\nA holy entity was summoned from the world of beyond." +
                                "\nMay God bless us, this could bring destruction upon us.", "Minister",
                                MessageBoxButtons.OK, MessageBoxIcon.Warning);
               
                MessageBox.Show(demonFusionResult.Notes, "Holy Entity", MessageBoxButtons.RetryCancel);
                // After the dialogs, this branch ends the whole application instead of returning
                // to the form.
                Application.Exit();
                return;
            }


            int DemonID_1 = miniDemonBox_1.getSelectedDemonID();
            
            int DemonID_2 = miniDemonBox_2.getSelectedDemonID();
            
            // A disabled sacrificed box (any phase but 8) counts as no sacrifice, id 0.
            int DemonID_sacrificed = miniDemonBox_sacrificed.Enabled ? miniDemonBox_sacrificed.getSelectedDemonID() : 0;
            
            int FamilyID_1 = miniDemonBox_1.getSelectedFamilyID();
            
            int FamilyID_2 = miniDemonBox_2.getSelectedFamilyID();
            
            int FamilyID_sacrificed = miniDemonBox_sacrificed.Enabled ? miniDemonBox_sacrificed.getSelectedFamilyID() : 0;
            
            // A direct cast works because SelectedValue is the Int32 from phaseTable's "phase"
            // column.
            int PHASE  = (int) phaseComboBox.SelectedValue;
            
            int DeathStone = Convert.ToInt32(deathStoneCheckBox.Checked);
            int Cursed     = Convert.ToInt32(cursedCheckBox.Checked);

            string type_1 = miniDemonBox_1.getFusionType();
            string type_2 = miniDemonBox_2.getFusionType();
            
            // Cleared up front so leftover stats or notes from an earlier fusion never show on any
            // path.
            demonFusionResult.resetControls();

        	SQLite db = new SQLite();
            db.Connect();
            
        	// Checking for rank up fusions
        	if ((type_1 != type_2) && (type_1 == "rankup" || type_2 == "rankup")) 
        	{
        		rankUpFusion(type_1, DemonID_1, DemonID_2, FamilyID_1, FamilyID_2, Cursed);
            	return;
        	}

        	// Is powerup fusion?
        	if ((type_1 == "powerup" || type_2 == "powerup")) 
        	{
        		powerUpFusions(type_1, DemonID_1, DemonID_2);
            	return;
        	}
        	
        	// Putting the smaller id first matches how special records are looked up by demon1_id
        	// and demon2_id.
        	if (DemonID_1 > DemonID_2)
        	{
        		var temp = DemonID_1;
        		DemonID_1 = DemonID_2;
        		DemonID_2 = temp;
        	}
        	
        	// Searching in the special fusion records
        	if (PHASE == 8 && DemonID_sacrificed > 0 ) // special sacrifice
        	{
                DataTable specialFusion = db.Fetch("SELECT resulted_demon FROM Fusion_special " +
                                            "WHERE demon1_id = "    + DemonID_1.ToString()   +
                                            " AND demon2_id  = " + DemonID_2.ToString()   + 
                                            " AND sacrificed_id = "+ DemonID_sacrificed.ToString());
                
                if (specialFusion.Rows.Count != 0) 
                {
                    demonFusionResult.setDemon(Convert.ToInt32(specialFusion.Rows[0]["resulted_demon"]));
                    return;
                }
                else
                {	
	                // special sacrifice w/ high id in slot 2
                    var specialFusion_2 = db.Fetch("SELECT resulted_demon FROM Fusion_special " +
                    								"WHERE demon1_id = 0" +                 // demon1_id will always be 0
                    								" AND demon2_id = "+ DemonID_2.ToString() +   // higher value in demon2_id
                    								" AND normal_fuse_fam IN ("+ FamilyID_1.ToString() +", "+ FamilyID_2.ToString() +")" +
                    								" AND sacrificed_fam_id = "+ FamilyID_sacrificed.ToString());

                    // The second lookup treats demon1_id 0 as matching any first demon: it needs
                    // the higher id, either normal family, and the sacrificed demon's family.
                    if (specialFusion_2.Rows.Count != 0) 
                    {
                    	demonFusionResult.setDemon(Convert.ToInt32(specialFusion_2.Rows[0]["resulted_demon"]));
                    	return;
                    }
                    
                    // swapping demon id's if demon 2 has a higher value, resolves concerns for special fusion table
		            if (DemonID_sacrificed < DemonID_2)
		            {
		            	var temp = DemonID_sacrificed;
		            	DemonID_sacrificed = DemonID_2;
		            	DemonID_2 = temp;
		            }			        	

			        // After both swaps the three ids are in ascending order with the sacrifice
			        // largest: ids 30, 40 and sacrifice 5 become 5, 30 and 40.
			        if (DemonID_1 > DemonID_2)
			        {
			        	var temp = DemonID_1;
			        	
			        	DemonID_1 = DemonID_2;
			        	DemonID_2 = temp;
			        }
		            
                    // The third lookup tries the sorted triple, so the sacrifice may be any one of
                    // the three demons.
                    var specialFusion_3 = db.Fetch("SELECT resulted_demon FROM Fusion_special " +
                    								"WHERE demon1_id = "    + DemonID_1.ToString()   +
		                                            " AND demon2_id  = " + DemonID_2.ToString()   + 
		                                            " AND sacrificed_id = "+ DemonID_sacrificed.ToString());					
                    
                    if (specialFusion_3.Rows.Count != 0) 
                    {
                    	demonFusionResult.setDemon(Convert.ToInt32(specialFusion_3.Rows[0]["resulted_demon"]));
                    	return;
                    }
                }
                
            }
        	
            // A special fusion without sacrifice, checked at every phase. If the sacrifice branch
            // ran, DemonID_1 and DemonID_2 hold its reordered values here and below.
            DataTable specialFusion_4 = db.Fetch("SELECT resulted_demon FROM Fusion_special " +
                                            "WHERE demon1_id = "    + DemonID_1.ToString()   +
                                            " AND demon2_id  = " + DemonID_2.ToString()   + 
                                            " AND sacrificed_id = 0;");
                
            if (specialFusion_4.Rows.Count != 0) 
            {
            	demonFusionResult.setDemon(Convert.ToInt32(specialFusion_4.Rows[0]["resulted_demon"]));
            	return;
            }
            
            // self-fusions, double power ups
        	if (FamilyID_1 == FamilyID_2 && type_1 != "rankup" && type_1 != "powerup")
        	{
        		// Two demons of the same family fuse into the element listed for that family; with
        		// no listed element the fusion is impossible.
        		DataTable selfResult = db.Fetch("SELECT element_id FROM Fusion_self WHERE family_id = "+ FamilyID_1);
            	
        		if (selfResult.Rows.Count == 0) // eradication ritual??
            	{
            		fusionX(); 
            		return;
            	}
            	
                demonFusionResult.setDemon(Convert.ToInt32(selfResult.Rows[0]["element_id"]));
                return;
        	}
        	
        	// if the same demon ID is found for both fusion elements
        	if (DemonID_1 == DemonID_2)
            {
            	// Two copies of the same demon, in different families, have no fusion.
            	fusionX();
                return;
            }
        	
            // now finding the resultant family type
        	try
        	{
	        	// A missing rule throws inside getFusionFamilyResult and is reported by the catch
	        	// below.
	        	int resultantFamily = getFusionFamilyResult(FamilyID_1, FamilyID_2);
        	
	        	// base result couldn't be found
	        	if (resultantFamily == 0) 
	        	{
	        		fusionX();
	        		return;
	        	}
	        	
	        	int baseResult;
	        	// With the death stone, a fiend for this family and phase replaces the level-based
	        	// result when one exists.
	        	if (DeathStone == 1)
	        	{
	        		// searching for fiends
		        	int fiendResult = getFusionFiend(resultantFamily, PHASE);
		        	if (fiendResult != 0)
		        		baseResult = fiendResult;
		        	else
		        		baseResult = getFusionDemonResult(resultantFamily, getBaseLevelForResult(demonLevel_1, demonLevel_2));
	        	}
	        	else
	        		baseResult = getFusionDemonResult (resultantFamily, getBaseLevelForResult(demonLevel_1, demonLevel_2));
	        	
	        	
	        	// finding fusion result
	        	if (PHASE == 8)
	        	{
	        		// At phase 8 the normal result can still be replaced by a special record keyed
	        		// by that result and the sacrificed family; with no sacrifice, that family id
	        		// is 0.
	        		DataTable specialResult = db.Fetch("SELECT resulted_demon FROM Fusion_special " +
		                                            "WHERE normal_fuse_demon = "    + baseResult.ToString()   +
		                                            " AND sacrificed_fam_id = " + FamilyID_sacrificed.ToString());
	                
		            if (specialResult.Rows.Count != 0) 
		            {
		                demonFusionResult.setDemon(Convert.ToInt32(specialResult.Rows[0]["resulted_demon"]));
		                return;
		            }
	        	}
	        	
	        	// If no special record applies, the normal result stands.
	        	demonFusionResult.setDemon(baseResult);
        	}
        	catch(Exception ex)
        	{
        		// Errors from the family lookup or the result queries end the fusion with a
        		// message box; the result box stays cleared.
        		MessageBox.Show(ex.Message, "Fatal Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
        	}
		}
	}
}
