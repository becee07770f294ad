/*
 * Holds one demon read from the SQLite database, with level, five stats, family and screenshot.
 * The ID constructor creates a connection and calls setDemonInfo, which fills the fields and then
 * derives HP, MP and summon cost from them. Instance methods such as getDemonResistances,
 * isFusable, evolves and getNotes query by the ID that setDemonInfo stored. The static helpers
 * take an ID and run their own query, mostly through the SQLite wrapper's Fetch, which returns a
 * DataTable. IDs are joined straight into the SQL text.
 */
using System;
using System.ComponentModel;
using System.Data.SQLite;
using System.Drawing;
using System.IO;
using System.Resources;
using System.Windows.Forms;
using System.Data;

namespace Heretic_Mansion
{
	/// <summary>
	/// Summary description for Demon.
	/// </summary>
	public class Demon
	{
		
		private string name;
		private int ID;
		private string family;
		private int family_id;
		private int level;
		private int str, ma, vi, agi, lu;
		private int cost;
		private int hp, mp;
		private Bitmap screenshot;
		/// <summary>
		/// Filled only as a side effect of getDemonResistances.
		/// </summary>
		private string resist; 
		private string notes;
		/// <summary>
		/// Created by connect; setDemonInfo and isFusable open and close it, so they need an
		/// instance built with the ID constructor.
		/// </summary>
		private SQLiteConnection db;
		
		public Demon() {
			
		}
		public Demon(int ID) {
			
			connect();
			
			setDemonInfo(ID);
			
		}
		
		protected void connect(){
			
			db= new SQLiteConnection();
			db.ConnectionString = SQLite.conStr;
			
		}
		/// <summary>
		/// Expects a demon row that joins to a families row; the first row read supplies every
		/// field.
		/// </summary>
		public void setDemonInfo(int ID) {
			
			string query = "SELECT d.*, f.name AS familyName FROM demons AS d, families AS f WHERE d.family = f.ID AND d.ID = " + ID; 
			
			
			using(SQLiteCommand command = new SQLiteCommand(query, db)){
				
				
				db.Open();
				
				using(SQLiteDataReader datareader = command.ExecuteReader()){
				
					datareader.Read();
					
						this.ID = Convert.ToInt32(datareader["ID"]);
						this.name = datareader["name"].ToString();
						this.level =  Convert.ToInt32(datareader["level"]);
						this.family = datareader["familyName"].ToString();
						this.family_id = Convert.ToInt32(datareader["family"]);
						this.str = Convert.ToInt32(datareader["str"]);
						this.ma = Convert.ToInt32(datareader["ma"]);
						this.vi = Convert.ToInt32(datareader["vi"]);
						this.agi = Convert.ToInt32(datareader["agi"]);
						this.lu = Convert.ToInt32(datareader["lu"]);
						// Worked example: level 20 and vi 10 give HP (20+10)*6 = 180; with ma 8,
						// MP is (20+8)*3 = 84.
						hp = (level + vi) * 6;
						mp = (level + ma) * 3;
						setScreenshot(datareader["screenshot"]);
					
				}
		
			}
			db.Close();
			
			// Runs after the stats are set, because the cost is computed from them.
			calculateSummonCost();
			
		}
		public void setScreenshot(object screenshot){
			
			// A NULL blob column arrives as DBNull, which is detected by its type name.
			string sc = screenshot.GetType().ToString();
			
			if(!(sc == "System.DBNull" )){
				MemoryStream ms = new MemoryStream((Byte[])screenshot);
				// The bitmap is copied, so the stream-backed bitmap can be disposed and the stream
				// closed while the copy stays usable.
				using(Bitmap fromStream = new Bitmap(ms)) this.screenshot = new Bitmap(fromStream); 
				ms.Close();
			}else{
				// With no stored screenshot, the image stored under MainForm's resources is used
				// instead.
				ComponentResourceManager resources = new ComponentResourceManager(typeof(MainForm));
				this.screenshot = ((Bitmap)(resources.GetObject("screenshot.Image")));
			}
			
		}
		public int FamilyID{
			get { return this.family_id; }
			
		}
		public Bitmap Screenshot{
			get { return this.screenshot; }
			
		}
		public void calculateSummonCost(){
			
			int statSum = str+ma+vi+agi+lu;
			// Stats 10+8+10+7+5 = 40 give 1600/20 = 80, so the cost is 8000; a sum of 41 gives
			// 84.05, which truncates to 84, so the cost is 8400. The truncation comes before the
			// multiply, so the cost is always a multiple of 100.
			double sumc = Math.Pow(statSum,2)/20;
			this.cost = ((int)Math.Truncate(sumc)*100);
			
		}
		
		public int Cost{
			
			get { return this.cost; }
			
			
		}
		public int HP{
			
			get { return this.hp; }
			
		}
		
		public int MP{
			
			get { return this.mp; }
			
		}
		
		/// <summary>
		/// Returns a new array in the fixed order str, ma, vi, agi, lu.
		/// </summary>
		public int[] getStats(){
			
			int[] s = new int[5];
			s[0] = str;
			s[1] = ma;
			s[2] = vi;
			s[3] = agi;
			s[4] = lu;
			return s;
		}
		
		
		public int Level
		{
			get { return this.level; }
		}
		

