/*
 * Drives the main window's settings, column-width, about box, hidden test menu and split-panel
 * code through their private handlers and named controls. Modal windows are answered by a polling
 * timer in AnswerSettings, and Restart builds a second MainForm over the same start folder, so
 * settings.xml written on close is read back by the next start. MainForm.ProgramSet is static and
 * survives between forms, so the settings test replaces it before restarting. Each test disposes
 * the forms it opens so later tests start from a fresh window.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using System.Xml.Linq;
using GalvaFen;
using Microsoft.Win32;
using Xunit;

namespace KaBit.Tests
{
	/// <summary>Настройки, ширина колонок PDF, "О программе", скрытое меню Тест, разделитель панелей</summary>
	public class WindowTests
	{
		/// <summary>Выполняет действие, отвечая на окно настроек: правка, затем ОК или Отмена</summary>
		static void AnswerSettings(Action action, Action<SettingForm> edit, bool ok)
		{
			// A Windows Forms timer ticks on this thread's message loop, so the check can run
			// while action is still inside the settings window only because that window keeps
			// messages flowing.
			var timer = new Timer { Interval = 30 };
			timer.Tick += (s, e) =>
			{
				// Only a visible SettingForm counts, so a form still being created or already
				// hidden is skipped and the next tick tries again.
				var dialog = Application.OpenForms.OfType<SettingForm>().FirstOrDefault(f => f.Visible);
				if (dialog == null) return;
				// Stopping before the edit keeps a second tick from clicking the same window again
				// while the first answer is still being handled.
				timer.Stop();
				edit(dialog);
				Kb.Get<Button>(dialog, ok ? "okButton" : "cancelButton").PerformClick();
			};
			timer.Start();
			try
			{
				action();
			}
			finally
			{
				// Disposing in finally stops the timer even when action throws, so it cannot click
				// buttons in a later test.
				timer.Dispose();
			}
		}

		static void Edit(SettingForm dialog, string upDown, decimal value)
		{
			// Setting Value on a NumericUpDown outside its Minimum and Maximum throws, so the
			// widths used here must lie inside the dialog's ranges.
			Kb.Get<NumericUpDown>(dialog, upDown).Value = value;
		}

		/// <summary>Следующий запуск программы: settings.xml и history.xml остаются</summary>
		static MainForm Restart()
		{
			// A new MainForm over the same start folder stands for the next program run, reading
			// settings.xml and history.xml left by the previous form.
			var form = new MainForm();
			form.Show();
			// DoEvents lets the messages queued by Show run, such as Load, so settings are applied
			// before the caller inspects the form.
			Application.DoEvents();
			return form;
		}

		[Fact]
		public void SettingsDialogSettingsFileAndNextStart()
		{
			var form = Kb.Start();
			var name = Kb.Get<NumericUpDown>(form, "ColumNameUpDown");
			var oldCnc = Kb.Get<NumericUpDown>(form, "ColumOldCncUpDown");
			var koment = Kb.Get<NumericUpDown>(form, "ColumKomentUpDown");
			Action test6 = () => Kb.Call(form, "SetingMenuItem_Click", null, EventArgs.Empty);

			AnswerSettings(test6, d => { Edit(d, "IOCollumNameUpDown", 25); Edit(d, "IOColumOldCncUpDown", 35); }, true);

			// OK copies the dialog values both into the static ProgramSet and into the main
			// window's width spinners.
			Assert.Equal(25m, MainForm.ProgramSet.IOCollumName);
			Assert.Equal(25m, name.Value);
			Assert.Equal(35m, oldCnc.Value);

			// The second pass cancels, so neither the width of 10 nor the autosave time of 0 may
			// reach ProgramSet or the window.
			AnswerSettings(test6, d => { Edit(d, "IOCollumNameUpDown", 10); Edit(d, "TimeAvtoSaveUpDown", 0); }, false);

			Assert.Equal(25m, MainForm.ProgramSet.IOCollumName);
			// 120000 is the autosave period left in place, confirming that the cancelled zero was
			// dropped.
			Assert.Equal(120000, MainForm.ProgramSet.TimeAvtoSave);
			Assert.Equal(25m, name.Value);

			// Выход пишет settings.xml с ширинами колонок
			koment.Value = 0;
			Assert.Empty(Kb.Answer(() => form.Close()));
			var file = Path.Combine(Kb.StartDir, "settings.xml");
			var xml = XDocument.Load(file);
			// The order of the expected values follows the element names: name 25, old CNC 35,
			// comment 0.
			Assert.Equal(new[] { "25", "35", "0" },
				new[] { "IOCollumName", "IOColumOldCnc", "IOColumKoment" }.Select(n => xml.Root.Element(n).Value));

			// Следующий запуск читает его: TimeAvtoSave=0 выключает автосохранение, иначе это период
			MainForm.ProgramSet = new MainForm.ProgramSeting();
			// With ProgramSet already replaced, the next start can only get these values from the
			// edited settings.xml.
			xml.Root.Element("TimeAvtoSave").Value = "0";
			xml.Save(file);
			MainForm next = null;
			var shown = Kb.Answer(() => next = Restart());
			// A zero period produces exactly one message at start and leaves the autosave timer
			// disabled.
			Assert.StartsWith("Автосохранение проекта.: Автосохранение отключенно!", shown.Single());
			Assert.False(Kb.Get<Timer>(next, "AvtoSaveTimer").Enabled);
			Assert.Equal(0m, Kb.Get<NumericUpDown>(next, "ColumKomentUpDown").Value);
			next.Dispose();

			// A nonzero value becomes the autosave timer's Interval in milliseconds, here 5000.
			xml.Root.Element("TimeAvtoSave").Value = "5000";
			xml.Save(file);
			next = Restart();
			Assert.True(Kb.Get<Timer>(next, "AvtoSaveTimer").Enabled);
			Assert.Equal(5000, Kb.Get<Timer>(next, "AvtoSaveTimer").Interval);
			// Окно настроек берет и нулевую ширину колонки
			AnswerSettings(() => Kb.Call(next, "SetingMenuItem_Click", null, EventArgs.Empty), d => { }, true);
			// OK with no edits writes back the loaded zero comment width instead of raising it to
			// a minimum.
			Assert.Equal(0m, MainForm.ProgramSet.IOColumKoment);
			next.Dispose();
			form.Dispose();
		}

		[Fact]
		public void ColumnLimitKeepsTheSumWithinMaxUntilTurnedOff()
		{
			var form = Kb.Start();
			var name = Kb.Get<NumericUpDown>(form, "ColumNameUpDown");

			name.Value = 50;

			// 38 is the largest value that keeps the five widths within IOColumMax; the 50 typed
			// in is cut down to it.
			Assert.Equal(38m, name.Value);		// 5 + 7 + 38 + 30 + 20 = IOColumMax

			// The menu item toggles the limit off, reports ColumWeiOn=False and relabels itself as
			// the item that switches it back on.
			var shown = Kb.Answer(() => Kb.Call(form, "ColumLimit_Menu_Click", null, EventArgs.Empty));
			Assert.Equal(new[] { "Ширина столбца.: Ограничение ширины столбцов выключенно:\n\nColumWeiOn=False" }, shown);
			Assert.Equal("3. Включить ограничение.", Kb.Get<ToolStripMenuItem>(form, "ColumLimitMenuItem").Text);
			name.Value = 50;
			// With the limit off, the same 50 is kept unchanged.
			Assert.Equal(50m, name.Value);
			form.Dispose();
		}

		[Fact]
		public void AboutBoxShowsNameVersionAndInfo()
		{
			var form = Kb.Start();

			Kb.Call(form, "оПрограммеToolStripMenuItem_Click", null, EventArgs.Empty);

			// The about box is found among the open forms by its type name, because the type is
			// not referenced here directly.
			var about = Application.OpenForms.Cast<Form>().Single(f => f.GetType().Name == "AboutBox1");
			Assert.Equal("KaBit", Kb.Get<Label>(about, "labelProductName").Text);
			Assert.Equal("Версия " + typeof(MainForm).Assembly.GetName().Version, Kb.Get<Label>(about, "labelVersion").Text);
			var resources = typeof(MainForm).Assembly.GetType("GalvaFen.Properties.Resources");
			// Newlines are normalized on both sides so the resource texts match whichever line
			// endings the text box and resources use.
			var text = Kb.Get<TextBox>(about, "textBoxDescription").Text.Replace(Environment.NewLine, "\n");
			foreach (var info in new[] { "ProgInfoString", "BuildInfoString" })
				Assert.Contains(((string)resources.GetProperty(info, (System.Reflection.BindingFlags)(-1)).GetValue(null)).Replace("\r\n", "\n"), text);
			about.Close();
			form.Dispose();
		}

		[Fact]
		public void TestMenuShowsOnStatusBarDoubleClickAndItsItemsWork()
		{
			var form = Kb.Start();
			var menu = Kb.Get<ToolStripMenuItem>(form, "TestMenuItem");
			var column = Kb.Get<ToolStripStatusLabel>(form, "ColumStatusLabel");
			Assert.False(menu.Visible);

			// Double-clicking the status bar toggles the hidden test menu and the column status
			// label; the second double-click at the end hides the menu again.
			Kb.Call(form, "StatusBar_MouseDoubleClick", null, null);

			Assert.True(menu.Visible);
			Assert.True(column.Visible);

			// 1. Отладка вкл/выкл
			var debug = Kb.Get<ToolStripMenuItem>(form, "MyDebugMenuItem");
			var shown = Kb.Answer(() => Kb.Call(form, "MyDebugMenuItem_Click", null, EventArgs.Empty));
			// The private MyDebug flag and the item text flip together on each click.
			Assert.True(Kb.Get<bool>(form, "MyDebug"));
			Assert.Equal("1. Выключить DEBUG.", debug.Text);
			Assert.StartsWith("Отладка функций.: Включенна отладка функций", shown.Single());
			Kb.Answer(() => Kb.Call(form, "MyDebugMenuItem_Click", null, EventArgs.Empty));
			Assert.False(Kb.Get<bool>(form, "MyDebug"));
			Assert.Equal("1. Включить DEBUG.", debug.Text);

			// 2. Test.pdf в текущей папке
			var dir = Kb.NewDir();
			var cwd = Environment.CurrentDirectory;
			// The PDF item writes Test.pdf into the current directory, so it is switched to a
			// fresh folder and restored in finally even if the click throws.
			Environment.CurrentDirectory = dir;
			try
			{
				Kb.Call(form, "TestPdf_Menu_Click", null, EventArgs.Empty);
			}
			finally
			{
				Environment.CurrentDirectory = cwd;
			}
			// "%PDF" is the standard opening of every PDF file, which is enough to show a real PDF
			// was written.
			Assert.StartsWith("%PDF", File.ReadAllText(Path.Combine(dir, "Test.pdf")));

			// 4. Есть ли Excel
			shown = Kb.Answer(() => Kb.Call(form, "CheckExel_Menu_Click", null, EventArgs.Empty));
			// The expected answer is computed from the same registry key, so the test passes on
			// machines with and without Excel.
			Assert.Equal(new[] { ": " + (Registry.ClassesRoot.OpenSubKey("Excel.Application") != null) }, shown);

			// 5. Адреса плат: правка <-> только чтение (плата 2 выключена)
			var adres1 = Kb.Get<NumericUpDown>(form, "AdresPlat1");
			var adres2 = Kb.Get<NumericUpDown>(form, "AdresPlat2");
			// Each click swaps which board address is editable: first board 1 is locked and board
			// 2 opens, then they trade back.
			Kb.Call(form, "EditAdres_Menu_Click", null, EventArgs.Empty);
			Assert.True(adres1.ReadOnly && !adres1.Enabled);
			Assert.True(!adres2.ReadOnly && adres2.Enabled);
			Kb.Call(form, "EditAdres_Menu_Click", null, EventArgs.Empty);
			Assert.True(!adres1.ReadOnly && adres1.Enabled);
			Assert.True(adres2.ReadOnly && !adres2.Enabled);

			Kb.Call(form, "StatusBar_MouseDoubleClick", null, null);
			Assert.False(menu.Visible);
			form.Dispose();
		}

		[Fact]
		public void SplitPanelDoubleClickHidesAndRestoresAndDragSnapsBack()
		{
			var form = Kb.Start();
			var split = Kb.Get<SplitContainer>(form, "splitContainer1");
			// 380 is the splitter position at start; a double-click moves it to 5 and a second one
			// brings it back.
			Assert.Equal(380, split.SplitterDistance);

			Kb.Call(form, "splitContainer1_DoubleClick", split, EventArgs.Empty);
			Assert.Equal(5, split.SplitterDistance);
			Kb.Call(form, "splitContainer1_DoubleClick", split, EventArgs.Empty);
			Assert.Equal(380, split.SplitterDistance);

			split.SplitterDistance = 600;
			// The assignment alone does not show the snap-back; DoEvents runs the pending events
			// through which the form restores 380.
			Application.DoEvents();
			Assert.Equal(380, split.SplitterDistance);
			form.Dispose();
		}
	}
}
