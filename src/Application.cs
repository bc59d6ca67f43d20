using Microsoft.VisualBasic.ApplicationServices;
using Microsoft.VisualBasic.CompilerServices;
using Microsoft.WindowsAPICodePack.Taskbar;
using System.Windows.Forms;
using System.Security.Principal;
namespace Windows_7_Battery_Bar
{
	internal static class Program
	{
		[System.STAThread]
		private static void Main()
		{
			Application.EnableVisualStyles();
			Application.Run(My.MyProject.Forms.Main);
		}
	}
}
