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
        bool firstField = true;

        // The keypad types "," as the decimal mark, so the fields are read and written with it
        // whatever the device's culture.
        private System.Globalization.NumberFormatInfo virgule = new System.Globalization.NumberFormatInfo { NumberDecimalSeparator = "," };

        private Microsoft.Win32.RegistryKey clef = Registry.CurrentUser.CreateSubKey(@"Software\Zalnenor Software\SelnoTor\設定");

        private void Calcul()
        {
            tBox2.Text = value.ToString(virgule);
        }

        private void Calcul2()
        {
            tBox1.Text = value2.ToString(virgule);
        }

        /// <summary>
        /// What one unit of the quantity in use is worth in the quantity's base unit, in the order
        /// of its unit list, which the French list keeps too. Null for an unknown quantity.
        /// </summary>
        private double[] Facteurs()
        {
            if (quantity == "Angle")
                return new double[] { 1, 0.9, 1.0 / 60, 180 / Math.PI, 360, 1.0 / 3600 };

            if (quantity == "Area" || quantity == "Aire")
                return new double[] { 1e-6, 1e-4, 1, 100, 1e4, 1e6, 0.00064516, 0.09290304, 0.83612736,
                    4046.8564224, 2589988.110336 };

            // gr is the gram. The ounces and pounds are mass over the volumes of the Volume table.
            if (quantity == "Density" || quantity == "Densité")
                return new double[] { 1000, 0.001, 1000, 1, 1e6, 1, 1e6, 1000,
                    0.028349523125 / 1.6387064e-5, 0.028349523125 / 0.028316846592,
                    0.028349523125 / 0.00454609, 0.028349523125 / 0.003785411784,
                    0.45359237 / 1.6387064e-5, 0.45359237 / 0.028316846592,
                    0.45359237 / 0.00454609, 0.45359237 / 0.003785411784 };

            if (quantity == "Energy" || quantity == "Énergie")
                return new double[] { 1, 1e3, 1e6, 3600, 3.6e6, 4.1868, 4186.8, 4186.8, 1055.05585262,
                    1899.100534716, 1.602176634e-19 };

            if (quantity == "Force")
                return new double[] { 1e-5, 1e-3, 1, 1e3, 0.00980665, 9.80665, 0.27801385095378125,
                    4.4482216152605 };

            // Base Hz, one revolution per second.
            if (quantity == "Frequency" || quantity == "Fréquence")
                return new double[] { 1e-3, 1, 1e3, 1e6, 1e9, 1 / (360.0 * 3600), 1 / (360.0 * 60), 1 / 360.0,
                    1 / (2 * Math.PI * 3600), 1 / (2 * Math.PI * 60), 1 / (2 * Math.PI), 1.0 / 3600, 1.0 / 60, 1,
                    1.0 / 60 };

            if (quantity == "Length" || quantity == "Longueur")
                return new double[] { 0.001, 0.01, 1, 1000, 0.0254, 0.3048, 0.9144, 1609.344, 1852, 4828.032 };

            if (quantity == "Mass (Weight)" || quantity == "Masse (Poids)")
                return new double[] { 0.0002, 1e-6, 0.001, 1, 1000, 0.00006479891, 0.028349523125, 0.45359237 };

            // lbf/h, lbf/min and lbf/s are foot-pounds-force per hour, minute and second.
            if (quantity == "Power" || quantity == "Puissance")
                return new double[] { 1, 1e3, 1e6, 1e9, 1055.05585262 / 3600, 1055.05585262 / 60, 1055.05585262,
                    4.1868 / 3600, 4.1868 / 60, 4.1868, 745.69987158227, 1.3558179483314 / 3600,
                    1.3558179483314 / 60, 1.3558179483314, 1.0 / 3600, 1.0 / 60, 1 };

            if (quantity == "Pressure" || quantity == "Pression")
                return new double[] { 1, 100, 1000, 100, 1e5, 98066.5, 9.80665, 6894.757293168, 47.88025898034,
                    98066.5, 101325, 101325 / 760.0 };

            if (quantity == "Speed" || quantity == "Vitesse")
                return new double[] { 1000 / 3600.0, 1000 / 60.0, 1000, 1 / 3600.0, 1 / 60.0, 1,
                    0.01 / 3600, 0.01 / 60, 0.01, 1609.344 / 3600, 1609.344 / 60, 1609.344,
                    0.9144 / 3600, 0.9144 / 60, 0.9144, 0.3048 / 3600, 0.3048 / 60, 0.3048,
                    1852 / 3600.0, 340.29, 299792458 };

            // Degrees Celsius in one degree of each scale; Conversion adds where each scale starts.
            if (quantity == "Temperature" || quantity == "Température")
                return new double[] { 1, 5 / 9.0, 1, 5 / 9.0, 1.25 };

            if (quantity == "Torque" || quantity == "Torsion")
                return new double[] { 1, 0.0000980665, 9.80665, 0.0070615518142, 0.0847386217707,
                    0.112984829028, 1.3558179483314 };

            if (quantity == "Volume")
                return new double[] { 1e-6, 0.001, 1, 1e-6, 1e-5, 1e-4, 0.001, 1.6387064e-5, 0.028316846592,
                    0.764554857984, 2.84130625e-5, 2.95735295625e-5, 5.6826125e-4, 4.73176473e-4,
                    0.00454609, 0.003785411784 };

            return null;
        }

        /// <summary>
        /// Reads number as the sign key does and converts it from the unit at index i of the unit
        /// lists to the unit at index j. False, with nothing to write, when the text does not read
        /// as a number or a unit is not selected.
        /// </summary>
        private bool Conversion(string number, int i, int j, out double result)
        {
            result = 0;
            double[] f = Facteurs();

            if (f == null || i < 0 || j < 0 || i >= f.Length || j >= f.Length)
                return false;

            // Where each scale of Temperature reads 0 °C; every other quantity shares its zero.
            double[] decalage = new double[f.Length];
            if (quantity == "Temperature" || quantity == "Température")
                decalage = new double[] { 0, 32, 273.15, 491.67, 0 };

            try
            {
                result = (Convert.ToDouble(number, virgule) - decalage[i]) * f[i] / f[j] + decalage[j];
                return true;
            }
            catch (FormatException)
            {
                return false;
            }
            catch (OverflowException)
            {
                return false;
            }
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

        bool Contient(string texte, string content)
        {
            // True when texte contains at least one of the characters in content. An empty
            // content never matches.
            return texte.IndexOfAny(content.ToCharArray()) >= 0;
        }


        public FormUnit()
        {
            InitializeComponent();
        }

        private void FormUnit_Load(object sender, System.EventArgs e)
        {
            screenHeight = Screen.PrimaryScreen.Bounds.Height;
            screenWidth = Screen.PrimaryScreen.Bounds.Width;

            Unit();

            // Restores the category saved at closing; if the stored value is absent or not in the
            // list, nothing is selected.
            cBoxUnit.SelectedItem = clef.GetValue("単位");
            tBox1.Text = tBox2.Text = "0";

            // Activated restores what Deactivate saved, so the state the form starts with is saved
            // here before the first activation.
            FormUnit_Deactivate(sender, e);
        }

        private void FormUnit_Activated(object sender, System.EventArgs e)
        {
            langue = (string)clef.GetValue("言語");

            orientation = Microsoft.WindowsCE.Forms.SystemSettings.ScreenOrientation;

            // Unit() clears and refills cBoxUnit, dropping its selection, so the category must be
            // set again after this call.
            Unit();

            // Activated runs again each time the form regains focus, e.g. after the options or
            // about dialog closes, so the selections saved by Deactivate are restored here after
            // Unit() has refilled the lists.
            cBoxUnit.SelectedItem = quantity;
            cBox1.SelectedItem = unit1;
            cBox2.SelectedItem = unit2;
            tBox1.Text = text1;
            tBox2.Text = text2;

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
            if (screenHeight != screenWidth)
            {
                // Angle0 stacks the panels: panel1 keeps a margin of one thirtieth of the
                // width, split evenly left and right, and panel2 sits below it.
                if (orientation == Microsoft.WindowsCE.Forms.ScreenOrientation.Angle0)
                {
                    panel1.Width = Width - Width / 30;
                    int p = (Width - panel1.Width) / 2;
                    panel1.Location = new Point(p, p);
                    panel2.Location = new Point((Width - panel2.Width) / 2, panel1.Height + p);
                }

                if (orientation == Microsoft.WindowsCE.Forms.ScreenOrientation.Angle90)
                {
                    // Margin is a fifth of the room left beside panel2 in half the width. With
                    // Width 320 and panel2 100 wide, p2 is 12.
                    int p2 = (Width / 2 - panel2.Width) / 5;
                    panel1.Location = new Point(p2, p2);
                    panel1.Width = Width / 2 + p2 * 2;

                    panel2.Location = new Point(Width - panel2.Width - p2, p2);
                }

                // Mirror of Angle90: panel2 goes on the left and panel1 starts after it.
                if (orientation == Microsoft.WindowsCE.Forms.ScreenOrientation.Angle270)
                {
                    int p3 = (Width / 2 - panel2.Width) / 5;
                    panel1.Location = new Point(p3 * 2 + panel2.Width, p3);
                    panel1.Width = Width / 2 + p3 * 2;

                    panel2.Location = new Point(p3, p3);
                }
            }

            if (screenHeight == screenWidth)
            {
                panel1.Location = new Point((Width - panel1.Width) / 2, 0);

                panel2.Visible = false;
            }


        }
        private void FormUnit_Deactivate(object sender, System.EventArgs e)
        {
            unit1 = cBox1.Text;
            unit2 = cBox2.Text;
            text1 = tBox1.Text;
            text2 = tBox2.Text;
        }

        private void FormUnit_Closing(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // Skip saving when no category was ever chosen, so the stored one is kept.
            if (quantity != null)
                clef.SetValue("単位", quantity);
        }

        private void menuAbout_Click(object sender, System.EventArgs e)
        {
            FormAbout form = new FormAbout();
            form.ShowDialog();
        }

        private void menuOptions_Click(object sender, System.EventArgs e)
        {
            FormOptions form = new FormOptions();
            // Mono raises neither Deactivate nor Activated around a dialog: run them here, so the
            // language chosen is read again.
            FormUnit_Deactivate(sender, e);
            form.ShowDialog();
            FormUnit_Activated(sender, e);
        }

        private void menuExit_Click(object sender, System.EventArgs e)
        {
            if(quantity!=null)
                clef.SetValue("単位", quantity);

            // Closing the converter ends the program: it is the last form open. Application.Exit
            // would, under Mono, end only the loop of the dialog that FormTrial opens it in.
            Close();
        }
    }
}
