/*
 * Fills Excel worksheets, through Office Interop, with connector pinout tables: one row per pin,
 * the pin number in column 1 and the signal name in column 2. GenereteRaspaikyOcifrovkiExel turns
 * a numeric sensor type code into a call to one of the sensor table writers, with boolean flags
 * that switch individual rows or the title text. The sensor writers share one layout: title cells
 * in row 1, which take the form's ExelInfoKoordinata, ExelInfoOcifrovka and ExelInfoDAC values, a
 * header in row 3, and pins 1 to 15 in rows 4 to 18. Pitanie_ExelTable picks a power connector
 * layout from radio buttons on the form, and CAN_ExelTable writes a fixed nine-pin table. The
 * methods write only the cells they name, so a cell skipped because a flag is off keeps whatever
 * the sheet already held there.
 */
using System.Windows.Forms;
using Excel = Microsoft.Office.Interop.Excel;

namespace GalvaFen
{
	public partial class MainForm : Form
	{		
		/// <summary>
		/// Dispatches on the sensor type code, and Number_X always ends up in cell A1. Example:
		/// type 7 calls StepDirSTM_ExelTable with DAC false and REF true. Type 3 and any code
		/// outside 1 to 12, such as 0 or 13, give the blank template from Empty_ExelTable.
		/// </summary>
		private void GenereteRaspaikyOcifrovkiExel(Microsoft.Office.Interop.Excel.Worksheet ExcelSheet, int DatchikType, string Number_X){
				// TTL codes are 1 (with DAC), 9 (without DAC) and 12 (with DAC and the 1Vcc
				// title). Resolver codes are 2 (with DAC), 10 (without) and 11 (with DAC and
				// second supply). Step/dir codes 6, 7 and 8 differ only in their DAC and REF
				// flags.
				switch (DatchikType) {
						case 1:
						TTL_ExelTable(ExcelSheet, Number_X, true, false);
						break;
						case 2:
						Resolver_ExelTable(ExcelSheet, Number_X, true, false);
						break;						
						case 3:
						Empty_ExelTable(ExcelSheet, Number_X);
						break;						
						case 4:
						Selsin_ExelTable(ExcelSheet, Number_X, true);
						break;						
						case 5:
						StepDir_ExelTable(ExcelSheet, Number_X);
						break;						
						case 6:
						StepDirSTM_ExelTable(ExcelSheet, Number_X, false, false);
						break;						
						case 7:
						StepDirSTM_ExelTable(ExcelSheet, Number_X, false, true);
						break;						
						case 8:
						StepDirSTM_ExelTable(ExcelSheet, Number_X, true, true);
						break;						
						case 9:
						TTL_ExelTable(ExcelSheet, Number_X, false, false);
						break;						
						case 10:
						Resolver_ExelTable(ExcelSheet, Number_X, false, false);
						break;	
						case 11:
						Resolver_ExelTable(ExcelSheet, Number_X, true, true);
						break;	
						case 12:
						TTL_ExelTable(ExcelSheet, Number_X, true, true);
						break;						
						default:
						Empty_ExelTable(ExcelSheet, Number_X);
						break;
				}
		}
		
