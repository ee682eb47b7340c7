using System;
using System.Drawing;
using System.Windows.Forms;
using System.Data;
using System.Diagnostics;
using Microsoft.WindowsCE.Forms;
using Microsoft.Win32;

namespace SelnoTor
{
	/// <summary>
	/// Description résumée de FormTrial.
	/// </summary>
	public class FormTrial : System.Windows.Forms.Form
	{
		private System.ComponentModel.IContainer components;

		private System.Windows.Forms.MainMenu mainMenu1;
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.Label label2;
		private System.Windows.Forms.TextBox tBox1;
		private System.Windows.Forms.Button btn1;
		private System.Windows.Forms.Label label3;
		private System.Windows.Forms.LinkLabel link1;
		private Microsoft.WindowsCE.Forms.InputPanel inputPanel1;
		private System.Windows.Forms.Panel panel1;

		/// <summary>
		/// OpenSubKey returns null when the key is absent. The language value must exist before
		/// this form is created, or every GetValue call on options throws.
		/// </summary>
		RegistryKey options= Registry.CurrentUser.OpenSubKey			// Key to read for language.
			(@"Software\Zalnenor Software\SelnoTor\設定");
		/// <summary>
		/// CreateSubKey opens the key for writing and creates it if it is missing.
		/// </summary>
		RegistryKey trial= Registry.CurrentUser.CreateSubKey			// Used key to validate the key entred by user.
			(@"Software\Zalnenor Software\SelnoTor\試験");

		private string langue;								// Used to know the language.
		private DateTime date1, date2;						// Variables to calcul the number days left before expiration.

		public FormTrial()
		{
			InitializeComponent();
		}

		/// <summary> 
		/// Libérer les ressources utilisées.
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
		#region Code généré par le Concepteur Windows Form

		/// <summary>
		/// Méthode requise pour la prise en charge du concepteur - ne pas modifier
		/// le contenu de cette méthode avec l'éditeur de code.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			this.mainMenu1 = new System.Windows.Forms.MainMenu();
			this.label1 = new System.Windows.Forms.Label();
			this.label2 = new System.Windows.Forms.Label();
			this.tBox1 = new System.Windows.Forms.TextBox();
			this.btn1 = new System.Windows.Forms.Button();
			this.label3 = new System.Windows.Forms.Label();
			this.link1 = new System.Windows.Forms.LinkLabel();
			this.inputPanel1 = new Microsoft.WindowsCE.Forms.InputPanel(this.components);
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
			this.label1.Size = new System.Drawing.Size(464, 56);
			this.label1.Text = "Your trial version is still valid 15 days.";
			this.label1.TextAlign = System.Drawing.ContentAlignment.TopCenter;
			// 
			// label2
			// 
			this.label2.BackColor = System.Drawing.Color.Transparent;
			this.label2.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
			this.label2.Location = new System.Drawing.Point(0, 64);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(464, 32);
			this.label2.Text = "Please enter your registration key :";
			this.label2.TextAlign = System.Drawing.ContentAlignment.TopCenter;
			// 
			// tBox1
			// 
			this.tBox1.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
			this.tBox1.Location = new System.Drawing.Point(0, 104);
			this.tBox1.Name = "tBox1";
			this.tBox1.Size = new System.Drawing.Size(464, 38);
			this.tBox1.TabIndex = 0;
			this.tBox1.GotFocus += new System.EventHandler(this.tBox1_GotFocus);
			this.tBox1.KeyDown += new System.Windows.Forms.KeyEventHandler(this.tBox1_KeyDown);
			// 
			// btn1
			// 
			this.btn1.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
			this.btn1.Location = new System.Drawing.Point(176, 152);
			this.btn1.Name = "btn1";
			this.btn1.Size = new System.Drawing.Size(120, 40);
			this.btn1.TabIndex = 1;
			this.btn1.Text = "Activate";
			this.btn1.Click += new System.EventHandler(this.btn1_Click);
			// 
			// label3
			// 
			this.label3.BackColor = System.Drawing.Color.Transparent;
			this.label3.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
			this.label3.Location = new System.Drawing.Point(0, 208);
			this.label3.Name = "label3";
			this.label3.Size = new System.Drawing.Size(464, 56);
			this.label3.Text = "You can obtain an registration key by buying this software on :";
			this.label3.TextAlign = System.Drawing.ContentAlignment.TopCenter;
			// 
			// link1
			// 
			this.link1.BackColor = System.Drawing.Color.Transparent;
			this.link1.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Underline);
			this.link1.Location = new System.Drawing.Point(0, 272);
			this.link1.Name = "link1";
			this.link1.Size = new System.Drawing.Size(464, 32);
			this.link1.TabIndex = 2;
			this.link1.Text = "http://www.handango.com";
			this.link1.TextAlign = System.Drawing.ContentAlignment.TopCenter;
			this.link1.Click += new System.EventHandler(this.link1_Click);
			// 
			// panel1
			// 
			this.panel1.BackColor = System.Drawing.Color.Transparent;
			this.panel1.Controls.Add(this.label3);
			this.panel1.Controls.Add(this.link1);
			this.panel1.Controls.Add(this.btn1);
			this.panel1.Controls.Add(this.label1);
			this.panel1.Controls.Add(this.tBox1);
			this.panel1.Controls.Add(this.label2);
			this.panel1.Location = new System.Drawing.Point(8, 8);
			this.panel1.Name = "panel1";
			this.panel1.Size = new System.Drawing.Size(464, 304);
			// 
			// FormTrial
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(192F, 192F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
			this.ClientSize = new System.Drawing.Size(480, 536);
			this.Controls.Add(this.panel1);
			this.Location = new System.Drawing.Point(0, 52);
			this.Menu = this.mainMenu1;
			this.MinimizeBox = false;
			this.Name = "FormTrial";
			this.Text = "SelnoTor";
			this.Load += new System.EventHandler(this.FormTrial_Load);
			this.Closed += new System.EventHandler(this.FormTrial_Closed);
			this.Activated += new System.EventHandler(this.FormTrial_Activated);
			this.panel1.ResumeLayout(false);
			this.ResumeLayout(false);

		}
		#endregion

