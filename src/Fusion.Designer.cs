namespace Heretic_Mansion
{
	partial class Fusion
	{
		/// <summary>
		/// Designer variable used to keep track of non-visual components.
		/// </summary>
		private System.ComponentModel.IContainer components;
		
		/// <summary>
		/// Disposes resources used by the form.
		/// </summary>
		/// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null) {
				components.Dispose();
			}
			base.Dispose(disposing);
		}
		
		/// <summary>
		/// This method is required for Windows Forms designer support.
		/// </summary>
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Fusion));
			this.fusionTitle = new System.Windows.Forms.Label();
			this.phaseComboBox = new System.Windows.Forms.ComboBox();
			this.phaseLabel = new System.Windows.Forms.Label();
			this.fuseButton = new System.Windows.Forms.Button();
			this.deathStoneCheckBox = new System.Windows.Forms.CheckBox();
			this.fusionParamBox = new System.Windows.Forms.GroupBox();
			this.cursedCheckBox = new System.Windows.Forms.CheckBox();
			this.miniDemonBox_1 = new Heretic_Mansion.MiniDemonBoxControl();
			this.miniDemonBox_2 = new Heretic_Mansion.MiniDemonBoxControl();
			this.miniDemonBox_sacrificed = new Heretic_Mansion.MiniDemonBoxControl();
			this.demonFusionResult = new Heretic_Mansion.DemonBoxControl();
			this.fusionParamBox.SuspendLayout();
			this.SuspendLayout();
			// 
			// fusionTitle
			// 
			this.fusionTitle.AutoSize = true;
			this.fusionTitle.Font = new System.Drawing.Font("Harlow Solid Italic", 27.75F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.fusionTitle.Location = new System.Drawing.Point(281, -1);
			this.fusionTitle.Name = "fusionTitle";
			this.fusionTitle.Size = new System.Drawing.Size(138, 46);
			this.fusionTitle.TabIndex = 2;
			this.fusionTitle.Text = "Fusions";
			// 
			// phaseComboBox
			// 
			this.phaseComboBox.FormattingEnabled = true;
			this.phaseComboBox.Location = new System.Drawing.Point(65, 59);
			this.phaseComboBox.MaxDropDownItems = 10;
			this.phaseComboBox.Name = "phaseComboBox";
			this.phaseComboBox.Size = new System.Drawing.Size(75, 21);
			this.phaseComboBox.TabIndex = 3;
			this.phaseComboBox.Text = "Kagutsuchi";
			this.phaseComboBox.SelectedIndexChanged += new System.EventHandler(this.PhaseComboBoxSelectedIndexChanged);
			// 
			// phaseLabel
			// 
			this.phaseLabel.AutoSize = true;
			this.phaseLabel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.phaseLabel.Location = new System.Drawing.Point(9, 62);
			this.phaseLabel.Name = "phaseLabel";
			this.phaseLabel.Size = new System.Drawing.Size(44, 13);
			this.phaseLabel.TabIndex = 4;
			this.phaseLabel.Text = "Phase:";
			// 
			// fuseButton
			// 
			this.fuseButton.Location = new System.Drawing.Point(9, 84);
			this.fuseButton.Name = "fuseButton";
			this.fuseButton.Size = new System.Drawing.Size(131, 23);
			this.fuseButton.TabIndex = 5;
			this.fuseButton.Text = "Fuse";
			this.fuseButton.UseVisualStyleBackColor = true;
			this.fuseButton.Click += new System.EventHandler(this.FuseButtonClick);
			// 
			// deathStoneCheckBox
			// 
			this.deathStoneCheckBox.AutoSize = true;
			this.deathStoneCheckBox.Location = new System.Drawing.Point(9, 19);
			this.deathStoneCheckBox.Name = "deathStoneCheckBox";
			this.deathStoneCheckBox.Size = new System.Drawing.Size(86, 17);
			this.deathStoneCheckBox.TabIndex = 6;
			this.deathStoneCheckBox.Text = "Death Stone";
			this.deathStoneCheckBox.UseVisualStyleBackColor = true;
			// 
			// fusionParamBox
			// 
			this.fusionParamBox.Controls.Add(this.cursedCheckBox);
			this.fusionParamBox.Controls.Add(this.fuseButton);
			this.fusionParamBox.Controls.Add(this.phaseLabel);
			this.fusionParamBox.Controls.Add(this.phaseComboBox);
			this.fusionParamBox.Controls.Add(this.deathStoneCheckBox);
			this.fusionParamBox.Location = new System.Drawing.Point(12, 303);
			this.fusionParamBox.Name = "fusionParamBox";
			this.fusionParamBox.Size = new System.Drawing.Size(146, 116);
			this.fusionParamBox.TabIndex = 7;
			this.fusionParamBox.TabStop = false;
			this.fusionParamBox.Text = "Parameters";
			// 
			// cursedCheckBox
			// 
			this.cursedCheckBox.AutoSize = true;
			this.cursedCheckBox.Location = new System.Drawing.Point(9, 42);
			this.cursedCheckBox.Name = "cursedCheckBox";
			this.cursedCheckBox.Size = new System.Drawing.Size(60, 17);
			this.cursedCheckBox.TabIndex = 7;
			this.cursedCheckBox.Text = "Cursed";
			this.cursedCheckBox.UseVisualStyleBackColor = true;
			// 
			// miniDemonBox_1
			// 
			this.miniDemonBox_1.GroupBoxTitle = "Demon";
			this.miniDemonBox_1.Location = new System.Drawing.Point(12, 17);
			this.miniDemonBox_1.Name = "miniDemonBox_1";
			this.miniDemonBox_1.Size = new System.Drawing.Size(151, 83);
			this.miniDemonBox_1.TabIndex = 8;
			// 
			// miniDemonBox_2
			// 
			this.miniDemonBox_2.GroupBoxTitle = "Demon";
			this.miniDemonBox_2.Location = new System.Drawing.Point(12, 113);
			this.miniDemonBox_2.Name = "miniDemonBox_2";
			this.miniDemonBox_2.Size = new System.Drawing.Size(151, 83);
			this.miniDemonBox_2.TabIndex = 9;
			// 
			// miniDemonBox_sacrificed
			// 
			this.miniDemonBox_sacrificed.GroupBoxTitle = "Demon";
			this.miniDemonBox_sacrificed.Location = new System.Drawing.Point(12, 208);
			this.miniDemonBox_sacrificed.Name = "miniDemonBox_sacrificed";
			this.miniDemonBox_sacrificed.Size = new System.Drawing.Size(151, 83);
			this.miniDemonBox_sacrificed.TabIndex = 10;
			// 
			// demonFusionResult
			// 
			this.demonFusionResult.BoxName = "Result";
			this.demonFusionResult.Location = new System.Drawing.Point(181, 41);
			this.demonFusionResult.Name = "demonFusionResult";
			this.demonFusionResult.Notes = "";
			this.demonFusionResult.Resistances = " ";
			this.demonFusionResult.Size = new System.Drawing.Size(342, 382);
			this.demonFusionResult.TabIndex = 11;
			// 
			// Fusion
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(527, 429);
			this.Controls.Add(this.demonFusionResult);
			this.Controls.Add(this.miniDemonBox_sacrificed);
			this.Controls.Add(this.miniDemonBox_2);
			this.Controls.Add(this.miniDemonBox_1);
			this.Controls.Add(this.fusionParamBox);
			this.Controls.Add(this.fusionTitle);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.Location = new System.Drawing.Point(-144, 0);
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "Fusion";
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "Fusions";
			this.fusionParamBox.ResumeLayout(false);
			this.fusionParamBox.PerformLayout();
			this.ResumeLayout(false);
			this.PerformLayout();
		}
		private Heretic_Mansion.DemonBoxControl demonFusionResult;
		private Heretic_Mansion.MiniDemonBoxControl miniDemonBox_1;
		private Heretic_Mansion.MiniDemonBoxControl miniDemonBox_2;
		private Heretic_Mansion.MiniDemonBoxControl miniDemonBox_sacrificed;
		private System.Windows.Forms.CheckBox cursedCheckBox;
		private System.Windows.Forms.GroupBox fusionParamBox;
		private System.Windows.Forms.CheckBox deathStoneCheckBox;
		private System.Windows.Forms.Button fuseButton;
		private System.Windows.Forms.Label phaseLabel;
		private System.Windows.Forms.ComboBox phaseComboBox;
		private System.Windows.Forms.Label fusionTitle;
	}
}
