/*
 * Builds the per-axis pinout tables for the PDF wiring report as iTextSharp PdfPTable objects, one
 * table per connector. GenereteRaspaikyOcifrovki takes a numeric sensor-type code and an axis
 * label, picks a builder and the flags to pass it, and returns the table. Each builder shown here
 * creates a four-column grid sized from the TTL column settings in MainForm.ProgramSet. Its first
 * row holds the label cell and a grey header assembled from the form's InfoKoordinata,
 * InfoOcifrovka and optional InfoDAC strings, and the rows after it list pins 1 to 15. The
 * resolver builder also sets the form's SaveConectInduktosin flag and reads DopPdfFileCheckBox, so
 * it depends on form state and also changes it.
 */
namespace GalvaFen
{
    using iTextSharp.text;
    using iTextSharp.text.pdf;
    using System.Drawing;
    using System.Windows.Forms;

    public partial class MainForm : Form
    {
        /// <summary>
        /// Здесь мы будем склеивать всесте что задали пользователь в программе
        /// и кидать это на создание таблиц
        /// </summary>
        /// <param name="DatchikType">Датчик енкодер, резольвер, сельсин.</param>
        /// <param name="Number_X">В какую оси поставили датчик(Пока сделано только под Fanuc).</param>
        /// <returns>Таблица для добавления в общую матрицу.</returns>
        private PdfPTable GenereteRaspaikyOcifrovki(int DatchikType, string Number_X)
        {
            // The integer code alone decides which builder runs and which flags it gets. For
            // example, 1 gives a TTL table with the DAC rows, 9 gives the same table without them,
            // and 12 gives a TTL table with the DAC rows and the "1Vcc" header.
            switch (DatchikType)
            {
                case 1:
                    // Code 1 is the TTL encoder with the ±10V setpoint and analog common on pins
                    // 10 and 11.
                    return TTL_PDFTable(Number_X, true);

                case 2:
                    // Code 2 is the resolver with its signals on the first pin layout (sine on 3,
                    // cosine on 5) and the DAC rows.
                    return Resolver_PDFTable(Number_X, true);

                case 3:
                    // Code 3 and the default branch call the same builder, so any unrecognised
                    // code, including 0 or a negative value, produces the same table as code 3.
                    return Empti_PDFTable(Number_X);

                case 4:
                    // Code 4 is the only path to the selsin table, and it always passes DAC =
                    // true, so the selsin table built from here always carries the setpoint rows.
                    return Selsin_PDFTable(Number_X, true);

                case 5:
                    return StepDir_PDFTable(Number_X);

                case 6:
                    // Codes 6, 7 and 8 share one builder and differ only in the two flags: (false,
                    // false), (false, true) and (true, true). No code here passes (true, false).
                    return StepDirSTM_PDFTable(Number_X, false, false);

                case 7:
                    return StepDirSTM_PDFTable(Number_X, false, true);

                case 8:
                    return StepDirSTM_PDFTable(Number_X, true, true);

                case 9:
                    // Code 9 is code 1 without DAC. Pin 10 is left unnamed and pin 11 becomes Gnd.
                    return TTL_PDFTable(Number_X, false);

                case 10:
                    // Code 10 is code 2 without DAC.
                    return Resolver_PDFTable(Number_X, false);

                case 11:
                    // Code 11 keeps DAC and sets SekondZapitka. The resolver builder then moves
                    // sine and cosine to pins 7 and 9 and adds a warning to the header.
                    return Resolver_PDFTable(Number_X, true, true);

                case 12:
                    // Code 12 passes Vcc1V = true. This changes only the header text; the pin rows
                    // are the same as code 1.
                    return TTL_PDFTable(Number_X, true, true);

                default:
                    // Any code outside 1 to 12 falls here and gets the same table as code 3, so
                    // new codes must get their own case or they will be printed as that table.
                    return Empti_PDFTable(Number_X);
            }
        }

