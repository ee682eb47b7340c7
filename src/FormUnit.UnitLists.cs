/*
 * Fills the two unit lists for whichever quantity is picked, resets both value boxes to "0",
 * returns focus to a value box after a unit change, and enters digits from picture-box keypad
 * buttons. A quantity change reads the language setting, compares the quantity text with both its
 * English and French names, and rebuilds both unit lists with a default pair. Angle, Length, Speed
 * and Volume lists also depend on the language value. A unit change returns focus to a value box,
 * because a digit button writes only into the value box that has focus.
 */
using System;
using System.Windows.Forms;
using Microsoft.Win32;

namespace SelnoTor
{
    public partial class FormUnit : Form
    {
        /// <summary>
        /// Runs whenever the quantity box text changes, and rebuilds both unit lists from scratch.
        /// The if blocks are independent, with no else, so every block is tested on each call. The
        /// quantity names are distinct, and the two Volume blocks need different language values,
        /// so at most one block runs. If no block matches, for example when the language value is
        /// neither "English" nor "French" and the quantity is Angle, the old unit lists stay, but
        /// the value boxes are still reset to "0".
        /// </summary>
        private void cBoxUnit_TextChanged(object sender, EventArgs e)
        {
            // The language is read again on every quantity change, so a changed setting takes
            // effect on the next pick. If the value is absent, the cast gives null and every
            // language test below fails. The tests use case-sensitive ordinal string equality, so
            // only "English" and "French" exactly select a language.
            langue = (string)clef.GetValue("言語");   

            // quantity is compared with literal captions in each block below. A caption that
            // differs by one character, space or accent (such as "Masse (Poids)") selects no list.
            quantity = cBoxUnit.Text;
            // unit1 and unit2 are read before the lists are rebuilt, so they hold the units chosen
            // for the previous quantity, not the new defaults set below.
            unit1 = cBox1.Text;
            unit2 = cBox2.Text;
            // Both value boxes go back to "0". The digit buttons treat exactly "0" as an empty
            // entry and replace it instead of appending to it.
            tBox1.Text = tBox2.Text = "0";

            #region ANGLE

            // "Angle" is the same word in both languages, so the language value alone chooses
            // between the English and French labels. This means the block does nothing when the
            // language is neither.
            if (quantity == "Angle")
            {
                // Each list is cleared before it is filled. Without the Clear, picking quantities
                // one after another would append every new list to the old one.
                if (langue == "English")
                {
                    cBox1.Items.Clear();
                    cBox1.Items.Add("degree");
                    cBox1.Items.Add("grad");
                    cBox1.Items.Add("minute");
                    cBox1.Items.Add("radian");
                    cBox1.Items.Add("revolution");
                    cBox1.Items.Add("second");
                    // SelectedItem must equal one of the strings just added, character for
                    // character. Selecting an item changes the box's text, and that text change is
                    // what the cBox1_TextChanged handler responds to.
                    cBox1.SelectedItem = "degree";

                    cBox2.Items.Clear();
                    cBox2.Items.Add("degree");
                    cBox2.Items.Add("grad");
                    cBox2.Items.Add("minute");
                    cBox2.Items.Add("radian");
                    cBox2.Items.Add("revolution");
                    cBox2.Items.Add("second");
                    // The default pair is degree to radian. Entering 180 in the first box with
                    // these defaults means converting degrees to radians.
                    cBox2.SelectedItem = "radian";
                }

                // The French labels differ only in degré, grade, révolution and seconde. The
                // default selection must use the accented spelling "degré" to match the entry
                // added above.
                if (langue == "French")
                {
                    cBox1.Items.Clear();
                    cBox1.Items.Add("degré");
                    cBox1.Items.Add("grade");
                    cBox1.Items.Add("minute");
                    cBox1.Items.Add("radian");
                    cBox1.Items.Add("révolution");
                    cBox1.Items.Add("seconde");
                    cBox1.SelectedItem = "degré";

                    cBox2.Items.Clear();
                    cBox2.Items.Add("degré");
                    cBox2.Items.Add("grade");
                    cBox2.Items.Add("minute");
                    cBox2.Items.Add("radian");
                    cBox2.Items.Add("révolution");
                    cBox2.Items.Add("seconde");
                    cBox2.SelectedItem = "radian";
                }
            }
            #endregion

            #region AREA & AIRE

            // Area units use no language-dependent words, so either caption fills the same list
            // whatever the language value is.
            if (quantity == "Area" || quantity == "Aire")
            {
                cBox1.Items.Clear();
                cBox1.Items.Add("mm²");
                cBox1.Items.Add("cm²");
                cBox1.Items.Add("m²");
                cBox1.Items.Add("are");
                cBox1.Items.Add("hectare");
                cBox1.Items.Add("km²");
                cBox1.Items.Add("in²");
                cBox1.Items.Add("ft²");
                cBox1.Items.Add("yd²");
                cBox1.Items.Add("acre");
                cBox1.Items.Add("mi²");
                // The default pair is m² to yd². The order of entries runs from metric to imperial
                // and only sets the display order.
                cBox1.SelectedItem = "m²";

                cBox2.Items.Clear();
                cBox2.Items.Add("mm²");
                cBox2.Items.Add("cm²");
                cBox2.Items.Add("m²");
                cBox2.Items.Add("are");
                cBox2.Items.Add("hectare");
                cBox2.Items.Add("km²");
                cBox2.Items.Add("in²");
                cBox2.Items.Add("ft²");
                cBox2.Items.Add("yd²");
                cBox2.Items.Add("acre");
                cBox2.Items.Add("mi²");
                cBox2.SelectedItem = "yd²";
            }
            #endregion

            #region DENSITY & DENSITÉ

            // The density labels are the same in both languages, so both captions lead to one
            // list. Entries such as "oz/gal UK" contain spaces, and the default selection must
            // match them exactly.
            if (quantity == "Density" || quantity == "Densité")
            {
                cBox1.Items.Clear();
                cBox1.Items.Add("gr/cm³");
                cBox1.Items.Add("gr/m³");
                cBox1.Items.Add("gr/ml");
                cBox1.Items.Add("gr/l");
                cBox1.Items.Add("kg/cm³");
                cBox1.Items.Add("kg/m³");
                cBox1.Items.Add("kg/ml");
                cBox1.Items.Add("kg/l");
                cBox1.Items.Add("oz/in³");
                cBox1.Items.Add("oz/ft³");
                cBox1.Items.Add("oz/gal UK");
                cBox1.Items.Add("oz/gal US");
                cBox1.Items.Add("lb/in³");
                cBox1.Items.Add("lb/ft³");
                cBox1.Items.Add("lb/gal UK");
                cBox1.Items.Add("lb/gal US");
                cBox1.SelectedItem = "gr/cm³";

                cBox2.Items.Clear();
                cBox2.Items.Add("gr/cm³");
                cBox2.Items.Add("gr/m³");
                cBox2.Items.Add("gr/ml");
                cBox2.Items.Add("gr/l");
                cBox2.Items.Add("kg/cm³");
                cBox2.Items.Add("kg/m³");
                cBox2.Items.Add("kg/ml");
                cBox2.Items.Add("kg/l");
                cBox2.Items.Add("oz/in³");
                cBox2.Items.Add("oz/ft³");
                cBox2.Items.Add("oz/gal UK");
                cBox2.Items.Add("oz/gal US");
                cBox2.Items.Add("lb/in³");
                cBox2.Items.Add("lb/ft³");
                cBox2.Items.Add("lb/gal UK");
                cBox2.Items.Add("lb/gal US");
                // The default pair is gr/cm³ to oz/in³.
                cBox2.SelectedItem = "oz/in³";
            }
            #endregion

            #region ENERGY & ÉNERGIE

            // The energy list includes both "cal" and "Cal (nutrition)" as separate entries.
            // Because string matching is case-sensitive, those two remain distinct items.
            if (quantity == "Energy" || quantity == "Énergie")
            {
                cBox1.Items.Clear();
                cBox1.Items.Add("J");
                cBox1.Items.Add("kJ");
                cBox1.Items.Add("MJ");
                cBox1.Items.Add("Wh");
                cBox1.Items.Add("kWh");
                cBox1.Items.Add("cal");
                cBox1.Items.Add("Cal (nutrition)");
                cBox1.Items.Add("kcal");
                cBox1.Items.Add("Btu");
                cBox1.Items.Add("Chu");
                cBox1.Items.Add("eV");
                cBox1.SelectedItem = "J";

                cBox2.Items.Clear();
                cBox2.Items.Add("J");
                cBox2.Items.Add("kJ");
                cBox2.Items.Add("MJ");
                cBox2.Items.Add("Wh");
                cBox2.Items.Add("kWh");
                cBox2.Items.Add("cal");
                cBox2.Items.Add("Cal (nutrition)");
                cBox2.Items.Add("kcal");
                cBox2.Items.Add("Btu");
                cBox2.Items.Add("Chu");
                cBox2.Items.Add("eV");
                // The default pair is J to Wh.
                cBox2.SelectedItem = "Wh";
            }
            #endregion

            #region FORCE

            // "Force" is one caption shared by both languages, and it is tested without any
            // language check.
            if (quantity == "Force")
            {
                cBox1.Items.Clear();
                cBox1.Items.Add("dyne");
                cBox1.Items.Add("mN");
                cBox1.Items.Add("N");
                cBox1.Items.Add("kN");
                cBox1.Items.Add("gf");
                cBox1.Items.Add("kgf");
                cBox1.Items.Add("ozf");
                cBox1.Items.Add("lbf");
                cBox1.SelectedItem = "N";

                cBox2.Items.Clear();
                cBox2.Items.Add("dyne");
                cBox2.Items.Add("mN");
                cBox2.Items.Add("N");
                cBox2.Items.Add("kN");
                cBox2.Items.Add("gf");
                cBox2.Items.Add("kgf");
                cBox2.Items.Add("ozf");
                cBox2.Items.Add("lbf");
                // The default pair is N to lbf.
                cBox2.SelectedItem = "lbf";
            }
            #endregion

            #region FREQUENCY & FRÉQUENCE

            // The frequency list mixes cycle units, angular rates (°, rad and rev per hour, minute
            // or second) and bpm in one list, so any entry can be paired with any other.
            if (quantity == "Frequency" || quantity == "Fréquence")
            {
                cBox1.Items.Clear();
                cBox1.Items.Add("mHz");
                cBox1.Items.Add("Hz");
                cBox1.Items.Add("kHz");
                cBox1.Items.Add("MHz");
                cBox1.Items.Add("GHz");
                cBox1.Items.Add("°/h");
                cBox1.Items.Add("°/min");
                cBox1.Items.Add("°/s");
                cBox1.Items.Add("rad/h");
                cBox1.Items.Add("rad/min");
                cBox1.Items.Add("rad/s");
                cBox1.Items.Add("rev/h");
                cBox1.Items.Add("rev/min");
                cBox1.Items.Add("rev/s");
                cBox1.Items.Add("bpm");
                cBox1.SelectedItem = "Hz";

                cBox2.Items.Clear();
                cBox2.Items.Add("mHz");
                cBox2.Items.Add("Hz");
                cBox2.Items.Add("kHz");
                cBox2.Items.Add("MHz");
                cBox2.Items.Add("GHz");
                cBox2.Items.Add("°/h");
                cBox2.Items.Add("°/min");
                cBox2.Items.Add("°/s");
                cBox2.Items.Add("rad/h");
                cBox2.Items.Add("rad/min");
                cBox2.Items.Add("rad/s");
                cBox2.Items.Add("rev/h");
                cBox2.Items.Add("rev/min");
                cBox2.Items.Add("rev/s");
                cBox2.Items.Add("bpm");
                // The default pair is Hz to °/s.
                cBox2.SelectedItem = "°/s"; 
            }
            #endregion

            #region LENGTH & LONGUEUR

            // Length is the first quantity whose caption differs by language. The caption test is
            // nested inside a language test, so "Length" fills the list only when the language is
            // "English".
            if (langue == "English")
            {
                if (quantity == "Length")
                {
                    cBox1.Items.Clear();
                    cBox1.Items.Add("mm");
                    cBox1.Items.Add("cm");
                    cBox1.Items.Add("m");
                    cBox1.Items.Add("km");
                    cBox1.Items.Add("in");
                    cBox1.Items.Add("ft");
                    cBox1.Items.Add("yd");
                    cBox1.Items.Add("mi");
                    cBox1.Items.Add("nautical mile");
                    cBox1.Items.Add("league");
                    cBox1.SelectedItem = "m";

                    cBox2.Items.Clear();
                    cBox2.Items.Add("mm");
                    cBox2.Items.Add("cm");
                    cBox2.Items.Add("m");
                    cBox2.Items.Add("km");
                    cBox2.Items.Add("in");
                    cBox2.Items.Add("ft");
                    cBox2.Items.Add("yd");
                    cBox2.Items.Add("mi");
                    cBox2.Items.Add("nautical mile");
                    cBox2.Items.Add("league");
                    cBox2.SelectedItem = "ft";
                }
            }
            // Under "French", "Longueur" gives the same metric and imperial entries. The last two
            // entries become "mile nautique" and "lieue". An English caption picked while the
            // language is French matches neither block.
            if (langue == "French")
            {
                if (quantity == "Longueur")
                {
                    cBox1.Items.Clear();
                    cBox1.Items.Add("mm");
                    cBox1.Items.Add("cm");
                    cBox1.Items.Add("m");
                    cBox1.Items.Add("km");
                    cBox1.Items.Add("in");
                    cBox1.Items.Add("ft");
                    cBox1.Items.Add("yd");
                    cBox1.Items.Add("mi");
                    cBox1.Items.Add("mile nautique");
                    cBox1.Items.Add("lieue");
                    // Both language versions keep m to ft as the default pair, using labels that
                    // are spelled the same in both languages.
                    cBox1.SelectedItem = "m";

                    cBox2.Items.Clear();
                    cBox2.Items.Add("mm");
                    cBox2.Items.Add("cm");
                    cBox2.Items.Add("m");
                    cBox2.Items.Add("km");
                    cBox2.Items.Add("in");
                    cBox2.Items.Add("ft");
                    cBox2.Items.Add("yd");
                    cBox2.Items.Add("mi");
                    cBox2.Items.Add("mile nautique");
                    cBox2.Items.Add("lieue");
                    cBox2.SelectedItem = "ft";
                }
            }
            #endregion

            #region MASS (WEIGHT) & MASSE (POIDS)

            // The parentheses and the space are part of the caption that must match, for example
            // "Mass (Weight)".
            if (quantity == "Mass (Weight)" || quantity == "Masse (Poids)")
            {
                cBox1.Items.Clear();
                cBox1.Items.Add("carat");
                cBox1.Items.Add("mg");
                cBox1.Items.Add("g");
                cBox1.Items.Add("kg");
                cBox1.Items.Add("t");
                cBox1.Items.Add("grain");
                cBox1.Items.Add("oz");
                cBox1.Items.Add("lb");
                cBox1.SelectedItem = "kg";

                cBox2.Items.Clear();
                cBox2.Items.Add("carat");
                cBox2.Items.Add("mg");
                cBox2.Items.Add("g");
                cBox2.Items.Add("kg");
                cBox2.Items.Add("t");
                cBox2.Items.Add("grain");
                cBox2.Items.Add("oz");
                cBox2.Items.Add("lb");
                // The default pair is kg to lb.
                cBox2.SelectedItem = "lb";
            }
            #endregion

            #region POWER & PUISSANCE

            // The power labels are the same in both languages. The list includes rate forms of
            // Btu, cal, lbf and J per hour, minute and second next to W and hp.
            if (quantity == "Power" || quantity == "Puissance")
            {
                cBox1.Items.Clear();
                cBox1.Items.Add("W");
                cBox1.Items.Add("kW");
                cBox1.Items.Add("MW");
                cBox1.Items.Add("GW");
                cBox1.Items.Add("Btu/h");
                cBox1.Items.Add("Btu/min");
                cBox1.Items.Add("Btu/s");
                cBox1.Items.Add("cal/h");
                cBox1.Items.Add("cal/min");
                cBox1.Items.Add("cal/s");
                cBox1.Items.Add("hp");
                cBox1.Items.Add("lbf/h");
                cBox1.Items.Add("lbf/min");
                cBox1.Items.Add("lbf/s");
                cBox1.Items.Add("J/h");
                cBox1.Items.Add("J/min");
                cBox1.Items.Add("J/s");
                cBox1.SelectedItem = "W";

                cBox2.Items.Clear();
                cBox2.Items.Add("W");
                cBox2.Items.Add("kW");
                cBox2.Items.Add("MW");
                cBox2.Items.Add("GW");
                cBox2.Items.Add("Btu/h");
                cBox2.Items.Add("Btu/min");
                cBox2.Items.Add("Btu/s");
                cBox2.Items.Add("cal/h");
                cBox2.Items.Add("cal/min");
                cBox2.Items.Add("cal/s");
                cBox2.Items.Add("hp");
                cBox2.Items.Add("lbf/h");
                cBox2.Items.Add("lbf/min");
                cBox2.Items.Add("lbf/s");
                cBox2.Items.Add("J/h");
                cBox2.Items.Add("J/min");
                cBox2.Items.Add("J/s");
                // The default pair is W to hp.
                cBox2.SelectedItem = "hp";
            }
            #endregion

            #region PRESSURE & PRESSION

            // "psi (lbf/in²)" is a single entry whose label includes the parenthesised
            // alternative. Any selection by text must use the whole string.
            if (quantity == "Pressure" || quantity == "Pression")
            {
                cBox1.Items.Clear();
                cBox1.Items.Add("Pa");
                cBox1.Items.Add("hPa");
                cBox1.Items.Add("kPa");
                cBox1.Items.Add("mbar");
                cBox1.Items.Add("bar");
                cBox1.Items.Add("kgf/cm²");
                cBox1.Items.Add("kgf/m²");
                cBox1.Items.Add("psi (lbf/in²)");
                cBox1.Items.Add("lbf/ft²");
                cBox1.Items.Add("at");
                cBox1.Items.Add("atm");
                cBox1.Items.Add("torr");
                cBox1.SelectedItem = "Pa";

                cBox2.Items.Clear();
                cBox2.Items.Add("Pa");
                cBox2.Items.Add("hPa");
                cBox2.Items.Add("kPa");
                cBox2.Items.Add("mbar");
                cBox2.Items.Add("bar");
                cBox2.Items.Add("kgf/cm²");
                cBox2.Items.Add("kgf/m²");
                cBox2.Items.Add("psi (lbf/in²)");
                cBox2.Items.Add("lbf/ft²");
                cBox2.Items.Add("at");
                cBox2.Items.Add("atm");
                cBox2.Items.Add("torr");
                // The default pair is Pa to kgf/cm².
                cBox2.SelectedItem = "kgf/cm²";
            }
            #endregion

            #region SPEED & VITESSE

            // Speed needs a language test because the last entries differ: "knot" and "C (space)"
            // here, "nœud" and "C (vide)" in French.
            if (langue == "English")
            {
                if (quantity == "Speed")
                {
                    cBox1.Items.Clear();
                    cBox1.Items.Add("km/h");
                    cBox1.Items.Add("km/min");
                    cBox1.Items.Add("km/s");
                    cBox1.Items.Add("m/h");
                    cBox1.Items.Add("m/min");
                    cBox1.Items.Add("m/s");
                    cBox1.Items.Add("cm/h");
                    cBox1.Items.Add("cm/min");
                    cBox1.Items.Add("cm/s");
                    cBox1.Items.Add("mi/h");
                    cBox1.Items.Add("mi/min");
                    cBox1.Items.Add("mi/s");
                    cBox1.Items.Add("yd/h");
                    cBox1.Items.Add("yd/min");
                    cBox1.Items.Add("yd/s");
                    cBox1.Items.Add("ft/h");
                    cBox1.Items.Add("ft/min");
                    cBox1.Items.Add("ft/s");
                    cBox1.Items.Add("knot");
                    cBox1.Items.Add("mach");
                    cBox1.Items.Add("C (space)");
                    // The default pair is km/h to mi/h, and it is the same in both language
                    // versions.
                    cBox1.SelectedItem = "km/h";

                    cBox2.Items.Clear();
                    cBox2.Items.Add("km/h");
                    cBox2.Items.Add("km/min");
                    cBox2.Items.Add("km/s");
                    cBox2.Items.Add("m/h");
                    cBox2.Items.Add("m/min");
                    cBox2.Items.Add("m/s");
                    cBox2.Items.Add("cm/h");
                    cBox2.Items.Add("cm/min");
                    cBox2.Items.Add("cm/s");
                    cBox2.Items.Add("mi/h");
                    cBox2.Items.Add("mi/min");
                    cBox2.Items.Add("mi/s");
                    cBox2.Items.Add("yd/h");
                    cBox2.Items.Add("yd/min");
                    cBox2.Items.Add("yd/s");
                    cBox2.Items.Add("ft/h");
                    cBox2.Items.Add("ft/min");
                    cBox2.Items.Add("ft/s");
                    cBox2.Items.Add("knot");
                    cBox2.Items.Add("mach");
                    cBox2.Items.Add("C (space)");
                    cBox2.SelectedItem = "mi/h";
                }
            }
            // The French block repeats the 21 entries in the same order. Only "nœud" and "C
            // (vide)" differ from the English list, so both versions keep the same index for each
            // unit.
            if (langue == "French")
            {
                if (quantity == "Vitesse")
                {
                    cBox1.Items.Clear();
                    cBox1.Items.Add("km/h");
                    cBox1.Items.Add("km/min");
                    cBox1.Items.Add("km/s");
                    cBox1.Items.Add("m/h");
                    cBox1.Items.Add("m/min");
                    cBox1.Items.Add("m/s");
                    cBox1.Items.Add("cm/h");
                    cBox1.Items.Add("cm/min");
                    cBox1.Items.Add("cm/s");
                    cBox1.Items.Add("mi/h");
                    cBox1.Items.Add("mi/min");
                    cBox1.Items.Add("mi/s");
                    cBox1.Items.Add("yd/h");
                    cBox1.Items.Add("yd/min");
                    cBox1.Items.Add("yd/s");
                    cBox1.Items.Add("ft/h");
                    cBox1.Items.Add("ft/min");
                    cBox1.Items.Add("ft/s");
                    cBox1.Items.Add("nœud");
                    cBox1.Items.Add("mach");
                    cBox1.Items.Add("C (vide)");
                    cBox1.SelectedItem = "km/h";

                    cBox2.Items.Clear();
                    cBox2.Items.Add("km/h");
                    cBox2.Items.Add("km/min");
                    cBox2.Items.Add("km/s");
                    cBox2.Items.Add("m/h");
                    cBox2.Items.Add("m/min");
                    cBox2.Items.Add("m/s");
                    cBox2.Items.Add("cm/h");
                    cBox2.Items.Add("cm/min");
                    cBox2.Items.Add("cm/s");
                    cBox2.Items.Add("mi/h");
                    cBox2.Items.Add("mi/min");
                    cBox2.Items.Add("mi/s");
                    cBox2.Items.Add("yd/h");
                    cBox2.Items.Add("yd/min");
                    cBox2.Items.Add("yd/s");
                    cBox2.Items.Add("ft/h");
                    cBox2.Items.Add("ft/min");
                    cBox2.Items.Add("ft/s");
                    cBox2.Items.Add("nœud");
                    cBox2.Items.Add("mach");
                    cBox2.Items.Add("C (vide)");
                    cBox2.SelectedItem = "mi/h";
                }
            }
            #endregion
            
            #region TEMPERATURE & TEMPÉRATURE

            // The temperature labels are shared by both languages. The default selection must
            // include the full label with its symbol in parentheses, such as "°Celsius (°C)".
            if (quantity == "Temperature" || quantity == "Température")
            {
                cBox1.Items.Clear();
                cBox1.Items.Add("°Celsius (°C)");
                cBox1.Items.Add("°Fahrenheit (°F)");
                cBox1.Items.Add("°Kelvin (°K)");
                cBox1.Items.Add("°Rankine (°R)");
                cBox1.Items.Add("°Réaumur (°Rm)");
                cBox1.SelectedItem = "°Celsius (°C)";

                cBox2.Items.Clear();
                cBox2.Items.Add("°Celsius (°C)");
                cBox2.Items.Add("°Fahrenheit (°F)");
                cBox2.Items.Add("°Kelvin (°K)");
                cBox2.Items.Add("°Rankine (°R)");
                cBox2.Items.Add("°Réaumur (°Rm)");
                // The default pair is °C to °F.
                cBox2.SelectedItem = "°Fahrenheit (°F)";
            }
            #endregion

            #region TORQUE & TORSION

            // "Torsion" is the French caption for this quantity. The list mixes "N m", written
            // with a space, and labels joined with "·", so exact text matters when selecting by
            // string.
            if (quantity == "Torque" || quantity == "Torsion")
            {
                cBox1.Items.Clear();
                cBox1.Items.Add("N m");
                cBox1.Items.Add("gf·cm");
                cBox1.Items.Add("kgf·m");
                cBox1.Items.Add("ozf·in");
                cBox1.Items.Add("ozf·ft");
                cBox1.Items.Add("lbf·in");
                cBox1.Items.Add("lbf·ft");
                cBox1.SelectedItem = "N m";

                cBox2.Items.Clear();
                cBox2.Items.Add("N m");
                cBox2.Items.Add("gf·cm");
                cBox2.Items.Add("kgf·m");
                cBox2.Items.Add("ozf·in");
                cBox2.Items.Add("ozf·ft");
                cBox2.Items.Add("lbf·in");
                cBox2.Items.Add("lbf·ft");
                // The default pair is N m to lbf·ft.
                cBox2.SelectedItem = "lbf·ft";
            }
            #endregion

            #region VOLUME

            // "Volume" is the same caption in both languages, so only the language test decides
            // which list is built. The English list uses ounce and pint for the imperial and US
            // measures.
            if (langue == "English")
            {
                if (quantity == "Volume")
                {
                    cBox1.Items.Clear();
                    cBox1.Items.Add("cm³");
                    cBox1.Items.Add("dm³");
                    cBox1.Items.Add("m³");
                    cBox1.Items.Add("ml");
                    cBox1.Items.Add("cl");
                    cBox1.Items.Add("dl");
                    cBox1.Items.Add("l");
                    cBox1.Items.Add("in³");
                    cBox1.Items.Add("ft³");
                    cBox1.Items.Add("yd³");
                    cBox1.Items.Add("ounce UK");
                    cBox1.Items.Add("ounce US");
                    cBox1.Items.Add("pint UK");
                    cBox1.Items.Add("pint US");
                    cBox1.Items.Add("gallon UK");
                    cBox1.Items.Add("gallon US");
                    cBox1.SelectedItem = "m³";

                    cBox2.Items.Clear();
                    cBox2.Items.Add("cm³");
                    cBox2.Items.Add("dm³");
                    cBox2.Items.Add("m³");
                    cBox2.Items.Add("ml");
                    cBox2.Items.Add("cl");
                    cBox2.Items.Add("dl");
                    cBox2.Items.Add("l");
                    cBox2.Items.Add("in³");
                    cBox2.Items.Add("ft³");
                    cBox2.Items.Add("yd³");
                    cBox2.Items.Add("ounce UK");
                    cBox2.Items.Add("ounce US");
                    cBox2.Items.Add("pint UK");
                    cBox2.Items.Add("pint US");
                    cBox2.Items.Add("gallon UK");
                    cBox2.Items.Add("gallon US");
                    cBox2.SelectedItem = "yd³";
                }
            }
            // The French list keeps the same 16 positions, using "once" and "pinte" where the
            // English list has "ounce" and "pint". The default pair is m³ to yd³ in both versions.
            if (langue == "French")
            {
                if (quantity == "Volume")
                {
                    cBox1.Items.Clear();
                    cBox1.Items.Add("cm³");
                    cBox1.Items.Add("dm³");
                    cBox1.Items.Add("m³");
                    cBox1.Items.Add("ml");
                    cBox1.Items.Add("cl");
                    cBox1.Items.Add("dl");
                    cBox1.Items.Add("l");
                    cBox1.Items.Add("in³");
                    cBox1.Items.Add("ft³");
                    cBox1.Items.Add("yd³");
                    cBox1.Items.Add("once UK");
                    cBox1.Items.Add("once US");
                    cBox1.Items.Add("pinte UK");
                    cBox1.Items.Add("pinte US");
                    cBox1.Items.Add("gallon UK");
                    cBox1.Items.Add("gallon US");
                    cBox1.SelectedItem = "m³";

                    cBox2.Items.Clear();
                    cBox2.Items.Add("cm³");
                    cBox2.Items.Add("dm³");
                    cBox2.Items.Add("m³");
                    cBox2.Items.Add("ml");
                    cBox2.Items.Add("cl");
                    cBox2.Items.Add("dl");
                    cBox2.Items.Add("l");
                    cBox2.Items.Add("in³");
                    cBox2.Items.Add("ft³");
                    cBox2.Items.Add("yd³");
                    cBox2.Items.Add("once UK");
                    cBox2.Items.Add("once US");
                    cBox2.Items.Add("pinte UK");
                    cBox2.Items.Add("pinte US");
                    cBox2.Items.Add("gallon UK");
                    cBox2.Items.Add("gallon US");
                    cBox2.SelectedItem = "yd³";
                }
            }
            #endregion
        }

