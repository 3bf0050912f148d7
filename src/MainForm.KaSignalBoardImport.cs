/*
 * Imports one board's signal table from a text file read as code page 1251 (Windows Cyrillic) into
 * the form's DataGridView tables. SekondPlat selects either board one's grids and radio buttons or
 * board two's. The first line of the file must exactly match one of three layout headers. Each
 * layout checks a minimum line count, sets the board's option buttons, clears and whitens its
 * target grids, then copies fixed line ranges into fixed rows, splitting each data line on '@'
 * into columns 2 to 4. Bad lines are reported and skipped while loading continues, and an error
 * flag sets the final status, message and the inverted return value.
 */
using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Windows.Forms;
using iTextSharp.text;
using iTextSharp.text.pdf;
using System.Xml.Serialization;

namespace GalvaFen
{
    public partial class MainForm : Form
    {
        /// <summary>
        /// Set to true at the start of every import, before the file is read or validated, so even
        /// an import that then fails its header or length check leaves it set.
        /// </summary>
        private bool NeedSave;
        /// <summary>
        /// The ...Plat2 controls are changed only when SekondPlat is true, and the ...Plat1
        /// controls only when it is false. All three layouts check Out48. OutKey or OutRele and
        /// In64 or In88 are chosen per layout.
        /// </summary>
        private System.Windows.Forms.RadioButton OutKeyPlat2;
        private System.Windows.Forms.RadioButton OutRelePlat2;
        private System.Windows.Forms.RadioButton Out48Plat2;
        private System.Windows.Forms.RadioButton In88Plat2;
        private System.Windows.Forms.RadioButton In64Plat2;
        private System.Windows.Forms.CheckBox AktivPlat2;
        private System.Windows.Forms.RadioButton OutKeyPlat1;
        private System.Windows.Forms.RadioButton OutRelePlat1;
        private System.Windows.Forms.RadioButton Out48Plat1;
        private System.Windows.Forms.RadioButton In88Plat1;
        private System.Windows.Forms.RadioButton In64Plat1;
        /// <summary>
        /// Set to an error text in the default branch and after a failed import, and to a
        /// completion text after a clean one.
        /// </summary>
        private System.Windows.Forms.ToolStripStatusLabel ProgektStatus;
        /// <summary>
        /// Board one's grids; the ...1 grids below are board two's. Header lines go whole into
        /// column 2, and '@' fields go into columns 2, 3 and 4. Rows written reach index 24 in
        /// GridX7, GridX8 and GridX11 and index 36 in GridX9 and GridX10, so those rows must exist
        /// when the import runs or the DataGridView indexer throws ArgumentOutOfRangeException.
        /// </summary>
        private System.Windows.Forms.DataGridView GridX7;
        private System.Windows.Forms.DataGridView GridX8;
        private System.Windows.Forms.DataGridView GridX9;
        private System.Windows.Forms.DataGridView GridX10;
        /// <summary>
        /// Used only by the wlg10063 layout, in place of GridX7 and GridX8; that layout writes rows
        /// 1 to 24 and never row 0.
        /// </summary>
        private System.Windows.Forms.DataGridView GridX7rele;
        private System.Windows.Forms.DataGridView GridX8rele;
        /// <summary>
        /// Cleared and filled only by the wlg17014 layout, in rows 0 to 11 and 13 to 24; the other
        /// two layouts leave it as it is.
        /// </summary>
        private System.Windows.Forms.DataGridView GridX11;
        private System.Windows.Forms.DataGridView GridX71;
        private System.Windows.Forms.DataGridView GridX71rele;
        private System.Windows.Forms.DataGridView GridX81;
        private System.Windows.Forms.DataGridView GridX81rele;
        private System.Windows.Forms.DataGridView GridX91;
        private System.Windows.Forms.DataGridView GridX101;
        private System.Windows.Forms.DataGridView GridX111;
        /// <summary>
        /// The import sets its maximum to 150. The largest number of Value++ steps on any path is
        /// 144, so the bar never passes the maximum, which the Value setter would reject with an
        /// exception. Adding data lines to a layout must keep its total at or under 150.
        /// </summary>
        private System.Windows.Forms.ToolStripProgressBar ProgressBar;

