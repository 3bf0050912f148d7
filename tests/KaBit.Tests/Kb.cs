using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using GalvaFen;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace KaBit.Tests
{
	/// <summary>
	/// KaBit как его запускает Program.Main, доступ к его полям и ответы на его окна сообщений.
	/// </summary>
	static class Kb
	{
		/// <summary>
		/// Static is included so the same helpers reach static fields and methods as well as
		/// instance members, public or not.
		/// </summary>
		const BindingFlags Any = BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.Static;

		static Kb()
		{
			// The static constructor runs once per application domain, so a domain that already
			// has the variable keeps its PATH and registry folder instead of getting a second set.
			if (Environment.GetEnvironmentVariable("MONO_REGISTRY_PATH") != null)
				return;	// домен KaBit из теста: переменные процесса уже заданы
			// stubs/explorer.exe на PATH, как при запуске по README
			var stubs = Path.GetFullPath(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "..", "..", "..", "..", "..", "stubs"));
			// Prepending puts the stub explorer.exe ahead of any other explorer.exe on PATH.
			Environment.SetEnvironmentVariable("PATH", stubs + Path.PathSeparator + Environment.GetEnvironmentVariable("PATH"));
			// Свой реестр Mono (HKEY_CLASSES_ROOT), пустой: MONO_REGISTRY_PATH, как в README
			Environment.SetEnvironmentVariable("MONO_REGISTRY_PATH", NewDir());
		}

		/// <summary>Новая пустая папка для файлов теста</summary>
		public static string NewDir()
		{
			// Each call makes a distinct folder under the temp path; nothing here deletes it.
			return Directory.CreateDirectory(Path.Combine(Path.GetTempPath(), "kabit-" + Guid.NewGuid().ToString("N"))).FullName;
		}

		/// <summary>Папка программы (KaBitStartDir)</summary>
		public static string StartDir { get { return Application.StartupPath; } }

		/// <summary>Главное окно, открытое с настройками и историей по умолчанию</summary>
		public static MainForm Start()
		{
			// ToList takes a copy first, because disposing a form removes it from OpenForms while
			// it is being enumerated.
			foreach (var left in Application.OpenForms.OfType<MainForm>().ToList())
				left.Dispose();	// окно упавшего теста
			// Static settings and both files are reset so the form loads defaults, not what an
			// earlier test left behind.
			MainForm.ProgramSet = new MainForm.ProgramSeting();
			File.Delete(Path.Combine(StartDir, "settings.xml"));
			File.Delete(Path.Combine(StartDir, "history.xml"));
			var form = new MainForm();
			form.Show();
			// Lets the handlers queued by Show run before the test reads the form.
			Application.DoEvents();
			return form;
		}

		public static T Get<T>(object target, string name)
		{
			// An unknown name makes GetField return null, so this throws NullReferenceException; a
			// wrong T throws InvalidCastException.
			return (T)target.GetType().GetField(name, Any).GetValue(target);
		}

		public static void Set(object target, string name, object value)
		{
			target.GetType().GetField(name, Any).SetValue(target, value);
		}

		public static object Call(object target, string name, params object[] args)
		{
			try
			{
				return target.GetType().GetMethod(name, Any).Invoke(target, args);
			}
			catch (TargetInvocationException e)
			{
				// Rethrows the method's own exception so tests see that type rather than
				// TargetInvocationException.
				throw e.InnerException;
			}
		}

		/// <summary>
		/// Выполняет действие, отвечая на его окна сообщений по очереди (дальше - OK).
		/// Возвращает "заголовок: текст" каждого окна.
		/// </summary>
		public static List<string> Answer(Action action, params DialogResult[] answers)
		{
			var shown = new List<string>();
			// A Windows Forms timer ticks on the UI thread, so it still fires inside the message
			// loop of a modal box opened by the action.
			var timer = new Timer { Interval = 30 };
			timer.Tick += (s, e) =>
			{
				var box = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.GetType().Name == "MessageBoxForm");
				if (box == null) return;
				shown.Add(box.Text + ": " + box.GetType().GetField("msgbox_text", Any).GetValue(box));
				// The first box gets answers[0], the second answers[1], and any box past the end
				// gets OK; setting DialogResult closes the modal box.
				box.DialogResult = shown.Count <= answers.Length ? answers[shown.Count - 1] : DialogResult.OK;
			};
			timer.Start();
			try
			{
				action();
			}
			finally
			{
				// Disposed even if the action throws, so it cannot answer boxes raised by later
				// tests.
				timer.Dispose();
			}
			return shown;
		}
	}
}