        /// <summary>
        /// Формылрует таблицу для общей схемы ТТЛ датчика
        /// Сделали специально отдельный метод для удобства редактирования текста.
        /// </summary>
        /// <returns></returns>
        private PdfPTable TTL_PDFTable(string NameTTL, bool DAC, bool Vcc1V = false)
        {
            // Создаем объект Font,в котором задаем параметры текста в ячейках
            iTextSharp.text.Font fontCell = new iTextSharp.text.Font(BaseFont.CreateFont(this.arialFileName, "Identity-H", false), 12, iTextSharp.text.Font.NORMAL);

            // Создаем таблицу
            PdfPTable tableTTL = new PdfPTable(4)
            {
                // устанавливаем ширину таблицы в 100%, то есть по листу
                WidthPercentage = 100
            };

            // Длины столбцов, первый под номер пина, второй под имя пина,третий под имя старой проги цнц,четверный под коментарий
            float[] widths = { 6f, 35f, 35f, 20f };

            // Делаем ширину столбцов в процентах(когда под массив setWidths стоит Rectangle с начальными значениями в 100%).
            iTextSharp.text.Rectangle WidthPersent = new iTextSharp.text.Rectangle(0, 0, 100, 100);
            // These four settings overwrite every value in the initializer, so 6/35/35/20 never
            // reaches the table. SetWidthPercentage uses them as relative column widths, and their
            // sum divided by the 100-unit rectangle width becomes the table width in percent,
            // replacing the 100 set above. For example, 6+35+35+20 = 96 gives a table 96% wide
            // with the pin column taking 6 of the 96 parts. The array must keep exactly four
            // entries to match the four columns.
            widths[0] = (float)MainForm.ProgramSet.TTLCollumPin;
            widths[1] = (float)MainForm.ProgramSet.TTLCollumName;
            widths[2] = (float)MainForm.ProgramSet.TTLColumOldCnc;
            widths[3] = (float)MainForm.ProgramSet.TTLColumKoment;

            // Устанавливае длинну ячеек в процентах от ширины доступного пространства
            tableTTL.SetWidthPercentage(widths, WidthPersent);

            // Создаем хедер заголовка таблицы.
            string HeaderText = "";
            // Only the sensor-type wording at the start of the header depends on Vcc1V. Everything
            // appended after it is the same for both variants.
            if (Vcc1V)
            {
                HeaderText = "Датчик 1Vcc.";
            }
            else
            {
                HeaderText = "TTL датчик (Энкодер RS422).";
            }

            // The coordinate and digitisation strings are form fields appended without a
            // separator, so any spacing or punctuation between the parts must come from those
            // strings themselves.
            HeaderText += this.InfoKoordinata + this.InfoOcifrovka;

            if (DAC)
            {
                // InfoDAC is added to the header under the same DAC flag that later chooses the
                // contents of pins 10 and 11, so the header and the rows always agree.
                HeaderText += this.InfoDAC;
            }

            // Colspan = 4 makes this header one wide cell across the grid, with a light grey
            // background that sets it apart from the pin rows.
            PdfPCell cellh1 = new PdfPCell(new Phrase(HeaderText, fontCell))
            {
                BackgroundColor = new BaseColor(Color.LightGray),
                Padding = 5,
                Colspan = 4,
                HorizontalAlignment = Element.ALIGN_LEFT
            };

            // Создаем ячейки.
            PdfPCell cell1 = new PdfPCell(new Paragraph("Пин", fontCell))
            {
                Rotation = 0,
                HorizontalAlignment = Element.ALIGN_CENTER,
                Padding = this.TabPadding
            };

            // The column-title cells in this builder use the form's TabPadding. The resolver and
            // selsin builders leave padding at the library default, so their title rows can look
            // different.
            PdfPCell cell2 = new PdfPCell(new Paragraph("Имя", fontCell))
            {
                Rotation = 0,
                HorizontalAlignment = Element.ALIGN_CENTER,
                Padding = this.TabPadding
            };

            PdfPCell cell3 = new PdfPCell(new Paragraph("Старое ЧПУ", fontCell))
            {
                Rotation = 0,
                HorizontalAlignment = Element.ALIGN_CENTER,
                Padding = this.TabPadding
            };

            PdfPCell cell4 = new PdfPCell(new Paragraph("Комментарий", fontCell))
            {
                Rotation = 0,
                HorizontalAlignment = Element.ALIGN_CENTER,
                Padding = this.TabPadding
            };

            // Заполняем таблицу заданными значениями.
            tableTTL.AddCell(new Phrase(NameTTL, fontCell));

            // A PdfPTable fills cells left to right and starts a new row after every fourth
            // column. The label cell is added before the header, so it opens the first row, and
            // the order of these AddCell calls is the whole layout of the table.
            tableTTL.AddCell(cellh1);

            // The four title cells make up exactly one row: pin, name, old CNC and comment.
            tableTTL.AddCell(cell1);
            tableTTL.AddCell(cell2);
            tableTTL.AddCell(cell3);
            tableTTL.AddCell(cell4);

            // Every pin row adds exactly four cells: the pin number, the signal name and two
            // blanks for the old-CNC and comment columns. Adding three or five cells would shift
            // every later cell into the wrong column.
            tableTTL.AddCell(new Phrase("1", fontCell));
            tableTTL.AddCell(new Phrase("0-метка", fontCell));
            tableTTL.AddCell(new Phrase("", fontCell));
            tableTTL.AddCell(new Phrase("", fontCell));

            tableTTL.AddCell(new Phrase("2", fontCell));
            tableTTL.AddCell(new Phrase("/0-метка", fontCell));
            // Pin 2 uses a single space instead of an empty string for its blank cells. Both print
            // as empty cells.
            tableTTL.AddCell(new Phrase(" ", fontCell));
            tableTTL.AddCell(new Phrase(" ", fontCell));

            tableTTL.AddCell(new Phrase("3", fontCell));
            tableTTL.AddCell(new Phrase("А", fontCell));
            tableTTL.AddCell(new Phrase("", fontCell));
            tableTTL.AddCell(new Phrase("", fontCell));

            tableTTL.AddCell(new Phrase("4", fontCell));
            tableTTL.AddCell(new Phrase("/А", fontCell));
            tableTTL.AddCell(new Phrase("", fontCell));
            tableTTL.AddCell(new Phrase("", fontCell));

            tableTTL.AddCell(new Phrase("5", fontCell));
            tableTTL.AddCell(new Phrase("В", fontCell));
            tableTTL.AddCell(new Phrase("", fontCell));
            tableTTL.AddCell(new Phrase("", fontCell));

            tableTTL.AddCell(new Phrase("6", fontCell));
            tableTTL.AddCell(new Phrase("/В", fontCell));
            tableTTL.AddCell(new Phrase("", fontCell));
            tableTTL.AddCell(new Phrase("", fontCell));

            tableTTL.AddCell(new Phrase("7", fontCell));
            // Pins 7 and 8 both carry the +5V supply, and pin 9 is its 0V return.
            tableTTL.AddCell(new Phrase("+5V out", fontCell));
            tableTTL.AddCell(new Phrase("", fontCell));
            tableTTL.AddCell(new Phrase("", fontCell));

            tableTTL.AddCell(new Phrase("8", fontCell));
            tableTTL.AddCell(new Phrase("+5V out", fontCell));
            tableTTL.AddCell(new Phrase("", fontCell));
            tableTTL.AddCell(new Phrase("", fontCell));

            tableTTL.AddCell(new Phrase("9", fontCell));
            tableTTL.AddCell(new Phrase("0V", fontCell));
            tableTTL.AddCell(new Phrase("", fontCell));
            tableTTL.AddCell(new Phrase("", fontCell));

            // The DAC flag changes only the names on pins 10 and 11. Both branches add the same
            // two rows, so the table has 15 pin rows either way.
            if (DAC == true)
            {
                tableTTL.AddCell(new Phrase("10", fontCell));
                tableTTL.AddCell(new Phrase("Задание ±10Vdac", fontCell));
                tableTTL.AddCell(new Phrase("", fontCell));
                tableTTL.AddCell(new Phrase("", fontCell));

                tableTTL.AddCell(new Phrase("11", fontCell));
                tableTTL.AddCell(new Phrase("Общий аналоговый", fontCell));
                tableTTL.AddCell(new Phrase("", fontCell));
                tableTTL.AddCell(new Phrase("", fontCell));
            }
            else
            {
                // Without DAC, pin 10 keeps an empty name so its row stays in place, and pin 11 is
                // listed as Gnd.
                tableTTL.AddCell(new Phrase("10", fontCell));
                tableTTL.AddCell(new Phrase("", fontCell));
                tableTTL.AddCell(new Phrase("", fontCell));
                tableTTL.AddCell(new Phrase("", fontCell));

                tableTTL.AddCell(new Phrase("11", fontCell));
                tableTTL.AddCell(new Phrase("Gnd", fontCell));
                tableTTL.AddCell(new Phrase("", fontCell));
                tableTTL.AddCell(new Phrase("", fontCell));
            }

            // Pins 12 to 15 are Gnd for every TTL variant.
            tableTTL.AddCell(new Phrase("12", fontCell));
            tableTTL.AddCell(new Phrase("Gnd", fontCell));
            tableTTL.AddCell(new Phrase("", fontCell));
            tableTTL.AddCell(new Phrase("", fontCell));
            tableTTL.AddCell(new Phrase("13", fontCell));
            tableTTL.AddCell(new Phrase("Gnd", fontCell));
            tableTTL.AddCell(new Phrase("", fontCell));
            tableTTL.AddCell(new Phrase("", fontCell));
            tableTTL.AddCell(new Phrase("14", fontCell));
            tableTTL.AddCell(new Phrase("Gnd", fontCell));
            tableTTL.AddCell(new Phrase("", fontCell));
            tableTTL.AddCell(new Phrase("", fontCell));
            tableTTL.AddCell(new Phrase("15", fontCell));
            tableTTL.AddCell(new Phrase("Gnd", fontCell));
            tableTTL.AddCell(new Phrase("", fontCell));
            tableTTL.AddCell(new Phrase("", fontCell));
            // The table is returned without being added to any document, so the caller decides
            // where it goes.
            return tableTTL;
        }

