/*
 * Edits the shared MainForm.ProgramSet. The constructor copies each setting into its control, and
 * okButton_Click copies the controls back in the same groups. Only okButton_Click writes, so
 * closing the form any other way leaves ProgramSet unchanged.
 */
using System;
using System.Windows.Forms;

namespace GalvaFen
{
	/// <summary>
	/// Окно настроек программы (поля MainForm.ProgramSet).
	/// ОК сохраняет изменения, Отмена их отбрасывает.
	/// </summary>
	public partial class SettingForm : Form
	{
		public SettingForm()
		{
			InitializeComponent();

			MainForm.ProgramSeting set = MainForm.ProgramSet;

			// Setting NumericUpDown.Value outside the control's Minimum..Maximum throws
			// ArgumentOutOfRangeException. Stored settings must therefore stay within the ranges
			// set on these controls, or the form fails to open.
			IOCollumPinUpDown.Value = set.IOCollumPin;
			IOCollumBitUpDown.Value = set.IOCollumBit;
			IOCollumNameUpDown.Value = set.IOCollumName;
			IOColumOldCncUpDown.Value = set.IOColumOldCnc;
			IOColumKomentUpDown.Value = set.IOColumKoment;
			IOColumMaxUpDown.Value = set.IOColumMax;

			TTLCollumPinUpDown.Value = set.TTLCollumPin;
			TTLCollumNameUpDown.Value = set.TTLCollumName;
			TTLColumOldCncUpDown.Value = set.TTLColumOldCnc;
			TTLColumKomentUpDown.Value = set.TTLColumKoment;

			TimeAvtoSaveUpDown.Value = set.TimeAvtoSave;

			AutoTextOnCheckBox.Checked = set.AutoTextOn;
			AutoTextInTextBox.Text = set.AutoTextIn;
			AutoTextOutTextBox.Text = set.AutoTextOut;
			AutoTextIn2TextBox.Text = set.AutoTextIn2;
			AutoTextOut2TextBox.Text = set.AutoTextOut2;
		}

		void okButton_Click(object sender, EventArgs e)
		{
			MainForm.ProgramSeting set = MainForm.ProgramSet;

			set.IOCollumPin = IOCollumPinUpDown.Value;
			set.IOCollumBit = IOCollumBitUpDown.Value;
			set.IOCollumName = IOCollumNameUpDown.Value;
			set.IOColumOldCnc = IOColumOldCncUpDown.Value;
			set.IOColumKoment = IOColumKomentUpDown.Value;
			set.IOColumMax = IOColumMaxUpDown.Value;

			set.TTLCollumPin = TTLCollumPinUpDown.Value;
			set.TTLCollumName = TTLCollumNameUpDown.Value;
			set.TTLColumOldCnc = TTLColumOldCncUpDown.Value;
			set.TTLColumKoment = TTLColumKomentUpDown.Value;

			// The column settings take Value directly as decimal, while TimeAvtoSave needs an
			// explicit cast that truncates toward zero, for example 2.7 becomes 2.
			set.TimeAvtoSave = (int)TimeAvtoSaveUpDown.Value;

			set.AutoTextOn = AutoTextOnCheckBox.Checked;
			set.AutoTextIn = AutoTextInTextBox.Text;
			set.AutoTextOut = AutoTextOutTextBox.Text;
			set.AutoTextIn2 = AutoTextIn2TextBox.Text;
			set.AutoTextOut2 = AutoTextOut2TextBox.Text;
		}
	}
}
