/*
 * Declares the fields of a Windows CE form and its Dispose override. The fields are menu items,
 * two matching sets of picture boxes, two text boxes each paired with a combo box, a soft input
 * panel, and string and numeric state for two values. Dispose releases the components container
 * before the base form cleans up.
 */
namespace SelnoTor
{
    using System.ComponentModel;
    using System.Windows.Forms;

    public partial class FormUnit : System.Windows.Forms.Form
    {
        private System.Windows.Forms.MainMenu mainMenu1;
        private System.Windows.Forms.MenuItem menuMenu;
        private System.Windows.Forms.MenuItem menuAbout;
        private System.Windows.Forms.MenuItem menuOptions;
        private System.Windows.Forms.MenuItem menuExit;
        private System.Windows.Forms.MenuItem menuItem1;
        private System.Windows.Forms.MenuItem menuItem2;
        private System.Windows.Forms.PictureBox pBox1a;
        private System.Windows.Forms.PictureBox pBox2a;
        private System.Windows.Forms.PictureBox pBox3a;
        private System.Windows.Forms.PictureBox pBox4a;
        private System.Windows.Forms.PictureBox pBox5a;
        private System.Windows.Forms.PictureBox pBox6a;
        private System.Windows.Forms.PictureBox pBox7a;
        private System.Windows.Forms.PictureBox pBox8a;
        private System.Windows.Forms.PictureBox pBox9a;
        private System.Windows.Forms.PictureBox pBox0a;
        private System.Windows.Forms.PictureBox pBox0b;
        private System.Windows.Forms.PictureBox pBox9b;
        private System.Windows.Forms.PictureBox pBox8b;
        private System.Windows.Forms.PictureBox pBox7b;
        private System.Windows.Forms.PictureBox pBox6b;
        private System.Windows.Forms.PictureBox pBox5b;
        private System.Windows.Forms.PictureBox pBox4b;
        private System.Windows.Forms.PictureBox pBox3b;
        private System.Windows.Forms.PictureBox pBox2b;
        private System.Windows.Forms.PictureBox pBox1b;
        /// <summary>
        /// InputPanel is the Windows CE software input panel, so the form can work with the
        /// on-screen keyboard that takes up part of the screen.
        /// </summary>
        private Microsoft.WindowsCE.Forms.InputPanel inputPanel1;
        private System.Windows.Forms.PictureBox pBoxPN1;
        private System.Windows.Forms.PictureBox pBoxD1;
        private System.Windows.Forms.PictureBox pBoxBack2;
        private System.Windows.Forms.PictureBox pBoxPN2;
        private System.Windows.Forms.PictureBox pBoxClear2;
        private System.Windows.Forms.PictureBox pBoxD2;
        private System.Windows.Forms.PictureBox pBoxBack1;
        private System.Windows.Forms.PictureBox pBoxClear1;
        private System.Windows.Forms.ComboBox cBoxUnit;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.TextBox tBox1;
        private System.Windows.Forms.TextBox tBox2;
        private System.Windows.Forms.ComboBox cBox1;
        private System.Windows.Forms.ComboBox cBox2;

        /// <summary>
        /// The first field's value in the second unit, which Calcul writes; value2 holds the second
        /// field's value in the first unit, which Calcul2 writes.
        /// </summary>
        private double value;
        private double value2;

        /// <summary>
        /// Screen height, width and orientation are kept as form-level state, so they persist
        /// between calls rather than living in a single method.
        /// </summary>
        private int screenHeight;
        private Microsoft.WindowsCE.Forms.ScreenOrientation orientation;
        private int screenWidth;

        private string langue;

        private string quantity;
        private string unit1;
        private string unit2;

        private string text1;
        private string text2;

        /// <summary>
        /// The container starts as null. Dispose guards against null, so a form that never assigns
        /// it still disposes without error.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose( bool disposing )
        {
            // disposing is true only on an explicit Dispose call, not during finalization. Managed
            // objects such as the container are released only then, because during finalization
            // they may already have been collected.
            if( disposing )
            {
                if( components != null )
                {
                   components.Dispose();
                }
            }
            // Runs whether or not disposing is true, so the base Form always releases its own
            // resources after the container has been handled.
            base.Dispose( disposing );
        }
    }
}