		public int getLevel()  {
							
			return this.level;
						
		}
		
		/// <summary>
		/// Returns 0 when no demon has this ID.
		/// </summary>
		public static int getLevel(int ID)  {
						
			int demon_level;
			
			using (SQLiteConnection db = new SQLiteConnection()) {
				db.ConnectionString = SQLite.conStr;
				db.Open();

			 using (SQLiteCommand command = new SQLiteCommand()) {
																 
				command.CommandText = "SELECT level FROM demons WHERE ID = "+ ID + " LIMIT 1";
				command.Connection = db;
	
				using (SQLiteDataReader datareader = command.ExecuteReader())
					{
					
						datareader.Read();
					
					if (datareader.HasRows) { 
					
						demon_level = datareader.GetInt32(0);
										
					}else{
						demon_level = 0;
					}
					
					
					}
				db.Close();
				
				}
			}
			
			return demon_level;
			
			
		}
		
		public static DataTable getDemonSpells(int ID) {
			
			SQLite db = new SQLite();
			db.ConnectionString = SQLite.conStr;
			db.Connect();
			
			DataTable demonSpells = db.Fetch("SELECT s.name, ds.level FROM spells AS s, demon_spells AS ds WHERE ds.DEMON_ID = "+ID+" AND s.ID = ds.SPELL_ID");
			
			for(int i=0; i<demonSpells.Rows.Count; i++){
					if(demonSpells.Rows[i]["level"].ToString() != "0"){
						// A spell with a nonzero learn level gets the level appended; for example,
						// level 3 turns "Fire" into "Fire [3]". Level "0" leaves the name
						// unchanged.
						demonSpells.Rows[i]["name"] = demonSpells.Rows[i]["name"].ToString() + " ["+demonSpells.Rows[i]["level"].ToString()+"]";
					}		
				}
			
			return demonSpells;
			
		}
		
		public string Name
		{
			get{ return this.name; }
		}
		
		public string Family
		{
			get{
				
				return this.family;
				
				}
		}
		
		
		public string getDemonResistances()  {
			
			// The rows are ordered by resistance type, so all elements of one type arrive together
			// and can be merged into one row.
			string query = "SELECT r.name ResistType , e.name ElementName "+
			"FROM `Elements` e " +
			"INNER JOIN `Resistances` Resistances ON (`e`.`ID` = `Resistances`.`element_id`) " +
			"INNER JOIN `Resistance_types` r ON ( `r`.`TYPE_ID` = `Resistances`.`resist_type` ) "+
			"WHERE Resistances.DEMON_ID = "+ID+" "+
			"ORDER BY r.TYPE_ID, e.ID" ;
			
			int index = 0;
			string lastType = "";
			
			using (SQLiteConnection db = new SQLiteConnection()) {
				db.ConnectionString = SQLite.conStr;
				db.Open();
	
			 using (SQLiteCommand command = new SQLiteCommand()) {
																 
				command.CommandText = query;
				command.Connection = db;
	
				
					
					DataTable resistTable = new DataTable();
			
					resistTable.Columns.Add(new DataColumn("type", System.Type.GetType("System.String")));
					resistTable.Columns.Add(new DataColumn("element", System.Type.GetType("System.String")));
					DataRow resistRow;
					using (SQLiteDataReader datareader = command.ExecuteReader()){
										
					 while (datareader.Read()) { 
					
						// A new type starts a row; a repeated type appends its element with "/".
						// For example, (Weak, Fire), (Weak, Ice), (Null, Dark) become "Weak:
						// Fire/Ice   Null: Dark   ".
						if(lastType != datareader.GetString(0)){
						 
							resistRow = resistTable.NewRow();
							resistRow["type"] =  datareader.GetString(0);
							resistRow["element"] = datareader.GetString(1);
		
							resistTable.Rows.Add(resistRow);
							// Remembers the row being extended, since later rows of the same type
							// write into it.
							index = resistTable.Rows.Count-1;
							lastType = datareader.GetString(0);
						 
						}else{
							
							resistRow = resistTable.Rows[index];
							resistRow["element"] = (string)resistRow["element"] + "/" + datareader.GetString(1);
						}
						
					 }
					 }
					db.Close();
					
					// Gives an empty string when the demon has no resistances; each entry ends in
					// three spaces.
					string s = "";
					
					for(int i=0; i<resistTable.Rows.Count; i++)
						s = s+resistTable.Rows[i]["type"]+": "+resistTable.Rows[i]["element"]+"   ";
					
						resist = s;
						return s;
					
				}
				
			}
			
			
		}
		
		public bool isFusable() {
			
			// Checks whether this demon is listed as the evolved result of some other demon.
			string query = "SELECT demon_id FROM Fusion_evolve WHERE evo_demon_id = "+this.ID;
			
			using (SQLiteCommand command = new SQLiteCommand(query, db)){
				
				
				db.Open();
				
				// CloseConnection closes db when the reader is disposed, so no explicit Close is
				// needed.
				using (SQLiteDataReader datareader = command.ExecuteReader(CommandBehavior.CloseConnection)) {
				
						datareader.Read();
					
					return datareader.HasRows;
				}
			}
			
		}

