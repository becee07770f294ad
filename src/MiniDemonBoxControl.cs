/*
 * Fills two linked combo boxes from the SQLite database: families first, then the fusable monsters
 * of the chosen family, or every fusable monster when the list-all box is checked. Choosing a
 * family rebuilds the monster list through FamilyBoxSelectedIndexChanged. Each box is bound to a
 * DataTable, and the getters read level, rank, highest rank and fusion type from the row at the
 * box's SelectedIndex. When setting a selection in code, the family must be picked before the
 * monster, because a family change rebuilds the monster list.
 */
using System;
using System.Data;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using System.Data.SQLite;

namespace Heretic_Mansion
{
    public partial class MiniDemonBoxControl : UserControl
    {
        /// <summary>
        /// Shared by both populate methods, which open it whenever its state is not Open.
        /// </summary>
        private SQLiteConnection db;

        public MiniDemonBoxControl()
        {
            InitializeComponent();
            this.connect();
            this.populateFamilyComboBox();
            this.setMode("compact");
        }

        /// <summary>
        /// mode must not be null. "compact", in any letter case, makes the panel 20 pixels shorter
        /// (103 to 83) and hides the list-all box. Any other string restores the designer sizes and
        /// shows the box. Compact also re-enables FamilyBox, because list-all mode disables it.
        /// </summary>
        public void setMode(string mode)
        {
            switch (mode.ToLower())
            {
                case "compact":
                    this.Size = new Size(151, 83);
                    MinDemonBox.Size = new Size(144, 76);
                    this.ListAllCheckBox.Visible = false;
                    this.FamilyBox.Enabled = true;
                    break;
                default:
                    this.Size = new Size(151, 103);
                    MinDemonBox.Size = new Size(144, 95);
                    this.ListAllCheckBox.Visible = true;
                    break;
            }
        }

        private void connect()
        {
            db = new SQLiteConnection();
            db.ConnectionString = SQLite.conStr;
        }

        /// <summary>
        /// The DataTable keeps the query's row order, so row i of the table is entry i of the combo
        /// box, which is what the SelectedIndex-based getters rely on.
        /// </summary>
        public void populateFamilyComboBox()
        {
            using (SQLiteCommand cmd = new SQLiteCommand())
            {
                if (db.State.ToString() != "Open") { db.Open(); }
                cmd.CommandText = "SELECT ID, name, highest_rank, fusion_type FROM families ORDER BY ID";
                cmd.Connection = db;
                
                DataTable dt = new DataTable();
                dt.Columns.Add(new DataColumn("ID", System.Type.GetType("System.Int32")));
                dt.Columns.Add(new DataColumn("name", System.Type.GetType("System.String")));
                dt.Columns.Add(new DataColumn("highest_rank", System.Type.GetType("System.Int32")));
                // fusion_type is stored under the column name "type", which is the name
                // getFusionType reads.
                dt.Columns.Add(new DataColumn("type", System.Type.GetType("System.String")));

                DataRow newRow;

                using (SQLiteDataReader reader = cmd.ExecuteReader())
                {
                    while (reader.Read())
                    {
                        newRow = dt.NewRow();
                        newRow["ID"] = reader.GetInt32(0);
                        newRow["name"] = reader.GetString(1);
                        newRow["highest_rank"] = reader.GetInt32(2);
                        newRow["type"] = reader.GetString(3);
                        dt.Rows.Add(newRow);
                    }
                    FamilyBox.BeginUpdate();
                    // The members come first: under Mono, binding the table already selects a row.
                    FamilyBox.ValueMember = "ID";
                    FamilyBox.DisplayMember = "name";
                    FamilyBox.DataSource = dt;
                    FamilyBox.EndUpdate();
                }
                // Clearing the selection fires FamilyBoxSelectedIndexChanged. Its null
                // SelectedValue converts to 0, so the monster list is reloaded for family 0 and
                // the panel starts with no family chosen.
                FamilyBox.SelectedIndex = -1;
            }
        }