        /// <summary>
        /// Таблица для резольвера
        /// Сделали специально отдельный метод для удобства редактирования текста.
        /// </summary>
        /// <returns></returns>
        private PdfPTable Resolver_PDFTable(string NameResolver, bool DAC, bool SekondZapitka = false)
        {
            // Если пользователь не сохранился после нажатия пары генерера, то ставим здесь галку
            // Если бы мы использовали только одну функцию для печати и генерации, эта бы не понадобилась
            // Но мы сделали декомпозицию на методы
            SaveConectInduktosin = true;

            // Создаем объект Font,в котором задаем параметры текста в ячейках
            iTextSharp.text.Font fontCell = new iTextSharp.text.Font(BaseFont.CreateFont(this.arialFileName, "Identity-H", false), 12, iTextSharp.text.Font.NORMAL);

            // Создаем таблицу
            PdfPTable tableResolver = new PdfPTable(4)
            {
                // устанавливаем ширину таблицы в 100%, то есть по листу
                WidthPercentage = 100
            };

            // Длины столбцов, первый под номер пина, второй под имя пина,третий под имя старой проги цнц,четверный под коментарий
            float[] widths = { 6f, 35f, 35f, 20f };

            // Делаем ширину столбцов в процентах(когда под массив setWidths стоит Rectangle с начальными значениями в 100%).
            iTextSharp.text.Rectangle WidthPersent = new iTextSharp.text.Rectangle(0, 0, 100, 100);
            // The resolver table reuses the TTL column-width settings, so changing those settings
            // resizes the TTL, resolver and selsin tables together.
            widths[0] = (float)MainForm.ProgramSet.TTLCollumPin;
            widths[1] = (float)MainForm.ProgramSet.TTLCollumName;
            widths[2] = (float)MainForm.ProgramSet.TTLColumOldCnc;
            widths[3] = (float)MainForm.ProgramSet.TTLColumKoment;

            // Устанавливае длинну ячеек в процентах от ширины доступного пространства
            tableResolver.SetWidthPercentage(widths, WidthPersent);

            // Создаем хедер заголовка таблицы.
            string HeaderText = "";
            // With SekondZapitka set, the header carries the "ВТОРАЯ ЗАПИТКА!" warning in front of
            // the same coordinate and digitisation text. This matches the moved signal pins listed
            // below.
            if (SekondZapitka)
            {
                HeaderText = "Резольвер (Индуктосин). ВТОРАЯ ЗАПИТКА!" + this.InfoKoordinata + this.InfoOcifrovka;
            }
            else
            {
                HeaderText = "Резольвер (Индуктосин)." + this.InfoKoordinata + this.InfoOcifrovka;
            }

            // InfoDAC is appended under the same flag that later fills pins 11 and 12.
            if (DAC)
            {
                HeaderText += this.InfoDAC;
            }

            PdfPCell cellh1 = new PdfPCell(new Phrase(HeaderText, fontCell))
            {
                BackgroundColor = new BaseColor(Color.LightGray),
                Padding = 5,
                Colspan = 4,
                HorizontalAlignment = Element.ALIGN_LEFT
            };

            // Создаем ячейки.
            PdfPCell cell1 = new PdfPCell(new Paragraph("Пин", fontCell))
            {
                Rotation = 0,
                HorizontalAlignment = Element.ALIGN_CENTER
            };

            // Unlike the TTL builder, these title cells set no Padding, so they use the library
            // default.
            PdfPCell cell2 = new PdfPCell(new Paragraph("Имя", fontCell))
            {
                Rotation = 0,
                HorizontalAlignment = Element.ALIGN_CENTER
            };

            PdfPCell cell3 = new PdfPCell(new Paragraph("Старое ЧПУ", fontCell))
            {
                Rotation = 0,
                HorizontalAlignment = Element.ALIGN_CENTER
            };

            PdfPCell cell4 = new PdfPCell(new Paragraph("Комментарий", fontCell))
            {
                Rotation = 0,
                HorizontalAlignment = Element.ALIGN_CENTER
            };
            // Заполняем таблицу заданными значениями.
            tableResolver.AddCell(new Phrase(NameResolver, fontCell));

            // The label cell and header cell again share the first grid row in this order, before
            // the title row.
            tableResolver.AddCell(cellh1);

            tableResolver.AddCell(cell1);
            tableResolver.AddCell(cell2);
            tableResolver.AddCell(cell3);
            tableResolver.AddCell(cell4);

            // Pins 1 and 2 are the same in both layouts.
            tableResolver.AddCell(new Phrase("1", fontCell));
            tableResolver.AddCell(new Phrase("IC. in", fontCell));
            tableResolver.AddCell(new Phrase("", fontCell));
            tableResolver.AddCell(new Phrase("", fontCell));

            tableResolver.AddCell(new Phrase("2", fontCell));
            tableResolver.AddCell(new Phrase("Gnd", fontCell));
            tableResolver.AddCell(new Phrase(" ", fontCell));
            tableResolver.AddCell(new Phrase(" ", fontCell));

            // In the first layout, sine is on pin 3 and cosine on pin 5, and pins 7 and 9 are
            // marked "Не использовать!". Even pins 4 to 10 are Gnd in both layouts.
            if (SekondZapitka == false)
            {
                // Первая запитка
                tableResolver.AddCell(new Phrase("3", fontCell));
                tableResolver.AddCell(new Phrase("Sinus out", fontCell));
                tableResolver.AddCell(new Phrase("", fontCell));
                tableResolver.AddCell(new Phrase("", fontCell));

                tableResolver.AddCell(new Phrase("4", fontCell));
                tableResolver.AddCell(new Phrase("Gnd", fontCell));
                tableResolver.AddCell(new Phrase("", fontCell));
                tableResolver.AddCell(new Phrase("", fontCell));

                tableResolver.AddCell(new Phrase("5", fontCell));
                tableResolver.AddCell(new Phrase("Cosinus out", fontCell));
                tableResolver.AddCell(new Phrase("", fontCell));
                tableResolver.AddCell(new Phrase("", fontCell));

                tableResolver.AddCell(new Phrase("6", fontCell));
                tableResolver.AddCell(new Phrase("Gnd", fontCell));
                tableResolver.AddCell(new Phrase("", fontCell));
                tableResolver.AddCell(new Phrase("", fontCell));

                tableResolver.AddCell(new Phrase("7", fontCell));
                tableResolver.AddCell(new Phrase("Не использовать!", fontCell));
                tableResolver.AddCell(new Phrase("", fontCell));
                tableResolver.AddCell(new Phrase("", fontCell));

                tableResolver.AddCell(new Phrase("8", fontCell));
                tableResolver.AddCell(new Phrase("Gnd", fontCell));
                tableResolver.AddCell(new Phrase("", fontCell));
                tableResolver.AddCell(new Phrase("", fontCell));

                tableResolver.AddCell(new Phrase("9", fontCell));
                tableResolver.AddCell(new Phrase("Не использовать!", fontCell));
                tableResolver.AddCell(new Phrase("", fontCell));
                tableResolver.AddCell(new Phrase("", fontCell));

                tableResolver.AddCell(new Phrase("10", fontCell));
                tableResolver.AddCell(new Phrase("Gnd", fontCell));
                tableResolver.AddCell(new Phrase("", fontCell));
                tableResolver.AddCell(new Phrase("", fontCell));
            }
            else
            {
                // The second layout mirrors the first. Pins 3 and 5 are marked "Не использовать!",
                // and sine and cosine move to pins 7 and 9, so only the odd pins 3 to 9 change
                // between the two branches.
                tableResolver.AddCell(new Phrase("3", fontCell));
                tableResolver.AddCell(new Phrase("Не использовать!", fontCell));
                tableResolver.AddCell(new Phrase("", fontCell));
                tableResolver.AddCell(new Phrase("", fontCell));

                tableResolver.AddCell(new Phrase("4", fontCell));
                tableResolver.AddCell(new Phrase("Gnd", fontCell));
                tableResolver.AddCell(new Phrase("", fontCell));
                tableResolver.AddCell(new Phrase("", fontCell));

                tableResolver.AddCell(new Phrase("5", fontCell));
                tableResolver.AddCell(new Phrase("Не использовать!", fontCell));
                tableResolver.AddCell(new Phrase("", fontCell));
                tableResolver.AddCell(new Phrase("", fontCell));

                tableResolver.AddCell(new Phrase("6", fontCell));
                tableResolver.AddCell(new Phrase("Gnd", fontCell));
                tableResolver.AddCell(new Phrase("", fontCell));
                tableResolver.AddCell(new Phrase("", fontCell));

                tableResolver.AddCell(new Phrase("7", fontCell));
                tableResolver.AddCell(new Phrase("Sinus out", fontCell));
                tableResolver.AddCell(new Phrase("", fontCell));
                tableResolver.AddCell(new Phrase("", fontCell));

                tableResolver.AddCell(new Phrase("8", fontCell));
                tableResolver.AddCell(new Phrase("Gnd", fontCell));
                tableResolver.AddCell(new Phrase("", fontCell));
                tableResolver.AddCell(new Phrase("", fontCell));

                tableResolver.AddCell(new Phrase("9", fontCell));
                tableResolver.AddCell(new Phrase("Cosinus out", fontCell));
                tableResolver.AddCell(new Phrase("", fontCell));
                tableResolver.AddCell(new Phrase("", fontCell));

                tableResolver.AddCell(new Phrase("10", fontCell));
                tableResolver.AddCell(new Phrase("Gnd", fontCell));
                tableResolver.AddCell(new Phrase("", fontCell));
                tableResolver.AddCell(new Phrase("", fontCell));
            }

            // As in the TTL table, DAC decides only the names here, on pins 11 and 12 instead of
            // 10 and 11. Without DAC, pin 11 is blank and pin 12 is Gnd.
            if (DAC == true)
            {
                tableResolver.AddCell(new Phrase("11", fontCell));
                tableResolver.AddCell(new Phrase("Задание ±10Vdac", fontCell));
                tableResolver.AddCell(new Phrase("", fontCell));
                tableResolver.AddCell(new Phrase("", fontCell));

                tableResolver.AddCell(new Phrase("12", fontCell));
                tableResolver.AddCell(new Phrase("Общий аналоговый", fontCell));
                tableResolver.AddCell(new Phrase("", fontCell));
                tableResolver.AddCell(new Phrase("", fontCell));
            }
            else
            {
                tableResolver.AddCell(new Phrase("11", fontCell));
                tableResolver.AddCell(new Phrase("", fontCell));
                tableResolver.AddCell(new Phrase("", fontCell));
                tableResolver.AddCell(new Phrase("", fontCell));
                tableResolver.AddCell(new Phrase("12", fontCell));
                tableResolver.AddCell(new Phrase("Gnd", fontCell));
                tableResolver.AddCell(new Phrase("", fontCell));
                tableResolver.AddCell(new Phrase("", fontCell));
            }

            // Pins 13 to 15 are fixed: Gnd, then the +12V and -12V outputs.
            tableResolver.AddCell(new Phrase("13", fontCell));
            tableResolver.AddCell(new Phrase("Gnd", fontCell));
            tableResolver.AddCell(new Phrase("", fontCell));
            tableResolver.AddCell(new Phrase("", fontCell));
            tableResolver.AddCell(new Phrase("14", fontCell));
            tableResolver.AddCell(new Phrase("+12V out", fontCell));
            tableResolver.AddCell(new Phrase("", fontCell));
            tableResolver.AddCell(new Phrase("", fontCell));
            tableResolver.AddCell(new Phrase("15", fontCell));
            tableResolver.AddCell(new Phrase("-12V out", fontCell));
            tableResolver.AddCell(new Phrase("", fontCell));
            tableResolver.AddCell(new Phrase("", fontCell));
            // Reassigning the local cellh1 only replaces the reference; the header cell already
            // added to the table is unaffected. The new cell is an unshaded note spanning all four
            // columns, and it names the file held in IndyktosinPdf.
            cellh1 = new PdfPCell(new Phrase("Подробнее схема подключения индуктосина описана в доп. файле '" + this.IndyktosinPdf + "'", fontCell))
            {
                Padding = 5,
                Colspan = 4,
                HorizontalAlignment = Element.ALIGN_LEFT
            };
            // The note is always built but is added only when DopPdfFileCheckBox is checked.
            // Without it, the table ends at pin 15, so the table's length depends on that checkbox
            // at the moment of the call.
            if (this.DopPdfFileCheckBox.Checked)
            {
                tableResolver.AddCell(cellh1);
            }

            // The returned table also leaves SaveConectInduktosin set to true as a side effect,
            // and that happens whether or not the note row was added.
            return tableResolver;
        }