		/// <summary>
		/// The Vcc flag changes only the title in B1; the pin rows are the same either way. The DAC
		/// flag controls both E1 and the name of pin 10.
		/// </summary>
		private void TTL_ExelTable (Microsoft.Office.Interop.Excel.Worksheet ExcelSheet, string NameTTL, bool DAC, bool Vcc){
						ExcelSheet.Cells[1, 1] = NameTTL;
						
						if (Vcc) { ExcelSheet.Cells[1, 2] = "Датчик 1Vcc"; }
						else { ExcelSheet.Cells[1, 2] = "TTL Энкодер"; }
						
						// These three form fields are shared by every sensor writer, so changing
						// them changes the title row of all sensor tables.
						ExcelSheet.Cells[1, 3] = ExelInfoKoordinata;
						ExcelSheet.Cells[1, 4] = ExelInfoOcifrovka;
						if (DAC) {ExcelSheet.Cells[1, 5] = ExelInfoDAC;}

						// Row 2 is left untouched as a gap between the title and the column
						// headers.
						ExcelSheet.Cells[3, 1] = "Пин";
						ExcelSheet.Cells[3, 2] = "Имя";
						ExcelSheet.Cells[3, 3] = "Старое ЧПУ";
						ExcelSheet.Cells[3, 4] = "Комментарий";

						// A pin's row is its number plus 3: pin 1 goes in row 4 and pin 15 in row
						// 18. The other sensor writers use the same offset.
						ExcelSheet.Cells[4, 1] = "1";
						ExcelSheet.Cells[4, 2] = "0-метка";
						ExcelSheet.Cells[5, 1] = "2";
						ExcelSheet.Cells[5, 2] = "/0-метка";
						ExcelSheet.Cells[6, 1] = "3";
						ExcelSheet.Cells[6, 2] = "А";
						ExcelSheet.Cells[7, 1] = "4";
						ExcelSheet.Cells[7, 2] = "/А";
						ExcelSheet.Cells[8, 1] = "5";
						ExcelSheet.Cells[8, 2] = "В";
						ExcelSheet.Cells[9, 1] = "6";
						ExcelSheet.Cells[9, 2] = "/В";
						
						ExcelSheet.Cells[10, 1] = "7";
						ExcelSheet.Cells[10, 2] = "+5V out";
						ExcelSheet.Cells[11, 1] = "8";
						ExcelSheet.Cells[11, 2] = "+5V out";
						ExcelSheet.Cells[12, 1] = "9";
						ExcelSheet.Cells[12, 2] = "0V";
						
						// The pin number is always written. Without DAC the name cell for pin 10
						// is not written at all, rather than being set to an empty string.
						ExcelSheet.Cells[13, 1] = "10";
						if (DAC) {ExcelSheet.Cells[13, 2] = "Задание +-10Vdac";}
						
						ExcelSheet.Cells[14, 1] = "11";
						ExcelSheet.Cells[14, 2] = "Общий аналоговый";
						ExcelSheet.Cells[15, 1] = "12";
						ExcelSheet.Cells[15, 2] = "Gnd";
						ExcelSheet.Cells[16, 1] = "13";
						ExcelSheet.Cells[16, 2] = "Gnd";
						ExcelSheet.Cells[17, 1] = "14";
						ExcelSheet.Cells[17, 2] = "Gnd";
						ExcelSheet.Cells[18, 1] = "15";
						ExcelSheet.Cells[18, 2] = "Gnd";	
		}
		
