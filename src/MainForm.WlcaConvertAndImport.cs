/*
 * Reads a wlca file through the GLOBAL_DATA_* functions and either writes a readable text report
 * or fills the form's wiring tables with signal names and comments. Each method works in two
 * phases on the shared GLOBAL_DATA field. The first phase loads the file with
 * GLOBAL_DATA_loadFile, reads the driver tables and keeps, as locals, the bit offsets of the
 * DRV_MSI9 boards. The second phase creates a new handle, loads the signal descriptions, and turns
 * each signal's port, bit and base address into a PLC bit number. Phase two relies on values from
 * phase one, so a failure in phase one ends the method before phase two runs.
 */
using System;
using System.IO;
using System.Text;
using System.Drawing;
using System.Diagnostics;
using System.Windows.Forms;

using iTextSharp;
using iTextSharp.text;
using iTextSharp.text.pdf;
using System.Runtime.InteropServices;

namespace GalvaFen
{
    public partial class MainForm : System.Windows.Forms.Form
    {
        //КОНВЕРТИРОВАТЬ В wlca.txt
        private void ConvertWlcaToText(string WlcaFile, int CodePage)
        {
            // The whole report is built in str and written to disk only after both phases succeed.
            // An error or exception in either phase shows a message box and leaves any existing
            // report file untouched.
            string str = "Info from " + WlcaFile + Environment.NewLine + Environment.NewLine;
            ProgektStatus.Text = "Конвертация в wlca.txt...";
            this.Refresh();

            // These offsets are the bit position where the DRV_MSI9 board's data starts (dat_ind
            // bytes × 8); for example, dat_ind 4 gives 32. They stay 0 when no board has that
            // type. When several boards have it, the last one in the loop wins.
            int iCountInDriverWlca16bit = 0;
            int iCountOutDriverWlca16bit = 0;
            // Kept until the end, where it is compared with the count that GLOBAL_DATA_ToBool
            // returns to decide whether the conversion was complete.
            int iNumAllElements = 0;
            // ++++++++++++++++++++++++++++++++  wlca.dat
            try
            {
                // A fresh handle is stored in the shared field before loading.
                // GLOBAL_DATA_loadFile returns 0 on success, and any other value is shown to the
                // user and ends the method.
                GLOBAL_DATA = GLOBAL_DATA_Create();
                int iLoadResult = GLOBAL_DATA_loadFile(GLOBAL_DATA, WlcaOpenFileDialog.FileName);
                if (iLoadResult == 0)
                {
                    //Общая информация о wlca.dat
                    int num_out_boards = GLOBAL_DATA_num_out_boards(GLOBAL_DATA);
                    int num_in_boards = GLOBAL_DATA_num_in_boards(GLOBAL_DATA);
                    iNumAllElements = GLOBAL_DATA_num_elem(GLOBAL_DATA);
                    str += "Общая информация о Wlca.dat:" + Environment.NewLine;
                    str += String.Format("{0} = {1}{2}", "Кол-во вх. драйверов [num_in_boards]", num_in_boards, Environment.NewLine);
                    str += String.Format("{0} = {1}{2}", "Кол-во вых. драйверов [num_out_boards]", num_out_boards, Environment.NewLine);
                    str += String.Format("{0} = {1}{2}", "Кол-во элементов [num_elem]", iNumAllElements, Environment.NewLine);
                    str += String.Format("{0} = {1}{2}", "Кол-во сигналов [io_count_sig]", GLOBAL_DATA_io_count_sig(GLOBAL_DATA), Environment.NewLine);
                    str += String.Format("{0} = {1}{2}", "Кол-во таймеров [num_timers]", GLOBAL_DATA_num_timers(GLOBAL_DATA), Environment.NewLine);
                    str += Environment.NewLine; str += Environment.NewLine;

                    // Maximum equals the loop count, so each Value++ keeps Value within range and
                    // ends exactly at Maximum. With zero boards the loop body never runs.
                    ProgressBar.Value = 0; ProgressBar.Maximum = num_out_boards; // инициализация ProgressBar

                    // One 255-character buffer is reused for every driver name. String.Format
                    // reads its current text when each line is formatted, so every entry shows the
                    // name fetched just before it.
                    System.Text.StringBuilder sName = new System.Text.StringBuilder();
                    sName.Capacity = 255;
                    //Выходные драйвера
                    str += "Выходные драйвера:" + Environment.NewLine;
                    for (int i = 0; i < num_out_boards; i++)
                    {
                        int outdrvtblN = GLOBAL_DATA_out_drv_tbl_n(GLOBAL_DATA, i);
                        int outdrvtblBaddr = GLOBAL_DATA_out_drv_tbl_baddr(GLOBAL_DATA, i);
                        int outdrvtblDatInd = GLOBAL_DATA_out_drv_tbl_dat_ind(GLOBAL_DATA, i);
                        int outdrvtblDatLen = GLOBAL_DATA_out_drv_tbl_dat_len(GLOBAL_DATA, i);
                        int outdrvtblIRQ = GLOBAL_DATA_out_drv_tbl_IRQ(GLOBAL_DATA, i);
                        int outdrvtblInit = GLOBAL_DATA_out_drv_tbl_Init(GLOBAL_DATA, i);
                        GLOBAL_DATA_getNameDrv(GLOBAL_DATA, outdrvtblN, sName, sName.Capacity, CodePage);
                        // Captures the output offset that phase two subtracts when it computes CAN
                        // bit numbers for output signals.
                        if (outdrvtblN == (int)DrvTableTypes.DRV_MSI9)
                        {
                            iCountOutDriverWlca16bit = outdrvtblDatInd * 8;
                        }
                        str += String.Format("{0} = {1}{2}", "Тип [name]", sName, Environment.NewLine);
                        str += String.Format("{0} = {1}{2}", "Номер типа [n]", outdrvtblN, Environment.NewLine);
                        str += String.Format("{0} = {1}{2}", "Базовый регистр [baddr]", outdrvtblBaddr, Environment.NewLine);
                        str += String.Format("{0} = {1}{2}", "Смещение Байты [dat_ind]", outdrvtblDatInd, Environment.NewLine);
                        // Byte values are also shown in bits by multiplying by 8; for example,
                        // dat_ind 3 prints as 24.
                        str += String.Format("{0} = {1}{2}", "Смещение Биты [dat_ind*8]", outdrvtblDatInd * 8, Environment.NewLine);
                        str += String.Format("{0} = {1}{2}", "Длинна Байты [dat_len]", outdrvtblDatLen, Environment.NewLine);
                        str += String.Format("{0} = {1}{2}", "Длинна Биты [dat_len*8]", outdrvtblDatLen * 8, Environment.NewLine);
                        str += String.Format("{0} = {1}{2}", "Прерывание [IRQ]", outdrvtblIRQ, Environment.NewLine);
                        str += String.Format("{0} = {1}{2}", "Признак инициализации [Init]", outdrvtblInit, Environment.NewLine);
                        str += Environment.NewLine; str += Environment.NewLine;
                        ProgressBar.Value++;
                    }
                    // The bar is reset for the input-board loop, using the same rule that Maximum
                    // equals the number of iterations.
                    ProgressBar.Value = 0; ProgressBar.Maximum = num_in_boards;// инициализация ProgressBar
                    //Входные драйвера
                    str += "Входные драйвера:" + Environment.NewLine;
                    for (int i = 0; i < num_in_boards; i++)
                    {
                        int indrvtblN = GLOBAL_DATA_in_drv_tbl_n(GLOBAL_DATA, i);
                        int indrvtblBaddr = GLOBAL_DATA_in_drv_tbl_baddr(GLOBAL_DATA, i);
                        int indrvtblDatInd = GLOBAL_DATA_in_drv_tbl_dat_ind(GLOBAL_DATA, i);
                        int indrvtblDatLen = GLOBAL_DATA_in_drv_tbl_dat_len(GLOBAL_DATA, i);
                        int indrvtblIRQ = GLOBAL_DATA_in_drv_tbl_IRQ(GLOBAL_DATA, i);
                        int indrvtblInit = GLOBAL_DATA_in_drv_tbl_Init(GLOBAL_DATA, i);
                        GLOBAL_DATA_getNameDrv(GLOBAL_DATA, indrvtblN, sName, sName.Capacity, CodePage);
                        if (indrvtblN == (int)DrvTableTypes.DRV_MSI9)
                        {
                            // The matching input offset, which phase two subtracts for input
                            // signals of this driver type.
                            iCountInDriverWlca16bit = indrvtblDatInd * 8;
                        }
                        str += String.Format("{0} = {1}{2}", "Тип [name]", sName, Environment.NewLine);
                        str += String.Format("{0} = {1}{2}", "Номер типа [n]", indrvtblN, Environment.NewLine);
                        str += String.Format("{0} = {1}{2}", "Базовый регистр [baddr]", indrvtblBaddr, Environment.NewLine);
                        str += String.Format("{0} = {1}{2}", "Смещение Байты [dat_ind]", indrvtblDatInd, Environment.NewLine);
                        str += String.Format("{0} = {1}{2}", "Смещение Биты [dat_ind*8]", indrvtblDatInd * 8, Environment.NewLine);
                        str += String.Format("{0} = {1}{2}", "Длинна Байты [dat_len]", indrvtblDatLen, Environment.NewLine);
                        str += String.Format("{0} = {1}{2}", "Длинна Биты [dat_len*8]", indrvtblDatLen * 8, Environment.NewLine);
                        str += String.Format("{0} = {1}{2}", "Прерывание [IRQ]", indrvtblIRQ, Environment.NewLine);
                        str += String.Format("{0} = {1}{2}", "Признак инициализации [Init]", indrvtblInit, Environment.NewLine);
                        str += Environment.NewLine; str += Environment.NewLine;
                        ProgressBar.Value++;
                    }
                }
                else
                {
                    // A non-zero load result stops here, before any signal data is read, and no
                    // report file is written.
                    ProgektStatus.Text = "Ошибка " + WlcaTxtFileName;
                    MessageBox.Show(
                    String.Format(" Функция GLOBAL_DATA_loadFile вернула {0}{1}",
                    iLoadResult, Environment.NewLine),
                    "Конвертация в wlca.txt", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }
            }
            catch (Exception ex)
            {
                // An exception anywhere in phase one also ends the method. The offsets gathered so
                // far are discarded with it.
                ProgektStatus.Text = "Ошибка " + WlcaTxtFileName;
                MessageBox.Show(
                "Исключение функции GLOBAL_DATA_loadFile:\n" +
                "Описание исключения: " + ex.Message,
                "Конвертация в wlca.txt", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            // ++++++++++++++++++++++++++++++++  wlca.ini

            try
            {
                // Phase two works on a second handle. The phase-one offsets and element count
                // survive only as local variables.
                GLOBAL_DATA = GLOBAL_DATA_Create();
                System.Text.StringBuilder sName = new System.Text.StringBuilder();
                System.Text.StringBuilder sExt = new System.Text.StringBuilder();
                sName.Capacity = 255;
                sExt.Capacity = 255;
                // Signal descriptions are loaded from the same path, and 0 again means success.
                int iDescriptionResult = GLOBAL_DATA_loadDescriptionSignal(GLOBAL_DATA, WlcaOpenFileDialog.FileName);
                if (iDescriptionResult == 0)
                {
                    //Сигналы
                    str += "Signals info:" + Environment.NewLine;
                    // The signal count is read from this second handle after the descriptions are
                    // loaded, and it bounds the loop below.
                    int iCountSignals = GLOBAL_DATA_io_count_sig(GLOBAL_DATA);
                    ProgressBar.Value = 0; ProgressBar.Maximum = iCountSignals;// инициализация ProgressBar
                    for (int i = 0; i < iCountSignals; i++)
                    {
                        GLOBAL_DATA_io_signal_name(GLOBAL_DATA, i, sName, sName.Capacity, CodePage);
                        GLOBAL_DATA_io_signal_ext(GLOBAL_DATA, i, sExt, sExt.Capacity, CodePage);
                        int iioSignalPort = GLOBAL_DATA_io_signal_port(GLOBAL_DATA, i);
                        int iioSignalBit = GLOBAL_DATA_io_signal_bit(GLOBAL_DATA, i);
                        int iioSignalBaddr = GLOBAL_DATA_io_signal_baddr(GLOBAL_DATA, i);
                        int iioSignalType = GLOBAL_DATA_io_signal_type(GLOBAL_DATA, i);
                        int iioSignalInOut = GLOBAL_DATA_io_signal_inout(GLOBAL_DATA, i);
                        // Both bit numbers start at 0 for each signal and are filled in only for
                        // the two driver types handled below.
                        int iPLCbit = 0;
                        int iPLCbitCAN = 0;
                        str += String.Format("{0} = {1}{2}", "Имя [name]", sName, Environment.NewLine);
                        // Port and address are printed as uppercase hex; for example, 770 prints
                        // as 0x302.
                        str += String.Format("{0} = 0x{1:X}{2}", "Порт [port]", iioSignalPort, Environment.NewLine);
                        str += String.Format("{0} = {1}{2}", "Бит в port [bit]", iioSignalBit, Environment.NewLine);
                        str += String.Format("{0} = {1}{2}", "Тип драйвера [type]", iioSignalType, Environment.NewLine);
                        str += String.Format("{0} = {1}{2}", "Вх=0 Вых=1 [inout]", iioSignalInOut, Environment.NewLine);
                        str += String.Format("{0} = {1}{2}", "Номер драйвера [drv]", GLOBAL_DATA_io_signal_drv(GLOBAL_DATA, i), Environment.NewLine);
                        str += String.Format("{0} = {1}{2}", "Позиция в драйвере [pos]", GLOBAL_DATA_io_signal_pos(GLOBAL_DATA, i), Environment.NewLine);
                        str += String.Format("{0} = {1}{2}", "Комментарий [ext]", sExt, Environment.NewLine);
                        // The number is printed twice, once in hex and once in decimal with a D
                        // suffix; for example, 26 prints as "0x1A (26D)".
                        str += String.Format("{0} = 0x{1:X} ({2}D){3}", "Позиция [number]", GLOBAL_DATA_io_signal_number(GLOBAL_DATA, i), GLOBAL_DATA_io_signal_number(GLOBAL_DATA, i), Environment.NewLine);
                        str += String.Format("{0} = 0x{1:X}{2}", "Адрес [baddr]", iioSignalBaddr, Environment.NewLine);
                        if (iioSignalType == (int)DrvTableTypes.DRV_MSI)
                        {
                            // The bit number counts bits from the board's base address: (port −
                            // baddr) × 8 + bit. For example, port 0x302, baddr 0x300 and bit 5
                            // give 2 × 8 + 5 = 21.
                            iPLCbit = ((iioSignalPort - iioSignalBaddr) * 8) + iioSignalBit;
                            str += "KaEditor info:" + Environment.NewLine;
                            str += String.Format("{0} = {1}{2}", "Name", sName, Environment.NewLine);
                            str += String.Format("{0} = {1}{2}", "PLCbit", iPLCbit, Environment.NewLine);
                            str += String.Format("{0}{1}", iioSignalInOut == (int)InOutPort.OUT_PORT ? "Out signal." : "In signal.", Environment.NewLine);
                            str += String.Format("{0} = 0x{1:X}{2}", "Adres", iioSignalBaddr, Environment.NewLine);
                            str += String.Format("{0} = {1}{2}", "Koment", sExt, Environment.NewLine);
                        }
                        // For this driver type the bit number is the absolute bit position (port ×
                        // 8 + bit) minus the start of the matching-direction DRV_MSI9 board found
                        // in phase one.
                        if (iioSignalType == (int)DrvTableTypes.DRV_MSI9)
                        {
                            if (iioSignalInOut == (int)InOutPort.IN_PORT)
                            {
                                // For example, with an input offset of 32, port 5 and bit 3 give
                                // 40 + 3 − 32 = 11. With no such board the offset is 0, and the
                                // absolute bit is printed.
                                iPLCbitCAN = (iioSignalPort * 8 + iioSignalBit) - iCountInDriverWlca16bit;
                            }
                            else
                            {
                                iPLCbitCAN = (iioSignalPort * 8 + iioSignalBit) - iCountOutDriverWlca16bit;
                            }
                            str += "KaEditor info:" + Environment.NewLine;
                            str += String.Format("{0} = {1}{2}", "Name", sName, Environment.NewLine);
                            str += String.Format("{0} = {1}{2}", "CAN PLCbit", iPLCbitCAN, Environment.NewLine);
                            str += String.Format("{0}{1}", iioSignalInOut == (int)InOutPort.OUT_PORT ? "Out signal." : "In signal.", Environment.NewLine);
                            // Only a base address equal to Plata_1 prints "Plata 1."; every other
                            // value prints "Plata 2.".
                            str += String.Format("{0}{1}", iioSignalBaddr == (int)CAN_PlataNumber.Plata_1 ? "Plata 1." : "Plata 2.", Environment.NewLine);
                        }
                        str += Environment.NewLine; str += Environment.NewLine;
                        ProgressBar.Value++;
                    }
                    // The report is written as UTF-16 into wlcaDir and replaces any file of that
                    // name. This line runs only when both loads succeeded.
                    System.IO.File.WriteAllText(wlcaDir + "\\" + WlcaTxtFileName, str, System.Text.Encoding.Unicode);
                    ProgektStatus.Text = "Конвертирован в " + WlcaTxtFileName + " удачно";

                    // The boolean description file is written next to the report. A return of -1
                    // means it could not be created; any other value is compared with the element
                    // count.
                    int iCountToBool = GLOBAL_DATA_ToBool(GLOBAL_DATA, wlcaDir + "\\" + WlcaBoolFileName, CodePage);
                    if (iCountToBool == -1) { MessageBox.Show("Невозможно создать файл булевых описаний эментов " + WlcaBoolFileName, "Генерация wlca.txt...", MessageBoxButtons.OK, MessageBoxIcon.Error); }
                    DialogResult dr;
                    // Full success requires the returned count to equal num_elem. A result of -1,
                    // or any partial count, falls to the second prompt, so after a -1 the user
                    // sees the error box and then the report-only prompt.
                    if (iCountToBool == iNumAllElements)
                    {
                        ProgektStatus.Text = "Полная конвертация ОК.";
                        dr = MessageBox.Show("Сгенерированы файлы: " + WlcaTxtFileName + " и " + WlcaBoolFileName + "\nВ папке " + wlcaDir + "\n\nОткрыть папку c файлами?", "Генерация wlca.txt...", MessageBoxButtons.YesNo, MessageBoxIcon.Information);
                    }
                    else
                    {
                        dr = MessageBox.Show("Сгенерирован файл" + WlcaTxtFileName + "\nВ папке " + wlcaDir + "\n\nОткрыть папку c файлом?", "Генерация wlca.txt...", MessageBoxButtons.YesNo, MessageBoxIcon.Information);
                    }
                    if (dr == DialogResult.Yes)
                    {
                        // The file is checked first so that explorer is not asked to select a
                        // missing file; "/select," opens the folder with the report highlighted.
                        if (File.Exists(wlcaDir + "\\" + WlcaTxtFileName))
                        {
                            System.Diagnostics.Process.Start("explorer.exe", "/select, " + wlcaDir + "\\" + WlcaTxtFileName);
                        }
                        else
                        {
                            MessageBox.Show("Файл " + WlcaTxtFileName + " отсутствует в папке " + wlcaDir, "Генерация wlca.txt...", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        }
                    }
                }
                else
                {
                    ProgektStatus.Text = "Ошибка " + WlcaTxtFileName;
                    MessageBox.Show(
                    String.Format("Функция GLOBAL_DATA_loadDescriptionSignal вернула {0}{1}",
                    iDescriptionResult, Environment.NewLine),
                    "Конвертация в wlca.txt", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
            catch (Exception ex)
            {
                // An exception in phase two leaves the report unwritten, because the write happens
                // inside the try.
                ProgektStatus.Text = "Ошибка " + WlcaTxtFileName;
                MessageBox.Show(
                "Исключение функции GLOBAL_DATA_loadDescriptionSignal:\n" +
                "Описание исключения: " + ex.Message,
                "Конвертация в wlca.txt", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }// КОНВЕРТИРОВАТЬ В wlca.txt



        // ЗАГРУЗИТИ В ТАБЛИЦЫ
        private void LoadWlcaToTable(string WlcaFile, int CodePage)
        {
            // Clears the form's tables, reads driver offsets, then writes each signal's name and
            // comment into every table row whose bit cell equals the signal's PLC bit. The code
            // page is passed to the string readers and shown in the status text. Refresh makes the
            // status visible before the long work starts.
            ProgektStatus.Text = "Импорт wlca.dat [" + CodePage.ToString() + "]"; this.Refresh();

            // All 14 grids are emptied before loading, so a failed import leaves them cleared
            // rather than half filled from an earlier file.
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

            ClearTable(GridX7rele, false, 7);
            ClearTable(GridX8rele, false, 8);

            ClearTable(GridX71rele, false, 7);
            ClearTable(GridX81rele, false, 8);

            // Every grid's background is reset to white along with its contents.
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
            SetBeckColor(GridX7rele, Color.White);
            SetBeckColor(GridX8rele, Color.White);
            SetBeckColor(GridX71rele, Color.White);
            SetBeckColor(GridX81rele, Color.White);
            // iCountAllSignals comes from the phase-one handle and bounds the phase-two loop.
            // b16bit is set only when a DRV_MSI signal's address is remapped, and it stays set for
            // the rest of the import.
            int iCountAllSignals = 0;
            int iCountInDriverWlca16bit = 0;
            int iCountOutDriverWlca16bit = 0;
            bool b16bit = false;
            // BEGIN ==================================================  wlca.dat
            try
            {
                // Phase one only collects the DRV_MSI9 offsets and the signal count; a non-zero
                // result or an exception ends the method.
                GLOBAL_DATA = GLOBAL_DATA_Create();
                int iLoadResult = GLOBAL_DATA_loadFile(GLOBAL_DATA, WlcaOpenFileDialog.FileName);
                if (iLoadResult == 0)
                {
                    int num_out_boards = GLOBAL_DATA_num_out_boards(GLOBAL_DATA);
                    ProgressBar.Value = 0; ProgressBar.Maximum = num_out_boards; // инициализация ProgressBar

                    for (int i = 0; i < num_out_boards; i++)
                    {
                        int outdrvtblDatInd = GLOBAL_DATA_out_drv_tbl_dat_ind(GLOBAL_DATA, i);
                        int outdrvtblN = GLOBAL_DATA_out_drv_tbl_n(GLOBAL_DATA, i);
                        // Last matching board wins, and the offset stays 0 if no output board has
                        // this type.
                        if (outdrvtblN == (int)DrvTableTypes.DRV_MSI9) { iCountOutDriverWlca16bit = outdrvtblDatInd * 8; }
                        ProgressBar.Value++;
                    }

                    int num_in_boards = GLOBAL_DATA_num_in_boards(GLOBAL_DATA);
                    ProgressBar.Value = 0; ProgressBar.Maximum = num_in_boards; // инициализация ProgressBar
                    for (int i = 0; i < num_in_boards; i++)
                    {
                        int indrvtblN = GLOBAL_DATA_in_drv_tbl_n(GLOBAL_DATA, i);
                        int indrvtblDatInd = GLOBAL_DATA_in_drv_tbl_dat_ind(GLOBAL_DATA, i);
                        if (indrvtblN == (int)DrvTableTypes.DRV_MSI9) { iCountInDriverWlca16bit = indrvtblDatInd * 8; }
                        ProgressBar.Value++;
                    }
                    // The signal count is read here, from the first handle, and it also becomes
                    // the progress maximum for the phase-two loop.
                    iCountAllSignals = GLOBAL_DATA_io_count_sig(GLOBAL_DATA);
                    ProgressBar.Value = 0; ProgressBar.Maximum = iCountAllSignals; // инициализация ProgressBar
                }
                else
                {
                    // Returning here skips phase two, so the grids stay cleared.
                    ProgektStatus.Text = "Ошибка импорта wlca.dat [" + CodePage.ToString() + "]";
                    MessageBox.Show(String.Format("Функция GLOBAL_DATA_loadFile вернула значение {0}{1}", iLoadResult, Environment.NewLine), "Импорт wlca.dat", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }
            }
            catch (Exception ex)
            {
                ProgektStatus.Text = "Ошибка импорта wlca.dat [" + CodePage.ToString() + "]";
                MessageBox.Show("Исключение функции GLOBAL_DATA_loadFile!\n" + "Описание исключения: " + ex.Message, "Импорт wlca.dat", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            // END ==================================================  wlca.dat
            // BEGIN ==================================================  wlca.ini
            try
            {
                // A new handle is created for the descriptions. The offsets and the signal count
                // are carried over in locals from phase one.
                GLOBAL_DATA = GLOBAL_DATA_Create();
                System.Text.StringBuilder sName = new System.Text.StringBuilder();
                System.Text.StringBuilder sExt = new System.Text.StringBuilder();
                sName.Capacity = 255;
                sExt.Capacity = 255;
                int iDescriptionResult = GLOBAL_DATA_loadDescriptionSignal(GLOBAL_DATA, WlcaOpenFileDialog.FileName);
                if (iDescriptionResult == 0)
                {
                    // The loop runs over the count read in phase one rather than re-reading it
                    // from this handle.
                    for (int i = 0; i < iCountAllSignals; i++)
                    {
                        GLOBAL_DATA_io_signal_name(GLOBAL_DATA, i, sName, sName.Capacity, CodePage);
                        GLOBAL_DATA_io_signal_ext(GLOBAL_DATA, i, sExt, sExt.Capacity, CodePage);
                        int iioSignalPort = GLOBAL_DATA_io_signal_port(GLOBAL_DATA, i);
                        int iioSignalBit = GLOBAL_DATA_io_signal_bit(GLOBAL_DATA, i);
                        int iioSignalBaddr = GLOBAL_DATA_io_signal_baddr(GLOBAL_DATA, i);
                        int iioSignalType = GLOBAL_DATA_io_signal_type(GLOBAL_DATA, i);
                        int iioSignalInOut = GLOBAL_DATA_io_signal_inout(GLOBAL_DATA, i);
                        int iPLCbit = 0;
                        // Both bases are reset for every signal. Types not listed in the switch
                        // leave bIncludMono_CAN false, so the signal is skipped and only advances
                        // the progress bar.
                        int iBase_PlataCAN_1 = 0, iBase_PlataCAN_2 = 0;
                        bool bIncludMono_CAN = false;
                        switch (iioSignalType)
                        {
                            case (int)DrvTableTypes.DRV_MSI:
                                // This type also checks Mono_CNC on the form, and it takes the
                                // plate base addresses from the AdresPlat1/AdresPlat2 controls.
                                bIncludMono_CAN = true;
                                Mono_CNC.Checked = true;
                                iBase_PlataCAN_1 = Convert.ToInt32(AdresPlat1.Value);
                                iBase_PlataCAN_2 = Convert.ToInt32(AdresPlat2.Value);

                                // An address strictly between the two bases is remapped to plate
                                // 1's base, and one within 7 above plate 2's base is remapped to
                                // plate 2's. For example, with bases 0x300 and 0x310, baddr 0x304
                                // becomes 0x300 and baddr 0x312 becomes 0x310. Addresses equal to
                                // a base are left as they are, and addresses outside both ranges
                                // match neither plate below.
                                if (iioSignalBaddr > iBase_PlataCAN_1 && iioSignalBaddr < iBase_PlataCAN_2) { iioSignalBaddr = iBase_PlataCAN_1; b16bit = true; }
                                if (iioSignalBaddr > iBase_PlataCAN_2 && iioSignalBaddr < (iBase_PlataCAN_2 + 8)) { iioSignalBaddr = iBase_PlataCAN_2; b16bit = true; }

                                // The formula uses the possibly remapped base, so a remapped
                                // signal counts bits from the plate base. For example, base 0x300,
                                // port 0x305 and bit 2 give 5 × 8 + 2 = 42.
                                iPLCbit = ((iioSignalPort - iioSignalBaddr) * 8) + iioSignalBit;
                                break;
                            // For this type the bit number is the absolute bit minus the DRV_MSI9
                            // offset for the signal's direction. This case also checks CAN_CNC.
                            case (int)CAN_BusEnum.WLDRVCFG_DRV_MSI_CAN:
                                bIncludMono_CAN = true;
                                CAN_CNC.Checked = true;
                                if (iioSignalInOut == (int)InOutPort.OUT_PORT)
                                {
                                    iPLCbit = (iioSignalPort * 8 + iioSignalBit) - iCountOutDriverWlca16bit;
                                }
                                else
                                {
                                    iPLCbit = (iioSignalPort * 8 + iioSignalBit) - iCountInDriverWlca16bit;
                                }
                                // The plate bases are set to the enum values, so the comparisons
                                // below match signals whose base address equals Plata_1 or
                                // Plata_2.
                                iBase_PlataCAN_1 = (int)CAN_PlataNumber.Plata_1;
                                iBase_PlataCAN_2 = (int)CAN_PlataNumber.Plata_2;
                                break;
                            default:
                                bIncludMono_CAN = false;
                                break;
                        }//switch
                        // Output signals go to the key grids and/or relay grids of their plate, as
                        // chosen by the checkboxes. Input signals always go to the three input
                        // grids of their plate.
                        if (bIncludMono_CAN)
                        {
                            if (iioSignalInOut == (int)InOutPort.OUT_PORT)
                            {
                                if (iioSignalBaddr == iBase_PlataCAN_1)
                                {
                                    //если плата 1
                                    if (OutKeyPlat1.Checked)
                                    {
                                        // Rows 0–24 (25 rows) are scanned. A row matches when its
                                        // column 1 parses as an integer equal to iPLCbit. An empty
                                        // cell converts to an empty string, which does not parse,
                                        // so that row is skipped. Every matching row gets the name
                                        // in column 2 and the comment in column 4. A later signal
                                        // with the same bit overwrites the earlier one.
                                        for (int j = 0; j <= 24; j++)
                                        {
                                            int dgv_1st_value;
                                            //если значение колонки = номеру бита добавляем
                                            if ((int.TryParse(Convert.ToString(GridX7[1, j].Value), out dgv_1st_value)) && (iPLCbit == dgv_1st_value))
                                            {
                                                GridX7[2, j].Value = sName.ToString(); GridX7[4, j].Value = sExt.ToString();
                                            }
                                        }
                                        // The second key grid is scanned with the same rule, so
                                        // the bit is labelled wherever it appears in either grid.
                                        for (int j = 0; j <= 24; j++)
                                        {
                                            int dgv_1st_value;
                                            if ((int.TryParse(Convert.ToString(GridX8[1, j].Value), out dgv_1st_value)) && (iPLCbit == dgv_1st_value))
                                            {
                                                GridX8[2, j].Value = sName.ToString(); GridX8[4, j].Value = sExt.ToString();
                                            }
                                        }
                                    }
                                    // The relay grids are filled independently of the key grids;
                                    // when both checkboxes are set, both sets of grids are filled.
                                    if (OutRelePlat1.Checked)
                                    {
                                        for (int j = 0; j <= 24; j++)
                                        {
                                            int dgv_1st_value;
                                            //если значение колонки = номеру бита добавляем
                                            if ((int.TryParse(Convert.ToString(GridX7rele[1, j].Value), out dgv_1st_value)) && (iPLCbit == dgv_1st_value))
                                            {
                                                GridX7rele[2, j].Value = sName.ToString(); GridX7rele[4, j].Value = sExt.ToString();
                                            }
                                        }
                                        for (int j = 0; j <= 24; j++)
                                        {
                                            int dgv_1st_value;
                                            if ((int.TryParse(Convert.ToString(GridX8rele[1, j].Value), out dgv_1st_value)) && (iPLCbit == dgv_1st_value))
                                            {
                                                GridX8rele[2, j].Value = sName.ToString(); GridX8rele[4, j].Value = sExt.ToString();
                                            }
                                        }
                                    }
                                }
                                if (iioSignalBaddr == iBase_PlataCAN_2)
                                {
                                    //если плата 2
                                    if (!AktivPlat2.Checked)
                                    {
                                        AktivPlat2.Checked = true;
                                        if (OutKeyPlat1.Checked) { OutKeyPlat2.Checked = true; }
                                        if (OutRelePlat1.Checked) { OutRelePlat2.Checked = true; }
                                    }
                                    if (OutKeyPlat2.Checked)
                                    {
                                        for (int j = 0; j <= 24; j++)
                                        {
                                            int dgv_1st_value;
                                            if ((int.TryParse(Convert.ToString(GridX71[1, j].Value), out dgv_1st_value)) && (iPLCbit == dgv_1st_value))
                                            {
                                                GridX71[2, j].Value = sName.ToString(); GridX71[4, j].Value = sExt.ToString();
                                            }
                                        }
                                        for (int j = 0; j <= 24; j++)
                                        {
                                            int dgv_1st_value;
                                            if ((int.TryParse(Convert.ToString(GridX81[1, j].Value), out dgv_1st_value)) && (iPLCbit == dgv_1st_value))
                                            {
                                                GridX81[2, j].Value = sName.ToString(); GridX81[4, j].Value = sExt.ToString();
                                            }
                                        }
                                    }
                                    if (OutRelePlat2.Checked)
                                    {
                                        for (int j = 0; j <= 24; j++)
                                        {
                                            int dgv_1st_value;
                                            if ((int.TryParse(Convert.ToString(GridX71rele[1, j].Value), out dgv_1st_value)) && (iPLCbit == dgv_1st_value))
                                            {
                                                GridX71rele[2, j].Value = sName.ToString(); GridX71rele[4, j].Value = sExt.ToString();
                                            }
                                        }
                                        for (int j = 0; j <= 24; j++)
                                        {
                                            int dgv_1st_value;
                                            if ((int.TryParse(Convert.ToString(GridX81rele[1, j].Value), out dgv_1st_value)) && (iPLCbit == dgv_1st_value))
                                            {
                                                GridX81rele[2, j].Value = sName.ToString(); GridX81rele[4, j].Value = sExt.ToString();
                                            }
                                        }
                                    }
                                }
                            }
                            else
                            {
                                if (iioSignalBaddr == iBase_PlataCAN_1)
                                {
                                    // Input grids X9 and X10 are scanned over rows 0–36 (37 rows)
                                    // and X11 over rows 0–24. No checkbox controls whether input
                                    // grids are filled.
                                    for (int j = 0; j <= 36; j++)
                                    {
                                        int dgv_1st_value;
                                        if ((int.TryParse(Convert.ToString(GridX9[1, j].Value), out dgv_1st_value)) && (iPLCbit == dgv_1st_value))
                                        {
                                            GridX9[2, j].Value = sName.ToString(); GridX9[4, j].Value = sExt.ToString();
                                        }
                                    }
                                    for (int j = 0; j <= 36; j++)
                                    {
                                        int dgv_1st_value;
                                        if ((int.TryParse(Convert.ToString(GridX10[1, j].Value), out dgv_1st_value)) && (iPLCbit == dgv_1st_value))
                                        {
                                            GridX10[2, j].Value = sName.ToString(); GridX10[4, j].Value = sExt.ToString();
                                        }
                                    }
                                    for (int j = 0; j <= 24; j++)
                                    {
                                        int dgv_1st_value;
                                        if ((int.TryParse(Convert.ToString(GridX11[1, j].Value), out dgv_1st_value)) && (iPLCbit == dgv_1st_value))
                                        {
                                            GridX11[2, j].Value = sName.ToString(); GridX11[4, j].Value = sExt.ToString();
                                        }
                                    }
                                }
                                if (iioSignalBaddr == iBase_PlataCAN_2)
                                {
                                    // Plate 2 is activated for inputs without changing its
                                    // output-kind checkboxes.
                                    AktivPlat2.Checked = true;
                                    for (int j = 0; j <= 36; j++)
                                    {
                                        int dgv_1st_value;
                                        if ((int.TryParse(Convert.ToString(GridX91[1, j].Value), out dgv_1st_value)) && (iPLCbit == dgv_1st_value))
                                        {
                                            GridX91[2, j].Value = sName.ToString(); GridX91[4, j].Value = sExt.ToString();
                                        }
                                    }
                                    for (int j = 0; j <= 36; j++)
                                    {
                                        int dgv_1st_value;
                                        if ((int.TryParse(Convert.ToString(GridX101[1, j].Value), out dgv_1st_value)) && (iPLCbit == dgv_1st_value))
                                        {
                                            GridX101[2, j].Value = sName.ToString(); GridX101[4, j].Value = sExt.ToString();
                                        }
                                    }
                                    for (int j = 0; j <= 24; j++)
                                    {
                                        int dgv_1st_value;
                                        if ((int.TryParse(Convert.ToString(GridX111[1, j].Value), out dgv_1st_value)) && (iPLCbit == dgv_1st_value))
                                        {
                                            GridX111[2, j].Value = sName.ToString(); GridX111[4, j].Value = sExt.ToString();
                                        }
                                    }
                                }
                            }
                        }

                        // The bar advances once per signal, including skipped signals, so it ends
                        // at the phase-one count.
                        ProgressBar.Value++;
                    }
                    ProgektStatus.Text = "Импорт wlca.dat завершен [CP=" + CodePage.ToString() + "]";
                    // The 16-bit warning appears if at least one DRV_MSI signal had its address
                    // remapped onto a plate base.
                    if (b16bit)
                    {
                        MessageBox.Show("ВЕРСИЯ WLCA.DAT-16 БИТ\nИмпорт из wlca.dat [" + CodePage.ToString() + "] завершен.\nПроверь настройки проекта!\nПроверь таблицы!\n", "Импорт из wlca.dat! 16bit!", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    }
                    else
                    {
                        MessageBox.Show("Импорт из wlca.dat [" + CodePage.ToString() + "] завершен.\nПроверь настройки проекта!\nПроверь таблицы!\n", "Импорт из wlca.dat.", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    }
                }
                else
                {
                    // If the descriptions fail to load, the grids keep the cleared state from the
                    // start of the method.
                    ProgektStatus.Text = "Ошибка импорта wlca.dat [" + CodePage.ToString() + "]";
                    MessageBox.Show(
                    String.Format("Функция GLOBAL_DATA_loadDescriptionSignal вернула {0}{1}",
                    iDescriptionResult, Environment.NewLine),
                    "Импорт wlca.dat", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
            catch (Exception ex)
            {
                ProgektStatus.Text = "Ошибка импорта wlca.dat [" + CodePage.ToString() + "]";
                MessageBox.Show(
                "Исключение функции GLOBAL_DATA_loadDescriptionSignal!\n" +
                "Описание исключения: " + ex.Message,
                "Импорт wlca.dat", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }// ЗАГРУЗИТИ В ТАБЛИЦЫ
    }// END CLASS
}// END NAMESPASE
