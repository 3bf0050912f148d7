/*
 * Imports a sectioned text file, read in code page 1251, into the form's pin tables. It either
 * refills the tables from scratch or compares the file against what they already hold. The single
 * method splits the text into bracketed sections and checks the West Labs section for an Ident
 * token. It then takes a driver-type name from Type driver and resolves input and output driver
 * names per board address from Drivers. Each Bits line is routed by its bit number into the first
 * board's grids, and into the second board's grids if a driver line carries the second address.
 * Name-cell background colours carry state from one line to the next, and one local flag gathers
 * the problems that choose the closing status and message.
 */
using System;
using System.Drawing;
using System.IO;
using System.Windows.Forms;

namespace GalvaFen
{
    public partial class MainForm : Form
    {



        /// <summary>
        /// Returns false only when no Ident token is found in the West Labs section. Every later
        /// path returns true, with or without reported problems, and signals the outcome through
        /// ProgektStatus and a message box instead. ShowMes turns on a message box at nearly each
        /// parsing step. NoCompare = true clears the ten grids and fills empty name cells.
        /// NoCompare = false keeps the grids and marks each touched cell by whether the file's name
        /// matches it. No exception handling is present, so read or parse exceptions reach the
        /// caller.
        /// </summary>
        private bool LoadBtbToTable(string LoadFileName, bool ShowMes, bool NoCompare)
        {
            // The bar runs from 0 to 500, but only six single steps are added below before the
            // final jump to Maximum, so the bar shows almost nothing until the import ends.
            ProgressBar.Value = 0;
            ProgressBar.Maximum = 500;
            // Both output key boxes are forced on at the start of every import, before the file is
            // read. They therefore stay on even when the Ident check later rejects the file.
            OutKeyPlat1.Checked = true;
            OutKeyPlat2.Checked = true;


            // Becomes true only when some Drivers line for the type-driver name carries
            // AdresPlat2's address. It gates the whole second-board branch of the Bits loop, so
            // without such a line no bits reach the second board's grids.
            bool EnableSecondPlata = false;

            // Section bodies found by header name. A missing West Labs section leaves "", so the
            // Ident check fails. A missing Drivers, Bits or VarBits section leaves "0", which
            // splits into the single token "0" and matches no driver name unless a name is
            // literally "0".
            string TextWestLabsSection = "";
            string TextTypeDriveSection = "";
            string TextDriversSection = "0";
            string TextBitsSection = "0";
            string TextVarBitsSection="0";

            // These starting contents are never read: both arrays are reassigned by a Split before
            // their first use.
            string[] SplitSections = new string[] { "0", "1", "2", "3" };
            string[] SplitLines = new string[] { "0" };

            // CheckModulIdentFile records whether the Ident token was seen. CheckProject starts
            // true and is cleared by an unknown board address, an unparsable bit, or a repeated
            // bit. Its final value alone picks the closing message and decides whether
            // PereborTable runs again. CheckParsSplit only receives TryParse output.
            bool CheckModulIdentFile = false;
            bool CheckProject = true;
            int CheckParsSplit = 0;

            // Red marks a name cell where a bit was hit a second time. Yellow replaces red when
            // the user answers Yes and takes the new name. Both are non-white, so a later hit on
            // the same cell prompts again in compare mode.
            Color ErrProjektColor = Color.Red;
            Color OldSignalColor = Color.Yellow;


            // Driver names start empty and stay empty when no matching Drivers line is found. The
            // != "" tests in the Bits loop then skip that side: a board with no input driver line
            // gets no input bits, even if a Bits line has an empty drive field.
            string text = "";
            string InDriveName = "";
            string OutDriveName = "";
            string InDriveName2 = "";
            string OutDriveName2 = "";



            // Called once before anything is read, and again at the end only when the import found
            // no problems.
            PereborTable();

            // The whole file is read at once with code page 1251, so single-byte Cyrillic names
            // decode into the grid text. A missing or locked file throws here, before any form
            // state except the progress bar and key boxes has changed.
            text = File.ReadAllText(LoadFileName, System.Text.Encoding.GetEncoding(1251));//Файл как один текст
            // Removing carriage returns lets every later split use '\n' alone. Without this, CRLF
            // files would leave a trailing '\r' on the last token of each line. Exact comparisons
            // such as == "7", == "0", or a bit number against column 1 would then fail, and the
            // Ident check only survives that because it trims.
            text = text.Replace("\r", "");

            if (ShowMes)
                MessageBox.Show(text, "Весь файл");


            ProgressBar.Value += 1;

            // Splitting on both brackets puts each header name in its own token, directly followed
            // by its body. For example, "[Bits]\nA=B,3,c" gives "", "Bits", "\nA=B,3,c". A closed
            // header always has at least an empty token after it, so i + 1 below stays inside the
            // array.
            SplitSections = text.Split(']', '[');


            ProgressBar.Value += 1;
            // Each token is compared to the header names exactly, with case and inner spaces
            // significant: "Type driver" must have one space and a lower-case d. A header that
            // appears twice has the body of its last occurrence kept, because later matches
            // overwrite earlier ones.
            for (int i = 0; i < SplitSections.Length; i++)
            {
                if (SplitSections[i] == "West Labs")
                {
                    // The body keeps its leading newline, so splitting it on '\n' later yields an
                    // empty first element.
                    TextWestLabsSection = SplitSections[i + 1];
                    if (ShowMes)
                        MessageBox.Show(TextWestLabsSection, "TextWestLabsSection");
                }
                else if (SplitSections[i] == "Type driver")
                {
                    TextTypeDriveSection = SplitSections[i + 1];
                    if (ShowMes)
                        MessageBox.Show(TextTypeDriveSection, "TextTypeDriveSection");
                }
                else if (SplitSections[i] == "Drivers")
                {
                    TextDriversSection = SplitSections[i + 1];
                    if (ShowMes)
                        MessageBox.Show(TextDriversSection, "TextDriversSection");
                }
                else if (SplitSections[i] == "Bits")
                {
                    TextBitsSection = SplitSections[i + 1];
                    if (ShowMes)
                        MessageBox.Show(TextBitsSection, "TextBitsSection");
                }
                else if (SplitSections[i] == "VarBits")
                {
                    TextVarBitsSection = SplitSections[i + 1];
                    if (ShowMes)
                        MessageBox.Show(TextVarBitsSection, "TextVarBitsSection");
                }
            }
            // Ident must appear as a whole token. The body is split on '=' and newline and each
            // piece trimmed, so "Ident=5" and "Ident = 5" pass while "Identity=5" does not. A
            // value written as "=Ident" also passes, because values are tokens too.
            string CheckIdentText = "Ident";
            ProgressBar.Value += 1;
            SplitSections = TextWestLabsSection.Split('=', '\n');
            for (int i = 0; i < SplitSections.Length; i++)
            {
                // Trimming here is what tolerates spaces around '=' in this section only. No later
                // section trims its tokens.
                SplitSections[i] = SplitSections[i].Trim();

                if (SplitSections[i] == CheckIdentText)
                {
                    if (ShowMes)
                        MessageBox.Show("Read=" + SplitSections[i] + ".\nNeed=" + CheckIdentText, "Check file OK", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    CheckModulIdentFile = true;
                    break;
                }
            }
            // On failure, only the progress bar, the two key boxes and the first PereborTable call
            // have had any effect. The grids, NeedSave and the mode boxes are left as they were.
            if (!CheckModulIdentFile)
            {
                ProgektStatus.Text = "Ошибка импорта btb-файла.";
                MessageBox.Show("Ошибка идентификации btb-файла!\nНет идентификатора btb-файла.\n\nИдентификатор: " + CheckIdentText, "Импорт btb-файла.", MessageBoxButtons.OK, MessageBoxIcon.Error);

                return false;
            }
            // NeedSave is raised as soon as the Ident check passes, whether or not later steps
            // report problems.
            NeedSave = true;
            // In refill mode, all ten grids are cleared before any line is placed. The number
            // passed to ClearTable is the same 7 to 11 for the first-board grids and the
            // second-board grids with the trailing 1.
            if (NoCompare)
            {
                ClearTable(GridX7, false, 7);
                ClearTable(GridX8, false, 8);
                ClearTable(GridX9, false, 9);
                ClearTable(GridX10, false, 10);
                ClearTable(GridX11, false, 11);

                ClearTable(GridX71, false, 7);
                ClearTable(GridX81, false, 8);
                ClearTable(GridX91, false, 9);
                ClearTable(GridX101, false, 10);
                ClearTable(GridX111, false, 11);
            }
            // These resets matter for compare mode. That branch reads a White name-cell background
            // as not yet written in this run, and its first write there changes White to
            // ColorCompareOk or ColorCompareFalse. In refill mode, the first write leaves White in
            // place, so repeats are caught by a non-empty name instead.
            SetBeckColor(GridX7, Color.White);
            SetBeckColor(GridX8, Color.White);
            SetBeckColor(GridX9, Color.White);
            SetBeckColor(GridX10, Color.White);
            SetBeckColor(GridX11, Color.White);
            SetBeckColor(GridX71, Color.White);
            SetBeckColor(GridX81, Color.White);
            SetBeckColor(GridX91, Color.White);
            SetBeckColor(GridX101, Color.White);
            SetBeckColor(GridX111, Color.White);

            // The single-space default can only match a Drivers token that is exactly one space.
            // If Type driver holds neither "1" nor "7", no driver names are found and no Bits line
            // is placed.
            string CheckDriveNames = " ";
            ProgressBar.Value += 1;
            // Type driver is split into flat tokens on '=', ',' and newline. The first token equal
            // to "1" or "7" decides the mode, and the token just before it becomes the type-driver
            // name. For example, "\nIO=7\n" gives "", "IO", "7", "" and so selects "IO" with
            // CAN_CNC. The body's leading newline makes token 0 empty, so a match normally has a
            // token before it.
            SplitSections = TextTypeDriveSection.Split('=', ',', '\n');
            for (int i = 0; i < SplitSections.Length; i++)
            {
                // This split gives the same array as the one above on every pass, so the loop
                // bound and the tokens stay consistent.
                SplitSections = TextTypeDriveSection.Split('=', ',', '\n');

                if (SplitSections[i] == "1")
                {
                    CheckDriveNames = SplitSections[i - 1];
                    // Only the box for the first match is set. Neither mode box is cleared here,
                    // so a mode that was checked before the import stays checked alongside the new
                    // one.
                    Mono_CNC.Checked = true;
                    if (ShowMes)
                        MessageBox.Show(CheckDriveNames, "IO DriveName 1 NOT CAN", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    break;
                }
                else if (SplitSections[i] == "7")
                {
                    CheckDriveNames = SplitSections[i - 1];

                    CAN_CNC.Checked = true;
                    if (ShowMes)
                        MessageBox.Show(CheckDriveNames, "IO DriveName 7 CAN", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    break;
                }
            }

            ProgressBar.Value += 1;
            // Each line of the Drivers body is handled separately, so a driver entry must sit on
            // one line.
            SplitSections = TextDriversSection.Split('\n');
            for (int i = 0; i < SplitSections.Length; i++)
            {
                if (ShowMes)
                    MessageBox.Show(SplitSections[i] + " \ni=" + i.ToString(), "Строка секции TextDriversSection");
                // The repeated ',' separators add nothing; the split is on '=' and ',' only. The
                // driver name is taken from the token before the match and the kind from the token
                // after it, while the address is always SplitLines[3]. The layout
                // name=type,kind,address therefore puts the type name at index 1. For example,
                // "DIn=IO,0,256" gives DIn, IO, 0, 256.
                SplitLines = SplitSections[i].Split('=', ',', ',', ',', ',', '\n');
                for (int ii = 0; ii < SplitLines.Length; ii++)
                {
                    if (ShowMes)
                        MessageBox.Show(SplitLines[ii] + "\ni=" + i.ToString() + "\niL=" + ii.ToString(), "Элемент строки секции TextDriversSection");
                    // Each line is checked against every token, so a driver or kind field that
                    // happens to equal the type-driver name is treated as a match at that position
                    // too.
                    if (SplitLines[ii] == CheckDriveNames)
                    {
                        if (ShowMes)
                            MessageBox.Show("Найдено нужное имя драйвера: " + SplitLines[ii], "Поиск имени драйвера", MessageBoxButtons.OK, MessageBoxIcon.Information);
                        // The address field needs decimal digits: other text makes Convert.ToInt32
                        // throw, and a line with fewer than four fields throws on [3]. For
                        // example, with "DIn=IO,0,256" and AdresPlat1 at 256, the first branch
                        // runs and "0" makes DIn the input name. The warnings below print the same
                        // address in hex, so 256 appears as 0x100.
                        if (Convert.ToInt32(SplitLines[3]) == AdresPlat1.Value)
                        {
                            AktivPlat1.Checked = true;
                            if (ShowMes)
                                MessageBox.Show("Найден 1-й адрес " + AdresPlat1.Value.ToString(), "Поиск первого адреса", MessageBoxButtons.OK, MessageBoxIcon.Information);
                            // Kind "0" sets the input driver name and "1" the output driver name.
                            // If several lines give the same kind for this address, the last one
                            // read is kept.
                            if (SplitLines[ii + 1] == "0")
                            {
                                InDriveName = SplitLines[ii - 1];
                                if (ShowMes)
                                    MessageBox.Show("Найден InName: " + InDriveName, "Поиск InName", MessageBoxButtons.OK, MessageBoxIcon.Information);
                            }
                            else if (SplitLines[ii + 1] == "1")
                            {
                                OutDriveName = SplitLines[ii - 1];
                                if (ShowMes)
                                    MessageBox.Show("Найден OutName: " + OutDriveName, "Поиск OutName", MessageBoxButtons.OK, MessageBoxIcon.Information);
                            }
                            else
                            {
                                // An unknown kind only warns and leaves CheckProject true, so the
                                // import can still end as error-free. The caption shows
                                // InDriveName as found so far, which may still be empty.
                                MessageBox.Show("Найден неизвестный тип драйвера " + SplitLines[ii + 1] + " для первой платы !" + "\n" +
                                "Адрес платы 0x" + Convert.ToString(Convert.ToInt32(SplitLines[3]), 16) + " !" + "\n" +
                                "Строка btb-файла: " + SplitSections[i] + "\n",
                                "Импорт btb-файла. " + InDriveName, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                            }
                        }// 1-й адрес
                        else if (Convert.ToInt32(SplitLines[3]) == AdresPlat2.Value)
                        {
                            AktivPlat2.Checked = true;
                            // Set as soon as the address matches, even for a line whose kind turns
                            // out unknown. In that case the second-board branch runs with both
                            // second-board names still empty and places nothing.
                            EnableSecondPlata = true;
                            if (ShowMes)
                                MessageBox.Show("Найден 2-й адрес " + AdresPlat2.Value.ToString(), "Поиск второго адреса", MessageBoxButtons.OK, MessageBoxIcon.Information);
                            if (SplitLines[ii + 1] == "0")
                            {
                                InDriveName2 = SplitLines[ii - 1];
                                if (ShowMes)
                                    MessageBox.Show("Найден InName2: " + InDriveName2, "Поиск InName2", MessageBoxButtons.OK, MessageBoxIcon.Information);
                            }
                            else if (SplitLines[ii + 1] == "1")
                            {
                                OutDriveName2 = SplitLines[ii - 1];
                                if (ShowMes)
                                    MessageBox.Show("Найден OutName2: " + OutDriveName2, "Поиск OutName2", MessageBoxButtons.OK, MessageBoxIcon.Information);
                            }
                            else
                            {
                                MessageBox.Show("Найден неизвестный тип драйвера " + SplitLines[ii + 1] + " для второй платы !" + "\n" +
                                "Адрес платы 0x" + Convert.ToString(Convert.ToInt32(SplitLines[3]), 16) + " !" + "\n" +
                                "Строка btb-файла: " + SplitSections[i] + "\n",
                                "Импорт btb-файла. " + InDriveName, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                            }
                        }// 2-й адрес
                        else
                        {
                            // An address matching neither board counts as a project problem. The
                            // three messages differ only in the kind they report, and no driver
                            // name is taken from the line.
                            CheckProject = false;
                            if (SplitLines[ii + 1] == "0")
                            {
                                MessageBox.Show("Найден неизвестный адрес 0x" + Convert.ToString(Convert.ToInt32(SplitLines[3]), 16) + " входного драйвера !" + "\n" +
                                "Возможно это доп. драйвер ALTERA." + "\n" +
                                "Строка btb-файла: " + SplitSections[i] + "\n",
                                "Импорт btb-файла. " + InDriveName, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                            }
                            else if (SplitLines[ii + 1] == "1")
                            {
                                MessageBox.Show("Найден неизвестный адрес 0x" + Convert.ToString(Convert.ToInt32(SplitLines[3]), 16) + " выходного драйвера !" + "\n" +
                                "Возможно это доп. драйвер ALTERA." + "\n" +
                                "Строка btb-файла: " + SplitSections[i] + "\n",
                                "Импорт btb-файла. " + InDriveName, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                            }
                            else
                            {
                                MessageBox.Show("Найден неизвестный адрес 0x" + Convert.ToString(Convert.ToInt32(SplitLines[3]), 16) + " драйвера!" + "\n" +
                                "Возможно это доп. драйвер ALTERA." + "\n" +
                                "Строка btb-файла: " + SplitSections[i] + "\n",
                                "Импорт btb-файла. " + InDriveName, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                            }
                        }


                    }
                }
            }

            // After Drivers is scanned, these boxes show the flag and the four names that will
            // steer the Bits section.
            if (ShowMes)
                MessageBox.Show("EnableSecondPlata=" + EnableSecondPlata.ToString(), "EnableSecondPlata", MessageBoxButtons.OK, MessageBoxIcon.Information);
            if (ShowMes)
                MessageBox.Show(InDriveName, "InName", MessageBoxButtons.OK, MessageBoxIcon.Information);
            if (ShowMes)
                MessageBox.Show(OutDriveName, "OutDriveName", MessageBoxButtons.OK, MessageBoxIcon.Information);
            if (ShowMes)
                MessageBox.Show(InDriveName2, "InDriveName2", MessageBoxButtons.OK, MessageBoxIcon.Information);
            if (ShowMes)
                MessageBox.Show(OutDriveName2, "OutDriveName2", MessageBoxButtons.OK, MessageBoxIcon.Information);

            ProgressBar.Value += 1;
            // Bits is split into lines. Each non-empty line is one signal, placed into the grids
            // of whichever board and direction its driver name matched.
            SplitLines = TextBitsSection.Split('\n');

            if (ShowMes)
                MessageBox.Show("SplitLines.Length=" + SplitLines.Length.ToString(), "SplitLines.Length");

            for (int i = 0; i < SplitLines.Length; i++)
            {
                // Skips the empty first element left by the newline after "[Bits]" and any blank
                // or trailing lines.
                if (SplitLines[i] != "")
                {
                    // The fields are read by position as signal name [0], driver name [1], bit [2]
                    // and comment [3], matching the labels in the error message below. A ',' or
                    // '=' inside a name or comment shifts the later fields. Each matched line
                    // needs at least four fields, because [2] and [3] are read directly.
                    SplitSections = SplitLines[i].Split('=', ',', ',', '\n');
                    // Every field is compared with the driver names, not only [1]. A line is
                    // therefore handled once for each field equal to a name, and one line can hit
                    // the input and output branches if both names appear in it.
                    for (int ii = 0; ii < SplitSections.Length; ii++)
                    {
                        // If no input driver line was found for board 1, InDriveName is empty and
                        // this whole branch is skipped for every line.
                        if (SplitSections[ii] == InDriveName & InDriveName != "")
                        {
                            // Input bit numbers choose the first board's input width. Bits 0 to 31
                            // change nothing. Bit 40 sets In64Plat1 unless In88Plat1 is already
                            // set, and bit 70 sets In88Plat1. Neither box is ever cleared, so a
                            // file listing bit 40 before bit 70 ends with both checked.
                            if (int.TryParse(SplitSections[2], out CheckParsSplit))
                            {
                                if (Convert.ToInt32(SplitSections[2]) >= 64)
                                {
                                    if (!In88Plat1.Checked)
                                        In88Plat1.Checked = true;
                                }
                                else if (Convert.ToInt32(SplitSections[2]) >= 32 & !In64Plat1.Checked & !In88Plat1.Checked)
                                {
                                    In64Plat1.Checked = true;
                                }
                            }
                            else
                            {
                                // A bit field that is not an integer is reported and marks the
                                // project. The grid search still runs: it compares the raw text
                                // with column 1, so it matches only a row whose bit text is the
                                // same string.
                                CheckProject = false;
                                MessageBox.Show("Неудалось разбить строку: " + SplitLines[i] + "\n" +
                                "Возможно в имени сигнала есть запрещенный символ ',' или '='" + "\n\n" +
                                "Номер строки в секции Bit = " + i.ToString() + "\n" +
                                "Name: " + SplitSections[0] + "\n" +
                                "DriveName: " + SplitSections[1] + "\n" +
                                "Bit: " + SplitSections[2] + "\n" +
                                "Komment: " + SplitSections[3] + "\n",
                                "Импорт btb-файла. ", MessageBoxButtons.OK, MessageBoxIcon.Error);
                            }


                            //GridX9
                            for (int ik = 0; ik <= 36; ik++)
                            {
                                // Rows 0 to 36 (37 rows) are searched. Column 1 holds the bit,
                                // compared as text, so "7" does not match "07" or " 7". Every row
                                // with that bit text is handled, not just the first.
                                if (SplitSections[2] == Convert.ToString(GridX9[1, ik].Value))
                                {
                                    if (ShowMes)
                                        MessageBox.Show("Bit:" + SplitSections[2] + "\nName:" + SplitSections[0] +
                                        " \nKomment:" + SplitSections[3], "CHEKED X9");

                                    // Refill mode: an empty name cell simply takes the file's name
                                    // and comment, and the background stays white.
                                    if (NoCompare)
                                    {
                                        // Calling ToString on Value requires each name cell to
                                        // hold a value; an empty string counts. A null cell would
                                        // throw here.
                                        if (GridX9[2, ik].Value.ToString() == "")
                                        {
                                            GridX9[2, ik].Value = SplitSections[0];
                                            GridX9[4, ik].Value = SplitSections[3];
                                        }
                                        else
                                        {
                                            // In refill mode, a non-empty name means an earlier
                                            // line of this import already filled the row, so two
                                            // signals claim the same bit. The cell turns red, the
                                            // project is marked, and the user chooses between the
                                            // old and new name.
                                            CheckProject = false;
                                            GridX9[2, ik].Style.BackColor = ErrProjektColor;
                                            // The prompt shows the bit, the pin from column 0, and
                                            // the two names. Yes writes the new name and comment
                                            // and turns the cell yellow. No keeps the old text,
                                            // and the cell stays red.
                                            if (MessageBox.Show("Повторяющийся бит №: " + GridX9[1, ik].Value?.ToString() + "\n" +
                                                                "Пин: Х9." + GridX9[0, ik].Value?.ToString() + "\n\n" +
                                                                "Заменить имя: \n" + GridX9[2, ik].Value?.ToString() + "\n" +
                                                                "на новое имя: \n" + SplitSections[0] + " ?",
                                                                "Импорт btb-файла. " + SplitSections[2],
                                                                MessageBoxButtons.YesNo, MessageBoxIcon.Warning) == DialogResult.Yes)
                                            {
                                                GridX9[2, ik].Value = SplitSections[0];
                                                GridX9[4, ik].Value = SplitSections[3];
                                                GridX9[2, ik].Style.BackColor = OldSignalColor;
                                            }
                                        }
                                    }
                                    else if (GridX9[2, ik].Style.BackColor == Color.White)
                                    {
                                        // Equal names keep the name and take the file's comment.
                                        // For example, row bit "12" holding "Pump" and the line
                                        // "Pump=DIn,12,main" leave "Pump" with comment "main" and
                                        // mark the cell ColorCompareOk.
                                        if (GridX9[2, ik].Value.ToString() == SplitSections[0])
                                        {
                                            GridX9[2, ik].Value = SplitSections[0];
                                            GridX9[4, ik].Value = SplitSections[3];
                                            GridX9[2, ik].Style.BackColor = ColorCompareOk;
                                        }
                                        else
                                        {
                                            // The comment is built before the name is replaced,
                                            // because the old name is read from column 2. With
                                            // "Pump" in the row and "Valve=DIn,12,main", the
                                            // comment becomes "main (old name:Pump) ", the name
                                            // becomes "Valve", and the cell is marked
                                            // ColorCompareFalse.
                                            GridX9[4, ik].Value = SplitSections[3] + " (old name:" + GridX9[2, ik].Value?.ToString() + ") ";
                                            GridX9[2, ik].Value = SplitSections[0];
                                            GridX9[2, ik].Style.BackColor = ColorCompareFalse;
                                        }
                                    }
                                    else
                                    {
                                        // In compare mode, a non-white cell was already written by
                                        // an earlier line in this run. It may be green, the
                                        // mismatch colour, red, or yellow, so this hit is a
                                        // repeated bit and triggers the same prompt as in refill
                                        // mode.
                                        CheckProject = false;
                                        GridX9[2, ik].Style.BackColor = ErrProjektColor;
                                        if (MessageBox.Show("Повторяющийся бит №: " + GridX9[1, ik].Value?.ToString() + "\n" +
                                                            "Пин: Х9." + GridX9[0, ik].Value?.ToString() + "\n\n" +
                                                            "Заменить имя: \n" + GridX9[2, ik].Value?.ToString() + "\n" +
                                                            "на новое имя: \n" + SplitSections[0] + " ?",
                                                            "Импорт btb-файла. " + SplitSections[2],
                                                            MessageBoxButtons.YesNo, MessageBoxIcon.Warning) == DialogResult.Yes)
                                        {
                                            GridX9[2, ik].Value = SplitSections[0];
                                            GridX9[4, ik].Value = SplitSections[3];
                                            GridX9[2, ik].Style.BackColor = OldSignalColor;
                                        }
                                    }
                                }
                            }
                            //GridX10
                            for (int ik = 0; ik <= 36; ik++)
                            {
                                // Same bit-text match as the X9 search, over 37 rows (0 to 36). A
                                // bit present in both X9 and X10 column 1 is written into both
                                // grids.
                                if (SplitSections[2] == Convert.ToString(GridX10[1, ik].Value))
                                {
                                    if (ShowMes)
                                        MessageBox.Show("Bit:" + SplitSections[2] + "\nName:" + SplitSections[0] +
                                        " \nKomment:" + SplitSections[3], "CHEKED X10");

                                    if (NoCompare)
                                    {
                                        // X10's name cells also need a non-null value for this
                                        // refill test.
                                        if (GridX10[2, ik].Value.ToString() == "")
                                        {
                                            GridX10[2, ik].Value = SplitSections[0];
                                            GridX10[4, ik].Value = SplitSections[3];
                                        }
                                        else
                                        {
                                            // A second line with the same input bit reaches this
                                            // point in refill mode. The caption carries the bit
                                            // text and the prompt names pin X10.
                                            CheckProject = false;
                                            GridX10[2, ik].Style.BackColor = ErrProjektColor;
                                            if (MessageBox.Show("Повторяющийся бит №: " + GridX10[1, ik].Value?.ToString() + "\n" +
                                                                "Пин: Х10." + GridX10[0, ik].Value?.ToString() + "\n\n" +
                                                                "Заменить имя: \n" + GridX10[2, ik].Value?.ToString() + "\n" +
                                                                "на новое имя: \n" + SplitSections[0] + " ?",
                                                                "Импорт btb-файла. " + SplitSections[2],
                                                                MessageBoxButtons.YesNo, MessageBoxIcon.Warning) == DialogResult.Yes)
                                            {
                                                GridX10[2, ik].Value = SplitSections[0];
                                                GridX10[4, ik].Value = SplitSections[3];
                                                GridX10[2, ik].Style.BackColor = OldSignalColor;
                                            }
                                        }
                                    }
                                    else if (GridX10[2, ik].Style.BackColor == Color.White)
                                    {
                                        // Compare result for X10: a same name marks
                                        // ColorCompareOk, a different name marks ColorCompareFalse
                                        // with the old name kept in the comment.
                                        if (GridX10[2, ik].Value.ToString() == SplitSections[0])
                                        {
                                            GridX10[2, ik].Value = SplitSections[0];
                                            GridX10[4, ik].Value = SplitSections[3];
                                            GridX10[2, ik].Style.BackColor = ColorCompareOk;
                                        }
                                        else
                                        {
                                            GridX10[4, ik].Value = SplitSections[3] + " (old name:" + GridX10[2, ik].Value?.ToString() + ") ";
                                            GridX10[2, ik].Value = SplitSections[0];
                                            GridX10[2, ik].Style.BackColor = ColorCompareFalse;
                                        }
                                    }
                                    else
                                    {
                                        // Any non-white X10 name cell counts as already written in
                                        // this import, so the hit is treated as a repeated bit.
                                        CheckProject = false;
                                        GridX10[2, ik].Style.BackColor = ErrProjektColor;
                                        if (MessageBox.Show("Повторяющийся бит №: " + GridX10[1, ik].Value?.ToString() + "\n" +
                                                            "Пин: Х10." + GridX10[0, ik].Value?.ToString() + "\n\n" +
                                                            "Заменить имя: \n" + GridX10[2, ik].Value?.ToString() + "\n" +
                                                            "на новое имя: \n" + SplitSections[0] + " ?",
                                                            "Импорт btb-файла. " + SplitSections[2],
                                                            MessageBoxButtons.YesNo, MessageBoxIcon.Warning) == DialogResult.Yes)
                                        {
                                            GridX10[2, ik].Value = SplitSections[0];
                                            GridX10[4, ik].Value = SplitSections[3];
                                            GridX10[2, ik].Style.BackColor = OldSignalColor;
                                        }
                                    }
                                }
                            }
                            //GridX11
                            for (int ik = 0; ik <= 24; ik++)
                            {
                                // X11 is searched over rows 0 to 24 (25 rows), fewer than X9 and
                                // X10. An input bit whose text is in none of the three grids is
                                // silently dropped.
                                if (SplitSections[2] == Convert.ToString(GridX11[1, ik].Value))
                                {
                                    if (ShowMes)
                                        MessageBox.Show("Bit:" + SplitSections[2] + "\nName:" + SplitSections[0] +
                                        " \nKomment:" + SplitSections[3], "CHEKED X11");

                                    if (NoCompare)
                                    {
                                        // Refill test for X11, with the same empty-name rule as X9
                                        // and X10.
                                        if (GridX11[2, ik].Value.ToString() == "")
                                        {
                                            GridX11[2, ik].Value = SplitSections[0];
                                            GridX11[4, ik].Value = SplitSections[3];
                                        }
                                        else
                                        {
                                            // A repeated bit in X11 sets the project flag, so the
                                            // final message reports errors even if the user
                                            // answers Yes.
                                            CheckProject = false;
                                            GridX11[2, ik].Style.BackColor = ErrProjektColor;
                                            if (MessageBox.Show("Повторяющийся бит №: " + GridX11[1, ik].Value?.ToString() + "\n" +
                                                                "Пин: Х11." + GridX11[0, ik].Value?.ToString() + "\n\n" +
                                                                "Заменить имя: \n" + GridX11[2, ik].Value?.ToString() + "\n" +
                                                                "на новое имя: \n" + SplitSections[0] + " ?",
                                                                "Импорт btb-файла. " + SplitSections[2],
                                                                MessageBoxButtons.YesNo, MessageBoxIcon.Warning) == DialogResult.Yes)
                                            {
                                                GridX11[2, ik].Value = SplitSections[0];
                                                GridX11[4, ik].Value = SplitSections[3];
                                                GridX11[2, ik].Style.BackColor = OldSignalColor;
                                            }
                                        }
                                    }
                                    else if (GridX11[2, ik].Style.BackColor == Color.White)
                                    {
                                        // Comparison in X11 is exact and case-sensitive, so "pump"
                                        // against "Pump" counts as a different name.
                                        if (GridX11[2, ik].Value.ToString() == SplitSections[0])
                                        {
                                            GridX11[2, ik].Value = SplitSections[0];
                                            GridX11[4, ik].Value = SplitSections[3];
                                            GridX11[2, ik].Style.BackColor = ColorCompareOk;
                                        }
                                        else
                                        {
                                            GridX11[4, ik].Value = SplitSections[3] + " (old name:" + GridX11[2, ik].Value?.ToString() + ") ";
                                            GridX11[2, ik].Value = SplitSections[0];
                                            GridX11[2, ik].Style.BackColor = ColorCompareFalse;
                                        }
                                    }
                                    else
                                    {
                                        // Repeat handling in X11: red until answered, yellow after
                                        // Yes.
                                        CheckProject = false;
                                        GridX11[2, ik].Style.BackColor = ErrProjektColor;
                                        if (MessageBox.Show("Повторяющийся бит №: " + GridX11[1, ik].Value?.ToString() + "\n" +
                                                            "Пин: Х11." + GridX11[0, ik].Value?.ToString() + "\n\n" +
                                                            "Заменить имя: \n" + GridX11[2, ik].Value?.ToString() + "\n" +
                                                            "на новое имя: \n" + SplitSections[0] + " ?",
                                                            "Импорт btb-файла. " + SplitSections[2],
                                                            MessageBoxButtons.YesNo, MessageBoxIcon.Warning) == DialogResult.Yes)
                                        {
                                            GridX11[2, ik].Value = SplitSections[0];
                                            GridX11[4, ik].Value = SplitSections[3];
                                            GridX11[2, ik].Style.BackColor = OldSignalColor;
                                        }
                                    }
                                }
                            }
                        }
                        // Output lines of board 1 go only to X7 and X8. If no output driver line
                        // was found for this board's address, the branch is skipped.
                        if (SplitSections[ii] == OutDriveName & OutDriveName != "")
                        {
                            // The && chain parses the bit only while Out48Plat1 is still unchecked
                            // and sets it for bits of 24 or more; "30" sets it, "23" does not.
                            // Unlike the input branch, an unparsable output bit is neither
                            // reported nor counted as a problem.
                            if (!Out48Plat1.Checked && int.TryParse(SplitSections[2], out CheckParsSplit) && CheckParsSplit >= 24)
                                Out48Plat1.Checked = true;

                            //GridX7
                            for (int ik = 0; ik <= 24; ik++)
                            {
                                // X7 is searched over rows 0 to 24 by bit text. Column 2 takes the
                                // name and column 4 the comment.
                                if (SplitSections[2] == Convert.ToString(GridX7[1, ik].Value))
                                {
                                    if (ShowMes)
                                        MessageBox.Show("Bit:" + SplitSections[2] + "\nName:" + SplitSections[0] +
                                        " \nKomment:" + SplitSections[3], "CHEKED X7");

                                    if (NoCompare)
                                    {
                                        // In refill mode, the X7 name cell is filled only while
                                        // empty.
                                        if (GridX7[2, ik].Value.ToString() == "")
                                        {
                                            GridX7[2, ik].Value = SplitSections[0];
                                            GridX7[4, ik].Value = SplitSections[3];
                                        }
                                        else
                                        {
                                            // A second output line with the same bit lands here.
                                            // The project flag is cleared and the user decides
                                            // which name to keep.
                                            CheckProject = false;
                                            GridX7[2, ik].Style.BackColor = ErrProjektColor;
                                            if (MessageBox.Show("Повторяющийся бит №: " + GridX7[1, ik].Value?.ToString() + "\n" +
                                                                "Пин: Х7." + GridX7[0, ik].Value?.ToString() + "\n\n" +
                                                                "Заменить имя: \n" + GridX7[2, ik].Value?.ToString() + "\n" +
                                                                "на новое имя: \n" + SplitSections[0] + " ?",
                                                                "Импорт btb-файла. " + SplitSections[2],
                                                                MessageBoxButtons.YesNo, MessageBoxIcon.Warning) == DialogResult.Yes)
                                            {
                                                GridX7[2, ik].Value = SplitSections[0];
                                                GridX7[4, ik].Value = SplitSections[3];
                                                GridX7[2, ik].Style.BackColor = OldSignalColor;
                                            }
                                        }
                                    }
                                    else if (GridX7[2, ik].Style.BackColor == Color.White)
                                    {
                                        // Compare mode in X7 uses the same two outcomes as the
                                        // input grids: ColorCompareOk for a same name,
                                        // ColorCompareFalse for a new name with an old-name note.
                                        if (GridX7[2, ik].Value.ToString() == SplitSections[0])
                                        {
                                            GridX7[2, ik].Value = SplitSections[0];
                                            GridX7[4, ik].Value = SplitSections[3];
                                            GridX7[2, ik].Style.BackColor = ColorCompareOk;
                                        }
                                        else
                                        {
                                            GridX7[4, ik].Value = SplitSections[3] + " (old name:" + GridX7[2, ik].Value?.ToString() + ") ";
                                            GridX7[2, ik].Value = SplitSections[0];
                                            GridX7[2, ik].Style.BackColor = ColorCompareFalse;
                                        }
                                    }
                                    else
                                    {
                                        // A non-white X7 cell in compare mode means this bit was
                                        // already placed in this run.
                                        CheckProject = false;
                                        GridX7[2, ik].Style.BackColor = ErrProjektColor;
                                        if (MessageBox.Show("Повторяющийся бит №: " + GridX7[1, ik].Value?.ToString() + "\n" +
                                                            "Пин: Х7." + GridX7[0, ik].Value?.ToString() + "\n\n" +
                                                            "Заменить имя: \n" + GridX7[2, ik].Value?.ToString() + "\n" +
                                                            "на новое имя: \n" + SplitSections[0] + " ?",
                                                            "Импорт btb-файла. " + SplitSections[2],
                                                            MessageBoxButtons.YesNo, MessageBoxIcon.Warning) == DialogResult.Yes)
                                        {
                                            GridX7[2, ik].Value = SplitSections[0];
                                            GridX7[4, ik].Value = SplitSections[3];
                                            GridX7[2, ik].Style.BackColor = OldSignalColor;
                                        }
                                    }
                                }
                            }

                            //GridX8
                            for (int ik = 0; ik <= 24; ik++)
                            {
                                // X8 takes output bits over rows 0 to 24. An output bit whose text
                                // appears in X7 and X8 column 1 is written to both.
                                if (SplitSections[2] == Convert.ToString(GridX8[1, ik].Value))
                                {
                                    if (ShowMes)
                                        MessageBox.Show("Bit:" + SplitSections[2] + "\nName:" + SplitSections[0] +
                                        " \nKomment:" + SplitSections[3], "CHEKED X8");

                                    if (NoCompare)
                                    {
                                        // Refill test for X8's name cell; a null value there would
                                        // throw.
                                        if (GridX8[2, ik].Value.ToString() == "")
                                        {
                                            GridX8[2, ik].Value = SplitSections[0];
                                            GridX8[4, ik].Value = SplitSections[3];
                                        }
                                        else
                                        {
                                            // Repeated output bit in X8 during refill: the cell
                                            // turns red and the user is prompted.
                                            CheckProject = false;
                                            GridX8[2, ik].Style.BackColor = ErrProjektColor;
                                            if (MessageBox.Show("Повторяющийся бит №: " + GridX8[1, ik].Value?.ToString() + "\n" +
                                                                "Пин: Х8." + GridX8[0, ik].Value?.ToString() + "\n\n" +
                                                                "Заменить имя: \n" + GridX8[2, ik].Value?.ToString() + "\n" +
                                                                "на новое имя: \n" + SplitSections[0] + " ?",
                                                                "Импорт btb-файла. " + SplitSections[2],
                                                                MessageBoxButtons.YesNo, MessageBoxIcon.Warning) == DialogResult.Yes)
                                            {
                                                GridX8[2, ik].Value = SplitSections[0];
                                                GridX8[4, ik].Value = SplitSections[3];
                                                GridX8[2, ik].Style.BackColor = OldSignalColor;
                                            }
                                        }
                                    }
                                    else if (GridX8[2, ik].Style.BackColor == Color.White)
                                    {
                                        // Compare branch for X8. An unchanged name still takes the
                                        // file's comment.
                                        if (GridX8[2, ik].Value.ToString() == SplitSections[0])
                                        {
                                            GridX8[2, ik].Value = SplitSections[0];
                                            GridX8[4, ik].Value = SplitSections[3];
                                            GridX8[2, ik].Style.BackColor = ColorCompareOk;
                                        }
                                        else
                                        {
                                            GridX8[4, ik].Value = SplitSections[3] + " (old name:" + GridX8[2, ik].Value?.ToString() + ") ";
                                            GridX8[2, ik].Value = SplitSections[0];
                                            GridX8[2, ik].Style.BackColor = ColorCompareFalse;

                                        }
                                    }
                                    else
                                    {
                                        // In compare mode, X8 treats a cell already coloured by
                                        // this run as a repeat.
                                        CheckProject = false;
                                        GridX8[2, ik].Style.BackColor = ErrProjektColor;
                                        if (MessageBox.Show("Повторяющийся бит №: " + GridX8[1, ik].Value?.ToString() + "\n" +
                                                            "Пин: Х8." + GridX8[0, ik].Value?.ToString() + "\n\n" +
                                                            "Заменить имя: \n" + GridX8[2, ik].Value?.ToString() + "\n" +
                                                            "на новое имя: \n" + SplitSections[0] + " ?",
                                                            "Импорт btb-файла. " + SplitSections[2],
                                                            MessageBoxButtons.YesNo, MessageBoxIcon.Warning) == DialogResult.Yes)
                                        {
                                            GridX8[2, ik].Value = SplitSections[0];
                                            GridX8[4, ik].Value = SplitSections[3];
                                            GridX8[2, ik].Style.BackColor = OldSignalColor;
                                        }
                                    }
                                }
                            }
                        }
                        // The second board is processed only after a Drivers line carried
                        // AdresPlat2's address. Otherwise its grids keep their cleared or previous
                        // content, with only the white reset applied.
                        if (EnableSecondPlata)
                        {

                            // The second board's input branch follows the same field layout and
                            // skip rule as board 1, with InDriveName2 in place of InDriveName.
                            if (SplitSections[ii] == InDriveName2 & InDriveName2 != "")
                            {

                                // Width detection for the second board: 32 to 63 sets In64Plat2
                                // unless In88Plat2 is set, and 64 or more sets In88Plat2. As with
                                // board 1, neither box is unchecked.
                                if (int.TryParse(SplitSections[2], out CheckParsSplit))
                                {
                                    if (Convert.ToInt32(SplitSections[2]) >= 64)
                                    {
                                        if (!In88Plat2.Checked)
                                            In88Plat2.Checked = true;
                                    }
                                    else if (Convert.ToInt32(SplitSections[2]) >= 32 & !In64Plat2.Checked & !In88Plat2.Checked)
                                    {
                                        In64Plat2.Checked = true;
                                    }
                                }
                                else
                                {
                                    // An unparsable second-board input bit is reported with the
                                    // same message as board 1. The message gives i, which is the
                                    // line's index in the split Bits body, including blank lines.
                                    CheckProject = false;
                                    MessageBox.Show("Неудалось разбить строку: " + SplitLines[i] + "\n" +
                                    "Возможно в имени сигнала есть запрещенный символ ',' или '='" + "\n\n" +
                                    "Номер строки в секции Bit = " + i.ToString() + "\n" +
                                    "Name: " + SplitSections[0] + "\n" +
                                    "DriveName: " + SplitSections[1] + "\n" +
                                    "Bit: " + SplitSections[2] + "\n" +
                                    "Komment: " + SplitSections[3] + "\n",
                                    "Импорт btb-файла. ", MessageBoxButtons.OK, MessageBoxIcon.Error);
                                }


                                //GridX91
                                for (int ik = 0; ik <= 36; ik++)
                                {
                                    // X91 mirrors X9 for the second board, with rows 0 to 36
                                    // matched by bit text.
                                    if (SplitSections[2] == Convert.ToString(GridX91[1, ik].Value))
                                    {
                                        if (ShowMes)
                                            MessageBox.Show("Bit:" + SplitSections[2] + "\nName:" + SplitSections[0] +
                                            " \nKomment:" + SplitSections[3], "CHEKED X91");

                                        if (NoCompare)
                                        {
                                            // Refill test for X91: an empty name means this bit
                                            // was not yet placed in this import.
                                            if (GridX91[2, ik].Value.ToString() == "")
                                            {
                                                GridX91[2, ik].Value = SplitSections[0];
                                                GridX91[4, ik].Value = SplitSections[3];
                                            }
                                            else
                                            {
                                                // A repeated bit in X91 clears the project flag; the
                                                // prompt names pin X91.
                                                CheckProject = false;
                                                GridX91[2, ik].Style.BackColor = ErrProjektColor;
                                                if (MessageBox.Show("Повторяющийся бит №: " + GridX91[1, ik].Value?.ToString() + "\n" +
                                                                    "Пин: Х91." + GridX91[0, ik].Value?.ToString() + "\n\n" +
                                                                    "Заменить имя: \n" + GridX91[2, ik].Value?.ToString() + "\n" +
                                                                    "на новое имя: \n" + SplitSections[0] + " ?",
                                                                    "Импорт btb-файла. " + SplitSections[2],
                                                                    MessageBoxButtons.YesNo, MessageBoxIcon.Warning) == DialogResult.Yes)
                                                {
                                                    GridX91[2, ik].Value = SplitSections[0];
                                                    GridX91[4, ik].Value = SplitSections[3];
                                                    GridX91[2, ik].Style.BackColor = OldSignalColor;
                                                }
                                            }
                                        }
                                        else if (GridX91[2, ik].Style.BackColor == Color.White)
                                        {
                                            // Compare outcome for X91: a same name gives
                                            // ColorCompareOk, a new name gives ColorCompareFalse
                                            // and the old name is appended to the comment.
                                            if (GridX91[2, ik].Value.ToString() == SplitSections[0])
                                            {
                                                GridX91[2, ik].Value = SplitSections[0];
                                                GridX91[4, ik].Value = SplitSections[3];
                                                GridX91[2, ik].Style.BackColor = ColorCompareOk;
                                            }
                                            else
                                            {
                                                GridX91[4, ik].Value = SplitSections[3] + " (old name:" + GridX91[2, ik].Value?.ToString() + ") ";
                                                GridX91[2, ik].Value = SplitSections[0];
                                                GridX91[2, ik].Style.BackColor = ColorCompareFalse;
                                            }
                                        }
                                        else
                                        {
                                            // A non-white X91 cell in compare mode is a repeat
                                            // within this run.
                                            CheckProject = false;
                                            GridX91[2, ik].Style.BackColor = ErrProjektColor;
                                            if (MessageBox.Show("Повторяющийся бит №: " + GridX91[1, ik].Value?.ToString() + "\n" +
                                                                "Пин: Х91." + GridX91[0, ik].Value?.ToString() + "\n\n" +
                                                                "Заменить имя: \n" + GridX91[2, ik].Value?.ToString() + "\n" +
                                                                "на новое имя: \n" + SplitSections[0] + " ?",
                                                                "Импорт btb-файла. " + SplitSections[2],
                                                                MessageBoxButtons.YesNo, MessageBoxIcon.Warning) == DialogResult.Yes)
                                            {
                                                GridX91[2, ik].Value = SplitSections[0];
                                                GridX91[4, ik].Value = SplitSections[3];
                                                GridX91[2, ik].Style.BackColor = OldSignalColor;
                                            }
                                        }
                                    }
                                }
                                //GridX101
                                for (int ik = 0; ik <= 36; ik++)
                                {
                                    // X101 mirrors X10 for the second board over rows 0 to 36.
                                    if (SplitSections[2] == Convert.ToString(GridX101[1, ik].Value))
                                    {
                                        if (ShowMes)
                                            MessageBox.Show("Bit:" + SplitSections[2] + "\nName:" + SplitSections[0] +
                                            " \nKomment:" + SplitSections[3], "CHEKED X101");

                                        if (NoCompare)
                                        {
                                            // Refill test for X101's name cell.
                                            if (GridX101[2, ik].Value.ToString() == "")
                                            {
                                                GridX101[2, ik].Value = SplitSections[0];
                                                GridX101[4, ik].Value = SplitSections[3];
                                            }
                                            else
                                            {
                                                // A second-board input bit already placed in X101
                                                // leads to the red mark and the Yes/No prompt.
                                                CheckProject = false;
                                                GridX101[2, ik].Style.BackColor = ErrProjektColor;
                                                if (MessageBox.Show("Повторяющийся бит №: " + GridX101[1, ik].Value?.ToString() + "\n" +
                                                                    "Пин: Х101." + GridX101[0, ik].Value?.ToString() + "\n\n" +
                                                                    "Заменить имя: \n" + GridX101[2, ik].Value?.ToString() + "\n" +
                                                                    "на новое имя: \n" + SplitSections[0] + " ?",
                                                                    "Импорт btb-файла. " + SplitSections[2],
                                                                    MessageBoxButtons.YesNo, MessageBoxIcon.Warning) == DialogResult.Yes)
                                                {
                                                    GridX101[2, ik].Value = SplitSections[0];
                                                    GridX101[4, ik].Value = SplitSections[3];
                                                    GridX101[2, ik].Style.BackColor = OldSignalColor;
                                                }
                                            }
                                        }
                                        else if (GridX101[2, ik].Style.BackColor == Color.White)
                                        {
                                            // The X101 compare step writes the comment first on a
                                            // match, or builds the old-name comment before
                                            // overwriting the name.
                                            if (GridX101[2, ik].Value.ToString() == SplitSections[0])
                                            {
                                                GridX101[2, ik].Value = SplitSections[0];
                                                GridX101[4, ik].Value = SplitSections[3];
                                                GridX101[2, ik].Style.BackColor = ColorCompareOk;
                                            }
                                            else
                                            {
                                                GridX101[4, ik].Value = SplitSections[3] + " (old name:" + GridX101[2, ik].Value?.ToString() + ") ";
                                                GridX101[2, ik].Value = SplitSections[0];
                                                GridX101[2, ik].Style.BackColor = ColorCompareFalse;
                                            }
                                        }
                                        else
                                        {
                                            // Repeat in X101 during compare mode, detected by a
                                            // background other than white.
                                            CheckProject = false;
                                            GridX101[2, ik].Style.BackColor = ErrProjektColor;
                                            if (MessageBox.Show("Повторяющийся бит №: " + GridX101[1, ik].Value?.ToString() + "\n" +
                                                                "Пин: Х101." + GridX101[0, ik].Value?.ToString() + "\n\n" +
                                                                "Заменить имя: \n" + GridX101[2, ik].Value?.ToString() + "\n" +
                                                                "на новое имя: \n" + SplitSections[0] + " ?",
                                                                "Импорт btb-файла. " + SplitSections[2],
                                                                MessageBoxButtons.YesNo, MessageBoxIcon.Warning) == DialogResult.Yes)
                                            {
                                                GridX101[2, ik].Value = SplitSections[0];
                                                GridX101[4, ik].Value = SplitSections[3];
                                                GridX101[2, ik].Style.BackColor = OldSignalColor;
                                            }
                                        }
                                    }
                                }
                                //GridX111
                                for (int ik = 0; ik <= 24; ik++)
                                {
                                    // X111 mirrors X11 with 25 rows (0 to 24), so second-board
                                    // input bits beyond what its column 1 lists are dropped.
                                    if (SplitSections[2] == Convert.ToString(GridX111[1, ik].Value))
                                    {
                                        if (ShowMes)
                                            MessageBox.Show("Bit:" + SplitSections[2] + "\nName:" + SplitSections[0] +
                                            " \nKomment:" + SplitSections[3], "CHEKED X111");

                                        if (NoCompare)
                                        {
                                            // Refill test for X111's name cell.
                                            if (GridX111[2, ik].Value.ToString() == "")
                                            {
                                                GridX111[2, ik].Value = SplitSections[0];
                                                GridX111[4, ik].Value = SplitSections[3];
                                            }
                                            else
                                            {
                                                // A repeated bit in X111 during refill.
                                                CheckProject = false;
                                                GridX111[2, ik].Style.BackColor = ErrProjektColor;
                                                if (MessageBox.Show("Повторяющийся бит №: " + GridX111[1, ik].Value?.ToString() + "\n" +
                                                                    "Пин: Х111." + GridX111[0, ik].Value?.ToString() + "\n\n" +
                                                                    "Заменить имя: \n" + GridX111[2, ik].Value?.ToString() + "\n" +
                                                                    "на новое имя: \n" + SplitSections[0] + " ?",
                                                                    "Импорт btb-файла. " + SplitSections[2],
                                                                    MessageBoxButtons.YesNo, MessageBoxIcon.Warning) == DialogResult.Yes)
                                                {
                                                    GridX111[2, ik].Value = SplitSections[0];
                                                    GridX111[4, ik].Value = SplitSections[3];
                                                    GridX111[2, ik].Style.BackColor = OldSignalColor;
                                                }
                                            }
                                        }
                                        else if (GridX111[2, ik].Style.BackColor == Color.White)
                                        {
                                            // Compare in X111 is an exact string match against the
                                            // grid's existing name.
                                            if (GridX111[2, ik].Value.ToString() == SplitSections[0])
                                            {
                                                GridX111[2, ik].Value = SplitSections[0];
                                                GridX111[4, ik].Value = SplitSections[3];
                                                GridX111[2, ik].Style.BackColor = ColorCompareOk;
                                            }
                                            else
                                            {
                                                GridX111[4, ik].Value = SplitSections[3] + " (old name:" + GridX111[2, ik].Value?.ToString() + ") ";
                                                GridX111[2, ik].Value = SplitSections[0];
                                                GridX111[2, ik].Style.BackColor = ColorCompareFalse;
                                            }
                                        }
                                        else
                                        {
                                            // Any cell already recoloured in this run makes the
                                            // hit a repeat in X111.
                                            CheckProject = false;
                                            GridX111[2, ik].Style.BackColor = ErrProjektColor;
                                            if (MessageBox.Show("Повторяющийся бит №: " + GridX111[1, ik].Value?.ToString() + "\n" +
                                                                "Пин: Х111." + GridX111[0, ik].Value?.ToString() + "\n\n" +
                                                                "Заменить имя: \n" + GridX111[2, ik].Value?.ToString() + "\n" +
                                                                "на новое имя: \n" + SplitSections[0] + " ?",
                                                                "Импорт btb-файла. " + SplitSections[2],
                                                                MessageBoxButtons.YesNo, MessageBoxIcon.Warning) == DialogResult.Yes)
                                            {
                                                GridX111[2, ik].Value = SplitSections[0];
                                                GridX111[4, ik].Value = SplitSections[3];
                                                GridX111[2, ik].Style.BackColor = OldSignalColor;
                                            }
                                        }
                                    }
                                }
                            }
                            // Output lines for the second board go only to X71 and X81. This check
                            // runs independently of the input check above, so one line can reach
                            // both.
                            if (SplitSections[ii] == OutDriveName2 & OutDriveName2 != "")
                            {
                                // Out48Plat2 is set for the first parsable output bit of 24 or
                                // more, such as "24" or "40". Unparsable bits pass here without
                                // any report.
                                if (!Out48Plat2.Checked && int.TryParse(SplitSections[2], out CheckParsSplit) && CheckParsSplit >= 24)
                                    Out48Plat2.Checked = true;

                                //GridX71
                                for (int ik = 0; ik <= 24; ik++)
                                {
                                    // X71 mirrors X7 for the second board, with rows 0 to 24
                                    // matched by bit text.
                                    if (SplitSections[2] == Convert.ToString(GridX71[1, ik].Value))
                                    {
                                        if (ShowMes)
                                            MessageBox.Show("Bit:" + SplitSections[2] + "\nName:" + SplitSections[0] +
                                            " \nKomment:" + SplitSections[3], "CHEKED X71");

                                        if (NoCompare)
                                        {
                                            // Refill test for X71: the name and comment are
                                            // written only into an empty name cell.
                                            if (GridX71[2, ik].Value.ToString() == "")
                                            {
                                                GridX71[2, ik].Value = SplitSections[0];
                                                GridX71[4, ik].Value = SplitSections[3];
                                            }
                                            else
                                            {
                                                // A repeated output bit in X71: the cell turns red,
                                                // the project is marked, and the user is prompted.
                                                CheckProject = false;
                                                GridX71[2, ik].Style.BackColor = ErrProjektColor;
                                                if (MessageBox.Show("Повторяющийся бит №: " + GridX71[1, ik].Value?.ToString() + "\n" +
                                                                    "Пин: Х71." + GridX71[0, ik].Value?.ToString() + "\n\n" +
                                                                    "Заменить имя: \n" + GridX71[2, ik].Value?.ToString() + "\n" +
                                                                    "на новое имя: \n" + SplitSections[0] + " ?",
                                                                    "Импорт btb-файла. " + SplitSections[2],
                                                                    MessageBoxButtons.YesNo, MessageBoxIcon.Warning) == DialogResult.Yes)
                                                {
                                                    GridX71[2, ik].Value = SplitSections[0];
                                                    GridX71[4, ik].Value = SplitSections[3];
                                                    GridX71[2, ik].Style.BackColor = OldSignalColor;
                                                }
                                            }
                                        }
                                        else if (GridX71[2, ik].Style.BackColor == Color.White)
                                        {
                                            // Compare outcome in X71, with the same colour and
                                            // comment rules as the other grids.
                                            if (GridX71[2, ik].Value.ToString() == SplitSections[0])
                                            {
                                                GridX71[2, ik].Value = SplitSections[0];
                                                GridX71[4, ik].Value = SplitSections[3];
                                                GridX71[2, ik].Style.BackColor = ColorCompareOk;
                                            }
                                            else
                                            {
                                                GridX71[4, ik].Value = SplitSections[3] + " (old name:" + GridX71[2, ik].Value?.ToString() + ") ";
                                                GridX71[2, ik].Value = SplitSections[0];
                                                GridX71[2, ik].Style.BackColor = ColorCompareFalse;
                                            }
                                        }
                                        else
                                        {
                                            // A non-white X71 cell in compare mode marks a repeat.
                                            CheckProject = false;
                                            GridX71[2, ik].Style.BackColor = ErrProjektColor;
                                            if (MessageBox.Show("Повторяющийся бит №: " + GridX71[1, ik].Value?.ToString() + "\n" +
                                                                "Пин: Х71." + GridX71[0, ik].Value?.ToString() + "\n\n" +
                                                                "Заменить имя: \n" + GridX71[2, ik].Value?.ToString() + "\n" +
                                                                "на новое имя: \n" + SplitSections[0] + " ?",
                                                                "Импорт btb-файла. " + SplitSections[2],
                                                                MessageBoxButtons.YesNo, MessageBoxIcon.Warning) == DialogResult.Yes)
                                            {
                                                GridX71[2, ik].Value = SplitSections[0];
                                                GridX71[4, ik].Value = SplitSections[3];
                                                GridX71[2, ik].Style.BackColor = OldSignalColor;
                                            }
                                        }
                                    }
                                }
                                //GridX81
                                for (int ik = 0; ik <= 24; ik++)
                                {
                                    // X81 mirrors X8 over rows 0 to 24 and is the last grid
                                    // searched for each line.
                                    if (SplitSections[2] == Convert.ToString(GridX81[1, ik].Value))
                                    {
                                        if (ShowMes)
                                            MessageBox.Show("Bit:" + SplitSections[2] + "\nName:" + SplitSections[0] +
                                            " \nKomment:" + SplitSections[3], "CHEKED X81");

                                        if (NoCompare)
                                        {
                                            // Refill test for X81's name cell.
                                            if (GridX81[2, ik].Value.ToString() == "")
                                            {
                                                GridX81[2, ik].Value = SplitSections[0];
                                                GridX81[4, ik].Value = SplitSections[3];
                                            }
                                            else
                                            {
                                                // A repeated bit in X81 during refill.
                                                CheckProject = false;
                                                GridX81[2, ik].Style.BackColor = ErrProjektColor;
                                                if (MessageBox.Show("Повторяющийся бит №: " + GridX81[1, ik].Value?.ToString() + "\n" +
                                                                    "Пин: Х81." + GridX81[0, ik].Value?.ToString() + "\n\n" +
                                                                    "Заменить имя: \n" + GridX81[2, ik].Value?.ToString() + "\n" +
                                                                    "на новое имя: \n" + SplitSections[0] + " ?",
                                                                    "Импорт btb-файла. " + SplitSections[2],
                                                                    MessageBoxButtons.YesNo, MessageBoxIcon.Warning) == DialogResult.Yes)
                                                {
                                                    GridX81[2, ik].Value = SplitSections[0];
                                                    GridX81[4, ik].Value = SplitSections[3];
                                                    GridX81[2, ik].Style.BackColor = OldSignalColor;
                                                }
                                            }
                                        }
                                        else if (GridX81[2, ik].Style.BackColor == Color.White)
                                        {
                                            // Compare outcome for X81: ColorCompareOk for the same
                                            // name, or ColorCompareFalse with the old name kept in
                                            // the comment.
                                            if (GridX81[2, ik].Value.ToString() == SplitSections[0])
                                            {
                                                GridX81[2, ik].Value = SplitSections[0];
                                                GridX81[4, ik].Value = SplitSections[3];
                                                GridX81[2, ik].Style.BackColor = ColorCompareOk;
                                            }
                                            else
                                            {
                                                GridX81[4, ik].Value = SplitSections[3] + " (old name:" + GridX81[2, ik].Value?.ToString() + ") ";
                                                GridX81[2, ik].Value = SplitSections[0];
                                                GridX81[2, ik].Style.BackColor = ColorCompareFalse;

                                            }
                                        }
                                        else
                                        {
                                            // Repeat detection in X81 during compare mode.
                                            CheckProject = false;
                                            GridX81[2, ik].Style.BackColor = ErrProjektColor;
                                            if (MessageBox.Show("Повторяющийся бит №: " + GridX81[1, ik].Value?.ToString() + "\n" +
                                                                "Пин: Х81." + GridX81[0, ik].Value?.ToString() + "\n\n" +
                                                                "Заменить имя: \n" + GridX81[2, ik].Value?.ToString() + "\n" +
                                                                "на новое имя: \n" + SplitSections[0] + " ?",
                                                                "Импорт btb-файла. " + SplitSections[2],
                                                                MessageBoxButtons.YesNo, MessageBoxIcon.Warning) == DialogResult.Yes)
                                            {
                                                GridX81[2, ik].Value = SplitSections[0];
                                                GridX81[4, ik].Value = SplitSections[3];
                                                GridX81[2, ik].Style.BackColor = OldSignalColor;
                                            }
                                        }
                                    }
                                }
                            }

                        }
                    }
                }

            }

            // The outcome depends only on CheckProject. Unknown driver kinds and unparsable output
            // bits were warned about or ignored without clearing it, so they still lead to the
            // success branch.
            if (CheckProject)
            {
                // PereborTable runs a second time only when no problem was counted; after errors,
                // the grids are left as the loop wrote them.
                PereborTable();
                ProgektStatus.Text = "Импорт btb-файла завершен.";
                ProgressBar.Value = ProgressBar.Maximum;
                MessageBox.Show("Импорт btb-файла завершен.\nПроверь настройки проекта!", "Импорт btb-файла", MessageBoxButtons.OK, MessageBoxIcon.Information);

            }
            else
            {
                ProgektStatus.Text = "Импорт btb-файла завершен с ошибками.";
                // The bar jumps to Maximum on both outcomes, since only six steps were ever added.
                ProgressBar.Value = ProgressBar.Maximum;
                MessageBox.Show("Импорт btb-файла завершен с ошибками!\nВ таблицы могут быть неправильно заполненны!\n\n" +
                                "Проверь таблицы и имнортированный btb-файл!\nПроверь настройки проекта!", "Импорт btb-файла", MessageBoxButtons.OK, MessageBoxIcon.Warning);

            }
            // True means the file passed the Ident check and was processed; callers learn whether
            // problems were found only from the status text and the message shown.
            return true;
        }
    }
}
