/*
 * Drives the name checks of a started MainForm and compares the check's return value, the expected
 * dialog texts, the status label and the cell colours. Each test writes names into column 2 of
 * some grids, runs CheckAllTableName, CheckSimvolAllTable or the check menu handler, and then
 * reads the colours back from the same cells. A true return goes with a found fault and false with
 * a clean pass.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using GalvaFen;
using Xunit;

namespace KaBit.Tests
{
	public class CheckNamesTests
	{
		/// <summary>
		/// Column 2 of each grid holds the names; row is the grid's 0-based row index.
		/// </summary>
		static DataGridViewCell Cell(MainForm form, string grid, int row)
		{
			return Kb.Get<DataGridView>(form, grid)[2, row];
		}

		static string Status(MainForm form)
		{
			return Kb.Get<ToolStripStatusLabel>(form, "ProgektStatus").Text;
		}

		[Fact]
		public void CheckDuplicatesFindsSameNameInOneTableAndAcrossTables()
		{
			var form = Kb.Start();
			Cell(form, "GridX9", 3).Value = "Стоп";
			Cell(form, "GridX9", 5).Value = "Стоп";

			// Grid rows 3 and 5 appear as GridX9.4 and GridX9.6 in the expected text, so the
			// message counts rows from 1.
			var shown = Kb.Answer(() => Assert.True((bool)Kb.Call(form, "CheckAllTableName", true)), DialogResult.No);

			Assert.Equal(new[] { "Сравнение GridX9 и GridX9: Совпадение имени: Стоп\nGridX9.4 и GridX9.6\nИгнорировать?" }, shown);
			Assert.Equal("Совпадение имен в X9-X9 ", Status(form));
			Assert.Equal(Color.Red, Cell(form, "GridX9", 3).Style.BackColor);
			Assert.Equal(Color.Red, Cell(form, "GridX9", 5).Style.BackColor);

			// Renaming row 5 ends the duplicate inside GridX9, so the next run has to find the
			// name across GridX7 and GridX9 instead.
			Cell(form, "GridX9", 5).Value = "Пуск";
			Cell(form, "GridX7", 1).Value = "Стоп";
			shown = Kb.Answer(() => Kb.Call(form, "CheckAllTableName", true), DialogResult.No);
			Assert.Equal(new[] { "Сравнение GridX7 и GridX9: Совпадение имени: Стоп\n GridX7.2 и GridX9.4\nИгнорировать?" }, shown);
			Assert.Equal("Совпадение имен в X7-X9 ", Status(form));
			Assert.Equal(Color.Red, Cell(form, "GridX7", 1).Style.BackColor);

			// Имена на выключенной плате 2 не проверяются
			Cell(form, "GridX7", 1).Value = "Стоп2";
			Cell(form, "GridX91", 3).Value = "Стоп";
			shown = Kb.Answer(() => Assert.False((bool)Kb.Call(form, "CheckAllTableName", true)));
			Assert.Equal(new[] { "Проверка имен.: Проверка имен завершена успешно." }, shown);
			Assert.Equal("Проверка имен OK.", Status(form));
			// A clean pass turns the cell that the earlier run marked red back to white.
			Assert.Equal(Color.White, Cell(form, "GridX9", 3).Style.BackColor);
			form.Dispose();
		}

		[Fact]
		public void CheckMenuColoursCellsOfTabsNotShownYet()
		{
			var form = Kb.Start();
			Cell(form, "GridX7", 3).Value = "Стоп";
			Cell(form, "GridX9", 5).Value = "Стоп";

			Kb.Answer(() => Kb.Call(form, "CheckBtbMenuItem_Click", null, EventArgs.Empty), DialogResult.No);
			Kb.Get<TabControl>(form, "tabRazemi").SelectedTab = Kb.Get<TabPage>(form, "PageX9");
			// DoEvents lets the tab change run its handlers before the colour is read, and the
			// test expects the red mark on GridX9 once its page is shown.
			Application.DoEvents();

			Assert.Equal(Color.Red, Cell(form, "GridX9", 5).Style.BackColor);
			form.Dispose();
		}

		[Fact]
		public void CheckSymbolsFindsSpaceCommaAndEqualsInNames()
		{
			var form = Kb.Start();
			var cases = new[,] {
				{ "Насос 1", " ", "Найден пробел в имени. Таблица X8" },
				{ "Насос,1", ",", "Найдена запятая в имени. Таблица X8" },
				{ "Насос=1", "=", "Найдено равно в имени. Таблица X8" } };
			// Each case row gives the name, the symbol expected in the message and the status
			// text; grid row 1 is reported as pin 2.
			for (int i = 0; i < cases.GetLength(0); i++)
			{
				Cell(form, "GridX8", 1).Value = cases[i, 0];
				var shown = Kb.Answer(() => Assert.True((bool)Kb.Call(form, "CheckSimvolAllTable", true)), DialogResult.No);
				Assert.Equal(new[] { "Проверка на символ '" + cases[i, 1] + "'. GridX8.: Найден недопустимый символ '" + cases[i, 1] +
					"' в имени: '" + cases[i, 0] + "'\nТаблица: GridX8\nПин: 2\n\nИгнорировать?" }, shown);
				Assert.Equal(cases[i, 2], Status(form));
				Assert.Equal(Color.Red, Cell(form, "GridX8", 1).Style.BackColor);
			}

			Cell(form, "GridX8", 1).Value = "Насос1";
			var ok = Kb.Answer(() => Assert.False((bool)Kb.Call(form, "CheckSimvolAllTable", true)));
			Assert.Equal(new[] { "Проверка символов.: Проверка символов завершена успешно." }, ok);
			Assert.Equal("Проверка символов ОК.", Status(form));
			Assert.Equal(Color.White, Cell(form, "GridX8", 1).Style.BackColor);
			form.Dispose();
		}
	}
}
