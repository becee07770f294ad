/*
 * Runs the demon compendium's main window. Main checks that the database file exists and starts
 * the form. The constructor then fills the status counts, the family list and the sort options
 * from SQLite, and fires the family selection to load demons. Picking a family rebinds the demon
 * combo box to that family's demons; picking a demon builds a Demon object and fills in stats,
 * spells, resistances, image and summon cost. Checking list-all swaps in the full demon list with
 * summed totals and enables sorting, keeping the selected demon and syncing the family box to it.
 * The cost label is both output and state, since the compendium toggle reparses and rescales its
 * text.
 */
namespace Heretic_Mansion {
	using System;
	using System.Collections.Generic;
	using System.Windows.Forms;
	using System.Data.SQLite;
	using System.Data;
	using System.Text;
	using System.Drawing;
	using System.IO;
	using System.Diagnostics;

	#region MainForm	
	public class MainForm : System.Windows.Forms.Form {
		
		#region --> Initialization
        /// <summary>
        /// Container that owns the tooltip component; Dispose releases it through this field.
        /// </summary>
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.CheckBox evolveChkBx;
        private System.Windows.Forms.TextBox HpTextBox;
        private System.Windows.Forms.TextBox MpTextBox;
        private System.Windows.Forms.Label MPLabel;
        private System.Windows.Forms.Label HPLabel;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem3;
        private System.Windows.Forms.ToolStripMenuItem dEMONWebToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem2;
        private System.Windows.Forms.ToolStripMenuItem forumsToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem homepageToolStripMenuItem;
        private System.Windows.Forms.Label sortLabel;
        private System.Data.DataTable sortBy;
        private System.Windows.Forms.ComboBox sortByComboBox;
        private System.Windows.Forms.Label spellsLabel;
        private System.Windows.Forms.ListBox spellsBox;
        private System.Windows.Forms.CheckBox playerBox;
        private System.Windows.Forms.ToolStripStatusLabel numDemons;
        private System.Windows.Forms.ToolStripStatusLabel numFamilies;
        private System.Windows.Forms.StatusStrip statusStrip;
        private System.Windows.Forms.Button reverseFuseButton;
        private System.Windows.Forms.ToolStripMenuItem searchToolStripMenuItem;
        private System.Windows.Forms.Label levelLabel;
        private System.Windows.Forms.ToolStripMenuItem exitToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem reverseFusionsToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem fusionsToolStripMenuItem;
        private System.Windows.Forms.Label webRefLabel;
        private System.Windows.Forms.ToolStripMenuItem aboutToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem helpToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem functionsToolStripMenuItem;
        private System.Windows.Forms.MenuStrip menuStrip1;
        private System.Windows.Forms.LinkLabel WebReference;
        private System.Windows.Forms.CheckBox listAllDemonsCheckBox;
        private System.Windows.Forms.Label ResistLabel;
        private System.Windows.Forms.Label demonInfoLabel;
        private System.Windows.Forms.TextBox level;
        private System.Windows.Forms.CheckBox fullCompendium;
        /// <summary>
        /// When bound, its DataSource is a DataTable with ID as value member and name as display
        /// member; sortDemonsList and DEMONWebToolStripMenuItemClick cast it back to DataTable.
        /// </summary>
        private System.Windows.Forms.ComboBox DemonBox;
        private System.Windows.Forms.ComboBox FamilyBox;
        private System.Windows.Forms.PictureBox screenshot;
        /// <summary>
        /// Static caption label; the numeric cost itself is shown in costLabel beside it.
        /// </summary>
        private System.Windows.Forms.Label cost;
        private System.Windows.Forms.ProgressBar luBar;
        private System.Windows.Forms.TextBox maBox;
        private System.Windows.Forms.ProgressBar maBar;
        private System.Windows.Forms.TextBox viBox;
        private System.Windows.Forms.ProgressBar viBar;
        private System.Windows.Forms.TextBox agiBox;
        private System.Windows.Forms.ProgressBar agiBar;
        private System.Windows.Forms.TextBox luBox;
        private System.Windows.Forms.Label luLabel;
        private System.Windows.Forms.Label agiLabel;
        private System.Windows.Forms.Label viLabel;
        private System.Windows.Forms.Label maLabel;
        /// <summary>
        /// Holds the displayed summon cost with thousands separators; FullCompendiumCheckedChanged
        /// parses this text back after stripping commas, so it must hold a number once a demon has
        /// loaded.
        /// </summary>
        private System.Windows.Forms.Label costLabel;
        private System.Windows.Forms.ProgressBar strBar;
        private System.Windows.Forms.Label strLabel;
        private System.Windows.Forms.TextBox strBox;
        private System.Windows.Forms.ToolTip toolTips;
		
