/*
 * Builds a search window that finds demons matching chosen spells and elemental affinities in the
 * local SQLite database. On construction, every list box is bound to the element table, and then
 * the spell list is rebound to spells. Clicking Search turns each ticked category into SELECT
 * DEMON_ID subqueries joined by INTERSECT, so a demon must satisfy every selection. It then looks
 * up the matching names, ordered by level. The selected result's ID is handed to
 * ReverseFuse.isReversable.
 */
namespace Heretic_Mansion
{
	using System;
	using System.Data;
	using System.Windows.Forms;
	
	/// <summary>
	/// Allows the user to search for demons with the selected parameters.
	/// </summary>
	public class Search : System.Windows.Forms.Form
	{
		/// <summary>
		/// Constructor.
		/// </summary>
		public Search()
		{
			// InitializeComponent must run first because both populate methods read this.Controls
			// and the list fields it creates.
			InitializeComponent();
			// populateElementsLists binds every ListBox, spellsList included, so populateSpellsBox
			// has to come after it to replace that binding with spells.
			populateElementsLists();
			populateSpellsBox();
		}
		
		/// <summary>
		/// Populates the spell list.
		/// </summary>
		public void populateSpellsBox()
		{
			SQLite sqlite = new SQLite();
			sqlite.ConnectionString = SQLite.conStr;
			sqlite.Connect();
			
			DataTable dataTable = sqlite.Fetch("SELECT ID, name FROM Spells;");
			
			spellsList.BeginUpdate();
			spellsList.DataSource = dataTable;
			spellsList.DisplayMember = "name";
			spellsList.ValueMember = "ID";
			spellsList.EndUpdate();
			// Binding selects the first row by default; clearing the selection keeps a spell from
			// being searched without the user picking it.
			spellsList.SelectedIndex = -1;
		}
		
		/// <summary>
		/// Populates all the element attribute lists.
		/// (Only resist, drain, weak, repel and null.)
		/// </summary>
		public void populateElementsLists()
		{
			SQLite sqlite = new SQLite();
			sqlite.ConnectionString = SQLite.conStr;
			sqlite.Connect();
			
			DataTable dataTable = sqlite.Fetch("SELECT ID, name FROM Elements WHERE name NOT IN(\"Support\", \"Almighty\");");
			
			for (int i = 0; i < this.Controls.Count; i++) {
				// The exact type-name comparison matches every plain ListBox on the form,
				// including spellsList and resultList, which are rebound or cleared afterwards.
				if (this.Controls[i].GetType().ToString() == "System.Windows.Forms.ListBox") {
					ListBox lb = (ListBox)Controls[i];
					
					lb.BeginUpdate();
					// Each list gets its own copy of the table so they don't share one
					// CurrencyManager; binding the same table everywhere would make selecting in
					// one list move the position in the others.
					lb.DataSource = dataTable.Copy();
					lb.DisplayMember = "name";
					lb.ValueMember = "ID";
					lb.EndUpdate();
					lb.SelectedIndex = -1;
				}
			}
			
			// DataSource has to be cleared before Items.Clear, because WinForms does not allow
			// editing Items while a data source is set.
			resultList.DataSource = null;
			resultList.Items.Clear();
		}
		
		/// <summary>
		/// Generates SQL query for filtering demons with selected spells.
		/// </summary>
		protected string getDemonsWithSelectedSpells()
		{
			string output = "SELECT DEMON_ID FROM Demon_spells WHERE ";
			string spellChooser = "";
			
			DataTable spells = (DataTable)spellsList.DataSource;
			
			// Each selected row becomes one subquery, and INTERSECT keeps only demons having every
			// spell. For example, spell IDs 3 and 7 give "SELECT DEMON_ID FROM Demon_spells WHERE
			// SPELL_ID = 3 INTERSECT SELECT DEMON_ID FROM Demon_spells WHERE SPELL_ID = 7". The
			// selected indices map straight to DataTable rows because the list is bound unsorted
			// to that table.
			for (int i = 1; i <= spellsList.SelectedIndices.Count; i++) {
				spellChooser += output;
				spellChooser += "SPELL_ID = " + spells.Rows[spellsList.SelectedIndices[i-1]]["ID"].ToString() + "\n";
				if (i != spellsList.SelectedIndices.Count)
					spellChooser += "INTERSECT\n";
			}
				
			return spellChooser;
		}
		
