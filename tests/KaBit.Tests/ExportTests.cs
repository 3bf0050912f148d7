/*
 * Exercises MainForm's export handlers through reflection. Each test builds a project with Project
 * and calls a private menu handler inside Kb.Answer, which answers the message boxes and returns
 * their captions and texts. The test then compares the written file with the expected content. btb
 * files are read back in Windows-1251, and PDFs are turned into text by the external pdftotext
 * tool. One test runs the program's entry point in a separate AppDomain from a copy of the folder.
 * The spreadsheet test registers a class key in the Mono registry and captures each sheet from the
 * console output.
 */
using System;
using System.Data;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using GalvaFen;
using Xunit;

namespace KaBit.Tests
{
	/// <summary>
	/// Экспорт в btb, PDF, доп. PDF и Excel (задания 11-14) на проекте с именами на обеих платах.
	/// </summary>
	public class ExportTests
	{
		/// <summary>
		/// The expected btb text mixes line endings. Parts joined with NL follow the platform
		/// newline, while bit lines and the SYS template carry a literal \r\n.
		/// </summary>
		static readonly string NL = Environment.NewLine;

		/// <summary>
		/// Имена на обеих платах (X7 и X7 реле, X9, X71, X91), вторая плата включена, проект в новой папке.
		/// "Открыть папку" запускает explorer.exe из stubs. Возвращает имя проекта.
		/// </summary>
		static string Project(MainForm form, string kind = "")
		{
			var dir = Kb.NewDir();
			Kb.Get<CheckBox>(form, "AktivPlat2").Checked = true;
			// The CAN variant makes board 1 use relay outputs, so the relay table's o_Реле is
			// exported instead of o_Lamp. Ticking DopPdfFileCheckBox also makes the PDF export
			// write the two connection PDFs.
			if (kind == "CAN")
			{
				Kb.Get<RadioButton>(form, "CAN_CNC").Checked = true;
				Kb.Get<RadioButton>(form, "Wl4TRadio").Checked = true;
				Kb.Get<RadioButton>(form, "OutRelePlat1").Checked = true;
				Kb.Get<ComboBox>(form, "Axis1FeedbackBox").SelectedIndex = 2;   // резольвер
				Kb.Get<CheckBox>(form, "DopPdfFileCheckBox").Checked = true;
			}
			// Column 2 is the signal name and column 4 the comment. Row r appears as pin r + 1, so
			// TableX9 row 3 shows in the PDF as "4 0 i_Start Пуск".
			Kb.Get<DataTable>(form, "TableX7").Rows[1][2] = "o_Lamp";
			Kb.Get<DataTable>(form, "TableX7_Rele").Rows[1][2] = "o_Реле";
			Kb.Get<DataTable>(form, "TableX9").Rows[3][2] = "i_Start";
			Kb.Get<DataTable>(form, "TableX9").Rows[3][4] = "Пуск";
			Kb.Get<DataTable>(form, "TableX71").Rows[1][2] = "o_Насос";
			Kb.Get<DataTable>(form, "TableX91").Rows[3][2] = "i_Стоп";
			// Exports append their extension to this full name, so the btb becomes Станок.kbp.btb.
			// Only the field is set; no project file is written.
			var name = Path.Combine(dir, "Станок.kbp");
			Kb.Set(form, "CurentProgektName", name);
			return name;
		}

		static object Resource(string name)
		{
			return typeof(MainForm).Assembly.GetType("GalvaFen.Properties.Resources")
				.GetProperty(name, BindingFlags.Static | BindingFlags.NonPublic | BindingFlags.Public).GetValue(null);
		}

		static string PdfText(string file)
		{
			var info = new ProcessStartInfo("pdftotext", "-layout \"" + file + "\" -")
			{
				UseShellExecute = false,
				RedirectStandardOutput = true,
				StandardOutputEncoding = Encoding.UTF8
			};
			using (var p = Process.Start(info))
			{
				// Standard output is read to the end before waiting, so the child process never
				// blocks on a full pipe.
				var text = p.StandardOutput.ReadToEnd();
				p.WaitForExit();
				// Runs of spaces and tabs collapse to one space, so layout columns compare as
				// single-spaced text. Form feeds between pages are kept for counting.
				return Regex.Replace(text, "[ \t]+", " ");
			}
		}

