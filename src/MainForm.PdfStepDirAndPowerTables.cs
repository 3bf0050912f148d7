/*
 * Builds four-column iTextSharp PDF tables that list connector pins for a stepper-drive socket, an
 * STM32 stepper-drive socket, a blank sensor socket and the CNC power sockets. Each builder makes
 * its own 12-point font from arialFileName and sets its column widths. It then adds a name cell, a
 * grey caption, a row of column titles and one four-cell row per pin. Pin rows are built by adding
 * cells strictly in sequence, so every branch must add a multiple of four cells or all later rows
 * shift. The stepper and blank-table captions read the InfoKoordinata, InfoOcifrovka and InfoDAC
 * fields at call time, and the power table reads the state of three radio buttons. Each method
 * returns the finished table and adds it to no document itself.
 */
using System.Drawing;
using System.Windows.Forms;
using iTextSharp.text;
using iTextSharp.text.pdf;
using System.Xml.XPath;
using System.Xml.Xsl;
using Font = iTextSharp.text.Font;
using Rectangle = iTextSharp.text.Rectangle;
namespace GalvaFen
{
    public partial class MainForm : Form
    {
        /// <summary>
        /// Builds the pin table for a socket with four Dir/Step channels: 15 pin rows, each with a
        /// number, a signal name and two cells left blank for the drive and a comment.
        /// </summary>
        PdfPTable StepDir_PDFTable(string X_Name)// Таблица с шаговым приводом
        {
            // IDENTITY_H encoding lets the Cyrillic captions and titles render from the Arial
            // file. A new BaseFont and Font are created on every call, and every cell below uses
            // this one font.
            Font PdfText = new Font(BaseFont.CreateFont(arialFileName, BaseFont.IDENTITY_H, BaseFont.NOT_EMBEDDED), 12, iTextSharp.text.Font.NORMAL);
            PdfPTable Table1 = new PdfPTable(4); Table1.WidthPercentage = 100;
            // These starting widths are all replaced from ProgramSet before use and only show the
            // expected shape: pin, name, drive, comment.
            float[] widths = new float[] { 6,35, 35, 20};
            // A 100-unit-wide rectangle makes SetWidthPercentage turn the plain sum of the widths
            // into a percentage of the page width.
            Rectangle pageSize = new Rectangle(0, 0,100, 100);
            widths[0] = (float)ProgramSet.TTLCollumPin;
            widths[1] = (float)ProgramSet.TTLCollumName;
            widths[2] = (float)ProgramSet.TTLColumOldCnc;
            widths[3]= (float)ProgramSet.TTLColumKoment;
            // SetWidthPercentage uses the four widths as relative column widths and sets the table
            // width to their sum over the 100-unit rectangle, so it replaces the 100 set above.
            // For example, widths 6, 35, 35 and 20 give 96 percent, with the pin column taking
            // 6/96 of that.
            Table1.SetWidthPercentage(widths, pageSize);
            // The caption joins "Stepper drive control. " with the three Info fields and the
            // literals "Внутр." and "Step" with no separators added, so any spacing must come from
            // the fields themselves. Its Colspan of 4 asks for a full row of width.
            PdfPCell cell = new PdfPCell(new Phrase("Управление шаговыми приводами. " + InfoKoordinata + "Внутр." + InfoOcifrovka + "Step" + InfoDAC, PdfText));
            cell.BackgroundColor = new BaseColor(System.Drawing.Color.LightGray);
            cell.Padding = 5; cell.Colspan = 4;
            cell.HorizontalAlignment = Element.ALIGN_LEFT;
            // The four title cells are centred so that the titles sit over their columns. They are
            // added in one row right after the caption.
            PdfPCell cell1 = new PdfPCell(new Paragraph("Пин", PdfText));
            cell1.Rotation = 0;
            cell1.HorizontalAlignment = Element.ALIGN_CENTER;
            PdfPCell cell2 = new PdfPCell(new Paragraph("Имя", PdfText));
            cell2.Rotation = 0;
            cell2.HorizontalAlignment = Element.ALIGN_CENTER;
            PdfPCell cell3 = new PdfPCell(new Paragraph("Шаговый привод", PdfText));
            cell3.Rotation = 0;
            cell3.HorizontalAlignment = Element.ALIGN_CENTER;
            PdfPCell cell4 = new PdfPCell(new Paragraph("Комментарий", PdfText));
            cell4.Rotation = 0;
            cell4.HorizontalAlignment = Element.ALIGN_CENTER;

            // The table name goes in as the first cell, so it opens the first row and the caption
            // follows it in the same row. The four title cells then form the next row.
            Table1.AddCell(new Phrase(X_Name, PdfText));
            Table1.AddCell(cell);
            Table1.AddCell(cell1);
            Table1.AddCell(cell2);
            Table1.AddCell(cell3);
            Table1.AddCell(cell4);
            // Pins 1 to 8 alternate Dir and Step per channel: the channel is (pin + 1) / 2, odd
            // pins carry Dir and even pins carry Step. For example, pin 5 gives (5 + 1) / 2 = 3,
            // so Dir-3, and pin 6 gives Step-3. The third and fourth cell of each row stay empty
            // for the user to fill in.
            Table1.AddCell(new Phrase("1", PdfText));
            Table1.AddCell(new Phrase("Dir-1 Out", PdfText));
            Table1.AddCell(new Phrase("", PdfText));
            Table1.AddCell(new Phrase("", PdfText));
            Table1.AddCell(new Phrase("2", PdfText));
            Table1.AddCell(new Phrase("Step-1 Out", PdfText));
            Table1.AddCell(new Phrase(" ", PdfText));
            Table1.AddCell(new Phrase(" ", PdfText));
            Table1.AddCell(new Phrase("3", PdfText));
            Table1.AddCell(new Phrase("Dir-2 Out", PdfText));
            Table1.AddCell(new Phrase("", PdfText));
            Table1.AddCell(new Phrase("", PdfText));
            Table1.AddCell(new Phrase("4", PdfText));
            Table1.AddCell(new Phrase("Step-2 Out", PdfText));
            Table1.AddCell(new Phrase("", PdfText));
            Table1.AddCell(new Phrase("", PdfText));
            Table1.AddCell(new Phrase("5", PdfText));
            Table1.AddCell(new Phrase("Dir-3 Out", PdfText));
            Table1.AddCell(new Phrase("", PdfText));
            Table1.AddCell(new Phrase("", PdfText));
            Table1.AddCell(new Phrase("6", PdfText));
            Table1.AddCell(new Phrase("Step-3 Out", PdfText));
            Table1.AddCell(new Phrase("", PdfText));
            Table1.AddCell(new Phrase("", PdfText));
            Table1.AddCell(new Phrase("7", PdfText));
            Table1.AddCell(new Phrase("Dir-4 Out", PdfText));
            Table1.AddCell(new Phrase("", PdfText));
            Table1.AddCell(new Phrase("", PdfText));
            Table1.AddCell(new Phrase("8", PdfText));
            Table1.AddCell(new Phrase("Step-4 Out", PdfText));
            Table1.AddCell(new Phrase("", PdfText));
            Table1.AddCell(new Phrase("", PdfText));
            // Pins 9 to 13 are all listed as 0V common.
            Table1.AddCell(new Phrase("9", PdfText));
            Table1.AddCell(new Phrase("0V", PdfText));
            Table1.AddCell(new Phrase("", PdfText));
            Table1.AddCell(new Phrase("", PdfText));
            Table1.AddCell(new Phrase("10", PdfText));
            Table1.AddCell(new Phrase("0V", PdfText));
            Table1.AddCell(new Phrase("", PdfText));
            Table1.AddCell(new Phrase("", PdfText));
            Table1.AddCell(new Phrase("11", PdfText));
            Table1.AddCell(new Phrase("0V", PdfText));
            Table1.AddCell(new Phrase("", PdfText));
            Table1.AddCell(new Phrase("", PdfText));
            Table1.AddCell(new Phrase("12", PdfText));
            Table1.AddCell(new Phrase("0V", PdfText));
            Table1.AddCell(new Phrase("", PdfText));
            Table1.AddCell(new Phrase("", PdfText));
            Table1.AddCell(new Phrase("13", PdfText));
            Table1.AddCell(new Phrase("0V", PdfText));
            Table1.AddCell(new Phrase("", PdfText));
            Table1.AddCell(new Phrase("", PdfText));
            // The last two pins, 14 and 15, are both +5V outputs, which completes the 15 rows of
            // four cells.
            Table1.AddCell(new Phrase("14", PdfText));
            Table1.AddCell(new Phrase("+5V out", PdfText));
            Table1.AddCell(new Phrase("", PdfText));
            Table1.AddCell(new Phrase("", PdfText));
            Table1.AddCell(new Phrase("15", PdfText));
            Table1.AddCell(new Phrase("+5V out", PdfText));
            Table1.AddCell(new Phrase("", PdfText));
            Table1.AddCell(new Phrase("", PdfText));
            // The table is handed back unattached. The caller decides where it goes in the
            // document.
            return Table1;
        }
        /// <summary>
        /// Builds the 15-pin table for a single STM32 stepper channel. REF switches pin 1 to an
        /// external +24V zero-mark input and blanks the second Step/Dir pair. DAC puts an analog
        /// common and a ±10V DAC setpoint on pins 10 and 11. Whatever the two flags, the table
        /// always has the same 15 pin rows, because each pair of branches adds the same number of
        /// cells.
        /// </summary>
        PdfPTable StepDirSTM_PDFTable(string X_Name, bool DAC,bool REF) {// Таблица с шаговым приводом STM32
            Font PdfText = new Font(BaseFont.CreateFont(arialFileName, BaseFont.IDENTITY_H, BaseFont.NOT_EMBEDDED), 12, iTextSharp.text.Font.NORMAL);
            PdfPTable Table1 = new PdfPTable(4); Table1.WidthPercentage = 100;
            float[] widths = new float[] { 6, 35, 35, 20 };
            Rectangle pageSize = new Rectangle(0, 0, 100, 100);
            widths[0] = (float)ProgramSet.TTLCollumPin;
            widths[1] = (float)ProgramSet.TTLCollumName;
            widths[2] = (float)ProgramSet.TTLColumOldCnc;
            widths[3] = (float)ProgramSet.TTLColumKoment;
            Table1.SetWidthPercentage(widths, pageSize);
            // Первый заголовок таблицы
            string TableHeader1 = "";
             // The empty start value is overwritten at once, so the caption always begins with the
             // STM heading.
             TableHeader1 = "Управление шаговым приводом (STM)";
            // With REF the caption gains "with external zero mark." before the Info fields are
            // appended, so the reader sees the mode in the caption as well as in the rows.
            if (REF) { TableHeader1+= " с внешней ноль-меткой."; }
            // The same field sequence as in the plain stepper table is appended, with no
            // separators added between parts.
            TableHeader1 = TableHeader1 + InfoKoordinata + "Внутр." + InfoOcifrovka + "Step" + InfoDAC;
            PdfPCell cell = new PdfPCell(new Phrase(TableHeader1, PdfText));
            cell.BackgroundColor = new BaseColor(System.Drawing.Color.LightGray);
            cell.Padding = 5; cell.Colspan = 4;
            cell.HorizontalAlignment = Element.ALIGN_LEFT;
            PdfPCell cell1 = new PdfPCell(new Paragraph("Пин", PdfText));
            cell1.Rotation = 0;
            cell1.HorizontalAlignment = Element.ALIGN_CENTER;
            PdfPCell cell2 = new PdfPCell(new Paragraph("Имя", PdfText));
            cell2.Rotation = 0;
            cell2.HorizontalAlignment = Element.ALIGN_CENTER;
            PdfPCell cell3 = new PdfPCell(new Paragraph("Шаговый привод", PdfText));
            cell3.Rotation = 0;
            cell3.HorizontalAlignment = Element.ALIGN_CENTER;
            PdfPCell cell4 = new PdfPCell(new Paragraph("Комментарий", PdfText));
            cell4.Rotation = 0;
            cell4.HorizontalAlignment = Element.ALIGN_CENTER;
            // Записываем данные в таблицу
            Table1.AddCell(new Phrase(X_Name, PdfText));
            // The row order matches StepDir_PDFTable: name and caption first, then the four column
            // titles, then the pin rows.
            Table1.AddCell(cell);
            Table1.AddCell(cell1);
            Table1.AddCell(cell2);
            Table1.AddCell(cell3);
            Table1.AddCell(cell4);
            // Если режим без ноль-метки, праставляем по другому
            if (!REF) { 
            Table1.AddCell(new Phrase("1", PdfText));
            Table1.AddCell(new Phrase("", PdfText));
            Table1.AddCell(new Phrase("", PdfText));
            Table1.AddCell(new Phrase("", PdfText)); }
            else { 
            Table1.AddCell(new Phrase("1", PdfText));
            Table1.AddCell(new Phrase("Внешняя ноль-метка +24V", PdfText));
            Table1.AddCell(new Phrase("", PdfText));
            Table1.AddCell(new Phrase("", PdfText)); }
            // Pin 2 is ground in both modes.
            Table1.AddCell(new Phrase("2", PdfText));
            Table1.AddCell(new Phrase("Gnd", PdfText));
            Table1.AddCell(new Phrase(" ", PdfText));
            Table1.AddCell(new Phrase(" ", PdfText));
            // On this socket Step comes before Dir, pin 3 Step-1 and pin 4 Dir-1, which is the
            // reverse of the plain stepper table, where pin 1 is Dir-1.
            Table1.AddCell(new Phrase("3", PdfText));
            Table1.AddCell(new Phrase("Step-1 (частота) Out", PdfText));
            Table1.AddCell(new Phrase("", PdfText));
            Table1.AddCell(new Phrase("", PdfText));
            Table1.AddCell(new Phrase("4", PdfText));
            Table1.AddCell(new Phrase("Dir-1 (направление) Out", PdfText));
            Table1.AddCell(new Phrase("", PdfText));
            Table1.AddCell(new Phrase("", PdfText));
            // Without REF, pins 5 and 6 carry the second Step/Dir pair. With REF both rows are
            // left blank, so only one channel is listed. Each branch adds eight cells.
            if (!REF) {
                Table1.AddCell(new Phrase("5", PdfText));
                Table1.AddCell(new Phrase("Step-2 (частота) Out", PdfText));
                Table1.AddCell(new Phrase("", PdfText));
                Table1.AddCell(new Phrase("", PdfText));
                Table1.AddCell(new Phrase("6", PdfText));
                Table1.AddCell(new Phrase("Dir-2 (направление) Out", PdfText));
                Table1.AddCell(new Phrase("", PdfText));
                Table1.AddCell(new Phrase("", PdfText));
            }
            else {
                Table1.AddCell(new Phrase("5", PdfText));
                Table1.AddCell(new Phrase("", PdfText));
                Table1.AddCell(new Phrase("", PdfText));
                Table1.AddCell(new Phrase("", PdfText));
                Table1.AddCell(new Phrase("6", PdfText));
                Table1.AddCell(new Phrase("", PdfText));
                Table1.AddCell(new Phrase("", PdfText));
                Table1.AddCell(new Phrase("", PdfText));
            }
            // Pins 7 to 9 have no signal in either mode.
            Table1.AddCell(new Phrase("7", PdfText));
            Table1.AddCell(new Phrase("", PdfText));
            Table1.AddCell(new Phrase("", PdfText));
            Table1.AddCell(new Phrase("", PdfText));
            Table1.AddCell(new Phrase("8", PdfText));
            Table1.AddCell(new Phrase("", PdfText));
            Table1.AddCell(new Phrase("", PdfText));
            Table1.AddCell(new Phrase("", PdfText));
            Table1.AddCell(new Phrase("9", PdfText));
            Table1.AddCell(new Phrase("", PdfText));
            Table1.AddCell(new Phrase("", PdfText));
            Table1.AddCell(new Phrase("", PdfText));
            // With DAC, pin 10 is the analog common and pin 11 the ±10V DAC setpoint. The setpoint
            // text ends in "№" with no number after it, leaving the converter number to be written
            // in by hand. Without DAC, pin 10 is ground and pin 11 is blank. Both branches add
            // eight cells.
            if (DAC) { Table1.AddCell(new Phrase("10", PdfText));
            Table1.AddCell(new Phrase("Общий аналоговый", PdfText));
            Table1.AddCell(new Phrase("", PdfText));
            Table1.AddCell(new Phrase("", PdfText));
            Table1.AddCell(new Phrase("11", PdfText)); 
            Table1.AddCell(new Phrase("Задание ±10Vdac ЦАП №", PdfText));
            Table1.AddCell(new Phrase("", PdfText));
            Table1.AddCell(new Phrase("", PdfText));
            }
            else { 
                Table1.AddCell(new Phrase("10", PdfText));
            Table1.AddCell(new Phrase("Gnd", PdfText));
            Table1.AddCell(new Phrase("", PdfText));
            Table1.AddCell(new Phrase("", PdfText));
            Table1.AddCell(new Phrase("11", PdfText));
            Table1.AddCell(new Phrase("", PdfText));
            Table1.AddCell(new Phrase("", PdfText));
            Table1.AddCell(new Phrase("", PdfText)); }
            // Pins 12 to 15 do not depend on either flag: two 0V pins and two +5V outputs.
            Table1.AddCell(new Phrase("12", PdfText));
            Table1.AddCell(new Phrase("0V", PdfText));
            Table1.AddCell(new Phrase("", PdfText));
            Table1.AddCell(new Phrase("", PdfText));
            Table1.AddCell(new Phrase("13", PdfText));
            Table1.AddCell(new Phrase("0V", PdfText));
            Table1.AddCell(new Phrase("", PdfText));
            Table1.AddCell(new Phrase("", PdfText));
            Table1.AddCell(new Phrase("14", PdfText));
            Table1.AddCell(new Phrase("+5V out", PdfText));
            Table1.AddCell(new Phrase("", PdfText));
            Table1.AddCell(new Phrase("", PdfText));
            Table1.AddCell(new Phrase("15", PdfText));
            Table1.AddCell(new Phrase("+5V out", PdfText));
            Table1.AddCell(new Phrase("", PdfText));
            Table1.AddCell(new Phrase("", PdfText));
            return Table1;
        }
        /// <summary>
        /// Builds a 15-pin table in which only the pin numbers are filled. It is used for a socket
        /// whose signals are not listed, with the third column titled for the old CNC wiring
        /// instead of the stepper drive.
        /// </summary>
        PdfPTable Empti_PDFTable(string Name)// Пустая таблица
        {
            Font PdfText = new Font(BaseFont.CreateFont(arialFileName, BaseFont.IDENTITY_H, BaseFont.NOT_EMBEDDED), 12, iTextSharp.text.Font.NORMAL);
            PdfPTable Table1 = new PdfPTable(4); Table1.WidthPercentage = 100;
            float[] widths = new float[] { 6, 35, 35, 20 };
            Rectangle pageSize = new Rectangle(0, 0, 100, 100);
            widths[0] = (float)ProgramSet.TTLCollumPin;
            widths[1] = (float)ProgramSet.TTLCollumName;
            widths[2] = (float)ProgramSet.TTLColumOldCnc;
            widths[3] = (float)ProgramSet.TTLColumKoment;
            Table1.SetWidthPercentage(widths, pageSize);
            // The caption starts with "Sensor type:" and appends the three Info fields directly.
            // Unlike the stepper captions, it has no "Внутр." or "Step" parts between them.
            PdfPCell cell = new PdfPCell(new Phrase("Тип датчика:" + InfoKoordinata + InfoOcifrovka + InfoDAC, PdfText));
            cell.BackgroundColor = new BaseColor(System.Drawing.Color.LightGray);
            cell.Padding = 5; cell.Colspan = 4;
            cell.HorizontalAlignment = Element.ALIGN_LEFT;
            PdfPCell cell1 = new PdfPCell(new Paragraph("Пин", PdfText));
            cell1.Rotation = 0;
            cell1.HorizontalAlignment = Element.ALIGN_CENTER;
            PdfPCell cell2 = new PdfPCell(new Paragraph("Имя", PdfText));
            cell2.Rotation = 0;
            cell2.HorizontalAlignment = Element.ALIGN_CENTER;
            // The third column is headed "Old CNC" here, where the stepper tables head it with the
            // drive.
            PdfPCell cell3 = new PdfPCell(new Paragraph("Старое ЧПУ", PdfText));
            cell3.Rotation = 0;
            cell3.HorizontalAlignment = Element.ALIGN_CENTER;
            PdfPCell cell4 = new PdfPCell(new Paragraph("Комментарий", PdfText));
            cell4.Rotation = 0;
            cell4.HorizontalAlignment = Element.ALIGN_CENTER;

            Table1.AddCell(new Phrase(Name, PdfText));
            Table1.AddCell(cell);
            Table1.AddCell(cell1);
            Table1.AddCell(cell2);
            Table1.AddCell(cell3);
            Table1.AddCell(cell4);
            // Every pin row adds its number and three empty cells. Row 2 uses single spaces in the
            // last two cells but is otherwise the same as the others.
            Table1.AddCell(new Phrase("1", PdfText));
            Table1.AddCell(new Phrase("", PdfText));
            Table1.AddCell(new Phrase("", PdfText));
            Table1.AddCell(new Phrase("", PdfText));
            Table1.AddCell(new Phrase("2", PdfText));
            Table1.AddCell(new Phrase("", PdfText));
            Table1.AddCell(new Phrase(" ", PdfText));
            Table1.AddCell(new Phrase(" ", PdfText));
            Table1.AddCell(new Phrase("3", PdfText));
            Table1.AddCell(new Phrase("", PdfText));
            Table1.AddCell(new Phrase("", PdfText));
            Table1.AddCell(new Phrase("", PdfText));

            Table1.AddCell(new Phrase("4", PdfText));
            Table1.AddCell(new Phrase("", PdfText));
            Table1.AddCell(new Phrase("", PdfText));
            Table1.AddCell(new Phrase("", PdfText));
            Table1.AddCell(new Phrase("5", PdfText));
            Table1.AddCell(new Phrase("", PdfText));
            Table1.AddCell(new Phrase("", PdfText));
            Table1.AddCell(new Phrase("", PdfText));
            Table1.AddCell(new Phrase("6", PdfText));
            Table1.AddCell(new Phrase("", PdfText));
            Table1.AddCell(new Phrase("", PdfText));
            Table1.AddCell(new Phrase("", PdfText));
            Table1.AddCell(new Phrase("7", PdfText));
            Table1.AddCell(new Phrase("", PdfText));
            Table1.AddCell(new Phrase("", PdfText));
            Table1.AddCell(new Phrase("", PdfText));
            Table1.AddCell(new Phrase("8", PdfText));
            Table1.AddCell(new Phrase("", PdfText));
            Table1.AddCell(new Phrase("", PdfText));
            Table1.AddCell(new Phrase("", PdfText));
            Table1.AddCell(new Phrase("9", PdfText));
            Table1.AddCell(new Phrase("", PdfText));
            Table1.AddCell(new Phrase("", PdfText));
            Table1.AddCell(new Phrase("", PdfText));
            Table1.AddCell(new Phrase("10", PdfText));
            Table1.AddCell(new Phrase("", PdfText));
            Table1.AddCell(new Phrase("", PdfText));
            Table1.AddCell(new Phrase("", PdfText));
            Table1.AddCell(new Phrase("11", PdfText));
            Table1.AddCell(new Phrase("", PdfText));
            Table1.AddCell(new Phrase("", PdfText));
            Table1.AddCell(new Phrase("", PdfText));
            Table1.AddCell(new Phrase("12", PdfText));
            Table1.AddCell(new Phrase("", PdfText));
            Table1.AddCell(new Phrase("", PdfText));
            Table1.AddCell(new Phrase("", PdfText));
            Table1.AddCell(new Phrase("13", PdfText));
            Table1.AddCell(new Phrase("", PdfText));
            Table1.AddCell(new Phrase("", PdfText));
            Table1.AddCell(new Phrase("", PdfText));
            Table1.AddCell(new Phrase("14", PdfText));
            Table1.AddCell(new Phrase("", PdfText));
            Table1.AddCell(new Phrase("", PdfText));
            Table1.AddCell(new Phrase("", PdfText));
            Table1.AddCell(new Phrase("15", PdfText));
            Table1.AddCell(new Phrase("", PdfText));
            Table1.AddCell(new Phrase("", PdfText));
            Table1.AddCell(new Phrase("", PdfText));
            return Table1;
        }
        /// <summary>
        /// Builds the CNC power-socket table. Its rows depend on the form's Wl4TRadio, Wl4MRadio
        /// and LvdsCncRadio buttons, so it must run on a form whose controls are already set.
        /// Unlike the other builders it takes no name and uses fixed relative widths instead of
        /// ProgramSet.
        /// </summary>
        PdfPTable Pitanie_PDFTable()// Таблица питания ЧПУ
        {
            Font PdfText = new Font(BaseFont.CreateFont(arialFileName, BaseFont.IDENTITY_H, BaseFont.NOT_EMBEDDED), 12, iTextSharp.text.Font.NORMAL);
            PdfPTable Table1 = new PdfPTable(4); Table1.WidthPercentage = 100;
            // SetWidths treats these as relative widths and keeps WidthPercentage at 100. Their
            // sum is 3 + 20 + 20 + 10 = 53, so the pin column gets 3/53, about 5.7 percent of the
            // table, and each name column about 37.7 percent.
            float[] widths = new float[] { 3,  20, 20,10 };          
            Table1.SetWidths(widths);
            PdfPCell cell1 = new PdfPCell(new Phrase("Питание ЧПУ. ", PdfText));
            cell1.BackgroundColor = new BaseColor(System.Drawing.Color.LightGray);
            cell1.Padding = 5; cell1.Colspan = 4;
            cell1.HorizontalAlignment = Element.ALIGN_LEFT;
            // The "Main part" and "Part with monitor" captions are grey full-width section rows,
            // used only when the LVDS layout splits the power wiring over two sockets.
            PdfPCell cell2 = new PdfPCell(new Phrase("Основная часть", PdfText));
            cell2.BackgroundColor = new BaseColor(System.Drawing.Color.LightGray);
            cell2.Padding = 5; cell2.Colspan = 4;
            cell2.HorizontalAlignment = Element.ALIGN_LEFT;
            PdfPCell cell3 = new PdfPCell(new Phrase("Часть с монитором", PdfText));
            cell3.BackgroundColor = new BaseColor(System.Drawing.Color.LightGray);
            cell3.Padding = 5; cell3.Colspan = 4;
            cell3.HorizontalAlignment = Element.ALIGN_LEFT;
            // The NC emergency-button, ~220V and GND labels are shared by all branches so that the
            // same pin reads the same way in every layout.
            string SignAvarKnopka = "Аварийная кнопка NC";
            string Sign220V = "~220V";
            string SignGND = "GND";
            PdfPCell cell4 = new PdfPCell(new Paragraph("Пин", PdfText));
            cell4.Rotation = 0;
            cell4.HorizontalAlignment = Element.ALIGN_CENTER;
            PdfPCell cell5 = new PdfPCell(new Paragraph("Имя", PdfText));
            cell5.Rotation = 0;
            cell5.HorizontalAlignment = Element.ALIGN_CENTER;
            PdfPCell cell6 = new PdfPCell(new Paragraph("Старое ЧПУ", PdfText));
            cell6.Rotation = 0;
            cell6.HorizontalAlignment = Element.ALIGN_CENTER;
            PdfPCell cell7 = new PdfPCell(new Paragraph("Комментарий", PdfText));
            cell7.Rotation = 0;
            cell7.HorizontalAlignment = Element.ALIGN_CENTER;

            // A single space takes the place of the table name, so the first row keeps the same
            // shape as in the other tables.
            Table1.AddCell(new Phrase(" ", PdfText));
            Table1.AddCell(cell1);
            Table1.AddCell(cell4);
            Table1.AddCell(cell5);
            Table1.AddCell(cell6);
            Table1.AddCell(cell7);
            // For Wl4T, pins 2 and 4 carry ~220V and pin 3 GND. Pins 1 and 5 are blank.
            if (Wl4TRadio.Checked)
            {
                Table1.AddCell(new Phrase("1", PdfText));
                Table1.AddCell(new Phrase("", PdfText));
                Table1.AddCell(new Phrase("", PdfText));
                Table1.AddCell(new Phrase("", PdfText));
                Table1.AddCell(new Phrase("2", PdfText));
                Table1.AddCell(new Phrase(Sign220V, PdfText));
                Table1.AddCell(new Phrase(" ", PdfText));
                Table1.AddCell(new Phrase(" ", PdfText));
                Table1.AddCell(new Phrase("3", PdfText));
                Table1.AddCell(new Phrase(SignGND, PdfText));
                Table1.AddCell(new Phrase("", PdfText));
                Table1.AddCell(new Phrase("", PdfText));
                Table1.AddCell(new Phrase("4", PdfText));
                Table1.AddCell(new Phrase(Sign220V, PdfText));
                Table1.AddCell(new Phrase("", PdfText));
                Table1.AddCell(new Phrase("", PdfText));
                Table1.AddCell(new Phrase("5", PdfText));
                Table1.AddCell(new Phrase("", PdfText));
                Table1.AddCell(new Phrase("", PdfText));
                Table1.AddCell(new Phrase("", PdfText));
            }
            // This check is independent of the Wl4T one. If neither button is checked, the table
            // has only the caption and title rows. If both are checked, both sets of rows are
            // added in turn.
            if (Wl4MRadio.Checked)
            {
                // With LVDS the power is listed as two five-pin sockets, each under its own
                // caption. Each caption is added at the start of a row, so it gets the whole row
                // to itself.
                if (LvdsCncRadio.Checked)
                {
                    // The main part repeats the Wl4T layout: ~220V on pins 2 and 4, GND on pin 3,
                    // pins 1 and 5 blank.
                    Table1.AddCell(cell2);
                    Table1.AddCell(new Phrase("1", PdfText));
                    Table1.AddCell(new Phrase("", PdfText));
                    Table1.AddCell(new Phrase("", PdfText));
                    Table1.AddCell(new Phrase("", PdfText));
                    Table1.AddCell(new Phrase("2", PdfText));
                    Table1.AddCell(new Phrase(Sign220V, PdfText));
                    Table1.AddCell(new Phrase(" ", PdfText));
                    Table1.AddCell(new Phrase(" ", PdfText));
                    Table1.AddCell(new Phrase("3", PdfText));
                    Table1.AddCell(new Phrase(SignGND, PdfText));
                    Table1.AddCell(new Phrase("", PdfText));
                    Table1.AddCell(new Phrase("", PdfText));
                    Table1.AddCell(new Phrase("4", PdfText));
                    Table1.AddCell(new Phrase(Sign220V, PdfText));
                    Table1.AddCell(new Phrase("", PdfText));
                    Table1.AddCell(new Phrase("", PdfText));
                    Table1.AddCell(new Phrase("5", PdfText));
                    Table1.AddCell(new Phrase("", PdfText));
                    Table1.AddCell(new Phrase("", PdfText));
                    Table1.AddCell(new Phrase("", PdfText));
                    // On the monitor socket the emergency-button contacts sit on pins 1 and 5 with
                    // GND on pin 3. Pins 2 and 4 are blank.
                    Table1.AddCell(cell3);
                    Table1.AddCell(new Phrase("1", PdfText));
                    Table1.AddCell(new Phrase(SignAvarKnopka, PdfText));
                    Table1.AddCell(new Phrase("", PdfText));
                    Table1.AddCell(new Phrase("", PdfText));
                    Table1.AddCell(new Phrase("2", PdfText));
                    Table1.AddCell(new Phrase("", PdfText));
                    Table1.AddCell(new Phrase(" ", PdfText));
                    Table1.AddCell(new Phrase(" ", PdfText));
                    Table1.AddCell(new Phrase("3", PdfText));
                    Table1.AddCell(new Phrase(SignGND, PdfText));
                    Table1.AddCell(new Phrase("", PdfText));
                    Table1.AddCell(new Phrase("", PdfText));
                    Table1.AddCell(new Phrase("4", PdfText));
                    Table1.AddCell(new Phrase("", PdfText));
                    Table1.AddCell(new Phrase("", PdfText));
                    Table1.AddCell(new Phrase("", PdfText));
                    Table1.AddCell(new Phrase("5", PdfText));
                    Table1.AddCell(new Phrase(SignAvarKnopka, PdfText));
                    Table1.AddCell(new Phrase("", PdfText));
                    Table1.AddCell(new Phrase("", PdfText));
                }
                else
                {
                    // Without LVDS, one five-pin socket carries everything. The emergency-button
                    // contacts are on pins 1 and 5, ~220V on pins 2 and 4 and GND on pin 3, with
                    // no section captions.
                    Table1.AddCell(new Phrase("1", PdfText));
                    Table1.AddCell(new Phrase(SignAvarKnopka, PdfText));
                    Table1.AddCell(new Phrase("", PdfText));
                    Table1.AddCell(new Phrase("", PdfText));
                    Table1.AddCell(new Phrase("2", PdfText));
                    Table1.AddCell(new Phrase(Sign220V, PdfText));
                    Table1.AddCell(new Phrase(" ", PdfText));
                    Table1.AddCell(new Phrase(" ", PdfText));
                    Table1.AddCell(new Phrase("3", PdfText));
                    Table1.AddCell(new Phrase(SignGND, PdfText));
                    Table1.AddCell(new Phrase("", PdfText));
                    Table1.AddCell(new Phrase("", PdfText));
                    Table1.AddCell(new Phrase("4", PdfText));
                    Table1.AddCell(new Phrase(Sign220V, PdfText));
                    Table1.AddCell(new Phrase("", PdfText));
                    Table1.AddCell(new Phrase("", PdfText));
                    Table1.AddCell(new Phrase("5", PdfText));
                    Table1.AddCell(new Phrase(SignAvarKnopka, PdfText));
                    Table1.AddCell(new Phrase("", PdfText));
                    Table1.AddCell(new Phrase("", PdfText));
                }
                    
                
            }
                // The table is returned with whatever rows the radio-button state produced.
                return Table1;
        }
    }
}
