/*
 * Compares the I/O tables held in the form's grids against a wlca.dat signal description read
 * through the GLOBAL_DATA_* functions, and adds editing aids for those grids.
 * CompareProgektAndWlca works in two phases. First it reads the board configuration to get the CAN
 * bit offsets and the signal count. Then it reloads the signal descriptions and turns each
 * signal's port and bit into a bit number, which it matches against column 1 of the grids for that
 * signal's board and direction, writing the name into column 2 and coloring the cell by the
 * result. CellBeginEdit and CellEndEdit share the AvtoTextRowEmpti field to put a prefix in front
 * of a name typed into an empty column 2 cell, and the menu handlers toggle that autotext and move
 * its four prefix strings between ProgramSet and the menu text boxes. The color handlers paint or
 * clear the selected cells of the visible grids.
 */
#region Using directives

using System;
using System.Text;
using System.Windows.Forms;
using System.Xml.Serialization;
using System.Drawing;

#endregion
namespace GalvaFen
{
	public partial class MainForm : Form
	{
        #region Старые кнц 218 - 222

        /// <summary>
        /// Both loads read WlcaOpenFileDialog.FileName, so the dialog must already hold the chosen
        /// file when this runs; CodePage goes to the name readers and into every status and message
        /// text. The board phase fills OutDrv, InpDrv and CountSignal and returns on any failure,
        /// and only then does the signal phase run. Grid cells are changed in place as each signal
        /// is handled, so a failure part way through the signal loop leaves the rows already
        /// processed renamed and colored.
        /// </summary>
        void CompareProgektAndWlca(string WlcaFile, int CodePage)
        {
            ProgektStatus.Text = "Сравнение с wlca.dat [" + CodePage + "]";
            // Forces a repaint so the new status text shows before the blocking load and loop
            // begin.
            this.Refresh();
            PereborTable();
            // All 14 comparison grids are passed Color.White before the scan; later only column 2
            // of rows whose bit number matches a signal is given ColorCompareOk or
            // ColorCompareFalse.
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
            // OutDrv and InpDrv are bit offsets subtracted from CAN signal positions and stay 0
            // when no DRV_MSI9 board is found; CountSignal bounds the signal loop;
            // IsWlca_DATversion16 is raised when any base address had to be snapped to a board
            // start.
            int CountSignal = 0, OutDrv = 0, InpDrv = 0;
            bool IsWlca_DATversion16 = false;
            try
            {
                // This first instance is used only for the board tables and the signal count; the
                // second phase replaces it with a fresh one.
                GLOBAL_DATA = GLOBAL_DATA_Create();
                // Zero means the file loaded; any other value is shown to the user and ends the
                // method before any grid is compared.
                int Err_iocnlib = GLOBAL_DATA_loadFile(GLOBAL_DATA, WlcaOpenFileDialog.FileName);
                //Прочитать конфигурацию nc модулей
                if (Err_iocnlib == 0)
                {
                    // The progress bar is reused for each of the three loops, so its maximum is
                    // reset to that loop's count before each one.
                    int Num_OutBrd = GLOBAL_DATA_num_out_boards(GLOBAL_DATA);
                    ProgressBar.Value = 0;
                    ProgressBar.Maximum = Num_OutBrd;
                    //Проверяем конфигурацию всех модулей вывода
                    for (int Num = 0; Num < Num_OutBrd; Num++)
                    {
                        // For an output board of type DRV_MSI9 the offset is its data index times
                        // 8 bits; with several such boards the last one in the table wins.
                        // Example: a data index of 2 gives OutDrv 16.
                        int DatInd = GLOBAL_DATA_out_drv_tbl_dat_ind(GLOBAL_DATA, Num);
                        if (GLOBAL_DATA_out_drv_tbl_n(GLOBAL_DATA, Num) == (int)DrvTableTypes.DRV_MSI9)
                        {
                            OutDrv = DatInd * 8;
                        }
                        // Advances once per board, matching the maximum set to Num_OutBrd above.
                        ProgressBar.Value++;
                    }
                    int Num_InBrd = GLOBAL_DATA_num_in_boards(GLOBAL_DATA);
                    ProgressBar.Value = 0;
                    ProgressBar.Maximum = Num_InBrd;
                    //Проверяем конфигурацию всех модулей входа
                    for (int Num = 0; Num < Num_InBrd; Num++)
                    {
                        // Input boards follow the same rule: the last DRV_MSI9 board sets InpDrv
                        // to its data index times 8.
                        int Inp_drv_tp = GLOBAL_DATA_in_drv_tbl_n(GLOBAL_DATA, Num);
                        int DatInd = GLOBAL_DATA_in_drv_tbl_dat_ind(GLOBAL_DATA, Num);
                        if (Inp_drv_tp == (int)DrvTableTypes.DRV_MSI9)
                        {
                            InpDrv = DatInd * 8;
                        }
                        ProgressBar.Value++;
                    }
                    // The count comes from this first load but bounds the loop over the second
                    // instance, so both loads are expected to describe the same signal list.
                    CountSignal = GLOBAL_DATA_io_count_sig(GLOBAL_DATA);
                    ProgressBar.Value = 0;
                    // One step per signal; the signal loop increments the bar for every signal,
                    // skipped or not.
                    ProgressBar.Maximum = CountSignal;
                }
                else
                {
                    // The load failed with a nonzero code, so the status shows an error and the
                    // code goes into the message.
                    ProgektStatus.Text = "Ошибка при сравнении с wlca.dat [" + CodePage + "]";
                    MessageBox.Show("Функция GLOBAL_DATA_loadFile вернула значение " + Err_iocnlib + Environment.NewLine,
                              "Сравнение с wlca.dat",
                              MessageBoxButtons.OK,
                              MessageBoxIcon.Error);
                    // Returning skips the signal phase, so no names are written and the grids stay
                    // as the reset above left them.
                    return;
                }
            }
            catch (Exception ex)
            {
                // An exception from the board phase is reported with its message and also stops
                // the run before any grid is compared.
                ProgektStatus.Text = "Ошибка при сравнении с wlca.dat [" + CodePage + "]";
                MessageBox.Show("Исключение функции GLOBAL_DATA_loadFile!\nОписание исключения: " + ex.Message,
               				 "Сравнение с wlca.dat",
                			 MessageBoxButtons.OK,
                			 MessageBoxIcon.Error);
                return;
            }

            // Собираем таблицу wlca.dat 
            try
            {
                // A fresh instance receives the signal descriptions; the board values read above
                // survive only in the local variables.
                GLOBAL_DATA = GLOBAL_DATA_Create();
                // Both buffers are reused for every signal, and their Capacity of 255 is passed as
                // the buffer size to the name readers.
                StringBuilder name = new StringBuilder();
                StringBuilder ext_name = new StringBuilder();
                name.Capacity = 255;
                ext_name.Capacity = 255;
                // Zero means the descriptions loaded; otherwise the code is reported and no grid
                // is touched.
                int Err_libsignalio = GLOBAL_DATA_loadDescriptionSignal(GLOBAL_DATA, WlcaOpenFileDialog.FileName);
                if (Err_libsignalio == 0)
                {
                    for (int N = 0; N < CountSignal; N++)
                    {
                        // Clear empties the buffers but keeps their capacity, so each signal
                        // starts from an empty buffer of the same size.
                        name.Clear();
                        ext_name.Clear();

                        // The name is decoded with the given code page and is the text written
                        // into column 2 of every matching row.
                        GLOBAL_DATA_io_signal_name(GLOBAL_DATA, N, name, name.Capacity, CodePage);
                        GLOBAL_DATA_io_signal_ext(GLOBAL_DATA, N, ext_name, ext_name.Capacity, CodePage);
                        // Port and Bit locate the signal, Bbase is the board base address it
                        // belongs to, TypeDrv picks the conversion below, and TypeSignal separates
                        // OUT_PORT outputs from everything else, which is handled as input.
                        int Port = GLOBAL_DATA_io_signal_port(GLOBAL_DATA, N);
                        int Bit = GLOBAL_DATA_io_signal_bit(GLOBAL_DATA, N);
                        int Bbase = GLOBAL_DATA_io_signal_baddr(GLOBAL_DATA, N);
                        int TypeDrv = GLOBAL_DATA_io_signal_type(GLOBAL_DATA, N);
                        int TypeSignal = GLOBAL_DATA_io_signal_inout(GLOBAL_DATA, N);
                        // AdrBase and AdrBaseEnd are the start addresses of the first and second
                        // board; a signal reaches a board's grids only when Bbase equals one of
                        // them.
                        int PLCbit = 0, AdrBase = 0, AdrBaseEnd = 0;
                        bool TypeDrvOK = false;
                        // Signals of any other driver type leave TypeDrvOK false and are skipped,
                        // though they still advance the progress bar.
                        switch (TypeDrv)
                        {
                            case (int)DrvTableTypes.DRV_MSI: //Модуль PLATA 1 или 2
                                {
                                    TypeDrvOK = true;
                                    // Any DRV_MSI signal checks Mono_CNC; this method only sets
                                    // the check, never clears it.
                                    Mono_CNC.Checked = true;
                                    // The two board start addresses come from the form's numeric
                                    // controls, so they must be set before the comparison.
                                    AdrBase = Convert.ToInt32(AdresPlat1.Value);
                                    AdrBaseEnd = Convert.ToInt32(AdresPlat2.Value);
                                    //Так как нет описания 16 байтных модулей. 
                                    //Определяем если Bbase попадает в зону 16 битного модуля, то должен соответствовать типу
                                    //Если Не соответствует сделать коррекцию
                                    if (Bbase > AdrBase & Bbase < AdrBaseEnd)
                                    {
                                        Bbase = AdrBase;
                                        IsWlca_DATversion16 = true;
                                    }
                                    // The window above the second start is 8 addresses wide; any
                                    // other address stays as it is and, unless it equals a start,
                                    // matches neither board.
                                    if (Bbase > AdrBaseEnd & Bbase < (AdrBaseEnd + 8))
                                    {
                                        Bbase = AdrBaseEnd;
                                        IsWlca_DATversion16 = true;
                                    }
                                    // Example: with Bbase 100, Port 105 and Bit 3 the bit number
                                    // is (105 - 100) * 8 + 3 = 43, the value looked up in column
                                    // 1.
                                    PLCbit = (Port - Bbase) * 8 + Bit;// нумерация в вилка байтах известно что модуль PLATA 1 или 2
                                    break;
                                }
                            case (int)CAN_BusEnum.WLDRVCFG_DRV_MSI_CAN: // Модуль CAN7 симуляция выводов
                                {
                                    TypeDrvOK = true;
                                    // CAN signals check CAN_CNC and keep their own Bbase, which
                                    // has to equal one of the CAN_PlataNumber values set below for
                                    // the signal to reach a grid.
                                    CAN_CNC.Checked = true;
                                    // CAN positions are global bit numbers shifted back by the
                                    // offset for their direction. Example: with InpDrv 16, an
                                    // input at Port 3, Bit 5 gives 3 * 8 + 5 - 16 = 13.
                                    if (TypeSignal == (int)InOutPort.OUT_PORT)
                                    {
                                        PLCbit = Port * 8 + Bit - OutDrv;
                                    }
                                    else
                                    {
                                        PLCbit = Port * 8 + Bit - InpDrv;
                                    }
                                    // For CAN the board starts are the CAN_PlataNumber values, not
                                    // the numeric controls.
                                    AdrBase = (int)CAN_PlataNumber.Plata_1;
                                    AdrBaseEnd = (int)CAN_PlataNumber.Plata_2;
                                    break;
                                }
                            default:
                                {
                                    TypeDrvOK = false;
                                    break;
                                }
                        }
                        if (TypeDrvOK == true)
                        {
                            // Outputs go to the keyboard grids and the rele grids of the board,
                            // each pair only when its checkbox is set.
                            if (TypeSignal == (int)InOutPort.OUT_PORT)
                            {
                                // The two board tests are separate ifs, so if both starts were
                                // equal a signal would be written into both boards' grids.
                                if (Bbase == AdrBase)
                                {
                                    // Keyboard output grids of the first board are searched only
                                    // when OutKeyPlat1 is checked; otherwise these signals are not
                                    // compared at all.
                                    if (OutKeyPlat1.Checked)
                                    {
                                        // Rows 0 to 24 are read, so each output grid needs at
                                        // least 25 rows; a shorter grid makes the indexer throw
                                        // and the outer catch ends the run.
                                        for (int i = 0; i <= 24; i++)
                                        {
                                            int Num_Bit;
                                            // Column 1 holds the bit number, and rows whose text
                                            // does not parse never match. The single & still
                                            // evaluates TryParse when it fails, and every matching
                                            // row is updated, not just the first.
                                            if (Int32.TryParse(Convert.ToString(GridX7[1, i].Value), out Num_Bit) == true & PLCbit == Num_Bit)
                                            {
                                                // Example: column 2 "Pump", column 4 "main" and
                                                // signal name "Pump1" give column 4 "main (old
                                                // name:Pump)", column 2 "Pump1" and
                                                // ColorCompareFalse.
                                                if (GridX7[2, i].Value?.ToString() != name.ToString())
                                                {
                                                    GridX7[4, i].Value = GridX7[4, i].Value?.ToString() + " (old name:" + GridX7[2, i].Value?.ToString() + ")";
                                                    GridX7[2, i].Value = name.ToString();
                                                    GridX7[2, i].Style.BackColor = ColorCompareFalse;
                                                }
                                                else
                                                {
                                                    // Equal names are written back unchanged and only
                                                    // recolored with ColorCompareOk.
                                                    GridX7[2, i].Value = name.ToString();
                                                    GridX7[2, i].Style.BackColor = ColorCompareOk;
                                                }
                                            }
                                        }
                                        // The second keyboard grid of the first board is matched
                                        // the same way.
                                        for (int i = 0; i <= 24; i++)
                                        {
                                            int Num_Bit;
                                            if (Int32.TryParse(Convert.ToString(GridX8[1, i].Value), out Num_Bit) == true & PLCbit == Num_Bit)
                                            {
                                                if (GridX8[2, i].Value?.ToString() != name.ToString())
                                                {
                                                    GridX8[4, i].Value = GridX8[4, i].Value?.ToString() + " (old name:" + GridX8[2, i].Value?.ToString() + ")";
                                                    GridX8[2, i].Value = name.ToString();
                                                    GridX8[2, i].Style.BackColor = ColorCompareFalse;
                                                }
                                                else
                                                {
                                                    GridX8[2, i].Value = name.ToString();
                                                    GridX8[2, i].Style.BackColor = ColorCompareOk;
                                                }
                                            }
                                        }
                                    }
                                    // The rele grids of the first board depend only on
                                    // OutRelePlat1, regardless of the keyboard check.
                                    if (OutRelePlat1.Checked)
                                    {
                                        // Same row range and matching as the keyboard grids, so
                                        // GridX7rele also needs at least 25 rows.
                                        for (int i = 0; i <= 24; i++)
                                        {
                                            int Num_Bit;
                                            if (Int32.TryParse(Convert.ToString(GridX7rele[1, i].Value), out Num_Bit) == true & PLCbit == Num_Bit)
                                            {
                                                if (GridX7rele[2, i].Value?.ToString() != name.ToString())
                                                {
                                                    GridX7rele[4, i].Value = GridX7rele[4, i].Value?.ToString() + " (old name:" + GridX7rele[2, i].Value?.ToString() + ")";
                                                    GridX7rele[2, i].Value = name.ToString();
                                                    GridX7rele[2, i].Style.BackColor = ColorCompareFalse;

                                                }
                                                else
                                                {
                                                    GridX7rele[2, i].Value = name.ToString();
                                                    GridX7rele[2, i].Style.BackColor = ColorCompareOk;
                                                }
                                            }
                                        }
                                        // The second rele grid of the first board follows the same
                                        // rule.
                                        for (int i = 0; i <= 24; i++)
                                        {
                                            int Num_Bit;
                                            if (Int32.TryParse(Convert.ToString(GridX8rele[1, i].Value), out Num_Bit) == true & PLCbit == Num_Bit)
                                            {
                                                if (GridX8rele[2, i].Value?.ToString() != name.ToString())
                                                {
                                                    GridX8rele[4, i].Value = GridX8rele[4, i].Value?.ToString() + " (old name:" + GridX8rele[2, i].Value?.ToString() + ")";
                                                    GridX8rele[2, i].Value = name.ToString();
                                                    GridX8rele[2, i].Style.BackColor = ColorCompareFalse;
                                                }
                                                else
                                                {
                                                    GridX8rele[2, i].Value = name.ToString();
                                                    GridX8rele[2, i].Style.BackColor = ColorCompareOk;
                                                }
                                            }
                                        }
                                    }
                                }
                                // Output signals on the second board go through GridX71, GridX81
                                // and their rele copies.
                                if (Bbase == AdrBaseEnd)
                                {
                                    // The first second-board output found switches that board on
                                    // and copies the first board's keyboard and relay switches to
                                    // it; if AktivPlat2 was already checked, the second board's
                                    // switches are left as they are.
                                    if (AktivPlat2.Checked == false)
                                    {
                                        AktivPlat2.Checked = true;
                                        if (OutKeyPlat1.Checked) //"Включить вывод клавиатуру"
                                        {
                                            OutKeyPlat2.Checked = true;
                                        }
                                        if (OutRelePlat1.Checked) // "Включить вывод реле";
                                        {
                                            OutRelePlat2.Checked = true;
                                        }
                                    }
                                    // From here the second board's own switches decide which grids
                                    // are searched.
                                    if (OutKeyPlat2.Checked == true)
                                    {
                                        // Rows 0 to 24 of GridX71 are matched by bit number as for
                                        // the first board.
                                        for (int i = 0; i <= 24; i++)
                                        {
                                            int Num_Bit;
                                            if (Int32.TryParse(Convert.ToString(GridX71[1, i].Value), out Num_Bit) == true & PLCbit == Num_Bit)
                                            {
                                                if (GridX71[2, i].Value?.ToString() != name.ToString())
                                                {
                                                    GridX71[4, i].Value = GridX71[4, i].Value?.ToString() + " (old name:" + GridX71[2, i].Value?.ToString() + ")";
                                                    GridX71[2, i].Value = name.ToString();
                                                    GridX71[2, i].Style.BackColor = ColorCompareFalse;
                                                }
                                                else
                                                {
                                                    GridX71[2, i].Value = name.ToString();
                                                    GridX71[2, i].Style.BackColor = ColorCompareOk;
                                                }
                                            }
                                        }
                                        // GridX81 gets the same search.
                                        for (int i = 0; i <= 24; i++)
                                        {
                                            int Num_Bit;
                                            if (Int32.TryParse(Convert.ToString(GridX81[1, i].Value), out Num_Bit) == true & PLCbit == Num_Bit)
                                            {
                                                if (GridX81[2, i].Value?.ToString() != name.ToString())
                                                {
                                                    GridX81[4, i].Value = GridX81[4, i].Value?.ToString() + " (old name:" + GridX81[2, i].Value?.ToString() + ")";
                                                    GridX81[2, i].Value = name.ToString();
                                                    GridX81[2, i].Style.BackColor = ColorCompareFalse;
                                                }
                                                else
                                                {
                                                    GridX81[2, i].Value = name.ToString();
                                                    GridX81[2, i].Style.BackColor = ColorCompareOk;
                                                }
                                            }
                                        }
                                    }
                                    // The rele grids of the second board depend only on
                                    // OutRelePlat2.
                                    if (OutRelePlat2.Checked == true)
                                    {
                                        // GridX71rele is searched over the same 25 rows.
                                        for (int i = 0; i <= 24; i++)
                                        {
                                            int Num_Bit;
                                            if (Int32.TryParse(Convert.ToString(GridX71rele[1, i].Value), out Num_Bit) == true & PLCbit == Num_Bit)
                                            {
                                                if (GridX71rele[2, i].Value?.ToString() != name.ToString())
                                                {
                                                    GridX71rele[4, i].Value = GridX71rele[4, i].Value?.ToString() + " (old name:" + GridX71rele[2, i].Value?.ToString() + ")";
                                                    GridX71rele[2, i].Value = name.ToString();
                                                    GridX71rele[2, i].Style.BackColor = ColorCompareFalse;
                                                }
                                                else
                                                {
                                                    GridX71rele[2, i].Value = name.ToString();
                                                    GridX71rele[2, i].Style.BackColor = ColorCompareOk;
                                                }
                                            }
                                        }
                                        // GridX81rele is searched the same way.
                                        for (int i = 0; i <= 24; i++)
                                        {
                                            int Num_Bit;
                                            if (Int32.TryParse(Convert.ToString(GridX81rele[1, i].Value), out Num_Bit) == true & PLCbit == Num_Bit)
                                            {
                                                if (GridX81rele[2, i].Value?.ToString() != name.ToString())
                                                {
                                                    GridX81rele[4, i].Value = GridX81rele[4, i].Value?.ToString() + " (old name:" + GridX81rele[2, i].Value?.ToString() + ")";
                                                    GridX81rele[2, i].Value = name.ToString();
                                                    GridX81rele[2, i].Style.BackColor = ColorCompareFalse;
                                                }
                                                else
                                                {
                                                    GridX81rele[2, i].Value = name.ToString();
                                                    GridX81rele[2, i].Style.BackColor = ColorCompareOk;
                                                }
                                            }
                                        }
                                    }
                                }
                            }
                            else
                            {
                                //сравнение входов
                                if (Bbase == AdrBase)
                                {
                                    // Input grids are searched without any checkbox test; GridX9
                                    // and GridX10 read rows 0 to 36, so they need at least 37
                                    // rows.
                                    for (int i = 0; i <= 36; i++)
                                    {
                                        int Num_Bit;
                                        if (Int32.TryParse(Convert.ToString(GridX9[1, i].Value), out Num_Bit) == true & PLCbit == Num_Bit)
                                        {
                                            if (GridX9[2, i].Value?.ToString() != name.ToString())
                                            {
                                                GridX9[4, i].Value = GridX9[4, i].Value?.ToString() + " (old name:" + GridX9[2, i].Value?.ToString() + ")";
                                                GridX9[2, i].Value = name.ToString();
                                                GridX9[2, i].Style.BackColor = ColorCompareFalse;
                                            }
                                            else
                                            {
                                                GridX9[2, i].Value = name.ToString();
                                                GridX9[2, i].Style.BackColor = ColorCompareOk;
                                            }
                                        }
                                    }
                                    // GridX10 gets the same 37-row search.
                                    for (int i = 0; i <= 36; i++)
                                    {
                                        int Num_Bit;
                                        if (Int32.TryParse(Convert.ToString(GridX10[1, i].Value), out Num_Bit) == true & PLCbit == Num_Bit)
                                        {
                                            if (GridX10[2, i].Value?.ToString() != name.ToString())
                                            {
                                                GridX10[4, i].Value = GridX10[4, i].Value?.ToString() + " (old name:" + GridX10[2, i].Value?.ToString() + ")";
                                                GridX10[2, i].Value = name.ToString();
                                                GridX10[2, i].Style.BackColor = ColorCompareFalse;
                                            }
                                            else
                                            {
                                                GridX10[2, i].Value = name.ToString();
                                                GridX10[2, i].Style.BackColor = ColorCompareOk;
                                            }
                                        }
                                    }
                                    // GridX11 reads only rows 0 to 24, like the output grids.
                                    for (int i = 0; i <= 24; i++)
                                    {
                                        int Num_Bit;
                                        if (Int32.TryParse(Convert.ToString(GridX11[1, i].Value), out Num_Bit) == true & PLCbit == Num_Bit)
                                        {
                                            if (GridX11[2, i].Value?.ToString() != name.ToString())
                                            {
                                                GridX11[4, i].Value = GridX11[4, i].Value?.ToString() + " (old name:" + GridX11[2, i].Value?.ToString() + ")";
                                                GridX11[2, i].Value = name.ToString();
                                                GridX11[2, i].Style.BackColor = ColorCompareFalse;
                                            }
                                            else
                                            {
                                                GridX11[2, i].Value = name.ToString();
                                                GridX11[2, i].Style.BackColor = ColorCompareOk;
                                            }
                                        }
                                    }
                                }
                                // Inputs on the second board go to GridX91, GridX101 and GridX111.
                                if (Bbase == AdrBaseEnd)
                                {
                                    // An input on the second board always checks AktivPlat2 but,
                                    // unlike the output branch, copies no switches.
                                    AktivPlat2.Checked = true;
                                    // Row ranges match the first board: 37 rows for GridX91 and
                                    // GridX101.
                                    for (int i = 0; i <= 36; i++)
                                    {
                                        int Num_Bit;
                                        if (Int32.TryParse(Convert.ToString(GridX91[1, i].Value), out Num_Bit) == true & PLCbit == Num_Bit)
                                        {
                                            if (GridX91[2, i].Value?.ToString() != name.ToString())
                                            {
                                                GridX91[4, i].Value = GridX91[4, i].Value?.ToString() + " (old name:" + GridX91[2, i].Value?.ToString() + ")";
                                                GridX91[2, i].Value = name.ToString();
                                                GridX91[2, i].Style.BackColor = ColorCompareFalse;
                                            }
                                            else
                                            {
                                                GridX91[2, i].Value = name.ToString();
                                                GridX91[2, i].Style.BackColor = ColorCompareOk;
                                            }
                                        }
                                    }
                                    for (int i = 0; i <= 36; i++)
                                    {
                                        int Num_Bit;
                                        if (Int32.TryParse(Convert.ToString(GridX101[1, i].Value), out Num_Bit) == true & PLCbit == Num_Bit)
                                        {
                                            if (GridX101[2, i].Value?.ToString() != name.ToString())
                                            {
                                                GridX101[4, i].Value = GridX101[4, i].Value?.ToString() + " (old name:" + GridX101[2, i].Value?.ToString() + ")";
                                                GridX101[2, i].Value = name.ToString();
                                                GridX101[2, i].Style.BackColor = ColorCompareFalse;
                                            }
                                            else
                                            {
                                                GridX101[2, i].Value = name.ToString();
                                                GridX101[2, i].Style.BackColor = ColorCompareOk;
                                            }
                                        }
                                    }
                                    // GridX111 reads 25 rows.
                                    for (int i = 0; i <= 24; i++)
                                    {
                                        int Num_Bit;
                                        if (Int32.TryParse(Convert.ToString(GridX111[1, i].Value), out Num_Bit) == true & PLCbit == Num_Bit)
                                        {
                                            if (GridX111[2, i].Value?.ToString() != name.ToString())
                                            {
                                                GridX111[4, i].Value = GridX111[4, i].Value?.ToString() + " (old name:" + GridX111[2, i].Value?.ToString() + ")";
                                                GridX111[2, i].Value = name.ToString();
                                                GridX111[2, i].Style.BackColor = ColorCompareFalse;
                                            }
                                            else
                                            {
                                                GridX111[2, i].Value = name.ToString();
                                                GridX111[2, i].Style.BackColor = ColorCompareOk;
                                            }
                                        }
                                    }
                                }
                            }
                        }
                        // Runs for every signal, handled or skipped, so the bar ends at the
                        // CountSignal maximum.
                        ProgressBar.Value++;
                    }
                    // Reached only after every signal has been processed without an exception.
                    ProgektStatus.Text = "Сравнение завершено  [wlca.dat " + CodePage + "]";
                    // The two messages differ only in wording and icon; one snapped base address
                    // during the run is enough to show the 16-bit warning.
                    if (IsWlca_DATversion16 == false)
                    {
                        MessageBox.Show("Сравнение с wlca.dat [" + CodePage + "] завершен.\nПроверь настройки проекта!\nПроверь таблицы!\n",
                                    "Сравнение с wlca.dat.",
                                    MessageBoxButtons.OK,
                                    MessageBoxIcon.Information);
                    }
                    else
                    {
                        MessageBox.Show("Версия wlca.dat 16-bit !!! \nСравнение с wlca.dat [" + CodePage + "] 16-bit завершен.\nПроверь настройки проекта!\nПроверь таблицы!\n",
                                    "Сравнение с wlca.dat. 16 bit!",
                                    MessageBoxButtons.OK,
                                    MessageBoxIcon.Exclamation);
                    }
                }
                else
                {
                    // The description load failed, so no grid is touched beyond the white reset
                    // made at the start.
                    ProgektStatus.Text = "Ошибка при сравнении с wlca.dat [" + CodePage + "]";
                    MessageBox.Show("Функция GLOBAL_DATA_loadDescriptionSignal вернула " + Err_libsignalio + Environment.NewLine,
                              "Сравнение с wlca.dat",
                              MessageBoxButtons.OK,
                              MessageBoxIcon.Error);
                }
            }
            catch (Exception ex)
            {
                // Exceptions from the library calls and from grid indexing both land here, after
                // any rows already processed have been changed.
                ProgektStatus.Text = "Ошибка при сравнении с wlca.dat [" + CodePage + "]";
                MessageBox.Show("Исключение функции GLOBAL_DATA_loadDescriptionSignal!\nОписание исключения: " + ex.Message,
                				 "Сравнение с wlca.dat",
                			 	 MessageBoxButtons.OK,
                			 	 MessageBoxIcon.Error);
            }
        }

