/*
 * Checks MainForm's btb, KaSignal board and KaSignal project imports, called by reflection on a
 * fresh form. Input files are built by Write and Board in Windows-1251 with CRLF lines. Results
 * are read from grid cells with Row, from option buttons with On, and from the status label.
 * Message boxes are answered through Kb.Answer and compared by caption and text. The tests also
 * check that the program's own btb export imports back into the same names.
 */
using System;
using System.Data;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using GalvaFen;
using Xunit;

namespace KaBit.Tests
{
	public class ImportTests
	{
		/// <summary>Файл в Windows-1251 со строками через \r\n, как их читают импорты</summary>
		static string Write(string dir, string name, params string[] lines)
		{
			var path = Path.Combine(dir, name);
			// Every line, the last included, ends in \r\n.
			File.WriteAllText(path, string.Join("\r\n", lines) + "\r\n", Encoding.GetEncoding(1251));
			return path;
		}

		/// <summary>Плата KaSignal: первая строка - тип, строка i - "Вхi@Стi@Комi"</summary>
		static string Board(string dir, string type, int count)
		{
			return Write(dir, type, new[] { type }.Concat(Enumerable.Range(1, count - 1).Select(i => "Вх" + i + "@Ст" + i + "@Ком" + i)).ToArray());
		}

		/// <summary>Имя|старое|комментарий строки таблицы (комментарий KaSignal несет '\r' конца строки)</summary>
		static string Row(MainForm form, string grid, int row)
		{
			var g = Kb.Get<DataGridView>(form, grid);
			return g[2, row].Value + "|" + g[3, row].Value + "|" + Convert.ToString(g[4, row].Value).TrimEnd('\r');
		}

		static void Set(MainForm form, string grid, int row, string name)
		{
			Kb.Get<DataGridView>(form, grid)[2, row].Value = name;
		}

		static bool On(MainForm form, string name)
		{
			var c = Kb.Get<Control>(form, name);
			// Any control that is not a CheckBox is cast to RadioButton, so other control types
			// throw.
			return c is CheckBox ? ((CheckBox)c).Checked : ((RadioButton)c).Checked;
		}

		static void Check(MainForm form, string name)
		{
			Kb.Get<RadioButton>(form, name).Checked = true;
		}

		static string Status(MainForm form)
		{
			return Kb.Get<ToolStripStatusLabel>(form, "ProgektStatus").Text;
		}

		static readonly string[] Tables = { "TableX7", "TableX8", "TableX9", "TableX10", "TableX11", "TableX71", "TableX81", "TableX91", "TableX101", "TableX111" };

		static string Names(MainForm form)
		{
			// Joins "table:name|comment" for every row of the ten tables, so two forms can be
			// compared as one string.
			return string.Join("\n", Tables.SelectMany(t => Kb.Get<DataTable>(form, t).Rows.Cast<DataRow>().Select(r => t + ":" + r[2] + "|" + r[4])));
		}