		/// <summary>
		/// Zapitka selects which sine/cosine pair is live. When it is false, pins 3 and 5 carry the
		/// 1-3 channel outputs and pins 7 and 9 are marked do-not-use. When it is true, the roles
		/// swap and pins 7 and 9 carry the 4-6 channel outputs.
		/// </summary>
		private void Resolver_ExelTable (Microsoft.Office.Interop.Excel.Worksheet ExcelSheet, string NameResolver, bool DAC, bool Zapitka){
						ExcelSheet.Cells[1, 1] = NameResolver;
						
						if (Zapitka) {ExcelSheet.Cells[1, 2] = "Резольвер или индуктосин. 2-я запитка!";}
						else {ExcelSheet.Cells[1, 2] = "Резольвер или индуктосин";}
						
						ExcelSheet.Cells[1, 3] = ExelInfoKoordinata;
						ExcelSheet.Cells[1, 4] = ExelInfoOcifrovka;
						if (DAC) {ExcelSheet.Cells[1, 5] = ExelInfoDAC;}
						
						ExcelSheet.Cells[3, 1] = "Пин";
						ExcelSheet.Cells[3, 2] = "Имя";
						ExcelSheet.Cells[3, 3] = "Старое ЧПУ";
						ExcelSheet.Cells[3, 4] = "Комментарий";
				
						ExcelSheet.Cells[4, 1] = "1";
						ExcelSheet.Cells[4, 2] = "IC. in";
						
						ExcelSheet.Cells[5, 1] = "2";
						ExcelSheet.Cells[5, 2] = "Gnd";
						ExcelSheet.Cells[6, 1] = "3";
						if (Zapitka) {ExcelSheet.Cells[6, 2] = "Не использовать!";}
						else {ExcelSheet.Cells[6, 2] = "Sin1-3канал. out";}
						
						ExcelSheet.Cells[7, 1] = "4";
						ExcelSheet.Cells[7, 2] = "Gnd";
						ExcelSheet.Cells[8, 1] = "5";
						if (Zapitka) {ExcelSheet.Cells[8, 2] = "Не использовать!";}
						else {ExcelSheet.Cells[8, 2] = "Cos1-3канал. out";}
						
						ExcelSheet.Cells[9, 1] = "6";
						ExcelSheet.Cells[9, 2] = "Gnd";
						ExcelSheet.Cells[10, 1] = "7";
						if (Zapitka) {ExcelSheet.Cells[10, 2] = "Sin4-6канал. out";}
						else {ExcelSheet.Cells[10, 2] = "Не использовать!";}
						
						ExcelSheet.Cells[11, 1] = "8";
						ExcelSheet.Cells[11, 2] = "Gnd";
						ExcelSheet.Cells[12, 1] = "9";
						if (Zapitka) {ExcelSheet.Cells[12, 2] = "Cos4-6канал. out";}
						else {ExcelSheet.Cells[12, 2] = "Не использовать!";}
						
						ExcelSheet.Cells[13, 1] = "10";
						ExcelSheet.Cells[13, 2] = "Gnd";
						ExcelSheet.Cells[14, 1] = "11";
						// Pin 11 gets its name only with DAC. Otherwise the cell is skipped, just
						// as pin 10 is in the TTL table.
						if (DAC) {ExcelSheet.Cells[14, 2] = "Задание +-10Vda";}
						
						ExcelSheet.Cells[15, 1] = "12";
						ExcelSheet.Cells[15, 2] = "Общий аналоговый";
						ExcelSheet.Cells[16, 1] = "13";
						ExcelSheet.Cells[16, 2] = "Gnd";
						ExcelSheet.Cells[17, 1] = "14";
						ExcelSheet.Cells[17, 2] = "+12V out";
						ExcelSheet.Cells[18, 1] = "15";
						ExcelSheet.Cells[18, 2] = "-12V out";	
						
		}

		/// <summary>
		/// Writes the full title row, including E1 regardless of any DAC setting, plus the header
		/// and pin numbers 1 to 15. All name cells are left untouched so the table can be filled in
		/// by hand.
		/// </summary>
		private void Empty_ExelTable (Microsoft.Office.Interop.Excel.Worksheet ExcelSheet, string Name){
						ExcelSheet.Cells[1, 1] = Name;
						ExcelSheet.Cells[1, 2] = "Тип датчика";
						ExcelSheet.Cells[1, 3] = ExelInfoKoordinata;
						ExcelSheet.Cells[1, 4] = ExelInfoOcifrovka;
						ExcelSheet.Cells[1, 5] = ExelInfoDAC;

						ExcelSheet.Cells[3, 1] = "Пин";
						ExcelSheet.Cells[3, 2] = "Имя";
						ExcelSheet.Cells[3, 3] = "Старое ЧПУ";
						ExcelSheet.Cells[3, 4] = "Комментарий";

						ExcelSheet.Cells[4, 1] = "1";
						ExcelSheet.Cells[5, 1] = "2";
						ExcelSheet.Cells[6, 1] = "3";
						ExcelSheet.Cells[7, 1] = "4";
						ExcelSheet.Cells[8, 1] = "5";
						ExcelSheet.Cells[9, 1] = "6";						
						
						ExcelSheet.Cells[10, 1] = "7";
						ExcelSheet.Cells[11, 1] = "8";
						ExcelSheet.Cells[12, 1] = "9";
						
						ExcelSheet.Cells[13, 1] = "10";
						ExcelSheet.Cells[14, 1] = "11";
						ExcelSheet.Cells[15, 1] = "12";
						ExcelSheet.Cells[16, 1] = "13";
						ExcelSheet.Cells[17, 1] = "14";
						ExcelSheet.Cells[18, 1] = "15";	
		}
		
