/*
 * Menu commands, file-dialog callbacks and grid editing routines for the main form. Toggle
 * handlers flip shared flags (MyDebug, ColumWeiOn) and relabel their menu items. Dialog FileOk
 * handlers dispatch on the dialog's Title, so callers must set the Title text before showing a
 * dialog. The paste, copy and clear helpers each work on one DataGridView, and the *All wrappers
 * apply them to every visible grid out of fourteen named grids. Editing routines set NeedSave and
 * write to RedaktStatusLabel as they go.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Windows.Forms;
using System.Runtime.InteropServices;           //Copy-CLipBoard
using System.Xml;                               //XML
using System.Xml.Serialization;                 //Serialaser to XML
using System.Xml.Linq;                          //Linq to XML
using Microsoft.Win32;                          //Реестр.
using System.Diagnostics;                       //проверка наличия EXCEL
using System.Globalization;                     //ConvertToEN2008.
using iTextSharp.text;
using iTextSharp.text.pdf;

namespace GalvaFen
{
	public partial class MainForm : System.Windows.Forms.Form
	{
		void импортировтьИзBtbToolStripMenuItem_Click(object sender, EventArgs e)
		{
			// The title must equal a case label in BTBopenFileDialog_FileOk, or that handler shows
			// an error box; it does not set e.Cancel, so the load below still runs after OK.
			BTBopenFileDialog.Title = "Загрузка btb-файла.";
			if (BTBopenFileDialog.ShowDialog() == DialogResult.OK)
			{
				// MyDebug is passed through, so the DEBUG menu toggle changes how this import
				// behaves.
				LoadBtbToTable(BTBopenFileDialog.FileName, MyDebug, true);
			}
		}


		void CheckBtbMenuItem_Click(object sender, EventArgs e)
		{
			CheckAllTableName(true);
		}

		void NameSpaceMenuItem_Click(object sender, EventArgs e)
		{
			CheckSimvolAllTable(true);
		}

		void оПрограммеToolStripMenuItem_Click(object sender, EventArgs e)
		{
			AboutBox1 aBox = new AboutBox1();
			aBox.Show();
		}

		void StatusBar_MouseDoubleClick(object sender, MouseEventArgs e)
		{
			// Both controls take the opposite of the menu item's current visibility, so they stay
			// in step only if they start in the same state.
			if (TestMenuItem.Visible == true)
			{
				TestMenuItem.Visible = false;
				ColumStatusLabel.Visible = false;
			}
			else
			{
				TestMenuItem.Visible = true;
				ColumStatusLabel.Visible = true;
			}
		}

		void MyDebugMenuItem_Click(object sender, EventArgs e)
		{
			// The menu text always names the action the next click will take, so after enabling it
			// reads "Выключить".
			if (MyDebug == true)
			{
				MyDebug = false;
				MyDebugMenuItem.Text = "1. Включить DEBUG.";
				System.Windows.Forms.MessageBox.Show("Выключенна отладка функций:\n"
				                                     + "\n"
				                                     + "MyDebug="
				                                     + MyDebug.ToString()
				                                     , "Отладка функций."
				                                     , MessageBoxButtons.OK
				                                     , MessageBoxIcon.Information);

			}
			else
			{
				MyDebug = true;
				MyDebugMenuItem.Text = "1. Выключить DEBUG.";
				System.Windows.Forms.MessageBox.Show("Включенна отладка функций:\n"
				                                     + "1-Импорт btb.\n"
				                                     + "2-Импорт плат КаСигнал.\n"
				                                     + "3-Имнорт проекта КаСигнал.\n"
				                                     + "4-Обновление проекта из btb.\n"
				                                     + "\n"
				                                     + "MyDebug="
				                                     + MyDebug.ToString()
				                                     , "Отладка функций."
				                                     , MessageBoxButtons.OK
				                                     , MessageBoxIcon.Information);
			} //if
		}

		//PDF document
		void TestPdf_Menu_Click(object sender, EventArgs e)
		{
			// Создание документа
			var doc = new Document();
			// A relative path, so Test.pdf is created in the current working directory and any
			// existing file there is overwritten.
			var pdfStream = new FileStream("Test.pdf", FileMode.Create);	// библиотека не закрывает поток в doc.Close()
			PdfWriter.GetInstance(doc, pdfStream);
			// The writer must be attached by GetInstance before Open, or nothing added afterwards
			// reaches the stream.
			doc.Open();
			
			var table = new PdfPTable(4);  //1a Таблица с 4 столбцами.
			//2a формат таблицы
			iTextSharp.text.Rectangle Rectangle1 = new iTextSharp.text.Rectangle(0, 0, 100, 100);
			// Column 0 keeps relative width 1 and the other three come from the up-down controls;
			// for example values 3, 2 and 4 give weights {1,3,2,4}, summing to 10, so column 1
			// gets 30% of the table width.
			float[] columnHeaderWidths = { 1, 1, 1, 1 };			//3a Ширина столбцов в таблице.	
			columnHeaderWidths[1] = (float)ColumNameUpDown.Value;
			columnHeaderWidths[2] = (float)ColumOldCncUpDown.Value;
			columnHeaderWidths[3] = (float)ColumKomentUpDown.Value;
			
			// The numbers are relative weights, not absolute sizes; only their ratios to one
			// another matter.
			table.SetWidthPercentage(columnHeaderWidths, Rectangle1); //Установить ширину столбцов в таблице. Массив 'относительная ширина столбцов' , Rectangle Прямоугольник с геометрией «абсолютная» ограничивающей таблицы.

			//Добавление шапки таблице.
			//4a для группировки ячеек с помощью Colspan он, в свою очередь, определяет количество колонок, которые должна занимать ячейка:
			var CellHeader = new PdfPCell(new Phrase("Simple table",
			                                         new iTextSharp.text.Font(iTextSharp.text.Font.TIMES_ROMAN, 16,
			                                                                  iTextSharp.text.Font.NORMAL, new BaseColor(Color.Orange))));
			//настройка внешнего вида ячейки
			CellHeader.BackgroundColor = new BaseColor(Color.Wheat);
			CellHeader.Padding = 5;
			// The header cell spans all four columns, so it fills the first row alone and the data
			// cells start on the next row.
			CellHeader.Colspan = 4; //горизонтали в 4 колонки. Если количество вертикалей в сетке из 1 строк меньше вертикалей в ячейке, то в ней создаются новые строки, иначе в сетке добавляются столбцы
			CellHeader.HorizontalAlignment = Element.ALIGN_CENTER;
			
			//подключение шапки к таблице
			table.AddCell(CellHeader);
			
			//добавление данных в таблицу
			table.AddCell(columnHeaderWidths[0].ToString());
			// The data row shows the weight values themselves as text, formatted with the current
			// culture.
			table.AddCell(columnHeaderWidths[1].ToString());
			table.AddCell(columnHeaderWidths[2].ToString());
			table.AddCell(columnHeaderWidths[3].ToString());

			//5a финал добавление таблицы в документ
			doc.Add(table);
			// Closing the document flushes the PDF content before the stream is closed on the next
			// line; reversing the two would lose that output.
			doc.Close();
			pdfStream.Close();
		}


		void ColumLimit_Menu_Click(object sender, EventArgs e)
		{
			if (ColumWeiOn == true)
			{
				// Same toggle pattern as the DEBUG item: the flag flips and the menu text always
				// names the next action.
				ColumWeiOn = false;
				ColumLimitMenuItem.Text = "3. Включить ограничение.";
				System.Windows.Forms.MessageBox.Show("Ограничение ширины столбцов выключенно:\n"
				                                     + "\n"
				                                     + "ColumWeiOn="
				                                     + ColumWeiOn.ToString()
				                                     , "Ширина столбца."
				                                     , MessageBoxButtons.OK
				                                     , MessageBoxIcon.Information);
			}
			else
			{
				ColumWeiOn = true;
				ColumLimitMenuItem.Text = "3. Выключить ограничение.";
				System.Windows.Forms.MessageBox.Show("Ограничение ширины столбцов включенно:\n"
				                                     + "\n"
				                                     + "ColumWeiOn="
				                                     + ColumWeiOn.ToString()
				                                     , "Ширина столбца."
				                                     , MessageBoxButtons.OK
				                                     , MessageBoxIcon.Information);
			}
		}

		//Проверка наличия EXEL на комьютере.
		void CheckExel_Menu_Click(object sender, EventArgs e)
		{
			// Excel counts as present if the HKEY_CLASSES_ROOT\Excel.Application key exists;
			// OpenSubKey returns null when it does not, and the box then shows "False".
			using (RegistryKey ExcelKey = Registry.ClassesRoot.OpenSubKey("Excel.Application"))
				MessageBox.Show((ExcelKey != null).ToString());
		}

		void EditAdres_Menu_Click(object sender, EventArgs e)
		{
			// Enabled and ReadOnly are always set as opposites, and each field flips on its own
			// state; if the two fields start out differently, they stay out of step.
			if (AdresPlat1.Enabled == true)
			{
				AdresPlat1.Enabled = false;
				AdresPlat1.ReadOnly = true;
			}
			else
			{
				AdresPlat1.Enabled = true;
				AdresPlat1.ReadOnly = false;
			}

			if (AdresPlat2.Enabled == true)
			{
				AdresPlat2.Enabled = false;
				AdresPlat2.ReadOnly = true;
			}
			else
			{
				AdresPlat2.Enabled = true;
				AdresPlat2.ReadOnly = false;
			}
		} //fun

		void SetingMenuItem_Click(object sender, EventArgs e)
		{
			// The dialog is modal, and the using block disposes the form once it has closed.
			using (SettingForm setFrm = new SettingForm())
			{
				setFrm.ShowInTaskbar = true;
				setFrm.StartPosition = FormStartPosition.CenterScreen;
				setFrm.ShowDialog(this);
			}
			// This runs whatever the dialog result, so even after a cancel the up-down controls
			// are reloaded from ProgramSet; a value outside a control's Minimum/Maximum throws
			// ArgumentOutOfRangeException.
			ColumNameUpDown.Value = ProgramSet.IOCollumName;
			ColumOldCncUpDown.Value = ProgramSet.IOColumOldCnc;
			ColumKomentUpDown.Value = ProgramSet.IOColumKoment;
		} //fun

		#region Меню

		private void SaveProgekt_FileOk(object sender, System.ComponentModel.CancelEventArgs e)
		{
			// The action is chosen by the dialog Title set by the caller; "Сохранить." and
			// "Сохранить как." do the same save, and an unknown title shows it in a message box
			// and saves nothing.
			switch (SaveProgektDialog.Title)
			{
				case "Создать.":
					CreateEmptyProgect(SaveProgektDialog.FileName);
					break;
				case "Сохранить.":
					SaveProgektInOneFile(SaveProgektDialog.FileName, StartXmlName, false);
					break;
				case "Сохранить как.":
					SaveProgektInOneFile(SaveProgektDialog.FileName, StartXmlName, false);
					break;
				default:
					MessageBox.Show(SaveProgektDialog.Title, "Исключение при сохранении");
					break;
			}
		}

		private void OpenProgekt_FileOk(object sender, System.ComponentModel.CancelEventArgs e)
		{
			// The file is read inside FileOk, that is, before ShowDialog returns to whoever opened
			// the dialog.
			ReadProgektFromOneFile(OpenProgektDialog.FileName, StartXmlName);
		}

		private void BTBopenFileDialog_FileOk(object sender, System.ComponentModel.CancelEventArgs e)
		{
			// Both known titles fall through with no action here; the load itself runs after
			// ShowDialog returns OK, as in the import handler above, so this switch only reports
			// unknown titles.
			switch (BTBopenFileDialog.Title)
			{
				case "Загрузка btb-файла.":
					break;
				case "Обновление из btb-файла.":
					break;
				default:
					System.Windows.Forms.MessageBox.Show("Исключение имени диалога открытия btb-файла!"
					                                     + "\n"
					                                     + "\n" + "DialogTitle: "
					                                     + BTBopenFileDialog.Title
					                                     , "Открытие btb-файла"
					                                     , MessageBoxButtons.OK
					                                     , MessageBoxIcon.Error);
					break;
			}
		}

		private void KaSignalProgOpenFileDialog_FileOk(object sender, System.ComponentModel.CancelEventArgs e)
		{
			OpenKaSignalProgekt(KaSignalProgOpenFileDialog.FileName, MyDebug);
		}

		private void KASignalopenFileDialog_FileOk(object sender, System.ComponentModel.CancelEventArgs e)
		{
			// Same pattern as the btb dialog: known titles do nothing here, and an unexpected
			// title is reported but the dialog still closes.
			switch (KASignalopenFileDialog.Title)
			{
				case "Импортировать 1-ю плату KaSignal":
					break;
				case "Импортировать 2-ю плату KaSignal":
					break;
				default:
					System.Windows.Forms.MessageBox.Show("Исключение Диалога импорта KaSignal"
					                                     + "\n"
					                                     + KASignalopenFileDialog.Title
					                                     , "Импорт KaSignal"
					                                     , MessageBoxButtons.OK
					                                     , MessageBoxIcon.Error);
					break;
			} //switch
		}

		//============================================================
		//Вставка данных с буфера обмена.
		private void PastClipboard(System.Windows.Forms.DataGridView GreedNumber)
		{
			// Splitting on CR and LF with RemoveEmptyEntries makes CRLF pairs and a trailing
			// newline produce no empty rows; for example "a\tb\r\nc\td\r\n" gives two rows. Blank
			// lines inside the pasted block are dropped as well, so the rows after them move up.
			char[] rowSplitter = { '\r', '\n' };
			char[] columnSplitter = { '\t' };
			int RowRezIndex = 0, ColumRezIndex = 0;
			IDataObject dataInClipboard = Clipboard.GetDataObject();
			// GetData returns null when the clipboard holds no text, and the null is turned into
			// an empty string so the length check below reports an empty clipboard.
			string stringInClipboard = (string)dataInClipboard.GetData(DataFormats.Text) ?? "";
			// With no selection there is no anchor cell, so the method returns before any message
			// or status change.
			if (GreedNumber.SelectedCells.Count == 0) return;	// некуда вставлять
			
			if (stringInClipboard.Length > 0)
			{	RedaktStatusLabel.Text = "Вставка";
				string[] rowsInClipboard = stringInClipboard.Split(rowSplitter, StringSplitOptions.RemoveEmptyEntries);
				// The anchor is the first entry of SelectedCells, and the pasted block extends
				// down and to the right from it.
				RowRezIndex = GreedNumber.SelectedCells[0].RowIndex;
				ColumRezIndex = GreedNumber.SelectedCells[0].ColumnIndex;
				
				// Every pasted row must fit: with 10 grid rows, anchor row 8 and 3 clipboard rows,
				// 10 < 11, so the paste is refused as a whole and nothing is written.
				if (GreedNumber.Rows.Count < RowRezIndex + rowsInClipboard.Length)
				{
					MessageBox.Show("Не хватает строк для вставки!", "Вставка.", MessageBoxButtons.OK, MessageBoxIcon.Error);
				}
				else
				{	
					// Columns 0 and 1 are read-only, so a paste anchored there is rejected, while
					// a paste starting at column 2 or later goes ahead.
					if (ColumRezIndex >= 2)           //ColumRezIndex >=2
					{
						for (int r = 0; r < rowsInClipboard.Length; r++)
						{
							string[] valuesInRow = rowsInClipboard[r].Split(columnSplitter);
							for (int c = 0; c < valuesInRow.Length; c++)
							{
								// Values that would fall past the last column are dropped silently
								// rather than wrapped onto the next row.
								if (GreedNumber.ColumnCount > ColumRezIndex + c)
								{	//заполнение ячейки.
									GreedNumber.Rows[RowRezIndex + r].Cells[ColumRezIndex + c].Value = valuesInRow[c];
									// The background is reset to white for each written cell,
									// clearing any highlight colour set elsewhere.
									GreedNumber.Rows[RowRezIndex + r].Cells[ColumRezIndex + c].Style.BackColor = System.Drawing.Color.White;
								}
							}
						}
						NeedSave = true;
					}
					else
					{
						MessageBox.Show("Колонка " + GreedNumber.Columns[ColumRezIndex].HeaderText + " только для чтения!", "Вставка", MessageBoxButtons.OK, MessageBoxIcon.Error);
					}
				}
			}
			else
			{
				MessageBox.Show("Буфер обмена пуст. L=" + stringInClipboard.Length.ToString(), "Вставка", MessageBoxButtons.OK, MessageBoxIcon.Error);
			}
		}

		private void PastAll()
		{
			// Each visible grid receives the same clipboard text at its own selection, so several
			// visible grids are all written.
			if (GridX7.Visible)
			{
				PastClipboard(GridX7);
			}
			if (GridX8.Visible)
			{
				PastClipboard(GridX8);
			}
			if (GridX9.Visible)
			{
				PastClipboard(GridX9);
			}
			if (GridX10.Visible)
			{
				PastClipboard(GridX10);
			}
			if (GridX11.Visible)
			{
				PastClipboard(GridX11);
			}
			if (GridX7rele.Visible)
			{
				PastClipboard(GridX7rele);
			}
			if (GridX8rele.Visible)
			{
				PastClipboard(GridX8rele);
			}
			if (GridX71.Visible)
			{
				PastClipboard(GridX71);
			}
			if (GridX81.Visible)
			{
				PastClipboard(GridX81);
			}
			if (GridX91.Visible)
			{
				PastClipboard(GridX91);
			}
			if (GridX101.Visible)
			{
				PastClipboard(GridX101);
			}
			if (GridX111.Visible)
			{
				PastClipboard(GridX111);
			}
			if (GridX71rele.Visible)
			{
				PastClipboard(GridX71rele);
			}
			if (GridX81rele.Visible)
			{
				PastClipboard(GridX81rele);
			}
		}

		//Очистить выбранную область.
		private void ClearGreed(System.Windows.Forms.DataGridView GreedNumber)
		{
			int e;
			RedaktStatusLabel.Text = "Очистка.";
			// NeedSave is set even when no cell is selected or only the protected columns 0 and 1
			// are selected.
			NeedSave = true;
			
			e = GreedNumber.SelectedCells.Count;
			for (int i = 0; i < e; i++)
			{
				// Columns 0 and 1 are skipped, the same protection that PastClipboard applies.
				if (GreedNumber.SelectedCells[i].ColumnIndex > 1)
				{
					GreedNumber[GreedNumber.SelectedCells[i].ColumnIndex, GreedNumber.SelectedCells[i].RowIndex].Value = "";
					GreedNumber[GreedNumber.SelectedCells[i].ColumnIndex, GreedNumber.SelectedCells[i].RowIndex].Style.BackColor = System.Drawing.Color.White;
				}
			}
		}

		private void ClearGreedAll()
		{
			if (GridX7.Visible)
			{
				ClearGreed(GridX7);
			}
			if (GridX8.Visible)
			{
				ClearGreed(GridX8);
			}
			if (GridX9.Visible)
			{
				ClearGreed(GridX9);
			}
			if (GridX10.Visible)
			{
				ClearGreed(GridX10);
			}
			if (GridX11.Visible)
			{
				ClearGreed(GridX11);
			}
			if (GridX7rele.Visible)
			{
				ClearGreed(GridX7rele);
			}
			if (GridX8rele.Visible)
			{
				ClearGreed(GridX8rele);
			}
			if (GridX71.Visible)
			{
				ClearGreed(GridX71);
			}
			if (GridX81.Visible)
			{
				ClearGreed(GridX81);
			}
			if (GridX91.Visible)
			{
				ClearGreed(GridX91);
			}
			if (GridX101.Visible)
			{
				ClearGreed(GridX101);
			}
			if (GridX111.Visible)
			{
				ClearGreed(GridX111);
			}
			if (GridX71rele.Visible)
			{
				ClearGreed(GridX71rele);
			}
			if (GridX81rele.Visible)
			{
				ClearGreed(GridX81rele);
			}
		}

		//Копировать выбранную область.
		private void CopyGreed(System.Windows.Forms.DataGridView GreedNumber)
		{
			// Checking the selected count first avoids putting empty content on the clipboard when
			// nothing is selected.
			int SelectCeel = GreedNumber.GetCellCount(DataGridViewElementStates.Selected);
			if (SelectCeel > 0)
			{
				try
				{
					// Add the selection to the clipboard.
					Clipboard.SetDataObject(GreedNumber.GetClipboardContent());

				}
				catch (System.Runtime.InteropServices.ExternalException)
				{
					MessageBox.Show("The Clipboard could not be accessed. Please try again.");
				}
			}
			// The status text is set even when nothing was copied or the copy failed.
			RedaktStatusLabel.Text = "Копирование.";
		}

		//Копировать таблицу.
		private void CopyAll()
		{
			// Each CopyGreed call replaces the clipboard contents, so when several grids are
			// visible only the last one in this order ends up on the clipboard.
			if (GridX7.Visible)
			{
				CopyGreed(GridX7);
			}
			if (GridX8.Visible)
			{
				CopyGreed(GridX8);
			}
			if (GridX9.Visible)
			{
				CopyGreed(GridX9);
			}
			if (GridX10.Visible)
			{
				CopyGreed(GridX10);
			}
			if (GridX11.Visible)
			{
				CopyGreed(GridX11);
			}
			if (GridX7rele.Visible)
			{
				CopyGreed(GridX7rele);
			}
			if (GridX8rele.Visible)
			{
				CopyGreed(GridX8rele);
			}
			if (GridX71.Visible)
			{
				CopyGreed(GridX71);
			}
			if (GridX81.Visible)
			{
				CopyGreed(GridX81);
			}
			if (GridX91.Visible)
			{
				CopyGreed(GridX91);
			}
			if (GridX101.Visible)
			{
				CopyGreed(GridX101);
			}
			if (GridX111.Visible)
			{
				CopyGreed(GridX111);
			}
			if (GridX71rele.Visible)
			{
				CopyGreed(GridX71rele);
			}
			if (GridX81rele.Visible)
			{
				CopyGreed(GridX81rele);
			}
		}

		///Очистка таблицы от значений.
		private void ClearTable(System.Windows.Forms.DataGridView NameTable, bool ClearOldCNCCollumn, int NumX)
		{
			//Для очистки всей таблицы:
			//1. Строки адресов сигналов
			SetBeckColor(NameTable, System.Drawing.Color.White);
			// Column 4 is cleared in every row and column 3 only when ClearOldCNCCollumn is set;
			// which rows keep column 2 depends on NumX.
			for (int j = 0; j < NameTable.RowCount; j++)
			{
				switch (NumX)
				{
					// For NumX 0, column 2 is cleared in every row, with no protected rows.
					case 0:
						NameTable[2, j].Value = "";
						if (ClearOldCNCCollumn)
						{
							NameTable[3, j].Value = "";
						}
						NameTable[4, j].Value = "";
						break;
					case 7:
						// For tables 7 and 8, row 0 keeps its column 2 value.
						if (j >= 1)
						{
							NameTable[2, j].Value = "";
						}
						if (ClearOldCNCCollumn)
						{
							NameTable[3, j].Value = "";
						}
						NameTable[4, j].Value = "";
						break;
					case 8:
						if (j >= 1)
						{
							NameTable[2, j].Value = "";
						}
						if (ClearOldCNCCollumn)
						{
							NameTable[3, j].Value = "";
						}
						NameTable[4, j].Value = "";
						break;
					case 9:
						// For tables 9 and 10, rows 0–2, 19 and 20 keep their column 2 values; for
						// example j = 19 skips the innermost assignment.
						if (j >= 3)
						{
							if (j != 19)
							{
								if (j != 20)
								{
									NameTable[2, j].Value = "";
								}
							}
						}
						if (ClearOldCNCCollumn)
						{
							NameTable[3, j].Value = "";
						}
						NameTable[4, j].Value = "";
						break;
					case 10:
						if (j >= 3)
						{
							if (j != 19)
							{
								if (j != 20)
								{
									NameTable[2, j].Value = "";
								}
							}
						}
						if (ClearOldCNCCollumn)
						{
							NameTable[3, j].Value = "";
						}
						NameTable[4, j].Value = "";
						break;
					case 11:
						// For table 11, only row 12 keeps its column 2 value.
						if (j != 12)
						{
							NameTable[2, j].Value = "";
						}
						if (ClearOldCNCCollumn)
						{
							NameTable[3, j].Value = "";
						}
						NameTable[4, j].Value = "";
						break;
					// Any other NumX clears no values, but the background has already been reset
					// and NeedSave is still set below.
					default:
						break;
				}
			}
			NeedSave = true;
			RedaktStatusLabel.Text = "Очистка.";
		}

		private void SetBeckColor(System.Windows.Forms.DataGridView Table, Color SetColor)
		{
			// Columns 0–4 are addressed directly, so the table must have at least five columns, or
			// the indexer throws ArgumentOutOfRangeException.
			for (int j = 0; j < Table.RowCount; j++)
			{
				Table[0, j].Style.BackColor = SetColor;
				Table[1, j].Style.BackColor = SetColor;
				Table[2, j].Style.BackColor = SetColor;
				Table[3, j].Style.BackColor = SetColor;
				Table[4, j].Style.BackColor = SetColor;
			}
		}
		#endregion
	}
} //end  namespace