		[Theory]
		[InlineData("both")]
		[InlineData("onlyIO")]
		[InlineData("CAN")]
		public void BtbExportWritesDriversBitsAndTemplatesInWindows1251(string kind)
		{
			// With no template files in the program folder, the export falls back to the embedded
			// resources that close the expected text. SYS is the exception, since it is written
			// below.
			foreach (var file in new[] { "SYS.bastb", "PultWL4M.bastb", "PultWL4T.bastb", "Param.bastb", "RAM.bastb" })
				File.Delete(Path.Combine(Kb.StartDir, file));
			var form = Kb.Start();
			// шаблон, сохраненный пользователем в 1251, как и btb
			var sys = "sys_Сброс=SYS_in,0,Сброс ЧПУ\r\n";
			File.WriteAllText(Path.Combine(Kb.StartDir, "SYS.bastb"), sys, Encoding.GetEncoding(1251));
			var name = Project(form, kind);
			if (kind == "onlyIO")
				Kb.Get<CheckBox>(form, "OnlyIO").Checked = true;

			// Answering Yes to the folder question starts explorer.exe, which is found on the PATH
			// that Kb sets.
			var shown = Kb.Answer(() => Kb.Call(form, "ConvertToBTBMenu_Click", null, EventArgs.Empty), DialogResult.Yes);

			Assert.Equal(new[] { "Генерация btb...: Сгенерирован btb-файл: \n" + name + ".btb\n\nОткрыть папку c файлом?" }, shown);
			var drivers = kind == "CAN"
				? "In_wlg=STOJK,0,1,64,1" + NL + "OutRele_wlg=STOJK,1,1,48,1" + NL +
					"In_wlg_1=STOJK,0,2,64,2" + NL + "Out_wlg_1=STOJK,1,2,48,2" + NL
				: "In_wlg=STOJK,0,288,64,0" + NL + "Out_wlg=STOJK,1,288,48,0" + NL +
					"In_wlg_1=STOJK,0,296,64,0" + NL + "Out_wlg_1=STOJK,1,296,48,0" + NL;
			var header = "[West Labs]" + NL + "Ident =Таблица драйверов и битов" + NL + "Version =4" + NL +
				"Read Driver Type=1" + NL + NL + "[Type driver]" + NL + (kind == "CAN" ? "STOJK=7,0" : "STOJK=1,0") + NL +
				"SYS=0,1" + NL + "RS_PULT=4,0" + NL + "PARAM=6,0" + NL + "RAM=8,0" + NL + NL + "[Drivers]" + NL + drivers +
				"SYS_in=SYS,0,0,280,0" + NL + "SYS_out=SYS,1,0,800,0" + NL +
				"PULT_in=RS_PULT,0,4,320,4" + NL + "PULT_out=RS_PULT,1,5,64,5" + NL + "PARAM=PARAM,0,0,160,0" + NL +
				"RAM_out=RAM,1,0,240,0" + NL + "RAM_in=RAM,0,0,256,0" + NL + NL + "[Bits]" + NL;
			var bits = kind == "CAN"
				? "i_Start=In_wlg,0,Пуск\r\no_Реле=OutRele_wlg,0,\r\no_Насос=Out_wlg_1,0,\r\ni_Стоп=In_wlg_1,0,\r\n"
				: "o_Lamp=Out_wlg,0,\r\ni_Start=In_wlg,0,Пуск\r\no_Насос=Out_wlg_1,0,\r\ni_Стоп=In_wlg_1,0,\r\n";
			// With OnlyIO, only the bit lines are written. Otherwise the header, the bits, the SYS
			// template from disk and three resources follow each other with nothing in between.
			var expected = kind == "onlyIO" ? bits : header + bits + sys +
				Resource(kind == "CAN" ? "btb_PultT" : "btb_PultM") + Resource("btb_Param") + Resource("btb_ram");
			// Кириллица читается только в Windows-1251
			Assert.Equal(expected, File.ReadAllText(name + ".btb", Encoding.GetEncoding(1251)));
			// The template is removed so later btb exports do not pick it up.
			File.Delete(Path.Combine(Kb.StartDir, "SYS.bastb"));
			form.Dispose();
		}

