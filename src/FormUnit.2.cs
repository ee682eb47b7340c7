namespace SelnoTor
{
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;
    using Microsoft.Win32;
    using Microsoft.WindowsCE.Forms;

    public partial class FormUnit : System.Windows.Forms.Form
    {
        bool text = true;

        private Microsoft.Win32.RegistryKey clef = Registry.CurrentUser.CreateSubKey(@"Software\Zalnenor Software\SelnoTor\設定");

        private void Calcul()
        {
            tBox2.Text = (value * 1).ToString();
        }

        private void Calcul2()
        {
            tBox1.Text = (value2 * 1).ToString();
        }

        private void Unit()
        {
            langue = (string)clef.GetValue("言語");

            // Any language other than English or French leaves the category list unchanged. The
            // two lists are kept in alphabetical order for their own language.
            if (langue == "English")
            {
                cBoxUnit.Items.Clear();

                cBoxUnit.Items.Add("Angle");
                cBoxUnit.Items.Add("Area");
                cBoxUnit.Items.Add("Density");
                cBoxUnit.Items.Add("Energy");
                cBoxUnit.Items.Add("Force");
                cBoxUnit.Items.Add("Frequency");
                cBoxUnit.Items.Add("Length");
                cBoxUnit.Items.Add("Mass (Weight)");
                cBoxUnit.Items.Add("Power");
                cBoxUnit.Items.Add("Pressure");
                cBoxUnit.Items.Add("Speed");
                cBoxUnit.Items.Add("Temperature");
                cBoxUnit.Items.Add("Torque");
                cBoxUnit.Items.Add("Volume");
            }

            if (langue == "French")
            {
                cBoxUnit.Items.Clear();

                cBoxUnit.Items.Add("Aire");
                cBoxUnit.Items.Add("Angle");
                cBoxUnit.Items.Add("Densité");
                cBoxUnit.Items.Add("Énergie");
                cBoxUnit.Items.Add("Force");
                cBoxUnit.Items.Add("Fréquence");
                cBoxUnit.Items.Add("Longueur");
                cBoxUnit.Items.Add("Masse (Poids)");
                cBoxUnit.Items.Add("Pression");
                cBoxUnit.Items.Add("Puissance");
                cBoxUnit.Items.Add("Température");
                cBoxUnit.Items.Add("Torsion");
                cBoxUnit.Items.Add("Vitesse");
                cBoxUnit.Items.Add("Volume");
            }
        }

        bool Texte(string value3, string content)
        {
            // True when value3 contains at least one of the characters in content. An empty
            // content never matches.
            return value3.IndexOfAny(content.ToCharArray()) >= 0;
        }


        public FormUnit()
        {
            InitializeComponent();
        }

        private void FormUnit_Load(object sender, System.EventArgs e)
        {
            h = Screen.PrimaryScreen.Bounds.Height;
            w = Screen.PrimaryScreen.Bounds.Width;

            Unit();

            // Restores the category saved at closing; if the stored value is absent or not in the
            // list, nothing is selected.
            cBoxUnit.SelectedItem = clef.GetValue("単位");
            tBox1.Text = tBox2.Text = "0";
        }

        private void FormUnit_Activated(object sender, System.EventArgs e)
        {
            langue = (string)clef.GetValue("言語");

            r = (int)Microsoft.WindowsCE.Forms.SystemSettings.ScreenOrientation;

            // Unit() clears and refills cBoxUnit, dropping its selection, so the category must be
            // set again after this call.
            Unit();

            // Activated runs again each time the form regains focus, e.g. after the options or
            // about dialog closes, so the selections saved by Deactivate are restored here after
            // Unit() has refilled the lists.
            cBoxUnit.SelectedItem = s1;
            cBox1.SelectedItem = s2;
            cBox2.SelectedItem = s3;
            tBox1.Text = t1;
            tBox2.Text = t2;

            if (langue == "English")
            {
                menuAbout.Text = "About";
                menuExit.Text = "Exit";
            }

            if (langue == "French")
            {
                menuAbout.Text = "À propos";
                menuExit.Text = "Quitter";
            }

            // Equal height and width means a square screen, where the two panels do not fit side
            // by side or stacked; only panel1 is shown, centred horizontally.
            if (h != w)
            {
                // Orientation 0 stacks the panels: panel1 keeps a margin of one thirtieth of the
                // width, split evenly left and right, and panel2 sits below it.
                if (r == 0)
                {
                    panel1.Width = Width - Width / 30;
                    int p = (Width - panel1.Width) / 2;
                    panel1.Location = new Point(p, p);
                    panel2.Location = new Point((Width - panel2.Width) / 2, panel1.Height + p);
                }

                if (r == 1)
                {
                    // Margin is a fifth of the room left beside panel2 in half the width. With
                    // Width 320 and panel2 100 wide, p2 is 12.
                    int p2 = (Width / 2 - panel2.Width) / 5;
                    panel1.Location = new Point(p2, p2);
                    panel1.Width = Width / 2 + p2 * 2;

                    panel2.Location = new Point(Width - panel2.Width - p2, p2);
                }

                // Mirror of orientation 1: panel2 goes on the left and panel1 starts after it.
                if (r == 3)
                {
                    int p3 = (Width / 2 - panel2.Width) / 5;
                    panel1.Location = new Point(p3 * 2 + panel2.Width, p3);
                    panel1.Width = Width / 2 + p3 * 2;

                    panel2.Location = new Point(p3, p3);
                }
            }

            if (h == w)
            {
                panel1.Location = new Point((Width - panel1.Width) / 2, 0);

                panel2.Visible = false;
            }


        }
        private void FormUnit_Deactivate(object sender, System.EventArgs e)
        {
            s2 = cBox1.Text;
            s3 = cBox2.Text;
            t1 = tBox1.Text;
            t2 = tBox2.Text;
        }

        private void FormUnit_Closing(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // Skip saving when no category was ever chosen, so the stored one is kept.
            if (s1 != null)
                clef.SetValue("単位", s1);
        }

        private void menuAbout_Click(object sender, System.EventArgs e)
        {
            FormAbout form = new FormAbout();
            form.ShowDialog();
        }

        private void menuOptions_Click(object sender, System.EventArgs e)
        {
            FormOptions form = new FormOptions();
            form.ShowDialog();
        }

        private void menuExit_Click(object sender, System.EventArgs e)
        {
            if(s1!=null)
                clef.SetValue("単位", s1);

            System.Windows.Forms.Application.Exit();
        }
    }
}