        /// <summary>
        /// Таблица для сельсина
        /// Сделали специально отдельный метод для удобства
        /// редактирования текста.
        /// </summary>
        /// <returns></returns>
        private PdfPTable Selsin_PDFTable(string NameSelsin, bool DAC)
        {
            // Создаем объект Font,в котором задаем параметры текста в ячейках
            iTextSharp.text.Font fontCell = new iTextSharp.text.Font(BaseFont.CreateFont(this.arialFileName, "Identity-H", false), 12, iTextSharp.text.Font.NORMAL);

            // Создаем таблицу
            PdfPTable tableSelsin = new PdfPTable(4)
            {
                // устанавливаем ширину таблицы в 100%, то есть по листу
                WidthPercentage = 100
            };

            // Длины столбцов, первый под номер пина, второй под имя пина,третий под имя старой проги цнц,четверный под коментарий
            float[] widths = { 6f, 35f, 35f, 20f };

            // Делаем ширину столбцов в процентах(когда под массив setWidths стоит Rectangle с начальными значениями в 100%).
            iTextSharp.text.Rectangle WidthPersent = new iTextSharp.text.Rectangle(0, 0, 100, 100);
            // The selsin table also takes its four column widths from the TTL settings, with the
            // same relative-width rule as the other builders.
            widths[0] = (float)MainForm.ProgramSet.TTLCollumPin;
            widths[1] = (float)MainForm.ProgramSet.TTLCollumName;
            widths[2] = (float)MainForm.ProgramSet.TTLColumOldCnc;
            widths[3] = (float)MainForm.ProgramSet.TTLColumKoment;

            // Устанавливае длинну ячеек в процентах от ширины доступного пространства
            tableSelsin.SetWidthPercentage(widths, WidthPersent);

            // Создаем хедер заголовка таблицы.
            string HeaderText = "";

            // The empty string assigned above is replaced right away; only this concatenation and
            // the optional InfoDAC suffix make up the header.
            HeaderText = "Сельсин." + this.InfoKoordinata + this.InfoOcifrovka;

            // Through GenereteRaspaikyOcifrovki this flag is always true, so the header always
            // gets InfoDAC on that path.
            if (DAC)
            {
                HeaderText += this.InfoDAC;
            }

            PdfPCell cellh1 = new PdfPCell(new Phrase(HeaderText, fontCell))
            {
                BackgroundColor = new BaseColor(Color.LightGray),
                Padding = 5,
                Colspan = 4,
                HorizontalAlignment = Element.ALIGN_LEFT
            };

            // Создаем ячейки.
            PdfPCell cell1 = new PdfPCell(new Paragraph("Пин", fontCell))
            {
                Rotation = 0,
                HorizontalAlignment = Element.ALIGN_CENTER
            };

            // As in the resolver table, these title cells set no Padding.
            PdfPCell cell2 = new PdfPCell(new Paragraph("Имя", fontCell))
            {
                Rotation = 0,
                HorizontalAlignment = Element.ALIGN_CENTER
            };

            PdfPCell cell3 = new PdfPCell(new Paragraph("Старое ЧПУ", fontCell))
            {
                Rotation = 0,
                HorizontalAlignment = Element.ALIGN_CENTER
            };

            PdfPCell cell4 = new PdfPCell(new Paragraph("Комментарий", fontCell))
            {
                Rotation = 0,
                HorizontalAlignment = Element.ALIGN_CENTER
            };

            // Заполняем таблицу заданными значениями.Пока тупо по пинам сделано
            tableSelsin.AddCell(new Phrase(NameSelsin, fontCell));

            // The label cell opens the first row, and the header cell follows it.
            tableSelsin.AddCell(cellh1);

            tableSelsin.AddCell(cell1);
            tableSelsin.AddCell(cell2);
            tableSelsin.AddCell(cell3);
            tableSelsin.AddCell(cell4);

            // Pins 1 and 2 match the resolver table: the IC input and Gnd.
            tableSelsin.AddCell(new Phrase("1", fontCell));
            tableSelsin.AddCell(new Phrase("IC. in", fontCell));
            tableSelsin.AddCell(new Phrase("", fontCell));
            tableSelsin.AddCell(new Phrase("", fontCell));

            tableSelsin.AddCell(new Phrase("2", fontCell));
            tableSelsin.AddCell(new Phrase("Gnd", fontCell));
            tableSelsin.AddCell(new Phrase(" ", fontCell));
            tableSelsin.AddCell(new Phrase(" ", fontCell));

            // The selsin outputs come in three pairs, each a signal with its own ground: pins 3/4
            // for the 0 phase, 7/8 for 120 and 9/10 for 240. Pin 5 is left unnamed and pin 6 is
            // Gnd.
            tableSelsin.AddCell(new Phrase("3", fontCell));
            tableSelsin.AddCell(new Phrase("Sin-0. out", fontCell));
            tableSelsin.AddCell(new Phrase("", fontCell));
            tableSelsin.AddCell(new Phrase("", fontCell));

            tableSelsin.AddCell(new Phrase("4", fontCell));
            tableSelsin.AddCell(new Phrase("Gnd-0", fontCell));
            tableSelsin.AddCell(new Phrase("", fontCell));
            tableSelsin.AddCell(new Phrase("", fontCell));

            // Pin 5 still adds four cells even though all three text cells are blank, so the
            // following rows keep their columns.
            tableSelsin.AddCell(new Phrase("5", fontCell));
            tableSelsin.AddCell(new Phrase("", fontCell));
            tableSelsin.AddCell(new Phrase("", fontCell));
            tableSelsin.AddCell(new Phrase("", fontCell));

            tableSelsin.AddCell(new Phrase("6", fontCell));
            tableSelsin.AddCell(new Phrase("Gnd", fontCell));
            tableSelsin.AddCell(new Phrase("", fontCell));
            tableSelsin.AddCell(new Phrase("", fontCell));

            tableSelsin.AddCell(new Phrase("7", fontCell));
            tableSelsin.AddCell(new Phrase("Sin-120. out", fontCell));
            tableSelsin.AddCell(new Phrase("", fontCell));
            tableSelsin.AddCell(new Phrase("", fontCell));

            tableSelsin.AddCell(new Phrase("8", fontCell));
            tableSelsin.AddCell(new Phrase("Gnd-120", fontCell));
            tableSelsin.AddCell(new Phrase("", fontCell));
            tableSelsin.AddCell(new Phrase("", fontCell));

            tableSelsin.AddCell(new Phrase("9", fontCell));
            tableSelsin.AddCell(new Phrase("Sin-240. out", fontCell));
            tableSelsin.AddCell(new Phrase("", fontCell));
            tableSelsin.AddCell(new Phrase("", fontCell));

            tableSelsin.AddCell(new Phrase("10", fontCell));
            tableSelsin.AddCell(new Phrase("Gnd-240", fontCell));
            tableSelsin.AddCell(new Phrase("", fontCell));
            tableSelsin.AddCell(new Phrase("", fontCell));

            // The DAC rows are on pins 11 and 12, the same as in the resolver table. The else
            // branch is reachable only from a caller that passes false.
            if (DAC == true)
            {
                tableSelsin.AddCell(new Phrase("11", fontCell));
                tableSelsin.AddCell(new Phrase("Задание ±10Vdac", fontCell));
                tableSelsin.AddCell(new Phrase("", fontCell));
                tableSelsin.AddCell(new Phrase("", fontCell));

                tableSelsin.AddCell(new Phrase("12", fontCell));
                tableSelsin.AddCell(new Phrase("Общий аналоговый", fontCell));
                tableSelsin.AddCell(new Phrase("", fontCell));
                tableSelsin.AddCell(new Phrase("", fontCell));
            }
            else
            {
                tableSelsin.AddCell(new Phrase("11", fontCell));
                tableSelsin.AddCell(new Phrase("", fontCell));
                tableSelsin.AddCell(new Phrase("", fontCell));
                tableSelsin.AddCell(new Phrase("", fontCell));
                tableSelsin.AddCell(new Phrase("12", fontCell));
                tableSelsin.AddCell(new Phrase("Gnd", fontCell));
                tableSelsin.AddCell(new Phrase("", fontCell));
                tableSelsin.AddCell(new Phrase("", fontCell));
            }

            // Pins 13 to 15 match the resolver table, except that the supply names here are
            // written "+12V. out" and "-12V. out".
            tableSelsin.AddCell(new Phrase("13", fontCell));
            tableSelsin.AddCell(new Phrase("Gnd", fontCell));
            tableSelsin.AddCell(new Phrase("", fontCell));
            tableSelsin.AddCell(new Phrase("", fontCell));
            tableSelsin.AddCell(new Phrase("14", fontCell));
            tableSelsin.AddCell(new Phrase("+12V. out", fontCell));
            tableSelsin.AddCell(new Phrase("", fontCell));
            tableSelsin.AddCell(new Phrase("", fontCell));
            tableSelsin.AddCell(new Phrase("15", fontCell));
            tableSelsin.AddCell(new Phrase("-12V. out", fontCell));
            tableSelsin.AddCell(new Phrase("", fontCell));
            tableSelsin.AddCell(new Phrase("", fontCell));
            // Unlike the resolver table, no extra note row is appended here, and no form state is
            // changed.
            return tableSelsin;
        }
    }
}
