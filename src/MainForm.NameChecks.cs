/*
 * Checks the fourteen DataGridView tables of the form for problems in the names they hold.
 * CheckAllTableName compares the grids in pairs through CompareNameTableToTable.
 * CheckSimvolAllTable uses CheckSimvol to look for forbidden characters in the name column, then
 * uses CheckSimvolUTF8AllTable to scan every cell for one more character. Each top-level check
 * runs its tests in a fixed grid order and stops at the first failure. A failure writes a Russian
 * message to ProgektStatus.Text and returns true. Success returns false and shows a dialog only
 * when asked.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Resources;
using iTextSharp.text;
using iTextSharp.text.pdf;

namespace GalvaFen
{
    public partial class MainForm : System.Windows.Forms.Form
    {
        /// <summary>
        /// Returns true as soon as any pair of grids gives a nonzero result from
        /// CompareNameTableToTable, and false only after all 105 comparisons pass. Each of the 14
        /// grids is compared with itself and with every grid after it in the order X7, X8, X9, X10,
        /// X11, X71, X81, X91, X101, X111, X7rele, X8rele, X71rele, X81rele. Because it returns at
        /// the first hit, later pairs are never compared, and the status text names only that one
        /// pair. ShowMesageOk only controls the success dialog; a failure is reported through
        /// ProgektStatus alone.
        /// </summary>
        private bool CheckAllTableName(bool ShowMesageOk)
        {
            //Проверка имен на совпадение
           #region Проверка совпадений имен X7*****************************
            if (CompareNameTableToTable(GridX7, GridX7) != 0)
            {
                // A grid compared with itself is the first test of each block, so a clash inside
                // one table is reported before any clash with another table; the status text then
                // repeats the grid name, as in X7-X7.
                ProgektStatus.Text = "Совпадение имен в X7-X7 ";
                return true;
            }
            // Each pair is checked in one direction only: X7 is passed first and X8 second, and X8
            // against X7 is never called, so a clash between them is found only if
            // CompareNameTableToTable detects it with the arguments in this order.
            if (CompareNameTableToTable(GridX7, GridX8) != 0)
            {
                ProgektStatus.Text = "Совпадение имен в X7-X8 ";
                return true;
            }
            if (CompareNameTableToTable(GridX7, GridX9) != 0)
            {
                ProgektStatus.Text = "Совпадение имен в X7-X9 ";
                return true;
            }
            if (CompareNameTableToTable(GridX7, GridX10) != 0)
            {
                ProgektStatus.Text = "Совпадение имен в X7-X10 ";
                return true;
            }
            if (CompareNameTableToTable(GridX7, GridX11) != 0)
            {
                ProgektStatus.Text = "Совпадение имен в X7-X11 ";
                return true;
            }
            if (CompareNameTableToTable(GridX7, GridX71) != 0)
            {
                ProgektStatus.Text = "Совпадение имен в X7-X71 ";
                // The second group of ordinary grids (X71 to X111) is compared against X7 in the
                // same way as X8 to X11; the checks differ only in the grid passed and the status
                // text.
                return true;
            }
            if (CompareNameTableToTable(GridX7, GridX81) != 0)
            {
                ProgektStatus.Text = "Совпадение имен в X7-X81 ";
                return true;
            }
            if (CompareNameTableToTable(GridX7, GridX91) != 0)
            {
                ProgektStatus.Text = "Совпадение имен в X7-X91 ";
                return true;
            }
            if (CompareNameTableToTable(GridX7, GridX101) != 0)
            {
                ProgektStatus.Text = "Совпадение имен в X7-X101 ";
                return true;
            }
            if (CompareNameTableToTable(GridX7, GridX111) != 0)
            {
                ProgektStatus.Text = "Совпадение имен в X7-X111 "; 
                return true;
            }
            // The four rele grids close every block, so a clash between an ordinary grid and a
            // rele grid is reported only after all ordinary-grid pairs for the current first grid
            // have passed.
            if (CompareNameTableToTable(GridX7, GridX7rele) != 0)
            {
                ProgektStatus.Text = "Совпадение имен в X7-X7реле ";
                return true;
            }
            if (CompareNameTableToTable(GridX7, GridX8rele) != 0)
            {
                ProgektStatus.Text = "Совпадение имен в X7-X8реле ";
                return true;
            }
            if (CompareNameTableToTable(GridX7, GridX71rele) != 0)
            {
                ProgektStatus.Text = "Совпадение имен в X7-X71реле ";
                return true;
            }
            if (CompareNameTableToTable(GridX7, GridX81rele) != 0)
            {
                ProgektStatus.Text = "Совпадение имен в X7-X81реле ";
                return true;
            }
            #endregion***********************************************************
            //Проверка имен на совпадение
            #region Проверка совпадений имен X8**********************************
            if (CompareNameTableToTable(GridX8, GridX8) != 0)
            {
                // From here each block takes the next grid in the order and pairs it only with
                // itself and the grids after it. X8 against X7 was already covered above, so the
                // X8 block has 13 checks, one fewer than the X7 block.
                ProgektStatus.Text = "Совпадение имен в X8-X8 ";
                return true;
            }
            if (CompareNameTableToTable(GridX8, GridX9) != 0)
            {
                ProgektStatus.Text = "Совпадение имен в X8-X9 ";
                return true;
            }
            if (CompareNameTableToTable(GridX8, GridX10) != 0)
            {
                ProgektStatus.Text = "Совпадение имен в X8-X10 ";
                return true;
            }
            if (CompareNameTableToTable(GridX8, GridX11) != 0)
            {
                ProgektStatus.Text = "Совпадение имен в X8-X11 ";
                return true;
            }
            if (CompareNameTableToTable(GridX8, GridX71) != 0)
            {
                ProgektStatus.Text = "Совпадение имен в X8-X71 ";
                return true;
            }
            if (CompareNameTableToTable(GridX8, GridX81) != 0)
            {
                ProgektStatus.Text = "Совпадение имен в X8-X81 ";
                return true;
            }
            if (CompareNameTableToTable(GridX8, GridX91) != 0)
            {
                ProgektStatus.Text = "Совпадение имен в X8-X91 ";
                return true;
            }
            if (CompareNameTableToTable(GridX8, GridX101) != 0)
            {
                ProgektStatus.Text = "Совпадение имен в X8-X101 ";
                return true;
            }
            if (CompareNameTableToTable(GridX8, GridX111) != 0)
            {
                ProgektStatus.Text = "Совпадение имен в X8-X111 "; 
                return true;
            }
            if (CompareNameTableToTable(GridX8, GridX7rele) != 0)
            {
                ProgektStatus.Text = "Совпадение имен в X8-X7реле ";
                return true;
            }
            if (CompareNameTableToTable(GridX8, GridX8rele) != 0)
            {
                ProgektStatus.Text = "Совпадение имен в X8-X8реле ";
                return true;
            }
            if (CompareNameTableToTable(GridX8, GridX71rele) != 0)
            {
                ProgektStatus.Text = "Совпадение имен в X8-X71реле ";
                return true;
            }
            if (CompareNameTableToTable(GridX8, GridX81rele) != 0)
            {
                ProgektStatus.Text = "Совпадение имен в X8-X81реле ";
                return true;
            }
            #endregion***********************************************************
            //Проверка имен на совпадение
            #region Проверка совпадений имен X9**********************************
            if (CompareNameTableToTable(GridX9, GridX9) != 0)
            {
                // X9 block: 12 checks, X9 with itself and with the 11 grids after it; its pairs
                // with X7 and X8 were handled in the blocks above.
                ProgektStatus.Text = "Совпадение имен в X9-X9 ";
                return true;
            }
            if (CompareNameTableToTable(GridX9, GridX10) != 0)
            {
                ProgektStatus.Text = "Совпадение имен в X9-X10 ";
                return true;
            }
            if (CompareNameTableToTable(GridX9, GridX11) != 0)
            {
                ProgektStatus.Text = "Совпадение имен в X9-X11 ";
                return true;
            }
            if (CompareNameTableToTable(GridX9, GridX71) != 0)
            {
                ProgektStatus.Text = "Совпадение имен в X9-X71 ";
                return true;
            }
            if (CompareNameTableToTable(GridX9, GridX81) != 0)
            {
                ProgektStatus.Text = "Совпадение имен в X9-X81 ";
                return true;
            }
            if (CompareNameTableToTable(GridX9, GridX91) != 0)
            {
                ProgektStatus.Text = "Совпадение имен в X9-X91 ";
                return true;
            }
            if (CompareNameTableToTable(GridX9, GridX101) != 0)
            {
                ProgektStatus.Text = "Совпадение имен в X9-X101 ";
                return true;
            }
            if (CompareNameTableToTable(GridX9, GridX111) != 0)
            {
                ProgektStatus.Text = "Совпадение имен в X9-X111 "; 
                return true;
            }
            if (CompareNameTableToTable(GridX9, GridX7rele) != 0)
            {
                ProgektStatus.Text = "Совпадение имен в X9-X7реле ";
                return true;
            }
            if (CompareNameTableToTable(GridX9, GridX8rele) != 0)
            {
                ProgektStatus.Text = "Совпадение имен в X9-X8реле ";
                return true;
            }
            if (CompareNameTableToTable(GridX9, GridX71rele) != 0)
            {
                ProgektStatus.Text = "Совпадение имен в X9-X71реле ";
                return true;
            }
            if (CompareNameTableToTable(GridX9, GridX81rele) != 0)
            {
                ProgektStatus.Text = "Совпадение имен в X9-X81реле ";
                return true;
            }
            #endregion***********************************************************
            //Проверка имен на совпадение
            #region Проверка совпадений имен X10*********************************
            if (CompareNameTableToTable(GridX10, GridX10) != 0)
            {
                // X10 block: 11 checks; its pairs with X7, X8 and X9 were tested in the earlier
                // blocks.
                ProgektStatus.Text = "Совпадение имен в X10-X10 ";
                return true;
            }
            if (CompareNameTableToTable(GridX10, GridX11) != 0)
            {
                ProgektStatus.Text = "Совпадение имен в X10-X11 ";
                return true;
            }
            if (CompareNameTableToTable(GridX10, GridX71) != 0)
            {
                ProgektStatus.Text = "Совпадение имен в X10-X71 ";
                return true;
            }
            if (CompareNameTableToTable(GridX10, GridX81) != 0)
            {
                ProgektStatus.Text = "Совпадение имен в X10-X81 ";
                return true;
            }
            if (CompareNameTableToTable(GridX10, GridX91) != 0)
            {
                ProgektStatus.Text = "Совпадение имен в X10-X91 ";
                return true;
            }
            if (CompareNameTableToTable(GridX10, GridX101) != 0)
            {
                ProgektStatus.Text = "Совпадение имен в X10-X101 ";
                return true;
            }
            if (CompareNameTableToTable(GridX10, GridX111) != 0)
            {
                ProgektStatus.Text = "Совпадение имен в X10-X111 "; 
                return true;
            }
            if (CompareNameTableToTable(GridX10, GridX7rele) != 0)
            {
                ProgektStatus.Text = "Совпадение имен в X10-X7реле ";
                return true;
            }
            if (CompareNameTableToTable(GridX10, GridX8rele) != 0)
            {
                ProgektStatus.Text = "Совпадение имен в X10-X8реле ";
                return true;
            }
            if (CompareNameTableToTable(GridX10, GridX71rele) != 0)
            {
                ProgektStatus.Text = "Совпадение имен в X10-X71реле ";
                return true;
            }
            if (CompareNameTableToTable(GridX10, GridX81rele) != 0)
            {
                ProgektStatus.Text = "Совпадение имен в X10-X81реле ";
                return true;
            }
            #endregion***********************************************************
            //Проверка имен на совпадение
            #region Проверка совпадений имен X11*********************************
            if (CompareNameTableToTable(GridX11, GridX11) != 0)
            {
                // X11 block: 10 checks, the last grid of the first ordinary group to act as the
                // first argument.
                ProgektStatus.Text = "Совпадение имен в X11-X11 ";
                return true;
            }
            if (CompareNameTableToTable(GridX11, GridX71) != 0)
            {
                ProgektStatus.Text = "Совпадение имен в X11-X71 ";
                return true;
            }
            if (CompareNameTableToTable(GridX11, GridX81) != 0)
            {
                ProgektStatus.Text = "Совпадение имен в X11-X81 ";
                return true;
            }
            if (CompareNameTableToTable(GridX11, GridX91) != 0)
            {
                ProgektStatus.Text = "Совпадение имен в X11-X91 ";
                return true;
            }
            if (CompareNameTableToTable(GridX11, GridX101) != 0)
            {
                ProgektStatus.Text = "Совпадение имен в X11-X101 ";
                return true;
            }
            if (CompareNameTableToTable(GridX11, GridX111) != 0)
            {
                ProgektStatus.Text = "Совпадение имен в X11-X111 "; 
                return true;
            }
            if (CompareNameTableToTable(GridX11, GridX7rele) != 0)
            {
                ProgektStatus.Text = "Совпадение имен в X11-X7реле ";
                return true;
            }
            if (CompareNameTableToTable(GridX11, GridX8rele) != 0)
            {
                ProgektStatus.Text = "Совпадение имен в X11-X8реле ";
                return true;
            }
            if (CompareNameTableToTable(GridX11, GridX71rele) != 0)
            {
                ProgektStatus.Text = "Совпадение имен в X11-X71реле ";
                return true;
            }
            if (CompareNameTableToTable(GridX11, GridX81rele) != 0)
            {
                ProgektStatus.Text = "Совпадение имен в X11-X81реле ";
                return true;
            }
            #endregion***********************************************************
            //Проверка имен на совпадение
            #region Проверка совпадений имен X71*********************************
            if (CompareNameTableToTable(GridX71, GridX71) != 0)
            {
                // X71 block: 9 checks; from here the first argument comes from the second group of
                // ordinary grids.
                ProgektStatus.Text = "Совпадение имен в X71-X71 ";
                return true;
            }
            if (CompareNameTableToTable(GridX71, GridX81) != 0)
            {
                ProgektStatus.Text = "Совпадение имен в X71-X81 ";
                return true;
            }
            if (CompareNameTableToTable(GridX71, GridX91) != 0)
            {
                ProgektStatus.Text = "Совпадение имен в X71-X91 ";
                return true;
            }
            if (CompareNameTableToTable(GridX71, GridX101) != 0)
            {
                ProgektStatus.Text = "Совпадение имен в X71-X101 ";
                return true;
            }
            if (CompareNameTableToTable(GridX71, GridX111) != 0)
            {
                ProgektStatus.Text = "Совпадение имен в X71-X111 "; 
                return true;
            }
            if (CompareNameTableToTable(GridX71, GridX7rele) != 0)
            {
                ProgektStatus.Text = "Совпадение имен в X71-X7реле ";
                return true;
            }
            if (CompareNameTableToTable(GridX71, GridX8rele) != 0)
            {
                ProgektStatus.Text = "Совпадение имен в X71-X8реле ";
                return true;
            }
            if (CompareNameTableToTable(GridX71, GridX71rele) != 0)
            {
                ProgektStatus.Text = "Совпадение имен в X71-X71реле ";
                return true;
            }
            if (CompareNameTableToTable(GridX71, GridX81rele) != 0)
            {
                ProgektStatus.Text = "Совпадение имен в X71-X81реле ";
                return true;
            }
            #endregion***********************************************************
            //Проверка имен на совпадение
            #region Проверка совпадений имен X81*********************************
            if (CompareNameTableToTable(GridX81, GridX81) != 0)
            {
                // X81 block: 8 checks. Every status string is written by hand, so a new grid needs
                // an if-block with its own message in each earlier block, plus a block of its own
                // placed at its position in the order.
                ProgektStatus.Text = "Совпадение имен в X81-X81 ";
                return true;
            }
            if (CompareNameTableToTable(GridX81, GridX91) != 0)
            {
                ProgektStatus.Text = "Совпадение имен в X81-X91 ";
                return true;
            }
            if (CompareNameTableToTable(GridX81, GridX101) != 0)
            {
                ProgektStatus.Text = "Совпадение имен в X81-X101 ";
                return true;
            }
            if (CompareNameTableToTable(GridX81, GridX111) != 0)
            {
                ProgektStatus.Text = "Совпадение имен в X81-X111 "; 
                return true;
            }
            if (CompareNameTableToTable(GridX81, GridX7rele) != 0)
            {
                ProgektStatus.Text = "Совпадение имен в X81-X7реле ";
                return true;
            }
            if (CompareNameTableToTable(GridX81, GridX8rele) != 0)
            {
                ProgektStatus.Text = "Совпадение имен в X81-X8реле ";
                return true;
            }
            if (CompareNameTableToTable(GridX81, GridX71rele) != 0)
            {
                ProgektStatus.Text = "Совпадение имен в X81-X71реле ";
                return true;
            }
            if (CompareNameTableToTable(GridX81, GridX81rele) != 0)
            {
                ProgektStatus.Text = "Совпадение имен в X81-X81реле ";
                return true;
            }
            #endregion***********************************************************
            //Проверка имен на совпадение
            #region Проверка совпадений имен X91*********************************
            if (CompareNameTableToTable(GridX91, GridX91) != 0)
            {
                // X91 block: 7 checks.
                ProgektStatus.Text = "Совпадение имен в X91-X91 ";
                return true;
            }
            if (CompareNameTableToTable(GridX91, GridX101) != 0)
            {
                ProgektStatus.Text = "Совпадение имен в X91-X101 ";
                return true;
            }
            if (CompareNameTableToTable(GridX91, GridX111) != 0)
            {
                ProgektStatus.Text = "Совпадение имен в X91-X111 "; 
                return true;
            }
            if (CompareNameTableToTable(GridX91, GridX7rele) != 0)
            {
                ProgektStatus.Text = "Совпадение имен в X91-X7реле ";
                return true;
            }
            if (CompareNameTableToTable(GridX91, GridX8rele) != 0)
            {
                ProgektStatus.Text = "Совпадение имен в X91-X8реле ";
                return true;
            }
            if (CompareNameTableToTable(GridX91, GridX71rele) != 0)
            {
                ProgektStatus.Text = "Совпадение имен в X91-X71реле ";
                return true;
            }
            if (CompareNameTableToTable(GridX91, GridX81rele) != 0)
            {
                ProgektStatus.Text = "Совпадение имен в X91-X81реле ";
                return true;
            }
            #endregion***********************************************************
            //Проверка имен на совпадение
            #region Проверка совпадений имен X101********************************
            if (CompareNameTableToTable(GridX101, GridX101) != 0)
            {
                // X101 block: 6 checks.
                ProgektStatus.Text = "Совпадение имен в X101-X101 ";
                return true;
            }
            if (CompareNameTableToTable(GridX101, GridX111) != 0)
            {
                ProgektStatus.Text = "Совпадение имен в X101-X111 "; 
                return true;
            }
            if (CompareNameTableToTable(GridX101, GridX7rele) != 0)
            {
                ProgektStatus.Text = "Совпадение имен в X101-X7реле ";
                return true;
            }
            if (CompareNameTableToTable(GridX101, GridX8rele) != 0)
            {
                ProgektStatus.Text = "Совпадение имен в X101-X8реле ";
                return true;
            }
            if (CompareNameTableToTable(GridX101, GridX71rele) != 0)
            {
                ProgektStatus.Text = "Совпадение имен в X101-X71реле ";
                return true;
            }
            if (CompareNameTableToTable(GridX101, GridX81rele) != 0)
            {
                ProgektStatus.Text = "Совпадение имен в X101-X81реле ";
                return true;
            }
            #endregion***********************************************************
            //Проверка имен на совпадение
            #region Проверка совпадений имен X111********************************
            if (CompareNameTableToTable(GridX111, GridX111) != 0)
            {
                // X111 block: 5 checks; X111 is the last ordinary grid, so only its self-pair and
                // its pairs with the rele grids remain.
                ProgektStatus.Text = "Совпадение имен в X111-X111 ";
                return true;
            }
            if (CompareNameTableToTable(GridX111, GridX7rele) != 0)
            {
                ProgektStatus.Text = "Совпадение имен в X111-X7реле "; 
                return true;
            }
            if (CompareNameTableToTable(GridX111, GridX8rele) != 0)
            {
                ProgektStatus.Text = "Совпадение имен в X111-X8реле "; 
                return true;
            }
            if (CompareNameTableToTable(GridX111, GridX71rele) != 0)
            {
                ProgektStatus.Text = "Совпадение имен в X111-X71реле ";
                return true;
            }
            if (CompareNameTableToTable(GridX111, GridX81rele) != 0)
            {
                ProgektStatus.Text = "Совпадение имен в X111-X81реле "; 
                return true;
            }
            #endregion***********************************************************
            //Проверка имен на совпадение
            #region Проверка совпадений имен X7rele******************************
            if (CompareNameTableToTable(GridX7rele, GridX7rele) != 0)
            {
                // The remaining blocks compare the rele grids only among themselves: X7rele has 4
                // checks, X8rele 3 and X71rele 2.
                ProgektStatus.Text = "Совпадение имен в X7реле-X7реле ";
                return true;
            }
            if (CompareNameTableToTable(GridX7rele, GridX8rele) != 0)
            {
                ProgektStatus.Text = "Совпадение имен в X7реле-X8реле ";
                return true;
            }
            if (CompareNameTableToTable(GridX7rele, GridX71rele) != 0)
            {
                ProgektStatus.Text = "Совпадение имен в X7реле-X71реле ";
                return true;
            }
            if (CompareNameTableToTable(GridX7rele, GridX81rele) != 0)
            {
                ProgektStatus.Text = "Совпадение имен в X7реле-X81реле ";
                return true;
            }
            #endregion***********************************************************
            //Проверка имен на совпадение
            #region Проверка совпадений имен X8rele******************************
            if (CompareNameTableToTable(GridX8rele, GridX8rele) != 0)
            {
                ProgektStatus.Text = "Совпадение имен в X8реле-X8реле ";
                return true;
            }
            if (CompareNameTableToTable(GridX8rele, GridX71rele) != 0)
            {
                ProgektStatus.Text = "Совпадение имен в X8реле-X71реле ";
                return true;
            }
            if (CompareNameTableToTable(GridX8rele, GridX81rele) != 0)
            {
                ProgektStatus.Text = "Совпадение имен в X8реле-X81реле ";
                return true;
            }
            #endregion***********************************************************
            //Проверка имен на совпадение
            #region Проверка совпадений имен X71rele*****************************
            if (CompareNameTableToTable(GridX71rele, GridX71rele) != 0)
            {
                ProgektStatus.Text = "Совпадение имен в X71реле-X71реле ";
                return true;
            }
            if (CompareNameTableToTable(GridX71rele, GridX81rele) != 0)
            {
                ProgektStatus.Text = "Совпадение имен в X71реле-X81реле ";
                return true;
            }
            #endregion***********************************************************
            //Проверка имен на совпадение
            #region Проверка совпадений имен X81rele*****************************
            if (CompareNameTableToTable(GridX81rele, GridX81rele) != 0)
            {
                // The last block is the single self-comparison of X81rele, which completes
                // 14+13+...+1 = 105 comparisons.
                ProgektStatus.Text = "Совпадение имен в X81реле-X81реле ";
                return true;
            }
            #endregion***********************************************************
            // Reached only when every comparison returned 0. The status is overwritten even when
            // ShowMesageOk is false, so a silent call still replaces an earlier clash message in
            // the status line.
            ProgektStatus.Text = "Проверка имен OK.";
            if (ShowMesageOk == true)
            {
                MessageBox.Show("Проверка имен завершена успешно.", "Проверка имен.", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            // The return value is true only on a clash, the same sense as CheckSimvolAllTable, so
            // false here means the names passed.
            return false;
        }//проверка имен 

        //Проверка имен на недопустимые символы в кодировке UTF-8
        private bool CheckSimvolUTF8(DataGridView Table1, char Simvol, bool ShowMes)
        {
            // Scans every cell of Table1, not just the name column, for the character Simvol. Each
            // occurrence turns the cell DarkOrange and, when ShowMes is true, shows one OK dialog
            // naming the table and the value in column 0 of that row. A value holding the
            // character twice shows two dialogs. Scanning always continues to the end of the
            // table.
            string a = "";
            // Set once any occurrence is found and never cleared, so the result is true if at
            // least one cell anywhere contains Simvol.
            bool FlagFinde = false;
            // A disabled grid is skipped entirely and yields false, whatever its cells hold.
            if (Table1.Enabled == true)
            {
                // Convert.ToString turns a null cell value into an empty string, so rows or cells
                // without a value give zero-length text and add nothing.
                for (int i = 0; i < Table1.Rows.Count; i++)
                {
                    // All columns are checked, including column 0, which the dialog reports as the
                    // pin, so the character in any column flags its cell.
                    for (int j = 0; j < Table1.Columns.Count; j++)
                    {
                        a = Convert.ToString(Table1[j, i].Value);
                        // Cells without the character are not recolored here, so a DarkOrange mark
                        // from an earlier run stays until other code resets the cell.
                        for (int index = 0; index < a.Length; index++)//проверка символов в имени
                        {
                            // Substring(index, 1) always has length 1, so Convert.ToChar always
                            // gets exactly one character; for example, a = "AB" with Simvol 'B'
                            // matches at index 1.
                            if (Convert.ToChar(a.Substring(index, 1)) == Simvol)
                            {
                                FlagFinde = true;
                                // DarkOrange marks hits of this scan, while CheckSimvol uses red,
                                // so the two kinds of hit can be told apart in the grid.
                                Table1[j, i].Style.BackColor = Color.DarkOrange;
                                // ShowMes only controls the dialog; the highlighting and the
                                // return value are the same either way.
                                if (ShowMes)
                                {
                                    // The dialog has only an OK button and its result is not read,
                                    // so the user cannot stop the scan from here.
                                    MessageBox.Show("Найден недопустимый символ '" + Simvol + "' в имени: '" + a +
                                        "'\nТаблица: " + Table1.Name + "\nПин: " + Table1[0, i].Value + "\n\nИгнорировать?", "Проверка на символ '" + Simvol + "'. " + Table1.Name + ".", MessageBoxButtons.OK, MessageBoxIcon.Stop);
                                }
                            }
                        }
                    }//end цикла по COLOM
                }//end цикла по ROWS
            }
            // Example: two matching cells in one table give two highlights and a single true.
            return FlagFinde;
        }//проверка символов в имени в кодировке UTF-8

        //Проверка имен на недопустимые символы в кодировке UTF-8
        private bool CheckSimvolUTF8AllTable(char Simvol, bool ShowMes)
        {
            // Joins the 14 per-table results with the non-short-circuit operator |, so every table
            // is scanned and highlighted even after an earlier one has returned true; with || the
            // later tables would be skipped. The result is true if any table contains Simvol. With
            // ShowMes true, one dialog appears for each occurrence, table by table in the listed
            // order.
            return CheckSimvolUTF8(this.GridX7, Simvol, ShowMes) |
            CheckSimvolUTF8(this.GridX8, Simvol, ShowMes) |
            CheckSimvolUTF8(this.GridX9, Simvol, ShowMes) |
            CheckSimvolUTF8(this.GridX10, Simvol, ShowMes) |
            CheckSimvolUTF8(this.GridX11, Simvol, ShowMes) |
            CheckSimvolUTF8(this.GridX71, Simvol, ShowMes) |
            CheckSimvolUTF8(this.GridX81, Simvol, ShowMes) |
            CheckSimvolUTF8(this.GridX91, Simvol, ShowMes) |
            CheckSimvolUTF8(this.GridX101, Simvol, ShowMes) |
            CheckSimvolUTF8(this.GridX111, Simvol, ShowMes) |
            CheckSimvolUTF8(this.GridX7rele, Simvol, ShowMes) |
            CheckSimvolUTF8(this.GridX8rele, Simvol, ShowMes) |
            CheckSimvolUTF8(this.GridX71rele, Simvol, ShowMes) |
            CheckSimvolUTF8(this.GridX81rele, Simvol, ShowMes);
        }//проверка символов в имени в кодировке UTF-8
        //Проверка имен на недопустимые символы
        private bool CheckSimvol(DataGridView Table1, char Simvol)
        {
            // Scans only the name column (index 2) of rows whose column 1 holds an integer and
            // whose name is not empty. Each hit colors the name cell red and asks a Yes/No
            // question: Yes continues the scan, No makes the method return true at once. It
            // returns false when nothing was found or every hit was answered Yes, so ignored hits
            // still leave their cells red. ResultMessage starts as Yes so that the answer checks
            // below do nothing before the first dialog.
            DialogResult ResultMessage = DialogResult.Yes;
            string a = "";
            int TestNum = 0;
            // A disabled grid is not scanned, and the method returns false for it.
            if (Table1.Enabled == true)
            {
                // Columns 1 and 2 are read in every row, so the grid needs at least three columns
                // or the DataGridView indexer throws.
                for (int i = 0; i < Table1.Rows.Count; i++)
                {
                    if (ResultMessage == System.Windows.Forms.DialogResult.Cancel)
                    {
                        return true;
                    }
                    // Rows whose column 1 is empty or not a whole number are skipped without
                    // changing their color; for example, column 1 "12" with name "IN 1" is
                    // checked, but an empty column 1 is not.
                    if (int.TryParse(Convert.ToString(Table1[1, i].Value), out TestNum) == true && Convert.ToString(Table1[2, i].Value) != "")
                    {
                        a = Convert.ToString(Table1[2, i].Value);
                        // The name cell is reset to white before its characters are checked, so a
                        // cell left red by an earlier run clears once its name no longer holds
                        // Simvol. This reset happens only in rows that pass the filter above.
                        Table1[2, i].Style.BackColor = Color.White;
                        // Every character is compared, so a name holding Simvol twice raises two
                        // dialogs unless the first is answered No.
                        for (int j = 0; j < a.Length; j++)//проверка символов в имени
                        {
                            if (Convert.ToChar(a.Substring(j, 1)) == Simvol)
                            {
                                Table1[2, i].Style.BackColor = Color.Red;
                                // Example: name "A B" with Simvol ' ' matches at j = 1. Yes keeps
                                // ResultMessage at Yes and the loop goes on; No leads to the
                                // return below.
                                ResultMessage = MessageBox.Show("Найден недопустимый символ '" + Simvol + "' в имени: '" + a +
                                    "'\nТаблица: " + Table1.Name + "\nПин: " + Table1[0, i].Value + "\n\nИгнорировать?", "Проверка на символ '" + Simvol + "'. " + Table1.Name + ".", MessageBoxButtons.YesNo, MessageBoxIcon.Stop);
                            }
                            // ResultMessage changes only when a dialog is shown, so this test can
                            // succeed only right after a No answer; the cell stays red and the
                            // remaining rows are not scanned.
                            if (ResultMessage == System.Windows.Forms.DialogResult.No)//Не игнорировать
                            {
                                return true;
                            }
                        }
                    }

                }//end цикла по ROWS
            }
            // Reached when the grid is disabled, holds no match, or every match was answered Yes.
            return false;
        }//проверка символов в имени
        //Проверка имен на недопустимые символы
        private bool CheckSimvolAllTable(bool ShowMesageOk)
        {
            //Проверка недопустимых символов в строке имен 
           #region *************ПРобелы в имени************************************
            if (CheckSimvol(this.GridX7, ' ') == true)
            {
                // Runs three rounds of CheckSimvol over the same 14 grids in the same order:
                // spaces, then commas, then '='. It returns true at the first grid where the user
                // answers No, and the status line names the character kind and the grid. Each
                // round covers all grids before the next character is tested, so a comma in X7 is
                // reported only after every grid has passed the space round.
                ProgektStatus.Text = "Найден пробел в имени. Таблица X7";
                return true;
            }
            if (CheckSimvol(this.GridX8, ' ') == true)
            {
                ProgektStatus.Text = "Найден пробел в имени. Таблица X8";
                return true;
            }
            if (CheckSimvol(this.GridX9, ' ') == true)
            {
                ProgektStatus.Text = "Найден пробел в имени. Таблица X9";
                return true;
            }
            if (CheckSimvol(this.GridX10, ' ') == true)
            {
                ProgektStatus.Text = "Найден пробел в имени. Таблица X10";
                return true;
            }
            if (CheckSimvol(this.GridX11, ' ') == true)
            {
                ProgektStatus.Text = "Найден пробел в имени. Таблица X11";
                return true;
            }
            if (CheckSimvol(this.GridX71, ' ') == true)
            {
                ProgektStatus.Text = "Найден пробел в имени. Таблица X71";
                return true;
            }
            if (CheckSimvol(this.GridX81, ' ') == true)
            {
                ProgektStatus.Text = "Найден пробел в имени. Таблица X81";
                return true;
            }
            if (CheckSimvol(this.GridX91, ' ') == true)
            {
                ProgektStatus.Text = "Найден пробел в имени. Таблица X91";
                return true;
            }
            if (CheckSimvol(this.GridX101, ' ') == true)
            {
                ProgektStatus.Text = "Найден пробел в имени. Таблица X101";
                return true;
            }
            if (CheckSimvol(this.GridX111, ' ') == true)
            {
                ProgektStatus.Text = "Найден пробел в имени. Таблица X111";
                return true;
            }
            if (CheckSimvol(this.GridX7rele, ' ') == true)
            {
                ProgektStatus.Text = "Найден пробел в имени. Таблица X7реле";
                return true;
            }
            if (CheckSimvol(this.GridX8rele, ' ') == true)
            {
                ProgektStatus.Text = "Найден пробел в имени. Таблица X8реле";
                return true;
            }
            if (CheckSimvol(this.GridX71rele, ' ') == true)
            {
                ProgektStatus.Text = "Найден пробел в имени. Таблица X71реле";
                return true;
            }
            if (CheckSimvol(this.GridX81rele, ' ') == true)
            {
                ProgektStatus.Text = "Найден пробел в имени. Таблица X81реле";
                return true;
            }
            #endregion ***********************************************************
            #region  *********запятая в имени*************************************
            // Comma round, reached only when no space hit was answered No. Because CheckSimvol
            // resets each checked name cell to white, a cell left red by an ignored space is
            // cleared in this round unless its name also holds a comma.
            if (CheckSimvol(this.GridX7, ',') == true)
            {
                ProgektStatus.Text = "Найдена запятая в имени. Таблица X7";
                return true;
            }
            if (CheckSimvol(this.GridX8, ',') == true)
            {
                ProgektStatus.Text = "Найдена запятая в имени. Таблица X8";
                return true;
            }
            if (CheckSimvol(this.GridX9, ',') == true)
            {
                ProgektStatus.Text = "Найдена запятая в имени. Таблица X9";
                return true;
            }
            if (CheckSimvol(this.GridX10, ',') == true)
            {
                ProgektStatus.Text = "Найдена запятая в имени. Таблица X10";
                return true;
            }
            if (CheckSimvol(this.GridX11, ',') == true)
            {
                ProgektStatus.Text = "Найдена запятая в имени. Таблица X11";
                return true;
            }
            if (CheckSimvol(this.GridX71, ',') == true)
            {
                ProgektStatus.Text = "Найдена запятая в имени. Таблица X71";
                return true;
            }
            if (CheckSimvol(this.GridX81, ',') == true)
            {
                ProgektStatus.Text = "Найдена запятая в имени. Таблица X81";
                return true;
            }
            if (CheckSimvol(this.GridX91, ',') == true)
            {
                ProgektStatus.Text = "Найдена запятая в имени. Таблица X91";
                return true;
            }
            if (CheckSimvol(this.GridX101, ',') == true)
            {
                ProgektStatus.Text = "Найдена запятая в имени. Таблица X101";
                return true;
            }
            if (CheckSimvol(this.GridX111, ',') == true)
            {
                ProgektStatus.Text = "Найдена запятая в имени. Таблица X111";
                return true;
            }
            if (CheckSimvol(this.GridX7rele, ',') == true)
            {
                ProgektStatus.Text = "Найдена запятая в имени. Таблица X7реле";
                return true;
            }
            if (CheckSimvol(this.GridX8rele, ',') == true)
            {
                ProgektStatus.Text = "Найдена запятая в имени. Таблица X8реле";
                return true;
            }
            if (CheckSimvol(this.GridX71rele, ',') == true)
            {
                ProgektStatus.Text = "Найдена запятая в имени. Таблица X71реле";
                return true;
            }
            if (CheckSimvol(this.GridX81rele, ',') == true)
            {
                ProgektStatus.Text = "Найдена запятая в имени. Таблица X81реле";
                return true;
            }
            #endregion ***********************************************************
            #region  *********РАВНО**********************************************
            // Equals-sign round, the last CheckSimvol pass. Because the white reset runs again
            // here, after this round only names containing '=' stay red among the rows that pass
            // the column-1 filter.
            if (CheckSimvol(this.GridX7, '=') == true)
            {
                ProgektStatus.Text = "Найдено равно в имени. Таблица X7";
                return true;
            }
            if (CheckSimvol(this.GridX8, '=') == true)
            {
                ProgektStatus.Text = "Найдено равно в имени. Таблица X8";
                return true;
            }
            if (CheckSimvol(this.GridX9, '=') == true)
            {
                ProgektStatus.Text = "Найдено равно в имени. Таблица X9";
                return true;
            }
            if (CheckSimvol(this.GridX10, '=') == true)
            {
                ProgektStatus.Text = "Найдено равно в имени. Таблица X10";
                return true;
            }
            if (CheckSimvol(this.GridX11, '=') == true)
            {
                ProgektStatus.Text = "Найдено равно в имени. Таблица X11";
                return true;
            }
            if (CheckSimvol(this.GridX71, '=') == true)
            {
                ProgektStatus.Text = "Найдено равно в имени. Таблица X71";
                return true;
            }
            if (CheckSimvol(this.GridX81, '=') == true)
            {
                ProgektStatus.Text = "Найдено равно в имени. Таблица X81";
                return true;
            }
            if (CheckSimvol(this.GridX91, '=') == true)
            {
                ProgektStatus.Text = "Найдено равно в имени. Таблица X91";
                return true;
            }
            if (CheckSimvol(this.GridX101, '=') == true)
            {
                ProgektStatus.Text = "Найдено равно в имени. Таблица X101";
                return true;
            }
            if (CheckSimvol(this.GridX111, '=') == true)
            {
                ProgektStatus.Text = "Найдено равно в имени. Таблица X111";
                return true;
            }
            if (CheckSimvol(this.GridX7rele, '=') == true)
            {
                ProgektStatus.Text = "Найдено равно в имени. Таблица X7реле";
                return true;
            }
            if (CheckSimvol(this.GridX8rele, '=') == true)
            {
                ProgektStatus.Text = "Найдено равно в имени. Таблица X8реле";
                return true;
            }
            if (CheckSimvol(this.GridX71rele, '=') == true)
            {
                ProgektStatus.Text = "Найдено равно в имени. Таблица X71реле";
                return true;
            }
            if (CheckSimvol(this.GridX81rele, '=') == true)
            {
                ProgektStatus.Text = "Найдено равно в имени. Таблица X81реле";
                return true;
            }
            #endregion ***********************************************************
            #region  *********Test BIN********************************************
            // Scans every cell of all grids for (char)18 with dialogs on. Its boolean result is
            // discarded, so hits are only highlighted DarkOrange and announced, and the method
            // still goes on to report success.
            CheckSimvolUTF8AllTable((char)18, true);
            #endregion ***********************************************************
            // Reached when all three rounds found nothing or every hit was answered Yes, so this
            // status can appear while red or orange cells remain in the grids.
            ProgektStatus.Text = "Проверка символов ОК.";
            if (ShowMesageOk == true)
            {
                // The success dialog is optional; with ShowMesageOk false, success shows only in
                // the status text and the false return.
                MessageBox.Show("Проверка символов завершена успешно.", "Проверка символов.", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            // false means no round was stopped; true from any round above means the user chose not
            // to ignore a hit.
            return false;
        }//проверка символов в имени
    }//class MainForm : Form
}
