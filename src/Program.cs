using System;
using System.Windows.Forms;
using Microsoft.Win32;

namespace SelnoTor
{
	/// <summary>
	/// Start of the program.
	/// </summary>
	public class Program
	{
		[STAThread]
		static void Main()
		{
			Application.Run(Start());
		}

		/// <summary>
		/// Writes on first run the settings that the forms read, then gives the converter when the
		/// saved registration key is the one FormTrial.Activer accepts, else the trial screen.
		/// </summary>
		public static Form Start()
		{
			RegistryKey options= Registry.CurrentUser.CreateSubKey(@"Software\Zalnenor Software\SelnoTor\設定");
			RegistryKey trial= Registry.CurrentUser.CreateSubKey(@"Software\Zalnenor Software\SelnoTor\試験");
			RegistryKey keymode= Registry.CurrentUser.CreateSubKey(@"Software\Zalnenor Software\SelnoTor\鍵");

			if (options.GetValue("言語") == null)
			{
				options.SetValue("言語", "English");
			}

			// The day of the first run, from which FormTrial counts the days left.
			if (trial.GetValue("日付") == null)
			{
				trial.SetValue("日付", DateTime.Now.ToString("yyyy-MM-dd"));
			}

			if ((string)keymode.GetValue("鍵") == "REGISTRATION-KEY-PLACEHOLDER")
			{
				return new FormUnit();
			}
			return new FormTrial();
		}
	}
}
