/*
 * Drives MainForm's File menu without showing any dialog. SaveDialog and OpenDialog fill the
 * form's own file dialogs and call their FileOk handlers with the dialog as sender, and the save
 * handler picks its action from the Title. Tests check the caption, the status label, the NeedSave
 * and NoShowSaveDialog fields, and the XML written. They also check history.xml and the
 * recent-file menu items.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using System.Xml.Linq;
using GalvaFen;
using Xunit;

namespace KaBit.Tests
{
	/// <summary>Меню Файл: создать, открыть, последние, сохранить, автосохранение, выход, папка проекта</summary>
	public class ProjectFileTests
	{
		/// <summary>Диалог сохранения с заголовком, который ставит пункт меню, и выбранным файлом</summary>
		static void SaveDialog(MainForm form, string title, string file)
		{
			var dialog = Kb.Get<SaveFileDialog>(form, "SaveProgektDialog");
			dialog.Title = title;
			dialog.FileName = file;
			// "Сохранить как." saves the current tables to the file, while "Создать." starts a new
			// project from the template and clears the tables.
			Kb.Call(form, "SaveProgekt_FileOk", dialog, new CancelEventArgs());
		}

		static void OpenDialog(MainForm form, string file)
		{
			var dialog = Kb.Get<OpenFileDialog>(form, "OpenProgektDialog");
			dialog.FileName = file;
			Kb.Call(form, "OpenProgekt_FileOk", dialog, new CancelEventArgs());
		}

		[Fact]
		public void SaveAsOpenSaveAndAutosave()
		{
			var form = Kb.Start();
			var file = Path.Combine(Kb.NewDir(), "Станок1.kbp");
			var name = Kb.Get<TextBox>(form, "StanokName");
			var wl4t = Kb.Get<RadioButton>(form, "Wl4TRadio");
			var x9 = Kb.Get<DataTable>(form, "TableX9");
			var x81rele = Kb.Get<DataTable>(form, "TableX81_Rele");
			name.Text = "Станок1";
			wl4t.Checked = true;
			x9.Rows[3][2] = "i_Start";
			x81rele.Rows[1][4] = "лампа";

			SaveDialog(form, "Сохранить как.", file);

			Assert.Equal("KaBit Проект: Станок1", form.Text);
			Assert.False(Kb.Get<bool>(form, "NeedSave"));
			var root = XDocument.Load(file).Root;
			Assert.Equal("KbpProgektVers2", root.Name.LocalName);
			Assert.Equal("Станок1", root.Element("MYProgektFields").Element("StanokName").Value);
			Assert.Equal(14, root.Descendants().Select(e => e.Name.LocalName).Where(n => n.StartsWith("TableX")).Distinct().Count());

			name.Text = "другой";
			Kb.Get<RadioButton>(form, "Wl4MRadio").Checked = true;
			x9.Rows[3][2] = "";
			x81rele.Rows[1][4] = "";
			// Every value was changed after saving, so finding the saved values again proves they
			// were read from the file.
			OpenDialog(form, file);

			Assert.Equal("Станок1", name.Text);
			Assert.True(wl4t.Checked);
			Assert.Equal("i_Start", x9.Rows[3][2]);
			Assert.Equal("лампа", x81rele.Rows[1][4]);
			Assert.Equal("Открыт проект: Станок1", Kb.Get<ToolStripStatusLabel>(form, "ProgektStatus").Text);

			// Сохранить: у проекта есть файл - без диалога
			Assert.True(Kb.Get<bool>(form, "NoShowSaveDialog"));
			x9.Rows[4][2] = "i_Stop";
			// NoShowSaveDialog is true after opening, so Save writes straight to the open file.
			Kb.Call(form, "сохранитьToolStripMenuItem_Click", null, EventArgs.Empty);
			Assert.Contains("i_Stop", File.ReadAllText(file));

			// Автосохранение: <проект>.kbptmp, сам проект не трогает
			x9.Rows[5][2] = "i_Avto";
			// The timer handler is called directly. It writes to the project path plus .kbptmp,
			// here Станок1.kbp.kbptmp.
			Kb.Call(form, "AvtoSaveTimer_Tick", null, EventArgs.Empty);
			Assert.Contains("i_Avto", File.ReadAllText(file + ".kbptmp"));
			Assert.DoesNotContain("i_Avto", File.ReadAllText(file));
			Assert.Equal("Автосохранение", Kb.Get<ToolStripStatusLabel>(form, "ProgektStatus").Text);

			// Открыть папку проекта: explorer.exe /select,"<файл>" (заглушка stubs/explorer.exe в PATH)
			Kb.Call(form, "OpenPrDirektoriMenuItem_Click", null, EventArgs.Empty);
			form.Dispose();
		}

		[Fact]
		public void OpenFileWithoutSectionOrMissingEndsInMessage()
		{
			var form = Kb.Start();
			var dir = Kb.NewDir();
			var other = Path.Combine(dir, "чужой.kbp");
			File.WriteAllText(other, "<PlataProgekt><MYProgektFields/></PlataProgekt>");
			var status = Kb.Get<ToolStripStatusLabel>(form, "ProgektStatus");

			var shown = Kb.Answer(() => OpenDialog(form, other));

			// Messages name the file without folder or extension, and a refused open leaves the
			// caption unchanged.
			Assert.Equal(new[] { "Открытие проекта...: Файл чужой не содержит главной XML-секции KbpProgektVers2" }, shown);
			Assert.Equal("Ошибка открытия: чужой", status.Text);
			Assert.Equal("KaBit Проект: Стартовый", form.Text);

			shown = Kb.Answer(() => OpenDialog(form, Path.Combine(dir, "нет.kbp")));

			Assert.Equal(new[] { "Открытие проекта...: Файл нет не найден!" }, shown);
			Assert.Equal("Ошибка открытия: нет", status.Text);
			form.Dispose();
		}

		[Fact]
		public void HistoryListsLastFiveDistinctPathsNewestFirst()
		{
			var form = Kb.Start();
			var items = new[] { 1, 2, 3, 4, 5 }.Select(i => Kb.Get<ToolStripMenuItem>(form, "OpenOld" + i + "StripMenu")).ToArray();
			var empty = Kb.Get<ToolStripMenuItem>(form, "EmptyOldStripMenu");
			Assert.True(OpenHistory(form, empty));

			var dir = Kb.NewDir();
			var files = Enumerable.Range(1, 6).Select(i => Path.Combine(dir, "p" + i + ".kbp")).ToArray();
			foreach (var file in files)
				SaveDialog(form, "Сохранить как.", file);
			// Saving p1 to p6 keeps p6 to p2, newest first, and drops p1. Saving p3 again neither
			// duplicates it nor moves it, so the list stays p6, p5, p4, p3, p2.
			SaveDialog(form, "Сохранить как.", files[2]);

			var newestFirst = files.Reverse().Take(5).ToArray();
			Assert.Equal(newestFirst, items.Select(i => i.Text));
			Assert.False(OpenHistory(form, empty));
			var history = XDocument.Load(Path.Combine(Kb.StartDir, "history.xml")).Root;
			Assert.Equal(newestFirst, new[] { "Old1", "Old2", "Old3", "Old4", "Old5" }.Select(n => history.Element(n).Value));

			// Пункт истории открывает проект
			Kb.Call(form, "OpenOld_StripMenu_Click", items[4], EventArgs.Empty);
			Assert.Equal("KaBit Проект: p2", form.Text);
			form.Dispose();
		}

		/// <summary>Открывает Файл/Открыть последние, возвращает, виден ли пункт "Пусто"</summary>
		static bool OpenHistory(MainForm form, ToolStripMenuItem empty)
		{
			// Both drop-downs are opened and events pumped so the history menu is built. Visible
			// is read before hiding, since it is false while the menu is closed.
			Kb.Get<ToolStripMenuItem>(form, "файлToolStripMenuItem").ShowDropDown();
			Kb.Get<ToolStripMenuItem>(form, "OpenOldStripMenu").ShowDropDown();
			Application.DoEvents();
			var visible = empty.Visible;
			Kb.Get<ToolStripMenuItem>(form, "файлToolStripMenuItem").HideDropDown();
			return visible;
		}

		[Fact]
		public void NewFromTemplateAndExitQuestion()
		{
			var form = Kb.Start();
			var file = Path.Combine(Kb.NewDir(), "Новый.kbp");
			var x7 = Kb.Get<DataTable>(form, "TableX7");
			x7.Rows[1][2] = "o_Lamp";

			// Creating from the template clears the name set above, while the +24V label in row 0
			// stays.
			SaveDialog(form, "Создать.", file);

			Assert.Equal("KaBit Проект: Новый", form.Text);
			Assert.Equal("", x7.Rows[1][2]);
			Assert.Equal("+24V", x7.Rows[0][2]);
			Assert.Equal("Создан проект: Новый", Kb.Get<ToolStripStatusLabel>(form, "ProgektStatus").Text);
			Assert.False(Kb.Get<bool>(form, "NoShowSaveDialog"));

			// Выход с несохраненными изменениями: Отмена оставляет окно, Да сохраняет
			Kb.Get<TextBox>(form, "StanokName").Text = "Новый станок";
			// Cancel on the save question keeps the window open and the file unchanged. Yes saves
			// before closing.
			var shown = Kb.Answer(() => form.Close(), DialogResult.Cancel);
			Assert.Equal(new[] { "Выход...: Сохранить проект 'Новый' ?" }, shown);
			Assert.True(form.Visible);
			Assert.DoesNotContain("Новый станок", File.ReadAllText(file));

			shown = Kb.Answer(() => form.Close(), DialogResult.Yes);
			Assert.Single(shown);
			Assert.False(form.Visible);
			Assert.Contains("Новый станок", File.ReadAllText(file));
			form.Dispose();
		}
	}
}