        #endregion


        #region Авто заполнение описания ввода/вывода.

        /// <summary>
        /// Handles the end of a cell edit: it flags the project as needing a save and makes the
        /// edited cell white, which clears any compare or mark color on it. It then adds the
        /// autotext prefix when the conditions below hold.
        /// </summary>
        private void CellEndEdit(object sender, DataGridViewCellEventArgs e)
        {
            NeedSave = true;
            (sender as DataGridView)[e.ColumnIndex, e.RowIndex].Style.BackColor = Color.White;
            bool CheckRow;
            try
            {
                // An empty string counts as empty, and a value that is not a string makes the cast
                // throw and is also counted as empty.
                CheckRow = ((string)(sender as DataGridView)[e.ColumnIndex, e.RowIndex].Value == "") ? (true) : (false);
            }
            catch
            {
                CheckRow = true;
            }
            // All four tests must hold: autotext is on, the cell was empty when editing began
            // (recorded by CellBeginEdit), the edit is in name column 2, and the cell is not empty
            // now. Example: with AutoTextOut "OUT_", typing "Lamp" into an empty GridX7 name cell
            // stores "OUT_Lamp", while editing a cell that already held text adds nothing.
            if (ProgramSet.AutoTextOn & AvtoTextRowEmpti & e.ColumnIndex == 2 & CheckRow == false)
            {
                // The grid's Name picks the prefix: AutoTextOut for GridX7 and GridX8, AutoTextIn
                // for GridX9 to GridX11, and the ...2 strings for the second-board grids. Names
                // with no case, such as the rele grids, get no prefix.
                string Tab = (sender as DataGridView).Name;
                switch (Tab)
                {
                    case "GridX7":
                        {
                            (sender as DataGridView)[e.ColumnIndex, e.RowIndex].Value = ProgramSet.AutoTextOut + (sender as DataGridView)[e.ColumnIndex, e.RowIndex].Value?.ToString();
                            break;
                        }
                    case "GridX8":
                        {
                            (sender as DataGridView)[e.ColumnIndex, e.RowIndex].Value = ProgramSet.AutoTextOut + (sender as DataGridView)[e.ColumnIndex, e.RowIndex].Value?.ToString();
                            break;
                        }
                    case "GridX9":
                        {
                            (sender as DataGridView)[e.ColumnIndex, e.RowIndex].Value = ProgramSet.AutoTextIn + (sender as DataGridView)[e.ColumnIndex, e.RowIndex].Value?.ToString();
                            break;
                        }
                    case "GridX10":
                        {
                            (sender as DataGridView)[e.ColumnIndex, e.RowIndex].Value = ProgramSet.AutoTextIn + (sender as DataGridView)[e.ColumnIndex, e.RowIndex].Value?.ToString();
                            break;
                        }
                    case "GridX11":
                        {
                            (sender as DataGridView)[e.ColumnIndex, e.RowIndex].Value = ProgramSet.AutoTextIn + (sender as DataGridView)[e.ColumnIndex, e.RowIndex].Value?.ToString();
                            break;
                        }
                    case "GridX71":
                        {
                            (sender as DataGridView)[e.ColumnIndex, e.RowIndex].Value = ProgramSet.AutoTextOut2 + (sender as DataGridView)[e.ColumnIndex, e.RowIndex].Value?.ToString();
                            break;
                        }
                    case "GridX81":
                        {
                            (sender as DataGridView)[e.ColumnIndex, e.RowIndex].Value = ProgramSet.AutoTextOut2 + (sender as DataGridView)[e.ColumnIndex, e.RowIndex].Value?.ToString();
                            break;
                        }
                    case "GridX91":
                        {
                            (sender as DataGridView)[e.ColumnIndex, e.RowIndex].Value = ProgramSet.AutoTextIn2 + (sender as DataGridView)[e.ColumnIndex, e.RowIndex].Value?.ToString();
                            break;
                        }
                    case "GridX101":
                        {
                            (sender as DataGridView)[e.ColumnIndex, e.RowIndex].Value = ProgramSet.AutoTextIn2 + (sender as DataGridView)[e.ColumnIndex, e.RowIndex].Value?.ToString();
                            break;
                        }
                    case "GridX111":
                        {
                            (sender as DataGridView)[e.ColumnIndex, e.RowIndex].Value = ProgramSet.AutoTextIn2 + (sender as DataGridView)[e.ColumnIndex, e.RowIndex].Value?.ToString();
                            break;
                        }
                }
            }
        }

