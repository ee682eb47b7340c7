/*
 * Lets the user pick English or French with two radio buttons. On load it checks the button that
 * matches the saved value and translates the label for French. The choice is written to the shared
 * settings key only when the form closes, so nothing is saved while the form stays open.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using Microsoft.Win32;

namespace SelnoTor
{
	/// <summary>
	/// Choice of the language that every form reads.
	/// </summary>
	public class FormOptions : System.Windows.Forms.Form
	{
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.RadioButton rBtn1;
		private System.Windows.Forms.RadioButton rBtn2;
		private System.Windows.Forms.Button btn1;
		private System.Windows.Forms.Panel panel1;

		/// <summary>
		/// CreateSubKey opens the key writable and creates it when absent, which the SetValue calls
		/// in Closing need.
		/// </summary>
		RegistryKey options= Registry.CurrentUser.CreateSubKey			// Key of the language.
			(@"Software\Zalnenor Software\SelnoTor\設定");

		private string langue;								// Used to know the language.

		public FormOptions()
		{
			InitializeComponent();
		}

		#region Code généré par le Concepteur Windows Form

		private void InitializeComponent()
		{
			this.label1 = new System.Windows.Forms.Label();
			this.rBtn1 = new System.Windows.Forms.RadioButton();
			this.rBtn2 = new System.Windows.Forms.RadioButton();
			this.btn1 = new System.Windows.Forms.Button();
			this.panel1 = new System.Windows.Forms.Panel();
			this.panel1.SuspendLayout();
			this.SuspendLayout();
			// 
			// label1
			// 
			this.label1.BackColor = System.Drawing.Color.Transparent;
			this.label1.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
			this.label1.Location = new System.Drawing.Point(0, 0);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(464, 32);
			this.label1.Text = "Language :";
			// 
			// rBtn1
			// 
			this.rBtn1.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
			this.rBtn1.Location = new System.Drawing.Point(16, 40);
			this.rBtn1.Name = "rBtn1";
			this.rBtn1.Size = new System.Drawing.Size(448, 40);
			this.rBtn1.TabIndex = 0;
			this.rBtn1.Text = "English";
			// 
			// rBtn2
			// 
			this.rBtn2.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
			this.rBtn2.Location = new System.Drawing.Point(16, 88);
			this.rBtn2.Name = "rBtn2";
			this.rBtn2.Size = new System.Drawing.Size(448, 40);
			this.rBtn2.TabIndex = 1;
			this.rBtn2.Text = "Français";
			// 
			// btn1
			// 
			this.btn1.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
			this.btn1.Location = new System.Drawing.Point(176, 144);
			this.btn1.Name = "btn1";
			this.btn1.Size = new System.Drawing.Size(120, 40);
			this.btn1.TabIndex = 2;
			this.btn1.Text = "OK";
			this.btn1.Click += new System.EventHandler(this.btn1_Click);
			// 
			// panel1
			// 
			this.panel1.BackColor = System.Drawing.Color.Transparent;
			this.panel1.Controls.Add(this.rBtn2);
			this.panel1.Controls.Add(this.rBtn1);
			this.panel1.Controls.Add(this.btn1);
			this.panel1.Controls.Add(this.label1);
			this.panel1.Location = new System.Drawing.Point(8, 8);
			this.panel1.Name = "panel1";
			this.panel1.Size = new System.Drawing.Size(464, 184);
			// 
			// FormOptions
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(192F, 192F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
			this.ClientSize = new System.Drawing.Size(480, 536);
			this.Controls.Add(this.panel1);
			this.Location = new System.Drawing.Point(0, 52);
			this.MinimizeBox = false;
			this.Name = "FormOptions";
			this.Text = "Options";
			this.Load += new System.EventHandler(this.FormOptions_Load);
			this.Closing += new System.ComponentModel.CancelEventHandler(this.FormOptions_Closing);
			this.panel1.ResumeLayout(false);
			this.ResumeLayout(false);

		}
		#endregion

		private void FormOptions_Load(object sender, System.EventArgs e)
		{
			// Check the language in use and translate the label.

			langue= (string)options.GetValue("言語");

			// A saved value that is neither string checks no button, and Closing then writes
			// nothing, so the old value stays.
			if (langue == "English")
			{
				this.rBtn1.Checked= true;
			}
			if (langue == "French")
			{
				this.rBtn2.Checked= true;
				this.label1.Text= "Langue :";
			}
		}

		/// <summary>
		/// Running on Closing rather than on OK's click means closing the window any other way
		/// saves the current choice too.
		/// </summary>
		private void FormOptions_Closing(object sender, System.ComponentModel.CancelEventArgs e)
		{
			// Save the chosen language; FormUnit reads it again when it is activated.

			if (this.rBtn1.Checked)
			{
				options.SetValue("言語", "English");
			}
			if (this.rBtn2.Checked)
			{
				options.SetValue("言語", "French");
			}
		}

		private void btn1_Click(object sender, System.EventArgs e)
		{
			this.Close();
		}
	}
}
