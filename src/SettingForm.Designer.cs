namespace GalvaFen
{
	partial class SettingForm
	{
		/// <summary>
		/// Требуется переменная конструктора.
		/// </summary>
		private System.ComponentModel.IContainer components = null;

		/// <summary>
		/// Освободить все используемые ресурсы.
		/// </summary>
		/// <param name="disposing">истинно, если управляемый ресурс должен быть удален; иначе ложно.</param>
		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		#region Код, автоматически созданный конструктором форм Windows

		/// <summary>
		/// Обязательный метод для поддержки конструктора - не изменяйте
		/// содержимое данного метода при помощи редактора кода.
		/// </summary>
		private void InitializeComponent()
		{
			this.groupBoxIO = new System.Windows.Forms.GroupBox();
			this.label1 = new System.Windows.Forms.Label();
			this.IOCollumPinUpDown = new System.Windows.Forms.NumericUpDown();
			this.label2 = new System.Windows.Forms.Label();
			this.IOCollumBitUpDown = new System.Windows.Forms.NumericUpDown();
			this.label3 = new System.Windows.Forms.Label();
			this.IOCollumNameUpDown = new System.Windows.Forms.NumericUpDown();
			this.label4 = new System.Windows.Forms.Label();
			this.IOColumOldCncUpDown = new System.Windows.Forms.NumericUpDown();
			this.label5 = new System.Windows.Forms.Label();
			this.IOColumKomentUpDown = new System.Windows.Forms.NumericUpDown();
			this.label6 = new System.Windows.Forms.Label();
			this.IOColumMaxUpDown = new System.Windows.Forms.NumericUpDown();
			this.groupBoxTTL = new System.Windows.Forms.GroupBox();
			this.label7 = new System.Windows.Forms.Label();
			this.TTLCollumPinUpDown = new System.Windows.Forms.NumericUpDown();
			this.label8 = new System.Windows.Forms.Label();
			this.TTLCollumNameUpDown = new System.Windows.Forms.NumericUpDown();
			this.label9 = new System.Windows.Forms.Label();
			this.TTLColumOldCncUpDown = new System.Windows.Forms.NumericUpDown();
			this.label10 = new System.Windows.Forms.Label();
			this.TTLColumKomentUpDown = new System.Windows.Forms.NumericUpDown();
			this.groupBoxAvtoSave = new System.Windows.Forms.GroupBox();
			this.label11 = new System.Windows.Forms.Label();
			this.TimeAvtoSaveUpDown = new System.Windows.Forms.NumericUpDown();
			this.labelAvtoSaveNote = new System.Windows.Forms.Label();
			this.groupBoxAvtoText = new System.Windows.Forms.GroupBox();
			this.AutoTextOnCheckBox = new System.Windows.Forms.CheckBox();
			this.label12 = new System.Windows.Forms.Label();
			this.AutoTextInTextBox = new System.Windows.Forms.TextBox();
			this.label13 = new System.Windows.Forms.Label();
			this.AutoTextOutTextBox = new System.Windows.Forms.TextBox();
			this.label14 = new System.Windows.Forms.Label();
			this.AutoTextIn2TextBox = new System.Windows.Forms.TextBox();
			this.label15 = new System.Windows.Forms.Label();
			this.AutoTextOut2TextBox = new System.Windows.Forms.TextBox();
			this.okButton = new System.Windows.Forms.Button();
			this.cancelButton = new System.Windows.Forms.Button();
			this.groupBoxIO.SuspendLayout();
			this.groupBoxTTL.SuspendLayout();
			this.groupBoxAvtoSave.SuspendLayout();
			this.groupBoxAvtoText.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.IOCollumPinUpDown)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.IOCollumBitUpDown)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.IOCollumNameUpDown)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.IOColumOldCncUpDown)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.IOColumKomentUpDown)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.IOColumMaxUpDown)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.TTLCollumPinUpDown)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.TTLCollumNameUpDown)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.TTLColumOldCncUpDown)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.TTLColumKomentUpDown)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.TimeAvtoSaveUpDown)).BeginInit();
			this.SuspendLayout();
			// 
			// groupBoxIO
			// 
			this.groupBoxIO.Controls.Add(this.IOColumMaxUpDown);
			this.groupBoxIO.Controls.Add(this.label6);
			this.groupBoxIO.Controls.Add(this.IOColumKomentUpDown);
			this.groupBoxIO.Controls.Add(this.label5);
			this.groupBoxIO.Controls.Add(this.IOColumOldCncUpDown);
			this.groupBoxIO.Controls.Add(this.label4);
			this.groupBoxIO.Controls.Add(this.IOCollumNameUpDown);
			this.groupBoxIO.Controls.Add(this.label3);
			this.groupBoxIO.Controls.Add(this.IOCollumBitUpDown);
			this.groupBoxIO.Controls.Add(this.label2);
			this.groupBoxIO.Controls.Add(this.IOCollumPinUpDown);
			this.groupBoxIO.Controls.Add(this.label1);
			this.groupBoxIO.Location = new System.Drawing.Point(12, 12);
			this.groupBoxIO.Name = "groupBoxIO";
			this.groupBoxIO.Size = new System.Drawing.Size(300, 184);
			this.groupBoxIO.TabIndex = 0;
			this.groupBoxIO.TabStop = false;
			this.groupBoxIO.Text = "Ширина колонок PDF: входы и выходы, %";
			// 
			// label1
			// 
			this.label1.Location = new System.Drawing.Point(10, 25);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(200, 13);
			this.label1.TabIndex = 0;
			this.label1.Text = "Пин";
			// 
			// IOCollumPinUpDown
			// 
			this.IOCollumPinUpDown.Location = new System.Drawing.Point(215, 22);
			this.IOCollumPinUpDown.Maximum = new decimal(new int[] {
				100,
				0,
				0,
				0});
			this.IOCollumPinUpDown.Minimum = new decimal(new int[] {
				1,
				0,
				0,
				0});
			this.IOCollumPinUpDown.Name = "IOCollumPinUpDown";
			this.IOCollumPinUpDown.Size = new System.Drawing.Size(75, 20);
			this.IOCollumPinUpDown.TabIndex = 1;
			// 
			// label2
			// 
			this.label2.Location = new System.Drawing.Point(10, 51);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(200, 13);
			this.label2.TabIndex = 2;
			this.label2.Text = "Бит";
			// 
			// IOCollumBitUpDown
			// 
			this.IOCollumBitUpDown.Location = new System.Drawing.Point(215, 48);
			this.IOCollumBitUpDown.Maximum = new decimal(new int[] {
				100,
				0,
				0,
				0});
			this.IOCollumBitUpDown.Minimum = new decimal(new int[] {
				1,
				0,
				0,
				0});
			this.IOCollumBitUpDown.Name = "IOCollumBitUpDown";
			this.IOCollumBitUpDown.Size = new System.Drawing.Size(75, 20);
			this.IOCollumBitUpDown.TabIndex = 3;
			// 
			// label3
			// 
			this.label3.Location = new System.Drawing.Point(10, 77);
			this.label3.Name = "label3";
			this.label3.Size = new System.Drawing.Size(200, 13);
			this.label3.TabIndex = 4;
			this.label3.Text = "Имя сигнала";
			// 
			// IOCollumNameUpDown
			// 
			this.IOCollumNameUpDown.Location = new System.Drawing.Point(215, 74);
			this.IOCollumNameUpDown.Maximum = new decimal(new int[] {
				100,
				0,
				0,
				0});
			this.IOCollumNameUpDown.Name = "IOCollumNameUpDown";
			this.IOCollumNameUpDown.Size = new System.Drawing.Size(75, 20);
			this.IOCollumNameUpDown.TabIndex = 5;
			// 
			// label4
			// 
			this.label4.Location = new System.Drawing.Point(10, 103);
			this.label4.Name = "label4";
			this.label4.Size = new System.Drawing.Size(200, 13);
			this.label4.TabIndex = 6;
			this.label4.Text = "Старое ЧПУ";
			// 
			// IOColumOldCncUpDown
			// 
			this.IOColumOldCncUpDown.Location = new System.Drawing.Point(215, 100);
			this.IOColumOldCncUpDown.Maximum = new decimal(new int[] {
				100,
				0,
				0,
				0});
			this.IOColumOldCncUpDown.Name = "IOColumOldCncUpDown";
			this.IOColumOldCncUpDown.Size = new System.Drawing.Size(75, 20);
			this.IOColumOldCncUpDown.TabIndex = 7;
			// 
			// label5
			// 
			this.label5.Location = new System.Drawing.Point(10, 129);
			this.label5.Name = "label5";
			this.label5.Size = new System.Drawing.Size(200, 13);
			this.label5.TabIndex = 8;
			this.label5.Text = "Комментарий";
			// 
			// IOColumKomentUpDown
			// 
			this.IOColumKomentUpDown.Location = new System.Drawing.Point(215, 126);
			this.IOColumKomentUpDown.Maximum = new decimal(new int[] {
				100,
				0,
				0,
				0});
			this.IOColumKomentUpDown.Name = "IOColumKomentUpDown";
			this.IOColumKomentUpDown.Size = new System.Drawing.Size(75, 20);
			this.IOColumKomentUpDown.TabIndex = 9;
			// 
			// label6
			// 
			this.label6.Location = new System.Drawing.Point(10, 155);
			this.label6.Name = "label6";
			this.label6.Size = new System.Drawing.Size(200, 13);
			this.label6.TabIndex = 10;
			this.label6.Text = "Предел суммы ширин колонок";
			// 
			// IOColumMaxUpDown
			// 
			this.IOColumMaxUpDown.Location = new System.Drawing.Point(215, 152);
			this.IOColumMaxUpDown.Maximum = new decimal(new int[] {
				1000,
				0,
				0,
				0});
			this.IOColumMaxUpDown.Minimum = new decimal(new int[] {
				1,
				0,
				0,
				0});
			this.IOColumMaxUpDown.Name = "IOColumMaxUpDown";
			this.IOColumMaxUpDown.Size = new System.Drawing.Size(75, 20);
			this.IOColumMaxUpDown.TabIndex = 11;
			// 
			// groupBoxTTL
			// 
			this.groupBoxTTL.Controls.Add(this.TTLColumKomentUpDown);
			this.groupBoxTTL.Controls.Add(this.label10);
			this.groupBoxTTL.Controls.Add(this.TTLColumOldCncUpDown);
			this.groupBoxTTL.Controls.Add(this.label9);
			this.groupBoxTTL.Controls.Add(this.TTLCollumNameUpDown);
			this.groupBoxTTL.Controls.Add(this.label8);
			this.groupBoxTTL.Controls.Add(this.TTLCollumPinUpDown);
			this.groupBoxTTL.Controls.Add(this.label7);
			this.groupBoxTTL.Location = new System.Drawing.Point(12, 204);
			this.groupBoxTTL.Name = "groupBoxTTL";
			this.groupBoxTTL.Size = new System.Drawing.Size(300, 132);
			this.groupBoxTTL.TabIndex = 1;
			this.groupBoxTTL.TabStop = false;
			this.groupBoxTTL.Text = "Ширина колонок PDF: датчики, %";
			// 
			// label7
			// 
			this.label7.Location = new System.Drawing.Point(10, 25);
			this.label7.Name = "label7";
			this.label7.Size = new System.Drawing.Size(200, 13);
			this.label7.TabIndex = 0;
			this.label7.Text = "Пин";
			// 
			// TTLCollumPinUpDown
			// 
			this.TTLCollumPinUpDown.Location = new System.Drawing.Point(215, 22);
			this.TTLCollumPinUpDown.Maximum = new decimal(new int[] {
				100,
				0,
				0,
				0});
			this.TTLCollumPinUpDown.Minimum = new decimal(new int[] {
				1,
				0,
				0,
				0});
			this.TTLCollumPinUpDown.Name = "TTLCollumPinUpDown";
			this.TTLCollumPinUpDown.Size = new System.Drawing.Size(75, 20);
			this.TTLCollumPinUpDown.TabIndex = 1;
			// 
			// label8
			// 
			this.label8.Location = new System.Drawing.Point(10, 51);
			this.label8.Name = "label8";
			this.label8.Size = new System.Drawing.Size(200, 13);
			this.label8.TabIndex = 2;
			this.label8.Text = "Имя";
			// 
			// TTLCollumNameUpDown
			// 
			this.TTLCollumNameUpDown.Location = new System.Drawing.Point(215, 48);
			this.TTLCollumNameUpDown.Maximum = new decimal(new int[] {
				100,
				0,
				0,
				0});
			this.TTLCollumNameUpDown.Minimum = new decimal(new int[] {
				1,
				0,
				0,
				0});
			this.TTLCollumNameUpDown.Name = "TTLCollumNameUpDown";
			this.TTLCollumNameUpDown.Size = new System.Drawing.Size(75, 20);
			this.TTLCollumNameUpDown.TabIndex = 3;
			// 
			// label9
			// 
			this.label9.Location = new System.Drawing.Point(10, 77);
			this.label9.Name = "label9";
			this.label9.Size = new System.Drawing.Size(200, 13);
			this.label9.TabIndex = 4;
			this.label9.Text = "Старое ЧПУ";
			// 
			// TTLColumOldCncUpDown
			// 
			this.TTLColumOldCncUpDown.Location = new System.Drawing.Point(215, 74);
			this.TTLColumOldCncUpDown.Maximum = new decimal(new int[] {
				100,
				0,
				0,
				0});
			this.TTLColumOldCncUpDown.Minimum = new decimal(new int[] {
				1,
				0,
				0,
				0});
			this.TTLColumOldCncUpDown.Name = "TTLColumOldCncUpDown";
			this.TTLColumOldCncUpDown.Size = new System.Drawing.Size(75, 20);
			this.TTLColumOldCncUpDown.TabIndex = 5;
			// 
			// label10
			// 
			this.label10.Location = new System.Drawing.Point(10, 103);
			this.label10.Name = "label10";
			this.label10.Size = new System.Drawing.Size(200, 13);
			this.label10.TabIndex = 6;
			this.label10.Text = "Комментарий";
			// 
			// TTLColumKomentUpDown
			// 
			this.TTLColumKomentUpDown.Location = new System.Drawing.Point(215, 100);
			this.TTLColumKomentUpDown.Maximum = new decimal(new int[] {
				100,
				0,
				0,
				0});
			this.TTLColumKomentUpDown.Minimum = new decimal(new int[] {
				1,
				0,
				0,
				0});
			this.TTLColumKomentUpDown.Name = "TTLColumKomentUpDown";
			this.TTLColumKomentUpDown.Size = new System.Drawing.Size(75, 20);
			this.TTLColumKomentUpDown.TabIndex = 7;
			// 
			// groupBoxAvtoSave
			// 
			this.groupBoxAvtoSave.Controls.Add(this.labelAvtoSaveNote);
			this.groupBoxAvtoSave.Controls.Add(this.TimeAvtoSaveUpDown);
			this.groupBoxAvtoSave.Controls.Add(this.label11);
			this.groupBoxAvtoSave.Location = new System.Drawing.Point(324, 12);
			this.groupBoxAvtoSave.Name = "groupBoxAvtoSave";
			this.groupBoxAvtoSave.Size = new System.Drawing.Size(300, 80);
			this.groupBoxAvtoSave.TabIndex = 2;
			this.groupBoxAvtoSave.TabStop = false;
			this.groupBoxAvtoSave.Text = "Автосохранение проекта";
			// 
			// label11
			// 
			this.label11.Location = new System.Drawing.Point(10, 25);
			this.label11.Name = "label11";
			this.label11.Size = new System.Drawing.Size(200, 13);
			this.label11.TabIndex = 0;
			this.label11.Text = "Период, мс (0 - выключено)";
			// 
			// TimeAvtoSaveUpDown
			// 
			this.TimeAvtoSaveUpDown.Location = new System.Drawing.Point(215, 22);
			this.TimeAvtoSaveUpDown.Increment = new decimal(new int[] {
				1000,
				0,
				0,
				0});
			this.TimeAvtoSaveUpDown.Maximum = new decimal(new int[] {
				3600000,
				0,
				0,
				0});
			this.TimeAvtoSaveUpDown.Name = "TimeAvtoSaveUpDown";
			this.TimeAvtoSaveUpDown.Size = new System.Drawing.Size(75, 20);
			this.TimeAvtoSaveUpDown.TabIndex = 1;
			// 
			// labelAvtoSaveNote
			// 
			this.labelAvtoSaveNote.Location = new System.Drawing.Point(10, 51);
			this.labelAvtoSaveNote.Name = "labelAvtoSaveNote";
			this.labelAvtoSaveNote.Size = new System.Drawing.Size(280, 13);
			this.labelAvtoSaveNote.TabIndex = 2;
			this.labelAvtoSaveNote.Text = "Новый период действует после перезапуска.";
			// 
			// groupBoxAvtoText
			// 
			this.groupBoxAvtoText.Controls.Add(this.AutoTextOut2TextBox);
			this.groupBoxAvtoText.Controls.Add(this.label15);
			this.groupBoxAvtoText.Controls.Add(this.AutoTextIn2TextBox);
			this.groupBoxAvtoText.Controls.Add(this.label14);
			this.groupBoxAvtoText.Controls.Add(this.AutoTextOutTextBox);
			this.groupBoxAvtoText.Controls.Add(this.label13);
			this.groupBoxAvtoText.Controls.Add(this.AutoTextInTextBox);
			this.groupBoxAvtoText.Controls.Add(this.label12);
			this.groupBoxAvtoText.Controls.Add(this.AutoTextOnCheckBox);
			this.groupBoxAvtoText.Location = new System.Drawing.Point(324, 100);
			this.groupBoxAvtoText.Name = "groupBoxAvtoText";
			this.groupBoxAvtoText.Size = new System.Drawing.Size(300, 158);
			this.groupBoxAvtoText.TabIndex = 3;
			this.groupBoxAvtoText.TabStop = false;
			this.groupBoxAvtoText.Text = "Автотекст: приставка к новому имени";
			// 
			// AutoTextOnCheckBox
			// 
			this.AutoTextOnCheckBox.AutoSize = true;
			this.AutoTextOnCheckBox.Location = new System.Drawing.Point(13, 22);
			this.AutoTextOnCheckBox.Name = "AutoTextOnCheckBox";
			this.AutoTextOnCheckBox.Size = new System.Drawing.Size(120, 17);
			this.AutoTextOnCheckBox.TabIndex = 0;
			this.AutoTextOnCheckBox.Text = "Автотекст включён";
			this.AutoTextOnCheckBox.UseVisualStyleBackColor = true;
			// 
			// label12
			// 
			this.label12.Location = new System.Drawing.Point(10, 51);
			this.label12.Name = "label12";
			this.label12.Size = new System.Drawing.Size(200, 13);
			this.label12.TabIndex = 1;
			this.label12.Text = "Входы, плата 1";
			// 
			// AutoTextInTextBox
			// 
			this.AutoTextInTextBox.Location = new System.Drawing.Point(215, 48);
			this.AutoTextInTextBox.Name = "AutoTextInTextBox";
			this.AutoTextInTextBox.Size = new System.Drawing.Size(75, 20);
			this.AutoTextInTextBox.TabIndex = 2;
			// 
			// label13
			// 
			this.label13.Location = new System.Drawing.Point(10, 77);
			this.label13.Name = "label13";
			this.label13.Size = new System.Drawing.Size(200, 13);
			this.label13.TabIndex = 3;
			this.label13.Text = "Выходы, плата 1";
			// 
			// AutoTextOutTextBox
			// 
			this.AutoTextOutTextBox.Location = new System.Drawing.Point(215, 74);
			this.AutoTextOutTextBox.Name = "AutoTextOutTextBox";
			this.AutoTextOutTextBox.Size = new System.Drawing.Size(75, 20);
			this.AutoTextOutTextBox.TabIndex = 4;
			// 
			// label14
			// 
			this.label14.Location = new System.Drawing.Point(10, 103);
			this.label14.Name = "label14";
			this.label14.Size = new System.Drawing.Size(200, 13);
			this.label14.TabIndex = 5;
			this.label14.Text = "Входы, плата 2";
			// 
			// AutoTextIn2TextBox
			// 
			this.AutoTextIn2TextBox.Location = new System.Drawing.Point(215, 100);
			this.AutoTextIn2TextBox.Name = "AutoTextIn2TextBox";
			this.AutoTextIn2TextBox.Size = new System.Drawing.Size(75, 20);
			this.AutoTextIn2TextBox.TabIndex = 6;
			// 
			// label15
			// 
			this.label15.Location = new System.Drawing.Point(10, 129);
			this.label15.Name = "label15";
			this.label15.Size = new System.Drawing.Size(200, 13);
			this.label15.TabIndex = 7;
			this.label15.Text = "Выходы, плата 2";
			// 
			// AutoTextOut2TextBox
			// 
			this.AutoTextOut2TextBox.Location = new System.Drawing.Point(215, 126);
			this.AutoTextOut2TextBox.Name = "AutoTextOut2TextBox";
			this.AutoTextOut2TextBox.Size = new System.Drawing.Size(75, 20);
			this.AutoTextOut2TextBox.TabIndex = 8;
			// 
			// okButton
			// 
			this.okButton.DialogResult = System.Windows.Forms.DialogResult.OK;
			this.okButton.Location = new System.Drawing.Point(468, 346);
			this.okButton.Name = "okButton";
			this.okButton.Size = new System.Drawing.Size(75, 23);
			this.okButton.TabIndex = 4;
			this.okButton.Text = "ОК";
			this.okButton.UseVisualStyleBackColor = true;
			this.okButton.Click += new System.EventHandler(this.okButton_Click);
			// 
			// cancelButton
			// 
			this.cancelButton.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.cancelButton.Location = new System.Drawing.Point(549, 346);
			this.cancelButton.Name = "cancelButton";
			this.cancelButton.Size = new System.Drawing.Size(75, 23);
			this.cancelButton.TabIndex = 5;
			this.cancelButton.Text = "Отмена";
			this.cancelButton.UseVisualStyleBackColor = true;
			// 
			// SettingForm
			// 
			this.AcceptButton = this.okButton;
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.CancelButton = this.cancelButton;
			this.ClientSize = new System.Drawing.Size(636, 381);
			this.Controls.Add(this.cancelButton);
			this.Controls.Add(this.okButton);
			this.Controls.Add(this.groupBoxAvtoText);
			this.Controls.Add(this.groupBoxAvtoSave);
			this.Controls.Add(this.groupBoxTTL);
			this.Controls.Add(this.groupBoxIO);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "SettingForm";
			this.ShowIcon = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "Настройки";
			this.groupBoxIO.ResumeLayout(false);
			this.groupBoxIO.PerformLayout();
			this.groupBoxTTL.ResumeLayout(false);
			this.groupBoxTTL.PerformLayout();
			this.groupBoxAvtoSave.ResumeLayout(false);
			this.groupBoxAvtoSave.PerformLayout();
			this.groupBoxAvtoText.ResumeLayout(false);
			this.groupBoxAvtoText.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.IOCollumPinUpDown)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.IOCollumBitUpDown)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.IOCollumNameUpDown)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.IOColumOldCncUpDown)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.IOColumKomentUpDown)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.IOColumMaxUpDown)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.TTLCollumPinUpDown)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.TTLCollumNameUpDown)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.TTLColumOldCncUpDown)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.TTLColumKomentUpDown)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.TimeAvtoSaveUpDown)).EndInit();
			this.ResumeLayout(false);

		}

		#endregion

		private System.Windows.Forms.GroupBox groupBoxIO;
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.NumericUpDown IOCollumPinUpDown;
		private System.Windows.Forms.Label label2;
		private System.Windows.Forms.NumericUpDown IOCollumBitUpDown;
		private System.Windows.Forms.Label label3;
		private System.Windows.Forms.NumericUpDown IOCollumNameUpDown;
		private System.Windows.Forms.Label label4;
		private System.Windows.Forms.NumericUpDown IOColumOldCncUpDown;
		private System.Windows.Forms.Label label5;
		private System.Windows.Forms.NumericUpDown IOColumKomentUpDown;
		private System.Windows.Forms.Label label6;
		private System.Windows.Forms.NumericUpDown IOColumMaxUpDown;
		private System.Windows.Forms.GroupBox groupBoxTTL;
		private System.Windows.Forms.Label label7;
		private System.Windows.Forms.NumericUpDown TTLCollumPinUpDown;
		private System.Windows.Forms.Label label8;
		private System.Windows.Forms.NumericUpDown TTLCollumNameUpDown;
		private System.Windows.Forms.Label label9;
		private System.Windows.Forms.NumericUpDown TTLColumOldCncUpDown;
		private System.Windows.Forms.Label label10;
		private System.Windows.Forms.NumericUpDown TTLColumKomentUpDown;
		private System.Windows.Forms.GroupBox groupBoxAvtoSave;
		private System.Windows.Forms.Label label11;
		private System.Windows.Forms.NumericUpDown TimeAvtoSaveUpDown;
		private System.Windows.Forms.Label labelAvtoSaveNote;
		private System.Windows.Forms.GroupBox groupBoxAvtoText;
		private System.Windows.Forms.CheckBox AutoTextOnCheckBox;
		private System.Windows.Forms.Label label12;
		private System.Windows.Forms.TextBox AutoTextInTextBox;
		private System.Windows.Forms.Label label13;
		private System.Windows.Forms.TextBox AutoTextOutTextBox;
		private System.Windows.Forms.Label label14;
		private System.Windows.Forms.TextBox AutoTextIn2TextBox;
		private System.Windows.Forms.Label label15;
		private System.Windows.Forms.TextBox AutoTextOut2TextBox;
		private System.Windows.Forms.Button okButton;
		private System.Windows.Forms.Button cancelButton;
	}
}