        /// <summary>
        /// Records whether the cell was empty before editing, in the AvtoTextRowEmpti field that
        /// CellEndEdit reads. A value that is not a string is counted as empty here too.
        /// </summary>
        private void CellBeginEdit(object sender, DataGridViewCellCancelEventArgs e)
        {
            try
            {
                AvtoTextRowEmpti = ((string)(sender as DataGridView)[e.ColumnIndex, e.RowIndex].Value == "") ? (true) : (false);
            }
            catch
            {
                AvtoTextRowEmpti = true;
            }
        }
        #endregion


        /// <summary>
        /// Sets the toggle item's text each time this menu drops down, so it offers the opposite of
        /// the current ProgramSet.AutoTextOn state.
        /// </summary>
        private void правкаToolStripMenuItem_DropDownOpened(object sender, EventArgs e)
        {
            if (ProgramSet.AutoTextOn)
            {
                AvtoTextMenuItem.Text = "Выключить автотекст";
            }
            else
            {
                AvtoTextMenuItem.Text = "Включить автотекст";
            }
        }

        /// <summary>
        /// Flips ProgramSet.AutoTextOn and swaps the status bar icon to match; the menu text is
        /// refreshed on the next drop-down, not here.
        /// </summary>
        private void AvtoTextMenuItem_Click(object sender, EventArgs e)
        {
            if (ProgramSet.AutoTextOn)
            {
                ProgramSet.AutoTextOn = false;
                AvtoTextStatusLabel.Image = GalvaFen.Properties.Resources.off_icon_16;
            }
            else
            {
                ProgramSet.AutoTextOn = true;
                AvtoTextStatusLabel.Image = GalvaFen.Properties.Resources.on_icon_16;
            }
        }

