/*
 * Runs an on-screen keypad for the converter form. Each key is a picture box that hides on
 * MouseDown and shows again on MouseUp, which gives it a pressed look. The MouseUp handler then
 * edits whichever of the two text fields has focus: digits append, the comma key adds at most one
 * comma, minus flips the sign, back removes the last character, and clear resets both fields. When
 * the first field gains focus, tBox1_GotFocus calls tBox1_TextChanged directly and then sets
 * firstField. tBox1_TextChanged passes the first field's text and both combo-box selections to
 * Conversion, and calls Calcul only when Conversion succeeds.
 */
using System;
using System.Windows.Forms;
using Microsoft.WindowsCE.Forms;

namespace SelnoTor
{
	/// <summary>
	/// Converter Form
	/// </summary>
	public partial class FormUnit : System.Windows.Forms.Form
	{
		#region the Buttons 
	
		#region Button 5

		/// <summary>
		/// A lone "0" is replaced rather than extended, so no leading zero stays. For example, "0"
		/// becomes "5" and "12" becomes "125". "0," is not "0", so it becomes "0,5". Both fields
		/// are tested separately, but since only the focused one matches, a press changes at most
		/// one field.
		/// </summary>
		private void pBox5a_MouseUp(object sender, System.Windows.Forms.MouseEventArgs e)
		{
			pBox5a.Show();
			
			if(tBox1.Focused==true)
			{
				if(tBox1.Text!="0")
				{
					tBox1.Text+="5";
				}
				else
				{
					tBox1.Text="";
					tBox1.Text+="5";
				}
			}

			if(tBox2.Focused==true)
			{
				if(tBox2.Text!="0")
				{
					tBox2.Text+="5";
				}
				else
				{
					tBox2.Text="";
					tBox2.Text+="5";
				}
			}
		}
		
		#endregion 

		#region Button 6

		private void pBox6a_MouseDown(object sender, System.Windows.Forms.MouseEventArgs e)
		{
			pBox6a.Hide();
		}
		
		private void pBox6a_MouseUp(object sender, System.Windows.Forms.MouseEventArgs e)
		{
			pBox6a.Show();
			
			if(tBox1.Focused==true)
			{
				if(tBox1.Text!="0")
				{
					tBox1.Text+="6";
				}
				else
				{
					tBox1.Text="";
					tBox1.Text+="6";
				}
			}

			if(tBox2.Focused==true)
			{
				if(tBox2.Text!="0")
				{
					tBox2.Text+="6";
				}
				else
				{
					tBox2.Text="";
					tBox2.Text+="6";
				}
			}
		}
		
		#endregion 

		#region Button 7

		private void pBox7a_MouseDown(object sender, System.Windows.Forms.MouseEventArgs e)
		{
			pBox7a.Hide();
		}
		
		private void pBox7a_MouseUp(object sender, System.Windows.Forms.MouseEventArgs e)
		{
			pBox7a.Show();
			
			if(tBox1.Focused==true)
			{
				if(tBox1.Text!="0")
				{
					tBox1.Text+="7";
				}
				else
				{
					tBox1.Text="";
					tBox1.Text+="7";
				}
			}

			if(tBox2.Focused==true)
			{
				if(tBox2.Text!="0")
				{
					tBox2.Text+="7";
				}
				else
				{
					tBox2.Text="";
					tBox2.Text+="7";
				}
			}
		}
		
		#endregion 

		#region Button 8

        private void pBox8a_MouseDown(object sender, System.Windows.Forms.MouseEventArgs e)
		{
			pBox8a.Hide();
		}
		
		private void pBox8a_MouseUp(object sender, System.Windows.Forms.MouseEventArgs e)
		{
			pBox8a.Show();
			
			if(tBox1.Focused==true)
			{
				if(tBox1.Text!="0")
				{
					tBox1.Text+="8";
				}
				else
				{
					tBox1.Text="";
					tBox1.Text+="8";
				}
			}

			if(tBox2.Focused==true)
			{
				if(tBox2.Text!="0")
				{
					tBox2.Text+="8";
				}
				else
				{
					tBox2.Text="";
					tBox2.Text+="8";
				}
			}
		}
		
		#endregion 

		#region Button 9

        private void pBox9a_MouseDown(object sender, System.Windows.Forms.MouseEventArgs e)
		{
			pBox9a.Hide();
		}
		
		private void pBox9a_MouseUp(object sender, System.Windows.Forms.MouseEventArgs e)
		{
			pBox9a.Show();
			
			if(tBox1.Focused==true)
			{
				if(tBox1.Text!="0")
				{
					tBox1.Text+="9";
				}
				else
				{
					tBox1.Text="";
					tBox1.Text+="9";
				}
			}

			if(tBox2.Focused==true)
			{
				if(tBox2.Text!="0")
				{
					tBox2.Text+="9";
				}
				else
				{
					tBox2.Text="";
					tBox2.Text+="9";
				}
			}
		}
		
		#endregion 

		#region Button 0

		private void pBox0a_MouseDown(object sender, System.Windows.Forms.MouseEventArgs e)
		{
			pBox0a.Hide();
		}
		
		private void pBox0a_MouseUp(object sender, System.Windows.Forms.MouseEventArgs e)
		{
			pBox0a.Show();
			
			if(tBox1.Focused==true)
			{
				if(tBox1.Text!="0")
				{
					tBox1.Text+="0";
				}
				else
				{
					tBox1.Text="";
					tBox1.Text+="0";
				}
			}

			if(tBox2.Focused==true)
			{
				if(tBox2.Text!="0")
				{
					tBox2.Text+="0";
				}
				else
				{
					tBox2.Text="";
					tBox2.Text+="0";
				}
			}
		}
		