		[Theory]
		[InlineData("TableX91", 3, "i_Start", "Найдены совпадение имен в таблице!", DialogResult.Cancel)]
		[InlineData("TableX71", 1, "o,Насос", "Найдены 'пробелы' или ',' или '=' в именах!", DialogResult.OK)]
		public void BtbExportAsksFirstAboutBadNamesAndCancelWritesNothing(string table, int row, string badName, string found, DialogResult answer)
		{
			var form = Kb.Start();
			var name = Project(form);
			Kb.Get<DataTable>(form, table).Rows[row][2] = badName;

			// Совпадение / символ: "Игнорировать?" - Нет, затем "Продолжить?"
			var shown = Kb.Answer(() => Kb.Call(form, "ConvertToBTBMenu_Click", null, EventArgs.Empty),
				DialogResult.No, answer, DialogResult.No);

			// shown[0] is the ignore question, answered No, and shown[1] is the continue question.
			// Only when continuing does a third box, the generated-file message, appear, and only
			// then is the file written.
			Assert.Equal("Экспорт в btb: " + found + "\nПродолжить?", shown[1]);
			Assert.Equal(answer == DialogResult.OK ? 3 : 2, shown.Count);
			Assert.Equal(answer == DialogResult.OK, File.Exists(name + ".btb"));
			if (answer == DialogResult.OK)
				Assert.Contains("o,Насос=Out_wlg_1,0,\r\n", File.ReadAllText(name + ".btb", Encoding.GetEncoding(1251)));
			form.Dispose();
		}

		[Theory]
		[InlineData("both")]
		[InlineData("onlyIO")]
		[InlineData("CAN")]
		public void PdfExportWritesGridTablesThenPinOutsPowerAndCan(string kind)
		{
			var form = Kb.Start();
			var name = Project(form, kind);
			if (kind == "onlyIO")
				Kb.Get<CheckBox>(form, "ExpPdfOnliInOut").Checked = true;

			var shown = Kb.Answer(() => Kb.Call(form, "ConvertToPDFMenu_Click", null, EventArgs.Empty), DialogResult.Yes);

			Assert.Equal(new[] { "Генерация PDF...: Сгенерирован PDF-файл:\n" + name + "\n\nОткрыть папку c файлом?" }, shown);
			var text = PdfText(name + ".pdf");
			var can = kind == "CAN";
			var cnc = can ? "ЧПУ: WL4T CAN." : "ЧПУ: WL4M Моноблок.";
			var out1 = can ? "Разъем X7 релейные выхода. (0x1)" : "Разъем X7 выхода. (0x120)";
			// Headings carry addresses that differ between CAN and the default case. The rows "37
			// 63" and "25 47" are unnamed pins, which show only their pin and bit.
			foreach (var part in new[] { out1, "Разъем X9 входа. (0x" + (can ? "1)" : "120)"), "Разъем X10 входа.",
				"Разъем X71 выхода. (0x" + (can ? "2)" : "128)"), "Разъем X81 выхода.", "Разъем X91 входа.", "Разъем X101 входа.",
				"Станок: начальная загрузка\n" + cnc + "\nПин Бит Имя Старое ЧПУ Комментарий",
				"\n4 0 i_Start Пуск\n", "\n2 0 " + (can ? "o_Реле" : "o_Lamp") + "\n", "\n2 0 o_Насос\n", "\n4 0 i_Стоп\n",
				"\n37 63\n", "\n25 47\n" })
				Assert.Contains(part, text);
			Assert.DoesNotContain(can ? "o_Lamp" : "o_Реле", text);
			Assert.Equal(kind != "onlyIO", text.Contains("Питание ЧПУ."));
			Assert.Equal(kind != "onlyIO", text.Contains(can ? "X1 Резольвер (Индуктосин)." : "X1 TTL датчик (Энкодер RS422)."));
			Assert.Equal(can, text.Contains("CAN CAN."));
			// 8 таблиц разъемов, 4 оси, питание, CAN
			Assert.Equal(kind == "onlyIO" ? 8 : can ? 14 : 13, text.Count(c => c == '\f'));
			var dir = Path.GetDirectoryName(name);
			// The connection PDFs are written beside the project only in the CAN case, where
			// DopPdfFileCheckBox is ticked.
			Assert.Equal(can, File.Exists(Path.Combine(dir, "Подключение CAN-PLC.pdf")));
			Assert.Equal(can, File.Exists(Path.Combine(dir, "Подключение индуктосина.pdf")));
			form.Dispose();
		}