		/// <summary>
		/// Generates SQL query for filtering demons with selected element attributes (e.g. resist)
		/// </summary>
		protected string getDemonsWithSelectedAttributes(ListBox ls, string typeName)
		{
			string output = "SELECT DEMON_ID FROM Resistances WHERE ";
			string listChooser = "";
			
			DataTable items = (DataTable)ls.DataSource;
			
			// Get ID of resists relative to their type string
			SQLite sqlite = new SQLite();
			sqlite.ConnectionString = SQLite.conStr;
			sqlite.Connect();
			
			// typeName is compared in lower case, so "Repel" matches a stored "repel"; the name
			// must exist in Resistance_types or Rows[0] throws.
			DataTable resistTypes = sqlite.Fetch("SELECT TYPE_ID FROM Resistance_types WHERE LOWER(name) = \"" + typeName.ToLower() + "\";");
			int type = Convert.ToInt32(resistTypes.Rows[0]["TYPE_ID"]);
			
			// Follows the same INTERSECT pattern as the spell query, with each subquery pinning
			// both element and resist type, so choosing Fire and Ice under Resist keeps only
			// demons resisting both.
			for (int i = 1; i <= ls.SelectedIndices.Count; i++) {
				listChooser += output;
				listChooser += "element_id = " + items.Rows[ls.SelectedIndices[i-1]]["ID"].ToString() + " AND resist_type = " + type.ToString() + "\n";
				if (i != ls.SelectedIndices.Count)
					listChooser += "INTERSECT\n";
			}
			
			return listChooser;
		}
		
		/// <summary>
		/// Joins a category's query to the ones before it. INTERSECT is inserted only when an earlier
		/// category already produced text and this one has a selection, so the categories combine as
		/// a logical AND in the fixed order spells, repel, null, weak, resist, drain, and a ticked
		/// list with nothing chosen adds no condition.
		/// </summary>
		protected string intersect(string output, string selection)
		{
			if (output.Length != 0 && selection.Length != 0) output += "INTERSECT\n";
			return output + selection;
		}
		
		/// <summary>
		/// Triggered when spell check box is clicked.
		/// </summary>
		void SpellsCheckBoxCheckedChanged(object sender, EventArgs e)
		{
			// Lists start disabled in the designer, and each check box enables its own list;
			// SearchBtnClick decides from the check box states which categories to include.
			spellsList.Enabled = spellsCheckBox.Checked;
		}
		
		/// <summary>
		/// Triggered when repel check box is clicked.
		/// </summary>
		void RepelCheckBoxCheckedChanged(object sender, EventArgs e)
		{
			repelsList.Enabled = repelCheckBox.Checked;
		}
		
		/// <summary>
		/// Triggered when null check box is clicked.
		/// </summary>
		void NullCheckBoxCheckedChanged(object sender, EventArgs e)
		{
			nullList.Enabled = nullCheckBox.Checked;
		}
		
		/// <summary>
		/// Triggered when weak check box is clicked.
		/// </summary>
		void WeakCheckBoxCheckedChanged(object sender, EventArgs e)
		{
			weakList.Enabled = weakCheckBox.Checked;
		}
		
		/// <summary>
		/// Triggered when resist check box is clicked.
		/// </summary>
		void ResistCheckBoxCheckedChanged(object sender, EventArgs e)
		{
			resistList.Enabled = resistCheckBox.Checked;
		}
		
		/// <summary>
		/// Triggered when drain check box is clicked.
		/// </summary>
		void DrainCheckBoxCheckedChanged(object sender, EventArgs e)
		{
			drainList.Enabled = drainCheckBox.Checked;
		}
		
