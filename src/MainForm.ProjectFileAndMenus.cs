/*
 * Saves and loads a whole project as one XML file, and handles the File, Import, Edit and Export
 * menu commands of the main form. Saving copies control states into MyProgekt.Fields, serializes
 * them, and then writes the fourteen connector tables inside one wrapper element. Loading reverses
 * that: it pushes the fields back into the controls and refills each table from the same file.
 * CurentProgektName, NoShowSaveDialog and NeedSave are shared with the menu handlers. They decide
 * whether Save writes directly or opens SaveProgektDialog, and whether switching projects first
 * offers to save. The import and export handlers mostly forward CurentProgektName or a chosen file
 * to the form's loaders and converters.
 */
using System;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using System.IO;
using iTextSharp.text;
using iTextSharp.text.pdf;
using System.Xml.Serialization;
using System.Xml;
using Excel = Microsoft.Office.Interop.Excel;



namespace GalvaFen
{
    public partial class MainForm : Form
    {
        
#region BasProject

        /// <summary>
        /// Writes the current project to FileName. AvtoSave true marks a timer-driven save that
        /// leaves the project's name, window title, recent list and NeedSave as they were. The
        /// wrapper element named StartXmlElementName must match what ReadProgektFromOneFile
        /// expects, or the file cannot be opened again.
        /// </summary>
        private void SaveProgektInOneFile(string FileName, string StartXmlElementName, bool AvtoSave)
        {
            // The bar advances one step per group of fields, one per table and one at the end, 22
            // steps in all, so it only climbs to about a fifth of 100 before the last line fills
            // it.
            ProgressBar.Maximum = 100;
            ProgressBar.Value = 0;
            // The 0x12 check runs before any control is copied, so a rejected save changes neither
            // MyProgekt.Fields nor the file. The second argument is true for a manual save and
            // false for an autosave.
            if (CheckSimvolUTF8AllTable('\u0012', !AvtoSave))
            {
                ProgektStatus.Text = "Недопустимый символ 0х12";
                return;
            }
            // Controls are copied into MyProgekt.Fields first because the serializer below writes
            // that object, not the controls themselves.
            MyProgekt.Fields.StanokName = StanokName.Text;
            ProgressBar.Value++;
            MyProgekt.Fields.WL4M = Wl4MRadio.Checked;
            MyProgekt.Fields.WL4T = Wl4TRadio.Checked;
            ProgressBar.Value++;
            MyProgekt.Fields.MonoCNC = Mono_CNC.Checked;
            MyProgekt.Fields.CAN_CNC = CAN_CNC.Checked;
            MyProgekt.Fields.LVDS_CNC = LvdsCncRadio.Checked;
            ProgressBar.Value++;
            // Each axis keeps the selected item of its feedback box, and the loader assigns these
            // back to SelectedItem in the same axis order.
            MyProgekt.Fields.X1_FB = Axis1FeedbackBox.SelectedItem;
            MyProgekt.Fields.X2_FB = Axis2FeedbackBox.SelectedItem;
            MyProgekt.Fields.X3_FB = Axis3FeedbackBox.SelectedItem;
            MyProgekt.Fields.X4_FB = Axis4FeedbackBox.SelectedItem;
            MyProgekt.Fields.X5_FB = Axis5FeedbackBox.SelectedItem;
            MyProgekt.Fields.X6_FB = Axis6FeedbackBox.SelectedItem;
            ProgressBar.Value++;
            // The board 1 and board 2 blocks mirror each other field for field. A new board option
            // must be added to both blocks here and to both blocks in ReadProgektFromOneFile.
            MyProgekt.Fields.AktivPlat1 = AktivPlat1.Checked;
            MyProgekt.Fields.AdresPlat1 = AdresPlat1.Value;
            MyProgekt.Fields.In0Plat1 = In0Plat1.Checked;
            MyProgekt.Fields.In32Plat1 = In32Plat1.Checked;
            MyProgekt.Fields.In64Plat1 = In64Plat1.Checked;
            MyProgekt.Fields.In88Plat1 = In88Plat1.Checked;
            MyProgekt.Fields.OutKeyPlat1 = OutKeyPlat1.Checked;
            MyProgekt.Fields.OutRelePlat1 = OutRelePlat1.Checked;
            MyProgekt.Fields.Out24Plat1 = Out24Plat1.Checked;
            MyProgekt.Fields.Out48Plat1 = Out48Plat1.Checked;
            ProgressBar.Value++;
            MyProgekt.Fields.AktivPlat2 = AktivPlat2.Checked;
            MyProgekt.Fields.AdresPlat2 = AdresPlat2.Value;
            MyProgekt.Fields.In0Plat2 = In0Plat2.Checked;
            MyProgekt.Fields.In32Plat2 = In32Plat2.Checked;
            MyProgekt.Fields.In64Plat2 = In64Plat2.Checked;
            MyProgekt.Fields.In88Plat2 = In88Plat2.Checked;
            MyProgekt.Fields.OutKeyPlat2 = OutKeyPlat2.Checked;
            MyProgekt.Fields.OutRelePlat2 = OutRelePlat2.Checked;
            MyProgekt.Fields.Out24Plat2 = Out24Plat2.Checked;
            MyProgekt.Fields.Out48Plat2 = Out48Plat2.Checked;
            ProgressBar.Value++;
            MyProgekt.Fields.OnliIO = OnlyIO.Checked;
            MyProgekt.Fields.AddRam = AddRam.Checked;
            MyProgekt.Fields.AddParam = AddParam.Checked;
            MyProgekt.Fields.AddPult = AddPult.Checked;
            MyProgekt.Fields.AddSYS = AddSYS.Checked;
            ProgressBar.Value++;
            // With OmitXmlDeclaration the file begins directly with the wrapper element, which is
            // the element the loader's IsStartElement check looks for. Indent and
            // NewLineOnAttributes put elements and attributes on separate lines.
            XmlWriterSettings XmlSets = new XmlWriterSettings();
            XmlSets.NamespaceHandling = NamespaceHandling.OmitDuplicates;
            XmlSets.Indent = true;
            XmlSets.OmitXmlDeclaration = true;
            XmlSets.NewLineOnAttributes = true;
            XmlSets.Encoding = System.Text.Encoding.UTF8;
            // Creating the writer replaces any existing file at FileName immediately, so if a
            // later step throws, the file on disk is left partly written.
            using (XmlWriter Writer = XmlWriter.Create(FileName, XmlSets))
            {
                // Everything else goes inside this one element: first the serialized fields, then
                // the fourteen tables in a fixed order that the loader repeats.
                Writer.WriteStartElement(StartXmlElementName);
                XmlSerializer Serializer = new XmlSerializer(typeof(MYProgektFields));
                Serializer.Serialize(Writer, MyProgekt.Fields);

                // The limits are 25 rows for X7, X8, X11 and the relay tables, and 37 rows for X9
                // and X10. Exceeding a limit only shows a message; the save continues and writes
                // every row.
                if (TableX7.Rows.Count > 25)
                    MessageBox.Show("В таблице Х7 больше 25 строк.", "Сохранение X7", MessageBoxButtons.OK, MessageBoxIcon.Error);
                if (TableX8.Rows.Count > 25)
                    MessageBox.Show("В таблице Х8 больше 25 строк.", "Сохранение X8", MessageBoxButtons.OK, MessageBoxIcon.Error);
                if (TableX9.Rows.Count > 37)
                    MessageBox.Show("В таблице Х9 больше 37 строк.", "Сохранение X9", MessageBoxButtons.OK, MessageBoxIcon.Error);
                if (TableX10.Rows.Count > 37)
                    MessageBox.Show("В таблице Х10 больше 37 строк.", "Сохранение X10", MessageBoxButtons.OK, MessageBoxIcon.Error);
                if (TableX11.Rows.Count > 25)
                    MessageBox.Show("В таблице Х11 больше 25 строк.", "Сохранение X11", MessageBoxButtons.OK, MessageBoxIcon.Error);
                if (TableX7_Rele.Rows.Count > 25)
                    MessageBox.Show("В таблице Х7-Реле больше 25 строк.", "Сохранение X7-Реле", MessageBoxButtons.OK, MessageBoxIcon.Error);
                if (TableX8_Rele.Rows.Count > 25)
                    MessageBox.Show("В таблице Х8-Реле больше 25 строк.", "Сохранение X8-Реле", MessageBoxButtons.OK, MessageBoxIcon.Error);

                // Each DataTable writes its rows into the shared writer. On load, each table is
                // refilled from the whole file and picks out its own rows by table name, so the
                // table names must stay distinct.
                TableX7.WriteXml(Writer);
                ProgressBar.Value++;
                TableX8.WriteXml(Writer);
                ProgressBar.Value++;
                TableX9.WriteXml(Writer);
                ProgressBar.Value++;
                TableX10.WriteXml(Writer);
                ProgressBar.Value++;
                TableX11.WriteXml(Writer);
                ProgressBar.Value++;
                TableX7_Rele.WriteXml(Writer);
                ProgressBar.Value++;
                TableX8_Rele.WriteXml(Writer);
                ProgressBar.Value++;

                // The second set of tables, whose names end in 1, uses the same limits and the
                // same order as the first set.
                if (TableX71.Rows.Count > 25)
                    MessageBox.Show("В таблице Х71 больше 25 строк.", "Сохранение X71", MessageBoxButtons.OK, MessageBoxIcon.Error);
                if (TableX81.Rows.Count > 25)
                    MessageBox.Show("В таблице Х81 больше 25 строк.", "Сохранение X81", MessageBoxButtons.OK, MessageBoxIcon.Error);
                if (TableX91.Rows.Count > 37)
                    MessageBox.Show("В таблице Х91 больше 37 строк.", "Сохранение X91", MessageBoxButtons.OK, MessageBoxIcon.Error);
                if (TableX101.Rows.Count > 37)
                    MessageBox.Show("В таблице Х101 больше 37 строк.", "Сохранение X101", MessageBoxButtons.OK, MessageBoxIcon.Error);
                if (TableX111.Rows.Count > 25)
                    MessageBox.Show("В таблице Х111 больше 25 строк.", "Сохранение X111", MessageBoxButtons.OK, MessageBoxIcon.Error);
                if (TableX71_Rele.Rows.Count > 25)
                    MessageBox.Show("В таблице Х71-Реле больше 25 строк.", "Сохранение X71-Реле", MessageBoxButtons.OK, MessageBoxIcon.Error);
                if (TableX81_Rele.Rows.Count > 25)
                    MessageBox.Show("В таблице Х81-Реле больше 25 строк.", "Сохранение X81-Реле", MessageBoxButtons.OK, MessageBoxIcon.Error);

                TableX71.WriteXml(Writer);
                ProgressBar.Value++;
                TableX81.WriteXml(Writer);
                ProgressBar.Value++;
                TableX91.WriteXml(Writer);
                ProgressBar.Value++;
                TableX101.WriteXml(Writer);
                ProgressBar.Value++;
                TableX111.WriteXml(Writer);
                ProgressBar.Value++;
                TableX71_Rele.WriteXml(Writer);
                ProgressBar.Value++;
                TableX81_Rele.WriteXml(Writer);
                ProgressBar.Value++;

                // Closes the wrapper element. The using block then flushes and closes the file
                // before any status or title is changed.
                Writer.WriteEndElement();
            }
            ProgressBar.Value++;
            // Only a manual save records the file in the recent list, makes later Save commands
            // write straight to it, clears NeedSave and renames the window. An autosave changes
            // none of these, so NeedSave keeps its value and the project still counts as unsaved.
            if (AvtoSave == false)
            {
                AddToOldName(FileName);
                NoShowSaveDialog = true;
                NeedSave = false;
                ProgektStatus.Text = "Сохранен проект: " + Path.GetFileNameWithoutExtension(FileName);
                CurentProgektName = FileName;
                this.Text = ProgramName + " Проект: " + Path.GetFileNameWithoutExtension(CurentProgektName);
            }
            else
            {
                ProgektStatus.Text = "Автосохранение";
            }
            ProgressBar.Value = ProgressBar.Maximum;
        }

