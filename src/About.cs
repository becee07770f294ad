/*
 * Shows a fixed-size About dialog whose controls are all built in InitializeComponent, with images
 * and long texts loaded from the form's resources. The constructor then bolds chosen labels inside
 * the credits rich text box. A click on the link label or on a link inside the credits box hands
 * the link text to Process.Start, which opens it through the system shell.
 */
using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.Windows.Forms;
using System.Data;
using System.Data.SQLite;

namespace Heretic_Mansion
{
	/// <summary>
	/// Summary description for About.
	/// </summary>
	public class About : System.Windows.Forms.Form
	{
		/// <summary>
		/// Owns the tooltip component, so disposing it in Dispose also releases the tooltip.
		/// </summary>
		private System.ComponentModel.IContainer components;
		private System.Windows.Forms.RichTextBox CreditsrichTextBox;
		private System.Windows.Forms.TextBox disclaimer;
		private System.Windows.Forms.ToolTip toolTips;
		private System.Windows.Forms.PictureBox csharp;
		private System.Windows.Forms.Label version;
		private System.Windows.Forms.Label description;
		private System.Windows.Forms.GroupBox creditBox;
		private System.Windows.Forms.LinkLabel websiteLink;
		private System.Windows.Forms.Label doneBy;
		private System.Windows.Forms.Label appName;
		private System.Windows.Forms.PictureBox Hitushora;
		public About()
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();
			
			// Mono sets a rich text box's text anew when its handle is made, so it is made before the names are set bold.
			IntPtr creditsHandle = this.CreditsrichTextBox.Handle;
			// Each call bolds only the first place its label appears; a label missing from the
			// credits text is skipped without error.
			setBold("Alex Morgan:");
			setBold("Jordan Blake:");
			setBold("Sam Rivers:");
			setBold("Robin Hale:");
			setBold("Taylor Quinn:");
			setBold("Casey North:");
			setBold("#Develop Team:");
			setBold("Atlus co. ltd.");
			setBold("And...");
		
		
		}
		
		
		/// <summary>
		/// The search runs on the plain Text, whose character positions are the ones Select uses,
		/// so the found offset lines up with the selection. The bold font is always 8 points,
		/// whatever size the box's own font has.
		/// </summary>
		public void setBold(string text) {

			string rtfText = this.CreditsrichTextBox.Text;
			
			// A case-sensitive search that finds only the first match; -1 means the label is
			// absent.
			int start = rtfText.IndexOf(text);
			if (start < 0) {
				return;
			}
			
			CreditsrichTextBox.Select(start, text.Length);
			CreditsrichTextBox.SelectionFont = new Font(CreditsrichTextBox.Font.FontFamily, 8, FontStyle.Bold);
			
			// Collapsing the selection to the start keeps the last bolded label from showing as
			// highlighted.
			CreditsrichTextBox.Select(0,0);
			CreditsrichTextBox.DeselectAll();

		}
		
		
		
		void WebsiteLinkLinkClicked(object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e)
		{
			System.Windows.Forms.LinkLabel ll;
			ll = (System.Windows.Forms.LinkLabel)sender;
			// The whole label text is launched as is, so it must be something the shell can open.
			System.Diagnostics.Process.Start(ll.Text);
		}
		
