/*
 * Exercises the table editing of a started MainForm: automatic name prefixes, cut, copy, paste and
 * delete through the clipboard, cell colouring, and clearing all tables. Cells are filled either
 * through the grids, by opening the grid's tab and editing the cell as a user would, or directly
 * in the DataTable fields named Table plus the table name. Selections are given as column and row
 * pairs, matching the DataGridView indexer. Results are read back from the DataTables or from the
 * cell styles.
 */
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using GalvaFen;
using Xunit;

namespace KaBit.Tests
{
	/// <summary>Работа 3: правка таблиц.</summary>
	public class EditTests
	{
		/// <summary>
		/// Suffixes of the DataTable fields; each one is read as "Table" plus the name.
		/// </summary>
		static readonly string[] Tables = { "X7", "X8", "X9", "X10", "X11", "X7_Rele", "X8_Rele",
			"X71", "X81", "X91", "X101", "X111", "X71_Rele", "X81_Rele" };

		/// <summary>Открывает вкладку таблицы (видна только таблица открытой вкладки)</summary>
		static DataGridView Grid(object form, string name)
		{
			var grid = Kb.Get<DataGridView>(form, name);
			Kb.Get<TabControl>(form, "tabRazemi").SelectedTab = (TabPage)grid.Parent;
			return grid;
		}

		/// <summary>Ввод текста в ячейку, как пользователь</summary>
		static object Type(object form, string grid, int column, int row, string text)
		{
			var g = Grid(form, grid);
			// The returned value is what the grid holds after EndEdit, so any prefix added during
			// the edit is included.
			g.CurrentCell = g[column, row];
			g.BeginEdit(true);
			g.EditingControl.Text = text;
			g.EndEdit();
			return g[column, row].Value;
		}

		static void Select(DataGridView grid, params int[] columnRow)
		{
			grid.ClearSelection();
			// Takes the numbers two at a time, column first, so 2, 3, 3, 3 selects columns 2 and 3
			// of row 3.
			for (int i = 0; i < columnRow.Length; i += 2)
				grid[columnRow[i], columnRow[i + 1]].Selected = true;
		}

		static void Click(object form, string item)
		{
			Kb.Get<ToolStripItem>(form, item).PerformClick();
		}

		[Fact]
		public void NewNameGetsItsBoardPrefixWhileAutotextIsOn()
		{
			var form = Kb.Start();
			Kb.Get<CheckBox>(form, "AktivPlat2").Checked = true;
			// With autotext on, a new name in column 2 gets its board's prefix: o_ for outputs and
			// i_ for inputs on board 1, o2_ and i2_ on board 2.
			Assert.Equal("o_a", Type(form, "GridX8", 2, 1, "a"));
			Assert.Equal("i_b", Type(form, "GridX10", 2, 3, "b"));
			Assert.Equal("o2_c", Type(form, "GridX81", 2, 1, "c"));
			Assert.Equal("i2_d", Type(form, "GridX101", 2, 3, "d"));
			// Typing over a cell that already holds a name, or into column 4, adds no prefix.
			Assert.Equal("e", Type(form, "GridX8", 2, 1, "e"));
			Assert.Equal("f", Type(form, "GridX8", 4, 2, "f"));

			// Префикс задаётся в меню автотекста строки состояния
			var label = Kb.Get<ToolStripDropDownButton>(form, "AvtoTextStatusLabel");
			label.ShowDropDown();
			var outText = Kb.Get<ToolStripTextBox>(form, "AvtoTextOutMenu");
			Assert.Equal("o_", outText.Text);
			outText.Text = "out_";
			label.HideDropDown();
			Assert.Equal("out_g", Type(form, "GridX7", 2, 2, "g"));

			// Выключение пунктом меню Правка, включение из строки состояния
			var pravka = Kb.Get<ToolStripMenuItem>(form, "правкаToolStripMenuItem");
			pravka.ShowDropDown();
			Assert.Equal("Выключить автотекст", Kb.Get<ToolStripItem>(form, "AvtoTextMenuItem").Text);
			var icon = label.Image;
			// Each toggle swaps the status label's image and the menu wording; while autotext is
			// off, "h" is stored as typed.
			Click(form, "AvtoTextMenuItem");
			Assert.NotSame(icon, label.Image);
			Assert.Equal("h", Type(form, "GridX9", 2, 4, "h"));
			pravka.ShowDropDown();
			Assert.Equal("Включить автотекст", Kb.Get<ToolStripItem>(form, "AvtoTextMenuItem").Text);
			pravka.HideDropDown();

			label.ShowDropDown();
			var onOff = Kb.Get<ToolStripMenuItem>(form, "AvtoTextOnOfMenuItem");
			Assert.Equal("Включить автотекст.", onOff.Text);
			icon = label.Image;
			onOff.PerformClick();
			Assert.NotSame(icon, label.Image);
			Assert.Equal("i_k", Type(form, "GridX9", 2, 5, "k"));
			form.Dispose();
		}

