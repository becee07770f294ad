namespace Heretic_Mansion
{
    partial class DemonBoxControl
    {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(DemonBoxControl));
            this.toolTips = new System.Windows.Forms.ToolTip(this.components);
            this.directionImageUp = new System.Windows.Forms.PictureBox();
            this.directionImageDown = new System.Windows.Forms.PictureBox();
            this.DemonGroupBox = new System.Windows.Forms.GroupBox();
            this.MPLabel = new System.Windows.Forms.Label();
            this.HPLabel = new System.Windows.Forms.Label();
            this.HpTextBox = new System.Windows.Forms.TextBox();
            this.MpTextBox = new System.Windows.Forms.TextBox();
            this.notesLabel = new System.Windows.Forms.Label();
            this.notesTextBox = new System.Windows.Forms.TextBox();
            this.spellsLabel = new System.Windows.Forms.Label();
            this.spellsBox = new System.Windows.Forms.ListBox();
            this.resistLabel = new System.Windows.Forms.Label();
            this.demonName = new System.Windows.Forms.TextBox();
            this.familyName = new System.Windows.Forms.TextBox();
            this.level = new System.Windows.Forms.TextBox();
            this.costLabel = new System.Windows.Forms.Label();
            this.luBox = new System.Windows.Forms.TextBox();
            this.luLabel = new System.Windows.Forms.Label();
            this.luBar = new System.Windows.Forms.ProgressBar();
            this.agiBox = new System.Windows.Forms.TextBox();
            this.agiLabel = new System.Windows.Forms.Label();
            this.agiBar = new System.Windows.Forms.ProgressBar();
            this.viBox = new System.Windows.Forms.TextBox();
            this.viLabel = new System.Windows.Forms.Label();
            this.viBar = new System.Windows.Forms.ProgressBar();
            this.maBox = new System.Windows.Forms.TextBox();
            this.maLabel = new System.Windows.Forms.Label();
            this.maBar = new System.Windows.Forms.ProgressBar();
            this.strBox = new System.Windows.Forms.TextBox();
            this.strLabel = new System.Windows.Forms.Label();
            this.strBar = new System.Windows.Forms.ProgressBar();
            this.cost = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.directionImageUp)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.directionImageDown)).BeginInit();
            this.DemonGroupBox.SuspendLayout();
            this.SuspendLayout();
            // 
            // directionImageUp
            // 
            this.directionImageUp.Image = ((System.Drawing.Image)(resources.GetObject("directionImageUp.Image")));
            this.directionImageUp.Location = new System.Drawing.Point(296, 232);
            this.directionImageUp.Name = "directionImageUp";
            this.directionImageUp.Size = new System.Drawing.Size(16, 16);
            this.directionImageUp.TabIndex = 85;
            this.directionImageUp.TabStop = false;
            this.toolTips.SetToolTip(this.directionImageUp, "Rank Up");
            this.directionImageUp.Visible = false;
            // 
            // directionImageDown
            // 
            this.directionImageDown.Image = ((System.Drawing.Image)(resources.GetObject("directionImageDown.Image")));
            this.directionImageDown.Location = new System.Drawing.Point(296, 232);
            this.directionImageDown.Name = "directionImageDown";
            this.directionImageDown.Size = new System.Drawing.Size(16, 16);
            this.directionImageDown.TabIndex = 84;
            this.directionImageDown.TabStop = false;
            this.toolTips.SetToolTip(this.directionImageDown, "Rank Down");
            this.directionImageDown.Visible = false;
            // 
            // DemonGroupBox
            // 
            this.DemonGroupBox.Controls.Add(this.MPLabel);
            this.DemonGroupBox.Controls.Add(this.HPLabel);
            this.DemonGroupBox.Controls.Add(this.HpTextBox);
            this.DemonGroupBox.Controls.Add(this.MpTextBox);
            this.DemonGroupBox.Controls.Add(this.directionImageUp);
            this.DemonGroupBox.Controls.Add(this.directionImageDown);
            this.DemonGroupBox.Controls.Add(this.notesLabel);
            this.DemonGroupBox.Controls.Add(this.notesTextBox);
            this.DemonGroupBox.Controls.Add(this.spellsLabel);
            this.DemonGroupBox.Controls.Add(this.spellsBox);
            this.DemonGroupBox.Controls.Add(this.resistLabel);
            this.DemonGroupBox.Controls.Add(this.demonName);
            this.DemonGroupBox.Controls.Add(this.familyName);
            this.DemonGroupBox.Controls.Add(this.level);
            this.DemonGroupBox.Controls.Add(this.costLabel);
            this.DemonGroupBox.Controls.Add(this.luBox);
            this.DemonGroupBox.Controls.Add(this.luLabel);
            this.DemonGroupBox.Controls.Add(this.luBar);
            this.DemonGroupBox.Controls.Add(this.agiBox);
            this.DemonGroupBox.Controls.Add(this.agiLabel);
            this.DemonGroupBox.Controls.Add(this.agiBar);
            this.DemonGroupBox.Controls.Add(this.viBox);
            this.DemonGroupBox.Controls.Add(this.viLabel);
            this.DemonGroupBox.Controls.Add(this.viBar);
            this.DemonGroupBox.Controls.Add(this.maBox);
            this.DemonGroupBox.Controls.Add(this.maLabel);
            this.DemonGroupBox.Controls.Add(this.maBar);
            this.DemonGroupBox.Controls.Add(this.strBox);
            this.DemonGroupBox.Controls.Add(this.strLabel);
            this.DemonGroupBox.Controls.Add(this.strBar);
            this.DemonGroupBox.Controls.Add(this.cost);
            this.DemonGroupBox.Location = new System.Drawing.Point(5, -3);
            this.DemonGroupBox.Name = "DemonGroupBox";
            this.DemonGroupBox.Size = new System.Drawing.Size(322, 381);
            this.DemonGroupBox.TabIndex = 57;
            this.DemonGroupBox.TabStop = false;
            this.DemonGroupBox.Text = "Demon";
            // 
            // MPLabel
            // 
            this.MPLabel.AutoSize = true;
            this.MPLabel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.MPLabel.Location = new System.Drawing.Point(163, 50);
            this.MPLabel.Name = "MPLabel";
            this.MPLabel.Size = new System.Drawing.Size(27, 13);
            this.MPLabel.TabIndex = 89;
            this.MPLabel.Text = "MP:";
            // 
            // HPLabel
            // 
            this.HPLabel.AutoSize = true;
            this.HPLabel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.HPLabel.Location = new System.Drawing.Point(75, 50);
            this.HPLabel.Name = "HPLabel";
            this.HPLabel.Size = new System.Drawing.Size(25, 13);
            this.HPLabel.TabIndex = 88;
            this.HPLabel.Text = "HP:";
            // 
            // HpTextBox
            // 
            this.HpTextBox.BackColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.HpTextBox.Enabled = false;
            this.HpTextBox.Location = new System.Drawing.Point(100, 47);
            this.HpTextBox.Name = "HpTextBox";
            this.HpTextBox.Size = new System.Drawing.Size(48, 20);
            this.HpTextBox.TabIndex = 87;
            this.HpTextBox.Text = "HP";
            this.HpTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // MpTextBox
            // 
            this.MpTextBox.BackColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.MpTextBox.Enabled = false;
            this.MpTextBox.Location = new System.Drawing.Point(190, 47);
            this.MpTextBox.Name = "MpTextBox";
            this.MpTextBox.Size = new System.Drawing.Size(45, 20);
            this.MpTextBox.TabIndex = 86;
            this.MpTextBox.Text = "MP";
            this.MpTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // notesLabel
            // 
            this.notesLabel.AutoSize = true;
            this.notesLabel.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.notesLabel.Location = new System.Drawing.Point(128, 247);
            this.notesLabel.Name = "notesLabel";
            this.notesLabel.Size = new System.Drawing.Size(42, 13);
            this.notesLabel.TabIndex = 83;
            this.notesLabel.Text = "Notes:";
            // 
            // notesTextBox
            // 
            this.notesTextBox.AcceptsReturn = true;
            this.notesTextBox.Location = new System.Drawing.Point(128, 263);
            this.notesTextBox.Multiline = true;
            this.notesTextBox.Name = "notesTextBox";
            this.notesTextBox.Size = new System.Drawing.Size(184, 108);
            this.notesTextBox.TabIndex = 82;
            // 
            // spellsLabel
            // 
            this.spellsLabel.AutoSize = true;
            this.spellsLabel.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.spellsLabel.Location = new System.Drawing.Point(11, 247);
            this.spellsLabel.Name = "spellsLabel";
            this.spellsLabel.Size = new System.Drawing.Size(43, 13);
            this.spellsLabel.TabIndex = 81;
            this.spellsLabel.Text = "Spells:";
            // 
            // spellsBox
            // 
            this.spellsBox.FormattingEnabled = true;
            this.spellsBox.Location = new System.Drawing.Point(10, 263);
            this.spellsBox.Name = "spellsBox";
            this.spellsBox.Size = new System.Drawing.Size(109, 108);
            this.spellsBox.TabIndex = 80;
            // 
            // resistLabel
            // 
            this.resistLabel.AutoSize = true;
            this.resistLabel.Location = new System.Drawing.Point(10, 74);
            this.resistLabel.Name = "resistLabel";
            this.resistLabel.Size = new System.Drawing.Size(10, 13);
            this.resistLabel.TabIndex = 79;
            this.resistLabel.Text = " ";
            // 
            // demonName
            // 
            this.demonName.BackColor = System.Drawing.Color.White;
            this.demonName.Location = new System.Drawing.Point(90, 21);
            this.demonName.Name = "demonName";
            this.demonName.ReadOnly = true;
            this.demonName.Size = new System.Drawing.Size(172, 20);
            this.demonName.TabIndex = 78;
            this.demonName.Text = "Demon";
            this.demonName.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // familyName
            // 
            this.familyName.BackColor = System.Drawing.Color.White;
            this.familyName.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.familyName.Location = new System.Drawing.Point(10, 21);
            this.familyName.Name = "familyName";
            this.familyName.ReadOnly = true;
            this.familyName.Size = new System.Drawing.Size(74, 20);
            this.familyName.TabIndex = 77;
            this.familyName.Text = "Clan";
            this.familyName.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // level
            // 
            this.level.BackColor = System.Drawing.Color.White;
            this.level.Enabled = false;
            this.level.Location = new System.Drawing.Point(268, 21);
            this.level.Name = "level";
            this.level.Size = new System.Drawing.Size(44, 20);
            this.level.TabIndex = 76;
            this.level.Text = "Level";
            this.level.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // costLabel
            // 
            this.costLabel.AutoSize = true;
            this.costLabel.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.costLabel.ForeColor = System.Drawing.SystemColors.ControlText;
            this.costLabel.Location = new System.Drawing.Point(91, 227);
            this.costLabel.Name = "costLabel";
            this.costLabel.Size = new System.Drawing.Size(88, 13);
            this.costLabel.TabIndex = 73;
            this.costLabel.Text = "Summon Cost:";
            // 
            // luBox
            // 
            this.luBox.BackColor = System.Drawing.Color.White;
            this.luBox.Enabled = false;
            this.luBox.Location = new System.Drawing.Point(76, 199);
            this.luBox.Name = "luBox";
            this.luBox.Size = new System.Drawing.Size(43, 20);
            this.luBox.TabIndex = 72;
            this.luBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // luLabel
            // 
            this.luLabel.AutoSize = true;
            this.luLabel.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.luLabel.ForeColor = System.Drawing.SystemColors.ControlText;
            this.luLabel.Location = new System.Drawing.Point(34, 202);
            this.luLabel.Name = "luLabel";
            this.luLabel.Size = new System.Drawing.Size(36, 13);
            this.luLabel.TabIndex = 71;
            this.luLabel.Text = "Luck:";
            // 
            // luBar
            // 
            this.luBar.Location = new System.Drawing.Point(128, 199);
            this.luBar.Maximum = 40;
            this.luBar.Name = "luBar";
            this.luBar.Size = new System.Drawing.Size(184, 20);
            this.luBar.Step = 1;
            this.luBar.TabIndex = 70;
            // 
            // agiBox
            // 
            this.agiBox.BackColor = System.Drawing.Color.White;
            this.agiBox.Enabled = false;
            this.agiBox.Location = new System.Drawing.Point(76, 173);
            this.agiBox.Name = "agiBox";
            this.agiBox.Size = new System.Drawing.Size(43, 20);
            this.agiBox.TabIndex = 69;
            this.agiBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // agiLabel
            // 
            this.agiLabel.AutoSize = true;
            this.agiLabel.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.agiLabel.ForeColor = System.Drawing.SystemColors.ControlText;
            this.agiLabel.Location = new System.Drawing.Point(24, 176);
            this.agiLabel.Name = "agiLabel";
            this.agiLabel.Size = new System.Drawing.Size(46, 13);
            this.agiLabel.TabIndex = 68;
            this.agiLabel.Text = "Agility:";
            // 
            // agiBar
            // 
            this.agiBar.Location = new System.Drawing.Point(128, 173);
            this.agiBar.Maximum = 40;
            this.agiBar.Name = "agiBar";
            this.agiBar.Size = new System.Drawing.Size(184, 20);
            this.agiBar.Step = 1;
            this.agiBar.TabIndex = 67;
            // 
            // viBox
            // 
            this.viBox.BackColor = System.Drawing.Color.White;
            this.viBox.Enabled = false;
            this.viBox.Location = new System.Drawing.Point(76, 147);
            this.viBox.Name = "viBox";
            this.viBox.Size = new System.Drawing.Size(43, 20);
            this.viBox.TabIndex = 66;
            this.viBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // viLabel
            // 
            this.viLabel.AutoSize = true;
            this.viLabel.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.viLabel.ForeColor = System.Drawing.SystemColors.ControlText;
            this.viLabel.Location = new System.Drawing.Point(20, 150);
            this.viLabel.Name = "viLabel";
            this.viLabel.Size = new System.Drawing.Size(50, 13);
            this.viLabel.TabIndex = 65;
            this.viLabel.Text = "Vitality:";
            // 
            // viBar
            // 
            this.viBar.Location = new System.Drawing.Point(128, 147);
            this.viBar.Maximum = 40;
            this.viBar.Name = "viBar";
            this.viBar.Size = new System.Drawing.Size(184, 20);
            this.viBar.Step = 1;
            this.viBar.TabIndex = 64;
            // 
            // maBox
            // 
            this.maBox.BackColor = System.Drawing.Color.White;
            this.maBox.Enabled = false;
            this.maBox.Location = new System.Drawing.Point(76, 121);
            this.maBox.Name = "maBox";
            this.maBox.Size = new System.Drawing.Size(43, 20);
            this.maBox.TabIndex = 63;
            this.maBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // maLabel
            // 
            this.maLabel.AutoSize = true;
            this.maLabel.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.maLabel.ForeColor = System.Drawing.SystemColors.ControlText;
            this.maLabel.Location = new System.Drawing.Point(27, 124);
            this.maLabel.Name = "maLabel";
            this.maLabel.Size = new System.Drawing.Size(43, 13);
            this.maLabel.TabIndex = 62;
            this.maLabel.Text = "Magic:";
            // 
            // maBar
            // 
            this.maBar.Location = new System.Drawing.Point(128, 121);
            this.maBar.Maximum = 40;
            this.maBar.Name = "maBar";
            this.maBar.Size = new System.Drawing.Size(184, 20);
            this.maBar.Step = 1;
            this.maBar.TabIndex = 61;
            // 
            // strBox
            // 
            this.strBox.BackColor = System.Drawing.Color.White;
            this.strBox.Enabled = false;
            this.strBox.Location = new System.Drawing.Point(76, 95);
            this.strBox.Name = "strBox";
            this.strBox.Size = new System.Drawing.Size(43, 20);
            this.strBox.TabIndex = 60;
            this.strBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // strLabel
            // 
            this.strLabel.AutoSize = true;
            this.strLabel.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.strLabel.ForeColor = System.Drawing.SystemColors.ControlText;
            this.strLabel.Location = new System.Drawing.Point(10, 98);
            this.strLabel.Name = "strLabel";
            this.strLabel.Size = new System.Drawing.Size(60, 13);
            this.strLabel.TabIndex = 59;
            this.strLabel.Text = "Strength:";
            // 
            // strBar
            // 
            this.strBar.BackColor = System.Drawing.SystemColors.Control;
            this.strBar.Location = new System.Drawing.Point(128, 95);
            this.strBar.Maximum = 40;
            this.strBar.Name = "strBar";
            this.strBar.Size = new System.Drawing.Size(184, 20);
            this.strBar.Step = 1;
            this.strBar.TabIndex = 58;
            // 
            // cost
            // 
            this.cost.AutoSize = true;
            this.cost.ForeColor = System.Drawing.SystemColors.ControlText;
            this.cost.Location = new System.Drawing.Point(181, 227);
            this.cost.Name = "cost";
            this.cost.Size = new System.Drawing.Size(10, 13);
            this.cost.TabIndex = 57;
            this.cost.Text = " ";
            this.cost.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // DemonBoxControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.DemonGroupBox);
            this.Name = "DemonBoxControl";
            this.Size = new System.Drawing.Size(332, 383);
            ((System.ComponentModel.ISupportInitialize)(this.directionImageUp)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.directionImageDown)).EndInit();
            this.DemonGroupBox.ResumeLayout(false);
            this.DemonGroupBox.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.TextBox HpTextBox;
        private System.Windows.Forms.TextBox MpTextBox;
        private System.Windows.Forms.Label HPLabel;
        private System.Windows.Forms.Label MPLabel;
        private System.Windows.Forms.PictureBox directionImageUp;
        private System.Windows.Forms.PictureBox directionImageDown;
        private System.Windows.Forms.TextBox notesTextBox;
        private System.Windows.Forms.Label notesLabel;
        private System.Windows.Forms.ListBox spellsBox;
        private System.Windows.Forms.Label spellsLabel;
        private System.Windows.Forms.TextBox familyName;
        private System.Windows.Forms.TextBox demonName;
        private System.Windows.Forms.Label resistLabel;
        private System.Windows.Forms.GroupBox DemonGroupBox;
        private System.Windows.Forms.ToolTip toolTips;
        private System.Windows.Forms.Label costLabel;
        public System.Windows.Forms.ProgressBar strBar;
        private System.Windows.Forms.Label strLabel;
        public System.Windows.Forms.TextBox strBox;
        public System.Windows.Forms.ProgressBar maBar;
        private System.Windows.Forms.Label maLabel;
        public System.Windows.Forms.TextBox maBox;
        public System.Windows.Forms.ProgressBar viBar;
        private System.Windows.Forms.Label viLabel;
        public System.Windows.Forms.TextBox viBox;
        public System.Windows.Forms.ProgressBar agiBar;
        private System.Windows.Forms.Label agiLabel;
        public System.Windows.Forms.TextBox agiBox;
        public System.Windows.Forms.ProgressBar luBar;
        private System.Windows.Forms.Label luLabel;
        public System.Windows.Forms.TextBox luBox;
        private System.Windows.Forms.Label cost;
        private System.Windows.Forms.TextBox level;
    }
}