		[Fact]
		public void BtbImportFillsBothBoardsAndItsOwnExportImportsBack()
		{
			var dir = Kb.NewDir();
			var btb = Write(dir, "a.btb", "[West Labs]", "Ident =Таблица драйверов и битов", "Version =4", "",
				"[Type driver]", "STOJK=1,0", "SYS=0,1", "",
				"[Drivers]", "In_wlg=STOJK,0,288,96,0", "Out_wlg=STOJK,1,288,48,0", "In_wlg_1=STOJK,0,296,64,0", "Out_wlg_1=STOJK,1,296,48,0", "SYS_in=SYS,0,0,280,0", "",
				"[Bits]", "Бит=Out_wlg,x,не число", "Бит2=Out_wlg_1,y,не число", "Стоп=In_wlg,0,Кнопка стоп", "Датчик=In_wlg,70,Датчик 70", "Насос=Out_wlg,30,Насос", "Вход2=In_wlg_1,40,Вход 2",
				"Клапан2=Out_wlg_1,5,Клапан", "ОшибкаСИС=SYS_in,3,sys");
			var form = Kb.Start();
			// These options deliberately differ from what the file implies, and X7 row 1 gets a
			// name, so the assertions show the import overwrote them.
			Check(form, "LvdsCncRadio");
			Check(form, "In32Plat2");
			Check(form, "Out24Plat1");
			Check(form, "Out24Plat2");
			Set(form, "GridX7", 1, "Старое");

			// LoadBtbToTable returns true on success. With the last argument true the tables are
			// replaced; the update test passes false and keeps them.
			var shown = Kb.Answer(() => Assert.True((bool)Kb.Call(form, "LoadBtbToTable", btb, false, true)));

			Assert.Equal(new[] { "Импорт btb-файла: Импорт btb-файла завершен.\nПроверь настройки проекта!" }, shown);
			Assert.Equal("Импорт btb-файла завершен.", Status(form));
			Assert.True(On(form, "Mono_CNC"));
			Assert.True(On(form, "AktivPlat2"));
			Assert.True(On(form, "In88Plat1"));
			Assert.True(On(form, "In64Plat2"));
			Assert.Equal("Стоп||Кнопка стоп", Row(form, "GridX9", 3));
			// Expected placements: In_wlg bit 0 goes to GridX9 row 3 and bit 70 to GridX11 row 6.
			// Out_wlg bit 30 goes to GridX8 row 7, In_wlg_1 bit 40 to GridX101 row 11, and
			// Out_wlg_1 bit 5 to GridX71 row 6.
			Assert.Equal("Датчик||Датчик 70", Row(form, "GridX11", 6));
			Assert.Equal("Насос||Насос", Row(form, "GridX8", 7));
			Assert.Equal("Вход2||Вход 2", Row(form, "GridX101", 11));
			Assert.Equal("Клапан2||Клапан", Row(form, "GridX71", 6));
			// The earlier X7 name is cleared, while row 0 keeps its +24V label.
			Assert.Equal("||", Row(form, "GridX7", 1));
			Assert.Equal("+24V||", Row(form, "GridX7", 0));

			// Свой экспорт (задание 11) читается обратно в те же имена
			Kb.Answer(() => Kb.Call(form, "ConvertToBTB", Path.Combine(dir, "rt")), DialogResult.No);
			var again = Kb.Start();
			Kb.Answer(() => Kb.Call(again, "LoadBtbToTable", Path.Combine(dir, "rt.btb"), false, true));
			Assert.Equal(Names(form), Names(again));
			Assert.True(On(again, "AktivPlat2"));
			Assert.True(On(again, "In88Plat1"));
			again.Dispose();
			form.Dispose();
		}

		[Fact]
		public void BtbUpdateKeepsTablesAndMarksSameAndChangedNames()
		{
			var dir = Kb.NewDir();
			var btb = Write(dir, "b.btb", "[West Labs]", "Ident =x", "[Type driver]", "STOJK=1,0", "[Drivers]", "In_wlg=STOJK,0,288,64,0", "Out_wlg=STOJK,1,288,48,0",
				"[Bits]", "Стоп=In_wlg,0,Кнопка", "Помпа=Out_wlg,30,Насос");
			var form = Kb.Start();
			Set(form, "GridX9", 3, "Стоп");
			Set(form, "GridX8", 7, "Насос");
			Set(form, "GridX10", 3, "Пуск");

			// With false as the last argument, rows absent from the file keep their names, as X10
			// row 3 shows below.
			Kb.Answer(() => Kb.Call(form, "LoadBtbToTable", btb, false, false));

			var x9 = Kb.Get<DataGridView>(form, "GridX9");
			var x8 = Kb.Get<DataGridView>(form, "GridX8");
			Assert.Equal("Стоп||Кнопка", Row(form, "GridX9", 3));
			Assert.Equal(System.Drawing.Color.Green, x9[2, 3].Style.BackColor);
			// A different name at the same place replaces the old one, appends " (old name:Насос)
			// " to the comment and turns the cell red. A matching name turns green.
			Assert.Equal("Помпа||Насос (old name:Насос) ", Row(form, "GridX8", 7));
			Assert.Equal(System.Drawing.Color.Red, x8[2, 7].Style.BackColor);
			Assert.Equal("Пуск||", Row(form, "GridX10", 3));
			Assert.Equal("Импорт btb-файла завершен.", Status(form));
			form.Dispose();
		}