        /// <summary>
        /// Copies the current state and the four prefix strings into the context menu controls as
        /// the menu opens; text edited there reaches ProgramSet only when the menu closes.
        /// </summary>
        private void AvtoTextMenu_Opening(object sender, EventArgs e)
        {
            AvtoTextOnOfMenuItem.Checked = ProgramSet.AutoTextOn;
            if (ProgramSet.AutoTextOn)
            {
                AvtoTextOnOfMenuItem.Text = "Выключить автотекст.";
            }
            else
            {
                AvtoTextOnOfMenuItem.Text = "Включить автотекст.";
            }
            AvtoTextInMenu.Text = ProgramSet.AutoTextIn;
            AvtoTextOutMenu.Text = ProgramSet.AutoTextOut;

            AvtoTextIn2Menu.Text = ProgramSet.AutoTextIn2;
            AvtoTextOut2Menu.Text = ProgramSet.AutoTextOut2;
        }

        /// <summary>
        /// Writes all four text boxes back on close, changed or not. CellEndEdit uses the new
        /// prefixes from the next edit on.
        /// </summary>
        private void AvtoTextMenu_Closed(object sender, EventArgs e)
        {
            ProgramSet.AutoTextIn = AvtoTextInMenu.Text;
            ProgramSet.AutoTextOut = AvtoTextOutMenu.Text;

            ProgramSet.AutoTextIn2 = AvtoTextIn2Menu.Text;
            ProgramSet.AutoTextOut2 = AvtoTextOut2Menu.Text;
        }