		/// <summary>
		/// The selsin layout is fixed apart from DAC, which controls E1 and the name of pin 11.
		/// </summary>
		private void Selsin_ExelTable (Microsoft.Office.Interop.Excel.Worksheet ExcelSheet, string NameSelsin, bool DAC){
						ExcelSheet.Cells[1, 1] = NameSelsin;
						ExcelSheet.Cells[1, 2] = "Сельсин";
						ExcelSheet.Cells[1, 3] = ExelInfoKoordinata;
						ExcelSheet.Cells[1, 4] = ExelInfoOcifrovka;
						if (DAC) {ExcelSheet.Cells[1, 5] = ExelInfoDAC;}

						ExcelSheet.Cells[3, 1] = "Пин";
						ExcelSheet.Cells[3, 2] = "Имя";
						ExcelSheet.Cells[3, 3] = "Старое ЧПУ";
						ExcelSheet.Cells[3, 4] = "Комментарий";

						ExcelSheet.Cells[4, 1] = "1";
						ExcelSheet.Cells[4, 2] = "IC. in";
						ExcelSheet.Cells[5, 1] = "2";
						ExcelSheet.Cells[5, 2] = "Gnd";				
						ExcelSheet.Cells[6, 1] = "3";
						ExcelSheet.Cells[6, 2] = "Sin_0. out";
						ExcelSheet.Cells[7, 1] = "4";
						ExcelSheet.Cells[7, 2] = "Gnd_0";
						ExcelSheet.Cells[8, 1] = "5";
						// Pin 5 is explicitly set to an empty string, so any earlier value in that
						// cell is cleared. Cells skipped by a flag are left as they were.
						ExcelSheet.Cells[8, 2] = "";
						
						ExcelSheet.Cells[9, 1] = "6";
						ExcelSheet.Cells[9, 2] = "Gnd";
						ExcelSheet.Cells[10, 1] = "7";
						ExcelSheet.Cells[10, 2] = "Sin_120. out";
						ExcelSheet.Cells[11, 1] = "8";
						ExcelSheet.Cells[11, 2] = "Gnd_120";
						ExcelSheet.Cells[12, 1] = "9";
						ExcelSheet.Cells[12, 2] = "Sin_240. out";
						
						ExcelSheet.Cells[13, 1] = "10";
						ExcelSheet.Cells[13, 2] = "Gnd_240";
						ExcelSheet.Cells[14, 1] = "11";
						if (DAC) {ExcelSheet.Cells[14, 2] = "Задание +-10Vda";}
						
						ExcelSheet.Cells[15, 1] = "12";
						ExcelSheet.Cells[15, 2] = "Общий аналоговый";
						ExcelSheet.Cells[16, 1] = "13";
						ExcelSheet.Cells[16, 2] = "Gnd";
						ExcelSheet.Cells[17, 1] = "14";
						ExcelSheet.Cells[17, 2] = "+12V out";
						ExcelSheet.Cells[18, 1] = "15";
						ExcelSheet.Cells[18, 2] = "-12V out";
		}
		
		
		/// <summary>
		/// Four Dir/Step output pairs sit on pins 1 to 8, followed by 0V and +5V pins. Column 3 is
		/// headed for the stepper drive instead of the previous CNC. Row 1 is always complete
		/// because there is no DAC flag here.
		/// </summary>
		private void StepDir_ExelTable(Microsoft.Office.Interop.Excel.Worksheet ExcelSheet, string X_Name){
						ExcelSheet.Cells[1, 1] = X_Name;
						ExcelSheet.Cells[1, 2] = "Управление шаговыми приводами";
						ExcelSheet.Cells[1, 3] = ExelInfoKoordinata;
						// Plain string concatenation: a null field simply yields the prefix alone,
						// since C# treats null as empty when concatenating.
						ExcelSheet.Cells[1, 4] = "Внутр." + ExelInfoOcifrovka;
						ExcelSheet.Cells[1, 5] = "Step" + ExelInfoDAC;
						ExcelSheet.Cells[3, 1] = "Пин";
						ExcelSheet.Cells[3, 2] = "Имя";
						ExcelSheet.Cells[3, 3] = "Шаговый привод";
						ExcelSheet.Cells[3, 4] = "Комментарий";

						ExcelSheet.Cells[4, 1] = "1";
						ExcelSheet.Cells[4, 2] = "Dir-1 out";
						ExcelSheet.Cells[5, 1] = "2";
						ExcelSheet.Cells[5, 2] = "Step-1 out";				
						ExcelSheet.Cells[6, 1] = "3";
						ExcelSheet.Cells[6, 2] = "Dir-2 out";
						ExcelSheet.Cells[7, 1] = "4";
						ExcelSheet.Cells[7, 2] = "Step-2 out";
						ExcelSheet.Cells[8, 1] = "5";
						ExcelSheet.Cells[8, 2] = "Dir-3 out";
						
						ExcelSheet.Cells[9, 1] = "6";
						ExcelSheet.Cells[9, 2] = "Step-3 out";
						ExcelSheet.Cells[10, 1] = "7";
						ExcelSheet.Cells[10, 2] = "Dir-4 out";
						ExcelSheet.Cells[11, 1] = "8";
						ExcelSheet.Cells[11, 2] = "Step-4 out";
						ExcelSheet.Cells[12, 1] = "9";
						ExcelSheet.Cells[12, 2] = "0V";
						
						ExcelSheet.Cells[13, 1] = "10";
						ExcelSheet.Cells[13, 2] = "0V";
						ExcelSheet.Cells[14, 1] = "11";
						ExcelSheet.Cells[14, 2] = "0V";
						ExcelSheet.Cells[15, 1] = "12";
						ExcelSheet.Cells[15, 2] = "0V";
						ExcelSheet.Cells[16, 1] = "13";
						ExcelSheet.Cells[16, 2] = "0V";
						ExcelSheet.Cells[17, 1] = "14";
						ExcelSheet.Cells[17, 2] = "+5V out";
						ExcelSheet.Cells[18, 1] = "15";
						ExcelSheet.Cells[18, 2] = "+5V out";
		}
		