		[Fact]
		public void RefusedFilesLeaveTablesAsTheyWere()
		{
			var dir = Kb.NewDir();
			var noIdent = Write(dir, "c.btb", "[West Labs]", "Version =4", "[Type driver]", "STOJK=1,0", "[Drivers]", "In_wlg=STOJK,0,288,64,0",
				"[Bits]", "Другое=In_wlg,0,x");
			var unknown = Write(dir, "k", new[] { "wlg99999" }.Concat(Enumerable.Repeat("Вх@Ст@Ком", 140)).ToArray());
			// Only 41 lines are written for a board type that needs 137; the expected message
			// reports 42.
			var shortBoard = Write(dir, "s", new[] { "wlg70102" }.Concat(Enumerable.Repeat("Вх@Ст@Ком", 40)).ToArray());
			var form = Kb.Start();
			Set(form, "GridX9", 3, "Стоп");

			// A btb without an Ident line is refused: the call returns false, the status shows the
			// error and the X9 name survives.
			var shown = Kb.Answer(() => Assert.False((bool)Kb.Call(form, "LoadBtbToTable", noIdent, false, true)));
			Assert.Equal(new[] { "Импорт btb-файла.: Ошибка идентификации btb-файла!\nНет идентификатора btb-файла.\n\nИдентификатор: Ident" }, shown);
			Assert.Equal("Ошибка импорта btb-файла.", Status(form));
			Assert.Equal("Стоп||", Row(form, "GridX9", 3));

			// LoadKaSignalPlat returns true even when the board is refused. The refusal appears as
			// two boxes and the status text.
			shown = Kb.Answer(() => Assert.True((bool)Kb.Call(form, "LoadKaSignalPlat", unknown, false, false)));
			Assert.Equal("Импорт платы из KaSignal.: Ошибка идентификации платы KaSignal!\nНе найдено имя платы!\n\nИмя:wlg99999\r", shown[0]);
			Assert.StartsWith("Ошибка импорта платы из KaSignal.: Импорт платы из KaSignal завершен с ошибками!", shown[1]);
			Assert.Equal("Ошибка импорта платы из KaSignal.", Status(form));
			Assert.Equal("Стоп||", Row(form, "GridX9", 3));

			shown = Kb.Answer(() => Assert.True((bool)Kb.Call(form, "LoadKaSignalPlat", shortBoard, false, false)));
			Assert.Equal("Импорт платы из KaSignal.: Не хватает строк в файле платы!\nСтрок в файле=42\nНужно строк=137", shown[0]);
			Assert.StartsWith("Ошибка импорта платы из KaSignal.: Импорт платы из KaSignal завершен с ошибками!", shown[1]);
			Assert.Equal("Стоп||", Row(form, "GridX9", 3));
			form.Dispose();
		}

		[Fact]
		public void KaSignalBoard1ReadsRelayBoardWlg10063()
		{
			var path = Board(Kb.NewDir(), "wlg10063", 135);
			var form = Kb.Start();

			var shown = Kb.Answer(() => Kb.Call(form, "LoadKaSignalPlat", path, false, false));

			Assert.Equal(new[] { "Импорт платы №1 из KaSignal.: Импорт платы №1 из KaSignal завершен.\nПроверь настройки проекта!\nПроверь таблицы!\n\nИмя платы: wlg10063\r" }, shown);
			Assert.Equal("Импорт платы из KaSignal завершен.", Status(form));
			Assert.True(On(form, "OutRelePlat1"));
			Assert.False(On(form, "AktivPlat2"));
			Assert.Equal("Вх7|Ст7|Ком7", Row(form, "GridX7rele", 1));
			Assert.Equal("Вх56|Ст56|Ком56", Row(form, "GridX8rele", 24));
			Assert.Equal("Вх62|Ст62|Ком62", Row(form, "GridX9", 3));
			Assert.Equal("Вх95|Ст95|Ком95", Row(form, "GridX9", 36));
			Assert.Equal("Вх101|Ст101|Ком101", Row(form, "GridX10", 3));
			Assert.Equal("Вх134|Ст134|Ком134", Row(form, "GridX10", 36));
			form.Dispose();
		}