		/// <summary>
		/// Triggered when search button is clicked.
		/// </summary>
		void SearchBtnClick(object sender, EventArgs e)
		{
			string output = "";
			
			// If spell selection
			if (spellsCheckBox.Checked) {
				output += getDemonsWithSelectedSpells();
			}
			
			// If repel selection
			if (repelCheckBox.Checked) {
				output = intersect(output, getDemonsWithSelectedAttributes(repelsList, "Repel"));
			}
			
			// If null selection
			if (nullCheckBox.Checked) {
				output = intersect(output, getDemonsWithSelectedAttributes(nullList, "Null"));
			}
			
			// If weak selection
			if (weakCheckBox.Checked) {
				output = intersect(output, getDemonsWithSelectedAttributes(weakList, "Weak"));
			}
			
			// If resist selection
			if (resistCheckBox.Checked) {
				output = intersect(output, getDemonsWithSelectedAttributes(resistList, "Resist"));
			}
			
			// If drain selection
			if (drainCheckBox.Checked) {
				output = intersect(output, getDemonsWithSelectedAttributes(drainList, "Drain"));
			}
			
			// Generate results
			SQLite sqlite = new SQLite();
			sqlite.ConnectionString = SQLite.conStr;
			sqlite.Connect();
			DataTable dataTable = sqlite.Fetch(output);
			
			// Clears any previous results, including the "No matching demon!" placeholder, before
			// showing new ones.
			resultList.DataSource = null;
			resultList.Items.Clear();
			
			// If no results, say so.
			if (dataTable.Rows.Count == 0) {
				// The placeholder is a plain string item with no data source, so it carries no ID.
				resultList.Items.Add("No matching demon!");
			} else {
				// Get results as names
				output = "SELECT ID, name FROM demons WHERE ID IN (";
				
				// Builds a comma list of the found IDs; for example, rows 4, 9 and 12 give "WHERE
				// ID IN (4, 9, 12)". Each demon appears once, since INTERSECT returns distinct
				// rows.
				for (int i = 1; i <= dataTable.Rows.Count; i++) {
					output += dataTable.Rows[i-1]["DEMON_ID"].ToString();
					if (i != dataTable.Rows.Count) output += ", ";
				}
				
				output += ") ORDER BY level ASC";
				
				sqlite.Connect();
				dataTable = sqlite.Fetch(output);
				
				resultList.BeginUpdate();
				// DisplayMember shows the name, while ValueMember keeps the ID that
				// ReversefusBtnClick reads as SelectedValue.
				resultList.DataSource = dataTable;
				resultList.DisplayMember = "name";
				resultList.ValueMember = "ID";
				resultList.EndUpdate();
			}
		}
		
		/// <summary>
		/// Triggered when reverse fuse button is clicked.
		/// </summary>
		void ReversefusBtnClick(object sender, EventArgs e)
		{
			int ID = Convert.ToInt32(resultList.SelectedValue);
			
			ReverseFuse.isReversable(ID);
		}
		
		/// <summary>
		/// Disposes of any resources being used.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			// Managed components are released only when called through Dispose(); on the finalizer
			// path disposing is false.
			if (disposing) {
				if (components != null) {
					components.Dispose();
				}
			}
			base.Dispose(disposing);
		}
		