		/// <summary>
		/// REF puts the external reference input on pin 1 and leaves the second Step/Dir pair on
		/// pins 5 and 6 unwritten. The dispatcher passes neither flag for 6, REF for 7 and both for
		/// 8. E1 is written whatever DAC is; the flag affects only pin 11.
		/// </summary>
		private void StepDirSTM_ExelTable(Microsoft.Office.Interop.Excel.Worksheet ExcelSheet, string X_Name, bool DAC, bool REF){
						ExcelSheet.Cells[1, 1] = X_Name;
						if (REF) {ExcelSheet.Cells[1, 2] = "Управление шаговыми приводами. (STM). С внешней ноль-меткой";}
						else {ExcelSheet.Cells[1, 2] = "Управление шаговыми приводами. (STM)";}
						
						ExcelSheet.Cells[1, 3] = ExelInfoKoordinata;
						ExcelSheet.Cells[1, 4] = "Внутр." + ExelInfoOcifrovka;
						ExcelSheet.Cells[1, 5] = "Step" + ExelInfoDAC;
						ExcelSheet.Cells[3, 1] = "Пин";
						ExcelSheet.Cells[3, 2] = "Имя";
						ExcelSheet.Cells[3, 3] = "Шаговый привод";
						ExcelSheet.Cells[3, 4] = "Комментарий";

						ExcelSheet.Cells[4, 1] = "1";
						if (REF) {ExcelSheet.Cells[4, 2] = "Внешняя ноль-метка +24V";}
						ExcelSheet.Cells[5, 1] = "2";
						ExcelSheet.Cells[5, 2] = "Gnd";				
						ExcelSheet.Cells[6, 1] = "3";
						ExcelSheet.Cells[6, 2] = "Step-1 out";
						ExcelSheet.Cells[7, 1] = "4";
						ExcelSheet.Cells[7, 2] = "Dir-1 out";
						ExcelSheet.Cells[8, 1] = "5";
						// In the REF case the name cells for pins 5 and 6 are skipped, not
						// cleared.
						if (!REF) {ExcelSheet.Cells[8, 2] = "Step-2 out";}
						
						ExcelSheet.Cells[9, 1] = "6";
						if (!REF) {ExcelSheet.Cells[9, 2] = "Dir-2 out";}
						ExcelSheet.Cells[10, 1] = "7";
						// Pins 7 to 9 are always blanked explicitly.
						ExcelSheet.Cells[10, 2] = "";
						ExcelSheet.Cells[11, 1] = "8";
						ExcelSheet.Cells[11, 2] = "";
						ExcelSheet.Cells[12, 1] = "9";
						ExcelSheet.Cells[12, 2] = "";
						
						ExcelSheet.Cells[13, 1] = "10";
						ExcelSheet.Cells[13, 2] = "Gnd";
						ExcelSheet.Cells[14, 1] = "11";
						if (DAC) {ExcelSheet.Cells[14, 2] = "Аналоговое задание +-10В ЦАП№";}
						
						ExcelSheet.Cells[15, 1] = "12";
						ExcelSheet.Cells[15, 2] = "0V";
						ExcelSheet.Cells[16, 1] = "13";
						ExcelSheet.Cells[16, 2] = "0V";
						ExcelSheet.Cells[17, 1] = "14";
						ExcelSheet.Cells[17, 2] = "+5V out";
						ExcelSheet.Cells[18, 1] = "15";
						ExcelSheet.Cells[18, 2] = "+5V out";
		}