        /// <summary>
        /// familyID -1 lists every monster sorted by name; any other value lists that family's
        /// monsters sorted by rank. Rows whose fusable value is -2 or -3 are always left out.
        /// </summary>
        protected void populateDemonsBox(int familyID)
        {
            if (db.State.ToString() != "Open") { db.Open(); }
        
            string familyClause = "";
            using (SQLiteCommand cmd = new SQLiteCommand())
            {
                // Example: familyID 5 gives "... WHERE fusable NOT IN (-2, -3) AND family =
                // @family ORDER BY rank ASC" with @family bound to 5. With -1 the clause has no
                // parameter, and the added @family value goes unused.
                if (familyID != -1) { familyClause = "AND family = @family ORDER BY rank ASC"; }
                else { familyClause = "ORDER BY name ASC"; }
                
                cmd.CommandText = "SELECT ID, name, level, rank, family FROM demons WHERE fusable NOT IN (-2, -3) " + familyClause;
                cmd.Parameters.AddWithValue("@family", familyID);
                cmd.Connection = db;

                DataTable dt = new DataTable();
                dt.Columns.Add(new DataColumn("ID", System.Type.GetType("System.Int32")));
                dt.Columns.Add(new DataColumn("name", System.Type.GetType("System.String")));
                dt.Columns.Add(new DataColumn("level", System.Type.GetType("System.Int32")));
                dt.Columns.Add(new DataColumn("rank", System.Type.GetType("System.Int32")));
                dt.Columns.Add(new DataColumn("family", System.Type.GetType("System.Int32")));

                DataRow newRow;

                using (SQLiteDataReader reader = cmd.ExecuteReader())
                {
                    while (reader.Read())
                    {
                        newRow = dt.NewRow();
                        newRow["ID"] = reader.GetInt32(0);
                        newRow["name"] = reader.GetString(1);
                        newRow["level"] = reader.GetInt32(2);
                        newRow["rank"] = reader.GetInt32(3);
                        newRow["family"] = reader.GetInt32(4);
                        dt.Rows.Add(newRow);
                    }
                    DemonBox.BeginUpdate();
                    DemonBox.DataSource = dt;
                    DemonBox.ValueMember = "ID";
                    DemonBox.DisplayMember = "name";
                    DemonBox.EndUpdate();
                }
            }
        }

        public int getSelectedDemonLevel()
        {
            // Returns 0 when nothing is chosen. Otherwise the table row at the same index holds
            // the chosen monster, because the list is never sorted apart from its table.
            if (DemonBox.SelectedIndex == -1) { return 0; }
            DataTable dt = (DataTable)DemonBox.DataSource;
            DataRow dr = dt.Rows[DemonBox.SelectedIndex];

            return (int)dr["level"];
        }

        public int getSelectedDemonRank()
        {
            if (DemonBox.SelectedIndex == -1) { return 0; }
            DataTable dt = (DataTable)DemonBox.DataSource;
            DataRow dr = dt.Rows[DemonBox.SelectedIndex];

            return (int)dr["rank"];
        }

        /// <summary>
        /// Reads from the family table, so it gives 0 until a family is chosen.
        /// </summary>
        public int getSelectedFamilyHighestRank()
        {
            if (FamilyBox.SelectedIndex == -1) { return 0; }
            DataTable dt = (DataTable)FamilyBox.DataSource;
            DataRow dr = dt.Rows[FamilyBox.SelectedIndex];
            
            return (int)dr["highest_rank"];
        }
        
        public void enableComponents(bool enable)
        {
            MinDemonBox.Enabled = enable;
        }

        public void setGroupBoxTitle(string title)
        {
            MinDemonBox.Text = title;
        }

        public string GroupBoxTitle 
        {
            get { return MinDemonBox.Text; }
            set { MinDemonBox.Text = value; }
        }

        /// <summary>
        /// Returns 0 for no selection, the same as the SelectedFamilyID property.
        /// </summary>
        public int getSelectedFamilyID()
        {
            if (FamilyBox.SelectedIndex == -1) { return 0; }
            return (int)FamilyBox.SelectedValue;
        }

