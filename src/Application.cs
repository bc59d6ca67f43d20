/*
 * Runs the message loop with the project's Main form as its window.
 */
using System.Windows.Forms;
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