        /// <summary>
        /// The flag `firstField` decides which value box gets focus back after the unit changes. Focus
        /// matters because the digit buttons type only into the focused box, so a unit change must
        /// not leave focus on the combo box.
        /// </summary>
        private void cBox1_TextChanged(object sender, EventArgs e)
        {
            if (firstField)
                tBox1.Focus();
            else
                tBox2.Focus();
        }

        /// <summary>
        /// Uses the same firstField test as cBox1_TextChanged. Changing either unit therefore
        /// returns focus to the same value box, and digit entry continues there.
        /// </summary>
        private void cBox2_TextChanged(object sender, EventArgs e)
        {
            if (firstField)
                tBox1.Focus();
            else
                tBox2.Focus();
        }

        #region BUTTON 1 & BOUTON 1

        /// <summary>
        /// The button image is hidden while the mouse is held down and shown again on release. The
        /// digit is entered only on release.
        /// </summary>
        private void pBox1a_MouseDown(object sender, MouseEventArgs e)
        {
            pBox1a.Hide();
        }

        /// <summary>
        /// Appends "1" to whichever value box has focus. If neither box has focus, nothing is
        /// typed.
        /// </summary>
        private void pBox1a_MouseUp(object sender, MouseEventArgs e)
        {
            pBox1a.Show();

            // The two focus tests are separate ifs, but only one control can hold focus at a time,
            // so at most one box receives the digit.
            if (tBox1.Focused == true)
            {
                // Only the exact text "0" is treated as empty. For example, "0" becomes "1" and
                // "12" becomes "121". Other text, such as "0.5" or "00", has the digit appended.
                if (tBox1.Text != "0")
                    tBox1.Text += "1";
                else
                {
                    // Clearing and then appending are two separate text changes. Any TextChanged
                    // handler on the box sees an empty string before it sees "1".
                    tBox1.Text = "";
                    tBox1.Text += "1";
                }
            }
            // This mirrors the tBox1 branch for the second value box, with the same "0"
            // replacement rule.
            if (tBox2.Focused == true)
            {
                if (tBox2.Text != "0")
                    tBox2.Text += "1";
                else
                {
                    tBox2.Text = "";
                    tBox2.Text += "1";
                }
            }
        }
        #endregion

