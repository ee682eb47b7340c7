using System;
using System.Windows.Forms;

namespace SelnoTor
{
	public partial class FormUnit : System.Windows.Forms.Form
	{
		/// <summary>
		/// Focus reruns text-change handling before clearing the edit flag.
		/// </summary>
		private void tBox2_GotFocus(object sender, System.EventArgs e)
		{
			tBox2_TextChanged(sender, e);
			// Runs after the handler, so the handler's flag setting is overridden.
			firstField = false;
		}

		/// <summary>
		/// Mirror of tBox1_TextChanged: converts the second field into the first unit while it is
		/// the one being edited.
		/// </summary>
		private void tBox2_TextChanged(object sender, System.EventArgs e)
		{
			if ((firstField == false) && Conversion(tBox2.Text, cBox2.SelectedIndex, cBox1.SelectedIndex, out value2))
			{
				Calcul2();
			}
		}
	}
}
