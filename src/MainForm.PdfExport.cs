/*
 * Builds a PDF report of the I/O wiring from the form's grids and settings and writes it to
 * PDFfileName with ".pdf" added. ConvertToPDF first makes sure a TrueType font file exists on disk
 * and opens the output stream. It then reuses one five-column table: for each enabled connector
 * grid it adds a title row, a column-name row and one row per grid row, writes the table, clears
 * its rows and starts a new page. Unless ExpPdfOnliInOut is checked, it then adds pages from
 * GenereteRaspaikyOcifrovki, Pitanie_PDFTable and CAN_PDFTable, and it may copy extra PDF files
 * from resources next to the output. The progress bar and status label are updated along the way,
 * and at the end the user is offered to open the folder that holds the file.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Windows.Forms;
using System.Drawing;
using iTextSharp.text;
using iTextSharp.text.pdf;
using System.Resources;
using GalvaFen.Properties;

namespace GalvaFen
{
    public partial class MainForm : Form
    {
        #region Генерация PDF
        /// <summary>
        /// PDFfileName is a path without extension. ".pdf" is appended when the file is created,
        /// checked and reported, while the bare value gives the folder for extra files and the text
        /// of the messages. Example: "C:\out\plan" produces "C:\out\plan.pdf", and the extra files
        /// go into "C:\out".
        /// </summary>
        private void ConvertToPDF(string PDFfileName)
        {
            // The range is reset to 0..100. At most 22 single steps follow: twelve grids, six
            // axes, power, CAN, inductosin and the final step, or 13 in in/out-only mode. That
            // stays under the maximum, and the value is forced to Maximum at the end anyway.
            ProgressBar.Value = 0;
            ProgressBar.Maximum = 100;
            #region Добавление файлов
            // BaseFont.CreateFont reads the font from a file path, so the resource copy must be on
            // disk before the font is created. An existing file at arialFileName is kept as it is
            // and not rewritten.
            if (!File.Exists(arialFileName))
            {
                File.WriteAllBytes(arialFileName, Resources.arial);

            }
            #endregion
            // IDENTITY_H encoding maps text through Unicode, which the Cyrillic titles and grid
            // contents need. This one 12-point normal font is shared by every phrase built in this
            // method.
            iTextSharp.text.Font myFont = new iTextSharp.text.Font(iTextSharp.text.pdf.BaseFont.CreateFont(@arialFileName, BaseFont.IDENTITY_H, BaseFont.NOT_EMBEDDED), 12, iTextSharp.text.Font.NORMAL);
            iTextSharp.text.Document doc = new iTextSharp.text.Document();

            FileStream pdfStream; // библиотека не закрывает поток в doc.Close()
            try
            {
                // FileMode.Create truncates an existing file of the same name. Assigning the
                // stream inside the argument keeps a reference, so it can be closed after
                // doc.Close at the end.
                iTextSharp.text.pdf.PdfWriter.GetInstance(doc, pdfStream = new FileStream(@PDFfileName + ".pdf", FileMode.Create));
            }
            catch (IOException)
            {
                // Reached when the target file cannot be opened for writing, for example while
                // another program holds it. The method returns before doc.Open, so nothing is
                // written and the progress bar stays at zero.
                MessageBox.Show("Файл '" + PDFfileName + ".pdf' открыт или используется другим приложением!" +
                    "\n\nЗакройте файл и повторите конвертацию!", "Конвертация в PDF.", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            // The document must be opened after PdfWriter.GetInstance and before any doc.Add or
            // NewPage call below.
            doc.Open();
            #region Создание таблицы
            // str is overwritten by each section with its own title before that section's title
            // cell is built.
            string str = "Содержание верхней строки таблицы";
            // With five columns, every row takes five cells. Each title cell uses Colspan 5 so
            // that it fills a whole row by itself.
            PdfPTable table = new PdfPTable(5);
            table.WidthPercentage = 100;
            //задаем длинну для каждой колонки.
            iTextSharp.text.Rectangle rect = new iTextSharp.text.Rectangle(0f, 0f, 100f, 100f); ;
            // All five literal values are replaced by the assignments that follow. Pin and bit
            // widths come from ProgramSet, and name, old CNC and comment widths come from the
            // form's up-down controls. The array length must stay 5 to match the column count.
            float[] collumlen = new float[] { 5f, 7f, 30f, 30f, 20f };// пин, бит, имя, старое ЧПУ, комментарий
            collumlen[0] = (float)ProgramSet.IOCollumPin;
            collumlen[1] = (float)ProgramSet.IOCollumBit;
            collumlen[2] = (float)ColumNameUpDown.Value;
            collumlen[3] = (float)ColumOldCncUpDown.Value;
            // SetWidthPercentage is then called with a rectangle 100 units wide. It uses these
            // numbers as relative widths and sets the table width to their sum over that width
            // times 100, which replaces the 100 percent set above. For example, 5, 7, 30, 30 and
            // 20 give a table 92 percent of the page wide, and the name column gets 30/92 of it.
            collumlen[4] = (float)ColumKomentUpDown.Value;
            // задаем процентноое соотношение каждой колонки.
            table.SetWidthPercentage(collumlen, rect);
            // задаем горизонтальные выравнивания ( справа, по левому краю или по центру)
            table.HorizontalAlignment = Element.ALIGN_CENTER;
            // Adds 15 points of space above the table each time it is added to the document.
            table.SpacingBefore = 15;

            //назначаем первую строку в таблице
            PdfPCell cell = new PdfPCell(new Phrase(str, myFont));
            // System.Drawing.Color.LightGray is wrapped in BaseColor. Each section's title cell
            // below sets the same grey, padding and span again on its own new cell.
            cell.BackgroundColor = new iTextSharp.text.BaseColor(Color.LightGray);
            cell.Padding = 5;
            // Colspan 5 makes this cell fill a full row of the five-column table.
            cell.Colspan = 5;
            cell.VerticalAlignment = Element.ALIGN_TOP;
            cell.HorizontalAlignment = Element.ALIGN_LEFT; //0=Left, 1=Centre, 2=Right

            // The five column-title cells are built once here and added again in every section, so
            // their text and alignment are set in this one place only. Their order (Pin, Bit,
            // Name, Old CNC, Comment) must match the grid column indexes 0 to 4 read in each loop.
            PdfPCell cell1 = new PdfPCell(new Phrase(new Paragraph("Пин", myFont)));
            // Rotation 0 keeps the title text horizontal. The other title cells set the same
            // value.
            cell1.Rotation = 0;
            // Only the Pin title is set to top vertical alignment; the other four keep the
            // default.
            cell1.VerticalAlignment = Element.ALIGN_TOP;
            cell1.HorizontalAlignment = Element.ALIGN_CENTER; //0=Left, 1=Centre, 2=Right

            PdfPCell cell2 = new PdfPCell(new Phrase(new Paragraph("Бит", myFont)));
            cell2.Rotation = 0;
            cell2.HorizontalAlignment = Element.ALIGN_CENTER; //0=Left, 1=Centre, 2=Right

            PdfPCell cell3 = new PdfPCell(new Phrase(new Paragraph("Имя", myFont)));
            cell3.Rotation = 0;
            cell3.HorizontalAlignment = Element.ALIGN_CENTER; //0=Left, 1=Centre, 2=Right

            PdfPCell cell4 = new PdfPCell(new Phrase(new Paragraph("Старое ЧПУ", myFont)));
            cell4.Rotation = 0;
            cell4.HorizontalAlignment = Element.ALIGN_CENTER; //0=Left, 1=Centre, 2=Right

            PdfPCell cell5 = new PdfPCell(new Phrase(new Paragraph("Комментарий", myFont)));
            cell5.Rotation = 0;
            cell5.HorizontalAlignment = Element.ALIGN_CENTER; //0=Left, 1=Centre, 2=Right

            #endregion

            #region Platka1
            // Выход  X7

            if (GridX7.Enabled)
            {
                // Each enabled grid advances the bar one step. A grid whose Enabled is false gets
                // no table, no page and no step.
                ProgressBar.Value++;
                // Convert.ToString with base 16 writes the first board's address in lowercase hex
                // without leading zeros. An address of 32 shows as "(0x20)" and 10 as "(0xa)". The
                // "\n" moves the CNC text onto a second line inside the title cell.
                str = "Разъем X7 выхода. (0x" + Convert.ToString(Convert.ToInt32(AdresPlat1.Value), 16) + "). Станок: " + StanokName.Text + "\nЧПУ: " + CNCstatus.Text + ".";
                cell = new PdfPCell(new Phrase(str, myFont));
                cell.BackgroundColor = new iTextSharp.text.BaseColor(Color.LightGray);
                cell.Padding = 5;
                cell.Colspan = 5;
                cell.HorizontalAlignment = Element.ALIGN_LEFT; //0=Left, 1=Centre, 2=Right
                // The title becomes the first row of the section. HeaderRows is never set, so when
                // a grid runs over more than one page, the title and column-name rows appear only
                // where the section starts.
                table.AddCell(cell);

                table.AddCell(cell1);
                table.AddCell(cell2);
                table.AddCell(cell3);
                table.AddCell(cell4);
                table.AddCell(cell5);

                // Adds one table row per grid row. Columns are read by index 0 to 4, so the grid
                // needs at least five columns. Convert.ToString turns a null cell value into an
                // empty string, so empty grid cells print as blank cells.
                for (int i = 0; i < GridX7.Rows.Count; i++)
                {
                    PdfPCell cell01 = new PdfPCell(new Phrase(new Paragraph(Convert.ToString(GridX7[0, i].Value), myFont)));
                    // Only the pin cell gets TabPadding. The other four cells are added as bare
                    // phrases, so they take their padding and borders from table.DefaultCell.
                    cell01.Padding = TabPadding;
                    table.AddCell(cell01);
                    table.AddCell(new Phrase(Convert.ToString(GridX7[1, i].Value), myFont));
                    table.AddCell(new Phrase(Convert.ToString(GridX7[2, i].Value), myFont));
                    table.AddCell(new Phrase(Convert.ToString(GridX7[3, i].Value), myFont));
                    table.AddCell(new Phrase(Convert.ToString(GridX7[4, i].Value), myFont));
                }

                // Writes the rows gathered for this grid. DeleteBodyRows then empties the table
                // but keeps its column widths, spacing and alignment, so the next section starts
                // from a blank table with the same layout. Without it, each later section would
                // repeat every earlier one.
                doc.Add(table);
                table.DeleteBodyRows();
                // Starts a new page, so every connector section begins on its own page.
                doc.NewPage();
            }



            // Выход  X8

            if (GridX8.Enabled)
            {
                // Same steps as the X7 section, reading GridX8 and still showing the first board's
                // address.
                ProgressBar.Value++;
                str = "Разъем X8 выхода. (0x" + Convert.ToString(Convert.ToInt32(AdresPlat1.Value), 16) + "). Станок: " + StanokName.Text + "\nЧПУ: " + CNCstatus.Text + ".";
                cell = new PdfPCell(new Phrase(str, myFont));
                cell.BackgroundColor = new iTextSharp.text.BaseColor(Color.LightGray);
                cell.Padding = 5;
                cell.Colspan = 5;
                cell.HorizontalAlignment = Element.ALIGN_LEFT; //0=Left, 1=Centre, 2=Right
                table.AddCell(cell);

                table.AddCell(cell1);
                table.AddCell(cell2);
                table.AddCell(cell3);
                table.AddCell(cell4);
                table.AddCell(cell5);

                // GridX8 columns 0 to 4 fill the five table columns in the same order as for X7.
                for (int i = 0; i < GridX8.Rows.Count; i++)
                {
                    PdfPCell cell02 = new PdfPCell(new Phrase(new Paragraph(Convert.ToString(GridX8[0, i].Value), myFont)));
                    cell02.Padding = TabPadding;
                    table.AddCell(cell02);
                    table.AddCell(new Phrase(Convert.ToString(GridX8[1, i].Value), myFont));
                    table.AddCell(new Phrase(Convert.ToString(GridX8[2, i].Value), myFont));
                    table.AddCell(new Phrase(Convert.ToString(GridX8[3, i].Value), myFont));
                    table.AddCell(new Phrase(Convert.ToString(GridX8[4, i].Value), myFont));
                }

                doc.Add(table);
                table.DeleteBodyRows();
                doc.NewPage();
            }



            // Ввод  X9

            if (GridX9.Enabled)
            {
                // The X9 grid is labelled as an input connector in the title. The layout and
                // address source are the same as for the outputs above.
                ProgressBar.Value++;
                str = "Разъем X9 входа. (0x" + Convert.ToString(Convert.ToInt32(AdresPlat1.Value), 16) + "). Станок: " + StanokName.Text + "\nЧПУ: " + CNCstatus.Text + ".";
                cell = new PdfPCell(new Phrase(str, myFont));
                cell.BackgroundColor = new iTextSharp.text.BaseColor(Color.LightGray);
                cell.Padding = 5;
                cell.Colspan = 5;
                cell.HorizontalAlignment = Element.ALIGN_LEFT; //0=Left, 1=Centre, 2=Right
                table.AddCell(cell);

                table.AddCell(cell1);
                table.AddCell(cell2);
                table.AddCell(cell3);
                table.AddCell(cell4);
                table.AddCell(cell5);

                // The input rows use the same five-column layout as the outputs, so the shared
                // column titles fit here too.
                for (int i = 0; i < GridX9.Rows.Count; i++)
                {
                    PdfPCell cell0 = new PdfPCell(new Phrase(new Paragraph(Convert.ToString(GridX9[0, i].Value), myFont)));
                    cell0.Padding = TabPadding;
                    table.AddCell(cell0);
                    table.AddCell(new Phrase(Convert.ToString(GridX9[1, i].Value), myFont));
                    table.AddCell(new Phrase(Convert.ToString(GridX9[2, i].Value), myFont));
                    table.AddCell(new Phrase(Convert.ToString(GridX9[3, i].Value), myFont));
                    table.AddCell(new Phrase(Convert.ToString(GridX9[4, i].Value), myFont));
                }

                doc.Add(table);
                table.DeleteBodyRows();
                doc.NewPage();
            }


            // Ввод  X10

            if (GridX10.Enabled)
            {
                // Same steps for the X10 input grid of the first board.
                ProgressBar.Value++;
                str = "Разъем X10 входа. (0x" + Convert.ToString(Convert.ToInt32(AdresPlat1.Value), 16) + "). Станок: " + StanokName.Text + "\nЧПУ: " + CNCstatus.Text + ".";
                cell = new PdfPCell(new Phrase(str, myFont));
                cell.BackgroundColor = new iTextSharp.text.BaseColor(Color.LightGray);
                cell.Padding = 5;
                cell.Colspan = 5;
                cell.HorizontalAlignment = Element.ALIGN_LEFT; //0=Left, 1=Centre, 2=Right
                table.AddCell(cell);

                table.AddCell(cell1);
                table.AddCell(cell2);
                table.AddCell(cell3);
                table.AddCell(cell4);
                table.AddCell(cell5);

                for (int i = 0; i < GridX10.Rows.Count; i++)
                {
                    PdfPCell cell0 = new PdfPCell(new Phrase(new Paragraph(Convert.ToString(GridX10[0, i].Value), myFont)));
                    cell0.Padding = TabPadding;
                    table.AddCell(cell0);
                    table.AddCell(new Phrase(Convert.ToString(GridX10[1, i].Value), myFont));
                    table.AddCell(new Phrase(Convert.ToString(GridX10[2, i].Value), myFont));
                    table.AddCell(new Phrase(Convert.ToString(GridX10[3, i].Value), myFont));
                    table.AddCell(new Phrase(Convert.ToString(GridX10[4, i].Value), myFont));
                }

                doc.Add(table);
                table.DeleteBodyRows();
                doc.NewPage();
            }



            // Ввод  X11

            if (GridX11.Enabled)
            {
                // Same steps for the X11 input grid of the first board.
                ProgressBar.Value++;
                str = "Разъем X11 входа. (0x" + Convert.ToString(Convert.ToInt32(AdresPlat1.Value), 16) + "). Станок: " + StanokName.Text + "\nЧПУ: " + CNCstatus.Text + ".";
                cell = new PdfPCell(new Phrase(str, myFont));
                cell.BackgroundColor = new iTextSharp.text.BaseColor(Color.LightGray);
                cell.Padding = 5;
                cell.Colspan = 5;
                cell.HorizontalAlignment = Element.ALIGN_LEFT; //0=Left, 1=Centre, 2=Right
                table.AddCell(cell);

                table.AddCell(cell1);
                table.AddCell(cell2);
                table.AddCell(cell3);
                table.AddCell(cell4);
                table.AddCell(cell5);

                for (int i = 0; i < GridX11.Rows.Count; i++)
                {
                    PdfPCell cell0 = new PdfPCell(new Phrase(new Paragraph(Convert.ToString(GridX11[0, i].Value), myFont)));
                    cell0.Padding = TabPadding;
                    table.AddCell(cell0);
                    table.AddCell(new Phrase(Convert.ToString(GridX11[1, i].Value), myFont));
                    table.AddCell(new Phrase(Convert.ToString(GridX11[2, i].Value), myFont));
                    table.AddCell(new Phrase(Convert.ToString(GridX11[3, i].Value), myFont));
                    table.AddCell(new Phrase(Convert.ToString(GridX11[4, i].Value), myFont));
                }

                doc.Add(table);
                table.DeleteBodyRows();
                doc.NewPage();
            }



            // Выход реле X7rele

            if (GridX7rele.Enabled)
            {
                // The relay outputs of X7 come from their own grid, GridX7rele, separate from
                // GridX7. They give a separate section and page with the first board's address.
                ProgressBar.Value++;
                str = "Разъем X7 релейные выхода. (0x" + Convert.ToString(Convert.ToInt32(AdresPlat1.Value), 16) + "). Станок: " + StanokName.Text + "\nЧПУ: " + CNCstatus.Text + ".";
                cell = new PdfPCell(new Phrase(str, myFont));
                cell.BackgroundColor = new iTextSharp.text.BaseColor(Color.LightGray);
                cell.Padding = 5;
                cell.Colspan = 5;
                cell.HorizontalAlignment = Element.ALIGN_LEFT; //0=Left, 1=Centre, 2=Right
                table.AddCell(cell);

                table.AddCell(cell1);
                table.AddCell(cell2);
                table.AddCell(cell3);
                table.AddCell(cell4);
                table.AddCell(cell5);

                // Relay rows are read by the same column indexes 0 to 4 as the other grids.
                for (int i = 0; i < GridX7rele.Rows.Count; i++)
                {
                    PdfPCell cell0 = new PdfPCell(new Phrase(new Paragraph(Convert.ToString(GridX7rele[0, i].Value), myFont)));
                    cell0.Padding = TabPadding;
                    table.AddCell(cell0);
                    table.AddCell(new Phrase(Convert.ToString(GridX7rele[1, i].Value), myFont));
                    table.AddCell(new Phrase(Convert.ToString(GridX7rele[2, i].Value), myFont));
                    table.AddCell(new Phrase(Convert.ToString(GridX7rele[3, i].Value), myFont));
                    table.AddCell(new Phrase(Convert.ToString(GridX7rele[4, i].Value), myFont));
                }

                doc.Add(table);
                table.DeleteBodyRows();
                doc.NewPage();
            }


            // Выход реле  X8rele

            if (GridX8rele.Enabled)
            {
                // Same steps for the X8 relay grid, which closes the first board's sections.
                ProgressBar.Value++;
                str = "Разъем X8 релейные выхода. (0x" + Convert.ToString(Convert.ToInt32(AdresPlat1.Value), 16) + "). Станок: " + StanokName.Text + "\nЧПУ: " + CNCstatus.Text + ".";
                cell = new PdfPCell(new Phrase(str, myFont));
                cell.BackgroundColor = new iTextSharp.text.BaseColor(Color.LightGray);
                cell.Padding = 5;
                cell.Colspan = 5;
                cell.HorizontalAlignment = Element.ALIGN_LEFT; //0=Left, 1=Centre, 2=Right
                table.AddCell(cell);

                table.AddCell(cell1);
                table.AddCell(cell2);
                table.AddCell(cell3);
                table.AddCell(cell4);
                table.AddCell(cell5);

                for (int i = 0; i < GridX8rele.Rows.Count; i++)
                {
                    PdfPCell cell0 = new PdfPCell(new Phrase(new Paragraph(Convert.ToString(GridX8rele[0, i].Value), myFont)));
                    cell0.Padding = TabPadding;
                    table.AddCell(cell0);
                    table.AddCell(new Phrase(Convert.ToString(GridX8rele[1, i].Value), myFont));
                    table.AddCell(new Phrase(Convert.ToString(GridX8rele[2, i].Value), myFont));
                    table.AddCell(new Phrase(Convert.ToString(GridX8rele[3, i].Value), myFont));
                    table.AddCell(new Phrase(Convert.ToString(GridX8rele[4, i].Value), myFont));
                }

                doc.Add(table);
                table.DeleteBodyRows();
                doc.NewPage();
            }
            #endregion

            #region Platka2
            // Выход  X71

            if (GridX71.Enabled)
            {
                // The second board's sections mirror the first but take the address from
                // AdresPlat2. For example, an AdresPlat2 value of 33 shows as "(0x21)" in each
                // title.
                ProgressBar.Value++;
                str = "Разъем X71 выхода. (0x" + Convert.ToString(Convert.ToInt32(AdresPlat2.Value), 16) + "). Станок: " + StanokName.Text + "\nЧПУ: " + CNCstatus.Text + ".";
                cell = new PdfPCell(new Phrase(str, myFont));
                cell.BackgroundColor = new iTextSharp.text.BaseColor(Color.LightGray);
                cell.Padding = 5;
                cell.Colspan = 5;
                cell.HorizontalAlignment = Element.ALIGN_LEFT; //0=Left, 1=Centre, 2=Right
                table.AddCell(cell);

                table.AddCell(cell1);
                table.AddCell(cell2);
                table.AddCell(cell3);
                table.AddCell(cell4);
                table.AddCell(cell5);

                // Rows come from GridX71 and are added in the same five-column order.
                for (int i = 0; i < GridX71.Rows.Count; i++)
                {
                    PdfPCell cell0 = new PdfPCell(new Phrase(new Paragraph(Convert.ToString(GridX71[0, i].Value), myFont)));
                    cell0.Padding = TabPadding;
                    table.AddCell(cell0);
                    table.AddCell(new Phrase(Convert.ToString(GridX71[1, i].Value), myFont));
                    table.AddCell(new Phrase(Convert.ToString(GridX71[2, i].Value), myFont));
                    table.AddCell(new Phrase(Convert.ToString(GridX71[3, i].Value), myFont));
                    table.AddCell(new Phrase(Convert.ToString(GridX71[4, i].Value), myFont));
                }

                doc.Add(table);
                table.DeleteBodyRows();
                doc.NewPage();
            }


            // Выход  X81

            if (GridX81.Enabled)
            {
                // Same steps for the X81 output grid of the second board.
                ProgressBar.Value++;
                str = "Разъем X81 выхода. (0x" + Convert.ToString(Convert.ToInt32(AdresPlat2.Value), 16) + "). Станок: " + StanokName.Text + "\nЧПУ: " + CNCstatus.Text + ".";
                cell = new PdfPCell(new Phrase(str, myFont));
                cell.BackgroundColor = new iTextSharp.text.BaseColor(Color.LightGray);
                cell.Padding = 5;
                cell.Colspan = 5;
                cell.HorizontalAlignment = Element.ALIGN_LEFT; //0=Left, 1=Centre, 2=Right
                table.AddCell(cell);

                table.AddCell(cell1);
                table.AddCell(cell2);
                table.AddCell(cell3);
                table.AddCell(cell4);
                table.AddCell(cell5);

                for (int i = 0; i < GridX81.Rows.Count; i++)
                {
                    PdfPCell cell0 = new PdfPCell(new Phrase(new Paragraph(Convert.ToString(GridX81[0, i].Value), myFont)));
                    cell0.Padding = TabPadding;
                    table.AddCell(cell0);
                    table.AddCell(new Phrase(Convert.ToString(GridX81[1, i].Value), myFont));
                    table.AddCell(new Phrase(Convert.ToString(GridX81[2, i].Value), myFont));
                    table.AddCell(new Phrase(Convert.ToString(GridX81[3, i].Value), myFont));
                    table.AddCell(new Phrase(Convert.ToString(GridX81[4, i].Value), myFont));
                }

                doc.Add(table);
                table.DeleteBodyRows();
                doc.NewPage();
            }


            // Ввод  X91

            if (GridX91.Enabled)
            {
                // Same steps for the X91 input grid of the second board.
                ProgressBar.Value++;
                str = "Разъем X91 входа. (0x" + Convert.ToString(Convert.ToInt32(AdresPlat2.Value), 16) + "). Станок: " + StanokName.Text + "\nЧПУ: " + CNCstatus.Text + ".";
                cell = new PdfPCell(new Phrase(str, myFont));
                cell.BackgroundColor = new iTextSharp.text.BaseColor(Color.LightGray);
                cell.Padding = 5;
                cell.Colspan = 5;
                cell.HorizontalAlignment = Element.ALIGN_LEFT; //0=Left, 1=Centre, 2=Right
                table.AddCell(cell);

                table.AddCell(cell1);
                table.AddCell(cell2);
                table.AddCell(cell3);
                table.AddCell(cell4);
                table.AddCell(cell5);

                for (int i = 0; i < GridX91.Rows.Count; i++)
                {
                    PdfPCell cell0 = new PdfPCell(new Phrase(new Paragraph(Convert.ToString(GridX91[0, i].Value), myFont)));
                    cell0.Padding = TabPadding;
                    table.AddCell(cell0);
                    table.AddCell(new Phrase(Convert.ToString(GridX91[1, i].Value), myFont));
                    table.AddCell(new Phrase(Convert.ToString(GridX91[2, i].Value), myFont));
                    table.AddCell(new Phrase(Convert.ToString(GridX91[3, i].Value), myFont));
                    table.AddCell(new Phrase(Convert.ToString(GridX91[4, i].Value), myFont));
                }

                doc.Add(table);
                table.DeleteBodyRows();
                doc.NewPage();
            }


            // Ввод  X101

            if (GridX101.Enabled)
            {
                // Same steps for the X101 input grid of the second board.
                ProgressBar.Value++;
                str = "Разъем X101 входа. (0x" + Convert.ToString(Convert.ToInt32(AdresPlat2.Value), 16) + "). Станок: " + StanokName.Text + "\nЧПУ: " + CNCstatus.Text + ".";
                cell = new PdfPCell(new Phrase(str, myFont));
                cell.BackgroundColor = new iTextSharp.text.BaseColor(Color.LightGray);
                cell.Padding = 5;
                cell.Colspan = 5;
                cell.HorizontalAlignment = Element.ALIGN_LEFT; //0=Left, 1=Centre, 2=Right
                table.AddCell(cell);

                table.AddCell(cell1);
                table.AddCell(cell2);
                table.AddCell(cell3);
                table.AddCell(cell4);
                table.AddCell(cell5);

                for (int i = 0; i < GridX101.Rows.Count; i++)
                {
                    PdfPCell cell0 = new PdfPCell(new Phrase(new Paragraph(Convert.ToString(GridX101[0, i].Value), myFont)));
                    cell0.Padding = TabPadding;
                    table.AddCell(cell0);
                    table.AddCell(new Phrase(Convert.ToString(GridX101[1, i].Value), myFont));
                    table.AddCell(new Phrase(Convert.ToString(GridX101[2, i].Value), myFont));
                    table.AddCell(new Phrase(Convert.ToString(GridX101[3, i].Value), myFont));
                    table.AddCell(new Phrase(Convert.ToString(GridX101[4, i].Value), myFont));
                }

                doc.Add(table);
                table.DeleteBodyRows();
                doc.NewPage();
            }


            // Ввод  X111

            if (GridX111.Enabled)
            {
                // Same steps for the X111 input grid of the second board.
                ProgressBar.Value++;
                str = "Разъем X111 входа. (0x" + Convert.ToString(Convert.ToInt32(AdresPlat2.Value), 16) + "). Станок: " + StanokName.Text + "\nЧПУ: " + CNCstatus.Text + ".";
                cell = new PdfPCell(new Phrase(str, myFont));
                cell.BackgroundColor = new iTextSharp.text.BaseColor(Color.LightGray);
                cell.Padding = 5;
                cell.Colspan = 5;
                cell.HorizontalAlignment = Element.ALIGN_LEFT; //0=Left, 1=Centre, 2=Right
                table.AddCell(cell);

                table.AddCell(cell1);
                table.AddCell(cell2);
                table.AddCell(cell3);
                table.AddCell(cell4);
                table.AddCell(cell5);

                for (int i = 0; i < GridX111.Rows.Count; i++)
                {
                    PdfPCell cell0 = new PdfPCell(new Phrase(new Paragraph(Convert.ToString(GridX111[0, i].Value), myFont)));
                    cell0.Padding = TabPadding;
                    table.AddCell(cell0);
                    table.AddCell(new Phrase(Convert.ToString(GridX111[1, i].Value), myFont));
                    table.AddCell(new Phrase(Convert.ToString(GridX111[2, i].Value), myFont));
                    table.AddCell(new Phrase(Convert.ToString(GridX111[3, i].Value), myFont));
                    table.AddCell(new Phrase(Convert.ToString(GridX111[4, i].Value), myFont));
                }

                doc.Add(table);
                table.DeleteBodyRows();
                doc.NewPage();
            }


            // Выход реле X71rele

            if (GridX71rele.Enabled)
            {
                // Same steps for the X71 relay grid of the second board.
                ProgressBar.Value++;
                str = "Разъем X71 релейные выхода. (0x" + Convert.ToString(Convert.ToInt32(AdresPlat2.Value), 16) + "). Станок: " + StanokName.Text + "\nЧПУ: " + CNCstatus.Text + ".";
                cell = new PdfPCell(new Phrase(str, myFont));
                cell.BackgroundColor = new iTextSharp.text.BaseColor(Color.LightGray);
                cell.Padding = 5;
                cell.Colspan = 5;
                cell.HorizontalAlignment = Element.ALIGN_LEFT; //0=Left, 1=Centre, 2=Right
                table.AddCell(cell);

                table.AddCell(cell1);
                table.AddCell(cell2);
                table.AddCell(cell3);
                table.AddCell(cell4);
                table.AddCell(cell5);

                for (int i = 0; i < GridX71rele.Rows.Count; i++)
                {
                    PdfPCell cell0 = new PdfPCell(new Phrase(new Paragraph(Convert.ToString(GridX71rele[0, i].Value), myFont)));
                    cell0.Padding = TabPadding;
                    table.AddCell(cell0);
                    table.AddCell(new Phrase(Convert.ToString(GridX71rele[1, i].Value), myFont));
                    table.AddCell(new Phrase(Convert.ToString(GridX71rele[2, i].Value), myFont));
                    table.AddCell(new Phrase(Convert.ToString(GridX71rele[3, i].Value), myFont));
                    table.AddCell(new Phrase(Convert.ToString(GridX71rele[4, i].Value), myFont));
                }

                doc.Add(table);
                table.DeleteBodyRows();
                doc.NewPage();
            }


            // Выход реле X81rele

            if (GridX81rele.Enabled)
            {
                // Same steps for the X81 relay grid, the last connector section before the
                // layouts.
                ProgressBar.Value++;
                str = "Разъем X81 релейные выхода. (0x" + Convert.ToString(Convert.ToInt32(AdresPlat2.Value), 16) + "). Станок: " + StanokName.Text + "\nЧПУ: " + CNCstatus.Text + ".";
                cell = new PdfPCell(new Phrase(str, myFont));
                cell.BackgroundColor = new iTextSharp.text.BaseColor(Color.LightGray);
                cell.Padding = 5;
                cell.Colspan = 5;
                cell.HorizontalAlignment = Element.ALIGN_LEFT; //0=Left, 1=Centre, 2=Right
                table.AddCell(cell);

                table.AddCell(cell1);
                table.AddCell(cell2);
                table.AddCell(cell3);
                table.AddCell(cell4);
                table.AddCell(cell5);

                // Rows come from GridX81rele in the same column order as every other section.
                for (int i = 0; i < GridX81rele.Rows.Count; i++)
                {
                    PdfPCell cell0 = new PdfPCell(new Phrase(new Paragraph(Convert.ToString(GridX81rele[0, i].Value), myFont)));
                    cell0.Padding = TabPadding;
                    table.AddCell(cell0);
                    table.AddCell(new Phrase(Convert.ToString(GridX81rele[1, i].Value), myFont));
                    table.AddCell(new Phrase(Convert.ToString(GridX81rele[2, i].Value), myFont));
                    table.AddCell(new Phrase(Convert.ToString(GridX81rele[3, i].Value), myFont));
                    table.AddCell(new Phrase(Convert.ToString(GridX81rele[4, i].Value), myFont));
                }

                // After this last table, DeleteBodyRows leaves the shared table empty; nothing
                // below reuses it.
                doc.Add(table);
                table.DeleteBodyRows();
                doc.NewPage();
            }
            #endregion

            #region Раскладки
            //генерируем таблички
            if (!ExpPdfOnliInOut.Checked)
            {
                // This whole block is skipped when ExpPdfOnliInOut is checked, and the report then
                // holds only the connector tables. A feedback selection of index 0 adds no page
                // but still advances the bar, so each axis moves it exactly one step either way.
                if (Axis1FeedbackBox.SelectedIndex == 0)
                    ProgressBar.Value++;
                else
                {
                    // Any other index is passed to GenereteRaspaikyOcifrovki together with the
                    // connector label, and its result is added, followed by a new page. Labels X1
                    // to X6 pair with Axis1 to Axis6 in order.
                    doc.Add(GenereteRaspaikyOcifrovki(Axis1FeedbackBox.SelectedIndex, "X1"));
                    doc.NewPage();
                    ProgressBar.Value++;
                }
                if (Axis2FeedbackBox.SelectedIndex == 0)
                    ProgressBar.Value++;
                else
                {
                    // Axis 2 uses connector label X2 and follows the same rule for index 0.
                    doc.Add(GenereteRaspaikyOcifrovki(Axis2FeedbackBox.SelectedIndex, "X2"));
                    doc.NewPage();
                    ProgressBar.Value++;
                }
                if (Axis3FeedbackBox.SelectedIndex == 0)
                    ProgressBar.Value++;
                else
                {
                    // Axis 3 uses connector label X3.
                    doc.Add(GenereteRaspaikyOcifrovki(Axis3FeedbackBox.SelectedIndex, "X3"));
                    doc.NewPage();
                    ProgressBar.Value++;
                }
                if (Axis4FeedbackBox.SelectedIndex == 0)
                    ProgressBar.Value++;
                else
                {
                    // Axis 4 uses connector label X4.
                    doc.Add(GenereteRaspaikyOcifrovki(Axis4FeedbackBox.SelectedIndex, "X4"));
                    doc.NewPage();
                    ProgressBar.Value++;
                }
                if (Axis5FeedbackBox.SelectedIndex == 0)
                    ProgressBar.Value++;
                else
                {
                    // Axis 5 uses connector label X5.
                    doc.Add(GenereteRaspaikyOcifrovki(Axis5FeedbackBox.SelectedIndex, "X5"));
                    doc.NewPage();
                    ProgressBar.Value++;
                }
                if (Axis6FeedbackBox.SelectedIndex == 0)
                    ProgressBar.Value++;
                else
                {
                    // Axis 6 uses connector label X6.
                    doc.Add(GenereteRaspaikyOcifrovki(Axis6FeedbackBox.SelectedIndex, "X6"));
                    doc.NewPage();
                    ProgressBar.Value++;
                }

                //Питание
                ProgressBar.Value++;
                // The power table is added every time this block runs, with no further condition.
                // It gets its own page.
                doc.Add(Pitanie_PDFTable());
                doc.NewPage();

                //CAN
                if (CAN_CNC.Checked)
                {
                    // The CAN page is added only when CAN_CNC is checked.
                    doc.Add(CAN_PDFTable("CAN"));
                    doc.NewPage();
                    ProgressBar.Value++;
                    // With DopPdfFileCheckBox checked, a ready-made PDF from resources is written
                    // into the output file's folder under the name in CanPdf. File.WriteAllBytes
                    // replaces any existing file of that name.
                    if (DopPdfFileCheckBox.Checked)
                        File.WriteAllBytes(Path.GetDirectoryName(PDFfileName) + "\\" + CanPdf, Resources.Подключение_CAN_PLC);
                }

                //Индуктосин
                if (SaveConectInduktosin)
                {
                    // The inductosin option adds no page to the report. It only advances the bar
                    // and, when DopPdfFileCheckBox is checked, writes the IndyktosinPdf resource
                    // next to the report in the same way.
                    ProgressBar.Value++;
                    if (DopPdfFileCheckBox.Checked)
                        File.WriteAllBytes(Path.GetDirectoryName(PDFfileName) + "\\" + IndyktosinPdf, Resources.Подключение_индуктосина);
                }
            }
            #endregion

            // doc.Close must run first so the writer can finish the file in the stream. Closing
            // pdfStream before it would leave the PDF incomplete.
            doc.Close();
            pdfStream.Close();
            // This step is overwritten two lines below, where the bar is set to Maximum.
            ProgressBar.Value++;
            // The status shows only the file name with ".pdf", for example "plan.pdf" for
            // "C:\out\plan".
            ProgektStatus.Text = "Конвертирован в PDF " + Path.GetFileName(PDFfileName) + ".pdf";
            // Fills the bar whatever number of steps were counted above.
            ProgressBar.Value = ProgressBar.Maximum;

            // Path.GetFullPath resolves a relative PDFfileName against the current directory. The
            // message shows that path without the ".pdf" extension.
            if (MessageBox.Show("Сгенерирован PDF-файл:\n" + Path.GetFullPath(PDFfileName) + "\n\nОткрыть папку c файлом?", "Генерация PDF...", MessageBoxButtons.YesNo, MessageBoxIcon.Information) == DialogResult.Yes)
            {
                // The existence check uses the same name with ".pdf" added that the file was
                // created with.
                if (File.Exists(PDFfileName + ".pdf"))
                {
                    // explorer.exe with "/select," opens the folder with the file highlighted. The
                    // return skips the error message below.
                    Process.Start("explorer.exe", "/select, " + Path.GetFullPath(PDFfileName + ".pdf"));
                    return;
                }
                // Reached only when the user chose Yes and the file is not found. The folder named
                // in the message is the process's current directory.
                MessageBox.Show("Файл " + PDFfileName + ".pdf отсутствует в папке " + Directory.GetCurrentDirectory(), "Генерация PDF...", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        #endregion
    }
}