		[Fact]
		public void KaSignalBoard2ReadsKeyBoardWlg17014With88Inputs()
		{
			var path = Board(Kb.NewDir(), "wlg17014", 164);
			var form = Kb.Start();

			// The second argument true sends the board to board 2, which enables it and sets its
			// input and output types.
			var shown = Kb.Answer(() => Kb.Call(form, "LoadKaSignalPlat", path, true, false));

			Assert.Equal(new[] { "Импорт платы №2 из KaSignal.: Импорт платы №2 из KaSignal завершен.\nПроверь настройки проекта!\nПроверь таблицы!\n\nИмя платы: wlg17014\r" }, shown);
			Assert.True(On(form, "AktivPlat2"));
			Assert.True(On(form, "In88Plat2"));
			Assert.True(On(form, "OutKeyPlat2"));
			Assert.Equal("Вх8|Ст8|Ком8", Row(form, "GridX71", 1));
			Assert.Equal("Вх58|Ст58|Ком58", Row(form, "GridX81", 24));
			Assert.Equal("Вх61|Ст61|Ком61", Row(form, "GridX111", 0));
			Assert.Equal("Вх85|Ст85|Ком85", Row(form, "GridX111", 24));
			Assert.Equal("Вх91|Ст91|Ком91", Row(form, "GridX91", 3));
			Assert.Equal("Вх124|Ст124|Ком124", Row(form, "GridX91", 36));
			Assert.Equal("Вх163|Ст163|Ком163", Row(form, "GridX101", 36));
			Assert.Equal("||", Row(form, "GridX9", 3));
			form.Dispose();
		}

		[Fact]
		public void KaSignalProjectSetsMachineAndImportsItsBoardFiles()
		{
			var dir = Kb.NewDir();
			var board = Board(dir, "wlg70102", 137);
			var missing = Path.Combine(dir, "нет");
			// Lines are the machine name, two settings, the board 1 and board 2 paths each between
			// $ signs, and the feedback list. The board 2 path does not exist.
			var project = Write(dir, "p", "Станок тест", "2", "1", "$" + board + "$", "$" + missing + "$", "1;3;2;1;0;0;");
			var form = Kb.Start();
			Check(form, "In88Plat1");
			Check(form, "OutRelePlat1");

			var shown = Kb.Answer(() => Kb.Call(form, "OpenKaSignalProgekt", project, false));

			// Board 1 imports, and the missing board 2 file produces only a message, with board 2
			// left off.
			Assert.Equal(2, shown.Count);
			Assert.StartsWith("Импорт платы №1 из KaSignal.: Импорт платы №1 из KaSignal завершен.", shown[0]);
			Assert.Equal("Импорт проекта KaSignal.: Не найден файл KaSignal-платы №2!\n" + missing + "\n\nИмпортируйте KaSignal-плату через меню KaSignal.", shown[1]);
			Assert.Equal("Импорт KaSignal-проекта завершен!", Status(form));
			Assert.Equal("Станок тест", Kb.Get<TextBox>(form, "StanokName").Text);
			Assert.True(On(form, "LvdsCncRadio"));
			Assert.True(On(form, "Wl4TRadio"));
			var types = Kb.Get<object[]>(form, "FeedBackType");
			// boxes is a lazy query, so the comparison after the second import reads the
			// selections afresh.
			var boxes = new[] { 1, 2, 3, 4, 5, 6 }.Select(i => Kb.Get<ComboBox>(form, "Axis" + i + "FeedbackBox").SelectedItem);
			Assert.Equal(new[] { types[1], types[1], types[1], types[2], types[0], types[0] }, boxes);
			Assert.True(On(form, "In64Plat1"));
			Assert.True(On(form, "OutKeyPlat1"));
			Assert.Equal("Вх8|Ст8|Ком8", Row(form, "GridX7", 1));
			Assert.Equal("Вх58|Ст58|Ком58", Row(form, "GridX8", 24));
			Assert.Equal("Вх97|Ст97|Ком97", Row(form, "GridX9", 36));
			Assert.Equal("Вх136|Ст136|Ком136", Row(form, "GridX10", 36));
			Assert.False(On(form, "AktivPlat2"));

			// Сельсин (тип 3) в первой и во второй группе датчиков
			Kb.Answer(() => Kb.Call(form, "OpenKaSignalProgekt", Write(dir, "p2", "Станок", "1", "2", "", "", "3;2;3;1;0;0;"), false));
			Assert.Equal(new[] { types[4], types[4], types[4], types[0], types[0], types[0] }, boxes);
			form.Dispose();
		}
	}
}