		#endregion 

		#region Button ,
        
		private void pBoxD1_MouseDown(object sender, System.Windows.Forms.MouseEventArgs e)
		{
			pBoxD1.Hide();
		}
		
		private void pBoxD1_MouseUp(object sender, System.Windows.Forms.MouseEventArgs e)
		{
			pBoxD1.Show();
			
			// Contient is called to check for an existing comma, which keeps a field to one comma.
			if((tBox1.Focused==true) && (Contient(tBox1.Text,",")==false))
			{
				// On an empty field the comma is preceded by a zero, so the text never starts with
				// a bare comma. For example, "" becomes "0," and "12" becomes "12,".
				if(tBox1.Text!="")
				{
				tBox1.Text+=",";
				}
				else
				{
					tBox1.Text="0,";
				}
			}
			
			if((tBox2.Focused==true) && (Contient(tBox2.Text,",")==false))
			{
				if(tBox2.Text!="")
				{
				tBox2.Text+=",";
				}
				else
				{
					tBox2.Text="0,";
				}
			}
		}
		
		#endregion 

		#region Button -

		private void pBoxPN1_MouseDown(object sender, System.Windows.Forms.MouseEventArgs e)
		{
			pBoxPN1.Hide();
		}
		
		private void pBoxPN1_MouseUp(object sender, System.Windows.Forms.MouseEventArgs e)
		{
			pBoxPN1.Show();

			// Text that will not parse, such as "0," or "-", leaves the field unchanged because
			// both exceptions are swallowed. The field is read and written with the keypad's
			// comma, whatever the device's culture.
			try
			{
				if(tBox1.Focused==true)
				{
					// This negates the parsed number and writes it back. For example, "12,5"
					// becomes "-12,5" and "-3" becomes "3".
					tBox1.Text=Convert.ToString((-(Convert.ToDouble(tBox1.Text,virgule))),virgule);
				}

				if(tBox2.Focused==true)
				{
					tBox2.Text=Convert.ToString((-(Convert.ToDouble(tBox2.Text,virgule))),virgule);
				}
			}
			catch(FormatException)
			{

			}
			catch(OverflowException)
			{

			}
		}
		
		#endregion 

		#region Button <-

		private void pBoxBack1_MouseDown(object sender, System.Windows.Forms.MouseEventArgs e)
		{
			pBoxBack1.Hide();
		}
		
		private void pBoxBack1_MouseUp(object sender, System.Windows.Forms.MouseEventArgs e)
		{
			pBoxBack1.Show();
			
			if(tBox1.Focused==true)
			{
				// The length test keeps Remove from being called on an empty string, where
				// Length-1 would be out of range.
				if(tBox1.Text.Length>=1)
				{        
					tBox1.Text=tBox1.Text.Remove(tBox1.Text.Length-1,1);
				}

				// The three checks that follow bring any leftover with no digits back to "0". For
				// example, "5" becomes "" and then "0". "-5" becomes "-" and then "0". "-0,"
				// becomes "-0" and then "0". Because the checks run in this order on the result of
				// the removal, a single press can pass through more than one of them.
				if(tBox1.Text=="")
				{
					tBox1.Text+="0";
				}
			
				if(tBox1.Text=="-0")
				{
					tBox1.Text = "";
					tBox1.Text += "0";
				}
			
				if(tBox1.Text=="-")
				{
					tBox1.Text = "";
					tBox1.Text += "0";
				}
			}

			if(tBox2.Focused==true)
			{
				if(tBox2.Text.Length>=1)
				{        
					tBox2.Text=tBox2.Text.Remove(tBox2.Text.Length-1,1);
				}

				if(tBox2.Text=="")
				{
					tBox2.Text+="0";
				}
			
				if(tBox2.Text=="-0")
				{
					tBox2.Text = "";
					tBox2.Text += "0";
				}
			
				if(tBox2.Text=="-")
				{
					tBox2.Text = "";
					tBox2.Text += "0";
				}
			}
		}
		
		#endregion 

		#region Button Clear

		private void pBoxClear1_MouseDown(object sender, System.Windows.Forms.MouseEventArgs e)
		{
			pBoxClear1.Hide();
		}
		
		private void pBoxClear1_MouseUp(object sender, System.Windows.Forms.MouseEventArgs e)
		{
			pBoxClear1.Show();
			// Both fields are reset whatever has focus, unlike the other keys, which act only on
			// the focused field.
			tBox1.Text="0";
			tBox2.Text="0";

		}
		
		#endregion

		#endregion //the Buttons

		#region TextBox


		/// <summary>
		/// Calling the TextChanged handler here reruns the conversion for the current text when the
		/// field is entered, without any edit. firstField is set only after that call, so the call
		/// sees the flag's earlier value.
		/// </summary>
		private void tBox1_GotFocus(object sender, System.EventArgs e)
		{
			tBox1_TextChanged(sender,e);
			firstField=true;
		}

		private void tBox1_TextChanged(object sender, System.EventArgs e)
		{
			// Only the field being edited converts, so what Calcul writes into the second field
			// does not come back here.
			if((firstField==true) && Conversion(tBox1.Text,cBox1.SelectedIndex,cBox2.SelectedIndex,out value))
			{
				// Calcul runs only when Conversion returns true and has filled value through its
				// out parameter. Text it cannot convert leaves the second field as it was.
				Calcul();
			}
		}

		#endregion //tBox
	}
}