		private void Activer()
		{
			// This method is use to validate the key entred by user.

			RegistryKey keymode = Registry.CurrentUser.CreateSubKey			// Used key to keep the registration key.
				(@"Software\Zalnenor Software\SelnoTor\鍵");

			// The language is read again on each attempt, so the messages follow the current
			// setting.
			langue= (string)options.GetValue("言語");						// Get the langauge in use.

			// Look if the text box is empty.
			// If it is, give the focus to it.
			if (this.tBox1.Text== "")
			{
				this.tBox1.Focus();
			}

			// Look if the text box has a valid value.
			// If not, show the error message.
			if ((this.tBox1.Text!= "")&&(this.tBox1.Text!= "REGISTRATION-KEY-PLACEHOLDER"))
			{
				inputPanel1.Enabled= false;									// Hides the soft keyboard.
				if (langue == "English")
				{
					MessageBox.Show("This activation code is not valid.", "Error", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1);
				}
				if (langue == "French")
				{
					MessageBox.Show("Ce code d'activation n'est pas valide.", "Erreur", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1);
				}

				this.tBox1.Focus();
			}

			// Look if the text box has the valid value, if yes save the key, create the FormUnit

			if (this.tBox1.Text== "REGISTRATION-KEY-PLACEHOLDER")
			{
				FormUnit unit= new FormUnit();								// Creates FormUnit.

				inputPanel1.Enabled= false;									// Hides the soft keyboard.

				if (langue == "English")
				{
					MessageBox.Show("The complete version of SelnoTor is now unlocked.", "", MessageBoxButtons.OK, MessageBoxIcon.None, MessageBoxDefaultButton.Button1);
				}
				if (langue == "French")
				{
					MessageBox.Show("La version complète de SelnoTor est maintenant dévérouillée.", "", MessageBoxButtons.OK, MessageBoxIcon.None, MessageBoxDefaultButton.Button1);
				}

				// The key and the flag are written only after the confirmation message has been
				// closed.
				keymode.SetValue("鍵", this.tBox1.Text);					// Save the key in the registry.
				keymode.Close();											// Closes the registry.

				// This must be set before Close. FormTrial_Closed checks this flag and would
				// otherwise open a second FormUnit.
				trial.SetValue("夜", "はい");							// This value is keep to make the difference between trial version and complete version.

				// ShowDialog blocks, so this form closes only after FormUnit is dismissed.
				unit.ShowDialog();											// Show FormUnit.
				this.Close();												// Closes the form.
			}
		}

