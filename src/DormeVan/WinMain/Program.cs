using System;
using System.Windows.Forms;

namespace DormeVan.WinMain
{
	public class Program
	{
		/// <summary>WinUI.exe OPERATORID PASSWORD: logs in, then runs the main window.</summary>
		[STAThread]
		public static void Main(string[] args)
		{
			Application.EnableVisualStyles();
			string message = frmMain.Login(args.Length > 0 ? args[0] : "", args.Length > 1 ? args[1] : "");
			if (message != null)
			{
				Helper.MsgError(message);
				return;
			}
			Application.Run(new frmMain());
		}
	}
}
