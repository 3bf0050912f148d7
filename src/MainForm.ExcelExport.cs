/*
 * Exports the form's current settings into a new Excel workbook through COM interop and saves it
 * as an .xls file. ConvertToExel starts Excel, creates a workbook of blank sheets and writes a
 * machine summary to the first one. It then fills one sheet for each enabled pin grid on board 1
 * and board 2, and one sheet for each axis whose feedback selection is not index 0. A power sheet
 * always follows, and a CAN sheet is added when that box is checked. A single SheetPosition
 * counter is read and then advanced whenever a sheet is taken, so filled sheets sit next to each
 * other in that order, while the progress bar moves forward step by step. The saved workbook is
 * then left open in a visible Excel window.
 */
using System;
using System.IO;
using System.Windows.Forms;
using System.Data.OleDb;
using System.Reflection;


namespace GalvaFen
{
	public partial class MainForm : Form
	{
        /// <summary>
        /// FileName is a base path without extension, because ".xls" is appended just before
        /// saving. Excel must be installed, since the method drives it through COM. Everything
        /// written comes from controls on this form; the only other effects are the progress bar,
        /// the status text and the Excel window left open at the end.
        /// </summary>
        private void ConvertToExel(string FileName)
        {
            // The bar is reset to 0 out of 100. The increments below add at most 22: two at
            // start-up, up to twelve grid sheets, six axes (always counted), power and CAN. With
            // no grids enabled the bar reaches 10 before the last step sets it to Maximum, so
            // these steps never push Value past 100.
            ProgressBar.Value = 0;
            ProgressBar.Maximum = 100;

            // Excel's Sheets collection is 1-based, so counting starts at 1. Every block reads
            // Sheets[SheetPosition] and then increments it, so the counter always names the next
            // unused sheet. Skipped blocks leave it unchanged, which keeps the filled sheets
            // contiguous.
            int SheetPosition = 1;

            // This Excel process stays running after the method returns, because it is made
            // visible rather than quit.
            Microsoft.Office.Interop.Excel.Application excel_Application;

            Microsoft.Office.Interop.Excel.Workbook excel_Application_WorkBook;  /*хранит ссылку на книгу*/

            /*создаем объект для работы с Excel-приложением*/
            excel_Application = new Microsoft.Office.Interop.Excel.Application();

            // This step counts the Excel start-up.
            ProgressBar.Value++;

            // This has to be set before Workbooks.Add, because it only affects workbooks created
            // afterwards. The new book then already holds this many sheets, so later blocks index
            // into existing sheets instead of adding them. Any sheets left unfilled are saved as
            // blank sheets.
            excel_Application.SheetsInNewWorkbook = 20;
            /*создаем объект книга*/
            excel_Application_WorkBook = excel_Application.Workbooks.Add(System.Reflection.Missing.Value);

            // This step counts the workbook creation.
            ProgressBar.Value++;
            // The first sheet holds the machine summary, and the counter then moves on to sheet 2
            // for the first grid.
            Microsoft.Office.Interop.Excel.Worksheet excel_Application_WorkSheet = (Microsoft.Office.Interop.Excel.Worksheet)excel_Application_WorkBook.Sheets[SheetPosition];
            SheetPosition++;

            // Application.Columns refers to the active sheet, which right after Add is the first
            // one. So this width of 25 applies to the summary sheet, and the later sheets keep
            // Excel's default width.
            excel_Application.Columns.ColumnWidth = 25;

            // The summary is three label/value rows: machine name, CNC type and the I/O board
            // status, each copied from its control's displayed text.
            excel_Application_WorkSheet.Cells[1, 1] = "Имя станка: ";
            excel_Application_WorkSheet.Cells[1, 2] = StanokName.Text;
            excel_Application_WorkSheet.Cells[2, 1] = "Тип ЧПУ: ";
            excel_Application_WorkSheet.Cells[2, 2] = CNCstatus.Text;
            excel_Application_WorkSheet.Cells[3, 1] = "Плата вх/вых: ";
            excel_Application_WorkSheet.Cells[3, 2] = PlatsStatus.Text;

            // A grid is exported only when it is Enabled. A disabled grid takes no sheet and adds
            // no progress step. Every grid block below uses the same layout: a title row, a blank
            // row 2, headers in row 3 and data from row 4.
            if (GridX7.Enabled)
            {
                ProgressBar.Value++;

                excel_Application_WorkSheet = (Microsoft.Office.Interop.Excel.Worksheet)excel_Application_WorkBook.Sheets[SheetPosition];
                SheetPosition++;

                // Row 1 identifies the sheet: connector label, kind (B1 holds "Выхода" for output
                // grids, "Входа" for inputs and "Реле" for relays), board address and machine
                // name.
                excel_Application_WorkSheet.Cells[1, 1] = "X7";
                excel_Application_WorkSheet.Cells[1, 2] = "Выхода";
                // The board-1 address is converted to int and written in lowercase base 16 without
                // leading zeros. For example, a value of 32 gives "Адрес 0x20", and 255 gives
                // "Адрес 0xff".
                excel_Application_WorkSheet.Cells[1, 3] = "Адрес 0x" + Convert.ToString(Convert.ToInt32(AdresPlat1.Value), 16);
                excel_Application_WorkSheet.Cells[1, 4] = "Имя станка: ";
                excel_Application_WorkSheet.Cells[1, 5] = StanokName.Text;

                // Row 3 carries five column headers: pin, bit, signal name, old CNC and comment.
                // The grid's columns fill in below them in the same order.
                excel_Application_WorkSheet.Cells[3, 1] = "Пин";
                excel_Application_WorkSheet.Cells[3, 2] = "Бит";
                excel_Application_WorkSheet.Cells[3, 3] = "Имя сигнала";
                excel_Application_WorkSheet.Cells[3, 4] = "Старое ЧПУ";
                excel_Application_WorkSheet.Cells[3, 5] = "Комментарий";

                // The DataGridView indexer takes [column, row], so grid cell (x, y) lands in sheet
                // row y + 4, column x + 1. For example, GridX7[0, 0] goes to A4 and GridX7[2, 5]
                // goes to C9. Every cell must hold a value, because a null Value throws on
                // ToString and stops the export before SaveAs.
                for (int x = 0; x < GridX7.ColumnCount; x++)
                {
                    for (int y = 0; y < GridX7.RowCount; y++)
                    {
                        excel_Application_WorkSheet.Cells[y + 4, x + 1] = GridX7[x, y].Value.ToString();
                    }
                }
            }

            // X8 output grid, same board-1 address and the same layout as X7. It takes the next
            // free sheet, so its position depends on whether X7 was exported.
            if (GridX8.Enabled)
            {
                ProgressBar.Value++;

                excel_Application_WorkSheet = (Microsoft.Office.Interop.Excel.Worksheet)excel_Application_WorkBook.Sheets[SheetPosition];
                SheetPosition++;

                excel_Application_WorkSheet.Cells[1, 1] = "X8";
                excel_Application_WorkSheet.Cells[1, 2] = "Выхода";
                excel_Application_WorkSheet.Cells[1, 3] = "Адрес 0x" + Convert.ToString(Convert.ToInt32(AdresPlat1.Value), 16);
                excel_Application_WorkSheet.Cells[1, 4] = "Имя станка: ";
                excel_Application_WorkSheet.Cells[1, 5] = StanokName.Text;

                excel_Application_WorkSheet.Cells[3, 1] = "Пин";
                excel_Application_WorkSheet.Cells[3, 2] = "Бит";
                excel_Application_WorkSheet.Cells[3, 3] = "Имя сигнала";
                excel_Application_WorkSheet.Cells[3, 4] = "Старое ЧПУ";
                excel_Application_WorkSheet.Cells[3, 5] = "Комментарий";

                for (int x = 0; x < GridX8.ColumnCount; x++)
                {
                    for (int y = 0; y < GridX8.RowCount; y++)
                    {
                        excel_Application_WorkSheet.Cells[y + 4, x + 1] = GridX8[x, y].Value.ToString();
                    }
                }
            }

            // X9 is the first input grid. Only the kind text in B1 differs from the output sheets.
            if (GridX9.Enabled)
            {
                ProgressBar.Value++;

                excel_Application_WorkSheet = (Microsoft.Office.Interop.Excel.Worksheet)excel_Application_WorkBook.Sheets[SheetPosition];
                SheetPosition++;
                excel_Application_WorkSheet.Cells[1, 1] = "X9";
                excel_Application_WorkSheet.Cells[1, 2] = "Входа";
                excel_Application_WorkSheet.Cells[1, 3] = "Адрес 0x" + Convert.ToString(Convert.ToInt32(AdresPlat1.Value), 16);
                excel_Application_WorkSheet.Cells[1, 4] = "Имя станка: ";
                excel_Application_WorkSheet.Cells[1, 5] = StanokName.Text;

                excel_Application_WorkSheet.Cells[3, 1] = "Пин";
                excel_Application_WorkSheet.Cells[3, 2] = "Бит";
                excel_Application_WorkSheet.Cells[3, 3] = "Имя сигнала";
                excel_Application_WorkSheet.Cells[3, 4] = "Старое ЧПУ";
                excel_Application_WorkSheet.Cells[3, 5] = "Комментарий";

                for (int x = 0; x < GridX9.ColumnCount; x++)
                {
                    for (int y = 0; y < GridX9.RowCount; y++)
                    {
                        excel_Application_WorkSheet.Cells[y + 4, x + 1] = GridX9[x, y].Value.ToString();
                    }
                }
            }

            // X10 input grid, board 1.
            if (GridX10.Enabled)
            {
                ProgressBar.Value++;

                excel_Application_WorkSheet = (Microsoft.Office.Interop.Excel.Worksheet)excel_Application_WorkBook.Sheets[SheetPosition];
                SheetPosition++;

                excel_Application_WorkSheet.Cells[1, 1] = "X10";
                excel_Application_WorkSheet.Cells[1, 2] = "Входа";
                excel_Application_WorkSheet.Cells[1, 3] = "Адрес 0x" + Convert.ToString(Convert.ToInt32(AdresPlat1.Value), 16);
                excel_Application_WorkSheet.Cells[1, 4] = "Имя станка: ";
                excel_Application_WorkSheet.Cells[1, 5] = StanokName.Text;

                excel_Application_WorkSheet.Cells[3, 1] = "Пин";
                excel_Application_WorkSheet.Cells[3, 2] = "Бит";
                excel_Application_WorkSheet.Cells[3, 3] = "Имя сигнала";
                excel_Application_WorkSheet.Cells[3, 4] = "Старое ЧПУ";
                excel_Application_WorkSheet.Cells[3, 5] = "Комментарий";

                for (int x = 0; x < GridX10.ColumnCount; x++)
                {
                    for (int y = 0; y < GridX10.RowCount; y++)
                    {
                        excel_Application_WorkSheet.Cells[y + 4, x + 1] = GridX10[x, y].Value.ToString();
                    }
                }
            }

            // X11 input grid, board 1, the last of the board-1 input sheets.
            if (GridX11.Enabled)
            {
                ProgressBar.Value++;

                excel_Application_WorkSheet = (Microsoft.Office.Interop.Excel.Worksheet)excel_Application_WorkBook.Sheets[SheetPosition];
                SheetPosition++;

                excel_Application_WorkSheet.Cells[1, 1] = "X11";
                excel_Application_WorkSheet.Cells[1, 2] = "Входа";
                excel_Application_WorkSheet.Cells[1, 3] = "Адрес 0x" + Convert.ToString(Convert.ToInt32(AdresPlat1.Value), 16);
                excel_Application_WorkSheet.Cells[1, 4] = "Имя станка: ";
                excel_Application_WorkSheet.Cells[1, 5] = StanokName.Text;

                excel_Application_WorkSheet.Cells[3, 1] = "Пин";
                excel_Application_WorkSheet.Cells[3, 2] = "Бит";
                excel_Application_WorkSheet.Cells[3, 3] = "Имя сигнала";
                excel_Application_WorkSheet.Cells[3, 4] = "Старое ЧПУ";
                excel_Application_WorkSheet.Cells[3, 5] = "Комментарий";

                for (int x = 0; x < GridX11.ColumnCount; x++)
                {
                    for (int y = 0; y < GridX11.RowCount; y++)
                    {
                        excel_Application_WorkSheet.Cells[y + 4, x + 1] = GridX11[x, y].Value.ToString();
                    }
                }
            }

            // The relay grids reuse the connector labels X7 and X8 but mark B1 with "Реле". They
            // get their own sheets after the board-1 input and output sheets.
            if (GridX7rele.Enabled)
            {
                ProgressBar.Value++;

                excel_Application_WorkSheet = (Microsoft.Office.Interop.Excel.Worksheet)excel_Application_WorkBook.Sheets[SheetPosition];
                SheetPosition++;

                excel_Application_WorkSheet.Cells[1, 1] = "X7";
                excel_Application_WorkSheet.Cells[1, 2] = "Реле";
                excel_Application_WorkSheet.Cells[1, 3] = "Адрес 0x" + Convert.ToString(Convert.ToInt32(AdresPlat1.Value), 16);
                excel_Application_WorkSheet.Cells[1, 4] = "Имя станка: ";
                excel_Application_WorkSheet.Cells[1, 5] = StanokName.Text;

                excel_Application_WorkSheet.Cells[3, 1] = "Пин";
                excel_Application_WorkSheet.Cells[3, 2] = "Бит";
                excel_Application_WorkSheet.Cells[3, 3] = "Имя сигнала";
                excel_Application_WorkSheet.Cells[3, 4] = "Старое ЧПУ";
                excel_Application_WorkSheet.Cells[3, 5] = "Комментарий";

                for (int x = 0; x < GridX7rele.ColumnCount; x++)
                {
                    for (int y = 0; y < GridX7rele.RowCount; y++)
                    {
                        excel_Application_WorkSheet.Cells[y + 4, x + 1] = GridX7rele[x, y].Value.ToString();
                    }
                }
            }

            // X8 relay grid, the last board-1 sheet.
            if (GridX8rele.Enabled)
            {
                ProgressBar.Value++;

                excel_Application_WorkSheet = (Microsoft.Office.Interop.Excel.Worksheet)excel_Application_WorkBook.Sheets[SheetPosition];
                SheetPosition++;

                excel_Application_WorkSheet.Cells[1, 1] = "X8";
                excel_Application_WorkSheet.Cells[1, 2] = "Реле";
                excel_Application_WorkSheet.Cells[1, 3] = "Адрес 0x" + Convert.ToString(Convert.ToInt32(AdresPlat1.Value), 16);
                excel_Application_WorkSheet.Cells[1, 4] = "Имя станка: ";
                excel_Application_WorkSheet.Cells[1, 5] = StanokName.Text;

                excel_Application_WorkSheet.Cells[3, 1] = "Пин";
                excel_Application_WorkSheet.Cells[3, 2] = "Бит";
                excel_Application_WorkSheet.Cells[3, 3] = "Имя сигнала";
                excel_Application_WorkSheet.Cells[3, 4] = "Старое ЧПУ";
                excel_Application_WorkSheet.Cells[3, 5] = "Комментарий";

                for (int x = 0; x < GridX8rele.ColumnCount; x++)
                {
                    for (int y = 0; y < GridX8rele.RowCount; y++)
                    {
                        excel_Application_WorkSheet.Cells[y + 4, x + 1] = GridX8rele[x, y].Value.ToString();
                    }
                }
            }

            /////////////////////////////   ПЛАТА 2 ////////////////////////////////////////

            if (GridX71.Enabled)
            {
                // Board-2 grids follow the same pattern as board 1. The differences are their own
                // grid controls, the connector labels ending in 1, and the address taken from
                // AdresPlat2.
                ProgressBar.Value++;

                excel_Application_WorkSheet = (Microsoft.Office.Interop.Excel.Worksheet)excel_Application_WorkBook.Sheets[SheetPosition];
                SheetPosition++;
                excel_Application_WorkSheet.Cells[1, 1] = "X71";
                excel_Application_WorkSheet.Cells[1, 2] = "Выхода";
                // The board-2 address comes from AdresPlat2, so a sheet shows its own board's
                // address and not board 1's.
                excel_Application_WorkSheet.Cells[1, 3] = "Адрес 0x" + Convert.ToString(Convert.ToInt32(AdresPlat2.Value), 16);
                excel_Application_WorkSheet.Cells[1, 4] = "Имя станка: ";
                excel_Application_WorkSheet.Cells[1, 5] = StanokName.Text;

                excel_Application_WorkSheet.Cells[3, 1] = "Пин";
                excel_Application_WorkSheet.Cells[3, 2] = "Бит";
                excel_Application_WorkSheet.Cells[3, 3] = "Имя сигнала";
                excel_Application_WorkSheet.Cells[3, 4] = "Старое ЧПУ";
                excel_Application_WorkSheet.Cells[3, 5] = "Комментарий";

                for (int x = 0; x < GridX71.ColumnCount; x++)
                {
                    for (int y = 0; y < GridX71.RowCount; y++)
                    {
                        excel_Application_WorkSheet.Cells[y + 4, x + 1] = GridX71[x, y].Value.ToString();
                    }
                }
            }

            // X81 output grid, board 2.
            if (GridX81.Enabled)
            {
                ProgressBar.Value++;

                excel_Application_WorkSheet = (Microsoft.Office.Interop.Excel.Worksheet)excel_Application_WorkBook.Sheets[SheetPosition];
                SheetPosition++;
                excel_Application_WorkSheet.Cells[1, 1] = "X81";
                excel_Application_WorkSheet.Cells[1, 2] = "Выхода";
                excel_Application_WorkSheet.Cells[1, 3] = "Адрес 0x" + Convert.ToString(Convert.ToInt32(AdresPlat2.Value), 16);
                excel_Application_WorkSheet.Cells[1, 4] = "Имя станка: ";
                excel_Application_WorkSheet.Cells[1, 5] = StanokName.Text;

                excel_Application_WorkSheet.Cells[3, 1] = "Пин";
                excel_Application_WorkSheet.Cells[3, 2] = "Бит";
                excel_Application_WorkSheet.Cells[3, 3] = "Имя сигнала";
                excel_Application_WorkSheet.Cells[3, 4] = "Старое ЧПУ";
                excel_Application_WorkSheet.Cells[3, 5] = "Комментарий";

                for (int x = 0; x < GridX81.ColumnCount; x++)
                {
                    for (int y = 0; y < GridX81.RowCount; y++)
                    {
                        excel_Application_WorkSheet.Cells[y + 4, x + 1] = GridX81[x, y].Value.ToString();
                    }
                }
            }

            // X91 input grid, board 2.
            if (GridX91.Enabled)
            {
                ProgressBar.Value++;

                excel_Application_WorkSheet = (Microsoft.Office.Interop.Excel.Worksheet)excel_Application_WorkBook.Sheets[SheetPosition];
                SheetPosition++;
                excel_Application_WorkSheet.Cells[1, 1] = "X91";
                excel_Application_WorkSheet.Cells[1, 2] = "Входа";
                excel_Application_WorkSheet.Cells[1, 3] = "Адрес 0x" + Convert.ToString(Convert.ToInt32(AdresPlat2.Value), 16);
                excel_Application_WorkSheet.Cells[1, 4] = "Имя станка: ";
                excel_Application_WorkSheet.Cells[1, 5] = StanokName.Text;

                excel_Application_WorkSheet.Cells[3, 1] = "Пин";
                excel_Application_WorkSheet.Cells[3, 2] = "Бит";
                excel_Application_WorkSheet.Cells[3, 3] = "Имя сигнала";
                excel_Application_WorkSheet.Cells[3, 4] = "Старое ЧПУ";
                excel_Application_WorkSheet.Cells[3, 5] = "Комментарий";

                for (int x = 0; x < GridX91.ColumnCount; x++)
                {
                    for (int y = 0; y < GridX91.RowCount; y++)
                    {
                        excel_Application_WorkSheet.Cells[y + 4, x + 1] = GridX91[x, y].Value.ToString();
                    }
                }
            }

            // X101 input grid, board 2.
            if (GridX101.Enabled)
            {
                ProgressBar.Value++;

                excel_Application_WorkSheet = (Microsoft.Office.Interop.Excel.Worksheet)excel_Application_WorkBook.Sheets[SheetPosition];
                SheetPosition++;
                excel_Application_WorkSheet.Cells[1, 1] = "X101";
                excel_Application_WorkSheet.Cells[1, 2] = "Входа";
                excel_Application_WorkSheet.Cells[1, 3] = "Адрес 0x" + Convert.ToString(Convert.ToInt32(AdresPlat2.Value), 16);
                excel_Application_WorkSheet.Cells[1, 4] = "Имя станка: ";
                excel_Application_WorkSheet.Cells[1, 5] = StanokName.Text;

                excel_Application_WorkSheet.Cells[3, 1] = "Пин";
                excel_Application_WorkSheet.Cells[3, 2] = "Бит";
                excel_Application_WorkSheet.Cells[3, 3] = "Имя сигнала";
                excel_Application_WorkSheet.Cells[3, 4] = "Старое ЧПУ";
                excel_Application_WorkSheet.Cells[3, 5] = "Комментарий";

                for (int x = 0; x < GridX101.ColumnCount; x++)
                {
                    for (int y = 0; y < GridX101.RowCount; y++)
                    {
                        excel_Application_WorkSheet.Cells[y + 4, x + 1] = GridX101[x, y].Value.ToString();
                    }
                }
            }

            // X111 input grid, board 2.
            if (GridX111.Enabled)
            {
                ProgressBar.Value++;

                excel_Application_WorkSheet = (Microsoft.Office.Interop.Excel.Worksheet)excel_Application_WorkBook.Sheets[SheetPosition];
                SheetPosition++;
                excel_Application_WorkSheet.Cells[1, 1] = "X111";
                excel_Application_WorkSheet.Cells[1, 2] = "Входа";
                excel_Application_WorkSheet.Cells[1, 3] = "Адрес 0x" + Convert.ToString(Convert.ToInt32(AdresPlat2.Value), 16);
                excel_Application_WorkSheet.Cells[1, 4] = "Имя станка: ";
                excel_Application_WorkSheet.Cells[1, 5] = StanokName.Text;

                excel_Application_WorkSheet.Cells[3, 1] = "Пин";
                excel_Application_WorkSheet.Cells[3, 2] = "Бит";
                excel_Application_WorkSheet.Cells[3, 3] = "Имя сигнала";
                excel_Application_WorkSheet.Cells[3, 4] = "Старое ЧПУ";
                excel_Application_WorkSheet.Cells[3, 5] = "Комментарий";

                for (int x = 0; x < GridX111.ColumnCount; x++)
                {
                    for (int y = 0; y < GridX111.RowCount; y++)
                    {
                        excel_Application_WorkSheet.Cells[y + 4, x + 1] = GridX111[x, y].Value.ToString();
                    }
                }
            }

            // X71 relay grid, board 2.
            if (GridX71rele.Enabled)
            {
                ProgressBar.Value++;

                excel_Application_WorkSheet = (Microsoft.Office.Interop.Excel.Worksheet)excel_Application_WorkBook.Sheets[SheetPosition];
                SheetPosition++;
                excel_Application_WorkSheet.Cells[1, 1] = "X71";
                excel_Application_WorkSheet.Cells[1, 2] = "Реле";
                excel_Application_WorkSheet.Cells[1, 3] = "Адрес 0x" + Convert.ToString(Convert.ToInt32(AdresPlat2.Value), 16);
                excel_Application_WorkSheet.Cells[1, 4] = "Имя станка: ";
                excel_Application_WorkSheet.Cells[1, 5] = StanokName.Text;

                excel_Application_WorkSheet.Cells[3, 1] = "Пин";
                excel_Application_WorkSheet.Cells[3, 2] = "Бит";
                excel_Application_WorkSheet.Cells[3, 3] = "Имя сигнала";
                excel_Application_WorkSheet.Cells[3, 4] = "Старое ЧПУ";
                excel_Application_WorkSheet.Cells[3, 5] = "Комментарий";

                for (int x = 0; x < GridX71rele.ColumnCount; x++)
                {
                    for (int y = 0; y < GridX71rele.RowCount; y++)
                    {
                        excel_Application_WorkSheet.Cells[y + 4, x + 1] = GridX71rele[x, y].Value.ToString();
                    }
                }
            }

            // X81 relay grid, board 2, the last of the pin-grid sheets.
            if (GridX81rele.Enabled)
            {
                ProgressBar.Value++;

                excel_Application_WorkSheet = (Microsoft.Office.Interop.Excel.Worksheet)excel_Application_WorkBook.Sheets[SheetPosition];
                SheetPosition++;
                excel_Application_WorkSheet.Cells[1, 1] = "X81";
                excel_Application_WorkSheet.Cells[1, 2] = "Реле";
                excel_Application_WorkSheet.Cells[1, 3] = "Адрес 0x" + Convert.ToString(Convert.ToInt32(AdresPlat2.Value), 16);
                excel_Application_WorkSheet.Cells[1, 4] = "Имя станка: ";
                excel_Application_WorkSheet.Cells[1, 5] = StanokName.Text;

                excel_Application_WorkSheet.Cells[3, 1] = "Пин";
                excel_Application_WorkSheet.Cells[3, 2] = "Бит";
                excel_Application_WorkSheet.Cells[3, 3] = "Имя сигнала";
                excel_Application_WorkSheet.Cells[3, 4] = "Старое ЧПУ";
                excel_Application_WorkSheet.Cells[3, 5] = "Комментарий";

                for (int x = 0; x < GridX81rele.ColumnCount; x++)
                {
                    for (int y = 0; y < GridX81rele.RowCount; y++)
                    {
                        excel_Application_WorkSheet.Cells[y + 4, x + 1] = GridX81rele[x, y].Value.ToString();
                    }
                }
            }

            /////////////////////////////   Раскадека ////////////////////////////////////////

            if (Axis1FeedbackBox.SelectedIndex == 0)
            {
                // Feedback index 0 produces no sheet, but the bar still advances. So each of the
                // six axes adds exactly one step whichever branch runs.
                ProgressBar.Value++;
            }

            else
            {
                // For any other selection, one sheet is taken and handed on together with the
                // selected index and the connector label.
                ProgressBar.Value++;
                excel_Application_WorkSheet = (Microsoft.Office.Interop.Excel.Worksheet)excel_Application_WorkBook.Sheets[SheetPosition];
                SheetPosition++;


                // GenereteRaspaikyOcifrovkiExel fills this sheet. It receives the sheet, the
                // axis's feedback index and its connector label; axes 1 to 6 map to labels X1 to
                // X6.
                GenereteRaspaikyOcifrovkiExel(excel_Application_WorkSheet, Axis1FeedbackBox.SelectedIndex, "X1");
            }

            if (Axis2FeedbackBox.SelectedIndex == 0)
            {
                ProgressBar.Value++;
            }

            else
            {
                ProgressBar.Value++;
                excel_Application_WorkSheet = (Microsoft.Office.Interop.Excel.Worksheet)excel_Application_WorkBook.Sheets[SheetPosition];
                SheetPosition++;
                // Axis 2 uses connector label X2.
                GenereteRaspaikyOcifrovkiExel(excel_Application_WorkSheet, Axis2FeedbackBox.SelectedIndex, "X2");
            }

            if (Axis3FeedbackBox.SelectedIndex == 0)
            {
                ProgressBar.Value++;
            }

            else
            {
                ProgressBar.Value++;
                excel_Application_WorkSheet = (Microsoft.Office.Interop.Excel.Worksheet)excel_Application_WorkBook.Sheets[SheetPosition];
                SheetPosition++;
                // Axis 3 uses connector label X3.
                GenereteRaspaikyOcifrovkiExel(excel_Application_WorkSheet, Axis3FeedbackBox.SelectedIndex, "X3");
            }

            if (Axis4FeedbackBox.SelectedIndex == 0)
            {
                ProgressBar.Value++;
            }

            else
            {
                ProgressBar.Value++;
                excel_Application_WorkSheet = (Microsoft.Office.Interop.Excel.Worksheet)excel_Application_WorkBook.Sheets[SheetPosition];
                SheetPosition++;
                // Axis 4 uses connector label X4.
                GenereteRaspaikyOcifrovkiExel(excel_Application_WorkSheet, Axis4FeedbackBox.SelectedIndex, "X4");
            }

            if (Axis5FeedbackBox.SelectedIndex == 0)
            {
                ProgressBar.Value++;
            }

            else
            {
                ProgressBar.Value++;
                excel_Application_WorkSheet = (Microsoft.Office.Interop.Excel.Worksheet)excel_Application_WorkBook.Sheets[SheetPosition];
                SheetPosition++;
                // Axis 5 uses connector label X5.
                GenereteRaspaikyOcifrovkiExel(excel_Application_WorkSheet, Axis5FeedbackBox.SelectedIndex, "X5");
            }

            if (Axis6FeedbackBox.SelectedIndex == 0) 
            {
                ProgressBar.Value++;
            }

            else
            {
                ProgressBar.Value++;
                excel_Application_WorkSheet = (Microsoft.Office.Interop.Excel.Worksheet)excel_Application_WorkBook.Sheets[SheetPosition];
                SheetPosition++;
                // Axis 6 uses connector label X6.
                GenereteRaspaikyOcifrovkiExel(excel_Application_WorkSheet, Axis6FeedbackBox.SelectedIndex, "X6");
            }

            // The power sheet has no condition, so it is always written on the sheet right after
            // the last axis sheet.
            ProgressBar.Value++;
            excel_Application_WorkSheet = (Microsoft.Office.Interop.Excel.Worksheet)excel_Application_WorkBook.Sheets[SheetPosition];
            SheetPosition++;
            Pitanie_ExelTable(excel_Application_WorkSheet);

            // The bar advances here whether or not the CAN sheet is produced.
            ProgressBar.Value++;
            // The CAN sheet is added only when CAN_CNC is checked, and it always comes last.
            if (CAN_CNC.Checked)
            {
                excel_Application_WorkSheet = (Microsoft.Office.Interop.Excel.Worksheet)excel_Application_WorkBook.Sheets[SheetPosition];
                SheetPosition++;
                CAN_ExelTable(excel_Application_WorkSheet);
            }

            // GetFullPath resolves a relative name against the current directory, and ".xls" is
            // appended with no check for an existing extension. For example, "proj" in the current
            // folder becomes "<current folder>\proj.xls", while "proj.xls" becomes "proj.xls.xls".
            FileName = Path.GetFullPath(FileName) + ".xls";
            // xlExcel8 is the Excel 97-2003 binary format, which matches the .xls extension added
            // above.
            excel_Application_WorkBook.SaveAs(FileName, Microsoft.Office.Interop.Excel.XlFileFormat.xlExcel8);

            // The success text is set only after SaveAs returns, so an exception anywhere above
            // leaves the previous status in place.
            ProgektStatus.Text = "Конвертация в Exel ОК.";
            // The increments never reach 100 on their own, so the bar is forced to full here.
            ProgressBar.Value = ProgressBar.Maximum;
            // The workbook is shown to the user instead of closed. The Excel instance stays open
            // after this method returns.
            excel_Application.Visible = true;

        }


    }
}
