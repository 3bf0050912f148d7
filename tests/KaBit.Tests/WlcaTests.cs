/*
 * Feeds hand-written wlca.dat files through the main window's import, compare and convert jobs,
 * each in a different text encoding, and checks the tables, grid colours, status text, messages
 * and output files they produce. WriteWlca creates the input file in a new folder, Run selects it
 * in WlcaOpenFileDialog and calls the job's private method with the path and a code-page choice,
 * and the small helpers read back table cells, the status label and radio buttons. The expected
 * PLC bits follow (port − base) × 8 + bit.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.IO;
using System.Text;
using System.Windows.Forms;
using GalvaFen;
using Xunit;

namespace KaBit.Tests
{
	/// <summary>
	/// wlca.dat (текстовая форма заглушки stubs/libac): импорт, сравнение, конвертация в трёх кодировках.
	/// </summary>
	public class WlcaTests
	{
		/// <summary>Пишет wlca.dat в новую временную папку в кодировке файла</summary>
		static string WriteWlca(string name, Encoding encoding, params string[] lines)
		{
			var path = Path.Combine(Kb.NewDir(), name);
			// Lines are joined with "\n" and end with a newline, then encoded as raw bytes, so the
			// file carries no byte order mark even in UTF-8.
			File.WriteAllBytes(path, encoding.GetBytes(string.Join("\n", lines) + "\n"));
			return path;
		}

		/// <summary>Как пункт меню: файл выбран в WlcaOpenFileDialog, затем метод пункта; ответы на окна сообщений</summary>
		static List<string> Run(MainForm form, string method, string path, int codePage, params DialogResult[] answers)
		{
			// The job reads the chosen file from the dialog as well as from the argument, so both
			// are set to the same path.
			Kb.Get<OpenFileDialog>(form, "WlcaOpenFileDialog").FileName = path;
			return Kb.Answer(() => Kb.Call(form, method, path, codePage), answers);
		}

		static DataRow Row(MainForm form, string table, int row)
		{
			return Kb.Get<DataTable>(form, table).Rows[row];
		}

		static string Status(MainForm form)
		{
			return Kb.Get<ToolStripStatusLabel>(form, "ProgektStatus").Text;
		}

		static bool Checked(MainForm form, string name)
		{
			return Kb.Get<RadioButton>(form, name).Checked;
		}

		[Fact]
		public void ImportV3Koi8PutsSignalsByBitOnBothBoards()
		{
			var form = Kb.Start();
			// Selecting In88Plat1 beforehand shows that the import resets the board 1 type to the
			// one found in the file.
			Kb.Get<RadioButton>(form, "In88Plat1").Checked = true;
			// Cells filled before the import must come back empty, showing the tables are cleared
			// before signals are placed.
			Row(form, "TableX7", 3)[2] = "Старое";
			Row(form, "TableX7", 3)[4] = "старый комментарий";
			// Code page 20866 is KOI8-R; the job is asked to read the file with code-page choice
			// 1.
			var path = WriteWlca("wlca.dat", Encoding.GetEncoding(20866),
				"timers 1",
				"out 1 0x120 0 6 0 1 МСИ",
				"in 1 0x120 0 11 0 1 МСИ",
				"sig 1 1 0x120 0x120 0 0 0 1 Насос_вкл Включение насоса",
				"sig 1 1 0x120 0x123 7 0 1 2 Лампа",
				"sig 1 0 0x120 0x121 2 0 2 3 Дверь Дверь закрыта",
				"sig 1 0 0x120 0x125 0 0 3 4 Давление",
				"sig 1 0 0x120 0x128 6 0 4 5 Кнопка_пуск Пуск",
				"sig 3 1 0x120 0x120 5 0 5 6 Чужой не MSI",
				"sig 1 1 0x128 0x128 1 1 0 7 Клапан Плата 2",
				"sig 1 0 0x128 0x129 4 1 1 8 Датчик");

			var shown = Run(form, "LoadWlcaToTable", path, 1);

			Assert.Equal(new[] { "Импорт из wlca.dat.: Импорт из wlca.dat [1] завершен.\nПроверь настройки проекта!\nПроверь таблицы!\n" }, shown);
			Assert.Equal("Импорт wlca.dat завершен [CP=1]", Status(form));
			// X7: строка 0 - питание, строки 1..24 - биты 0..23
			Assert.Equal(new object[] { "1", "", "+24V", "", "" }, Row(form, "TableX7", 0).ItemArray);
			// Насос_вкл sits at port 0x120 with base 0x120 and bit 0, so (0 × 8) + 0 = 0, which
			// lands on X7 row 1.
			Assert.Equal(new object[] { "2", "0", "Насос_вкл", "", "Включение насоса" }, Row(form, "TableX7", 1).ItemArray);
			Assert.Equal("", Row(form, "TableX7", 3)[2]);
			Assert.Equal("", Row(form, "TableX7", 3)[4]);
			// Row 6 holds bit 5, where only the signal of type 3 points; that signal is not
			// placed, so the cell stays empty.
			Assert.Equal("", Row(form, "TableX7", 6)[2]);
			Assert.Equal(new object[] { "Лампа", "" }, new[] { Row(form, "TableX8", 8)[2], Row(form, "TableX8", 8)[4] });
			// Лампа: (0x123 − 0x120) × 8 + 7 = 31, placed in table X8.
			Assert.Equal("31", Row(form, "TableX8", 8)[1]);
			// Дверь: (0x121 − 0x120) × 8 + 2 = 10; Давление gives 5 × 8 = 40 and Кнопка_пуск gives
			// 8 × 8 + 6 = 70.
			Assert.Equal(new object[] { "10", "Дверь", "Дверь закрыта" }, new[] { Row(form, "TableX9", 13)[1], Row(form, "TableX9", 13)[2], Row(form, "TableX9", 13)[4] });
			Assert.Equal(new object[] { "40", "Давление" }, new[] { Row(form, "TableX10", 11)[1], Row(form, "TableX10", 11)[2] });
			Assert.Equal(new object[] { "70", "Кнопка_пуск", "Пуск" }, new[] { Row(form, "TableX11", 6)[1], Row(form, "TableX11", 6)[2], Row(form, "TableX11", 6)[4] });
			// сигнал платы 2 включил плату 2
			Assert.True(Kb.Get<CheckBox>(form, "AktivPlat2").Checked);
			Assert.True(Checked(form, "OutKeyPlat2"));
			Assert.Equal(new object[] { "1", "Клапан", "Плата 2" }, new[] { Row(form, "TableX71", 2)[1], Row(form, "TableX71", 2)[2], Row(form, "TableX71", 2)[4] });
			Assert.Equal(new object[] { "12", "Датчик" }, new[] { Row(form, "TableX91", 15)[1], Row(form, "TableX91", 15)[2] });
			Assert.True(Checked(form, "Mono_CNC"));
			Directory.Delete(Path.GetDirectoryName(path), true);
			form.Dispose();
		}

		[Fact]
		public void CompareV4Utf8ColoursSameAndChangedCanNames()
		{
			var form = Kb.Start();
			// Board 2 is switched on beforehand so the compare has a board 2 table to match Датчик
			// against.
			Kb.Get<CheckBox>(form, "AktivPlat2").Checked = true;
			Row(form, "TableX7", 1)[2] = "Насос";
			Row(form, "TableX8", 1)[2] = "Свой";
			Row(form, "TableX9", 3)[2] = "Вход_А";
			Row(form, "TableX9", 3)[4] = "к1";
			Row(form, "TableX91", 4)[2] = "Датчик";
			// CAN: бит = PORT * 8 + BIT - DAT_IND * 8 драйвера типа 7 (вывод 2 байта, ввод 3 байта)
			var path = WriteWlca("wlca.dat", Encoding.UTF8,
				"out 7 0 2 6 0 1 CAN_вых",
				"in 7 0 3 11 0 1 CAN_вх",
				"sig 7 1 1 2 0 0 0 1 Насос Насос вкл",
				"sig 7 0 1 3 0 1 0 2 Вход_Б",
				"sig 7 0 2 3 1 1 1 3 Датчик");

			// Code-page choice 2 with a UTF-8 file, and only drivers of type 7, make the compare
			// select CAN as the CNC type.
			var shown = Run(form, "CompareProgektAndWlca", path, 2);

			Assert.Equal(new[] { "Сравнение с wlca.dat.: Сравнение с wlca.dat [2] завершен.\nПроверь настройки проекта!\nПроверь таблицы!\n" }, shown);
			Assert.Equal("Сравнение завершено  [wlca.dat 2]", Status(form));
			Assert.True(Checked(form, "CAN_CNC"));
			var x7 = Kb.Get<DataGridView>(form, "GridX7");
			var x8 = Kb.Get<DataGridView>(form, "GridX8");
			var x9 = Kb.Get<DataGridView>(form, "GridX9");
			var x91 = Kb.Get<DataGridView>(form, "GridX91");
			Assert.Equal(new object[] { "Насос", "" }, new[] { Row(form, "TableX7", 1)[2], Row(form, "TableX7", 1)[4] });
			// A name that matches the file is coloured green and its empty comment is kept.
			Assert.Equal(Color.Green, x7[2, 1].Style.BackColor);
			// A changed name is replaced by the file's name, painted red, and the old name is
			// appended to the existing comment.
			Assert.Equal(new object[] { "Вход_Б", "к1 (old name:Вход_А)" }, new[] { Row(form, "TableX9", 3)[2], Row(form, "TableX9", 3)[4] });
			Assert.Equal(Color.Red, x9[2, 3].Style.BackColor);
			Assert.Equal("Датчик", Row(form, "TableX91", 4)[2]);
			Assert.Equal(Color.Green, x91[2, 4].Style.BackColor);
			// имя, которого нет в файле, остаётся как было
			Assert.Equal("Свой", Row(form, "TableX8", 1)[2]);
			// Cells the file does not mention keep both their text and the white background.
			Assert.Equal(Color.White, x8[2, 1].Style.BackColor);
			Directory.Delete(Path.GetDirectoryName(path), true);
			form.Dispose();
		}

		[Fact]
		public void ConvertDebug1251WritesIoAndBoolFiles()
		{
			var form = Kb.Start();
			// Code page 1251 with choice 0; the name Debuwlca.dat checks that the job takes the
			// file given, not a fixed name.
			var path = WriteWlca("Debuwlca.dat", Encoding.GetEncoding(1251),
				"timers 3",
				"out 1 0x128 0 6 0 1 Плата_вых",
				"out 7 0 2 6 0 1 CAN_вых",
				"in 7 0 3 11 0 1 CAN_вх",
				"sig 1 1 0x128 0x12A 5 0 0 1 Клапан Плата 2",
				"sig 7 0 2 4 3 1 0 2 Датчик_CAN",
				"bool 1 Клапан Плата 2",
				"bool 2 Датчик_CAN",
				"bool 3 Таймер");
			var dir = Path.GetDirectoryName(path);
			// wlcaDir is set to the input's folder because the output files are written there.
			Kb.Set(form, "wlcaDir", dir);

			// The only message asks whether to open the folder; answering No keeps an Explorer
			// window from opening during the test.
			var shown = Run(form, "ConvertWlcaToText", path, 0, DialogResult.No);

			Assert.Equal(new[] { "Генерация wlca.txt...: Сгенерированы файлы: wlca-IO.txt и wlca-BOOL.txt\nВ папке " + dir + "\n\nОткрыть папку c файлами?" }, shown);
			Assert.Equal("Полная конвертация ОК.", Status(form));
			var io = File.ReadAllBytes(Path.Combine(dir, "wlca-IO.txt"));
			// FF FE is the UTF-16 little-endian byte order mark, so the rest of wlca-IO.txt is
			// decoded with Encoding.Unicode.
			Assert.Equal(new byte[] { 0xFF, 0xFE }, new[] { io[0], io[1] });
			var text = Encoding.Unicode.GetString(io, 2, io.Length - 2).Replace(Environment.NewLine, "\n");
			Assert.Contains("Кол-во таймеров [num_timers] = 3\n", text);
			// The base register 0x128 is printed in decimal as 296.
			Assert.Contains("Тип [name] = Плата_вых\nНомер типа [n] = 1\nБазовый регистр [baddr] = 296\n", text);
			// Клапан: (0x12A − 0x128) × 8 + 5 = 21.
			Assert.Contains("KaEditor info:\nName = Клапан\nPLCbit = 21\nOut signal.\nAdres = 0x128\nKoment = Плата 2\n", text);
			// CAN PLCbit 11 is consistent with the CAN formula above: 4 × 8 + 3 − 3 × 8 = 11.
			Assert.Contains("KaEditor info:\nName = Датчик_CAN\nCAN PLCbit = 11\nIn signal.\nPlata 2.\n", text);
			// wlca-BOOL.txt has one tab-separated line per bool record: number, name and comment,
			// the comment left empty when the record has none.
			Assert.Equal(new[] { "1\tКлапан\tПлата 2", "2\tДатчик_CAN\t", "3\tТаймер\t" },
				File.ReadAllLines(Path.Combine(dir, "wlca-BOOL.txt"), Encoding.UTF8));
			Directory.Delete(dir, true);
			form.Dispose();
		}

		[Fact]
		public void UnreadableFileEndsInErrorMessagesOfEachJob()
		{
			var form = Kb.Start();
			// The GUID folder is never created, so the file cannot be loaded and every job has to
			// take its error branch.
			var path = Path.Combine(Path.GetTempPath(), "kabit-wlca-" + Guid.NewGuid().ToString("N"), "wlca.dat");
			Kb.Set(form, "wlcaDir", Path.GetDirectoryName(path));

			// Each job reports the loader's return value of 1 in its own wording, followed by
			// Environment.NewLine.
			Assert.Equal(new[] { "Импорт wlca.dat: Функция GLOBAL_DATA_loadFile вернула значение 1" + Environment.NewLine },
				Run(form, "LoadWlcaToTable", path, 1));
			Assert.Equal("Ошибка импорта wlca.dat [1]", Status(form));

			Assert.Equal(new[] { "Сравнение с wlca.dat: Функция GLOBAL_DATA_loadFile вернула значение 1" + Environment.NewLine },
				Run(form, "CompareProgektAndWlca", path, 2));
			Assert.Equal("Ошибка при сравнении с wlca.dat [2]", Status(form));

			Assert.Equal(new[] { "Конвертация в wlca.txt:  Функция GLOBAL_DATA_loadFile вернула 1" + Environment.NewLine },
				Run(form, "ConvertWlcaToText", path, 0));
			// The failed import, compare and convert each leave their own status text, replacing
			// the previous one.
			Assert.Equal("Ошибка wlca-IO.txt", Status(form));
			form.Dispose();
		}
	}
}
