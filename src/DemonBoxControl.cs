using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.Media;

namespace Heretic_Mansion
{
    public partial class DemonBoxControl : UserControl
    {
        public DemonBoxControl()
        {
            InitializeComponent();
        }

        # region Properties
        public String BoxName
        {
            get
            {
                return this.DemonGroupBox.Text;
            }
            set
            {
                this.DemonGroupBox.Text = value;
            }
        }

        public String Resistances
        {
            get
            {
                return this.resistLabel.Text;
            }
            set
            {
                this.resistLabel.Text = value;
            }
        }

        public String Notes
        {
            get
            {
                return this.notesTextBox.Text;
            }
            set
            {
                this.notesTextBox.Text = value;
            }
        }


        /*
         * Value must be either 0, 1 or -1.
         * 
         * 1 represents "Up"
         * -1 represents "Down"
         * 0 represents "Null"
         * 
         *  */
        public int Direction
        {
            get
            {
                if (this.directionImageDown.Visible == true)
                {
                    return -1;
                }
                else if (this.directionImageUp.Visible == true)
                {
                    return 1;
                }
                else
                {
                    return 0;
                }
            }
            set
            {
                switch (value)
                {
                    case 1:
                        this.directionImageUp.Visible = true;
                        this.directionImageDown.Visible = false;
                        break;
                    case -1:
                        this.directionImageDown.Visible = true;
                        this.directionImageUp.Visible = false;
                        break;
                    case 0:
                        this.directionImageDown.Visible = false;
                        this.directionImageUp.Visible = false;
                        break;
                    default:
                        throw new System.Exception("Value of direction must be between -1 and 1 strictly");
                }
            }
        }
        #endregion

        #region Control Operations

        public void setDemon(int ID)
        {
            Demon demon = new Demon(ID);
            this.demonName.Text = demon.Name;
            this.familyName.Text = demon.Family;
            this.HpTextBox.Text = demon.HP.ToString();
            this.MpTextBox.Text = demon.MP.ToString();
            populateStatsBars(demon.getStats());
            populateLevel(demon.Level);
            populateDemonSpells(Demon.getDemonSpells(ID));
            this.resistLabel.Text = demon.getDemonResistances();
            this.cost.Text = demon.Cost.ToString("#,#");
            this.notesTextBox.Text = demon.getNotes();
            this.Direction = 0;
        }

        /*
         * We end up resetting the labels because if a demon has no spells,
         * or no resistances, etc. we need to clear the labels of text from the previous
         * demon.
         *  */
        public void resetControls()
        {
            this.demonName.Text = "Demon";
            this.familyName.Text = "Clan";
            this.HpTextBox.Text = "";
            this.MpTextBox.Text = "";
            this.strBar.Value = 0;
            this.strBox.Text = "";
            this.strBox.BackColor = System.Drawing.Color.White;
            this.maBar.Value = 0;
            this.maBox.Text = "";
            this.maBox.BackColor = System.Drawing.Color.White;
            this.viBar.Value = 0;
            this.viBox.Text = "";
            this.viBox.BackColor = System.Drawing.Color.White;
            this.agiBar.Value = 0;
            this.agiBox.Text = "";
            this.agiBox.BackColor = System.Drawing.Color.White;
            this.luBar.Value = 0;
            this.luBox.Text = "";
            this.luBox.BackColor = System.Drawing.Color.White;
            this.level.Text = "Level";
            this.spellsBox.DataSource = null;
            this.spellsBox.Items.Clear(); 
            this.resistLabel.Text = "";
            this.cost.Text = "";
            this.notesTextBox.Text = "";
            this.directionImageDown.Visible = false;
            this.directionImageUp.Visible = false;
        }

        public void setGroupName(String title)
        {
            this.DemonGroupBox.Text = title;
        }

        /// <summary>
        /// Populates the available spells from the DataTable passed to it.
        /// </summary>
        /// <param name="spells">Represents the data table with the available spells</param>
        protected void populateDemonSpells(DataTable spells)
        {
            this.spellsBox.BeginUpdate();
            this.spellsBox.DataSource = spells;
            this.spellsBox.DisplayMember = "name";
            this.spellsBox.EndUpdate();
        }

        /// <summary>
        /// Populates the stat bars displaying how many strength, magic,
        /// vitailty, agility, and luck.
        /// </summary>
        /// <param name="stats">An array holding the stats to be displayed.
        ///                     Must be a size of 5.
        /// </param>
        protected void populateStatsBars(int[] stats)
        {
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
        /// Displays the demon's level on the form.
        /// </summary>
        /// <param name="level"></param>
        public void populateLevel(int level)
        {
            this.level.Text = level.ToString();
        }

        /// <summary>
        /// Sets the text for the cost label
        /// </summary>
        /// <param name="cost">The cost of summoning the demon</param>
        public void populateSummonCost(int cost)
        {
            this.cost.Text = cost.ToString("#,#");
        }

        /// <summary>
        /// Enables or disables elements of DemonBoxControl.
        /// </summary>
        public void enableElements(bool enable)
        {
            /* Get the amount of controls in this box. */
            int amount = this.DemonGroupBox.Controls.Count;

            for (int i = 0; i < amount; i++)
            {
                DemonGroupBox.Controls[i].Enabled = enable;
            }
        }
        #endregion
    }
}