		[STAThread]
		public static void Main(string[] args) {
			// Checked before any form is built, because the constructor queries the database
			// straight away.
			if(!File.Exists(SQLite.dbFile)) {
				MessageBox.Show("Database file was not found! please make sure the file " + SQLite.dbFile + " exists in the same directory as the EXE.", "Fatal Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
				return;
			}
			
			// Any exception escaping the constructor or the message loop lands in this one dialog
			// with its stack trace, after which Main returns and the program ends.
			try {
				Application.EnableVisualStyles();
				Application.SetCompatibleTextRenderingDefault(false);
				Application.Run(new MainForm());
            } catch(Exception e) { MessageBox.Show("An unhandled exception was cought with the message:\n" + e.Message + e.StackTrace, "Fatal Error", MessageBoxButtons.OK, MessageBoxIcon.Error); }
        }
		
		public MainForm() {
			// InitializeComponent must run first, since each populate method writes into controls
			// it creates.
			InitializeComponent();
			populateStatusBar();
			populateFamilyComboBox();
			populateSortByComboBox();
			// fire events to populate demon's combo-box
			this.FamilyBox.SelectedIndex = 1;
			// Moving to index 1 and back to 0 guarantees a SelectedIndexChanged for the first
			// family even if binding already left index 0 selected; this needs at least two
			// families in the table.
			this.FamilyBox.SelectedIndex = 0;
		}
		#endregion --> Initialization
		
		#region --> Populate
		/// <summary>
		/// Builds a two-column table whose value strings are used verbatim as DataView.Sort
		/// expressions by sortDemonsList, so each must name a column of the full-list query (name,
		/// level, str, ma, vi, agi, lu, Totals) followed by ASC or DESC.
		/// </summary>
		protected void populateSortByComboBox() {
			DataTable sb = new DataTable();
			sb.Columns.Add(new DataColumn("sortBy", System.Type.GetType("System.String")));
			sb.Columns.Add(new DataColumn("value", System.Type.GetType("System.String")));
			
			DataRow sbRow;
			string[] options = {"Name ASC", "Name DESC", "Level ASC", "Level DESC", "Str ASC", "Str DESC", "Ma ASC", "Ma DESC",
								"Vi ASC", "Vi DESC", "Agi ASC", "Agi DESC", "Lu ASC", "Lu DESC", "Totals ASC", "Totals DESC"};
			foreach(string opt in options) {
				sbRow = sb.NewRow();
				sbRow["sortBy"] = opt;
				sbRow["value"] = opt;
				sb.Rows.Add(sbRow);
			}
			
			this.sortByComboBox.BeginUpdate();
			this.sortByComboBox.DataSource = sb;
			this.sortByComboBox.DisplayMember = "sortBy";
			this.sortByComboBox.ValueMember = "value";
			this.sortByComboBox.EndUpdate();
		}
		
		/// <summary>
		/// Loads one demon by ID and pushes its details into the form; DemonBoxSelectedIndexChanged
		/// calls it whenever the demon box settles on a real ID.
		/// </summary>
		protected void fetchDemonDetails(int ID) {
			Demon demon = new Demon(ID);
			
			// Set HP, MP, and Level
			this.HpTextBox.Text = demon.HP.ToString();
            this.MpTextBox.Text = demon.MP.ToString();
            this.level.Text = demon.Level.ToString();
			this.evolveChkBx.Checked = demon.evolves();

			this.screenshot.Image = demon.Screenshot;
			this.toolTips.SetToolTip(this.screenshot, demon.Family + " " + demon.Name + " [" + demon.Level + "]");
			this.populateStatsBars(demon.getStats());

			// Spells come from a static lookup by the same ID and are shown by their name column.
			DataTable spells = Demon.getDemonSpells(ID);
			this.spellsBox.BeginUpdate();
			this.spellsBox.DataSource = spells;
			this.spellsBox.DisplayMember = "name";
			this.spellsBox.EndUpdate();
			
			this.ResistLabel.Text = demon.getDemonResistances();
			
			// The help menu item is retitled with this demon's name, and its click handler opens
			// that demon's article.
			this.dEMONWebToolStripMenuItem.Text = demon.Name;
			this.dEMONWebToolStripMenuItem.ToolTipText = "Look up " + demon.Name + " @ Pantheon Encyclopedia";

			// With the compendium box checked the cost is halved by integer division before
			// Truncate, so 2501 becomes 1250 and is shown as "1,250".
			int summonCost = demon.Cost;
			if(this.fullCompendium.Checked) summonCost = (int)Math.Truncate((double)(summonCost/2));
			this.costLabel.Text = summonCost.ToString("#,0");
			
			// validate against Family combo-box
			if(this.listAllDemonsCheckBox.Checked && Convert.ToInt32(this.FamilyBox.SelectedValue) != demon.FamilyID) this.FamilyBox.SelectedValue = demon.FamilyID;
		}
		
		/// <summary>
		/// Expects at least five values in the order strength, magic, vitality, agility, luck. Each
		/// must lie from 0 to 40, because the bars' Maximum is 40 and ProgressBar.Value throws
		/// outside its range; the tooltip shows the value out of that same 40.
		/// </summary>
		protected void populateStatsBars(int[] stats) {
			this.strBar.Value = stats[0];
			this.strBox.Text = stats[0].ToString();
			this.toolTips.SetToolTip(this.strBar, this.strBox.Text + "/40");
			
			this.maBar.Value = stats[1];
			this.maBox.Text = stats[1].ToString();
			this.toolTips.SetToolTip(this.maBar, this.maBox.Text + "/40");
			
			this.viBar.Value = stats[2];
			this.viBox.Text = stats[2].ToString();
			this.toolTips.SetToolTip(this.viBar, this.viBox.Text + "/40");
			
			this.agiBar.Value = stats[3];
			this.agiBox.Text = stats[3].ToString();
			this.toolTips.SetToolTip(this.agiBar, this.agiBox.Text + "/40");
			
			this.luBar.Value = stats[4];
			this.luBox.Text = stats[4].ToString();
			this.toolTips.SetToolTip(this.luBar, this.luBox.Text + "/40");
		}
		
		/// <summary>
		/// Reads the families ordered by ID into a typed table and binds it with ID as value
		/// member, which FamSelectedIndexChanged and fetchDemonDetails compare with demon family
		/// IDs.
		/// </summary>
		protected void populateFamilyComboBox() {
			using(SQLiteConnection conn = new SQLiteConnection()) {
				conn.ConnectionString = SQLite.conStr;
				conn.Open();
				
				using(SQLiteCommand comm = new SQLiteCommand()) {
					comm.CommandText = "SELECT ID, name FROM families ORDER BY ID";
					comm.Connection = conn;
					
					DataTable dataSource = new DataTable();
					dataSource.Columns.Add(new DataColumn("ID", System.Type.GetType("System.Int32")));
					dataSource.Columns.Add(new DataColumn("name", System.Type.GetType("System.String")));
					
					DataRow dr;
					using(SQLiteDataReader reader = comm.ExecuteReader()) {
						while(reader.Read()) {
							dr = dataSource.NewRow();
							dr["ID"] = reader.GetInt32(0);
							dr["name"] = reader.GetString(1);
							dataSource.Rows.Add(dr);
						}
						
						// Binding happens after every row is copied, so the table is complete when
						// the box raises its selection events.
						this.FamilyBox.BeginUpdate();
						this.FamilyBox.DataSource = dataSource;
						this.FamilyBox.ValueMember = "ID";
						this.FamilyBox.DisplayMember = "name";
						this.FamilyBox.EndUpdate();
					}
					
					conn.Close();
				}
			}
        }
		
		/// <summary>
		/// Full-list variant for list-all mode: it skips demons whose fusable is -3, orders by name
		/// and adds a Totals column summing the five stats, which the Totals sort options need.
		/// </summary>
		protected void populateDemonsBox() {
			SQLite sqlite = new SQLite();
			sqlite.Connect();
			DataTable dataSource = sqlite.Fetch("SELECT ID, name, level, str, ma, vi, agi, lu, (str + ma + vi + agi + lu) AS \"Totals\"" +
											 "FROM demons WHERE fusable != -3 ORDER BY name ASC");
			sqlite.Close();
			
			this.DemonBox.BeginUpdate();
			this.DemonBox.DataSource = dataSource;
			this.DemonBox.ValueMember = "ID";
			this.DemonBox.DisplayMember = "name";
			this.DemonBox.EndUpdate();
		}
		
		/// <summary>
		/// Sorts the bound table's default view, which is what the combo box shows, then bounces
		/// the selection through index 1 to 0 so the top demon of the new order is loaded even if
		/// index 0 was already selected.
		/// </summary>
		protected void sortDemonsList(string sort) {
			DataTable dataSource = (DataTable)this.DemonBox.DataSource;
			dataSource.DefaultView.Sort = sort;
			this.DemonBox.SelectedIndex = 1;
			this.DemonBox.SelectedIndex = 0;
		}
		
		/// <summary>
		/// Family variant: loads only ID, name and fusable for one family ordered by rank, with the
		/// family ID passed as a parameter. This table has no stat columns, which is why the sort
		/// controls stay hidden while it is bound.
		/// </summary>
		protected void populateDemonsBox(int familyID) {
            using(SQLiteConnection conn = new SQLiteConnection()) {
                conn.ConnectionString = SQLite.conStr;
                conn.Open();

				using(SQLiteCommand comm = new SQLiteCommand()) {
					comm.CommandText = "SELECT ID, name, fusable FROM demons WHERE fusable != -3 AND family = @family ORDER BY rank";
					comm.Parameters.AddWithValue("@family", familyID);
                    comm.Connection = conn;
					
					DataTable dataSource = new DataTable();
                    dataSource.Columns.Add(new DataColumn("ID", System.Type.GetType("System.Int32")));
                    dataSource.Columns.Add(new DataColumn("name", System.Type.GetType("System.String")));
                    dataSource.Columns.Add(new DataColumn("fusable", System.Type.GetType("System.Int32")));
                    
                    DataRow dr;
                    using(SQLiteDataReader reader = comm.ExecuteReader()) {
						while(reader.Read()) {
                            dr = dataSource.NewRow();
                            dr["ID"] = reader.GetInt32(0);
                            dr["name"] = reader.GetString(1);
                            dr["fusable"] = reader.GetInt32(2);
                            dataSource.Rows.Add(dr);
                        }
						
				        this.DemonBox.BeginUpdate();
				        this.DemonBox.DataSource = dataSource;
				        this.DemonBox.ValueMember = "ID";
				        this.DemonBox.DisplayMember = "name";
				        this.DemonBox.EndUpdate();
                    }
					
                    conn.Close();
				}
			}
		}
		
		/// <summary>
		/// The UNION ALL yields two single-column rows: first the demon count excluding fusable -3
		/// and -2, then the family count. The reader fills results in that order, so reordering the
		/// query would swap the two labels.
		/// </summary>
		protected void populateStatusBar() {
            using(SQLiteConnection conn = new SQLiteConnection()) {
				conn.ConnectionString = SQLite.conStr;
				conn.Open();
				
				using(SQLiteCommand comm = new SQLiteCommand()) {
					comm.CommandText = "SELECT COUNT(*) AS numDemons FROM demons WHERE fusable NOT IN (-3, -2) UNION ALL SELECT COUNT(*) AS numFamilies FROM families;";
					comm.Connection = conn;
					
					using(SQLiteDataReader reader = comm.ExecuteReader()) {
						int[] results = new int[2];
						
						int i = 0;
						while(reader.Read()) results[i++] = reader.GetInt32(0);
						this.numDemons.Text = "Number of Demons: " + results[0];
     					this.numFamilies.Text = "Number of Families: " + results[1];
					}
					
					conn.Close();
				}
			}
		}
		#endregion --> Populate
		
		#region --> Events
		/// <summary>
		/// In list-all mode the family box only mirrors the selected demon's family, so the demon
		/// list is left as it is.
		/// </summary>
		void FamSelectedIndexChanged(object sender, EventArgs e) {
			if(this.listAllDemonsCheckBox.Checked) return;
			
			// populate the demonbox
			this.DemonBox.BeginUpdate();
			// The old binding is dropped and any items cleared before the new family's table is
			// bound.
			this.DemonBox.DataSource = null;
			this.DemonBox.Items.Clear();
			this.DemonBox.EndUpdate();
			
            // While binding is under way SelectedValue can still be the bound DataRowView rather
            // than the ID, and Convert.ToInt32 would fail on it, so only a plain value triggers a
            // reload.
            if(this.FamilyBox.SelectedValue.GetType().ToString() != "System.Data.DataRowView") this.populateDemonsBox(Convert.ToInt32(this.FamilyBox.SelectedValue));
        }
        
        void DemonBoxSelectedIndexChanged(object sender, EventArgs e) {
            // check that the selected value is a valid integer
            if(this.DemonBox.SelectedValue != null && this.DemonBox.SelectedValue.GetType().ToString() != "System.Data.DataRowView") {
				int demonID = Convert.ToInt32(this.DemonBox.SelectedValue);
				this.fetchDemonDetails(demonID);
			}
		}
		
		void FullCompendiumCheckedChanged(object sender, EventArgs e){
			int summonCost = Convert.ToInt32(costLabel.Text.Replace(",", ""));
			if(this.fullCompendium.Checked) {
				costLabel.Text = Math.Truncate(((double)summonCost/2)).ToString("#,0");
			} else {
				costLabel.Text = Math.Truncate(((double)summonCost*2)).ToString("#,0");
			}
        }
        
        /// <summary>
        /// Switching modes keeps the chosen demon: its ID is saved, the box is rebound to the full
        /// or the family list, and the same ID is selected again. The family box is disabled in
        /// list-all mode, where fetchDemonDetails keeps it synced instead.
        /// </summary>
        void ListAllDemonsCheckBoxCheckedChanged(object sender, EventArgs e) {
            try {
                if(this.DemonBox.SelectedValue != null && this.DemonBox.SelectedValue.GetType().ToString() != "System.Data.DataRowView") {
                    if(this.listAllDemonsCheckBox.Checked) {
						int demonID = Convert.ToInt32(this.DemonBox.SelectedValue);
						this.sortByComboBox.Visible = true;
						this.sortLabel.Visible = true;
						this.populateDemonsBox();
						this.DemonBox.SelectedValue = demonID;
						this.FamilyBox.Enabled = false;
					} else {
						this.FamilyBox.Enabled = true;
						this.sortByComboBox.Visible = false;
						this.sortLabel.Visible = false;
						int demonID = Convert.ToInt32(this.DemonBox.SelectedValue);
						this.DemonBox.DataSource = null;
						this.DemonBox.Items.Clear();
						this.populateDemonsBox(Convert.ToInt32(this.FamilyBox.SelectedValue));
						this.DemonBox.SelectedValue = demonID;
					}
				}
            } catch(Exception ex) {
				// Exceptions from rebinding are shown in a dialog instead of ending the program.
				MessageBox.Show("Take it easy! My comboboxes don't appreciate fast scrolling.\n" + ex.Message, "Exception Cought");
			}
        }
        
        /// <summary>
        /// The selected value is one of the sort expression strings built in
        /// populateSortByComboBox.
        /// </summary>
        void SortByComboBoxSelectedIndexChanged(object sender, EventArgs e){
			sortDemonsList(this.sortByComboBox.SelectedValue.ToString());
		}
        
        /// <summary>
        /// Builds a lower-case article URL from the link text, with its first letter as the folder:
        /// "Pixie" gives .../articles/p/pixie.html. The text must be non-empty for Substring(0, 1).
        /// </summary>
        void WebReferenceLinkClicked(object sender, LinkLabelLinkClickedEventArgs e){
			LinkLabel lnkLabel = (LinkLabel)sender;
			string url = "http://www.pantheon.org/articles/" + lnkLabel.Text.Substring(0, 1).ToLower() + "/" + lnkLabel.Text.ToLower() + ".html";
			Process.Start(url);
        }
        
        /// <summary>
        /// Wired to the magic label's DoubleClick in InitializeComponent; it shows or hides the
        /// music check box, which starts hidden.
        /// </summary>
        void MaLabelClick(object sender, EventArgs e) {
            this.playerBox.Visible = !this.playerBox.Visible;
		}
		
		void PlayerBoxCheckedChanged(object sender, EventArgs e){
			Player mainTheme = new Player();
			if(this.playerBox.Checked) {
				this.playerBox.Text = "Music Off";
				mainTheme.Open("Heretic Mansion.mp3");
				mainTheme.Play(true);
            } else {
            	mainTheme.Close();
				this.playerBox.Text = "Music On";
			}
		}
		
		void ExitToolStripMenuItemClick(object sender, EventArgs e){
			Application.Exit();
		}
		
		void AboutToolStripMenuItemClick(object sender, System.EventArgs e) {
			About about = new About();
			// ShowDialog blocks this form until the dialog closes; the same pattern is used for
			// the other menu dialogs.
			about.ShowDialog();
		}
		
		void SearchToolStripMenuItemClick(object sender, System.EventArgs e) {
			Search search = new Search();
			search.ShowDialog();
		}
		
		void FusionsToolStripMenuItemClick(object sender, System.EventArgs e) {
			Fusion fusion = new Fusion();
			fusion.ShowDialog();
		}
		
		void ReverseFusionsToolStripMenuItemClick(object sender, System.EventArgs e) {
			ReverseFuse rFuse = new ReverseFuse();
			rFuse.ShowDialog();
		}
		
		/// <summary>
		/// Passes the currently selected demon ID to the static ReverseFuse.isReversable;
		/// SelectedValue is the ID under either list mode.
		/// </summary>
		void ReverseFuseButtonClick(object sender, EventArgs e){
			int demonID = Convert.ToInt32(this.DemonBox.SelectedValue);
			ReverseFuse.isReversable(demonID);
		}

		void HomepageToolStripMenuItemClick(object sender, EventArgs e){
			Process.Start("http://www.compendium-home.example/heretic/");
		}
		
		void ForumsToolStripMenuItemClick(object sender, EventArgs e){
			Process.Start("http://www.compendium-home.example/heretic/forum/");
		}

		/// <summary>
		/// Reads the name through DefaultView at the selected index, so after a sort the row
		/// matches what the box shows. The URL scheme is the same as in WebReferenceLinkClicked.
		/// </summary>
		void DEMONWebToolStripMenuItemClick(object sender, EventArgs e){
			DataTable dataSource = (DataTable)this.DemonBox.DataSource;
			string demonName = dataSource.DefaultView[this.DemonBox.SelectedIndex]["name"].ToString();
			string url = "http://www.pantheon.org/articles/" + demonName.Substring(0, 1).ToLower() + "/" + demonName.ToLower() + ".html";
			Process.Start(url);
		}
		#endregion --> Events
		
		#region --> Dispose
		/// <summary>
		/// Releases the components container, and the tooltip with it, before the base form
		/// disposes its controls.
		/// </summary>
		protected override void Dispose(bool disposing) {
            if(disposing && (components != null)) {
                components.Dispose();
            }
            
            base.Dispose(disposing);
        }
		#endregion --> Dispose
		
		#region --> Do Not Modify
		/// <summary>
		/// Creates the controls, lays them out and attaches the event handlers used above; the stat
		/// bars' Maximum of 40 is the range populateStatsBars assumes.
		/// </summary>
		private void InitializeComponent() {
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MainForm));
			this.screenshot = new System.Windows.Forms.PictureBox();
			this.costLabel = new System.Windows.Forms.Label();
			this.strBar = new System.Windows.Forms.ProgressBar();
			this.strLabel = new System.Windows.Forms.Label();
			this.strBox = new System.Windows.Forms.TextBox();
			this.toolTips = new System.Windows.Forms.ToolTip(this.components);
			this.maBox = new System.Windows.Forms.TextBox();
			this.maLabel = new System.Windows.Forms.Label();
			this.maBar = new System.Windows.Forms.ProgressBar();
			this.viBox = new System.Windows.Forms.TextBox();
			this.viLabel = new System.Windows.Forms.Label();
			this.viBar = new System.Windows.Forms.ProgressBar();
			this.agiBox = new System.Windows.Forms.TextBox();
			this.agiLabel = new System.Windows.Forms.Label();
			this.agiBar = new System.Windows.Forms.ProgressBar();
			this.luBox = new System.Windows.Forms.TextBox();
			this.luLabel = new System.Windows.Forms.Label();
			this.luBar = new System.Windows.Forms.ProgressBar();
			this.cost = new System.Windows.Forms.Label();
			this.FamilyBox = new System.Windows.Forms.ComboBox();
			this.DemonBox = new System.Windows.Forms.ComboBox();
			this.fullCompendium = new System.Windows.Forms.CheckBox();
			this.level = new System.Windows.Forms.TextBox();
			this.ResistLabel = new System.Windows.Forms.Label();
			this.listAllDemonsCheckBox = new System.Windows.Forms.CheckBox();
			this.WebReference = new System.Windows.Forms.LinkLabel();
			this.menuStrip1 = new System.Windows.Forms.MenuStrip();
			this.functionsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.fusionsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.reverseFusionsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.searchToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripMenuItem1 = new System.Windows.Forms.ToolStripSeparator();
			this.exitToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.helpToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.dEMONWebToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripMenuItem3 = new System.Windows.Forms.ToolStripSeparator();
			this.homepageToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.forumsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripMenuItem2 = new System.Windows.Forms.ToolStripSeparator();
			this.aboutToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.demonInfoLabel = new System.Windows.Forms.Label();
			this.webRefLabel = new System.Windows.Forms.Label();
			this.levelLabel = new System.Windows.Forms.Label();
			this.reverseFuseButton = new System.Windows.Forms.Button();
			this.statusStrip = new System.Windows.Forms.StatusStrip();
			this.numFamilies = new System.Windows.Forms.ToolStripStatusLabel();
			this.numDemons = new System.Windows.Forms.ToolStripStatusLabel();
			this.playerBox = new System.Windows.Forms.CheckBox();
			this.spellsBox = new System.Windows.Forms.ListBox();
			this.spellsLabel = new System.Windows.Forms.Label();
			this.sortByComboBox = new System.Windows.Forms.ComboBox();
			this.sortBy = new System.Data.DataTable();
			this.sortLabel = new System.Windows.Forms.Label();
			this.MpTextBox = new System.Windows.Forms.TextBox();
			this.HpTextBox = new System.Windows.Forms.TextBox();
			this.HPLabel = new System.Windows.Forms.Label();
			this.MPLabel = new System.Windows.Forms.Label();
            this.evolveChkBx = new System.Windows.Forms.CheckBox();
			((System.ComponentModel.ISupportInitialize)(this.screenshot)).BeginInit();
			this.menuStrip1.SuspendLayout();
			this.statusStrip.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.sortBy)).BeginInit();
			this.SuspendLayout();
			// 
			// screenshot
			// 
			this.screenshot.Image = ((System.Drawing.Image)(resources.GetObject("screenshot.Image")));
			this.screenshot.Location = new System.Drawing.Point(14, 56);
			this.screenshot.Name = "screenshot";
			this.screenshot.Size = new System.Drawing.Size(468, 312);
			this.screenshot.TabIndex = 1;
			this.screenshot.TabStop = false;
			this.toolTips.SetToolTip(this.screenshot, "TextTest");
			// 
			// costLabel
			// 
			this.costLabel.AutoSize = true;
			this.costLabel.ForeColor = System.Drawing.SystemColors.ControlText;
			this.costLabel.Location = new System.Drawing.Point(285, 584);
			this.costLabel.Name = "costLabel";
			this.costLabel.Size = new System.Drawing.Size(60, 13);
			this.costLabel.TabIndex = 2;
			this.costLabel.Text = "initilizeCost";
			this.costLabel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// strBar
			// 
			this.strBar.Location = new System.Drawing.Point(132, 450);
			this.strBar.Maximum = 40;
			this.strBar.Name = "strBar";
			this.strBar.Size = new System.Drawing.Size(234, 20);
			this.strBar.Step = 1;
			this.strBar.TabIndex = 4;
			// 
			// strLabel
			// 
			this.strLabel.AutoSize = true;
			this.strLabel.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
			this.strLabel.ForeColor = System.Drawing.SystemColors.ControlText;
			this.strLabel.Location = new System.Drawing.Point(14, 453);
			this.strLabel.Name = "strLabel";
			this.strLabel.Size = new System.Drawing.Size(60, 13);
			this.strLabel.TabIndex = 5;
			this.strLabel.Text = "Strength:";
			// 
			// strBox
			// 
			this.strBox.BackColor = System.Drawing.Color.White;
			this.strBox.Enabled = false;
			this.strBox.Location = new System.Drawing.Point(80, 450);
			this.strBox.Name = "strBox";
			this.strBox.Size = new System.Drawing.Size(43, 20);
			this.strBox.TabIndex = 7;
			this.strBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			// 
			// maBox
			// 
			this.maBox.BackColor = System.Drawing.Color.White;
			this.maBox.Enabled = false;
			this.maBox.Location = new System.Drawing.Point(80, 476);
			this.maBox.Name = "maBox";
			this.maBox.Size = new System.Drawing.Size(43, 20);
			this.maBox.TabIndex = 11;
			this.maBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			// 
			// maLabel
			// 
			this.maLabel.AutoSize = true;
			this.maLabel.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
			this.maLabel.ForeColor = System.Drawing.SystemColors.ControlText;
			this.maLabel.Location = new System.Drawing.Point(31, 479);
			this.maLabel.Name = "maLabel";
			this.maLabel.Size = new System.Drawing.Size(43, 13);
			this.maLabel.TabIndex = 10;
			this.maLabel.Text = "Magic:";
			this.maLabel.DoubleClick += new System.EventHandler(MaLabelClick);
			
			// 
			// maBar
			// 
			this.maBar.Location = new System.Drawing.Point(132, 476);
			this.maBar.Maximum = 40;
			this.maBar.Name = "maBar";
			this.maBar.Size = new System.Drawing.Size(234, 20);
			this.maBar.Step = 1;
			this.maBar.TabIndex = 9;
			// 
			// viBox
			// 
			this.viBox.BackColor = System.Drawing.Color.White;
			this.viBox.Enabled = false;
			this.viBox.Location = new System.Drawing.Point(80, 502);
			this.viBox.Name = "viBox";
			this.viBox.Size = new System.Drawing.Size(43, 20);
			this.viBox.TabIndex = 14;
			this.viBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			// 
			// viLabel
			// 
			this.viLabel.AutoSize = true;
			this.viLabel.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
			this.viLabel.ForeColor = System.Drawing.SystemColors.ControlText;
			this.viLabel.Location = new System.Drawing.Point(24, 505);
			this.viLabel.Name = "viLabel";
			this.viLabel.Size = new System.Drawing.Size(50, 13);
			this.viLabel.TabIndex = 13;
			this.viLabel.Text = "Vitality:";
			// 
			// viBar
			// 
			this.viBar.Location = new System.Drawing.Point(132, 502);
			this.viBar.Maximum = 40;
			this.viBar.Name = "viBar";
			this.viBar.Size = new System.Drawing.Size(234, 20);
			this.viBar.Step = 1;
			this.viBar.TabIndex = 12;
			// 
			// agiBox
			// 
			this.agiBox.BackColor = System.Drawing.Color.White;
			this.agiBox.Enabled = false;
			this.agiBox.Location = new System.Drawing.Point(80, 528);
			this.agiBox.Name = "agiBox";
			this.agiBox.Size = new System.Drawing.Size(43, 20);
			this.agiBox.TabIndex = 17;
			this.agiBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			// 
			// agiLabel
			// 
			this.agiLabel.AutoSize = true;
			this.agiLabel.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
			this.agiLabel.ForeColor = System.Drawing.SystemColors.ControlText;
			this.agiLabel.Location = new System.Drawing.Point(28, 531);
			this.agiLabel.Name = "agiLabel";
			this.agiLabel.Size = new System.Drawing.Size(46, 13);
			this.agiLabel.TabIndex = 16;
			this.agiLabel.Text = "Agility:";
			// 
			// agiBar
			// 
			this.agiBar.Location = new System.Drawing.Point(132, 528);
			this.agiBar.Maximum = 40;
			this.agiBar.Name = "agiBar";
			this.agiBar.Size = new System.Drawing.Size(234, 20);
			this.agiBar.Step = 1;
			this.agiBar.TabIndex = 15;
			// 
			// luBox
			// 
			this.luBox.BackColor = System.Drawing.Color.White;
			this.luBox.Enabled = false;
			this.luBox.Location = new System.Drawing.Point(80, 554);
			this.luBox.Name = "luBox";
			this.luBox.Size = new System.Drawing.Size(43, 20);
			this.luBox.TabIndex = 20;
			this.luBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			// 
			// luLabel
			// 
			this.luLabel.AutoSize = true;
			this.luLabel.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
			this.luLabel.ForeColor = System.Drawing.SystemColors.ControlText;
			this.luLabel.Location = new System.Drawing.Point(38, 557);
			this.luLabel.Name = "luLabel";
			this.luLabel.Size = new System.Drawing.Size(36, 13);
			this.luLabel.TabIndex = 19;
			this.luLabel.Text = "Luck:";
			// 
			// luBar
			// 
			this.luBar.Location = new System.Drawing.Point(132, 554);
			this.luBar.Maximum = 40;
			this.luBar.Name = "luBar";
			this.luBar.Size = new System.Drawing.Size(234, 20);
			this.luBar.Step = 1;
			this.luBar.TabIndex = 18;
			// 
			// cost
			// 
			this.cost.AutoSize = true;
			this.cost.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
			this.cost.ForeColor = System.Drawing.SystemColors.ControlText;
			this.cost.Location = new System.Drawing.Point(191, 584);
			this.cost.Name = "cost";
			this.cost.Size = new System.Drawing.Size(88, 13);
			this.cost.TabIndex = 21;
			this.cost.Text = "Summon Cost:";
			// 
			// FamilyBox
			// 
			this.FamilyBox.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
			this.FamilyBox.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
			this.FamilyBox.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
			this.FamilyBox.Location = new System.Drawing.Point(131, 374);
			this.FamilyBox.Name = "FamilyBox";
			this.FamilyBox.Size = new System.Drawing.Size(99, 21);
			this.FamilyBox.TabIndex = 22;
			this.FamilyBox.Text = "Family";
			this.FamilyBox.SelectedIndexChanged += new System.EventHandler(this.FamSelectedIndexChanged);
			// 
			// DemonBox
			// 
			this.DemonBox.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
			this.DemonBox.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
			this.DemonBox.Location = new System.Drawing.Point(236, 375);
			this.DemonBox.Name = "DemonBox";
			this.DemonBox.Size = new System.Drawing.Size(132, 21);
			this.DemonBox.TabIndex = 23;
			this.DemonBox.Text = "Demon";
			this.DemonBox.SelectedIndexChanged += new System.EventHandler(this.DemonBoxSelectedIndexChanged);
			// 
			// fullCompendium
			// 
			this.fullCompendium.AutoSize = true;
			this.fullCompendium.ForeColor = System.Drawing.SystemColors.ControlText;
			this.fullCompendium.Location = new System.Drawing.Point(14, 614);
			this.fullCompendium.Name = "fullCompendium";
			this.fullCompendium.Size = new System.Drawing.Size(119, 17);
			this.fullCompendium.TabIndex = 24;
			this.fullCompendium.Text = "100% Compendium";
			this.fullCompendium.UseVisualStyleBackColor = true;
			this.fullCompendium.CheckedChanged += new System.EventHandler(this.FullCompendiumCheckedChanged);
			// 
			// level
			// 
			this.level.BackColor = System.Drawing.Color.White;
			this.level.Enabled = false;
			this.level.Location = new System.Drawing.Point(141, 401);
			this.level.Name = "level";
			this.level.Size = new System.Drawing.Size(44, 20);
			this.level.TabIndex = 25;
			this.level.Text = "Level";
			this.level.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			// 
			// ResistLabel
			// 
			this.ResistLabel.AutoSize = true;
			this.ResistLabel.Location = new System.Drawing.Point(117, 429);
			this.ResistLabel.Name = "ResistLabel";
			this.ResistLabel.Size = new System.Drawing.Size(68, 13);
			this.ResistLabel.TabIndex = 28;
			this.ResistLabel.Text = "Resistances:";
			// 
			// listAllDemonsCheckBox
			// 
			this.listAllDemonsCheckBox.AutoSize = true;
			this.listAllDemonsCheckBox.Location = new System.Drawing.Point(389, 614);
			this.listAllDemonsCheckBox.Name = "listAllDemonsCheckBox";
			this.listAllDemonsCheckBox.Size = new System.Drawing.Size(97, 17);
			this.listAllDemonsCheckBox.TabIndex = 29;
			this.listAllDemonsCheckBox.Text = "List All Demons";
			this.listAllDemonsCheckBox.UseVisualStyleBackColor = true;
			this.listAllDemonsCheckBox.CheckedChanged += new System.EventHandler(this.ListAllDemonsCheckBoxCheckedChanged);
			// 
			// WebReference
			// 
			this.WebReference.AutoSize = true;
			this.WebReference.Location = new System.Drawing.Point(114, 584);
			this.WebReference.Name = "WebReference";
			this.WebReference.Size = new System.Drawing.Size(54, 13);
			this.WebReference.TabIndex = 30;
			this.WebReference.TabStop = true;
			this.WebReference.Text = "Initial Link";
			this.WebReference.Visible = false;
			this.WebReference.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.WebReferenceLinkClicked);
			// 
			// menuStrip1
			// 
			this.menuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
									this.functionsToolStripMenuItem,
									this.helpToolStripMenuItem});
			this.menuStrip1.Location = new System.Drawing.Point(0, 0);
			this.menuStrip1.Name = "menuStrip1";
			this.menuStrip1.Size = new System.Drawing.Size(496, 24);
			this.menuStrip1.TabIndex = 32;
			this.menuStrip1.Text = "menuStrip1";
			// 
			// functionsToolStripMenuItem
			// 
			this.functionsToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
									this.fusionsToolStripMenuItem,
									this.reverseFusionsToolStripMenuItem,
									this.searchToolStripMenuItem,
									this.toolStripMenuItem1,
									this.exitToolStripMenuItem});
			this.functionsToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("functionsToolStripMenuItem.Image")));
			this.functionsToolStripMenuItem.Name = "functionsToolStripMenuItem";
			this.functionsToolStripMenuItem.Size = new System.Drawing.Size(81, 20);
			this.functionsToolStripMenuItem.Text = "Functions";
			// 
			// fusionsToolStripMenuItem
			// 
			this.fusionsToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("fusionsToolStripMenuItem.Image")));
			this.fusionsToolStripMenuItem.Name = "fusionsToolStripMenuItem";
			this.fusionsToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.S)));
			this.fusionsToolStripMenuItem.Size = new System.Drawing.Size(148, 22);
			this.fusionsToolStripMenuItem.Text = "&Fusions";
			this.fusionsToolStripMenuItem.Click += new System.EventHandler(this.FusionsToolStripMenuItemClick);
			// 
			// reverseFusionsToolStripMenuItem
			// 
			this.reverseFusionsToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("reverseFusionsToolStripMenuItem.Image")));
			this.reverseFusionsToolStripMenuItem.Name = "reverseFusionsToolStripMenuItem";
			this.reverseFusionsToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.R)));
			this.reverseFusionsToolStripMenuItem.ShowShortcutKeys = false;
			this.reverseFusionsToolStripMenuItem.Size = new System.Drawing.Size(148, 22);
			this.reverseFusionsToolStripMenuItem.Text = "&Reverse Fusions";
			this.reverseFusionsToolStripMenuItem.Click += new System.EventHandler(this.ReverseFusionsToolStripMenuItemClick);
			// 
			// searchToolStripMenuItem
			// 
			this.searchToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("searchToolStripMenuItem.Image")));
			this.searchToolStripMenuItem.Name = "searchToolStripMenuItem";
			this.searchToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.F)));
			this.searchToolStripMenuItem.Size = new System.Drawing.Size(148, 22);
			this.searchToolStripMenuItem.Text = "Search";
			this.searchToolStripMenuItem.Click += new System.EventHandler(this.SearchToolStripMenuItemClick);
			// 
			// toolStripMenuItem1
			// 
			this.toolStripMenuItem1.Name = "toolStripMenuItem1";
			this.toolStripMenuItem1.Size = new System.Drawing.Size(145, 6);
			// 
			// exitToolStripMenuItem
			// 
			this.exitToolStripMenuItem.Name = "exitToolStripMenuItem";
			this.exitToolStripMenuItem.Size = new System.Drawing.Size(148, 22);
			this.exitToolStripMenuItem.Text = "E&xit";
			this.exitToolStripMenuItem.Click += new System.EventHandler(this.ExitToolStripMenuItemClick);
			// 
			// helpToolStripMenuItem
			// 
			this.helpToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
									this.dEMONWebToolStripMenuItem,
									this.toolStripMenuItem3,
									this.homepageToolStripMenuItem,
									this.forumsToolStripMenuItem,
									this.toolStripMenuItem2,
									this.aboutToolStripMenuItem});
			this.helpToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("helpToolStripMenuItem.Image")));
			this.helpToolStripMenuItem.Name = "helpToolStripMenuItem";
			this.helpToolStripMenuItem.Size = new System.Drawing.Size(56, 20);
			this.helpToolStripMenuItem.Text = "&Help";
			// 
			// dEMONWebToolStripMenuItem
			// 
			this.dEMONWebToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("dEMONWebToolStripMenuItem.Image")));
			this.dEMONWebToolStripMenuItem.Name = "dEMONWebToolStripMenuItem";
			this.dEMONWebToolStripMenuItem.Size = new System.Drawing.Size(148, 22);
			this.dEMONWebToolStripMenuItem.Text = "DEMON @ Web";
			this.dEMONWebToolStripMenuItem.Click += new System.EventHandler(this.DEMONWebToolStripMenuItemClick);
			// 
			// toolStripMenuItem3
			// 
			this.toolStripMenuItem3.Name = "toolStripMenuItem3";
			this.toolStripMenuItem3.Size = new System.Drawing.Size(145, 6);
			// 
			// homepageToolStripMenuItem
			// 
			this.homepageToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("homepageToolStripMenuItem.Image")));
			this.homepageToolStripMenuItem.Name = "homepageToolStripMenuItem";
			this.homepageToolStripMenuItem.Size = new System.Drawing.Size(148, 22);
			this.homepageToolStripMenuItem.Text = "Homepage";
			this.homepageToolStripMenuItem.Click += new System.EventHandler(this.HomepageToolStripMenuItemClick);
			// 
			// forumsToolStripMenuItem
			// 
			this.forumsToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("forumsToolStripMenuItem.Image")));
			this.forumsToolStripMenuItem.Name = "forumsToolStripMenuItem";
			this.forumsToolStripMenuItem.Size = new System.Drawing.Size(148, 22);
			this.forumsToolStripMenuItem.Text = "Forums";
			this.forumsToolStripMenuItem.Click += new System.EventHandler(this.ForumsToolStripMenuItemClick);
			// 
			// toolStripMenuItem2
			// 
			this.toolStripMenuItem2.Name = "toolStripMenuItem2";
			this.toolStripMenuItem2.Size = new System.Drawing.Size(145, 6);
			// 
			// aboutToolStripMenuItem
			// 
			this.aboutToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("aboutToolStripMenuItem.Image")));
			this.aboutToolStripMenuItem.Name = "aboutToolStripMenuItem";
			this.aboutToolStripMenuItem.Size = new System.Drawing.Size(148, 22);
			this.aboutToolStripMenuItem.Text = "About";
			this.aboutToolStripMenuItem.Click += new System.EventHandler(this.AboutToolStripMenuItemClick);
			// 
			// demonInfoLabel
			// 
			this.demonInfoLabel.AutoSize = true;
			this.demonInfoLabel.Font = new System.Drawing.Font("Harlow Solid Italic", 18F, System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.demonInfoLabel.Location = new System.Drawing.Point(129, 25);
			this.demonInfoLabel.Name = "demonInfoLabel";
			this.demonInfoLabel.Size = new System.Drawing.Size(244, 30);
			this.demonInfoLabel.TabIndex = 33;
			this.demonInfoLabel.Text = "Demonic Compendium";
			// 
			// webRefLabel
			// 
			this.webRefLabel.AutoSize = true;
			this.webRefLabel.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
			this.webRefLabel.ForeColor = System.Drawing.SystemColors.ControlText;
			this.webRefLabel.Location = new System.Drawing.Point(14, 584);
			this.webRefLabel.Name = "webRefLabel";
			this.webRefLabel.Size = new System.Drawing.Size(96, 13);
			this.webRefLabel.TabIndex = 34;
			this.webRefLabel.Text = "Web Reference:";
			this.webRefLabel.Visible = false;
			// 
			// levelLabel
			// 
			this.levelLabel.AutoSize = true;
			this.levelLabel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.levelLabel.Location = new System.Drawing.Point(98, 404);
			this.levelLabel.Name = "levelLabel";
			this.levelLabel.Size = new System.Drawing.Size(40, 13);
			this.levelLabel.TabIndex = 35;
			this.levelLabel.Text = "Level:";
			// 
			// reverseFuseButton
			// 
			this.reverseFuseButton.Location = new System.Drawing.Point(197, 607);
			this.reverseFuseButton.Name = "reverseFuseButton";
			this.reverseFuseButton.Size = new System.Drawing.Size(120, 23);
			this.reverseFuseButton.TabIndex = 36;
			this.reverseFuseButton.Text = "Reverse Fuse";
			this.reverseFuseButton.UseVisualStyleBackColor = true;
			this.reverseFuseButton.Click += new System.EventHandler(this.ReverseFuseButtonClick);
			// 
			// statusStrip
			// 
			this.statusStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
									this.numFamilies,
									this.numDemons});
			this.statusStrip.Location = new System.Drawing.Point(0, 637);
			this.statusStrip.Name = "statusStrip";
			this.statusStrip.Size = new System.Drawing.Size(496, 22);
			this.statusStrip.TabIndex = 37;
			this.statusStrip.Text = "statusStrip1";
			// 
			// numFamilies
			// 
			this.numFamilies.AutoToolTip = true;
			this.numFamilies.BorderSides = System.Windows.Forms.ToolStripStatusLabelBorderSides.Right;
			this.numFamilies.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
			this.numFamilies.Name = "numFamilies";
			this.numFamilies.Size = new System.Drawing.Size(240, 17);
			this.numFamilies.Spring = true;
			this.numFamilies.Text = "Number of Families";
			this.numFamilies.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// numDemons
			// 
			this.numDemons.AutoToolTip = true;
			this.numDemons.Name = "numDemons";
			this.numDemons.Size = new System.Drawing.Size(240, 17);
			this.numDemons.Spring = true;
			this.numDemons.Text = "Number of Demons";
			this.numDemons.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// playerBox
			// 
			this.playerBox.AutoSize = true;
			this.playerBox.Location = new System.Drawing.Point(14, 33);
			this.playerBox.Name = "playerBox";
			this.playerBox.Size = new System.Drawing.Size(69, 17);
			this.playerBox.TabIndex = 38;
			this.playerBox.Text = "Music On";
			this.playerBox.UseVisualStyleBackColor = true;
			this.playerBox.Visible = false;
			this.playerBox.CheckedChanged += new System.EventHandler(this.PlayerBoxCheckedChanged);
			// 
			// spellsBox
			// 
			this.spellsBox.FormattingEnabled = true;
			this.spellsBox.Location = new System.Drawing.Point(372, 466);
			this.spellsBox.Name = "spellsBox";
			this.spellsBox.Size = new System.Drawing.Size(110, 108);
			this.spellsBox.TabIndex = 39;
			// 
			// spellsLabel
			// 
			this.spellsLabel.AutoSize = true;
			this.spellsLabel.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
			this.spellsLabel.Location = new System.Drawing.Point(375, 450);
			this.spellsLabel.Name = "spellsLabel";
			this.spellsLabel.Size = new System.Drawing.Size(43, 13);
			this.spellsLabel.TabIndex = 40;
			this.spellsLabel.Text = "Spells:";
			// 
			// sortByComboBox
			// 
			this.sortByComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.sortByComboBox.Location = new System.Drawing.Point(389, 584);
			this.sortByComboBox.Name = "sortByComboBox";
			this.sortByComboBox.Size = new System.Drawing.Size(93, 21);
			this.sortByComboBox.TabIndex = 41;
			this.sortByComboBox.Visible = false;
			this.sortByComboBox.SelectedIndexChanged += new System.EventHandler(this.SortByComboBoxSelectedIndexChanged);
			// 
			// sortLabel
			// 
			this.sortLabel.AutoSize = true;
			this.sortLabel.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
			this.sortLabel.Location = new System.Drawing.Point(337, 588);
			this.sortLabel.Name = "sortLabel";
			this.sortLabel.Size = new System.Drawing.Size(51, 13);
			this.sortLabel.TabIndex = 42;
			this.sortLabel.Text = "Sort By:";
			this.sortLabel.Visible = false;
			// 
			// MpTextBox
			// 
			this.MpTextBox.BackColor = System.Drawing.SystemColors.ActiveCaptionText;
			this.MpTextBox.Enabled = false;
			this.MpTextBox.Location = new System.Drawing.Point(290, 401);
			this.MpTextBox.Name = "MpTextBox";
			this.MpTextBox.Size = new System.Drawing.Size(45, 20);
			this.MpTextBox.TabIndex = 43;
			this.MpTextBox.Text = "MP";
			this.MpTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			// 
			// HpTextBox
			// 
			this.HpTextBox.BackColor = System.Drawing.SystemColors.ActiveCaptionText;
			this.HpTextBox.Enabled = false;
			this.HpTextBox.Location = new System.Drawing.Point(213, 401);
			this.HpTextBox.Name = "HpTextBox";
			this.HpTextBox.Size = new System.Drawing.Size(48, 20);
			this.HpTextBox.TabIndex = 44;
			this.HpTextBox.Text = "HP";
			this.HpTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			// 
			// HPLabel
			// 
			this.HPLabel.AutoSize = true;
			this.HPLabel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.HPLabel.Location = new System.Drawing.Point(188, 404);
			this.HPLabel.Name = "HPLabel";
			this.HPLabel.Size = new System.Drawing.Size(25, 13);
			this.HPLabel.TabIndex = 45;
			this.HPLabel.Text = "HP:";
			// 
			// MPLabel
			// 
			this.MPLabel.AutoSize = true;
			this.MPLabel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.MPLabel.Location = new System.Drawing.Point(263, 404);
			this.MPLabel.Name = "MPLabel";
			this.MPLabel.Size = new System.Drawing.Size(27, 13);
			this.MPLabel.TabIndex = 46;
			this.MPLabel.Text = "MP:";
			// 
			// evolveChkBx
			// 
			this.evolveChkBx.AutoSize = true;
			this.evolveChkBx.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
			this.evolveChkBx.ForeColor = System.Drawing.SystemColors.ControlText;
			this.evolveChkBx.Location = new System.Drawing.Point(341, 404);
			this.evolveChkBx.Name = "evolveChkBx";
			this.evolveChkBx.Size = new System.Drawing.Size(69, 17);
			this.evolveChkBx.TabIndex = 47;
			this.evolveChkBx.Text = "Evolves";
			this.evolveChkBx.UseVisualStyleBackColor = true;
			// 
			// MainForm
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.AutoScroll = true;
			this.ClientSize = new System.Drawing.Size(496, 659);
            this.Controls.Add(this.evolveChkBx);
			this.Controls.Add(this.MPLabel);
			this.Controls.Add(this.HPLabel);
			this.Controls.Add(this.HpTextBox);
			this.Controls.Add(this.MpTextBox);
			this.Controls.Add(this.sortLabel);
			this.Controls.Add(this.sortByComboBox);
			this.Controls.Add(this.spellsLabel);
			this.Controls.Add(this.spellsBox);
			this.Controls.Add(this.playerBox);
			this.Controls.Add(this.statusStrip);
			this.Controls.Add(this.reverseFuseButton);
			this.Controls.Add(this.levelLabel);
			this.Controls.Add(this.webRefLabel);
			this.Controls.Add(this.demonInfoLabel);
			this.Controls.Add(this.WebReference);
			this.Controls.Add(this.listAllDemonsCheckBox);
			this.Controls.Add(this.ResistLabel);
			this.Controls.Add(this.level);
			this.Controls.Add(this.fullCompendium);
			this.Controls.Add(this.DemonBox);
			this.Controls.Add(this.FamilyBox);
			this.Controls.Add(this.cost);
			this.Controls.Add(this.luBox);
			this.Controls.Add(this.luLabel);
			this.Controls.Add(this.luBar);
			this.Controls.Add(this.agiBox);
			this.Controls.Add(this.agiLabel);
			this.Controls.Add(this.agiBar);
			this.Controls.Add(this.viBox);
			this.Controls.Add(this.viLabel);
			this.Controls.Add(this.viBar);
			this.Controls.Add(this.maBox);
			this.Controls.Add(this.maLabel);
			this.Controls.Add(this.maBar);
			this.Controls.Add(this.strBox);
			this.Controls.Add(this.strLabel);
			this.Controls.Add(this.strBar);
			this.Controls.Add(this.costLabel);
			this.Controls.Add(this.menuStrip1);
			this.Controls.Add(this.screenshot);
			this.ForeColor = System.Drawing.SystemColors.ControlText;
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.Location = new System.Drawing.Point(-6, 271);
			this.MainMenuStrip = this.menuStrip1;
			this.Name = "MainForm";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "Heretic Mansion";
			((System.ComponentModel.ISupportInitialize)(this.screenshot)).EndInit();
			this.menuStrip1.ResumeLayout(false);
			this.menuStrip1.PerformLayout();
			this.statusStrip.ResumeLayout(false);
			this.statusStrip.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.sortBy)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();

		}
		#endregion --> Do Not Modify
		
	}
	#endregion MainForm
}