        #region Цвет ячейки ввода

        /// <summary>
        /// Colors the selected cells of one grid but skips columns 0 and 1, so the bit-number
        /// column used by the comparison never changes color. The status text and NeedSave are set
        /// even when nothing is selected.
        /// </summary>
        private void SetBeskColorSelectGreed(DataGridView GreedNumber, Color CheckColor)
        {
            RedaktStatusLabel.Text = "Метка ячейки";
            NeedSave = true;
            // The count is read once; the loop only changes cell styles, not the selection.
            int countSelectCell = GreedNumber.SelectedCells.Count;
            for (int i = 0; i < countSelectCell; i++)
            {
                if (GreedNumber.SelectedCells[i].ColumnIndex > 1)
                {
                    GreedNumber[GreedNumber.SelectedCells[i].ColumnIndex, GreedNumber.SelectedCells[i].RowIndex].Style.BackColor = CheckColor;
                }
            }
        }

        private void GreedMenu_Opening(object sender, System.ComponentModel.CancelEventArgs e)
        {
        }

        /// <summary>
        /// Paints the selection Pink in every grid that is currently visible; selected cells of
        /// hidden grids keep their colors. A later edit of such a cell turns it white again through
        /// CellEndEdit.
        /// </summary>
        private void SetColorToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Color CheckColor = Color.Pink;
            if (GridX7.Visible)
            {
                SetBeskColorSelectGreed(GridX7, CheckColor);
            }
            if (GridX8.Visible)
            {
                SetBeskColorSelectGreed(GridX8, CheckColor);
            }
            if (GridX9.Visible)
            {
                SetBeskColorSelectGreed(GridX9, CheckColor);
            }
            if (GridX10.Visible)
            {
                SetBeskColorSelectGreed(GridX10, CheckColor);
            }
            if (GridX11.Visible)
            {
                SetBeskColorSelectGreed(GridX11, CheckColor);
            }
            if (GridX7rele.Visible)
            {
                SetBeskColorSelectGreed(GridX7rele, CheckColor);
            }
            if (GridX8rele.Visible)
            {
                SetBeskColorSelectGreed(GridX8rele, CheckColor);
            }
            if (GridX71.Visible)
            {
                SetBeskColorSelectGreed(GridX71, CheckColor);
            }
            if (GridX81.Visible)
            {
                SetBeskColorSelectGreed(GridX81, CheckColor);
            }
            if (GridX91.Visible)
            {
                SetBeskColorSelectGreed(GridX91, CheckColor);
            }
            if (GridX101.Visible)
            {
                SetBeskColorSelectGreed(GridX101, CheckColor);
            }
            if (GridX111.Visible)
            {
                SetBeskColorSelectGreed(GridX111, CheckColor);
            }
            if (GridX71rele.Visible)
            {
                SetBeskColorSelectGreed(GridX71rele, CheckColor);
            }
            if (GridX81rele.Visible)
            {
                SetBeskColorSelectGreed(GridX81rele, CheckColor);
            }
        }