        /// <summary>
        /// Returns true when any error was reported and false on a clean import, so callers must
        /// read true as failure. ShowMes only adds diagnostic message boxes and does not change
        /// what is loaded. Exceptions from reading the file are not caught here and reach the
        /// caller.
        /// </summary>
        private bool LoadKaSignalPlat(string LoadFileName, bool SekondPlat, bool ShowMes)
        {
            // Value is zeroed first so that lowering Maximum can never leave Value above it.
            ProgressBar.Value = 0;
            ProgressBar.Maximum = 150;

            // Cleared by a failed length check, an unknown header or any line that does not split
            // into three parts. Only the first two stop loading; split failures are reported one
            // box per line while the loop goes on.
            bool NoError = true;
            string PlatText = "";
            // Both arrays are overwritten before they are read; the one-element initial values are
            // never used.
            string[] SplitText = { "0" };
            string[] SplitOneLine = { "0" };

            // Runs before any validation. After the switch it runs a second time only when NoError
            // is still true.
            PereborTable();
            NeedSave = true;
            
            // Focus goes to the board one input button for either board, before the file is read.
            In88Plat1.Focus();

            // The whole file is read at once. A missing or locked file throws here, after NeedSave
            // and PereborTable have already run but before any grid or option button is changed.
            PlatText = System.IO.File.ReadAllText(LoadFileName, System.Text.Encoding.GetEncoding(1251));

            // Diagnostic only: shows the raw file text.
            if (ShowMes)
            {
                MessageBox.Show(PlatText, "Весь файл");
            }

            // The two steps before the switch count toward every total: 2 + 118 = 120 for
            // wlg70102, 2 + 142 = 144 for wlg17014, and 2 + 116 = 118 for wlg10063.
            ProgressBar.Value++;

            // Splitting only on '\n' keeps the '\r' of CRLF files on every element. For example,
            // "wlg70102\r\nA\r\n" gives "wlg70102\r", "A\r" and "". That is why the case labels
            // carry '\r', and why header lines and third fields copied into the grids keep it. An
            // empty file gives one empty element, which falls to default.
            SplitText = PlatText.Split('\n');
            
            if (ShowMes)
            {
                MessageBox.Show(Convert.ToString(SplitText.Length), "SplitText.Length");
            }

            ProgressBar.Value++;

            // The header is matched exactly, including case and the trailing '\r'. A file with
            // LF-only endings, or with spaces after the header, falls to default even when the
            // name is right.
            switch (SplitText[0])
            {
                case "wlg70102\r":
                    if (ShowMes)
                    {
                        MessageBox.Show(SplitText[0], "wlg70102");
                    }

                    // 137 elements cover indexes 0 to 136, the highest read below. Because this
                    // check comes first, a short file leaves every grid and option button
                    // unchanged.
                    if (SplitText.Length < 137)
                    {
                        NoError = false;
                        MessageBox.Show("Не хватает строк в файле платы!\nСтрок в файле=" + Convert.ToString(SplitText.Length) + "\nНужно строк=137", "Импорт платы из KaSignal.", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        break;
                    }

                    // Board two also gets AktivPlat2 ticked; this method never touches any board
                    // one counterpart.
                    if (SekondPlat)
                    {
                        // Every target grid goes through ClearTable and SetBeckColor before
                        // filling. Cells this layout never writes, such as row 2 of GridX9 and
                        // GridX10, therefore hold whatever those calls leave, not values from this
                        // file.
                        ClearTable(GridX71, false, 7);
                        ClearTable(GridX81, false, 8);
                        ClearTable(GridX91, false, 9);
                        ClearTable(GridX101, false, 10);
                        SetBeckColor(GridX71, Color.White);
                        SetBeckColor(GridX81, Color.White);
                        SetBeckColor(GridX91, Color.White);
                        SetBeckColor(GridX101, Color.White);
                        AktivPlat2.Checked = true;
                        OutKeyPlat2.Checked = true;
                        In64Plat2.Checked = true;
                        Out48Plat2.Checked = true;
                    }
                    else
                    {
                        ClearTable(GridX7, false, 7);
                        ClearTable(GridX8, false, 8);
                        ClearTable(GridX9, false, 9);
                        ClearTable(GridX10, false, 10);
                        SetBeckColor(GridX7, Color.White);
                        SetBeckColor(GridX8, Color.White);
                        SetBeckColor(GridX9, Color.White);
                        SetBeckColor(GridX10, Color.White);
                        OutKeyPlat1.Checked = true;
                        In64Plat1.Checked = true;
                        Out48Plat1.Checked = true;
                    }

                    ProgressBar.Value++;

                    if (SekondPlat)
                    {
                        GridX71[2, 0].Value = SplitText[7];
                    }
                    else
                    {
                        GridX7[2, 0].Value = SplitText[7];
                    }

                    for (int i = 8; i <= 31; i++)
                    {
                        ProgressBar.Value++;
                        // The separator array lists '@' twice plus '\n', and Split treats it as a
                        // set. '\n' cannot occur after the earlier split, so a line needs exactly
                        // two '@'. "K1@Pump@X\r" gives K1, Pump and "X\r"; "K1@@X" also gives
                        // three parts, with an empty middle.
                        SplitOneLine = SplitText[i].Split(new char[] { '@', '@', '\n' });
                        // Any other count, from zero, one or three or more '@', skips the row's
                        // cells and reports the line, and the loop moves on to the next line.
                        if (SplitOneLine.Length == 3)
                        {
                            // Both branches write the same cells into different grids, so any
                            // change to this mapping has to be made in both.
                            if (SekondPlat)
                            {
                                GridX71[2, i - 7].Value = SplitOneLine[0];
                                GridX71[3, i - 7].Value = SplitOneLine[1];
                                GridX71[4, i - 7].Value = SplitOneLine[2];
                            }
                            else
                            {
                                GridX7[2, i - 7].Value = SplitOneLine[0];
                                GridX7[3, i - 7].Value = SplitOneLine[1];
                                GridX7[4, i - 7].Value = SplitOneLine[2];
                            }
                        }
                        else
                        {
                            // The message shows the raw line and its zero-based index in the split
                            // array, where index 0 is the header.
                            NoError = false;
                            MessageBox.Show("Ошибка разбития строки: " + SplitText[i] + "\nНомер строки=" + Convert.ToString(i), "Импорт платы из KaSignal.", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        }
                    }

                    ProgressBar.Value++;

                    if (SekondPlat)
                    {
                        GridX81[2, 0].Value = SplitText[34];
                    }
                    else
                    {
                        GridX8[2, 0].Value = SplitText[34];
                    }

                    for (int i = 35; i <= 58; i++)
                    {
                        ProgressBar.Value++;
                        SplitOneLine = SplitText[i].Split(new char[] { '@', '@', '\n' });
                        if (SplitOneLine.Length == 3)
                        {
                            if (SekondPlat)
                            {
                                GridX81[2, i - 34].Value = SplitOneLine[0];
                                GridX81[3, i - 34].Value = SplitOneLine[1];
                                GridX81[4, i - 34].Value = SplitOneLine[2];
                            }
                            else
                            {
                                GridX8[2, i - 34].Value = SplitOneLine[0];
                                GridX8[3, i - 34].Value = SplitOneLine[1];
                                GridX8[4, i - 34].Value = SplitOneLine[2];
                            }
                        }
                        else
                        {
                            NoError = false;
                            MessageBox.Show("Ошибка разбития строки: " + SplitText[i] + "\nНомер строки=" + Convert.ToString(i), "Импорт платы из KaSignal.", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        }
                    }

                    ProgressBar.Value++;

                    if (SekondPlat)
                    {
                        GridX91[2, 0].Value = SplitText[61];
                        GridX91[2, 1].Value = SplitText[62];
                    }
                    else
                    {
                        GridX9[2, 0].Value = SplitText[61];
                        GridX9[2, 1].Value = SplitText[62];
                    }

                    for (int i = 64; i <= 79; i++)
                    {
                        ProgressBar.Value++;
                        SplitOneLine = SplitText[i].Split(new char[] { '@', '@', '\n' });
                        if (SplitOneLine.Length == 3)
                        {
                            if (SekondPlat)
                            {
                                GridX91[2, i - 61].Value = SplitOneLine[0];
                                GridX91[3, i - 61].Value = SplitOneLine[1];
                                GridX91[4, i - 61].Value = SplitOneLine[2];
                            }
                            else
                            {
                                GridX9[2, i - 61].Value = SplitOneLine[0];
                                GridX9[3, i - 61].Value = SplitOneLine[1];
                                GridX9[4, i - 61].Value = SplitOneLine[2];
                            }
                        }
                        else
                        {
                            NoError = false;
                            MessageBox.Show("Ошибка разбития строки: " + SplitText[i] + "\nНомер строки=" + Convert.ToString(i), "Импорт платы из KaSignal.", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        }
                    }

                    ProgressBar.Value++;

                    // The second pair of header lines, 80 and 81, goes to rows 19 and 20, directly
                    // after the 16 rows above.
                    if (SekondPlat)
                    {
                        GridX91[2, 19].Value = SplitText[80];
                        GridX91[2, 20].Value = SplitText[81];
                    }
                    else
                    {
                        GridX9[2, 19].Value = SplitText[80];
                        GridX9[2, 20].Value = SplitText[81];
                    }

                    for (int i = 82; i <= 97; i++)
                    {
                        ProgressBar.Value++;
                        SplitOneLine = SplitText[i].Split(new char[] { '@', '@', '\n' });
                        if (SplitOneLine.Length == 3)
                        {
                            if (SekondPlat)
                            {
                                GridX91[2, i - 61].Value = SplitOneLine[0];
                                GridX91[3, i - 61].Value = SplitOneLine[1];
                                GridX91[4, i - 61].Value = SplitOneLine[2];
                            }
                            else
                            {
                                GridX9[2, i - 61].Value = SplitOneLine[0];
                                GridX9[3, i - 61].Value = SplitOneLine[1];
                                GridX9[4, i - 61].Value = SplitOneLine[2];
                            }
                        }
                        else
                        {
                            NoError = false;
                            MessageBox.Show("Ошибка разбития строки: " + SplitText[i] + "\nНомер строки=" + Convert.ToString(i), "Импорт платы из KaSignal.", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        }
                    }

                    ProgressBar.Value++;

                    if (SekondPlat)
                    {
                        GridX101[2, 0].Value = SplitText[100];
                        GridX101[2, 1].Value = SplitText[101];
                    }
                    else
                    {
                        GridX10[2, 0].Value = SplitText[100];
                        GridX10[2, 1].Value = SplitText[101];
                    }

                    for (int i = 103; i <= 118; i++)
                    {
                        ProgressBar.Value++;
                        SplitOneLine = SplitText[i].Split(new char[] { '@', '@', '\n' });
                        if (SplitOneLine.Length == 3)
                        {
                            if (SekondPlat)
                            {
                                GridX101[2, i - 100].Value = SplitOneLine[0];
                                GridX101[3, i - 100].Value = SplitOneLine[1];
                                GridX101[4, i - 100].Value = SplitOneLine[2];
                            }
                            else
                            {
                                GridX10[2, i - 100].Value = SplitOneLine[0];
                                GridX10[3, i - 100].Value = SplitOneLine[1];
                                GridX10[4, i - 100].Value = SplitOneLine[2];
                            }
                        }
                        else
                        {
                            NoError = false;
                            MessageBox.Show("Ошибка разбития строки: " + SplitText[i] + "\nНомер строки=" + Convert.ToString(i), "Импорт платы из KaSignal.", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        }
                    }

                    ProgressBar.Value++;

                    if (SekondPlat)
                    {
                        GridX101[2, 19].Value = SplitText[119];
                        GridX101[2, 20].Value = SplitText[120];
                    }
                    else
                    {
                        GridX10[2, 19].Value = SplitText[119];
                        GridX10[2, 20].Value = SplitText[120];
                    }

                    for (int i = 121; i <= 136; i++)
                    {
                        ProgressBar.Value++;
                        SplitOneLine = SplitText[i].Split(new char[] { '@', '@', '\n' });
                        if (SplitOneLine.Length == 3)
                        {
                            if (SekondPlat)
                            {
                                GridX101[2, i - 100].Value = SplitOneLine[0];
                                GridX101[3, i - 100].Value = SplitOneLine[1];
                                GridX101[4, i - 100].Value = SplitOneLine[2];
                            }
                            else
                            {
                                GridX10[2, i - 100].Value = SplitOneLine[0];
                                GridX10[3, i - 100].Value = SplitOneLine[1];
                                GridX10[4, i - 100].Value = SplitOneLine[2];
                            }
                        }
                        else
                        {
                            NoError = false;
                            MessageBox.Show("Ошибка разбития строки: " + SplitText[i] + "\nНомер строки=" + Convert.ToString(i), "Импорт платы из KaSignal.", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        }
                    }
                    break;
                case "wlg17014\r":
                    if (ShowMes)
                    {
                        MessageBox.Show(SplitText[0], "wlg17014");
                    }

                    // The highest index read is 163, hence 164 elements.
                    if (SplitText.Length < 164)
                    {
                        NoError = false;
                        MessageBox.Show("Не хватает строк в файле платы!\nСтрок в файле=" + Convert.ToString(SplitText.Length) + "\nНужно строк=164", "Импорт платы из KaSignal.", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        break;
                    }

                    if (SekondPlat)
                    {
                        AktivPlat2.Checked = true;
                        OutKeyPlat2.Checked = true;
                        // In88 is assigned only when not already checked; the other option buttons
                        // are assigned unconditionally.
                        if (!(In88Plat2.Checked))
                        {
                            In88Plat2.Checked = true;
                        }
                        Out48Plat2.Checked = true;
                        // This layout clears the same four grids as wlg70102 plus GridX111 or
                        // GridX11.
                        ClearTable(GridX71, false, 7);
                        ClearTable(GridX81, false, 8);
                        ClearTable(GridX91, false, 9);
                        ClearTable(GridX101, false, 10);
                        SetBeckColor(GridX71, Color.White);
                        SetBeckColor(GridX81, Color.White);
                        SetBeckColor(GridX91, Color.White);
                        SetBeckColor(GridX101, Color.White);
                        ClearTable(GridX111, false, 11);
                        SetBeckColor(GridX111, Color.White);
                    }
                    else
                    {
                        OutKeyPlat1.Checked = true;
                        if (!(In88Plat1.Checked))
                        {
                            In88Plat1.Checked = true;
                        }
                        Out48Plat1.Checked = true;
                        ClearTable(GridX7, false, 7);
                        ClearTable(GridX8, false, 8);
                        ClearTable(GridX9, false, 9);
                        ClearTable(GridX10, false, 10);
                        SetBeckColor(GridX7, Color.White);
                        SetBeckColor(GridX8, Color.White);
                        SetBeckColor(GridX9, Color.White);
                        SetBeckColor(GridX10, Color.White);
                        ClearTable(GridX11, false, 11);
                        SetBeckColor(GridX11, Color.White);
                    }

                    ProgressBar.Value++;

                    if (SekondPlat)
                    {
                        GridX71[2, 0].Value = SplitText[7];
                    }
                    else
                    {
                        GridX7[2, 0].Value = SplitText[7];
                    }

                    for (int i = 8; i <= 31; i++)
                    {
                        ProgressBar.Value++;
                        SplitOneLine = SplitText[i].Split(new char[] { '@', '@', '\n' });
                        if (SplitOneLine.Length == 3)
                        {
                            if (SekondPlat)
                            {
                                GridX71[2, i - 7].Value = SplitOneLine[0];
                                GridX71[3, i - 7].Value = SplitOneLine[1];
                                GridX71[4, i - 7].Value = SplitOneLine[2];
                            }
                            else
                            {
                                GridX7[2, i - 7].Value = SplitOneLine[0];
                                GridX7[3, i - 7].Value = SplitOneLine[1];
                                GridX7[4, i - 7].Value = SplitOneLine[2];
                            }
                        }
                        else
                        {
                            NoError = false;
                            MessageBox.Show("Ошибка разбития строки: " + SplitText[i] + "\nНомер строки=" + Convert.ToString(i), "Импорт платы из KaSignal.", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        }
                    }

                    ProgressBar.Value++;

                    if (SekondPlat)
                    {
                        GridX81[2, 0].Value = SplitText[34];
                    }
                    else
                    {
                        GridX8[2, 0].Value = SplitText[34];
                    }

                    for (int i = 35; i <= 58; i++)
                    {
                        ProgressBar.Value++;
                        SplitOneLine = SplitText[i].Split(new char[] { '@', '@', '\n' });
                        if (SplitOneLine.Length == 3)
                        {
                            if (SekondPlat)
                            {
                                GridX81[2, i - 34].Value = SplitOneLine[0];
                                GridX81[3, i - 34].Value = SplitOneLine[1];
                                GridX81[4, i - 34].Value = SplitOneLine[2];
                            }
                            else
                            {
                                GridX8[2, i - 34].Value = SplitOneLine[0];
                                GridX8[3, i - 34].Value = SplitOneLine[1];
                                GridX8[4, i - 34].Value = SplitOneLine[2];
                            }
                        }
                        else
                        {
                            NoError = false;
                            MessageBox.Show("Ошибка разбития строки: " + SplitText[i] + "\nНомер строки=" + Convert.ToString(i), "Импорт платы из KaSignal.", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        }
                    }

                    for (int i = 61; i <= 72; i++)
                    {
                        ProgressBar.Value++;
                        SplitOneLine = SplitText[i].Split(new char[] { '@', '@', '\n' });
                        if (SplitOneLine.Length == 3)
                        {
                            if (SekondPlat)
                            {
                                GridX111[2, i - 61].Value = SplitOneLine[0];
                                GridX111[3, i - 61].Value = SplitOneLine[1];
                                GridX111[4, i - 61].Value = SplitOneLine[2];
                            }
                            else
                            {
                                GridX11[2, i - 61].Value = SplitOneLine[0];
                                GridX11[3, i - 61].Value = SplitOneLine[1];
                                GridX11[4, i - 61].Value = SplitOneLine[2];
                            }
                        }
                        else
                        {
                            NoError = false;
                            MessageBox.Show("Ошибка разбития строки: " + SplitText[i] + "\nНомер строки=" + Convert.ToString(i), "Импорт платы из KaSignal.", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        }
                    }

                    for (int i = 74; i <= 85; i++)
                    {
                        ProgressBar.Value++;
                        SplitOneLine = SplitText[i].Split(new char[] { '@', '@', '\n' });
                        if (SplitOneLine.Length == 3)
                        {
                            if (SekondPlat)
                            {
                                GridX111[2, i - 61].Value = SplitOneLine[0];
                                GridX111[3, i - 61].Value = SplitOneLine[1];
                                GridX111[4, i - 61].Value = SplitOneLine[2];
                            }
                            else
                            {
                                GridX11[2, i - 61].Value = SplitOneLine[0];
                                GridX11[3, i - 61].Value = SplitOneLine[1];
                                GridX11[4, i - 61].Value = SplitOneLine[2];
                            }
                        }
                        else
                        {
                            NoError = false;
                            MessageBox.Show("Ошибка разбития строки: " + SplitText[i] + "\nНомер строки=" + Convert.ToString(i), "Импорт платы из KaSignal.", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        }
                    }

                    ProgressBar.Value++;

                    if (SekondPlat)
                    {
                        GridX91[2, 0].Value = SplitText[88];
                        GridX91[2, 1].Value = SplitText[89];
                    }
                    else
                    {
                        GridX9[2, 0].Value = SplitText[88];
                        GridX9[2, 1].Value = SplitText[89];
                    }

                    for (int i = 91; i <= 106; i++)
                    {
                        ProgressBar.Value++;
                        SplitOneLine = SplitText[i].Split(new char[] { '@', '@', '\n' });
                        if (SplitOneLine.Length == 3)
                        {
                            if (SekondPlat)
                            {
                                GridX91[2, i - 88].Value = SplitOneLine[0];
                                GridX91[3, i - 88].Value = SplitOneLine[1];
                                GridX91[4, i - 88].Value = SplitOneLine[2];
                            }
                            else
                            {
                                GridX9[2, i - 88].Value = SplitOneLine[0];
                                GridX9[3, i - 88].Value = SplitOneLine[1];
                                GridX9[4, i - 88].Value = SplitOneLine[2];
                            }
                        }
                        else
                        {
                            NoError = false;
                            MessageBox.Show("Ошибка разбития строки: " + SplitText[i] + "\nНомер строки=" + Convert.ToString(i), "Импорт платы из KaSignal.", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        }
                    }

                    ProgressBar.Value++;

                    if (SekondPlat)
                    {
                        GridX91[2, 19].Value = SplitText[107];
                        GridX91[2, 20].Value = SplitText[108];
                    }
                    else
                    {
                        GridX9[2, 19].Value = SplitText[107];
                        GridX9[2, 20].Value = SplitText[108];
                    }

                    for (int i = 109; i <= 124; i++)
                    {
                        ProgressBar.Value++;
                        SplitOneLine = SplitText[i].Split(new char[] { '@', '@', '\n' });
                        if (SplitOneLine.Length == 3)
                        {
                            if (SekondPlat)
                            {
                                GridX91[2, i - 88].Value = SplitOneLine[0];
                                GridX91[3, i - 88].Value = SplitOneLine[1];
                                GridX91[4, i - 88].Value = SplitOneLine[2];
                            }
                            else
                            {
                                GridX9[2, i - 88].Value = SplitOneLine[0];
                                GridX9[3, i - 88].Value = SplitOneLine[1];
                                GridX9[4, i - 88].Value = SplitOneLine[2];
                            }
                        }
                        else
                        {
                            NoError = false;
                            MessageBox.Show("Ошибка разбития строки: " + SplitText[i] + "\nНомер строки=" + Convert.ToString(i), "Импорт платы из KaSignal.", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        }
                    }

                    ProgressBar.Value++;

                    if (SekondPlat)
                    {
                        GridX101[2, 0].Value = SplitText[127];
                        GridX101[2, 1].Value = SplitText[128];
                    }
                    else
                    {
                        GridX10[2, 0].Value = SplitText[127];
                        GridX10[2, 1].Value = SplitText[128];
                    }

                    for (int i = 130; i <= 145; i++)
                    {
                        ProgressBar.Value++;
                        SplitOneLine = SplitText[i].Split(new char[] { '@', '@', '\n' });
                        if (SplitOneLine.Length == 3)
                        {
                            if (SekondPlat)
                            {
                                GridX101[2, i - 127].Value = SplitOneLine[0];
                                GridX101[3, i - 127].Value = SplitOneLine[1];
                                GridX101[4, i - 127].Value = SplitOneLine[2];
                            }
                            else
                            {
                                GridX10[2, i - 127].Value = SplitOneLine[0];
                                GridX10[3, i - 127].Value = SplitOneLine[1];
                                GridX10[4, i - 127].Value = SplitOneLine[2];
                            }
                        }
                        else
                        {
                            NoError = false;
                            MessageBox.Show("Ошибка разбития строки: " + SplitText[i] + "\nНомер строки=" + Convert.ToString(i), "Импорт платы из KaSignal.", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        }
                    }

                    ProgressBar.Value++;

                    if (SekondPlat)
                    {
                        GridX101[2, 19].Value = SplitText[146];
                        GridX101[2, 20].Value = SplitText[147];
                    }
                    else
                    {
                        GridX10[2, 19].Value = SplitText[146];
                        GridX10[2, 20].Value = SplitText[147];
                    }

                    for (int i = 148; i <= 163; i++)
                    {
                        ProgressBar.Value++;
                        SplitOneLine = SplitText[i].Split(new char[] { '@', '@', '\n' });
                        if (SplitOneLine.Length == 3)
                        {
                            if (SekondPlat)
                            {
                                GridX101[2, i - 127].Value = SplitOneLine[0];
                                GridX101[3, i - 127].Value = SplitOneLine[1];
                                GridX101[4, i - 127].Value = SplitOneLine[2];
                            }
                            else
                            {
                                GridX10[2, i - 127].Value = SplitOneLine[0];
                                GridX10[3, i - 127].Value = SplitOneLine[1];
                                GridX10[4, i - 127].Value = SplitOneLine[2];
                            }
                        }
                        else
                        {
                            NoError = false;
                            MessageBox.Show("Ошибка разбития строки: " + SplitText[i] + "\nНомер строки=" + Convert.ToString(i), "Импорт платы из KaSignal.", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        }
                    }
                    break;
                // Relay outputs with In64 inputs. GridX7rele and GridX8rele take the place of
                // GridX7 and GridX8 and get no header line. GridX9 and GridX10 follow the wlg70102
                // pattern two lines earlier: 59 instead of 61, 98 instead of 100.
                case "wlg10063\r":
                    if (ShowMes)
                    {
                        MessageBox.Show(SplitText[0], "wlg17014");
                    }

                    // The highest index read is 134, hence 135 elements.
                    if (SplitText.Length < 135)
                    {
                        NoError = false;
                        MessageBox.Show("Не хватает строк в файле платы!\nСтрок в файле=" + Convert.ToString(SplitText.Length) + "\nНужно строк=135", "Импорт платы из KaSignal.", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        break;
                    }

                    if (SekondPlat)
                    {
                        AktivPlat2.Checked = true;
                        OutRelePlat2.Checked = true;
                        In64Plat2.Checked = true;
                        Out48Plat2.Checked = true;
                        // Only the relay grids are cleared for the first two tables; GridX7 and
                        // GridX8, or GridX71 and GridX81, keep their contents.
                        ClearTable(GridX71rele, false, 7);
                        ClearTable(GridX81rele, false, 8);
                        ClearTable(GridX91, false, 9);
                        ClearTable(GridX101, false, 10);
                        SetBeckColor(GridX71rele, Color.White);
                        SetBeckColor(GridX81rele, Color.White);
                        SetBeckColor(GridX91, Color.White);
                        SetBeckColor(GridX101, Color.White);
                    }
                    else
                    {
                        OutRelePlat1.Checked = true;
                        In64Plat1.Checked = true;
                        Out48Plat1.Checked = true;
                        ClearTable(GridX7rele, false, 7);
                        ClearTable(GridX8rele, false, 8);
                        ClearTable(GridX9, false, 9);
                        ClearTable(GridX10, false, 10);
                        SetBeckColor(GridX7rele, Color.White);
                        SetBeckColor(GridX8rele, Color.White);
                        SetBeckColor(GridX9, Color.White);
                        SetBeckColor(GridX10, Color.White);
                    }

                    for (int i = 7; i <= 30; i++)
                    {
                        ProgressBar.Value++;
                        SplitOneLine = SplitText[i].Split(new char[] { '@', '@', '\n' });
                        if (SplitOneLine.Length == 3)
                        {
                            if (SekondPlat)
                            {
                                GridX71rele[2, i - 6].Value = SplitOneLine[0];
                                GridX71rele[3, i - 6].Value = SplitOneLine[1];
                                GridX71rele[4, i - 6].Value = SplitOneLine[2];
                            }
                            else
                            {
                                GridX7rele[2, i - 6].Value = SplitOneLine[0];
                                GridX7rele[3, i - 6].Value = SplitOneLine[1];
                                GridX7rele[4, i - 6].Value = SplitOneLine[2];
                            }
                        }
                        else
                        {
                            NoError = false;
                            MessageBox.Show("Ошибка разбития строки: " + SplitText[i] + "\nНомер строки=" + Convert.ToString(i), "Импорт платы из KaSignal.", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        }
                    }

                    for (int i = 33; i <= 56; i++)
                    {
                        ProgressBar.Value++;
                        SplitOneLine = SplitText[i].Split(new char[] { '@', '@', '\n' });
                        if (SplitOneLine.Length == 3)
                        {
                            if (SekondPlat)
                            {
                                GridX81rele[2, i - 32].Value = SplitOneLine[0];
                                GridX81rele[3, i - 32].Value = SplitOneLine[1];
                                GridX81rele[4, i - 32].Value = SplitOneLine[2];
                            }
                            else
                            {
                                GridX8rele[2, i - 32].Value = SplitOneLine[0];
                                GridX8rele[3, i - 32].Value = SplitOneLine[1];
                                GridX8rele[4, i - 32].Value = SplitOneLine[2];
                            }
                        }
                        else
                        {
                            NoError = false;
                            MessageBox.Show("Ошибка разбития строки: " + SplitText[i] + "\nНомер строки=" + Convert.ToString(i), "Импорт платы из KaSignal.", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        }
                    }

                    ProgressBar.Value++;

                    if (SekondPlat)
                    {
                        GridX91[2, 0].Value = SplitText[59];
                        GridX91[2, 1].Value = SplitText[60];
                    }
                    else
                    {
                        GridX9[2, 0].Value = SplitText[59];
                        GridX9[2, 1].Value = SplitText[60];
                    }

                    for (int i = 62; i <= 77; i++)
                    {
                        ProgressBar.Value++;
                        SplitOneLine = SplitText[i].Split(new char[] { '@', '@', '\n' });
                        if (SplitOneLine.Length == 3)
                        {
                            if (SekondPlat)
                            {
                                GridX91[2, i - 59].Value = SplitOneLine[0];
                                GridX91[3, i - 59].Value = SplitOneLine[1];
                                GridX91[4, i - 59].Value = SplitOneLine[2];
                            }
                            else
                            {
                                GridX9[2, i - 59].Value = SplitOneLine[0];
                                GridX9[3, i - 59].Value = SplitOneLine[1];
                                GridX9[4, i - 59].Value = SplitOneLine[2];
                            }
                        }
                        else
                        {
                            NoError = false;
                            MessageBox.Show("Ошибка разбития строки: " + SplitText[i] + "\nНомер строки=" + Convert.ToString(i), "Импорт платы из KaSignal.", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        }
                    }

                    ProgressBar.Value++;

                    if (SekondPlat)
                    {
                        GridX91[2, 19].Value = SplitText[78];
                        GridX91[2, 20].Value = SplitText[79];
                    }
                    else
                    {
                        GridX9[2, 19].Value = SplitText[78];
                        GridX9[2, 20].Value = SplitText[79];
                    }

                    for (int i = 80; i <= 95; i++)
                    {
                        ProgressBar.Value++;
                        SplitOneLine = SplitText[i].Split(new char[] { '@', '@', '\n' });
                        if (SplitOneLine.Length == 3)
                        {
                            if (SekondPlat)
                            {
                                GridX91[2, i - 59].Value = SplitOneLine[0];
                                GridX91[3, i - 59].Value = SplitOneLine[1];
                                GridX91[4, i - 59].Value = SplitOneLine[2];
                            }
                            else
                            {
                                GridX9[2, i - 59].Value = SplitOneLine[0];
                                GridX9[3, i - 59].Value = SplitOneLine[1];
                                GridX9[4, i - 59].Value = SplitOneLine[2];
                            }
                        }
                        else
                        {
                            NoError = false;
                            MessageBox.Show("Ошибка разбития строки: " + SplitText[i] + "\nНомер строки=" + Convert.ToString(i), "Импорт платы из KaSignal.", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        }
                    }

                    ProgressBar.Value++;

                    if (SekondPlat)
                    {
                        GridX101[2, 0].Value = SplitText[98];
                        GridX101[2, 1].Value = SplitText[99];
                    }
                    else
                    {
                        GridX10[2, 0].Value = SplitText[98];
                        GridX10[2, 1].Value = SplitText[99];
                    }

                    for (int i = 101; i <= 116; i++)
                    {
                        ProgressBar.Value++;
                        SplitOneLine = SplitText[i].Split(new char[] { '@', '@', '\n' });
                        if (SplitOneLine.Length == 3)
                        {
                            if (SekondPlat)
                            {
                                GridX101[2, i - 98].Value = SplitOneLine[0];
                                GridX101[3, i - 98].Value = SplitOneLine[1];
                                GridX101[4, i - 98].Value = SplitOneLine[2];
                            }
                            else
                            {
                                GridX10[2, i - 98].Value = SplitOneLine[0];
                                GridX10[3, i - 98].Value = SplitOneLine[1];
                                GridX10[4, i - 98].Value = SplitOneLine[2];
                            }
                        }
                        else
                        {
                            NoError = false;
                            MessageBox.Show("Ошибка разбития строки: " + SplitText[i] + "\nНомер строки=" + Convert.ToString(i), "Импорт платы из KaSignal.", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        }
                    }

                    ProgressBar.Value++;

                    if (SekondPlat)
                    {
                        GridX101[2, 19].Value = SplitText[117];
                        GridX101[2, 20].Value = SplitText[118];
                    }
                    else
                    {
                        GridX10[2, 19].Value = SplitText[117];
                        GridX10[2, 20].Value = SplitText[118];
                    }

                    for (int i = 119; i <= 134; i++)
                    {
                        ProgressBar.Value++;
                        SplitOneLine = SplitText[i].Split(new char[] { '@', '@', '\n' });
                        if (SplitOneLine.Length == 3)
                        {
                            if (SekondPlat)
                            {
                                GridX101[2, i - 98].Value = SplitOneLine[0];
                                GridX101[3, i - 98].Value = SplitOneLine[1];
                                GridX101[4, i - 98].Value = SplitOneLine[2];
                            }
                            else
                            {
                                GridX10[2, i - 98].Value = SplitOneLine[0];
                                GridX10[3, i - 98].Value = SplitOneLine[1];
                                GridX10[4, i - 98].Value = SplitOneLine[2];
                            }
                        }
                        else
                        {
                            NoError = false;
                            MessageBox.Show("Ошибка разбития строки: " + SplitText[i] + "\nНомер строки=" + Convert.ToString(i), "Импорт платы из KaSignal.", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        }
                    }
                    break;
                // Any other first line lands here, including a correct name without the trailing
                // '\r'. Nothing is cleared or filled, and the first element is shown so the user
                // can see what was read.
                default:
                    NoError = false;
                    ProgektStatus.Text = "Ошибка импорта платы из KaSignal.";
                    MessageBox.Show("Ошибка идентификации платы KaSignal!\nНе найдено имя платы!\n\nИмя:" + SplitText[0], "Импорт платы из KaSignal.", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    break;
            }

            // A file with some unsplittable lines still reaches the else branch, even though all
            // its good lines were loaded.
            if (NoError)
            {
                ProgektStatus.Text = "Импорт платы из KaSignal завершен.";
                // Fills the bar, because the steps taken stop short of 150 on every path, at most
                // 144.
                ProgressBar.Value = ProgressBar.Maximum;
                // Second call, made only after a clean import; after any error PereborTable has
                // run only once, before loading.
                PereborTable();
                if (SekondPlat)
                {
                    MessageBox.Show("Импорт платы №2 из KaSignal завершен.\nПроверь настройки проекта!\nПроверь таблицы!\n\nИмя платы: " + SplitText[0], "Импорт платы №2 из KaSignal.", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
                else
                {
                    MessageBox.Show("Импорт платы №1 из KaSignal завершен.\nПроверь настройки проекта!\nПроверь таблицы!\n\nИмя платы: " + SplitText[0], "Импорт платы №1 из KaSignal.", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }

                // false means success in this method's convention.
                return false;
            }
            else
            {
                ProgektStatus.Text = "Ошибка импорта платы из KaSignal.";
                MessageBox.Show("Импорт платы из KaSignal завершен с ошибками!\nТаблицы могут быть неправильно заполненны!\n\nПроверь таблицы!\nПроверь настройки проекта!\nИмя платы: " + SplitText[0], "Ошибка импорта платы из KaSignal.", MessageBoxButtons.OK, MessageBoxIcon.Warning);

                // true means at least one error was reported. After a length or header error this
                // method has not changed the grids; after split errors they are partly filled.
                return true;
            }
        }
    }
}