		public bool evolves() {
			

		SQLite db = new SQLite();
		db.Connect();
		
		string query = "SELECT evo_demon_id FROM Fusion_evolve WHERE demon_id = "+this.ID;
		
		DataTable evolutions = db.Fetch(query);
		
		// Any nonzero row count converts to true, meaning this demon is the source of at least one
		// evolution.
		return Convert.ToBoolean(evolutions.Rows.Count);
			
		}
		
		/// <summary>
		/// Returns the first stored note, or "" if there is none; the Notes property is left
		/// unchanged.
		/// </summary>
		public string getNotes()  {
		

		SQLite db = new SQLite();
		db.ConnectionString = SQLite.conStr;
		db.Connect();
		
		string query = "SELECT notes FROM Extra_info WHERE DEMON_ID = "+this.ID;
		
		DataTable notes = db.Fetch(query);
		
		if(notes.Rows.Count == 0){ return ""; }
		   
		return notes.Rows[0]["notes"].ToString(); 
			
		}
		
		public string Notes
		{
			get{ return this.notes; }
			set{ this.notes = value; }
		}
		
		
		public static string getAppendToNotes(int ID, string notes) {
		

		SQLite db = new SQLite();
		db.ConnectionString = SQLite.conStr;
		db.Connect();
		
		string query = "SELECT notes FROM Extra_info WHERE DEMON_ID = "+ID;
		
		DataTable notesTable = db.Fetch(query);
		string rNotes = "";
		
		if(notesTable.Rows.Count == 0){ rNotes = ""; }
		else { rNotes = notesTable.Rows[0]["notes"].ToString(); }
		
		// The newline is added even when nothing is stored, so "abc" becomes "abc\n".
		return notes+"\n"+rNotes;
			
		}
		
		
		/// <summary>
		/// Returns the demon this one evolves from, taken from the first matching row, or 0 when
		/// there is none.
		/// </summary>
		public static int evolveFromDemon(int ID) {
			
			
		SQLite db = new SQLite(SQLite.conStr);
		
		db.Connect();
		
		string query = "SELECT demon_id FROM Fusion_evolve WHERE evo_demon_id = "+ID;
		
		DataTable evoDemon = db.Fetch(query);
		
		if(evoDemon.Rows.Count == 0) {
		
			return 0;
		 
		}else {
			
			return Convert.ToInt32(evoDemon.Rows[0]["demon_id"]);
		}
		
		}
		
		public static int getRank(int ID) {
			
			if(ID <= 0) {
				throw new Exception("Demon ID must not be less than or equal zero");
			
			}
			
			
			SQLite db = new SQLite();
			
			db.Connect();
	
			string query = "SELECT rank FROM demons WHERE ID = "+ID;
			
			DataTable rank = db.Fetch(query);
			
			db.Close();
			
			// An ID with no demons row leaves the table empty, and Rows[0] then throws.
			return Convert.ToInt32(rank.Rows[0]["rank"]);
			
		}
		
		public static string getFamilyName(int ID, bool famID) {
			
			if(ID <= 0)  {
				throw new Exception("ID must not be less than or equal zero");
		
			}
			
			SQLite db = new SQLite();
			
			db.Connect();
			
			string query ;
			
			// When famID is true, ID is a family ID; otherwise it is a demon ID and the family is
			// found through the join.
			if(famID){
				query = "SELECT name FROM families WHERE ID = " ;
			}else{
				query = "SELECT f.name AS name FROM demons AS d, Families AS f WHERE d.family = f.ID AND d.ID = ";
			}
			DataTable family = db.Fetch(query + ID);
	
			db.Close();
			
			return family.Rows[0]["name"].ToString();
		}
		
		public static DataTable getDemonBasicInfo(int ID) {
			SQLite db = new SQLite(SQLite.conStr);
			
			db.Connect();
			
			// Returns a one-row table whose family ID column is aliased to family_id and which
			// also carries the family's highest_rank.
			DataTable result = db.Fetch("SELECT d.ID, d.rank, d.name, d.level, d.fusable, d.family AS family_id, f.name AS family, f.highest_rank FROM Demons AS d, Families AS f WHERE d.family = f.ID AND d.ID = "+ID);
			
			if(result.Rows.Count == 0){
				throw new Exception("Demon with this ID ("+ID+") can not be found at database");
			}
			
			return result;
		}
		
		public static int getDemonEvolveLevel(int ID) {
			SQLite db = new SQLite(SQLite.conStr);
			
			db.Connect();
					
			// Only demons reached by evolution have a row here; any other ID throws below.
			DataTable result = db.Fetch("SELECT base_evo_lvl FROM Fusion_evolve WHERE evo_demon_id = "+ID);
			
			if(result.Rows.Count == 0){
				throw new Exception("Demon with this ID ("+ID+") can not be found in the evolving demons table.");
			}
			
			return Convert.ToInt32(result.Rows[0]["base_evo_lvl"]);
		}
	}
}