		private void FormTrial_Load(object sender, System.EventArgs e)
		{
			// Check if the form is opened for the first time and modify the label 1 consequently.

			langue= (string)options.GetValue("言語");					// Get the langauge in use.

			// The same "夜" flag marks both an expired trial and an activated copy. Once it holds
			// "はい", the day count is never recomputed and closing the form no longer opens
			// FormUnit.
			if ((string)trial.GetValue("夜") != "はい")				// Look if the key to know if the trial version has expired exist.
			{
				string x= (string)trial.GetValue("日付");				// Get the date when FormUnit was shown for the first time.
				// If "日付" is missing, Convert.ToDateTime(null) gives DateTime.MinValue, so the day
				// count is huge and the trial is marked expired below.
				date1 = Convert.ToDateTime(x);							// Converts it in date type.
				date2 = System.DateTime.Now.Date;						// Gets the current date.

				TimeSpan time= date2.Subtract(date1);						// Calculs the differences between the dates.
				// The cast truncates. date2 is today at midnight, so a stored "日付" of 10:00
				// yesterday gives 0.58 days, which becomes 0 and shows 14 days left.
				int nbjours= (int)time.TotalDays;						// Converts time to int.

				// Test the number of days and change the label1 text consequently.
				if (langue == "English")
				{
					// The days left are 14 minus nbjours. For example, 3 days elapsed shows 11
					// days left.
					if (nbjours == 0)
					{
						this.label1.Text= "Your trial version is still valid 14 days.";
					}
					if (nbjours == 1)
					{
						this.label1.Text= "Your trial version is still valid 13 days.";
					}
					if (nbjours == 2)
					{
						this.label1.Text= "Your trial version is still valid 12 days.";
					}
					if (nbjours == 3)
					{
						this.label1.Text= "Your trial version is still valid 11 days.";
					}
					if (nbjours == 4)
					{
						this.label1.Text= "Your trial version is still valid 10 days.";
					}
					if (nbjours == 5)
					{
						this.label1.Text= "Your trial version is still valid 9 days.";
					}
					if (nbjours == 6)
					{
						this.label1.Text= "Your trial version is still valid 8 days.";
					}
					if (nbjours == 7)
					{
						this.label1.Text= "Your trial version is still valid 7 days.";
					}
					if (nbjours == 8)
					{
						this.label1.Text= "Your trial version is still valid 6 days.";
					}
					if (nbjours == 9)
					{
						this.label1.Text= "Your trial version is still valid 5 days.";
					}
					if (nbjours == 10)
					{
						this.label1.Text= "Your trial version is still valid 4 days.";
					}
					if (nbjours == 11)
					{
						this.label1.Text= "Your trial version is still valid 3 days.";
					}
					if (nbjours == 12)
					{
						this.label1.Text= "Your trial version is still valid 2 days.";
					}
					if (nbjours == 13)
					{
						this.label1.Text= "Your trial version is still valid 1 days.";
					}
					// Expiry is written to the registry, so it stays in effect even if the clock
					// is later moved back.
					if (nbjours >= 14)
					{
						this.label1.Text= "Your trial version is expired.";
						trial.SetValue("夜", "はい");
					}
					// A negative count means today is earlier than the stored date, and that is
					// also treated as expired.
					if (nbjours <= -1)
					{
						this.label1.Text= "Your trial version is expired.";
						trial.SetValue("夜", "はい");
					}
				}
				if (langue == "French")
				{
					if (nbjours== 0)
					{
						this.label1.Text= "Votre version d'essai est encore valable 14 jours.";
					}
					if (nbjours== 1)
					{
						this.label1.Text= "Votre version d'essai est encore valable 13 jours.";
					}
					if (nbjours== 2)
					{
						this.label1.Text= "Votre version d'essai est encore valable 12 jours.";
					}
					if (nbjours== 3)
					{
						this.label1.Text= "Votre version d'essai est encore valable 11 jours.";
					}
					if (nbjours== 4)
					{
						this.label1.Text= "Votre version d'essai est encore valable 10 jours.";
					}
					if (nbjours== 5)
					{
						this.label1.Text= "Votre version d'essai est encore valable 9 jours.";
					}
					if (nbjours== 6)
					{
						this.label1.Text= "Votre version d'essai est encore valable 8 jours.";
					}
					if (nbjours== 7)
					{
						this.label1.Text= "Votre version d'essai est encore valable 7 jours.";
					}
					if (nbjours== 8)
					{
						this.label1.Text= "Votre version d'essai est encore valable 6 jours.";
					}
					if (nbjours== 9)
					{
						this.label1.Text= "Votre version d'essai est encore valable 5 jours.";
					}
					if (nbjours== 10)
					{
						this.label1.Text= "Votre version d'essai est encore valable 4 jours.";
					}
					if (nbjours== 11)
					{
						this.label1.Text= "Votre version d'essai est encore valable 3 jours.";
					}
					if (nbjours== 12)
					{
						this.label1.Text= "Votre version d'essai est encore valable 2 jours.";
					}
					if (nbjours== 13)
					{
						this.label1.Text= "Votre version d'essai est encore valable 1 jour.";
					}
					if (nbjours>= 14)
					{
						this.label1.Text= "Votre version d'essai est expirée.";
						trial.SetValue("夜", "はい");
					}
					if (nbjours<= -1)
					{
						this.label1.Text= "Votre version d'essai est expirée.";
						trial.SetValue("夜", "はい");
					}
				}	
			}

			// This part shows the expired message when the trial version has expired.
			// To do that we check the key.
			if ((string)trial.GetValue("夜") == "はい")
			{
				if(langue == "English")
				{
					this.label1.Text= "Your trial version is expired.";
				}
				if (langue == "French")
				{
					this.label1.Text= "Votre version d'essai est expirée.";
				}
			}
			// Any language other than English or French keeps the designer's English texts,
			// including the "15 days" text in label1.
			if (langue== "French")
			{
				this.label2.Text= "Veuillez entrer votre clef d'enregistrement :";
				this.label3.Text= "Vous pouvez obtenir une clef d'enregistrement en achetant ce logiciel sur :";
				this.btn1.Text= "Activer";
			}
		}

