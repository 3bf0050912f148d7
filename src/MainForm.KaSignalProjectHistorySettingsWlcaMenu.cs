/*
 * Imports a KaSignal project text file into the form's controls, keeps a five-entry
 * recent-projects list, saves and loads program settings as XML, limits the total I/O table column
 * count and routes the WLCA import, compare and convert menu items. The KaSignal import reads
 * fixed line positions, passes board files to LoadKaSignalPlat and spreads sensor groups over six
 * axis combo boxes. The History menu items' Text values are the working copy of the recent list:
 * WriteToOldProgekt edits them, SerializOldProgekt copies them into OldNameProgekt and writes XML,
 * and DeserializOldProgekt reads the XML back into them. Settings follow the same pattern, with
 * ProgramSet and three column NumericUpDowns. The WLCA handlers differ only in dialog title,
 * target method and the format code 0, 1 or 2 they pass on.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Text;
using System.IO;
using System.Xml.Serialization;

namespace GalvaFen
{
    public partial class MainForm : Form
    {
        //--------------------------------------------------
        private Boolean OpenKaSignalProgekt(string LoadFileName, Boolean ShowMes)
        {
            // Imports a KaSignal project text file. Element 0 is the machine name, 1 the CNC case
            // type, 2 the CNC model, 3 and 4 the two board references, and the second-to-last
            // element holds the sensor groups. The result is inverted: it returns true when any
            // problem was flagged and false on a clean import. The file must split into at least
            // five elements, or indexing throws IndexOutOfRangeException. A non-numeric sensor
            // count makes Convert.ToInt32 throw FormatException.
            bool NoError = true;
            String LoadFile = "";
            String[] OneLine = new String[] { "0" };            // Одна строка
            String[] SplitOneLine = new String[] { "0" };       // Строка после split распознавания

            // Marks the project as changed before parsing starts, so the flag stays set even when
            // the import reports errors or throws later.
            NeedSave = true;

            LoadFile = System.IO.File.ReadAllText(LoadFileName, Encoding.GetEncoding(1251));

            // ShowMes only adds diagnostic message boxes showing raw input at each step; it does
            // not change what is parsed or set.
            if (ShowMes) MessageBox.Show(LoadFile, "Весь файл");

            // Splitting on '\n' alone leaves the '\r' of CRLF line ends on each element, which is
            // why the cases below compare against "1" + "\r" and so on. If the file ends with a
            // line break, the last element is an empty string, so Length - 2 then points at the
            // last text line.
            OneLine = LoadFile.Split('\n');

            if (ShowMes) MessageBox.Show(Convert.ToString(OneLine.Length), "OneLine.Length");

            // Drops the last character, the trailing '\r'. An empty first element makes Substring
            // throw ArgumentOutOfRangeException, because its length minus one is -1.
            StanokName.Text = OneLine[0].Substring(0, (OneLine[0].Length - 1));

            // Case type code: 1 checks Mono_CNC, 2 checks LvdsCncRadio and 3 checks CAN_CNC.
            // Anything else is reported as an error, including a value without the trailing '\r',
            // as in an LF-only file.
            switch (OneLine[1])
            {
                case "1" + "\r":
                    if (ShowMes) MessageBox.Show(OneLine[1], "Моноблок - 1");
                    Mono_CNC.Checked = true;
                    break;
                case "2" + "\r":
                    if (ShowMes) MessageBox.Show(OneLine[1], "LVDS - 2");
                    LvdsCncRadio.Checked = true;
                    break;
                case "3" + "\r":
                    if (ShowMes) MessageBox.Show(OneLine[1], "CAN - 3");
                    CAN_CNC.Checked = true;
                    break;
                default:
                    NoError = false;
                    MessageBox.Show("Не найден тип корпуса ЧПУ!" + "\n\nТип корпуса:" + OneLine[1], "Импорт проекта KaSignal.", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    break;
            }
            // Every model branch, recognized or not, clears NoError, so a project that gets this
            // far returns true. Code 1 selects Wl4TRadio; codes 2, 3 and 4 all select Wl4MRadio.
            switch (OneLine[2])
            {
                case "1" + "\r":
                    if (ShowMes) MessageBox.Show(OneLine[2], "WL4T - 1");
                    NoError = false;
                    Wl4TRadio.Checked = true;
                    break;
                case "2" + "\r":
                    if (ShowMes) MessageBox.Show(OneLine[2], "WL4M - 2");
                    NoError = false;
                    Wl4MRadio.Checked = true;
                    break;
                case "3" + "\r":
                    if (ShowMes) MessageBox.Show(OneLine[2], "ГФ - 3");
                    NoError = false;
                    Wl4MRadio.Checked = true;
                    break;
                case "4" + "\r":
                    if (ShowMes) MessageBox.Show(OneLine[2], "Книжка - 3");
                    NoError = false;
                    Wl4MRadio.Checked = true;
                    break;
                default:
                    NoError = false;
                    MessageBox.Show("Не найдена модель ЧПУ!" + "\n\nМодель ЧПУ:" + OneLine[2], "Импорт проекта KaSignal.", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    break;
            }
            // Плата 1
            SplitOneLine = OneLine[3].Split('$');
            if (ShowMes) MessageBox.Show(OneLine[3], "Плата 1");
            if (ShowMes) MessageBox.Show("SplitOneLine.Length=" + SplitOneLine.Length, "SplitOneLine.Length");
            // A board line is used only when it splits on '$' into exactly three parts, with the
            // file path in the middle part. Example: "a$board1.txt$b" gives the path "board1.txt".
            // Any other part count skips the board silently and leaves NoError unchanged.
            if (SplitOneLine.Length == 3)
            {
                if (System.IO.File.Exists(SplitOneLine[1]))
                {
                    // Board 1 is loaded with the second argument false; board 2 below passes true.
                    // Both pass false as the third argument.
                    LoadKaSignalPlat(SplitOneLine[1], false, false);
                }
                else
                {
                    // A missing board file is reported, but the import goes on with the next
                    // element.
                    NoError = false;
                    MessageBox.Show("Не найден файл KaSignal-платы №1!" + "\n" + SplitOneLine[1] + "\n\nИмпортируйте KaSignal-плату отдельно через меню KaSignal.", "Импорт проекта KaSignal.", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
            // Плата 2
            SplitOneLine = OneLine[4].Split('$');
            if (ShowMes) MessageBox.Show(OneLine[4], "Плата 2");
            if (ShowMes) MessageBox.Show("SplitOneLine.Length=" + SplitOneLine.Length, "SplitOneLine.Length");
            // Same three-part rule as board 1.
            if (SplitOneLine.Length == 3)
            {
                if (System.IO.File.Exists(SplitOneLine[1]))
                {
                    LoadKaSignalPlat(SplitOneLine[1], true, false);
                }
                else
                {
                    NoError = false;
                    MessageBox.Show("Не найден файл KaSignal-платы №2!" + "\n" + SplitOneLine[1] + "\n\nИмпортируйте KaSignal-плату через меню KaSignal.", "Импорт проекта KaSignal.", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }

            // All six axes are first reset to FeedBackType[0], so any axis not covered by the
            // sensor groups below keeps that entry.
            Axis1FeedbackBox.SelectedItem = FeedBackType[0];
            Axis2FeedbackBox.SelectedItem = FeedBackType[0];
            Axis3FeedbackBox.SelectedItem = FeedBackType[0];
            Axis4FeedbackBox.SelectedItem = FeedBackType[0];
            Axis5FeedbackBox.SelectedItem = FeedBackType[0];
            Axis6FeedbackBox.SelectedItem = FeedBackType[0];
            // Датчики
            SplitOneLine = OneLine[OneLine.Length - 2].Split(';');
            if (ShowMes) MessageBox.Show("SplitOneLine.Length=" + SplitOneLine.Length, "SplitOneLine.Length");
            if (ShowMes) MessageBox.Show(OneLine[OneLine.Length - 2], "Датчики");
            // The sensor line must split on ';' into exactly seven fields. Fields 0 and 1 are the
            // first group's type and count, 2 and 3 the second group's type and count, and 4 a
            // third group's type; fields 5 and 6 are not read. Type codes map to FeedBackType
            // indexes: 1 to 1, 2 to 2 and 3 to 4.
            if (SplitOneLine.Length == 7)
            {
                // Parsed before the type is checked, so a non-numeric count throws even when the
                // first group's type is 0.
                int SizeFB = Convert.ToInt32(SplitOneLine[1]);        // Размер 1-й группы                                
                // Axis offset where the second group starts. It stays 0 when the first group's
                // type is 0 or unrecognized, so the second group then begins at axis 1.
                int SizeFBOne = 0;     // Размер 1-й группы стартовый
                int i;

                switch (SplitOneLine[0])
                {
                    case "0":
                        if (ShowMes) MessageBox.Show(SplitOneLine[1], "NO-0");
                        NoError = false;
                        break;
                    case "1":
                        if (ShowMes) MessageBox.Show(SplitOneLine[1], "TTL-1");
                        // Fills axes 1 through SizeFB in order. The first group has no limit
                        // check: counts above 6 run extra iterations that match no box, and a
                        // count of 0 or less assigns nothing.
                        for (i = 1; i <= SizeFB; i++)
                        {
                            if (i == 1) Axis1FeedbackBox.SelectedItem = FeedBackType[1];
                            if (i == 2) Axis2FeedbackBox.SelectedItem = FeedBackType[1];
                            if (i == 3) Axis3FeedbackBox.SelectedItem = FeedBackType[1];
                            if (i == 4) Axis4FeedbackBox.SelectedItem = FeedBackType[1];
                            if (i == 5) Axis5FeedbackBox.SelectedItem = FeedBackType[1];
                            if (i == 6) Axis6FeedbackBox.SelectedItem = FeedBackType[1];
                        }
                        SizeFBOne = SizeFB;
                        break;
                    case "2":
                        if (ShowMes) MessageBox.Show(SplitOneLine[1], "RES-2");
                        for (i = 1; i <= SizeFB; i++)
                        {
                            if (i == 1) Axis1FeedbackBox.SelectedItem = FeedBackType[2];
                            if (i == 2) Axis2FeedbackBox.SelectedItem = FeedBackType[2];
                            if (i == 3) Axis3FeedbackBox.SelectedItem = FeedBackType[2];
                            if (i == 4) Axis4FeedbackBox.SelectedItem = FeedBackType[2];
                            if (i == 5) Axis5FeedbackBox.SelectedItem = FeedBackType[2];
                            if (i == 6) Axis6FeedbackBox.SelectedItem = FeedBackType[2];
                        }
                        SizeFBOne = SizeFB;
                        break;
                    case "3":
                        if (ShowMes) MessageBox.Show(SplitOneLine[1], "SEL-3");
                        // Type 3 is applied to the axes but is still flagged as a problem.
                        NoError = false;
                        for (i = 1; i <= SizeFB; i++)
                        {
                            if (i == 1) Axis1FeedbackBox.SelectedItem = FeedBackType[4];
                            if (i == 2) Axis2FeedbackBox.SelectedItem = FeedBackType[4];
                            if (i == 3) Axis3FeedbackBox.SelectedItem = FeedBackType[4];
                            if (i == 4) Axis4FeedbackBox.SelectedItem = FeedBackType[4];
                            if (i == 5) Axis5FeedbackBox.SelectedItem = FeedBackType[4];
                            if (i == 6) Axis6FeedbackBox.SelectedItem = FeedBackType[4];
                        }
                        SizeFBOne = SizeFB;
                        break;
                    default:
                        NoError = false;
                        MessageBox.Show("Не найден тип датчика!" + "\n\nТип датчика:" + SplitOneLine[0], "Импорт проекта KaSignal.", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        break;
                }



                // The second group occupies axes SizeFBOne+1 through SizeFBOne+SizeFB. Example: a
                // first group of type 1 with count 3 and a second of type 2 with count 2 give axes
                // 1–3 FeedBackType[1] and axes 4–5 FeedBackType[2], and axis 6 stays
                // FeedBackType[0].
                SizeFB = Convert.ToInt32(SplitOneLine[3]);
                switch (SplitOneLine[2])
                {
                    // A second-group type of 0 means there is no second group and is not an error.
                    case "0":
                        if (ShowMes) MessageBox.Show(SplitOneLine[1], "NO-0");
                        break;
                    case "1":
                        if (ShowMes) MessageBox.Show(SplitOneLine[1], "TTL-1");
                        // If both groups together exceed six axes, for example 4 + 3 = 7, the
                        // warning is shown. The break then leaves the switch without assigning any
                        // second-group axis, and the first group's assignments remain.
                        if (SizeFB + SizeFBOne > 6)
                        {
                            MessageBox.Show("Найдено больше 6-ти датчиков ОС!" + "\n\nКол-во датчиков=" + (SizeFB + SizeFBOne).ToString(), "Импорт проекта KaSignal.", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                            NoError = false;
                            break;                            
                        }
                        for (i = SizeFBOne + 1; i <= SizeFB + SizeFBOne; i++)
                        {
                            if (i == 1) Axis1FeedbackBox.SelectedItem = FeedBackType[1];
                            if (i == 2) Axis2FeedbackBox.SelectedItem = FeedBackType[1];
                            if (i == 3) Axis3FeedbackBox.SelectedItem = FeedBackType[1];
                            if (i == 4) Axis4FeedbackBox.SelectedItem = FeedBackType[1];
                            if (i == 5) Axis5FeedbackBox.SelectedItem = FeedBackType[1];
                            if (i == 6) Axis6FeedbackBox.SelectedItem = FeedBackType[1];
                        }
                        SizeFBOne = SizeFB;
                        break;
                    case "2":
                        if (ShowMes) MessageBox.Show(SplitOneLine[1], "RES-2");
                        if (SizeFB + SizeFBOne > 6)
                        {
                            MessageBox.Show("Найдено больше 6-ти датчиков ОС!" + "\n\nКол-во датчиков=" + (SizeFB + SizeFBOne).ToString(), "Импорт проекта KaSignal.", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                            NoError = false;
                            break;
                        }
                        for (i = SizeFBOne + 1; i <= SizeFB + SizeFBOne; i++)
                        {
                            if (i == 1) Axis1FeedbackBox.SelectedItem = FeedBackType[2];
                            if (i == 2) Axis2FeedbackBox.SelectedItem = FeedBackType[2];
                            if (i == 3) Axis3FeedbackBox.SelectedItem = FeedBackType[2];
                            if (i == 4) Axis4FeedbackBox.SelectedItem = FeedBackType[2];
                            if (i == 5) Axis5FeedbackBox.SelectedItem = FeedBackType[2];
                            if (i == 6) Axis6FeedbackBox.SelectedItem = FeedBackType[2];
                        }
                        SizeFBOne = SizeFB;
                        break;
                    case "3":
                        if (ShowMes) MessageBox.Show(SplitOneLine[1], "SEL-3");
                        if (SizeFB + SizeFBOne > 6)
                        {
                            MessageBox.Show("Найдено больше 6-ти датчиков ОС!" + "\n\nКол-во датчиков=" + (SizeFB + SizeFBOne).ToString(), "Импорт проекта KaSignal.", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                            NoError = false;
                            break;
                        }
                        for (i = SizeFBOne + 1; i <= SizeFB + SizeFBOne; i++)
                        {
                            if (i == 1) Axis1FeedbackBox.SelectedItem = FeedBackType[4];
                            if (i == 2) Axis2FeedbackBox.SelectedItem = FeedBackType[4];
                            if (i == 3) Axis3FeedbackBox.SelectedItem = FeedBackType[4];
                            if (i == 4) Axis4FeedbackBox.SelectedItem = FeedBackType[4];
                            if (i == 5) Axis5FeedbackBox.SelectedItem = FeedBackType[4];
                            if (i == 6) Axis6FeedbackBox.SelectedItem = FeedBackType[4];
                        }
                        SizeFBOne = SizeFB;
                        break;
                    default:
                        NoError = false;
                        MessageBox.Show("Не найден тип датчика!" + "\n\nТип датчика:" + SplitOneLine[2], "Импорт проекта KaSignal.", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        break;
                }

                // A third sensor group of type 1, 2 or 3 is reported and flagged but never applied
                // to an axis; only 0 passes without error.
                switch (SplitOneLine[4])
                {
                    case "0":
                        if (ShowMes) MessageBox.Show(SplitOneLine[1], "NO-0");
                        break;
                    case "1":
                        if (ShowMes) MessageBox.Show(SplitOneLine[1], "TTL-1");
                        MessageBox.Show("Найден третий тип датчиков!" + "\n\nТип датчика:" + SplitOneLine[4], "Импорт проекта KaSignal.", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        NoError = false;
                        break;
                    case "2":
                        if (ShowMes) MessageBox.Show(SplitOneLine[1], "RES-2");
                        MessageBox.Show("Найден третий тип датчиков!" + "\n\nТип датчика:" + SplitOneLine[4], "Импорт проекта KaSignal.", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        NoError = false;
                        break;
                    case "3":
                        if (ShowMes) MessageBox.Show(SplitOneLine[1], "SEL-3");
                        MessageBox.Show("Найден третий тип датчиков!" + "\n\nТип датчика:" + SplitOneLine[4], "Импорт проекта KaSignal.", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        NoError = false;
                        break;
                    default:
                        NoError = false;
                        MessageBox.Show("Не найден тип датчика!" + "\n\nТип датчика:" + SplitOneLine[4], "Импорт проекта KaSignal.", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        break;
                }
            }
            else
            {
                // A sensor line with any field count other than seven is reported with its
                // content, its element index and the count found.
                NoError = false;
                MessageBox.Show("Ошибка разбития строки датчиков!" + "\n\nСтрока=" + OneLine[OneLine.Length - 2] + "\n№ строки=" + (OneLine.Length - 2).ToString() + "\nSplitOneLine.Length=" + SplitOneLine.Length, "Импорт проекта KaSignal.", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }

            // Inverted result: a clean import returns false and a flagged one returns true. The
            // status text differs only in its final '.' or '!'.
            if (NoError)
            {
                ProgektStatus.Text = "Импорт KaSignal-проекта завершен.";
                return false;
            }
            else
            {
                ProgektStatus.Text = "Импорт KaSignal-проекта завершен!";
                return true;
            }
        }


        //============================================================
        //------------------------------------Старые проекты в историю
        private void AddToOldName(string FileName)
        {
            // Records an opened project in the recent list. The XML history file is rewritten only
            // when WriteToOldProgekt changed the menu. It is then read back in every case, so when
            // the file exists the menu texts and OldNameProgekt end up matching it.
            if (WriteToOldProgekt(FileName))        // Сохранятеся только для новых проектов
            {
                SerializOldProgekt(KaBitStartDir + "\\" + HistoryFileName);
            }
            DeserializOldProgekt(KaBitStartDir + "\\" + HistoryFileName);
        }
        private Boolean WriteToOldProgekt(string ProgektName)
        {
            // The start project is never listed. This test compares the path exactly as passed,
            // against KaBitStartDir plus StartNameProgekt, before it is made absolute.
            if (ProgektName == KaBitStartDir + "\\" + StartNameProgekt) return false;           // Имя стартового проекта
            // Makes the path absolute so the duplicate checks below compare the same form of path
            // that is stored in the slots.
            ProgektName = Path.GetFullPath(ProgektName);                                        // Получаем полное имя 
            // A path already in any slot leaves the list unchanged and returns false; the existing
            // entry is not moved to the top.
            if (OpenOld1StripMenu.Text == ProgektName) return false;       //Проверка исключения
            if (OpenOld2StripMenu.Text == ProgektName) return false;
            if (OpenOld3StripMenu.Text == ProgektName) return false;
            if (OpenOld4StripMenu.Text == ProgektName) return false;
            if (OpenOld5StripMenu.Text == ProgektName) return false;

            // Shifts each entry down one slot, with the newest on top, and drops whatever was in
            // slot 5. Example: slots A, B, C, D, E plus a new F become F, A, B, C, D.
            OpenOld5StripMenu.Text = OpenOld4StripMenu.Text;
            OpenOld4StripMenu.Text = OpenOld3StripMenu.Text;
            OpenOld3StripMenu.Text = OpenOld2StripMenu.Text;
            OpenOld2StripMenu.Text = OpenOld1StripMenu.Text;
            OpenOld1StripMenu.Text = ProgektName;
            return true;
        }
        private void SerializOldProgekt(string XmlFileName)
        {
            // Copies the five menu texts into OldNameProgekt before serializing. The StreamWriter
            // replaces any earlier content of the file rather than appending.
            OldNameProgekt.Old1 = OpenOld1StripMenu.Text;
            OldNameProgekt.Old2 = OpenOld2StripMenu.Text;
            OldNameProgekt.Old3 = OpenOld3StripMenu.Text;
            OldNameProgekt.Old4 = OpenOld4StripMenu.Text;
            OldNameProgekt.Old5 = OpenOld5StripMenu.Text;

            XmlSerializer writer = new XmlSerializer(typeof(OldPrNameFields));
            StreamWriter file = new System.IO.StreamWriter(XmlFileName);

            writer.Serialize(file, OldNameProgekt);
            file.Close();
        }
        private void DeserializOldProgekt(string XmlFileName)
        {
            // A missing history file leaves the menu texts as they are.
            if (System.IO.File.Exists(XmlFileName))
            {
                XmlSerializer reader = new XmlSerializer(typeof(OldPrNameFields));
                using (StreamReader file = new System.IO.StreamReader(XmlFileName))
                    OldNameProgekt = reader.Deserialize(file) as OldPrNameFields;

                // The menu texts are replaced from the deserialized object, so its five values
                // decide what the History menu shows.
                OpenOld1StripMenu.Text = OldNameProgekt.Old1;
                OpenOld2StripMenu.Text = OldNameProgekt.Old2;
                OpenOld3StripMenu.Text = OldNameProgekt.Old3;
                OpenOld4StripMenu.Text = OldNameProgekt.Old4;
                OpenOld5StripMenu.Text = OldNameProgekt.Old5;
            }
        }
        //---------------------------------Пункт История
        private void OpenOldStripMenu_DropDownOpening(object sender, EventArgs e)
        {
            // Runs before the drop-down appears and hides the slots whose text is empty, so only
            // stored projects are listed.
            if (OpenOld1StripMenu.Text == "") OpenOld1StripMenu.Visible = false;
            else OpenOld1StripMenu.Visible = true;

            if (OpenOld2StripMenu.Text == "") OpenOld2StripMenu.Visible = false;
            else OpenOld2StripMenu.Visible = true;

            if (OpenOld3StripMenu.Text == "") OpenOld3StripMenu.Visible = false;
            else OpenOld3StripMenu.Visible = true;

            if (OpenOld4StripMenu.Text == "") OpenOld4StripMenu.Visible = false;
            else OpenOld4StripMenu.Visible = true;

            if (OpenOld5StripMenu.Text == "") OpenOld5StripMenu.Visible = false;
            else OpenOld5StripMenu.Visible = true;
        }
        private void OpenOldStripMenu_DropDownOpened(object sender, EventArgs e)
        {
            // This check runs in DropDownOpened, after the drop-down is displayed, because
            // ToolStripItem.Visible reads false while the item's parent is not shown. When no
            // history slot is visible, the EmptyOldStripMenu placeholder is shown instead.
            if ((OpenOld1StripMenu.Visible | OpenOld2StripMenu.Visible | OpenOld3StripMenu.Visible | OpenOld4StripMenu.Visible | OpenOld5StripMenu.Visible))
            {
                EmptyOldStripMenu.Visible = false;
            }
            else EmptyOldStripMenu.Visible = true;
        }
        //------------------------------------Настройки
        private void SerializSeting(string XmlFileName)
        {
            // Copies the three user-set column counts into ProgramSet so the XML reflects the
            // current spin boxes. Other ProgramSet fields are written as they already stand.
            ProgramSet.IOCollumName = ColumNameUpDown.Value;
            ProgramSet.IOColumOldCnc = ColumOldCncUpDown.Value;
            ProgramSet.IOColumKoment = ColumKomentUpDown.Value;

            XmlSerializer writer = new XmlSerializer(typeof(ProgramSeting));
            using (StreamWriter file = new System.IO.StreamWriter(XmlFileName))
                writer.Serialize(file, ProgramSet);

            // The auto-text status icon is refreshed from ProgramSet.AutoTextOn after every save.
            if (ProgramSet.AutoTextOn)
                AvtoTextStatusLabel.Image = GalvaFen.Properties.Resources.on_icon_16;
            else
                AvtoTextStatusLabel.Image = GalvaFen.Properties.Resources.off_icon_16;
        }
        private void DeserializSeting(string XmlFileName)
        {
            // When the settings file is missing, ProgramSet, the spin boxes, the timer and the
            // icon all keep their current state.
            if (System.IO.File.Exists(XmlFileName))
            {
                XmlSerializer reader = new XmlSerializer(typeof(ProgramSeting));
                using (StreamReader file = new System.IO.StreamReader(XmlFileName))
                    ProgramSet = reader.Deserialize(file) as ProgramSeting;

                // Setting NumericUpDown.Value outside the control's Minimum and Maximum throws
                // ArgumentOutOfRangeException, so stored column counts must fit those limits.
                ColumNameUpDown.Value = ProgramSet.IOCollumName;
                ColumOldCncUpDown.Value =ProgramSet.IOColumOldCnc;
                ColumKomentUpDown.Value = ProgramSet.IOColumKoment;

                // A TimeAvtoSave of 0 turns autosave off and tells the user how to turn it back
                // on. Any other value becomes the timer interval in milliseconds, and
                // Timer.Interval throws ArgumentOutOfRangeException for values below 1.
                if (ProgramSet.TimeAvtoSave == 0)
                {
                    AvtoSaveTimer.Enabled = false;
                    MessageBox.Show("Автосохранение отключенно!" + 
                        "\n\nДля включения в файле settings.xml установить параметр TimeAvtoSave больше 0." +
                        "\nПараметр задается в мили секундах." +
                        "\nПо умолчанию TimeAvtoSave=120000", "Автосохранение проекта.", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }

                else
                {
                    AvtoSaveTimer.Enabled = true;
                    AvtoSaveTimer.Interval = ProgramSet.TimeAvtoSave;
                }

                if (ProgramSet.AutoTextOn)
                    AvtoTextStatusLabel.Image = GalvaFen.Properties.Resources.on_icon_16;
                else
                    AvtoTextStatusLabel.Image = GalvaFen.Properties.Resources.off_icon_16;
            }
        }
        //------UpDown колонок в 1-й вкладке
        private void ColumUpDown_ValueChanged(object sender, EventArgs e)
        {
            // Total column count of the I/O table: the two fixed columns from ProgramSet plus the
            // three user-set ones.
            decimal sum = ProgramSet.IOCollumPin +
                          ProgramSet.IOCollumBit +
                          ColumNameUpDown.Value +
                          ColumOldCncUpDown.Value +
                          ColumKomentUpDown.Value;
            decimal value = (sender as NumericUpDown).Value;
            // When the limit check is on and the total exceeds IOColumMax, the control that
            // changed is stepped back by one. Setting Value raises ValueChanged again, so this
            // handler re-enters and keeps stepping back until the total fits or the value would
            // drop below 0. Example: 1 + 1 + 3 + 2 + 5 = 12 with a maximum of 10 steps the changed
            // box from 5 to 4 and then to 3.
            if (ColumWeiOn && sum > ProgramSet.IOColumMax)
            {
                value -= 1;
                if (value >= 0) (sender as NumericUpDown).Value = value;
            };
            // The label total is recomputed from the controls, so after a step-back it shows the
            // corrected sum. Each outer call of a re-entrant chain writes the same final value
            // again.
            ColumStatusLabel.Text = "AllColum=" + (ProgramSet.IOCollumPin +
                                                   ProgramSet.IOCollumBit +
                                                   ColumNameUpDown.Value +
                                                   ColumOldCncUpDown.Value +
                                                   ColumKomentUpDown.Value).ToString();
        }
        //=============================================================
        //--------------------------------------------------Импорт WLCA
        private void InportWlcaV3MenuItem_Click(object sender, EventArgs e)
        {
            // The format code passed on is 1 for the v3 file, 2 for v4 and 0 for the debug file,
            // matching the encodings named in the dialog titles. The compare and convert handlers
            // use the same codes.
            WlcaOpenFileDialog.Title = "Импорт из wlca.dat v3.xx [KOI8-R]";

            if (WlcaOpenFileDialog.ShowDialog() == DialogResult.OK)
            {
                // Nothing happens when the dialog is cancelled.
                LoadWlcaToTable(WlcaOpenFileDialog.FileName, 1);
            }
        }
        private void ImportWlcaV4MenuItem_Click(object sender, EventArgs e)
        {
            WlcaOpenFileDialog.Title = "Импорт из wlca.dat v4.xx [UTF-8]";

            if (WlcaOpenFileDialog.ShowDialog() == DialogResult.OK)
            {
                LoadWlcaToTable(WlcaOpenFileDialog.FileName, 2);
            }
        }
        private void ImportDebagWlcaMenuItem_Click(object sender, EventArgs e)
        {
            WlcaOpenFileDialog.Title = "Импорт из Debuwlca.dat [Win-1251]";

            if (WlcaOpenFileDialog.ShowDialog() == DialogResult.OK)
            {
                LoadWlcaToTable(WlcaOpenFileDialog.FileName, 0);
            }
        }
        //--------------------------------------------------Сравнение с WLCA
        private void ComparWlcaV3MenuItem_Click(object sender, EventArgs e)
        {
            // Same dialog and format code as the v3 import, but the chosen file goes to
            // CompareProgektAndWlca.
            WlcaOpenFileDialog.Title = "Сравнение с wlca.dat v3.xx";

            if (WlcaOpenFileDialog.ShowDialog() == DialogResult.OK)
            {
                CompareProgektAndWlca(WlcaOpenFileDialog.FileName, 1);
            }
        }
        private void CompareWlcaV4MenuItem_Click(object sender, EventArgs e)
        {
            WlcaOpenFileDialog.Title = "Сравнение с wlca.dat v4.xx";

            if (WlcaOpenFileDialog.ShowDialog() == DialogResult.OK)
            {
                CompareProgektAndWlca(WlcaOpenFileDialog.FileName, 2);
            }
        }
        private void CompareDebagWlcaMenuItem_Click(object sender, EventArgs e)
        {
            WlcaOpenFileDialog.Title = "Сравнение с Debuwlca.dat";

            if (WlcaOpenFileDialog.ShowDialog() == DialogResult.OK)
            {
                CompareProgektAndWlca(WlcaOpenFileDialog.FileName, 0);
            }
        }
        //--------------------------------------------------Конвертация WLCA
        private void ConvertDebugWlcaMenuItem_Click(object sender, EventArgs e)
        {
            WlcaOpenFileDialog.Title = "Конвертация Debuwlca.dat в текст.";

            if (WlcaOpenFileDialog.ShowDialog() == DialogResult.OK)
            {
                // Only the convert handlers store the chosen file's folder in wlcaDir before
                // calling ConvertWlcaToText; the import and compare handlers leave wlcaDir
                // unchanged.
                wlcaDir = Path.GetDirectoryName(WlcaOpenFileDialog.FileName);
                ConvertWlcaToText(WlcaOpenFileDialog.FileName, 0);
            }
        }
        private void ConvertWlcaV4MenuItem_Click(object sender, EventArgs e)
        {
            WlcaOpenFileDialog.Title = "Конвертация wlca.dat v4.xx в текст.";

            if (WlcaOpenFileDialog.ShowDialog() == DialogResult.OK)
            {
                wlcaDir = Path.GetDirectoryName(WlcaOpenFileDialog.FileName);
                ConvertWlcaToText(WlcaOpenFileDialog.FileName, 2);
            }
        }
        private void ConvertWlcaV3MenuItem_Click(object sender, EventArgs e)
        {
            WlcaOpenFileDialog.Title = "Конвертация wlca.dat v3.xx в текст.";

            if (WlcaOpenFileDialog.ShowDialog() == DialogResult.OK)
            {
                wlcaDir = Path.GetDirectoryName(WlcaOpenFileDialog.FileName);
                ConvertWlcaToText(WlcaOpenFileDialog.FileName, 1);
            }
        }
        //----------------------------------------------
    }
}
