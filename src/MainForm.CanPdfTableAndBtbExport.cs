/*
 * Builds parts of the project export from the state of the form's controls: a PDF pin table for a
 * nine-pin CAN connector, a .btb text file, and a duplicate-name check between signal grids.
 * ConvertToBTB empties the target file and then appends to it in order: header sections, a driver
 * list chosen by the board options, one bit line per valid grid row, and the contents of auxiliary
 * .btb files. All of it is written in code page 1251, and the progress bar moves forward as each
 * section is written. CompareNameTableToTable uses the same row filter as ConvertToBTB: an integer
 * in column 1 and a non-empty name in column 2. It marks clashing names red and asks the user
 * about each clash. All three methods read and write WinForms controls directly, so they run on
 * the form's thread.
 */
using System;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using iTextSharp.text;
using iTextSharp.text.pdf;
using System.IO;
using Microsoft.Win32;
using System.Diagnostics;

namespace GalvaFen
{
    public partial class MainForm : System.Windows.Forms.Form
    {
        /// <summary>
        /// Returns a four-column table: a cell holding Name, a grey title cell, a header row, and
        /// then one row per connector pin 1 to 9. It ends with an optional footnote row.
        /// </summary>
        private PdfPTable CAN_PDFTable(string Name)
        {
            // IDENTITY_H is iText's Unicode horizontal encoding, which lets the Cyrillic labels
            // below come from the Arial file at arialFileName. The false argument tells iText not
            // to embed the font.
            BaseFont bfArial = BaseFont.CreateFont(arialFileName, BaseFont.IDENTITY_H, false);
            iTextSharp.text.Font fntArial = new iTextSharp.text.Font(bfArial, 12, iTextSharp.text.Font.NORMAL);

            // create a new table with 4 columns.
            PdfPTable table = new PdfPTable(4);
            // specify the width of the table
            table.WidthPercentage = 100;

            // set the relative widths of the columns.
            float[] widths = new float[] { 3f, 20f, 20f, 10f };
            // The widths are relative, not absolute. They sum to 53, so the pin column gets 3/53,
            // about 5.7%, of the full page width, and each text column gets about 37.7%.
            table.SetWidths(widths);

            // Grey title cell. Colspan 4 makes it as wide as the whole table.
            PdfPCell cell = new PdfPCell(new Phrase("CAN. ", fntArial));
            cell.BackgroundColor = new BaseColor(System.Drawing.Color.LightGray);
            cell.Padding = 5;
            cell.Colspan = 4;
            cell.HorizontalAlignment = Element.ALIGN_LEFT; //0=Left, 1=Centre, 2=Right

            // Header cells for pin, name, description and comment, centred, in the same order as
            // the column widths above.
            PdfPCell _cell1 = new PdfPCell(new Paragraph("Пин", fntArial));
            _cell1.Rotation = 0;
            _cell1.HorizontalAlignment = Element.ALIGN_CENTER;
            PdfPCell _cell2 = new PdfPCell(new Paragraph("Имя", fntArial));
            _cell2.Rotation = 0;
            _cell2.HorizontalAlignment = Element.ALIGN_CENTER;
            PdfPCell _cell3 = new PdfPCell(new Paragraph("Описание", fntArial));
            _cell3.Rotation = 0;
            _cell3.HorizontalAlignment = Element.ALIGN_CENTER;
            PdfPCell _cell4 = new PdfPCell(new Paragraph("Комментарий", fntArial));
            _cell4.Rotation = 0;
            _cell4.HorizontalAlignment = Element.ALIGN_CENTER;

            // add cell to the table
            table.AddCell(new Phrase(Name, fntArial));
            table.AddCell(cell);
            table.AddCell(_cell1);
            table.AddCell(_cell2);
            table.AddCell(_cell3);
            table.AddCell(_cell4);

            // Each group of four AddCell calls fills exactly one row: pin number, signal name,
            // description, comment. Pins with no signal still get three empty phrases so that
            // later pins stay in their own rows. Without them the cells would shift left into the
            // previous row.
            table.AddCell(new Phrase("1", fntArial));
            table.AddCell(new Phrase("", fntArial));
            table.AddCell(new Phrase("", fntArial));
            table.AddCell(new Phrase("", fntArial));

            // Pin 2 carries CAN_L and pin 7 carries CAN_H, both marked as a twisted pair.
            table.AddCell(new Phrase("2", fntArial));
            table.AddCell(new Phrase("CAN_L", fntArial));
            table.AddCell(new Phrase("Витая пара", fntArial));
            table.AddCell(new Phrase(" ", fntArial));

            // Pins 3 and 6 are ground and pin 9 is the +12 V supply. Pins 1, 4, 5 and 8 stay
            // blank.
            table.AddCell(new Phrase("3", fntArial));
            table.AddCell(new Phrase("GND", fntArial));
            table.AddCell(new Phrase("", fntArial));
            table.AddCell(new Phrase("", fntArial));

            table.AddCell(new Phrase("4", fntArial));
            table.AddCell(new Phrase("", fntArial));
            table.AddCell(new Phrase("", fntArial));
            table.AddCell(new Phrase("", fntArial));

            table.AddCell(new Phrase("5", fntArial));
            table.AddCell(new Phrase("", fntArial));
            table.AddCell(new Phrase("", fntArial));
            table.AddCell(new Phrase("", fntArial));

            table.AddCell(new Phrase("6", fntArial));
            table.AddCell(new Phrase("GND", fntArial));
            table.AddCell(new Phrase("", fntArial));
            table.AddCell(new Phrase("", fntArial));

            table.AddCell(new Phrase("7", fntArial));
            table.AddCell(new Phrase("CAN_H", fntArial));
            table.AddCell(new Phrase("Витая пара", fntArial));
            table.AddCell(new Phrase("", fntArial));

            table.AddCell(new Phrase("8", fntArial));
            table.AddCell(new Phrase("", fntArial));
            table.AddCell(new Phrase("", fntArial));
            table.AddCell(new Phrase("", fntArial));

            table.AddCell(new Phrase("9", fntArial));
            table.AddCell(new Phrase("+12V", fntArial));
            table.AddCell(new Phrase("Питание блока входов/выходов", fntArial));
            table.AddCell(new Phrase("", fntArial));

            // The footnote names the extra file held in CanPdf. It is always built but only added
            // when DopPdfFileCheckBox is checked, so without that box the table ends at pin 9.
            cell = new PdfPCell(new Phrase("Подробнее схема подключения описана в доп. файле '" + CanPdf + "'", fntArial));
            cell.Padding = 5;
            cell.Colspan = 4;
            cell.HorizontalAlignment = Element.ALIGN_LEFT; //0=Left, 1=Centre, 2=Right
            if (DopPdfFileCheckBox.Checked) { table.AddCell(cell); }

            return table;
        }

