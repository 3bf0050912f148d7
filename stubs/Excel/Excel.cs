// Stand-in for Microsoft.Office.Interop.Excel, the COM interop assembly of
// Microsoft Office Excel. Excel is not on this machine, so this small managed
// library takes its place. It has only the members KaBit calls
// (MainForm.ExcelExport.cs, MainForm.ExcelSensorTables.cs): new
// Application(), Workbooks.Add, Workbook.Sheets[i], Worksheet.Cells[row,
// column], Columns.ColumnWidth, SheetsInNewWorkbook, Workbook.SaveAs and
// Visible. Cells are kept in memory; setting Visible to true prints every
// sheet of every workbook to standard output: a line "Sheet N", then one line
// per row (rows 1 to the last one used), the cells of the row separated by
// tabs. SaveAs writes the workbook as an Excel 97-2003 (.xls) file through
// NPOI.

using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;

namespace Microsoft.Office.Interop.Excel
{
    /// <summary>The Excel application.</summary>
    public class Application
    {
        private readonly Workbooks workbooks;
        private bool visible;

        public Application()
        {
            SheetsInNewWorkbook = 1;
            workbooks = new Workbooks(this);
        }

        public Workbooks Workbooks
        {
            get { return workbooks; }
        }

        /// <summary>Number of sheets a workbook gets when it is added.</summary>
        public int SheetsInNewWorkbook { get; set; }

        /// <summary>The columns of the active sheet (the first sheet of the last workbook added).</summary>
        public Range Columns
        {
            get
            {
                if (workbooks.Count == 0)
                    throw new InvalidOperationException("No workbook is open.");
                return ((Worksheet)workbooks[workbooks.Count].Sheets[1]).Columns;
            }
        }

        /// <summary>Setting it to true prints every sheet's cells to standard output.</summary>
        public bool Visible
        {
            get { return visible; }
            set
            {
                if (value && !visible)
                    Print(Console.Out);
                visible = value;
            }
        }

        private void Print(TextWriter writer)
        {
            int number = 0;
            for (int w = 1; w <= workbooks.Count; w++)
            {
                Sheets sheets = workbooks[w].Sheets;
                for (int s = 1; s <= sheets.Count; s++)
                {
                    number++;
                    writer.WriteLine("Sheet " + number.ToString(CultureInfo.InvariantCulture));
                    ((Worksheet)sheets[s]).Write(writer);
                }
            }
            writer.Flush();
        }
    }

    /// <summary>The open workbooks, numbered from 1.</summary>
    public class Workbooks
    {
        private readonly Application application;
        private readonly List<Workbook> items = new List<Workbook>();

        internal Workbooks(Application application)
        {
            this.application = application;
        }

        public int Count
        {
            get { return items.Count; }
        }

        public Workbook this[object index]
        {
            get { return items[Convert.ToInt32(index, CultureInfo.InvariantCulture) - 1]; }
        }

        /// <summary>Adds a workbook with SheetsInNewWorkbook empty sheets. The template argument is ignored.</summary>
        public Workbook Add(object template)
        {
            Workbook workbook = new Workbook(Math.Max(1, application.SheetsInNewWorkbook));
            items.Add(workbook);
            return workbook;
        }
    }

    /// <summary>A workbook.</summary>
    public class Workbook
    {
        private readonly Sheets sheets;

        internal Workbook(int sheetCount)
        {
            sheets = new Sheets(sheetCount);
        }

        public Sheets Sheets
        {
            get { return sheets; }
        }

        /// <summary>Writes the workbook's sheets to an .xls file, replacing it; other formats are not made.</summary>
        public void SaveAs(object Filename, object FileFormat)
        {
            if (!XlFileFormat.xlExcel8.Equals(FileFormat))
                throw new NotSupportedException("Only xlExcel8 (.xls) is written.");
            NPOI.HSSF.UserModel.HSSFWorkbook book = new NPOI.HSSF.UserModel.HSSFWorkbook();
            for (int s = 1; s <= sheets.Count; s++)
                ((Worksheet)sheets[s]).CopyTo(book.CreateSheet(((Worksheet)sheets[s]).Name));
            using (FileStream file = new FileStream(Convert.ToString(Filename, CultureInfo.InvariantCulture), FileMode.Create))
                book.Write(file);
        }
    }

    /// <summary>File formats of SaveAs.</summary>
    public enum XlFileFormat
    {
        xlExcel8 = 56
    }

    /// <summary>The sheets of a workbook, numbered from 1.</summary>
    public class Sheets
    {
        private readonly List<Worksheet> items = new List<Worksheet>();