		[Fact]
		public void CutCopyPasteDeleteWorkOnTheVisibleGridThroughTheClipboard()
		{
			var form = Kb.Start();
			var x9 = Kb.Get<DataTable>(form, "TableX9");
			x9.Rows[3][2] = "a";
			x9.Rows[3][3] = "old";
			x9.Rows[4][2] = "b";
			var grid = Grid(form, "GridX9");

			// Selects columns 2 and 3 of rows 3 and 4, a 2 by 2 block.
			Select(grid, 2, 3, 3, 3, 2, 4, 3, 4);
			Click(form, "PravkaCopuMenuItem");
			// Selecting in GridX10 as well shows that paste acts on the grid of the open tab:
			// GridX9's rows 10 and 11 receive the block with its top-left at the chosen cell, and
			// TableX10 stays empty.
			Select(Kb.Get<DataGridView>(form, "GridX10"), 2, 10);
			Select(grid, 2, 10);
			Click(form, "PravkaPastMenuItem");
			Assert.Equal(new object[] { "a", "old", "b", "" }, new[] { x9.Rows[10][2], x9.Rows[10][3], x9.Rows[11][2], x9.Rows[11][3] });
			Assert.Equal("", Kb.Get<DataTable>(form, "TableX10").Rows[10][2]);

			Select(grid, 2, 3);
			Click(form, "PravkaCutMenuItem");
			Assert.Equal("", x9.Rows[3][2]);
			Assert.Equal("a", Clipboard.GetText());
			Select(grid, 4, 5);
			Click(form, "PravkaPastMenuItem");
			Assert.Equal("a", x9.Rows[5][4]);

			// The selection includes the read-only Pin column; delete keeps its "5" (pins run one
			// above the row index) and clears only the other cells.
			Select(grid, 0, 4, 2, 4, 3, 3);
			Click(form, "PravkaDelMenuItem");
			Assert.Equal(new object[] { "5", "", "" }, new[] { x9.Rows[4][0], x9.Rows[4][2], x9.Rows[3][3] });

			// Отказы: колонка только для чтения, не хватает строк
			Select(grid, 0, 6);
			Assert.Equal(new[] { "Вставка: Колонка Пин только для чтения!" }, Kb.Answer(() => Click(form, "PravkaPastMenuItem")));
			Assert.Equal("7", x9.Rows[6][0]);
			Select(grid, 2, 10, 2, 11);
			Click(form, "PravkaCopuMenuItem");
			// Two copied rows pasted from row 36 do not fit, so nothing is written and row 36
			// keeps its empty name.
			Select(grid, 2, 36);
			Assert.Equal(new[] { "Вставка.: Не хватает строк для вставки!" }, Kb.Answer(() => Click(form, "PravkaPastMenuItem")));
			Assert.Equal("", x9.Rows[36][2]);
			form.Dispose();
		}

		[Fact]
		public void MarkColourClearColoursAndClearAllTablesKeepFixedRows()
		{
			var form = Kb.Start();
			var grid = Grid(form, "GridX7");
			// Only columns 2 to 4 take the pink mark; columns 0 and 1 keep an unset colour.
			Select(grid, 0, 2, 1, 2, 2, 2, 3, 2, 4, 2);
			Click(form, "SetColorToolStripMenuItem");
			Assert.Equal(new[] { Color.Empty, Color.Empty, Color.Pink, Color.Pink, Color.Pink },
				Enumerable.Range(0, 5).Select(c => grid[c, 2].Style.BackColor));
			Select(grid, 3, 2);
			Click(form, "ResetColorToolStripMenuItem");
			Assert.Equal(new[] { Color.Pink, Color.White }, new[] { grid[2, 2].Style.BackColor, grid[3, 2].Style.BackColor });

			var hidden = Kb.Get<DataGridView>(form, "GridX111");
			hidden[4, 7].Style.BackColor = Color.Red;
			// Clearing colours also reaches grids on pages that are not open, such as GridX111.
			Click(form, "ClaerColorStripMenu");
			Assert.Equal(new[] { Color.White, Color.White }, new[] { grid[2, 2].Style.BackColor, hidden[4, 7].Style.BackColor });

			foreach (var table in Tables.Select(t => Kb.Get<DataTable>(form, "Table" + t)))
				foreach (DataRow row in table.Rows)
				{
					// Rows with an empty column 1 are the fixed rows; only rows with a value there
					// get a name, while columns 3 and 4 are filled in every row.
					if ((string)row[1] != "") row[2] = "n";
					row[3] = row[4] = "c";
				}
			// имена постоянных строк (без бита: +24V, 0V) остаются
			var names = Tables.Select(t => string.Join(",", Kb.Get<DataTable>(form, "Table" + t).Rows.Cast<DataRow>().Select(r => r[2]))).ToList();
			Assert.Equal(new[] { "Очистка таблиц.: Вы уверены что хотите очистить все таблицы?" },
				Kb.Answer(() => Click(form, "ClearAllMenuItem"), DialogResult.No));
			// Answering No leaves the filled tables as they were.
			Assert.Equal("c", Kb.Get<DataTable>(form, "TableX9").Rows[5][4]);

			Kb.Answer(() => Click(form, "ClearAllMenuItem"), DialogResult.Yes);
			for (int t = 0; t < Tables.Length; t++)
			{
				var rows = Kb.Get<DataTable>(form, "Table" + Tables[t]).Rows.Cast<DataRow>().ToList();
				// After clearing, each name column matches the snapshot with the filled names
				// removed, and columns 3 and 4 are empty in every row.
				Assert.Equal(names[t].Replace("n", ""), string.Join(",", rows.Select(r => r[2])));
				Assert.All(rows, r => Assert.Equal("", (string)r[3] + r[4]));
			}
			form.Dispose();
		}
	}
}