		#region Windows Forms Designer generated code
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.ListBox resultList;
		private System.Windows.Forms.Button reversefusBtn;
		private System.Windows.Forms.Label resultLabel;
		private System.Windows.Forms.Button searchBtn;
		private System.Windows.Forms.CheckBox nullCheckBox;
		private System.Windows.Forms.CheckBox resistCheckBox;
		private System.Windows.Forms.CheckBox repelCheckBox;
		private System.Windows.Forms.CheckBox drainCheckBox;
		private System.Windows.Forms.CheckBox weakCheckBox;
		private System.Windows.Forms.ListBox nullList;
		private System.Windows.Forms.ListBox resistList;
		private System.Windows.Forms.ListBox drainList;
		private System.Windows.Forms.ListBox weakList;
		private System.Windows.Forms.ListBox repelsList;
		private System.Windows.Forms.CheckBox spellsCheckBox;
		private System.Windows.Forms.ListBox spellsList;
		private System.Windows.Forms.Label paraLabel;
		private System.Windows.Forms.Label titleLabel;
		private System.ComponentModel.IContainer components;
		/// <summary>
		/// Designer layout: all criterion lists start disabled with MultiExtended selection, so
		/// CTRL and SHIFT clicks can pick several items at once.
		/// </summary>
		private void InitializeComponent() {
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Search));
			this.spellsList = new System.Windows.Forms.ListBox();
			this.titleLabel = new System.Windows.Forms.Label();
			this.paraLabel = new System.Windows.Forms.Label();
			this.spellsCheckBox = new System.Windows.Forms.CheckBox();
			this.nullCheckBox = new System.Windows.Forms.CheckBox();
			this.nullList = new System.Windows.Forms.ListBox();
			this.resistCheckBox = new System.Windows.Forms.CheckBox();
			this.resistList = new System.Windows.Forms.ListBox();
			this.repelCheckBox = new System.Windows.Forms.CheckBox();
			this.repelsList = new System.Windows.Forms.ListBox();
			this.drainCheckBox = new System.Windows.Forms.CheckBox();
			this.drainList = new System.Windows.Forms.ListBox();
			this.weakCheckBox = new System.Windows.Forms.CheckBox();
			this.weakList = new System.Windows.Forms.ListBox();
			this.searchBtn = new System.Windows.Forms.Button();
			this.resultList = new System.Windows.Forms.ListBox();
			this.resultLabel = new System.Windows.Forms.Label();
			this.reversefusBtn = new System.Windows.Forms.Button();
			this.label1 = new System.Windows.Forms.Label();
			this.SuspendLayout();
			// 
			// spellsList
			// 
			this.spellsList.Enabled = false;
			this.spellsList.FormattingEnabled = true;
			this.spellsList.Location = new System.Drawing.Point(78, 78);
			this.spellsList.Name = "spellsList";
			this.spellsList.SelectionMode = System.Windows.Forms.SelectionMode.MultiExtended;
			this.spellsList.Size = new System.Drawing.Size(120, 82);
			this.spellsList.TabIndex = 0;
			// 
			// titleLabel
			// 
			this.titleLabel.AutoSize = true;
			this.titleLabel.Font = new System.Drawing.Font("Harlow Solid Italic", 20.25F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.titleLabel.Location = new System.Drawing.Point(159, 3);
			this.titleLabel.Name = "titleLabel";
			this.titleLabel.Size = new System.Drawing.Size(91, 34);
			this.titleLabel.TabIndex = 1;
			this.titleLabel.Text = "Search";
			// 
			// paraLabel
			// 
			this.paraLabel.AutoSize = true;
			this.paraLabel.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
			this.paraLabel.Location = new System.Drawing.Point(9, 37);
			this.paraLabel.Name = "paraLabel";
			this.paraLabel.Size = new System.Drawing.Size(266, 13);
			this.paraLabel.TabIndex = 2;
			this.paraLabel.Text = "Look for demons with the following attributes:";
			// 
			// spellsCheckBox
			// 
			this.spellsCheckBox.AutoSize = true;
			this.spellsCheckBox.Location = new System.Drawing.Point(12, 78);
			this.spellsCheckBox.Name = "spellsCheckBox";
			this.spellsCheckBox.Size = new System.Drawing.Size(57, 17);
			this.spellsCheckBox.TabIndex = 3;
			this.spellsCheckBox.Text = "Spells:";
			this.spellsCheckBox.UseVisualStyleBackColor = true;
			this.spellsCheckBox.CheckedChanged += new System.EventHandler(this.SpellsCheckBoxCheckedChanged);
			// 
			// nullCheckBox
			// 
			this.nullCheckBox.AutoSize = true;
			this.nullCheckBox.Location = new System.Drawing.Point(12, 166);
			this.nullCheckBox.Name = "nullCheckBox";
			this.nullCheckBox.Size = new System.Drawing.Size(66, 17);
			this.nullCheckBox.TabIndex = 5;
			this.nullCheckBox.Text = "Nullifies:";
			this.nullCheckBox.UseVisualStyleBackColor = true;
			this.nullCheckBox.CheckedChanged += new System.EventHandler(this.NullCheckBoxCheckedChanged);
			// 
			// nullList
			// 
			this.nullList.Enabled = false;
			this.nullList.FormattingEnabled = true;
			this.nullList.Location = new System.Drawing.Point(78, 166);
			this.nullList.Name = "nullList";
			this.nullList.SelectionMode = System.Windows.Forms.SelectionMode.MultiExtended;
			this.nullList.Size = new System.Drawing.Size(120, 69);
			this.nullList.TabIndex = 4;
			// 
			// resistCheckBox
			// 
			this.resistCheckBox.AutoSize = true;
			this.resistCheckBox.Location = new System.Drawing.Point(12, 241);
			this.resistCheckBox.Name = "resistCheckBox";
			this.resistCheckBox.Size = new System.Drawing.Size(64, 17);
			this.resistCheckBox.TabIndex = 7;
			this.resistCheckBox.Text = "Resists:";
			this.resistCheckBox.UseVisualStyleBackColor = true;
			this.resistCheckBox.CheckedChanged += new System.EventHandler(this.ResistCheckBoxCheckedChanged);
			// 
			// resistList
			// 
			this.resistList.Enabled = false;
			this.resistList.FormattingEnabled = true;
			this.resistList.Location = new System.Drawing.Point(78, 241);
			this.resistList.Name = "resistList";
			this.resistList.SelectionMode = System.Windows.Forms.SelectionMode.MultiExtended;
			this.resistList.Size = new System.Drawing.Size(120, 69);
			this.resistList.TabIndex = 6;
			// 
			// repelCheckBox
			// 
			this.repelCheckBox.AutoSize = true;
			this.repelCheckBox.Location = new System.Drawing.Point(209, 78);
			this.repelCheckBox.Name = "repelCheckBox";
			this.repelCheckBox.Size = new System.Drawing.Size(62, 17);
			this.repelCheckBox.TabIndex = 9;
			this.repelCheckBox.Text = "Repels:";
			this.repelCheckBox.UseVisualStyleBackColor = true;
			this.repelCheckBox.CheckedChanged += new System.EventHandler(this.RepelCheckBoxCheckedChanged);
			// 
			// repelsList
			// 
			this.repelsList.Enabled = false;
			this.repelsList.FormattingEnabled = true;
			this.repelsList.Location = new System.Drawing.Point(272, 78);
			this.repelsList.Name = "repelsList";
			this.repelsList.SelectionMode = System.Windows.Forms.SelectionMode.MultiExtended;
			this.repelsList.Size = new System.Drawing.Size(120, 82);
			this.repelsList.TabIndex = 8;
			// 
			// drainCheckBox
			// 
			this.drainCheckBox.AutoSize = true;
			this.drainCheckBox.Location = new System.Drawing.Point(209, 241);
			this.drainCheckBox.Name = "drainCheckBox";
			this.drainCheckBox.Size = new System.Drawing.Size(60, 17);
			this.drainCheckBox.TabIndex = 13;
			this.drainCheckBox.Text = "Drains:";
			this.drainCheckBox.UseVisualStyleBackColor = true;
			this.drainCheckBox.CheckedChanged += new System.EventHandler(this.DrainCheckBoxCheckedChanged);
			// 
			// drainList
			// 
			this.drainList.Enabled = false;
			this.drainList.FormattingEnabled = true;
			this.drainList.Location = new System.Drawing.Point(272, 241);
			this.drainList.Name = "drainList";
			this.drainList.SelectionMode = System.Windows.Forms.SelectionMode.MultiExtended;
			this.drainList.Size = new System.Drawing.Size(120, 69);
			this.drainList.TabIndex = 12;
			// 
			// weakCheckBox
			// 
			this.weakCheckBox.AutoSize = true;
			this.weakCheckBox.Location = new System.Drawing.Point(209, 166);
			this.weakCheckBox.Name = "weakCheckBox";
			this.weakCheckBox.Size = new System.Drawing.Size(57, 17);
			this.weakCheckBox.TabIndex = 11;
			this.weakCheckBox.Text = "Weak:";
			this.weakCheckBox.UseVisualStyleBackColor = true;
			this.weakCheckBox.CheckedChanged += new System.EventHandler(this.WeakCheckBoxCheckedChanged);
			// 
			// weakList
			// 
			this.weakList.Enabled = false;
			this.weakList.FormattingEnabled = true;
			this.weakList.Location = new System.Drawing.Point(272, 166);
			this.weakList.Name = "weakList";
			this.weakList.SelectionMode = System.Windows.Forms.SelectionMode.MultiExtended;
			this.weakList.Size = new System.Drawing.Size(120, 69);
			this.weakList.TabIndex = 10;
			// 
			// searchBtn
			// 
			this.searchBtn.Location = new System.Drawing.Point(159, 319);
			this.searchBtn.Name = "searchBtn";
			this.searchBtn.Size = new System.Drawing.Size(104, 23);
			this.searchBtn.TabIndex = 14;
			this.searchBtn.Text = "Search";
			this.searchBtn.UseVisualStyleBackColor = true;
			this.searchBtn.Click += new System.EventHandler(this.SearchBtnClick);
			// 
			// resultList
			// 
			this.resultList.FormattingEnabled = true;
			this.resultList.Location = new System.Drawing.Point(61, 366);
			this.resultList.Name = "resultList";
			this.resultList.Size = new System.Drawing.Size(137, 95);
			this.resultList.TabIndex = 15;
			// 
			// resultLabel
			// 
			this.resultLabel.AutoSize = true;
			this.resultLabel.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
			this.resultLabel.Location = new System.Drawing.Point(61, 350);
			this.resultLabel.Name = "resultLabel";
			this.resultLabel.Size = new System.Drawing.Size(46, 13);
			this.resultLabel.TabIndex = 16;
			this.resultLabel.Text = "Result:";
			// 
			// reversefusBtn
			// 
			this.reversefusBtn.Location = new System.Drawing.Point(247, 397);
			this.reversefusBtn.Name = "reversefusBtn";
			this.reversefusBtn.Size = new System.Drawing.Size(104, 23);
			this.reversefusBtn.TabIndex = 17;
			this.reversefusBtn.Text = "Reverse Fuse";
			this.reversefusBtn.UseVisualStyleBackColor = true;
			this.reversefusBtn.Click += new System.EventHandler(this.ReversefusBtnClick);
			// 
			// label1
			// 
			this.label1.AutoSize = true;
			this.label1.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Italic);
			this.label1.Location = new System.Drawing.Point(9, 52);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(342, 13);
			this.label1.TabIndex = 18;
			this.label1.Text = "(You may choose more than one item by holding CTRL + click on Item)";
			// 
			// Search
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(405, 473);
			this.Controls.Add(this.label1);
			this.Controls.Add(this.reversefusBtn);
			this.Controls.Add(this.resultLabel);
			this.Controls.Add(this.resultList);
			this.Controls.Add(this.searchBtn);
			this.Controls.Add(this.drainCheckBox);
			this.Controls.Add(this.drainList);
			this.Controls.Add(this.weakCheckBox);
			this.Controls.Add(this.weakList);
			this.Controls.Add(this.repelCheckBox);
			this.Controls.Add(this.repelsList);
			this.Controls.Add(this.resistCheckBox);
			this.Controls.Add(this.resistList);
			this.Controls.Add(this.nullCheckBox);
			this.Controls.Add(this.nullList);
			this.Controls.Add(this.spellsCheckBox);
			this.Controls.Add(this.paraLabel);
			this.Controls.Add(this.titleLabel);
			this.Controls.Add(this.spellsList);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "Search";
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "Search";
			this.ResumeLayout(false);
			this.PerformLayout();
		}
		#endregion
	}
}