		/// <summary>
		/// The layout depends on the Wl4TRadio, Wl4MRadio and LvdsCncRadio controls. When neither
		/// Wl4TRadio nor Wl4MRadio is checked, nothing is written. When both are checked, the Wl4M
		/// block runs second and overwrites the cells the two layouts share.
		/// </summary>
		void Pitanie_ExelTable(Microsoft.Office.Interop.Excel.Worksheet ExcelSheet){
				// The same three signal names repeat across every layout, so they are kept in
				// locals.
				string Name_Gnd = "GND";
				string Name_220 = "~220V";
				string Name_Avar = "Аварийная кнопка NC";
				
				// Single five-pin table using the common layout: title in row 1, row 2 blanked,
				// header in row 3, pins in rows 4 to 8.
				if (Wl4TRadio.Checked) {
					ExcelSheet.Cells[1, 1] = "Питание ЧПУ.";
					ExcelSheet.Cells[2, 1] = "";					
					ExcelSheet.Cells[3, 1] = "Пин";
					ExcelSheet.Cells[3, 2] = "Имя";
					ExcelSheet.Cells[3, 3] = "Старое ЧПУ";
					ExcelSheet.Cells[3, 4] = "Комментарий";
					
					ExcelSheet.Cells[4, 1] = "1";
					ExcelSheet.Cells[4, 2] = "";
					
					ExcelSheet.Cells[5, 1] = "2";
					ExcelSheet.Cells[5, 2] = Name_220;
					
					ExcelSheet.Cells[6, 1] = "3";
					ExcelSheet.Cells[6, 2] = Name_Gnd;
					
					ExcelSheet.Cells[7, 1] = "4";
					ExcelSheet.Cells[7, 2] = Name_220;
					
					ExcelSheet.Cells[8, 1] = "5";
					ExcelSheet.Cells[8, 2] = "";
				}
				
				if (Wl4MRadio.Checked) {
					// The LVDS variant stacks two five-pin sections on one sheet. The main part
					// takes rows 4 to 8 and the monitor part takes rows 10 to 14, with the
					// emergency stop on that part's pins 1 and 5.
					if (LvdsCncRadio.Checked){
						ExcelSheet.Cells[1, 1] = "Питание ЧПУ. ";
						ExcelSheet.Cells[2, 1] = "Основная часть.";
						ExcelSheet.Cells[3, 1] = "Пин";
						ExcelSheet.Cells[3, 2] = "Имя";
						ExcelSheet.Cells[3, 3] = "Старое ЧПУ";
						ExcelSheet.Cells[3, 4] = "Комментарий";
						
						ExcelSheet.Cells[4, 1] = "1";
						ExcelSheet.Cells[4, 2] = "";
						
						ExcelSheet.Cells[5, 1] = "2";
						ExcelSheet.Cells[5, 2] = Name_220;
						
						ExcelSheet.Cells[6, 1] = "3";
						ExcelSheet.Cells[6, 2] = Name_Gnd;
						
						ExcelSheet.Cells[7, 1] = "4";
						ExcelSheet.Cells[7, 2] = Name_220;
						
						ExcelSheet.Cells[8, 1] = "5";
						ExcelSheet.Cells[8, 2] = "";						
						
						// The second section's label goes in the pin-number column of row 9, which
						// separates the two pin lists.
						ExcelSheet.Cells[9, 1] = "Часть с монитором.";
						
						ExcelSheet.Cells[10, 1] = "1";
						ExcelSheet.Cells[10, 2] = Name_Avar;
						
						ExcelSheet.Cells[11, 1] = "2";
						ExcelSheet.Cells[11, 2] = "";
						
						ExcelSheet.Cells[12, 1] = "3";
						ExcelSheet.Cells[12, 2] = Name_Gnd;
						
						ExcelSheet.Cells[13, 1] = "4";
						ExcelSheet.Cells[13, 2] = "";
						
						ExcelSheet.Cells[14, 1] = "5";
						ExcelSheet.Cells[14, 2] = Name_Avar;
					}
					else
					{
						// The header moves up to row 2 here, so the pins occupy rows 3 to 7 (row =
						// pin + 2). The emergency stop contacts take pins 1 and 5 of the single
						// connector.
						ExcelSheet.Cells[1, 1] = "Питание ЧПУ. ";
						ExcelSheet.Cells[2, 1] = "Пин";
						ExcelSheet.Cells[2, 2] = "Имя";
						ExcelSheet.Cells[2, 3] = "Старое ЧПУ";
						ExcelSheet.Cells[2, 4] = "Комментарий";
						
						ExcelSheet.Cells[3, 1] = "1";
						ExcelSheet.Cells[3, 2] = Name_Avar;
						
						ExcelSheet.Cells[4, 1] = "2";
						ExcelSheet.Cells[4, 2] = Name_220;
						
						ExcelSheet.Cells[5, 1] = "3";
						ExcelSheet.Cells[5, 2] = Name_Gnd;
						
						ExcelSheet.Cells[6, 1] = "4";
						ExcelSheet.Cells[6, 2] = Name_220;
						
						ExcelSheet.Cells[7, 1] = "5";
						ExcelSheet.Cells[7, 2] = Name_Avar;
					}
				}
		}
		
