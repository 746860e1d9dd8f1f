using System;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using UiBase_NS;

[assembly: InternalsVisibleTo("UiFormatDialogs.Tests")]

namespace UiApp_NS
{
	internal static class Program
	{
		/// <summary>
		/// Creates the main frame with this module and runs it.
		/// </summary>
		[STAThread]
		private static void Main()
		{
			Application.EnableVisualStyles();
			Application.Run(new MainFrame(Assembly.GetExecutingAssembly()));
		}
	}
}