        public int getSelectedDemonID()
        {
            if (DemonBox.SelectedIndex == -1) { return 0; }
            return (int)DemonBox.SelectedValue;
        }

        public string getFusionType()
        {
            // Returns an empty string rather than null when no family is chosen.
            if (FamilyBox.SelectedIndex == -1) { return ""; }
            DataTable dt = (DataTable)FamilyBox.DataSource;
            return dt.Rows[FamilyBox.SelectedIndex]["type"].ToString();
        }

        public int SelectedFamilyID
        {
            get { if (FamilyBox.SelectedIndex == -1) { return 0; } return (int)FamilyBox.SelectedValue; }
        }

        public int SelectedDemonID
        {
            get { if (DemonBox.SelectedIndex == -1) { return 0; } return (int)DemonBox.SelectedValue; }
        }

        public void setSelectedFamilyID(int ID)
        {
            FamilyBox.SelectedValue = ID;
        }

        /// <summary>
        /// ID must be positive and must exist in demons, because row 0 of the lookup is read
        /// without a check. Setting the family first makes the handler load that family's monsters,
        /// so the monster ID can then be found in the list. In list-all mode the handler returns
        /// early and the full list stays.
        /// </summary>
        public void setSelectedDemonID(int ID)
        {
            if (ID <= 0) { throw new Exception("Demon ID can not be less than or equal 0"); }

            SQLite sql = new SQLite();
            sql.Connect();
            DataTable dt = sql.Fetch("SELECT family FROM demons WHERE ID = " + ID.ToString());
            FamilyBox.SelectedValue = System.Convert.ToInt32(dt.Rows[0]["family"]);
            DemonBox.SelectedValue = ID;
        }

        public void toggelCheckBox(bool check)
        {
            ListAllCheckBox.Checked = check;
        }

        private void FamilyBoxSelectedIndexChanged(object sender, EventArgs e)
        {
            // In list-all mode the full list must survive family changes, including the cleared
            // family selection.
            if (ListAllCheckBox.Checked) { return; }
            DemonBox.BeginUpdate();
            // The binding is removed before clearing Items, because WinForms does not allow Items
            // to be cleared while DataSource is set.
            this.DemonBox.DataSource = null;
            this.DemonBox.Items.Clear();
            DemonBox.EndUpdate();
            this.populateDemonsBox(System.Convert.ToInt32(FamilyBox.SelectedValue));
        }

        private void ListAllCheckBoxCheckedChanged(object sender, EventArgs e)
        {
            if (ListAllCheckBox.Checked)
            {
                // A null SelectedValue converts to 0, which then matches no row when it is set
                // back after the reload.
                int selectedDemonID = System.Convert.ToInt32(DemonBox.SelectedValue);
                populateDemonsBox(-1);
                DemonBox.SelectedValue = selectedDemonID;
                FamilyBox.Enabled = false;

                // This change reaches the handler while the box is checked, so the full list is
                // not replaced.
                FamilyBox.SelectedIndex = -1;
            }
            else
            {
                FamilyBox.Enabled = true;

                // The family selection is still -1 here, so the reload below converts a null value
                // to 0. setSelectedDemonID then restores the real family from the remembered
                // monster.
                int selectedDemonID = System.Convert.ToInt32(DemonBox.SelectedValue);

                this.DemonBox.DataSource = null;
                this.DemonBox.Items.Clear();
                populateDemonsBox(System.Convert.ToInt32(FamilyBox.SelectedValue));
                // With no monster chosen, the lowest monster ID in the table is used instead, so
                // that a family can still be derived for the selection.
                if (selectedDemonID == 0)
                {
                    SQLite sql = new SQLite();
                    sql.Connect();
                    DataTable dt = sql.Fetch("SELECT ID FROM Demons ORDER BY ID ASC LIMIT 1");
                    selectedDemonID = System.Convert.ToInt32(dt.Rows[0]["ID"]);
                }
                setSelectedDemonID(selectedDemonID);
            }
        }
    }
}
