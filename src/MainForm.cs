/*
 * Main window of a configuration tool for a machine controller and up to two I/O boards. On load
 * it fills the six axis feedback lists and runs the four Init routines, which set tabs, grids and
 * defaults to match the current radio and check boxes. It then writes out missing support files
 * next to the executable, sets up an empty start project, reads settings and opens a project
 * passed on the command line. Each Init routine copies its flag into NeedSave: the load pass gives
 * false, and the change handlers give true, so any user edit marks the project unsaved. On close
 * the settings are written back and, if the project is unsaved, the user is asked whether to save
 * it.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using System.Xml.Serialization;
using Microsoft.Win32;
using iTextSharp.text;
using iTextSharp.text.pdf;
using GalvaFen.Properties;

namespace GalvaFen
{
	public partial class MainForm : Form
	{
		IntPtr GLOBAL_DATA = IntPtr.Zero;

		string ProgramName = "KaBit";
		string StartNameProgekt = "Стартовый.kbp";
		/// <summary>
		/// Handed to SetMinPanelDistanse during load.
		/// </summary>
		int MinSplitDist = 380;

		/// <summary>
		/// Запоминает стартовую директорию
		/// </summary>
		string KaBitStartDir = "";

		/// <summary>
		/// Each *_FileName path below stays empty until CheckFile builds it from KaBitStartDir.
		/// </summary>
		string Sys_BtbFileName = "";

		string PultM_BtbFileName = "";
		string PultT_BtbFileName = "";

		string Param_BtbFileName = "";

		string Ram_BtbFileName = "";

		string itextsharpFileName = "";

		string arialFileName = "";

		string libacFileName = "";

		/// <summary>
		/// Caption for the board start-address labels on the Mono and LVDS connections; the CAN
		/// connection uses TextCanCnc instead (see InitTipCNC).
		/// </summary>
		string TextNoCanCNC = "Нач. адрес (hex) =";
		string TextCanCnc = "Уст-во № (hex)";

		/// <summary>
		/// Shared item list for all six axis feedback boxes. Index 0 is the blank entry that
		/// InitFeedBack gives to axes 5 and 6, and index 1 is the default for axes 1 to 4.
		/// </summary>
		object[] FeedBackType = new object[]{
            "   ",
            "TTL энкодер",
            "Резольвер (Идуктосин)",
            "Заготовка",
            "Сельсин",
            "StepDir Регистр",
            "StepDir STM",
            "Внутр.счетчик STM",
            "Внутр.счетчик STM с ±10V",
            "TTL энкодер без ±10V",
            "Резольвер без ±10V",
            "Резольвер 2я запитка",
            "Датчик 1Vcc"
        };

		Progekt MyProgekt = new Progekt();

		string CurentProgektName = "CurentProgektName.kbp";

		/// <summary>
		/// "KbpProgektVers2" старый vers1 = "PlataProgekt"
		/// </summary>
		string StartXmlName = "KbpProgektVers2";

		string AvtoSaveFileName = "AvtoSave.kbp";

		bool ColumWeiOn = true;
		float TabPadding = 3;


		string IndyktosinPdf = "Подключение индуктосина.pdf";
		string CanPdf = "Подключение CAN-PLC.pdf";
		string InfoKoordinata = "\nКоордината:____________   ";
		string InfoOcifrovka = "Оцифровка №____   ";
		string InfoDAC = "ЦАП №____   ";

		Color ColorCompareOk = Color.Green;
		Color ColorCompareFalse = Color.Red;

		string ExelInfoKoordinata = "Координата: ";
		string ExelInfoOcifrovka = "Оцифровка № ";
		string ExelInfoDAC = "ЦАП № ";
		string HistoryFileName = "history.xml";

		OldPrNameFields OldNameProgekt = new OldPrNameFields();

		string wlcaDir = "";

		string WlcaTxtFileName = "wlca-IO.txt";
		string WlcaBoolFileName = "wlca-BOOL.txt";
		string WlcaUTF8directori = "PLC_V4";
		string WlcaUTF8FileName = "wlca.dat";

		public MainForm()
		{
			InitializeComponent();

		}

		void MainForm_Load(object sender, EventArgs e)
		{

			TestMenuItem.Visible = false;

			ColumStatusLabel.Visible = false;

			//Set form MainForm position
			this.WindowState = FormWindowState.Maximized;

			splitContainer1.Panel1.AutoScrollPosition = new Point(0, 0);

			// The support file paths and the settings file are all built from this directory, so
			// it must be set before CheckFile and the settings calls.
			KaBitStartDir = Application.StartupPath;

			SetingMenuItem.Text = "6. " + KaBitStartDir + "\\" + SetingFileName;

			// Each box is cleared before AddRange, so its list is not doubled if the designer
			// already placed items in it.
			Axis1FeedbackBox.Items.Clear(); Axis1FeedbackBox.Items.AddRange(FeedBackType);
			Axis2FeedbackBox.Items.Clear(); Axis2FeedbackBox.Items.AddRange(FeedBackType);
			Axis3FeedbackBox.Items.Clear(); Axis3FeedbackBox.Items.AddRange(FeedBackType);
			Axis4FeedbackBox.Items.Clear(); Axis4FeedbackBox.Items.AddRange(FeedBackType);
			Axis5FeedbackBox.Items.Clear(); Axis5FeedbackBox.Items.AddRange(FeedBackType);
			Axis6FeedbackBox.Items.Clear(); Axis6FeedbackBox.Items.AddRange(FeedBackType);

			PereborTable();	// Показать все вкладки, пока вкладки платы 2 на месте: Mono сбрасывает цвета ячеек при первом показе вкладки
			// Passing false keeps NeedSave cleared while the form is only being brought into line
			// with its initial control states.
			InitTipCNC(false);
			InitPlat1(false);
			InitPlat2(false);
			InitFeedBack(false);

			SetMinPanelDistanse(MinSplitDist);

			// Runs before the start project and settings are loaded, writing out whichever support
			// files are missing beside the executable.
			CheckFile();

			// The title is captured here, after the designer has set it and before the project and
			// settings calls run.
			ProgramName = this.Text;

			CreateEmptyProgect(KaBitStartDir + "\\" + StartNameProgekt);
			// Clears any unsaved flag raised while the empty start project was set up, so closing
			// straight away asks nothing.
			NeedSave = false;

			DeserializSeting(KaBitStartDir + "\\" + SetingFileName);

			//Запуск програмы по двойному щелчку на *.KBP
			string[] s = Environment.GetCommandLineArgs();

			// Element 0 of GetCommandLineArgs is the program itself, so a file opened by
			// double-click arrives as element 1. A path that does not exist is silently ignored
			// and the start project stays loaded.
			if (s.Length > 1)
			{
				string fileTwo = s[1];
				if (File.Exists(fileTwo))
				{
					ReadProgektFromOneFile(fileTwo, StartXmlName);    //Прочитать проект из otdelno файла
				}
			}
		}

		void MainForm_FormClosing(object sender, FormClosingEventArgs e)
		{
			// Settings are written first and regardless of the answer below, so they are saved
			// even if the user then cancels the close.
			SerializSeting(KaBitStartDir + "\\" + SetingFileName);

			if (NeedSave)
			{
				DialogResult dr = MessageBox.Show("Сохранить проект '" + Path.GetFileNameWithoutExtension(CurentProgektName) + "' ?", "Выход...", MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question);
				// Cancel keeps the form open; No falls through both checks and closes without
				// saving.
				if (dr == DialogResult.Cancel)
				{
					e.Cancel = true;
				}
				if (dr == DialogResult.Yes)
				{
					// Saves to the path in CurentProgektName, the same name shown in the prompt.
					SaveProgektInOneFile(CurentProgektName, StartXmlName, false);
				}
			}
		}

		/// <summary>
		/// Builds the support file paths in the startup directory and writes each file from
		/// embedded resources only when it is absent, so a file already there is never overwritten.
		/// The .bastb text resources are written in Windows code page 1251 (Cyrillic), and the DLLs
		/// and font are written as raw bytes.
		/// </summary>
		void CheckFile()
		{
			Sys_BtbFileName = KaBitStartDir + @"\SYS.bastb";

			PultM_BtbFileName = KaBitStartDir + @"\PultWL4M.bastb";
			PultT_BtbFileName = KaBitStartDir + @"\PultWL4T.bastb";

			Param_BtbFileName = KaBitStartDir + @"\Param.bastb";

			Ram_BtbFileName = KaBitStartDir + @"\RAM.bastb";

			itextsharpFileName = KaBitStartDir + @"\itextsharp.dll";

			arialFileName = KaBitStartDir + @"\arial.ttf";

			libacFileName = KaBitStartDir + @"\libac.dll";

			if (!File.Exists(Sys_BtbFileName))
			{
				File.WriteAllText(Sys_BtbFileName, Resources.btb_sys, System.Text.Encoding.GetEncoding(1251));
			}

			if (!File.Exists(PultM_BtbFileName))
			{
				File.WriteAllText(PultM_BtbFileName, Resources.btb_PultM, System.Text.Encoding.GetEncoding(1251));
			}
			if (!File.Exists(PultT_BtbFileName))
			{
				File.WriteAllText(PultT_BtbFileName, Resources.btb_PultT, System.Text.Encoding.GetEncoding(1251));
			}

			if (!File.Exists(Param_BtbFileName))
			{
				File.WriteAllText(Param_BtbFileName, Resources.btb_Param, System.Text.Encoding.GetEncoding(1251));
			}

			if (!File.Exists(Ram_BtbFileName))
			{
				File.WriteAllText(Ram_BtbFileName, Resources.btb_ram, System.Text.Encoding.GetEncoding(1251));
			}

			if (!File.Exists(itextsharpFileName))
			{
				File.WriteAllBytes(itextsharpFileName, Resources.itextsharp);
			}

			if (!File.Exists(arialFileName))
			{
				File.WriteAllBytes(arialFileName, Resources.arial);
			}

			if (!File.Exists(libacFileName))
			{
				File.WriteAllBytes(libacFileName, Resources.libac);
			}

			// OpenSubKey returns null when the key does not exist, so the Excel export menu item
			// is shown only when the Excel.Application class key is registered.
			if (Registry.ClassesRoot.OpenSubKey("Excel.Application") == null)
			{
				ConvertToExelMenuItem.Visible = false;
			}
			else
			{
				ConvertToExelMenuItem.Visible = true;
			}
		}


		/// <summary>
		/// Brings board 1's controls into line with its check boxes and copies ZaprosSave into
		/// NeedSave. When the board is active, its option groups are enabled and all seven of its
		/// pages are attached to tabRazemi. The output type (key or relay) picks which grid family
		/// is used, and the count radios pick how many grids of that family are shown and enabled.
		/// When the board is inactive, the groups are disabled and every page and grid is hidden.
		/// </summary>
		void InitPlat1(bool ZaprosSave)
		{
			NeedSave = ZaprosSave;

			if (AktivPlat1.Checked)
			{
				InPlat1.Enabled = true;
				OutPlat1.Enabled = true;
				OutTipPlat1.Enabled = true;
				AdresPlat1.Enabled = true;

				// The status line depends on both boards, which is why InitPlat2 makes the same
				// pair of checks.
				if (AktivPlat2.Checked)
				{
					PlatsStatus.Text = " Две платы вх/вых.";
				}
				else
				{
					PlatsStatus.Text = " Только первая плата вх/вых.";
				}

				//Восстановление PageX7 и GridX7
				PageX7.Parent = this.tabRazemi;
				// Setting a TabPage's Parent to the tab control adds the page, and setting it to
				// null removes it; pages re-added this way go to the end of the tab strip. Both
				// key and relay pages are attached here, and only their grids are switched.
				PageX7rele.Parent = this.tabRazemi;
				PageX8.Parent = this.tabRazemi;
				PageX8rele.Parent = this.tabRazemi;
				PageX9.Parent = this.tabRazemi;
				PageX10.Parent = this.tabRazemi;
				PageX11.Parent = this.tabRazemi;

				if (OutKeyPlat1.Checked)
				{
					Out24Plat1.Text = "24 выхода Х7";
					Out48Plat1.Text = "48 выходов X7+Х8";

					// Key outputs: both relay grids are hidden first, then the count picks the key
					// grids. For example, with Out24Plat1 checked, GridX7 is shown and GridX8
					// hidden.
					GridX7rele.Visible = GridX7rele.Enabled = false;
					GridX8rele.Visible = GridX8rele.Enabled = false;

					if (Out0Plat1.Checked)
					{
						GridX7.Visible = GridX7.Enabled = false;
						GridX8.Visible = GridX8.Enabled = false;
					}

					if (Out24Plat1.Checked)
					{
						GridX7.Visible = GridX7.Enabled = true;
						GridX8.Visible = GridX8.Enabled = false;
					}

					if (Out48Plat1.Checked)
					{
						GridX7.Visible = GridX7.Enabled = true;
						GridX8.Visible = GridX8.Enabled = true;
					}
				}

				if (OutRelePlat1.Checked)
				{
					// Relay outputs reuse the same two count radios with new labels, so the 24 and
					// 48 options mean 11 and 22 relays here.
					Out24Plat1.Text = "11 реле Х7";
					Out48Plat1.Text = "22 реле X7+Х8";

					GridX7.Visible = GridX7.Enabled = false;
					GridX8.Visible = GridX8.Enabled = false;

					if (Out0Plat1.Checked)
					{
						GridX7rele.Visible = GridX7rele.Enabled = false;
						GridX8rele.Visible = GridX8rele.Enabled = false;
					}

					if (Out24Plat1.Checked)
					{
						GridX7rele.Visible = GridX7rele.Enabled = true;
						GridX8rele.Visible = GridX8rele.Enabled = false;
					}

					if (Out48Plat1.Checked)
					{
						GridX7rele.Visible = GridX7rele.Enabled = true;
						GridX8rele.Visible = GridX8rele.Enabled = true;
					}
				}

				// The input count maps to grids cumulatively: 0 shows none, 32 shows X9, 64 adds
				// X10, and 88 adds X11.
				if (In0Plat1.Checked)
				{
					GridX9.Visible = GridX9.Enabled = false;
					GridX10.Visible = GridX10.Enabled = false;
					GridX11.Visible = GridX11.Enabled = false;
				}

				if (In32Plat1.Checked)
				{
					GridX9.Visible = GridX9.Enabled = true;
					GridX10.Visible = GridX10.Enabled = false;
					GridX11.Visible = GridX11.Enabled = false;
				}

				if (In64Plat1.Checked)
				{
					GridX9.Visible = GridX9.Enabled = true;
					GridX10.Visible = GridX10.Enabled = true;
					GridX11.Visible = GridX11.Enabled = false;
				}

				if (In88Plat1.Checked)
				{
					GridX9.Visible = GridX9.Enabled = true;
					GridX10.Visible = GridX10.Enabled = true;
					GridX11.Visible = GridX11.Enabled = true;
				}
			}
			else
			{
				InPlat1.Enabled = false;
				OutPlat1.Enabled = false;
				OutTipPlat1.Enabled = false;
				AdresPlat1.Enabled = false;

				if (AktivPlat2.Checked)
				{
					PlatsStatus.Text = " Одна плата вх/вых.";
				}
				else
				{
					PlatsStatus.Text = " Ниодной платы вх/вых.";
				}

				//Тихое закрытие
				PageX7.Parent = null;
				// Detaching the pages takes them off the tab strip without any prompt, and the
				// grids are also hidden and disabled.
				PageX8.Parent = null;
				GridX7.Visible = GridX7.Enabled = false;
				GridX8.Visible = GridX8.Enabled = false;

				PageX7rele.Parent = null;
				PageX8rele.Parent = null;
				GridX7rele.Visible = GridX7rele.Enabled = false;
				GridX8rele.Visible = GridX8rele.Enabled = false;

				PageX9.Parent = null;
				PageX10.Parent = null;
				PageX11.Parent = null;
				GridX9.Visible = GridX9.Enabled = false;
				GridX10.Visible = GridX10.Enabled = false;
				GridX11.Visible = GridX11.Enabled = false;
			}

		}

		/// <summary>
		/// Mirror of InitPlat1 for board 2, driving the pages and grids whose names end in 1 (X71
		/// to X111). Keep the two methods in step when changing either one.
		/// </summary>
		void InitPlat2(bool ZaprosSave)
		{
			NeedSave = ZaprosSave;

			if (AktivPlat2.Checked)
			{
				InPlat2.Enabled = true;
				OutPlat2.Enabled = true;
				OutTipPlat2.Enabled = true;
				AdresPlat2.Enabled = true;

				if (AktivPlat1.Checked)
				{
					PlatsStatus.Text = " Две платы вх/вых.";
				}
				else
				{
					PlatsStatus.Text = " Только вторая плата вх/вых.";
				}

				//Восстановление PageX71 и GridX71
				PageX71.Parent = this.tabRazemi;
				PageX71rele.Parent = this.tabRazemi;
				PageX81.Parent = this.tabRazemi;
				PageX81rele.Parent = this.tabRazemi;
				PageX91.Parent = this.tabRazemi;
				PageX101.Parent = this.tabRazemi;
				PageX111.Parent = this.tabRazemi;

				if (OutKeyPlat2.Checked)
				{
					Out24Plat2.Text = "24 выхода Х71";
					Out48Plat2.Text = "48 выходов X71+Х81";

					GridX71rele.Visible = GridX71rele.Enabled = false;
					GridX81rele.Visible = GridX81rele.Enabled = false;

					if (Out0Plat2.Checked)
					{
						GridX71.Visible = GridX71.Enabled = false;
						GridX81.Visible = GridX81.Enabled = false;
					}

					if (Out24Plat2.Checked)
					{
						GridX71.Visible = GridX71.Enabled = true;
						GridX81.Visible = GridX81.Enabled = false;
					}

					if (Out48Plat2.Checked)
					{
						GridX71.Visible = GridX71.Enabled = true;
						GridX81.Visible = GridX81.Enabled = true;
					}
				}
				if (OutRelePlat2.Checked)
				{
					Out24Plat2.Text = "11 реле Х71";
					Out48Plat2.Text = "22 реле X71+Х81";

					GridX71.Visible = GridX71.Enabled = false;
					GridX81.Visible = GridX81.Enabled = false;

					if (Out0Plat2.Checked)
					{
						GridX71rele.Visible = GridX71rele.Enabled = false;
						GridX81rele.Visible = GridX81rele.Enabled = false;
					}

					if (Out24Plat2.Checked)
					{
						GridX71rele.Visible = GridX71rele.Enabled = true;
						GridX81rele.Visible = GridX81rele.Enabled = false;
					}

					if (Out48Plat2.Checked)
					{
						GridX71rele.Visible = GridX71rele.Enabled = true;
						GridX81rele.Visible = GridX81rele.Enabled = true;
					}
				}

				if (In0Plat2.Checked)
				{
					GridX91.Visible = GridX91.Enabled = false;
					GridX101.Visible = GridX101.Enabled = false;
					GridX111.Visible = GridX111.Enabled = false;
				}

				if (In32Plat2.Checked)
				{
					GridX91.Visible = GridX91.Enabled = true;
					GridX101.Visible = GridX101.Enabled = false;
					GridX111.Visible = GridX111.Enabled = false;
				}

				if (In64Plat2.Checked)
				{
					GridX91.Visible = GridX91.Enabled = true;
					GridX101.Visible = GridX101.Enabled = true;
					GridX111.Visible = GridX111.Enabled = false;
				}

				if (In88Plat2.Checked)
				{
					GridX91.Visible = GridX91.Enabled = true;
					GridX101.Visible = GridX101.Enabled = true;
					GridX111.Visible = GridX111.Enabled = true;
				}
			}
			else
			{
				InPlat2.Enabled = false;
				OutPlat2.Enabled = false;
				OutTipPlat2.Enabled = false;
				AdresPlat2.Enabled = false;

				if (AktivPlat1.Checked)
				{
					PlatsStatus.Text = " Одна плата вх/вых";
				}
				else
				{
					PlatsStatus.Text = " Ниодной плата вх/вых.";
				}

				//Тихое закрытие
				PageX71rele.Parent = null;
				PageX81rele.Parent = null;
				GridX71rele.Visible = GridX71rele.Enabled = false;
				GridX81rele.Visible = GridX81rele.Enabled = false;

				PageX71.Parent = null;
				PageX81.Parent = null;
				GridX71.Visible = GridX71.Enabled = false;
				GridX81.Visible = GridX81.Enabled = false;

				PageX91.Parent = null;
				PageX101.Parent = null;
				PageX111.Parent = null;
				GridX91.Visible = GridX91.Enabled = false;
				GridX101.Visible = GridX101.Enabled = false;
				GridX111.Visible = GridX111.Enabled = false;
			}
		}

		/// <summary>
		/// Applies the selected controller model (Wl4TRadio or Wl4MRadio) and connection (Mono_CNC,
		/// LvdsCncRadio or CAN_CNC). It sets the status text and photo, which board options are
		/// allowed, and the default board addresses with their tooltips and label captions. If
		/// neither model radio is checked, nothing changes apart from NeedSave.
		/// </summary>
		void InitTipCNC(bool ZaprosSave)
		{
			NeedSave = ZaprosSave;

			if (Wl4TRadio.Checked)
			{
				if (Mono_CNC.Checked)
				{
					CNCstatus.Text = Wl4TRadio.Text + " " + Mono_CNC.Text;
					FotoCNC.Image = Resources.WL4T;

					In88Plat1.Enabled = true;
					In88Plat2.Enabled = true;
					OutRelePlat1.Enabled = true;
					OutRelePlat2.Enabled = true;
					// 288 and 296 are 0x120 and 0x128, the defaults named in the tooltips. Any
					// address the user typed is overwritten each time this branch runs.
					AdresPlat1.Value = 288;
					AdresPlat2.Value = 296;

					toolTip1.SetToolTip(this.AdresPlat1, "по умолчанию 0х120");
					toolTip1.SetToolTip(this.AdresPlat2, "по умолчанию 0х128");

					Start1AdrLabel.Text = TextNoCanCNC;
					Start2AdrLabel.Text = TextNoCanCNC;
				}

				if (LvdsCncRadio.Checked)
				{
					CNCstatus.Text = Wl4TRadio.Text + " " + LvdsCncRadio.Text;
					FotoCNC.Image = Resources.WL4T_LVDS;

					In88Plat1.Enabled = true;
					In88Plat2.Enabled = true;
					OutRelePlat1.Enabled = true;
					OutRelePlat2.Enabled = true;
					AdresPlat1.Value = 288;
					AdresPlat2.Value = 296;

					toolTip1.SetToolTip(this.AdresPlat1, "по умолчанию 0х120");
					toolTip1.SetToolTip(this.AdresPlat2, "по умолчанию 0х128");

					Start1AdrLabel.Text = TextNoCanCNC;
					Start2AdrLabel.Text = TextNoCanCNC;
				}

				if (CAN_CNC.Checked)
				{
					CNCstatus.Text = Wl4TRadio.Text + " " + CAN_CNC.Text;
					FotoCNC.Image = Resources.WL4T_CAN;

					// Over CAN the 88-input and relay options are disabled, and both boards are
					// switched to 64 inputs and key outputs, so an option that is now unavailable
					// cannot stay selected.
					In88Plat1.Enabled = false;
					In64Plat1.Checked = true;
					In88Plat2.Enabled = false;
					In64Plat2.Checked = true;
					OutKeyPlat1.Checked = true;
					OutRelePlat1.Enabled = false;
					OutKeyPlat2.Checked = true;
					OutRelePlat2.Enabled = false;

					// Over CAN the address field holds a device number instead of a start address,
					// defaulting to 1 and 2, and the label captions switch to TextCanCnc to match.
					AdresPlat1.Value = 1;
					AdresPlat2.Value = 2;

					toolTip1.SetToolTip(this.AdresPlat1, "по умолчанию 0х1");
					toolTip1.SetToolTip(this.AdresPlat2, "по умолчанию 0х2");

					Start1AdrLabel.Text = TextCanCnc;
					Start2AdrLabel.Text = TextCanCnc;
				}
			}

			// The Wl4M branches repeat the Wl4T ones and differ only in the status text and photo.
			if (Wl4MRadio.Checked)
			{
				if (Mono_CNC.Checked)
				{
					CNCstatus.Text = Wl4MRadio.Text + " " + Mono_CNC.Text;
					FotoCNC.Image = Resources.WL4M;

					In88Plat1.Enabled = true;
					In88Plat2.Enabled = true;
					OutRelePlat1.Enabled = true;
					OutRelePlat2.Enabled = true;
					AdresPlat1.Value = 288;
					AdresPlat2.Value = 296;

					toolTip1.SetToolTip(this.AdresPlat1, "по умолчанию 0х120");
					toolTip1.SetToolTip(this.AdresPlat2, "по умолчанию 0х128");

					Start1AdrLabel.Text = TextNoCanCNC;
					Start2AdrLabel.Text = TextNoCanCNC;
				}

				if (LvdsCncRadio.Checked)
				{
					CNCstatus.Text = Wl4MRadio.Text + " " + LvdsCncRadio.Text;
					FotoCNC.Image = Resources.WL4M_LVDS;

					In88Plat1.Enabled = true;
					In88Plat2.Enabled = true;
					OutRelePlat1.Enabled = true;
					OutRelePlat2.Enabled = true;
					AdresPlat1.Value = 288;
					AdresPlat2.Value = 296;

					toolTip1.SetToolTip(this.AdresPlat1, "по умолчанию 0х120");
					toolTip1.SetToolTip(this.AdresPlat2, "по умолчанию 0х128");

					Start1AdrLabel.Text = TextNoCanCNC;
					Start2AdrLabel.Text = TextNoCanCNC;
				}

				if (CAN_CNC.Checked)
				{
					CNCstatus.Text = Wl4MRadio.Text + " " + CAN_CNC.Text;
					FotoCNC.Image = Resources.WL4M_CAN;

					In88Plat1.Enabled = false;
					In64Plat1.Checked = true;
					In88Plat2.Enabled = false;
					In64Plat2.Checked = true;
					OutKeyPlat1.Checked = true;
					OutRelePlat1.Enabled = false;
					OutKeyPlat2.Checked = true;
					OutRelePlat2.Enabled = false;

					AdresPlat1.Value = 1;
					AdresPlat2.Value = 2;

					toolTip1.SetToolTip(this.AdresPlat1, "по умолчанию 0х1");
					toolTip1.SetToolTip(this.AdresPlat2, "по умолчанию 0х2");

					Start1AdrLabel.Text = TextCanCnc;
					Start2AdrLabel.Text = TextCanCnc;
				}
			}

			return;
		}

		/// <summary>
		/// Fills in default feedback types only while axis 1 has no selection. Once axis 1 holds a
		/// value nothing is changed, even if another axis is still empty.
		/// </summary>
		void InitFeedBack(bool ZaprosSave)
		{
			NeedSave = ZaprosSave;

			if (Axis1FeedbackBox.SelectedItem == null)
			{
				// Selecting by the array elements works because MainForm_Load put these same
				// objects into every box. Axes 1 to 4 get item 1, and axes 5 and 6 get the blank
				// item 0.
				Axis1FeedbackBox.SelectedItem = FeedBackType[1];
				Axis2FeedbackBox.SelectedItem = FeedBackType[1];
				Axis3FeedbackBox.SelectedItem = FeedBackType[1];
				Axis4FeedbackBox.SelectedItem = FeedBackType[1];
				Axis5FeedbackBox.SelectedItem = FeedBackType[0];
				Axis6FeedbackBox.SelectedItem = FeedBackType[0];
			}
		}

		/// <summary>
		/// The handlers below pass true, so any change made through these controls marks the
		/// project unsaved.
		/// </summary>
		void TipCNC_CheckedChanged(object sender, EventArgs e)
		{
			InitTipCNC(true);
		}

		void Plat1_CheckedChanged(object sender, EventArgs e)
		{
			InitPlat1(true);
		}

		void Plat2_CheckedChanged(object sender, EventArgs e)
		{
			InitPlat2(true);
		}

		void FeedBack_SelectedIndexChanged(object sender, EventArgs e)
		{
			InitFeedBack(true);
		}

		/// <summary>
		/// Only-I/O mode unticks and disables the SYS, Pult, Param and RAM options. Leaving it
		/// re-enables all four and re-ticks three of them; AddRam is enabled but stays unticked
		/// until the user ticks it.
		/// </summary>
		void OnlyIO_CheckedChanged(object sender, EventArgs e)
		{
			if (OnlyIO.Checked)
			{
				AddSYS.Checked = AddSYS.Enabled = false;
				AddPult.Checked = AddPult.Enabled = false;
				AddParam.Checked = AddParam.Enabled = false;
				AddRam.Checked = AddRam.Enabled = false;
			}
			else
			{
				AddSYS.Checked = AddSYS.Enabled = true;
				AddPult.Checked = AddPult.Enabled = true;
				AddParam.Checked = AddParam.Enabled = true;
				AddRam.Enabled = true;
			}
		}

		/// <summary>
		/// Any edit of the machine name marks the project unsaved.
		/// </summary>
		void StanokName_TextChanged(object sender, EventArgs e)
		{
			NeedSave = true;
		}
	}
}
