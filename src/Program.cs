using System;
using System.IO;
using System.Reflection;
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
			// Библиотека PDF (сборка iTextSharp.LGPLv2.Core) грузится и из itextsharp.dll, который MainForm пишет рядом с exe
			AppDomain.CurrentDomain.AssemblyResolve += (sender, args) => new AssemblyName(args.Name).Name == "iTextSharp.LGPLv2.Core"
				? Assembly.LoadFrom(Path.Combine(Application.StartupPath, "itextsharp.dll")) : null;
			// Both calls must precede creating MainForm; SetCompatibleTextRenderingDefault throws
			// once any window exists.
			Application.EnableVisualStyles();
			Application.SetCompatibleTextRenderingDefault(false);
			// Blocks until MainForm closes; the resolve handler is attached before MainForm is
			// constructed.
			Application.Run(new MainForm());
		}
	}
}