        #region BUTTON 2 & BOUTON 2

        /// <summary>
        /// Pressing the 2 button hides its image until release, the same as button 1.
        /// </summary>
        private void pBox2a_MouseDown(object sender, MouseEventArgs e)
        {
            pBox2a.Hide();
        }

        /// <summary>
        /// Enters "2" into the focused value box on release. It follows the same rule as button 1:
        /// "0" becomes "2" and "7" becomes "72".
        /// </summary>
        private void pBox2a_MouseUp(object sender, MouseEventArgs e)
        {
            pBox2a.Show();

            // The focus check is made on release, so the digit goes to whichever value box holds
            // focus at that moment.
            if (tBox1.Focused == true)
            {
                if (tBox1.Text != "0")
                    tBox1.Text += "2";
                else
                {
                    tBox1.Text = "";
                    tBox1.Text += "2";
                }
            }
            if (tBox2.Focused == true)
            {
                if (tBox2.Text != "0")
                    tBox2.Text += "2";
                else
                {
                    tBox2.Text = "";
                    tBox2.Text += "2";
                }
            }
        }
        #endregion

        #region BUTTON 3 & BOUTON 3

        /// <summary>
        /// Pressing the 3 button hides its image until release.
        /// </summary>
        private void pBox3a_MouseDown(object sender, MouseEventArgs e)
        {
            pBox3a.Hide();
        }