		void linkClickedRichTextBox(object sender, System.Windows.Forms.LinkClickedEventArgs e){
			// LinkText is the text the box detected as a link, passed straight to the shell.
			Process.Start(e.LinkText);
		}
		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(About));
			this.Hitushora = new System.Windows.Forms.PictureBox();
			this.appName = new System.Windows.Forms.Label();
			this.version = new System.Windows.Forms.Label();
			this.description = new System.Windows.Forms.Label();
			this.creditBox = new System.Windows.Forms.GroupBox();
			this.csharp = new System.Windows.Forms.PictureBox();
			this.CreditsrichTextBox = new System.Windows.Forms.RichTextBox();
			this.doneBy = new System.Windows.Forms.Label();
			this.websiteLink = new System.Windows.Forms.LinkLabel();
			this.toolTips = new System.Windows.Forms.ToolTip(this.components);
			this.disclaimer = new System.Windows.Forms.TextBox();
			((System.ComponentModel.ISupportInitialize)(this.Hitushora)).BeginInit();
			this.creditBox.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.csharp)).BeginInit();
			this.SuspendLayout();
			// 
			// Hitushora
			// 
			this.Hitushora.Image = ((System.Drawing.Image)(resources.GetObject("Hitushora.Image")));
			this.Hitushora.Location = new System.Drawing.Point(12, 12);
			this.Hitushora.Name = "Hitushora";
			this.Hitushora.Size = new System.Drawing.Size(116, 196);
			this.Hitushora.TabIndex = 0;
			this.Hitushora.TabStop = false;
			// 
			// appName
			// 
			this.appName.AutoSize = true;
			this.appName.Font = new System.Drawing.Font("Harlow Solid Italic", 26.25F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.appName.Location = new System.Drawing.Point(178, 7);
			this.appName.Name = "appName";
			this.appName.Size = new System.Drawing.Size(264, 45);
			this.appName.TabIndex = 1;
			this.appName.Text = "Heretic Mansion";
			// 
			// version
			// 
			this.version.AutoSize = true;
			this.version.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.version.Location = new System.Drawing.Point(420, 71);
			this.version.Name = "version";
			this.version.Size = new System.Drawing.Size(72, 13);
			this.version.TabIndex = 2;
			this.version.Text = "Version: 1.0";
			// 
			// description
			// 
			this.description.AutoSize = true;
			this.description.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.description.Location = new System.Drawing.Point(140, 48);
			this.description.Name = "description";
			this.description.Size = new System.Drawing.Size(352, 16);
			this.description.TabIndex = 3;
			this.description.Text = "A fusion chart application for Shin Megami Tensei: Nocturne";
			// 
			// creditBox
			// 
			this.creditBox.Controls.Add(this.csharp);
			this.creditBox.Controls.Add(this.CreditsrichTextBox);
			this.creditBox.Location = new System.Drawing.Point(141, 105);
			this.creditBox.Name = "creditBox";
			this.creditBox.Size = new System.Drawing.Size(346, 103);
			this.creditBox.TabIndex = 4;
			this.creditBox.TabStop = false;
			this.creditBox.Text = "Credits:";
			// 
			// csharp
			// 
			this.csharp.Cursor = System.Windows.Forms.Cursors.Cross;
			this.csharp.Image = ((System.Drawing.Image)(resources.GetObject("csharp.Image")));
			this.csharp.Location = new System.Drawing.Point(300, 19);
			this.csharp.Name = "csharp";
			this.csharp.Size = new System.Drawing.Size(16, 16);
			this.csharp.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
			this.csharp.TabIndex = 7;
			this.csharp.TabStop = false;
			this.toolTips.SetToolTip(this.csharp, "Made with #Develop");
			// 
			// CreditsrichTextBox
			// 
			this.CreditsrichTextBox.BackColor = System.Drawing.Color.White;
			this.CreditsrichTextBox.Location = new System.Drawing.Point(6, 13);
			this.CreditsrichTextBox.Name = "CreditsrichTextBox";
			this.CreditsrichTextBox.ReadOnly = true;
			this.CreditsrichTextBox.ScrollBars = System.Windows.Forms.RichTextBoxScrollBars.Vertical;
			this.CreditsrichTextBox.Size = new System.Drawing.Size(334, 84);
			this.CreditsrichTextBox.TabIndex = 9;
			this.CreditsrichTextBox.Text = resources.GetString("CreditsrichTextBox.Text");
			this.CreditsrichTextBox.LinkClicked += new LinkClickedEventHandler(this.linkClickedRichTextBox);
			// 
			// doneBy
			// 
			this.doneBy.AutoSize = true;
			this.doneBy.Location = new System.Drawing.Point(141, 71);
			this.doneBy.Name = "doneBy";
			this.doneBy.Size = new System.Drawing.Size(145, 13);
			this.doneBy.TabIndex = 5;
			this.doneBy.Text = "Programmed By: Jordan Reed";
			// 
			// websiteLink
			// 
			this.websiteLink.AutoSize = true;
			this.websiteLink.Location = new System.Drawing.Point(212, 89);
			this.websiteLink.Name = "websiteLink";
			this.websiteLink.Size = new System.Drawing.Size(187, 13);
			this.websiteLink.TabIndex = 6;
			this.websiteLink.TabStop = true;
			this.websiteLink.Text = "http://www.fusion-chart.example/app";
			this.websiteLink.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.WebsiteLinkLinkClicked);
			// 
			// disclaimer
			// 
			this.disclaimer.BackColor = System.Drawing.Color.White;
			this.disclaimer.Location = new System.Drawing.Point(12, 214);
			this.disclaimer.Multiline = true;
			this.disclaimer.Name = "disclaimer";
			this.disclaimer.ReadOnly = true;
			this.disclaimer.Size = new System.Drawing.Size(475, 90);
			this.disclaimer.TabIndex = 7;
			this.disclaimer.Text = resources.GetString("disclaimer.Text");
			// 
			// About
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(500, 316);
			this.Controls.Add(this.disclaimer);
			this.Controls.Add(this.websiteLink);
			this.Controls.Add(this.doneBy);
			this.Controls.Add(this.creditBox);
			this.Controls.Add(this.description);
			this.Controls.Add(this.version);
			this.Controls.Add(this.appName);
			this.Controls.Add(this.Hitushora);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "About";
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "About";
			((System.ComponentModel.ISupportInitialize)(this.Hitushora)).EndInit();
			this.creditBox.ResumeLayout(false);
			this.creditBox.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.csharp)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();
		}
	}
}