		private void FormTrial_Activated(object sender, System.EventArgs e)
		{
			// This part is use to determine the screen orientation and move the panel consequently.

			Microsoft.WindowsCE.Forms.ScreenOrientation orient= SystemSettings.ScreenOrientation;				// Used to get the screen orientation in use.

			// For a form 480 wide and a panel 464 wide, x is 8. In portrait the same value is also
			// used as the top margin.
			int x= (this.Width- this.panel1.Width)/2;							// Needed to horizontally center the panel1.

			// Test the orientation and move the panel1 consequently.
			if (orient== Microsoft.WindowsCE.Forms.ScreenOrientation.Angle0)							// Angle 0 = Portrait mode.
			{
				this.panel1.Location= new Point(x, x);
			}

			/* Angle90 is for Angle 90 degrees model counterclockwise from Angle 0.
			 * Angle180 is for Angle 180 degrees model counterclockwise from Angle 0, not supported.
			 * Angle270 is for Angle 270 degrees model counterclockwise from Angle 0.
			 */

			if ((orient== Microsoft.WindowsCE.Forms.ScreenOrientation.Angle90)|
				(orient== Microsoft.WindowsCE.Forms.ScreenOrientation.Angle270))
			{
				// In landscape the top margin is one ninth of the free height. Angle180 matches
				// neither branch and leaves the panel where it is.
				this.panel1.Location= new Point(x, (this.Height- this.panel1.Height)/9);
			}
		}
		
		private void FormTrial_Closed(object sender, System.EventArgs e)
		{
			// This part is activated when the user closes the form. It shows FormUnit if the trial version has not expired.

			inputPanel1.Enabled= false;										// Hides the soft keyboard.

			// While the trial is running, closing this form continues into FormUnit. After expiry
			// or activation it does not.
			if ((string)trial.GetValue("夜") != "はい")					// Look if the key exist.
			{
				FormUnit unit= new FormUnit();								// Creates FormUnit.
				unit.ShowDialog();											// Show FormUnit.

			}
		}

		private void tBox1_GotFocus(object sender, System.EventArgs e)
		{
			// This activates and shows the soft keyboard.

			inputPanel1.Enabled= true;
		}

		private void tBox1_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			// When we hit the enter key (code 13) in text box1, this will call the Activer method.

			if (e.KeyCode== Keys.Enter)
			{
				Activer();
			}
		}

		private void btn1_Click(object sender, System.EventArgs e)
		{
			Activer();
		}

		private void link1_Click(object sender, System.EventArgs e)
		{
			// This open IE on the url specified in the linklabel1 text.

			inputPanel1.Enabled= false;

			// The link label's text is the target passed to Process.Start, so changing that text
			// changes what is opened.
			Process.Start(this.link1.Text, null);
		}
	}
}