        /// <summary>
        /// BtbFileName comes in without an extension and gets ".btb" appended. A relative name
        /// resolves against the current directory, which is also the directory named in the
        /// missing-file message at the end.
        /// </summary>
        private void ConvertToBTB(string BtbFileName)
        {
            // Progress is counted in single steps per section or grid. The bar is forced to
            // Maximum once the file is finished.
            ProgressBar.Value = 0;
            ProgressBar.Maximum = 100;

            // Text is a reused buffer. Each section is built in it and then appended to the file,
            // and then it is reassigned.
            string Text = "1"; ;
            BtbFileName += ".btb";

            // These four names are used both as keys in the [Drivers] section and as the driver
            // field of each bit line. Changing them in one place and not the other would make the
            // bits point at a driver that is not declared.
            string In_wlg = "In_wlg";
            string Out_wlg = "Out_wlg";

            string In_wlg_1 = "In_wlg_1";
            string Out_wlg_1 = "Out_wlg_1";

            // When the key-output option is unchecked, the board 1 output driver takes the relay
            // name instead. Every later use of Out_wlg, including the relay grids, then follows
            // the choice made here.
            if (OutKeyPlat1.Checked)
            { Out_wlg = "Out_wlg"; }
            else
            { Out_wlg = "OutRele_wlg"; }

            if (OutKeyPlat2.Checked)
            { Out_wlg_1 = "Out_wlg_1"; }
            else
            { Out_wlg_1 = "OutRele_wlg_1"; }

            // Creates the file or cuts it to zero length. Every later write is an append, so
            // without this step a second export would pile onto the old content.
            File.WriteAllText(BtbFileName, "", Encoding.GetEncoding(1251));

            // With OnlyIO checked, the header, [Type driver], [Drivers] and the "[Bits]" heading
            // are all skipped. The file then holds only bit lines and any appended auxiliary
            // files.
            if (!OnlyIO.Checked)
            {
                Text = "[West Labs]" + Environment.NewLine;
                Text += "Ident =Таблица драйверов и битов" + Environment.NewLine;
                Text += "Version =4" + Environment.NewLine;
                Text += "Read Driver Type=1" + Environment.NewLine;

                File.AppendAllText(BtbFileName, Text, Encoding.GetEncoding(1251));
                ProgressBar.Value++;
                Text = Environment.NewLine + "[Type driver]" + Environment.NewLine;

                // The CAN_CNC option switches the STOJK driver type between 7 and 1. The other
                // four types are fixed.
                if (CAN_CNC.Checked)
                { Text += "STOJK=7,0" + Environment.NewLine; }
                else
                { Text += "STOJK=1,0" + Environment.NewLine; }

                Text += "SYS=0,1" + Environment.NewLine;
                Text += "RS_PULT=4,0" + Environment.NewLine;
                Text += "PARAM=6,0" + Environment.NewLine;
                Text += "RAM=8,0" + Environment.NewLine;

                File.AppendAllText(BtbFileName, Text, Encoding.GetEncoding(1251));
                ProgressBar.Value++;
                Text = Environment.NewLine + "[Drivers]" + Environment.NewLine;

                // CAN mode gives board 1 a fixed address 1, 64 inputs, 48 outputs and 1 in the
                // last field. Otherwise the address comes from AdresPlat1 and the counts from the
                // size boxes. For example, address 3 with In64 and relay Out48 gives
                // "In_wlg=STOJK,0,3,64,0" and "OutRele_wlg=STOJK,1,3,22,0".
                if (AktivPlat1.Checked)
                {
                    if (CAN_CNC.Checked)
                    {
                        Text += In_wlg + "=STOJK,0,1,64,1" + Environment.NewLine;
                        Text += Out_wlg + "=STOJK,1,1,48,1" + Environment.NewLine;

                        ProgressBar.Value++;
                    }
                    else
                    {
                        ProgressBar.Value++;

                        // Each size box is tested on its own. Every checked one adds a line. In88
                        // is written as 96 inputs.
                        if (In32Plat1.Checked)
                        { Text += In_wlg + "=STOJK,0," + AdresPlat1.Value.ToString() + ",32,0" + Environment.NewLine; }
                        if (In64Plat1.Checked)
                        { Text += In_wlg + "=STOJK,0," + AdresPlat1.Value.ToString() + ",64,0" + Environment.NewLine; }
                        if (In88Plat1.Checked)
                        { Text += In_wlg + "=STOJK,0," + AdresPlat1.Value.ToString() + ",96,0" + Environment.NewLine; }

                        // Key outputs use counts 24 or 48, and relay outputs use 11 or 22 for the
                        // same box.
                        if (OutKeyPlat1.Checked)
                        {
                            if (Out24Plat1.Checked)
                            { Text += Out_wlg + "=STOJK,1," + AdresPlat1.Value.ToString() + ",24,0" + Environment.NewLine; }
                            if (Out48Plat1.Checked)
                            { Text += Out_wlg + "=STOJK,1," + AdresPlat1.Value.ToString() + ",48,0" + Environment.NewLine; }
                        }
                        else
                        {
                            if (Out24Plat1.Checked)
                            { Text += Out_wlg + "=STOJK,1," + AdresPlat1.Value.ToString() + ",11,0" + Environment.NewLine; }
                            if (Out48Plat1.Checked)
                            { Text += Out_wlg + "=STOJK,1," + AdresPlat1.Value.ToString() + ",22,0" + Environment.NewLine; }
                        }
                    }
                }
                // Board 2 follows the same pattern with the _1 names. In CAN mode it has fixed
                // address 2 and 2 in the last field.
                if (AktivPlat2.Checked)
                {
                    if (CAN_CNC.Checked)
                    {
                        ProgressBar.Value++;
                        Text += In_wlg_1 + "=STOJK,0,2,64,2" + Environment.NewLine;
                        Text += Out_wlg_1 + "=STOJK,1,2,48,2" + Environment.NewLine;
                    }
                    else
                    {
                        ProgressBar.Value++;
                        if (In32Plat2.Checked)
                        { Text += In_wlg_1 + "=STOJK,0," + AdresPlat2.Value.ToString() + ",32,0" + Environment.NewLine; }
                        if (In64Plat2.Checked)
                        { Text += In_wlg_1 + "=STOJK,0," + AdresPlat2.Value.ToString() + ",64,0" + Environment.NewLine; }
                        if (In88Plat2.Checked)
                        { Text += In_wlg_1 + "=STOJK,0," + AdresPlat2.Value.ToString() + ",96,0" + Environment.NewLine; }

                        if (OutKeyPlat2.Checked)
                        {
                            if (Out24Plat2.Checked)
                            { Text += Out_wlg_1 + "=STOJK,1," + AdresPlat2.Value.ToString() + ",24,0" + Environment.NewLine; }
                            if (Out48Plat2.Checked)
                            { Text += Out_wlg_1 + "=STOJK,1," + AdresPlat2.Value.ToString() + ",48,0" + Environment.NewLine; }
                        }
                        else
                        {
                            if (Out24Plat2.Checked)
                            { Text += Out_wlg_1 + "=STOJK,1," + AdresPlat2.Value.ToString() + ",11,0" + Environment.NewLine; }
                            if (Out48Plat2.Checked)
                            { Text += Out_wlg_1 + "=STOJK,1," + AdresPlat2.Value.ToString() + ",22,0" + Environment.NewLine; }
                        }
                    }
                }
                // Each optional block declares fixed drivers here. The matching bit definitions
                // are appended from their own files at the end, and the same checkboxes control
                // both steps.
                if (AddSYS.Checked)
                {
                    ProgressBar.Value++;
                    Text += "SYS_in=SYS,0,0,280,0" + Environment.NewLine;
                    Text += "SYS_out=SYS,1,0,800,0" + Environment.NewLine;
                }
                if (AddPult.Checked)
                {
                    ProgressBar.Value++;
                    Text += "PULT_in=RS_PULT,0,4,320,4" + Environment.NewLine;
                    Text += "PULT_out=RS_PULT,1,5,64,5" + Environment.NewLine;
                }
                if (AddParam.Checked)
                {
                    ProgressBar.Value++;
                    Text += "PARAM=PARAM,0,0,160,0" + Environment.NewLine;

                }
                if (AddRam.Checked)
                {
                    ProgressBar.Value++;
                    Text += "RAM_out=RAM,1,0,240,0" + Environment.NewLine;
                    Text += "RAM_in=RAM,0,0,256,0" + Environment.NewLine;

                }
                // Writes the whole [Drivers] buffer. The "[Bits]" heading is written right after
                // it, so that all grid lines below fall under that heading.
                File.AppendAllText(BtbFileName, Text, Encoding.GetEncoding(1251));
                Text = Environment.NewLine + "[Bits]" + Environment.NewLine;
                File.AppendAllText(BtbFileName, Text, Encoding.GetEncoding(1251));
                ProgressBar.Value++;
            }

            // Each enabled grid adds one line per row whose column 1 parses as an int and whose
            // column 2 is non-empty, in the form name=driver,number,column 4. A row "5", "Pump"
            // with "Motor" in column 4 becomes "Pump=Out_wlg,5,Motor". A null column 4
            // concatenates as an empty string, which leaves a trailing comma.
            if (GridX7.Enabled)
            {
                ProgressBar.Value++;
                for (int i = 0; i < GridX7.Rows.Count; i++)
                {
                    int temp;
                    if (int.TryParse(Convert.ToString(GridX7[1, i].Value), out temp) && Convert.ToString(GridX7[2, i].Value) != "")
                    {
                        Text = "";
                        Text = GridX7[2, i].Value + "=" + Out_wlg + ","+ GridX7[1, i].Value +","+ GridX7[4, i].Value; 
                        // Line breaks typed into any cell are stripped so that each bit stays on
                        // one line. The CRLF is then added explicitly.
                        Text = Text.Replace("\r", "");
                        Text = Text.Replace("\n", "");
                        Text += "\r\n";
                        File.AppendAllText(BtbFileName, Text, Encoding.GetEncoding(1251));
                    }
                }
            }
            // GridX8 is also bound to the board 1 output driver.
            if (GridX8.Enabled)
            {
                ProgressBar.Value++;
                for (int i = 0; i < GridX8.Rows.Count; i++)
                {
                    int temp;
                    if (int.TryParse(Convert.ToString(GridX8[1, i].Value), out temp) && Convert.ToString(GridX8[2, i].Value) != "")
                    {
                        Text = GridX8[2, i].Value + "=" + Out_wlg + "," + GridX8[1, i].Value + "," + GridX8[4, i].Value;
                        Text = Text.Replace("\r", "");
                        Text = Text.Replace("\n", "");
                        Text += "\r\n";
                        File.AppendAllText(BtbFileName, Text, Encoding.GetEncoding(1251));
                    }
                }
            }
            // GridX9, GridX10 and GridX11 are bound to the board 1 input driver.
            if (GridX9.Enabled)
            {
                ProgressBar.Value++;
                for (int i = 0; i < GridX9.Rows.Count; i++)
                {
                    int temp;
                    if (int.TryParse(Convert.ToString(GridX9[1, i].Value), out temp) && Convert.ToString(GridX9[2, i].Value) != "")
                    {
                        Text = GridX9[2, i].Value + "=" + In_wlg + "," + GridX9[1, i].Value + "," + GridX9[4, i].Value;
                        Text = Text.Replace("\r", "");
                        Text = Text.Replace("\n", "");
                        Text += "\r\n";
                        File.AppendAllText(BtbFileName, Text, Encoding.GetEncoding(1251));
                    }
                }

            }
            if (GridX10.Enabled)
            {
                ProgressBar.Value++;
                for (int i = 0; i < GridX10.Rows.Count; i++)
                {
                    int temp;
                    if (int.TryParse(Convert.ToString(GridX10[1, i].Value), out temp) && Convert.ToString(GridX10[2, i].Value) != "")
                    {
                        Text = GridX10[2, i].Value + "=" + In_wlg + "," + GridX10[1, i].Value + "," + GridX10[4, i].Value;
                        Text = Text.Replace("\r", "");
                        Text = Text.Replace("\n", "");
                        Text += "\r\n";
                        File.AppendAllText(BtbFileName, Text, Encoding.GetEncoding(1251));
                    }
                }
            }
            if (GridX11.Enabled)
            {
                ProgressBar.Value++;
                for (int i = 0; i < GridX11.Rows.Count; i++)
                {
                    int temp;
                    if (int.TryParse(Convert.ToString(GridX11[1, i].Value), out temp) && Convert.ToString(GridX11[2, i].Value) != "")
                    {
                        Text = GridX11[2, i].Value + "=" + In_wlg + "," + GridX11[1, i].Value + "," + GridX11[4, i].Value;
                        Text = Text.Replace("\r", "");
                        Text = Text.Replace("\n", "");
                        Text += "\r\n";
                        File.AppendAllText(BtbFileName, Text, Encoding.GetEncoding(1251));
                    }
                }
            }

            // The board 1 relay grids also use Out_wlg, which by this point names the relay driver
            // if OutKeyPlat1 was unchecked.
            if (GridX7rele.Enabled)
            {
                ProgressBar.Value++;
                for (int i = 0; i < GridX7rele.Rows.Count; i++)
                {
                    int temp;
                    if (int.TryParse(Convert.ToString(GridX7rele[1, i].Value), out temp) && Convert.ToString(GridX7rele[2, i].Value) != "")
                    {
                        Text = GridX7rele[2, i].Value + "=" + Out_wlg + "," + GridX7rele[1, i].Value + "," + GridX7rele[4, i].Value;
                        Text = Text.Replace("\r", "");
                        Text = Text.Replace("\n", "");
                        Text += "\r\n";
                        File.AppendAllText(BtbFileName, Text, Encoding.GetEncoding(1251));
                    }
                }
            }
            if (GridX8rele.Enabled)
            {
                ProgressBar.Value++;
                for (int i = 0; i < GridX8rele.Rows.Count; i++)
                {
                    int temp;
                    if (int.TryParse(Convert.ToString(GridX8rele[1, i].Value), out temp) && Convert.ToString(GridX8rele[2, i].Value) != "")
                    {
                        Text = GridX8rele[2, i].Value + "=" + Out_wlg + "," + GridX8rele[1, i].Value + "," + GridX8rele[4, i].Value;
                        Text = Text.Replace("\r", "");
                        Text = Text.Replace("\n", "");
                        Text += "\r\n";
                        File.AppendAllText(BtbFileName, Text, Encoding.GetEncoding(1251));
                    }
                }
            }
            // The grids ending in 1 belong to board 2 and use the _1 driver names chosen at the
            // start.
            if (GridX71.Enabled)
            {
                ProgressBar.Value++;
                for (int i = 0; i < GridX71.Rows.Count; i++)
                {
                    int temp;
                    if (int.TryParse(Convert.ToString(GridX71[1, i].Value), out temp) && Convert.ToString(GridX71[2, i].Value) != "")
                    {
                        Text = GridX71[2, i].Value + "=" + Out_wlg_1 + "," + GridX71[1, i].Value + "," + GridX71[4, i].Value;
                        Text = Text.Replace("\r", "");
                        Text = Text.Replace("\n", "");
                        Text += "\r\n";
                        File.AppendAllText(BtbFileName, Text, Encoding.GetEncoding(1251));
                    }
                }
            }
            if (GridX81.Enabled)
            {
                ProgressBar.Value++;
                for (int i = 0; i < GridX81.Rows.Count; i++)
                {
                    int temp;
                    if (int.TryParse(Convert.ToString(GridX81[1, i].Value), out temp) && Convert.ToString(GridX81[2, i].Value) != "")
                    {
                        Text = GridX81[2, i].Value + "=" + Out_wlg_1 + "," + GridX81[1, i].Value + "," + GridX81[4, i].Value;
                        Text = Text.Replace("\r", "");
                        Text = Text.Replace("\n", "");
                        Text += "\r\n";
                        File.AppendAllText(BtbFileName, Text, Encoding.GetEncoding(1251));
                    }
                }
            }
            // Board 2 input grids, bound to In_wlg_1.
            if (GridX91.Enabled)
            {
                ProgressBar.Value++;
                for (int i = 0; i < GridX91.Rows.Count; i++)
                {
                    int temp;
                    if (int.TryParse(Convert.ToString(GridX91[1, i].Value), out temp) && Convert.ToString(GridX91[2, i].Value) != "")
                    {
                        Text = GridX91[2, i].Value + "=" + In_wlg_1 + "," + GridX91[1, i].Value + "," + GridX91[4, i].Value;
                        Text = Text.Replace("\r", "");
                        Text = Text.Replace("\n", "");
                        Text += "\r\n";
                        File.AppendAllText(BtbFileName, Text, Encoding.GetEncoding(1251));
                    }
                }

            }
            if (GridX101.Enabled)
            {
                ProgressBar.Value++;
                for (int i = 0; i < GridX101.Rows.Count; i++)
                {
                    int temp;
                    if (int.TryParse(Convert.ToString(GridX101[1, i].Value), out temp) && Convert.ToString(GridX101[2, i].Value) != "")
                    {
                        Text = GridX101[2, i].Value + "=" + In_wlg_1 + "," + GridX101[1, i].Value + "," + GridX101[4, i].Value;
                        Text = Text.Replace("\r", "");
                        Text = Text.Replace("\n", "");
                        Text += "\r\n";
                        File.AppendAllText(BtbFileName, Text, Encoding.GetEncoding(1251));
                    }
                }
            }
            if (GridX111.Enabled)
            {
                ProgressBar.Value++;
                for (int i = 0; i < GridX111.Rows.Count; i++)
                {
                    int temp;
                    if (int.TryParse(Convert.ToString(GridX111[1, i].Value), out temp) && Convert.ToString(GridX111[2, i].Value) != "")
                    {
                        Text = GridX111[2, i].Value + "=" + In_wlg_1 + "," + GridX111[1, i].Value + "," + GridX111[4, i].Value;
                        Text = Text.Replace("\r", "");
                        Text = Text.Replace("\n", "");
                        Text += "\r\n";
                        File.AppendAllText(BtbFileName, Text, Encoding.GetEncoding(1251));
                    }
                }
            }
            // Board 2 relay grids, bound to Out_wlg_1.
            if (GridX71rele.Enabled)
            {
                ProgressBar.Value++;
                for (int i = 0; i < GridX71rele.Rows.Count; i++)
                {
                    int temp;
                    if (int.TryParse(Convert.ToString(GridX71rele[1, i].Value), out temp) && Convert.ToString(GridX71rele[2, i].Value) != "")
                    {
                        Text = GridX71rele[2, i].Value + "=" + Out_wlg_1 + "," + GridX71rele[1, i].Value + "," + GridX71rele[4, i].Value;
                        Text = Text.Replace("\r", "");
                        Text = Text.Replace("\n", "");
                        Text += "\r\n";
                        File.AppendAllText(BtbFileName, Text, Encoding.GetEncoding(1251));
                    }
                }
            }
            if (GridX81rele.Enabled)
            {
                ProgressBar.Value++;
                for (int i = 0; i < GridX81rele.Rows.Count; i++)
                {
                    int temp;
                    if (int.TryParse(Convert.ToString(GridX81rele[1, i].Value), out temp) && Convert.ToString(GridX81rele[2, i].Value) != "")
                    {
                        Text = GridX81rele[2, i].Value + "=" + Out_wlg_1 + "," + GridX81rele[1, i].Value + "," + GridX81rele[4, i].Value;
                        Text = Text.Replace("\r", "");
                        Text = Text.Replace("\n", "");
                        Text += "\r\n";
                        File.AppendAllText(BtbFileName, Text, Encoding.GetEncoding(1251));
                    }
                }
            }

            // Auxiliary bit files are copied as they are, after all grid lines. If a file is
            // missing, File.ReadAllText throws and the exception leaves the method, with the
            // earlier sections already written to disk.
            if (AddSYS.Checked)
            {
                ProgressBar.Value++;
                File.AppendAllText(BtbFileName, File.ReadAllText(Sys_BtbFileName, Encoding.GetEncoding(1251)), Encoding.GetEncoding(1251));
            }
            if (AddPult.Checked)
            {
                ProgressBar.Value++;
                // The pult bits come from the M or T file according to the radio buttons. If
                // neither is checked, nothing is appended here, even though the PULT drivers were
                // declared.
                if (Wl4MRadio.Checked)
                { File.AppendAllText(BtbFileName, File.ReadAllText(PultM_BtbFileName, Encoding.GetEncoding(1251)), Encoding.GetEncoding(1251)); }
                if (Wl4TRadio.Checked)
                { File.AppendAllText(BtbFileName, File.ReadAllText(PultT_BtbFileName, Encoding.GetEncoding(1251)), Encoding.GetEncoding(1251)); }
            }
            if (AddParam.Checked)
            {
                ProgressBar.Value++;
                File.AppendAllText(BtbFileName, File.ReadAllText(Param_BtbFileName, Encoding.GetEncoding(1251)), Encoding.GetEncoding(1251));

            }
            if (AddRam.Checked)
            {
                ProgressBar.Value++;
                File.AppendAllText(BtbFileName, File.ReadAllText(Ram_BtbFileName, Encoding.GetEncoding(1251)), Encoding.GetEncoding(1251));
            }

            // Status shows only the file name. The dialog below shows the full path.
            ProgektStatus.Text = "Конвертирован в " + Path.GetFileName(BtbFileName) + ".";

            ProgressBar.Value = ProgressBar.Maximum;

            // Answering Yes opens Explorer with "/select," so the new file is highlighted in its
            // folder.
            if (System.Windows.Forms.MessageBox.Show("Сгенерирован btb-файл: \n" + Path.GetFullPath(BtbFileName) +
                "\n\nОткрыть папку c файлом?",
                "Генерация btb...",
                MessageBoxButtons.YesNo, MessageBoxIcon.Information) == DialogResult.Yes)
            {
                // Checks again that the file exists before starting Explorer. If it is absent, the
                // user is told which directory was searched instead.
                if (File.Exists(BtbFileName))
                {
                    Process.Start("explorer.exe", "/select, " + Path.GetFullPath(BtbFileName));
                }
                else
                    System.Windows.Forms.MessageBox.Show("Файл " + BtbFileName + " отсутствует в папке " + Directory.GetCurrentDirectory(),
                        "Генерация btb...",
                        MessageBoxButtons.OK, MessageBoxIcon.Stop);
            }


        }