		[Fact]
		public void SecondPdfExportInOneRunRewritesTheFile()
		{
			var form = Kb.Start();
			var name = Project(form);
			// The first export is answered No, so no folder opens. The second export must
			// overwrite the PDF written earlier in the same run.
			Kb.Answer(() => Kb.Call(form, "ConvertToPDFMenu_Click", null, EventArgs.Empty), DialogResult.No);
			Kb.Get<DataTable>(form, "TableX9").Rows[3][2] = "i_Пуск2";

			var shown = Kb.Answer(() => Kb.Call(form, "ConvertToPDFMenu_Click", null, EventArgs.Empty), DialogResult.No);

			Assert.Equal(new[] { "Генерация PDF...: Сгенерирован PDF-файл:\n" + name + "\n\nОткрыть папку c файлом?" }, shown);
			var text = PdfText(name + ".pdf");
			Assert.Contains("\n4 0 i_Пуск2 Пуск\n", text);
			Assert.Contains("\n4 0 i_Стоп\n", text);
			form.Dispose();
		}

		/// <summary>
		/// KaBit, запущенный через Program.Main в своем домене из копии папки без iTextSharp.LGPLv2.Core.dll,
		/// пишет библиотеку (itextsharp.dll) до экспорта в PDF и грузит ее оттуда.
		/// </summary>
		[Fact]
		public void PdfExportWritesThePdfLibraryFirstWhereItIsMissing()
		{
			var bin = Kb.NewDir();
			foreach (var file in Directory.GetFiles(AppDomain.CurrentDomain.BaseDirectory))
				if (Path.GetFileName(file) != "iTextSharp.LGPLv2.Core.dll")
					File.Copy(file, Path.Combine(bin, Path.GetFileName(file)));
			// The new domain loads assemblies from the copy, which lacks
			// iTextSharp.LGPLv2.Core.dll. Environment variables set by Kb belong to the process
			// and stay visible there.
			var domain = AppDomain.CreateDomain("KaBit", null, new AppDomainSetup { ApplicationBase = bin });

			// Results come back through SetData and GetData as a string and a string array, which
			// can cross the domain boundary.
			domain.DoCallBack(ExportPdfFromMain);

			var name = (string)domain.GetData("name");
			Assert.Equal(new[] { "Генерация PDF...: Сгенерирован PDF-файл:\n" + name + "\n\nОткрыть папку c файлом?" },
				(string[])domain.GetData("shown"));
			AppDomain.Unload(domain);
			Assert.Contains("\n4 0 i_Start Пуск\n", PdfText(name + ".pdf"));
		}

		/// <summary>
		/// Runs inside the copied domain. The timer is armed before the entry point is invoked, and
		/// its handler does nothing until a MainForm is open.
		/// </summary>
		static void ExportPdfFromMain()
		{
			var timer = new Timer { Interval = 30 };
			timer.Tick += (s, e) =>
			{
				var form = Application.OpenForms.OfType<MainForm>().FirstOrDefault();
				if (form == null) return;
				timer.Dispose();
				File.Delete(Path.Combine(Kb.StartDir, "itextsharp.dll"));	// удален после старта
				// Kb's static constructor also runs in this domain, but MONO_REGISTRY_PATH is
				// already set, so it leaves PATH and the registry alone.
				AppDomain.CurrentDomain.SetData("name", Project(form));
				try
				{
					AppDomain.CurrentDomain.SetData("shown", Kb.Answer(() => Kb.Call(form, "ConvertToPDFMenu_Click", null, EventArgs.Empty), DialogResult.No).ToArray());
				}
				catch (Exception error)
				{
					// The exception is stored as text so the outer assertion shows it, instead of
					// the test failing inside the other domain.
					AppDomain.CurrentDomain.SetData("shown", new[] { error.ToString() });
				}
				Kb.Answer(form.Close, DialogResult.No);
			};
			timer.Start();
			typeof(MainForm).Assembly.EntryPoint.Invoke(null, null);
		}

