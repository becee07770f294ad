namespace Heretic_Mansion
{
    partial class MiniDemonBoxControl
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
            this.DemonBox = new System.Windows.Forms.ComboBox();
            this.FamilyBox = new System.Windows.Forms.ComboBox();
            this.MinDemonBox = new System.Windows.Forms.GroupBox();
            this.ListAllCheckBox = new System.Windows.Forms.CheckBox();
            this.MinDemonBox.SuspendLayout();
            this.SuspendLayout();
            // 
            // DemonBox
            // 
            this.DemonBox.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
            this.DemonBox.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.DemonBox.Font = new System.Drawing.Font("Tahoma", 8F);
            this.DemonBox.FormattingEnabled = true;
            this.DemonBox.Location = new System.Drawing.Point(6, 46);
            this.DemonBox.Name = "DemonBox";
            this.DemonBox.Size = new System.Drawing.Size(132, 21);
            this.DemonBox.TabIndex = 25;
            // 
            // FamilyBox
            // 
            this.FamilyBox.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
            this.FamilyBox.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.FamilyBox.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.FamilyBox.FormattingEnabled = true;
            this.FamilyBox.Location = new System.Drawing.Point(6, 19);
            this.FamilyBox.Name = "FamilyBox";
            this.FamilyBox.Size = new System.Drawing.Size(132, 21);
            this.FamilyBox.TabIndex = 24;
            this.FamilyBox.SelectedIndexChanged += new System.EventHandler(this.FamilyBoxSelectedIndexChanged);
            // 
            // MinDemonBox
            // 
            this.MinDemonBox.Controls.Add(this.ListAllCheckBox);
            this.MinDemonBox.Controls.Add(this.FamilyBox);
            this.MinDemonBox.Controls.Add(this.DemonBox);
            this.MinDemonBox.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.MinDemonBox.Location = new System.Drawing.Point(3, 3);
            this.MinDemonBox.Name = "MinDemonBox";
            this.MinDemonBox.Size = new System.Drawing.Size(144, 95);
            this.MinDemonBox.TabIndex = 26;
            this.MinDemonBox.TabStop = false;
            this.MinDemonBox.Text = "Demon";
            // 
            // ListAllCheckBox
            // 
            this.ListAllCheckBox.AutoSize = true;
            this.ListAllCheckBox.Font = new System.Drawing.Font("Tahoma", 8F);
            this.ListAllCheckBox.Location = new System.Drawing.Point(6, 73);
            this.ListAllCheckBox.Name = "ListAllCheckBox";
            this.ListAllCheckBox.Size = new System.Drawing.Size(97, 17);
            this.ListAllCheckBox.TabIndex = 27;
            this.ListAllCheckBox.Text = "List All Demons";
            this.ListAllCheckBox.UseVisualStyleBackColor = true;
            this.ListAllCheckBox.CheckedChanged += new System.EventHandler(this.ListAllCheckBoxCheckedChanged);
            // 
            // MiniDemonBoxControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.MinDemonBox);
            this.Name = "MiniDemonBoxControl";
            this.Size = new System.Drawing.Size(151, 103);
            this.MinDemonBox.ResumeLayout(false);
            this.MinDemonBox.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.CheckBox ListAllCheckBox;
        private System.Windows.Forms.GroupBox MinDemonBox;
        private System.Windows.Forms.ComboBox FamilyBox;
        private System.Windows.Forms.ComboBox DemonBox;
    }
}
