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
			text = false;
		}
	}
}