        /// <summary>
        /// Enters "3" into the focused value box on release. A lone "0" is replaced rather than
        /// extended, so "0" becomes "3".
        /// </summary>
        private void pBox3a_MouseUp(object sender, MouseEventArgs e)
        {
            pBox3a.Show();

            if (tBox1.Focused == true)
            {
                if (tBox1.Text != "0")
                    tBox1.Text += "3";
                else
                {
                    tBox1.Text = "";
                    tBox1.Text += "3";
                }
            }
            if (tBox2.Focused == true)
            {
                if (tBox2.Text != "0")
                    tBox2.Text += "3";
                else
                {
                    tBox2.Text = "";
                    tBox2.Text += "3";
                }
            }
        }
        #endregion

        #region BUTTON 4 & BOUTON 4

        /// <summary>
        /// Pressing the 4 button hides its image until release.
        /// </summary>
        private void pBox4a_MouseDown(object sender, MouseEventArgs e)
        {
            pBox4a.Hide();
        }

        /// <summary>
        /// Enters "4" into the focused value box on release, using the same clear-then-append step
        /// when the box holds "0".
        /// </summary>
        private void pBox4a_MouseUp(object sender, MouseEventArgs e)
        {
            pBox4a.Show();

            if (tBox1.Focused == true)
            {
                if (tBox1.Text != "0")
                    tBox1.Text += "4";
                else
                {
                    tBox1.Text = "";
                    tBox1.Text += "4";
                }
            }
            if (tBox2.Focused == true)
            {
                if (tBox2.Text != "0")
                    tBox2.Text += "4";
                else
                {
                    tBox2.Text = "";
                    tBox2.Text += "4";
                }
            }
        }
        #endregion

        #region BUTTON 5 & BOUTON 5

        /// <summary>
        /// Pressing the 5 button hides its image in the same way as the other digit buttons.
        /// </summary>
        private void pBox5a_MouseDown(object sender, MouseEventArgs e)
        {
            pBox5a.Hide();
        }
        #endregion
    }
}