        internal Sheets(int count)
        {
            while (items.Count < count)
                items.Add(new Worksheet("Sheet" + (items.Count + 1).ToString(CultureInfo.InvariantCulture)));
        }

        public int Count
        {
            get { return items.Count; }
        }

        /// <summary>
        /// The sheet at a 1-based index, as object (cast it to Worksheet), like
        /// Excel's; an index past the last sheet fails, as in Excel.
        /// </summary>
        public object this[object index]
        {
            get
            {
                // Unlike Excel, which also takes a sheet's name as the index, this stub converts
                // the index to a number, so a name such as "Sheet1" throws instead of giving the
                // sheet.
                int i = Convert.ToInt32(index, CultureInfo.InvariantCulture);
                if (i < 1 || i > items.Count)
                    throw new ArgumentOutOfRangeException("index", index, "Sheets are numbered from 1 to " + items.Count.ToString(CultureInfo.InvariantCulture) + ".");
                return items[i - 1];
            }
        }
    }

    /// <summary>A worksheet: its cells, kept by row and column.</summary>
    public class Worksheet
    {
        private readonly SortedDictionary<int, SortedDictionary<int, object>> rows =
            new SortedDictionary<int, SortedDictionary<int, object>>();
        private readonly Range cells;
        private readonly Range columns;

        internal Worksheet(string name)
        {
            Name = name;
            cells = new Range(this);
            columns = new Range(this);
        }

        public string Name { get; set; }

        /// <summary>All cells; index them as Cells[row, column], both from 1.</summary>
        public Range Cells
        {
            get { return cells; }
        }

        /// <summary>All columns; only ColumnWidth is of use.</summary>
        public Range Columns
        {
            get { return columns; }
        }

        internal object GetValue(int row, int column)
        {
            SortedDictionary<int, object> cellsOfRow;
            object value;
            if (rows.TryGetValue(row, out cellsOfRow) && cellsOfRow.TryGetValue(column, out value))
                return value;
            return null;
        }

        internal void SetValue(int row, int column, object value)
        {
            if (row < 1 || column < 1)
                throw new ArgumentOutOfRangeException(row < 1 ? "row" : "column", "Rows and columns are numbered from 1.");
            SortedDictionary<int, object> cellsOfRow;
            if (!rows.TryGetValue(row, out cellsOfRow))
            {
                cellsOfRow = new SortedDictionary<int, object>();
                rows.Add(row, cellsOfRow);
            }
            cellsOfRow[column] = value;
        }

        internal void CopyTo(NPOI.SS.UserModel.ISheet sheet)
        {
            foreach (KeyValuePair<int, SortedDictionary<int, object>> row in rows)
            {
                NPOI.SS.UserModel.IRow sheetRow = sheet.CreateRow(row.Key - 1);
                foreach (KeyValuePair<int, object> cell in row.Value)
                    sheetRow.CreateCell(cell.Key - 1).SetCellValue(Convert.ToString(cell.Value, CultureInfo.CurrentCulture));
            }
        }

        // One line per row from 1 to the last row used (empty rows give empty
        // lines), cells from column 1 to the row's last, separated by tabs.
        internal void Write(TextWriter writer)
        {
            int lastRow = 0;
            foreach (int row in rows.Keys)
                lastRow = row;
            for (int row = 1; row <= lastRow; row++)
            {
                SortedDictionary<int, object> cellsOfRow;
                if (rows.TryGetValue(row, out cellsOfRow))
                {
                    int column = 1;
                    foreach (KeyValuePair<int, object> cell in cellsOfRow)
                    {
                        for (; column < cell.Key; column++)
                            writer.Write('\t');
                        writer.Write(Convert.ToString(cell.Value, CultureInfo.CurrentCulture));
                    }
                }
                writer.WriteLine();
            }
        }
    }

    /// <summary>A range of cells of a worksheet.</summary>
    public class Range
    {
        private readonly Worksheet sheet;

        internal Range(Worksheet sheet)
        {
            this.sheet = sheet;
        }

        /// <summary>The value of the cell at a 1-based row and column.</summary>
        public object this[object row, object column]
        {
            // In Excel, Cells[row, column] gives a Range for that cell; this stub gives the cell's
            // value itself.
            get { return sheet.GetValue(ToIndex(row), ToIndex(column)); }
            set { sheet.SetValue(ToIndex(row), ToIndex(column), value); }
        }

        /// <summary>Width of the columns, in characters; kept, not shown.</summary>
        public object ColumnWidth { get; set; }

        private static int ToIndex(object index)
        {
            return Convert.ToInt32(index, CultureInfo.InvariantCulture);
        }
    }
}
