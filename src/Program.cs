using System;
using System.Windows.Forms;

namespace GalvaFen
{
	/// <summary>
	/// Класс с основной точкой входа в приложение.
	/// </summary>
	internal static class Program
	{
		/// <summary>
		/// Главная точка входа для приложения.
		/// </summary>
		[STAThread]
		private static void Main()
		{
			Application.EnableVisualStyles();
			Application.SetCompatibleTextRenderingDefault(false);
			Application.Run(new MainForm());
		}
	}
}