        /// <summary>
        /// Counts name clashes and returns the total. It highlights the clashing cells and, for
        /// each clash, shows a Yes/No box. Answering No stops the scan and returns the count so
        /// far. Passing the same grid twice checks that grid against itself. Only rows with an
        /// integer in column 1 and a non-empty name in column 2 take part.
        /// </summary>
        private int CompareNameTableToTable(DataGridView Table1, DataGridView Table2)
        {
            DialogResult result = DialogResult.None;

            int temp;
            int count = 0;
            // This compares references, so only the very same grid object selects the self-check
            // mode.
            if (Table1 == Table2)
            {
                // In self-check mode a disabled grid is skipped and 0 is returned.
                if (Table1.Enabled)
                {
                    for (int i1 = 0; i1 < Table1.Rows.Count; i1++)
                    {
                        if (result == DialogResult.Cancel)
                        { return count; }

                        if (int.TryParse(Convert.ToString(Table1[1, i1].Value), out temp) && Convert.ToString(Table1[2, i1].Value) != "")
                        {
                            // The inner loop starts at i1, and rows with i1 == i2 are excluded, so
                            // each pair of rows is compared once. With names A, B, A in rows 0 to
                            // 2, only the pair (0, 2) matches, count becomes 1, and the message
                            // shows rows 1 and 3.
                            for (int i2 = i1; i2 < Table1.Rows.Count; i2++)
                            {
                                if (int.TryParse(Convert.ToString(Table1[1, i2].Value), out temp) && Convert.ToString(Table1[2, i2].Value) != "" && i1 != i2)
                                {
                                    if (Convert.ToString(Table1[2, i1].Value) == Convert.ToString(Table1[2, i2].Value))
                                    {
                                        count++;
                                        // Both cells of the clash are painted red. The chained
                                        // assignment sets the second cell's colour first and then
                                        // the first.
                                        Table1[2, i1].Style.BackColor = Table1[2, i2].Style.BackColor = Color.Red;
                                        result = MessageBox.Show("Совпадение имени: " + Table1[2, i2].Value +
                                            "\n" + Table1.Name + "." + (i1 + 1).ToString() +
                                            " и " + Table2.Name + "." + (i2 + 1).ToString() + "\nИгнорировать?",
                                            "Сравнение " + Table1.Name + " и " +
                                            Table2.Name, MessageBoxButtons.YesNo, MessageBoxIcon.Stop);

                                        if (result == DialogResult.No)
                                        { return count; }
                                    }
                                    else
                                    {
                                        // The white reset runs only while no clash has been found
                                        // yet. This clears red left by an earlier run but never
                                        // repaints a cell that this run has already marked.
                                        if (count == 0)
                                        { Table1[2, i1].Style.BackColor = Color.White; }
                                    }
                                }
                            }
                        }
                    }
                }
                return count;
            }
            // Cross mode checks only Table2.Enabled. Every qualifying row of Table1 is compared
            // with every qualifying row of Table2, so a name that appears twice in Table2 counts
            // twice.
            if (Table2.Enabled)
            {
                for (int i1 = 0; i1 < Table1.Rows.Count; i1++)
                {
                    if (result == DialogResult.Cancel)
                    { return count; }

                    if (int.TryParse(Convert.ToString(Table1[1, i1].Value), out temp) && Convert.ToString(Table1[2, i1].Value) != "")
                    {

                        for (int i2 = 0; i2 < Table2.Rows.Count; i2++)
                        {
                            if (int.TryParse(Convert.ToString(Table2[1, i2].Value), out temp) && Convert.ToString(Table2[2, i2].Value) != "")
                            {
                                if (Convert.ToString(Table1[2, i1].Value) == Convert.ToString(Table2[2, i2].Value))
                                {
                                    count++;
                                    // Both clashing cells, one in each grid, turn red.
                                    Table1[2, i1].Style.BackColor = Table2[2, i2].Style.BackColor = Color.Red;

                                    result = MessageBox.Show("Совпадение имени: " + Table2[2, i2].Value +
                                        "\n " + Table1.Name + "." + (i1+1).ToString() +
                                        " и " + Table2.Name + "." + (i2 + 1).ToString() + "\nИгнорировать?",
                                        "Сравнение " + Table1.Name + " и " +
                                        Table2.Name, MessageBoxButtons.YesNo, MessageBoxIcon.Stop);

                                    if (result == DialogResult.No)
                                    { return count; }
                                }
                                else
                                {
                                    // Before any clash both compared cells are reset to white.
                                    // After the first clash, red marks from this run are left in
                                    // place.
                                    if (count == 0)//По умолчанию
                                    { Table1[2, i1].Style.BackColor = Table2[2, i2].Style.BackColor = Color.White; }
                                }
                            }
                        }
                    }
                }
            }
            // Returns the number of clashes seen. It is 0 when Table2 is disabled or no names
            // match.
            return count;
        }
    }
}
