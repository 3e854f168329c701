/*
 * The start: the main window and the Lua panel beside it; closing the main window ends the program.
 */
namespace Neutral
{
	internal static class Program
	{
		[System.STAThread]
		private static void Main()
		{
			Neutral.Form1 form1 = new Neutral.Form1();
			Neutral.lua_painel painel = new Neutral.lua_painel();
			form1.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
			painel.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
			painel.Location = new System.Drawing.Point(form1.Width, 0);
			painel.Show();
			System.Windows.Forms.Application.Run(form1);
		}
	}
}