		[Theory]
		[InlineData("CanPdfMenuItem_Click", "Подключение CAN-автоматики", "Подключение CAN-PLC.pdf", "Подключение_CAN_PLC")]
		[InlineData("IndyktosinPdfMenuItem_Click", "Подключение индуктосина", "Подключение индуктосина.pdf", "Подключение_индуктосина")]
		public void ExtraPdfIsWrittenToTheCurrentFolder(string handler, string what, string file, string resource)
		{
			var form = Kb.Start();
			var dir = Path.GetDirectoryName(Project(form));
			// The extra-PDF handlers write into the current directory. It is switched to the
			// project folder and restored in finally so later tests do not inherit it.
			var cwd = Directory.GetCurrentDirectory();
			Directory.SetCurrentDirectory(dir);
			try
			{
				var shown = Kb.Answer(() => Kb.Call(form, handler, null, EventArgs.Empty), DialogResult.Yes);

				Assert.Equal(new[] { "Генерация доп. PDF...: Сгенерирован PDF-файл: " + what + ":\n" +
					Path.Combine(dir, file) + "\n\nОткрыть папку c файлом?" }, shown);
			}
			finally
			{
				Directory.SetCurrentDirectory(cwd);
			}
			// The written file must equal the embedded resource byte for byte.
			Assert.Equal((byte[])Resource(resource), File.ReadAllBytes(Path.Combine(dir, file)));
			form.Dispose();
		}

		[Fact]
		public void ExcelMenuShowsWhereExcelIsRegisteredAndExportFillsTheSheetsAndSavesXls()
		{
			string name = null;
			var form = Kb.Start();
			Assert.False(Kb.Get<ToolStripMenuItem>(form, "ConvertToExelMenuItem").Available);
			form.Dispose();
			// Mono's file registry keeps keys as directories under MONO_REGISTRY_PATH, so creating
			// this directory registers the class for the next Kb.Start.
			Directory.CreateDirectory(Path.Combine(Environment.GetEnvironmentVariable("MONO_REGISTRY_PATH"), "ClassesRoot", "excel.application"));
			var output = new StringWriter();
			var console = Console.Out;
			try
			{
				form = Kb.Start();
				Assert.True(Kb.Get<ToolStripMenuItem>(form, "ConvertToExelMenuItem").Available);
				name = Project(form);
				Console.SetOut(output);
				Kb.Call(form, "ConvertToExelMenuItem_Click", null, EventArgs.Empty);
			}
			finally
			{
				Console.SetOut(console);
				Microsoft.Win32.Registry.ClassesRoot.DeleteSubKeyTree("Excel.Application");	// через реестр Mono: он помнит открытые ключи
			}

			// Splitting on "Sheet " gives one block per sheet, beginning with its number. For
			// example, sheets[3] starts with "4\n" and holds X9.
			var sheets = output.ToString().Replace(NL, "\n").Split(new[] { "Sheet " }, StringSplitOptions.RemoveEmptyEntries);
			// общий лист, 8 таблиц разъемов, 4 оси, питание, затем пустые листы до 20 (SheetsInNewWorkbook)
			Assert.Equal(20, sheets.Length);
			Assert.Equal("1\nИмя станка: \tначальная загрузка\nТип ЧПУ: \tWL4M Моноблок\nПлата вх/вых: \t Две платы вх/вых.\n", sheets[0]);
			// X9 pins 1 to 3 carry power labels and no bit, so pin 4 is bit 0 and holds i_Start.
			// The last row is pin 37, bit 31.
			Assert.StartsWith("4\nX9\tВхода\tАдрес 0x120\tИмя станка: \tначальная загрузка\n\nПин\tБит\tИмя сигнала\tСтарое ЧПУ\tКомментарий\n" +
				"1\t\t+24V\t\t\n2\t\t+24V\t\t\n3\t\t0V\t\t\n4\t0\ti_Start\t\tПуск\n", sheets[3]);
			Assert.EndsWith("\n37\t31\t\t\t\n", sheets[3]);
			Assert.Contains("\n2\t0\to_Насос\t\t\n", sheets[5]);
			Assert.StartsWith("8\nX91\tВхода\tАдрес 0x128", sheets[7]);
			Assert.Contains("\n4\t0\ti_Стоп\t\t\n", sheets[7]);
			Assert.StartsWith("10\nX1\tTTL Энкодер", sheets[9]);
			Assert.StartsWith("14\nПитание ЧПУ.", sheets[13]);
			Assert.Equal("20\n", sheets[19]);
			using (var xls = File.OpenRead(name + ".xls"))	// книга сохранена рядом с проектом
				Assert.Equal("начальная загрузка", new NPOI.HSSF.UserModel.HSSFWorkbook(xls).GetSheetAt(0).GetRow(0).GetCell(1).StringCellValue);
			form.Dispose();
		}
	}
}
