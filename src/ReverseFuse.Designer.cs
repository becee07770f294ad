namespace Heretic_Mansion
{
	partial class ReverseFuse
	{
		/// <summary>
		/// Designer variable used to keep track of non-visual components.
		/// </summary>
		private System.ComponentModel.IContainer components = null;
		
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
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ReverseFuse));
			this.reverseFuseTitle = new System.Windows.Forms.Label();
			this.miniDemonBox = new Heretic_Mansion.MiniDemonBoxControl();
			this.reverseFuseButton = new System.Windows.Forms.Button();
			this.recipesLabel = new System.Windows.Forms.Label();
			this.recipesList = new System.Windows.Forms.ListBox();
			this.SuspendLayout();
			// 
			// reverseFuseTitle
			// 
			this.reverseFuseTitle.AutoSize = true;
			this.reverseFuseTitle.Font = new System.Drawing.Font("Harlow Solid Italic", 27.75F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.reverseFuseTitle.Location = new System.Drawing.Point(181, -1);
			this.reverseFuseTitle.Name = "reverseFuseTitle";
			this.reverseFuseTitle.Size = new System.Drawing.Size(270, 46);
			this.reverseFuseTitle.TabIndex = 0;
			this.reverseFuseTitle.Text = "Reverse Fusions";
			// 
			// miniDemonBox
			// 
			this.miniDemonBox.GroupBoxTitle = "Demon";
			this.miniDemonBox.Location = new System.Drawing.Point(12, 64);
			this.miniDemonBox.Name = "miniDemonBox";
			this.miniDemonBox.Size = new System.Drawing.Size(151, 103);
			this.miniDemonBox.TabIndex = 1;
			// 
			// reverseFuseButton
			// 
			this.reverseFuseButton.Location = new System.Drawing.Point(15, 173);
			this.reverseFuseButton.Name = "reverseFuseButton";
			this.reverseFuseButton.Size = new System.Drawing.Size(144, 23);
			this.reverseFuseButton.TabIndex = 2;
			this.reverseFuseButton.Text = "Reverse Fuse";
			this.reverseFuseButton.UseVisualStyleBackColor = true;
			this.reverseFuseButton.Click += new System.EventHandler(this.ReverseFuseButtonClick);
			// 
			// recipesLabel
			// 
			this.recipesLabel.AutoSize = true;
			this.recipesLabel.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
			this.recipesLabel.Location = new System.Drawing.Point(178, 51);
			this.recipesLabel.Name = "recipesLabel";
			this.recipesLabel.Size = new System.Drawing.Size(70, 13);
			this.recipesLabel.TabIndex = 3;
			this.recipesLabel.Text = "Fused from:";
			// 
			// recipesList
			// 
			this.recipesList.FormattingEnabled = true;
			this.recipesList.HorizontalScrollbar = true;
			this.recipesList.Location = new System.Drawing.Point(181, 67);
			this.recipesList.Name = "recipesList";
			this.recipesList.Size = new System.Drawing.Size(434, 264);
			this.recipesList.TabIndex = 4;
			// 
			// ReverseFuse
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(627, 343);
			this.Controls.Add(this.recipesList);
			this.Controls.Add(this.recipesLabel);
			this.Controls.Add(this.reverseFuseButton);
			this.Controls.Add(this.miniDemonBox);
			this.Controls.Add(this.reverseFuseTitle);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "ReverseFuse";
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "Reverse Fusions";
			this.ResumeLayout(false);
			this.PerformLayout();
		}
		private System.Windows.Forms.ListBox recipesList;
		private System.Windows.Forms.Label recipesLabel;
		private System.Windows.Forms.Button reverseFuseButton;
		private Heretic_Mansion.MiniDemonBoxControl miniDemonBox;
		private System.Windows.Forms.Label reverseFuseTitle;
	}
}