        /// <summary>
        /// Loads a file written by SaveProgektInOneFile. It checks the wrapper element,
        /// deserializes the fields into the controls, then clears and refills each table from the
        /// same file. A missing file or a missing wrapper only shows a message and sets the status,
        /// and the current project stays loaded.
        /// </summary>
        private void ReadProgektFromOneFile(string FileName, string StartXmlElementName)
        {
            // Progress rises by one per field group and per table, 21 steps in all, and is set to
            // full only after a successful load. On either error path it stays at 0.
            ProgressBar.Maximum = 100;
            ProgressBar.Value = 0;
            if (File.Exists(FileName))
            {
                XmlSerializer Serializer = new XmlSerializer(typeof(MYProgektFields));
                using (XmlReader Reader = XmlReader.Create(FileName))
                {
                    // IsStartElement skips whitespace to reach the first element and compares its
                    // name, so a file whose root has another name goes to the error branch without
                    // reading further.
                    if (Reader.IsStartElement(StartXmlElementName))
                    {
                        Reader.ReadStartElement(StartXmlElementName);
                        // The serializer reads the fields element that follows the wrapper start
                        // tag. The reader is closed right after, because the tables below do not
                        // use it; each of them reopens the file by name.
                        MyProgekt.Fields = Serializer.Deserialize(Reader) as MYProgektFields;
                        Reader.Close();
                        // Values go back into the controls in the same groups they were saved in.
                        // OnlyIO is set last here, although it is saved first.
                        StanokName.Text = MyProgekt.Fields.StanokName;
                        ProgressBar.Value++;
                        Wl4MRadio.Checked = MyProgekt.Fields.WL4M;
                        Wl4TRadio.Checked = MyProgekt.Fields.WL4T;
                        ProgressBar.Value++;
                        Mono_CNC.Checked = MyProgekt.Fields.MonoCNC;
                        CAN_CNC.Checked = MyProgekt.Fields.CAN_CNC;
                        LvdsCncRadio.Checked = MyProgekt.Fields.LVDS_CNC;
                        ProgressBar.Value++;
                        Axis1FeedbackBox.SelectedItem = MyProgekt.Fields.X1_FB;
                        Axis2FeedbackBox.SelectedItem = MyProgekt.Fields.X2_FB;
                        Axis3FeedbackBox.SelectedItem = MyProgekt.Fields.X3_FB;
                        Axis4FeedbackBox.SelectedItem = MyProgekt.Fields.X4_FB;
                        Axis5FeedbackBox.SelectedItem = MyProgekt.Fields.X5_FB;
                        Axis6FeedbackBox.SelectedItem = MyProgekt.Fields.X6_FB;
                        ProgressBar.Value++;
                        AktivPlat1.Checked = MyProgekt.Fields.AktivPlat1;
                        AdresPlat1.Value = MyProgekt.Fields.AdresPlat1;
                        In0Plat1.Checked = MyProgekt.Fields.In0Plat1;
                        In32Plat1.Checked = MyProgekt.Fields.In32Plat1;
                        In64Plat1.Checked = MyProgekt.Fields.In64Plat1;
                        In88Plat1.Checked = MyProgekt.Fields.In88Plat1;
                        OutKeyPlat1.Checked = MyProgekt.Fields.OutKeyPlat1;
                        OutRelePlat1.Checked = MyProgekt.Fields.OutRelePlat1;
                        Out24Plat1.Checked = MyProgekt.Fields.Out24Plat1;
                        Out48Plat1.Checked = MyProgekt.Fields.Out48Plat1;
                        ProgressBar.Value++;
                        AktivPlat2.Checked = MyProgekt.Fields.AktivPlat2;
                        AdresPlat2.Value = MyProgekt.Fields.AdresPlat2;
                        In0Plat2.Checked = MyProgekt.Fields.In0Plat2;
                        In32Plat2.Checked = MyProgekt.Fields.In32Plat2;
                        In64Plat2.Checked = MyProgekt.Fields.In64Plat2;
                        In88Plat2.Checked = MyProgekt.Fields.In88Plat2;
                        OutKeyPlat2.Checked = MyProgekt.Fields.OutKeyPlat2;
                        OutRelePlat2.Checked = MyProgekt.Fields.OutRelePlat2;
                        Out24Plat2.Checked = MyProgekt.Fields.Out24Plat2;
                        Out48Plat2.Checked = MyProgekt.Fields.Out48Plat2;
                        ProgressBar.Value++;
                        AddRam.Checked = MyProgekt.Fields.AddRam;
                        AddParam.Checked = MyProgekt.Fields.AddParam;
                        AddPult.Checked = MyProgekt.Fields.AddPult;
                        AddSYS.Checked = MyProgekt.Fields.AddSYS;
                        OnlyIO.Checked = MyProgekt.Fields.OnliIO;
                        ProgressBar.Value++;

                        // Clear comes before ReadXml because ReadXml adds the file's rows to
                        // whatever the table already holds. Without it, rows from the previous
                        // project would stay mixed in with the loaded ones.
                        TableX7.Clear();
                        TableX7.ReadXml(FileName);
                        ProgressBar.Value++;
                        TableX8.Clear();
                        TableX8.ReadXml(FileName);
                        ProgressBar.Value++;
                        TableX9.Clear();
                        TableX9.ReadXml(FileName);
                        ProgressBar.Value++;
                        TableX10.Clear();
                        TableX10.ReadXml(FileName);
                        ProgressBar.Value++;
                        TableX11.Clear();
                        TableX11.ReadXml(FileName);
                        ProgressBar.Value++;
                        TableX7_Rele.Clear();
                        TableX7_Rele.ReadXml(FileName);
                        ProgressBar.Value++;
                        TableX8_Rele.Clear();
                        TableX8_Rele.ReadXml(FileName);
                        ProgressBar.Value++;

                        // The limits are checked after loading, so an oversized table is still
                        // loaded in full and only a message reports it.
                        if (TableX7.Rows.Count > 25)
                            MessageBox.Show("В таблице Х7 больше 25 строк.", "Загрузка X7", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        if (TableX8.Rows.Count > 25)
                            MessageBox.Show("В таблице Х8 больше 25 строк.", "Загрузка X8", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        if (TableX9.Rows.Count > 37)
                            MessageBox.Show("В таблице Х9 больше 37 строк.", "Загрузка X9", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        if (TableX10.Rows.Count > 37)
                            MessageBox.Show("В таблице Х10 больше 37 строк.", "Загрузка X10", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        if (TableX11.Rows.Count > 25)
                            MessageBox.Show("В таблице Х11 больше 25 строк.", "Загрузка X11", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        if (TableX7_Rele.Rows.Count > 25)
                            MessageBox.Show("В таблице Х7-Реле больше 25 строк.", "Загрузка X7 Реле", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        if (TableX8_Rele.Rows.Count > 25)
                            MessageBox.Show("В таблице Х8-Реле больше 25 строк.", "Загрузка X8 Реле", MessageBoxButtons.OK, MessageBoxIcon.Error);


                        // The second set of tables is refilled the same way. Across the fourteen
                        // tables, the file is parsed once per table.
                        TableX71.Clear();
                        TableX71.ReadXml(FileName);
                        ProgressBar.Value++;
                        TableX81.Clear();
                        TableX81.ReadXml(FileName);
                        ProgressBar.Value++;
                        TableX91.Clear();
                        TableX91.ReadXml(FileName);
                        ProgressBar.Value++;
                        TableX101.Clear();
                        TableX101.ReadXml(FileName);
                        ProgressBar.Value++;
                        TableX111.Clear();
                        TableX111.ReadXml(FileName);
                        ProgressBar.Value++;
                        TableX71_Rele.Clear();
                        TableX71_Rele.ReadXml(FileName);
                        ProgressBar.Value++;
                        TableX81_Rele.Clear();
                        TableX81_Rele.ReadXml(FileName);
                        ProgressBar.Value++;

                        if (TableX71.Rows.Count > 25)
                            MessageBox.Show("В таблице Х71 больше 25 строк.", "Загрузка X71", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        if (TableX81.Rows.Count > 25)
                            MessageBox.Show("В таблице Х81 больше 25 строк.", "Загрузка X81", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        if (TableX91.Rows.Count > 37)
                            MessageBox.Show("В таблице Х91 больше 37 строк.", "Загрузка X91", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        if (TableX101.Rows.Count > 37)
                            MessageBox.Show("В таблице Х101 больше 37 строк.", "Загрузка X101", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        if (TableX111.Rows.Count > 25)
                            MessageBox.Show("В таблице Х111 больше 25 строк.", "Загрузка X111", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        if (TableX71_Rele.Rows.Count > 25)
                            MessageBox.Show("В таблице Х71-Реле больше 25 строк.", "Загрузка X71-Реле", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        if (TableX81_Rele.Rows.Count > 25)
                            MessageBox.Show("В таблице Х81-Реле больше 25 строк.", "Загрузка X81-Реле", MessageBoxButtons.OK, MessageBoxIcon.Error);

                        // NoShowSaveDialog becomes true so that a plain Save overwrites this file.
                        // NeedSave is not changed in this method.
                        AddToOldName(FileName);
                        NoShowSaveDialog = true;
                        ProgektStatus.Text = "Открыт проект: " + Path.GetFileNameWithoutExtension(FileName);
                        CurentProgektName = FileName;
                        this.Text = ProgramName + " Проект: " + Path.GetFileNameWithoutExtension(CurentProgektName);
                        ProgressBar.Value = ProgressBar.Maximum;
                    }
                    else
                    {
                        // The reader is closed before the message box appears, so the file is not
                        // held open while the message is on screen.
                        Reader.Close();
                        MessageBox.Show("Файл " + Path.GetFileNameWithoutExtension(FileName) + " не содержит главной XML-секции " + StartXmlElementName, "Открытие проекта...", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        ProgektStatus.Text = "Ошибка открытия: " + Path.GetFileNameWithoutExtension(FileName);
                    }
                }
            }
            else
            {
                MessageBox.Show("Файл " + Path.GetFileNameWithoutExtension(FileName) + " не найден!",  "Открытие проекта...", MessageBoxButtons.OK, MessageBoxIcon.Error);
                ProgektStatus.Text = "Ошибка открытия: " + Path.GetFileNameWithoutExtension(FileName);
            }
        }

        /// <summary>
        /// Builds a new project from the embedded template text. The template is written to
        /// ProgektName, replacing any file already there, and then loaded through
        /// ReadProgektFromOneFile, so controls and tables are reset the same way as in an ordinary
        /// open.
        /// </summary>
        private void CreateEmptyProgect(string ProgektName)
        {
            File.WriteAllText(ProgektName, Properties.Resources.BaseOneFile);
            ReadProgektFromOneFile(ProgektName, StartXmlName);
            AddToOldName(ProgektName);
            // This line runs after the load, which had just set the flag to true. Setting it back
            // to false means the first Save of a new project still opens the dialog and asks for a
            // name.
            NoShowSaveDialog = false;
            ProgektStatus.Text = "Создан проект: " + Path.GetFileNameWithoutExtension(ProgektName);
            CurentProgektName = ProgektName;
            this.Text = ProgramName + " Проект: " + Path.GetFileNameWithoutExtension(CurentProgektName);
        }

        /// <summary>
        /// The autosave file sits next to the project. The suffix is added to the full name with
        /// its extension kept, so Mill.kbp is autosaved as Mill.kbp.kbptmp. The path is also kept
        /// in AvtoSaveFileName.
        /// </summary>
        private void AvtoSaveTimer_Tick(object sender, EventArgs e)
        {
            AvtoSaveFileName = CurentProgektName + ".kbptmp";
            SaveProgektInOneFile(AvtoSaveFileName, StartXmlName, true);
        }

        /// <summary>
        /// Offers to save the current project only when NeedSave is set. The same dialog object
        /// serves Create, Save and Save As; only the Title and FileName set before ShowDialog
        /// differ, and the dialog result is not read here.
        /// </summary>
        private void создатьToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (NeedSave == true)
            {
                if (MessageBox.Show("Сохранить проект '" + Path.GetFileNameWithoutExtension(CurentProgektName) + "' ?", "Создание проекта", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == System.Windows.Forms.DialogResult.Yes)
                {
                    SaveProgektInOneFile(CurentProgektName, StartXmlName, false);
                }
            }
            SaveProgektDialog.Title = "Создать.";
            SaveProgektDialog.ShowDialog();
        }

        /// <summary>
        /// Uses the same save prompt as Create. The file chosen in OpenProgektDialog is not read in
        /// this method, because the dialog result is not checked here.
        /// </summary>
        private void открытьToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (NeedSave == true)
            {
                if (MessageBox.Show("Сохранить проект '" + Path.GetFileNameWithoutExtension(CurentProgektName) + "' ?", "Открытие проекта", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == System.Windows.Forms.DialogResult.Yes)
                {
                    SaveProgektInOneFile(CurentProgektName, StartXmlName, false);
                }
            }
            OpenProgektDialog.ShowDialog();
        }

        /// <summary>
        /// Each recent-project menu item carries the project path as its Text, and that text is
        /// passed straight to the loader. The type test protects the cast when the sender is
        /// something else.
        /// </summary>
        private void OpenOld_StripMenu_Click(object sender, EventArgs e)
        {
            if (sender is ToolStripMenuItem)
            {
                if (NeedSave == true)
                {
                    if (MessageBox.Show("Сохранить проект '" + Path.GetFileNameWithoutExtension(CurentProgektName) + "' ?", "Открытие проекта", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == System.Windows.Forms.DialogResult.Yes)
                    {
                        SaveProgektInOneFile(CurentProgektName, StartXmlName, false);
                    }
                }
                ReadProgektFromOneFile((sender as ToolStripMenuItem).Text, StartXmlName);
            }
        }

        private void OpenPrDirektoriMenuItem_Click(object sender, EventArgs e)
        {
            // Explorer's /select switch opens the containing folder with the file highlighted. The
            // quotes keep a path with spaces as one argument.
            string Arg = "/select,\"" + Path.GetFullPath(CurentProgektName) + "\"";
            System.Diagnostics.Process.Start("explorer.exe", Arg);
        }

        /// <summary>
        /// NoShowSaveDialog is true after a manual save or an open, and then Save writes straight
        /// to CurentProgektName. For a newly created project the flag is false, so the dialog asks
        /// for a name, prefilled with the machine name.
        /// </summary>
        private void сохранитьToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (NoShowSaveDialog == true)
            {
                SaveProgektInOneFile(CurentProgektName, StartXmlName, false);
            }
            else
            {
                SaveProgektDialog.Title = "Сохранить.";
                SaveProgektDialog.FileName = StanokName.Text;
                SaveProgektDialog.ShowDialog();
            }
        }

        /// <summary>
        /// Always shows the dialog, even when the project already has a file. The dialog is
        /// prefilled with the machine name, not the current file name.
        /// </summary>
        private void сохранитькакToolStripMenuItem_Click(object sender, EventArgs e)
        {
            SaveProgektDialog.Title = "Сохранить как.";
            SaveProgektDialog.FileName = StanokName.Text;
            SaveProgektDialog.ShowDialog();
        }

#endregion BasProject

#region ImportMenu

        /// <summary>
        /// Only an OK result starts the update. Cancel leaves the tables as they are.
        /// </summary>
        private void UpdateProgektMenuItem_Click(object sender, EventArgs e)
        {
            BTBopenFileDialog.Title = "Обновление из btb-файла.";
            if (BTBopenFileDialog.ShowDialog() == System.Windows.Forms.DialogResult.OK)
            {
                LoadBtbToTable(BTBopenFileDialog.FileName, MyDebug, false);
            }
        }

        private void KaSignalMenuItem_Click(object sender, EventArgs e)
        {
            if (KaSignalProgOpenFileDialog.ShowDialog() == System.Windows.Forms.DialogResult.OK)
            {
                OpenKaSignalProgekt(KaSignalProgOpenFileDialog.FileName, MyDebug);
            }
        }

        /// <summary>
        /// Both board imports share one file dialog. The only differences are the Title and the
        /// boolean passed to LoadKaSignalPlat, which is false here and true for the second board.
        /// </summary>
        private void KaSignal1MenuItem_Click(object sender, EventArgs e)
        {
            KASignalopenFileDialog.Title = "Импортировать 1-ю плату KaSignal";
            if (KASignalopenFileDialog.ShowDialog() == System.Windows.Forms.DialogResult.OK)
            {
                LoadKaSignalPlat(KASignalopenFileDialog.FileName, false, MyDebug);
            }
        }

        private void KaSignal2MenuItem_Click(object sender, EventArgs e)
        {
            KASignalopenFileDialog.Title = "Импортировать 2-ю плату KaSignal";
            if (KASignalopenFileDialog.ShowDialog() == System.Windows.Forms.DialogResult.OK)
            {
                LoadKaSignalPlat(KASignalopenFileDialog.FileName, true, MyDebug);
            }
        }

#endregion ImportMenu

#region PravkaMenu

        /// <summary>
        /// Copying comes first, because clearing first would leave nothing to copy.
        /// </summary>
        private void PravkaCutMenuItem_Click(object sender, EventArgs e)
        {
            CopyAll();
            ClearGreedAll();
        }

        private void PravkaCopuMenuItem_Click(object sender, EventArgs e)
        {
            CopyAll();
        }

        private void PravkaPastMenuItem_Click(object sender, EventArgs e)
        {
            PastAll();
        }

        private void PravkaDelMenuItem_Click(object sender, EventArgs e)
        {
            ClearGreedAll();
        }

        /// <summary>
        /// One confirmation clears fourteen grids. The last argument is the connector number, so
        /// the second set reuses 7 to 11, and the relay grids of both sets use 7 and 8.
        /// </summary>
        private void ClearAllMenuItem_Click(object sender, EventArgs e)
        {
            if (MessageBox.Show("Вы уверены что хотите очистить все таблицы?", "Очистка таблиц.", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == System.Windows.Forms.DialogResult.Yes)
            {
                ClearTable(GridX7, true, 7);
                ClearTable(GridX8, true, 8);
                ClearTable(GridX9, true, 9);
                ClearTable(GridX10, true, 10);
                ClearTable(GridX11, true, 11);
                ClearTable(GridX7rele, true, 7);
                ClearTable(GridX8rele, true, 8);

                ClearTable(GridX71, true, 7);
                ClearTable(GridX81, true, 8);
                ClearTable(GridX91, true, 9);
                ClearTable(GridX101, true, 10);
                ClearTable(GridX111, true, 11);
                ClearTable(GridX71rele, true, 7);
                ClearTable(GridX81rele, true, 8);
            }
        }

        /// <summary>
        /// Resets the background of the same fourteen grids to white, without asking for
        /// confirmation.
        /// </summary>
        private void ClaerColorStripMenu_Click(object sender, EventArgs e)
        {
            SetBeckColor(GridX7, Color.White);
            SetBeckColor(GridX8, Color.White);
            SetBeckColor(GridX9, Color.White);
            SetBeckColor(GridX10, Color.White);
            SetBeckColor(GridX11, Color.White);
            SetBeckColor(GridX7rele, Color.White);
            SetBeckColor(GridX8rele, Color.White);

            SetBeckColor(GridX71, Color.White);
            SetBeckColor(GridX81, Color.White);
            SetBeckColor(GridX91, Color.White);
            SetBeckColor(GridX101, Color.White);
            SetBeckColor(GridX111, Color.White);
            SetBeckColor(GridX71rele, Color.White);
            SetBeckColor(GridX81rele, Color.White);
        }

#endregion PravkaMenu

#region ExportMenu

        private void ConvertToPDFMenu_Click(object sender, EventArgs e)
        {
            //добавляем файл библиотеки itextsharp до ConvertToPDF: ее типы нужны уже при загрузке этого метода
            if (!File.Exists(itextsharpFileName))
            {
                // The file is written only when it is absent, so an existing copy is reused as it
                // is and not replaced by the embedded one.
                File.WriteAllBytes(itextsharpFileName, Properties.Resources.itextsharp);

            }
            ConvertToPDF(CurentProgektName);
        }


        private void CanPdfMenuItem_Click(object sender, EventArgs e)
        {
            // The embedded PDF is written again on every click, replacing any earlier copy.
            // Path.GetFullPath resolves CanPdf against the working directory when the path is
            // relative, and that directory is also named in the error message.
            File.WriteAllBytes(CanPdf, Properties.Resources.Подключение_CAN_PLC);
            if (MessageBox.Show("Сгенерирован PDF-файл: Подключение CAN-автоматики:\n" + Path.GetFullPath(CanPdf) + "\n\nОткрыть папку c файлом?", "Генерация доп. PDF...", MessageBoxButtons.YesNo, MessageBoxIcon.Information) == System.Windows.Forms.DialogResult.Yes)
            {
                if (File.Exists(CanPdf))
                {
                    string Arg = "/select,\"" + Path.GetFullPath(CanPdf) + "\"";
                    System.Diagnostics.Process.Start("explorer.exe", Arg);
                }
                else
                {
                    MessageBox.Show("Файл " + CanPdf + " отсутствует в папке " + Directory.GetCurrentDirectory(), "Генерация доп. PDF...", MessageBoxButtons.OK, MessageBoxIcon.Error);        
                }
            }
        }

        /// <summary>
        /// Follows the same flow as CanPdfMenuItem_Click, using IndyktosinPdf and its own embedded
        /// resource.
        /// </summary>
        private void IndyktosinPdfMenuItem_Click(object sender, EventArgs e)
        {
            File.WriteAllBytes(IndyktosinPdf, Properties.Resources.Подключение_индуктосина);
            if (MessageBox.Show("Сгенерирован PDF-файл: Подключение индуктосина:\n" + Path.GetFullPath(IndyktosinPdf) + "\n\nОткрыть папку c файлом?", "Генерация доп. PDF...", MessageBoxButtons.YesNo, MessageBoxIcon.Information) == System.Windows.Forms.DialogResult.Yes)
            {
                if (File.Exists(IndyktosinPdf))
                {
                    string Arg = "/select,\"" + Path.GetFullPath(IndyktosinPdf) + "\"";
                    System.Diagnostics.Process.Start("explorer.exe", Arg);
                }
                else
                {
                    MessageBox.Show("Файл " + IndyktosinPdf + " отсутствует в папке " + Directory.GetCurrentDirectory(), "Генерация доп. PDF...", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
        }

        /// <summary>
        /// Result starts as OK, so export runs without prompts when neither check finds anything.
        /// CheckSimvolAllTable is evaluated before the Result test, so it still runs after a Cancel
        /// on the first prompt, but its prompt is skipped. For example, if duplicates are found and
        /// Cancel is pressed, Result is Cancel and ConvertToBTB is never called.
        /// </summary>
        private void ConvertToBTBMenu_Click(object sender, EventArgs e)
        {
            DialogResult Result = DialogResult.OK;
            if (CheckAllTableName(false))
            {
                Result = MessageBox.Show("Найдены совпадение имен в таблице!\nПродолжить?", "Экспорт в btb", MessageBoxButtons.OKCancel, MessageBoxIcon.Warning);
            }
            if (CheckSimvolAllTable(false) && Result == DialogResult.OK)
            {
                Result = MessageBox.Show("Найдены 'пробелы' или ',' или '=' в именах!\nПродолжить?", "Экспорт в btb", MessageBoxButtons.OKCancel, MessageBoxIcon.Warning);
            }
            if (Result == System.Windows.Forms.DialogResult.OK)
            {
                ConvertToBTB(CurentProgektName);
            }
        }
        
        /// <summary>
        /// Exports to Excel without the name and character checks used for btb export, passing only
        /// the current project name.
        /// </summary>
        private void ConvertToExelMenuItem_Click(object sender, EventArgs e)
        {
            ConvertToExel(CurentProgektName);
        }
        
#endregion ExportMenu

    }

    
}
