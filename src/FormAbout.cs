/*
 * Shows a fixed about box; when it loads, its title and description switch to French if the saved
 * language is French, and its OK button closes it.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using Microsoft.Win32;

namespace SelnoTor
{
	/// <summary>
	/// What the program is and who made it.
	/// </summary>
	public class FormAbout : System.Windows.Forms.Form
	{
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.Label label2;
		private System.Windows.Forms.Label label3;
		private System.Windows.Forms.Button btn1;
		private System.Windows.Forms.Panel panel1;

		/// <summary>
		/// OpenSubKey opens the key read-only and gives null when the key is absent, so Load relies
		/// on Program.Start having created it first.
		/// </summary>
		RegistryKey options= Registry.CurrentUser.OpenSubKey			// Key to read for language.
			(@"Software\Zalnenor Software\SelnoTor\設定");

		private string langue;								// Used to know the language.

		public FormAbout()
		{
			InitializeComponent();
		}

		#region Code généré par le Concepteur Windows Form

		private void InitializeComponent()
		{
			this.label1 = new System.Windows.Forms.Label();
			this.label2 = new System.Windows.Forms.Label();
			this.label3 = new System.Windows.Forms.Label();
			this.btn1 = new System.Windows.Forms.Button();
			this.panel1 = new System.Windows.Forms.Panel();
			this.panel1.SuspendLayout();
			this.SuspendLayout();
			// 
			// label1
			// 
			this.label1.BackColor = System.Drawing.Color.Transparent;
			this.label1.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
			this.label1.Location = new System.Drawing.Point(0, 0);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(464, 40);
			this.label1.Text = "SelnoTor";
			this.label1.TextAlign = System.Drawing.ContentAlignment.TopCenter;
			// 
			// label2
			// 
			this.label2.BackColor = System.Drawing.Color.Transparent;
			this.label2.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
			this.label2.Location = new System.Drawing.Point(0, 48);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(464, 32);
			this.label2.Text = "Unit converter";
			this.label2.TextAlign = System.Drawing.ContentAlignment.TopCenter;
			// 
			// label3
			// 
			this.label3.BackColor = System.Drawing.Color.Transparent;
			this.label3.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
			this.label3.Location = new System.Drawing.Point(0, 88);
			this.label3.Name = "label3";
			this.label3.Size = new System.Drawing.Size(464, 32);
			this.label3.Text = "Zalnenor Software";
			this.label3.TextAlign = System.Drawing.ContentAlignment.TopCenter;
			// 
			// btn1
			// 
			this.btn1.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
			this.btn1.Location = new System.Drawing.Point(176, 128);
			this.btn1.Name = "btn1";
			this.btn1.Size = new System.Drawing.Size(120, 40);
			this.btn1.TabIndex = 0;
			this.btn1.Text = "OK";
			this.btn1.Click += new System.EventHandler(this.btn1_Click);
			// 
			// panel1
			// 
			this.panel1.BackColor = System.Drawing.Color.Transparent;
			this.panel1.Controls.Add(this.btn1);
			this.panel1.Controls.Add(this.label3);
			this.panel1.Controls.Add(this.label2);
			this.panel1.Controls.Add(this.label1);
			this.panel1.Location = new System.Drawing.Point(8, 8);
			this.panel1.Name = "panel1";
			this.panel1.Size = new System.Drawing.Size(464, 168);
			// 
			// FormAbout
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(192F, 192F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
			this.ClientSize = new System.Drawing.Size(480, 536);
			this.Controls.Add(this.panel1);
			this.Location = new System.Drawing.Point(0, 52);
			this.MinimizeBox = false;
			this.Name = "FormAbout";
			this.Text = "About";
			this.Load += new System.EventHandler(this.FormAbout_Load);
			this.panel1.ResumeLayout(false);
			this.ResumeLayout(false);

		}
		#endregion

		/// <summary>
		/// The language is read on every load, so a choice made in the options form shows the next
		/// time this box opens. Any value other than "French", a missing one included, keeps the
		/// English designer text, and label1 and label3 are never translated.
		/// </summary>
		private void FormAbout_Load(object sender, System.EventArgs e)
		{
			// Translate the texts when the language in use is French.

			langue= (string)options.GetValue("言語");

			if (langue == "French")
			{
				this.Text= "À propos";
				this.label2.Text= "Convertisseur d'unités";
			}
		}

		private void btn1_Click(object sender, System.EventArgs e)
		{
			this.Close();
		}
	}
}