		/// <summary>
		/// The title goes in B1 and A1 is not written. The header is in row 2 and pins 1 to 9
		/// occupy rows 3 to 11, so the row is the pin number plus 2. Column 3 is headed as a
		/// description and filled only for pins 2, 7 and 9.
		/// </summary>
		private void CAN_ExelTable(Microsoft.Office.Interop.Excel.Worksheet ExcelSheet){
				ExcelSheet.Cells[1, 2] = "CAN-Входа/Выхода.";
				ExcelSheet.Cells[2, 1] = "Пин";
				ExcelSheet.Cells[2, 2] = "Имя";
				ExcelSheet.Cells[2, 3] = "Описание";
				ExcelSheet.Cells[2, 4] = "Комментарий";

				ExcelSheet.Cells[3, 1] = "1";
				ExcelSheet.Cells[3, 2] = "";

				ExcelSheet.Cells[4, 1] = "2";
				ExcelSheet.Cells[4, 2] = "CAN_L";
				// CAN_L on pin 2 and CAN_H on pin 7 carry the same twisted-pair note, which marks
				// them as the two wires of one pair.
				ExcelSheet.Cells[4, 3] = "Витая пара";

				ExcelSheet.Cells[5, 1] = "3";
				ExcelSheet.Cells[5, 2] = "GND";

				ExcelSheet.Cells[6, 1] = "4";
				ExcelSheet.Cells[6, 2] = "";

				ExcelSheet.Cells[7, 1] = "5";
				ExcelSheet.Cells[7, 2] = "";

				ExcelSheet.Cells[8, 1] = "6";
				ExcelSheet.Cells[8, 2] = "GND";

				ExcelSheet.Cells[9, 1] = "7";
				ExcelSheet.Cells[9, 2] = "CAN_H";
				ExcelSheet.Cells[9, 3] = "Витая пара";

				ExcelSheet.Cells[10, 1] = "8";
				ExcelSheet.Cells[10, 2] = "";

				ExcelSheet.Cells[11, 1] = "9";
				ExcelSheet.Cells[11, 2] = "+12V";
				// The +12V supply on pin 9 is the only pin whose column 3 describes a power feed,
				// for the input/output block.
				ExcelSheet.Cells[11, 3] = "Питание блока входов/выходов";
		}
		
	}
}