        /// <summary>
        /// Walks the same visible grids with White, the same color CellEndEdit gives an edited
        /// cell.
        /// </summary>
        private void ResetColorToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Color CheckColor = Color.White;
            if (GridX7.Visible)
            {
                SetBeskColorSelectGreed(GridX7, CheckColor);
            }
            if (GridX8.Visible)
            {
                SetBeskColorSelectGreed(GridX8, CheckColor);
            }
            if (GridX9.Visible)
            {
                SetBeskColorSelectGreed(GridX9, CheckColor);
            }
            if (GridX10.Visible)
            {
                SetBeskColorSelectGreed(GridX10, CheckColor);
            }
            if (GridX11.Visible)
            {
                SetBeskColorSelectGreed(GridX11, CheckColor);
            }
            if (GridX7rele.Visible)
            {
                SetBeskColorSelectGreed(GridX7rele, CheckColor);
            }
            if (GridX8rele.Visible)
            {
                SetBeskColorSelectGreed(GridX8rele, CheckColor);
            }
            if (GridX71.Visible)
            {
                SetBeskColorSelectGreed(GridX71, CheckColor);
            }
            if (GridX81.Visible)
            {
                SetBeskColorSelectGreed(GridX81, CheckColor);
            }
            if (GridX91.Visible)
            {
                SetBeskColorSelectGreed(GridX91, CheckColor);
            }
            if (GridX101.Visible)
            {
                SetBeskColorSelectGreed(GridX101, CheckColor);
            }
            if (GridX111.Visible)
            {
                SetBeskColorSelectGreed(GridX111, CheckColor);
            }
            if (GridX71rele.Visible)
            {
                SetBeskColorSelectGreed(GridX71rele, CheckColor);
            }
            if (GridX81rele.Visible)
            {
                SetBeskColorSelectGreed(GridX81rele, CheckColor);
            }
        }
        #endregion

        private void MainMenu_ItemClicked(object sender, ToolStripItemClickedEventArgs e)
        {
        }

        private void StatusBar_ItemClicked(object sender, ToolStripItemClickedEventArgs e)
        {
        }
    }
}
