namespace GalvaFen
{
	partial class MainForm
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
			this.components = new System.ComponentModel.Container();
			this.MainMenu = new System.Windows.Forms.MenuStrip();
			this.файлToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.создатьToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.открытьToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.OpenOldStripMenu = new System.Windows.Forms.ToolStripMenuItem();
			this.OpenOld1StripMenu = new System.Windows.Forms.ToolStripMenuItem();
			this.OpenOld2StripMenu = new System.Windows.Forms.ToolStripMenuItem();
			this.OpenOld3StripMenu = new System.Windows.Forms.ToolStripMenuItem();
			this.OpenOld4StripMenu = new System.Windows.Forms.ToolStripMenuItem();
			this.OpenOld5StripMenu = new System.Windows.Forms.ToolStripMenuItem();
			this.EmptyOldStripMenu = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
			this.сохранитьToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.сохранитькакToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
			this.OpenPrDirektoriMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.правкаToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.PravkaCutMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.PravkaCopuMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.PravkaPastMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.PravkaDelMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
			this.ClearAllMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.ClaerColorStripMenu = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripSeparator4 = new System.Windows.Forms.ToolStripSeparator();
			this.AvtoTextMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.ИмпортToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.импортировтьИзBtbToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.UpdateProgektMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripSeparator5 = new System.Windows.Forms.ToolStripSeparator();
			this.KaSignalMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.KaSignal1MenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.KaSignal2MenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripSeparator6 = new System.Windows.Forms.ToolStripSeparator();
			this.InportWlcaV3MenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.ImportWlcaV4MenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.ImportDebagWlcaMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.ПроверкаToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.CheckBtbMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.NameSpaceMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripSeparator7 = new System.Windows.Forms.ToolStripSeparator();
			this.ComparWlcaV3MenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.CompareWlcaV4MenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.CompareDebagWlcaMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripSeparator8 = new System.Windows.Forms.ToolStripSeparator();
			this.ConvertWlcaV3MenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.ConvertWlcaV4MenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.ConvertDebugWlcaMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.ЭкспортToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.ConvertToBTBMenu = new System.Windows.Forms.ToolStripMenuItem();
			this.ConvertToPDFMenu = new System.Windows.Forms.ToolStripMenuItem();
			this.ConvertToExelMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripSeparator9 = new System.Windows.Forms.ToolStripSeparator();
			this.CanPdfMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.IndyktosinPdfMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.СправкаToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.оПрограммеToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.TestMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.MyDebugMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.TestPdf_Menu = new System.Windows.Forms.ToolStripMenuItem();
			this.ColumLimitMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.CheckExel_Menu = new System.Windows.Forms.ToolStripMenuItem();
			this.EditAdres_Menu = new System.Windows.Forms.ToolStripMenuItem();
			this.SetingMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.StatusBar = new System.Windows.Forms.StatusStrip();
			this.ProgektStatus = new System.Windows.Forms.ToolStripStatusLabel();
			this.CNCstatus = new System.Windows.Forms.ToolStripStatusLabel();
			this.PlatsStatus = new System.Windows.Forms.ToolStripStatusLabel();
			this.RedaktStatusLabel = new System.Windows.Forms.ToolStripStatusLabel();
			this.ColumStatusLabel = new System.Windows.Forms.ToolStripStatusLabel();
			this.AvtoTextStatusLabel = new System.Windows.Forms.ToolStripDropDownButton();
			this.ProgressBar = new System.Windows.Forms.ToolStripProgressBar();
			this.AvtoTextMenu = new System.Windows.Forms.ContextMenuStrip(this.components);
			this.AvtoTextOnOfMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.AvtoTextInMenu = new System.Windows.Forms.ToolStripTextBox();
			this.AvtoTextOutMenu = new System.Windows.Forms.ToolStripTextBox();
			this.AvtoTextIn2Menu = new System.Windows.Forms.ToolStripTextBox();
			this.AvtoTextOut2Menu = new System.Windows.Forms.ToolStripTextBox();
			this.GreedMenu = new System.Windows.Forms.ContextMenuStrip(this.components);
			this.SetColorToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.ResetColorToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.splitContainer1 = new System.Windows.Forms.SplitContainer();
			this.tabRazemi = new System.Windows.Forms.TabControl();
			this.PageX7 = new System.Windows.Forms.TabPage();
			this.GridX7 = new System.Windows.Forms.DataGridView();
			this.X7PinColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.X7BitColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.X7NameColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.X7OldCNCColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.X7CommentColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.PageX7rele = new System.Windows.Forms.TabPage();
			this.GridX7rele = new System.Windows.Forms.DataGridView();
			this.X7relePinColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.X7releBitColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.X7releNameColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.X7releOldCNCColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.X7releCommentColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.PageX8 = new System.Windows.Forms.TabPage();
			this.GridX8 = new System.Windows.Forms.DataGridView();
			this.X8PinColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.X8BitColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.X8NameColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.X8OldCNCColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.X8CommentColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.PageX8rele = new System.Windows.Forms.TabPage();
			this.GridX8rele = new System.Windows.Forms.DataGridView();
			this.X8relePinColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.X8releBitColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.X8releNameColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.X8releOldCNCColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.X8releCommentColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.PageX9 = new System.Windows.Forms.TabPage();
			this.GridX9 = new System.Windows.Forms.DataGridView();
			this.X9PinColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.X9BitColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.X9NameColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.X9OldCNCColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.X9CommentColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.PageX10 = new System.Windows.Forms.TabPage();
			this.GridX10 = new System.Windows.Forms.DataGridView();
			this.X10PinColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.X10BitColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.X10NameColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.X10OldCNCColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.X10CommentColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.PageX11 = new System.Windows.Forms.TabPage();
			this.GridX11 = new System.Windows.Forms.DataGridView();
			this.X11PinColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.X11BitColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.X11NameColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.X11OldCNCColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.X11CommentColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.PageX71 = new System.Windows.Forms.TabPage();
			this.GridX71 = new System.Windows.Forms.DataGridView();
			this.X71PinColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.X71BitColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.X71NameColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.X71OldCNCColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.X71CommentColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.PageX71rele = new System.Windows.Forms.TabPage();
			this.GridX71rele = new System.Windows.Forms.DataGridView();
			this.X71relePinColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.X71releBitColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.X71releNameColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.X71releOldCNCColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.X71releCommentColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.PageX81 = new System.Windows.Forms.TabPage();
			this.GridX81 = new System.Windows.Forms.DataGridView();
			this.X81PinColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.X81BitColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.X81NameColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.X81OldCNCColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.X81CommentColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.PageX81rele = new System.Windows.Forms.TabPage();
			this.GridX81rele = new System.Windows.Forms.DataGridView();
			this.X81relePinColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.X81releBitColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.X81releNameColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.X81releOldCNCColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.X81releCommentColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.PageX91 = new System.Windows.Forms.TabPage();
			this.GridX91 = new System.Windows.Forms.DataGridView();
			this.X91PinColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.X91BitColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.X91NameColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.X91OldCNCColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.X91CommentColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.PageX101 = new System.Windows.Forms.TabPage();
			this.GridX101 = new System.Windows.Forms.DataGridView();
			this.X101PinColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.X101BitColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.X101NameColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.X101OldCNCColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.X101CommentColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.PageX111 = new System.Windows.Forms.TabPage();
			this.GridX111 = new System.Windows.Forms.DataGridView();
			this.X111PinColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.X111BitColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.X111NameColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.X111OldCNCColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.X111CommentColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.KaBitDataSet = new System.Data.DataSet();
			this.TableX7 = new System.Data.DataTable();
			this.TableX7Pin = new System.Data.DataColumn();
			this.TableX7Bit = new System.Data.DataColumn();
			this.TableX7Name = new System.Data.DataColumn();
			this.TableX7OldCNC = new System.Data.DataColumn();
			this.TableX7Comment = new System.Data.DataColumn();
			this.TableX7_Rele = new System.Data.DataTable();
			this.TableX7_RelePin = new System.Data.DataColumn();
			this.TableX7_ReleBit = new System.Data.DataColumn();
			this.TableX7_ReleName = new System.Data.DataColumn();
			this.TableX7_ReleOldCNC = new System.Data.DataColumn();
			this.TableX7_ReleComment = new System.Data.DataColumn();
			this.TableX8 = new System.Data.DataTable();
			this.TableX8Pin = new System.Data.DataColumn();
			this.TableX8Bit = new System.Data.DataColumn();
			this.TableX8Name = new System.Data.DataColumn();
			this.TableX8OldCNC = new System.Data.DataColumn();
			this.TableX8Comment = new System.Data.DataColumn();
			this.TableX8_Rele = new System.Data.DataTable();
			this.TableX8_RelePin = new System.Data.DataColumn();
			this.TableX8_ReleBit = new System.Data.DataColumn();
			this.TableX8_ReleName = new System.Data.DataColumn();
			this.TableX8_ReleOldCNC = new System.Data.DataColumn();
			this.TableX8_ReleComment = new System.Data.DataColumn();
			this.TableX9 = new System.Data.DataTable();
			this.TableX9Pin = new System.Data.DataColumn();
			this.TableX9Bit = new System.Data.DataColumn();
			this.TableX9Name = new System.Data.DataColumn();
			this.TableX9OldCNC = new System.Data.DataColumn();
			this.TableX9Comment = new System.Data.DataColumn();
			this.TableX10 = new System.Data.DataTable();
			this.TableX10Pin = new System.Data.DataColumn();
			this.TableX10Bit = new System.Data.DataColumn();
			this.TableX10Name = new System.Data.DataColumn();
			this.TableX10OldCNC = new System.Data.DataColumn();
			this.TableX10Comment = new System.Data.DataColumn();
			this.TableX11 = new System.Data.DataTable();
			this.TableX11Pin = new System.Data.DataColumn();
			this.TableX11Bit = new System.Data.DataColumn();
			this.TableX11Name = new System.Data.DataColumn();
			this.TableX11OldCNC = new System.Data.DataColumn();
			this.TableX11Comment = new System.Data.DataColumn();
			this.TableX71 = new System.Data.DataTable();
			this.TableX71Pin = new System.Data.DataColumn();
			this.TableX71Bit = new System.Data.DataColumn();
			this.TableX71Name = new System.Data.DataColumn();
			this.TableX71OldCNC = new System.Data.DataColumn();
			this.TableX71Comment = new System.Data.DataColumn();
			this.TableX71_Rele = new System.Data.DataTable();
			this.TableX71_RelePin = new System.Data.DataColumn();
			this.TableX71_ReleBit = new System.Data.DataColumn();
			this.TableX71_ReleName = new System.Data.DataColumn();
			this.TableX71_ReleOldCNC = new System.Data.DataColumn();
			this.TableX71_ReleComment = new System.Data.DataColumn();
			this.TableX81 = new System.Data.DataTable();
			this.TableX81Pin = new System.Data.DataColumn();
			this.TableX81Bit = new System.Data.DataColumn();
			this.TableX81Name = new System.Data.DataColumn();
			this.TableX81OldCNC = new System.Data.DataColumn();
			this.TableX81Comment = new System.Data.DataColumn();
			this.TableX81_Rele = new System.Data.DataTable();
			this.TableX81_RelePin = new System.Data.DataColumn();
			this.TableX81_ReleBit = new System.Data.DataColumn();
			this.TableX81_ReleName = new System.Data.DataColumn();
			this.TableX81_ReleOldCNC = new System.Data.DataColumn();
			this.TableX81_ReleComment = new System.Data.DataColumn();
			this.TableX91 = new System.Data.DataTable();
			this.TableX91Pin = new System.Data.DataColumn();
			this.TableX91Bit = new System.Data.DataColumn();
			this.TableX91Name = new System.Data.DataColumn();
			this.TableX91OldCNC = new System.Data.DataColumn();
			this.TableX91Comment = new System.Data.DataColumn();
			this.TableX101 = new System.Data.DataTable();
			this.TableX101Pin = new System.Data.DataColumn();
			this.TableX101Bit = new System.Data.DataColumn();
			this.TableX101Name = new System.Data.DataColumn();
			this.TableX101OldCNC = new System.Data.DataColumn();
			this.TableX101Comment = new System.Data.DataColumn();
			this.TableX111 = new System.Data.DataTable();
			this.TableX111Pin = new System.Data.DataColumn();
			this.TableX111Bit = new System.Data.DataColumn();
			this.TableX111Name = new System.Data.DataColumn();
			this.TableX111OldCNC = new System.Data.DataColumn();
			this.TableX111Comment = new System.Data.DataColumn();
			this.ModelGroupBox = new System.Windows.Forms.GroupBox();
			this.Wl4MRadio = new System.Windows.Forms.RadioButton();
			this.Wl4TRadio = new System.Windows.Forms.RadioButton();
			this.KorpusGroupBox = new System.Windows.Forms.GroupBox();
			this.Mono_CNC = new System.Windows.Forms.RadioButton();
			this.LvdsCncRadio = new System.Windows.Forms.RadioButton();
			this.CAN_CNC = new System.Windows.Forms.RadioButton();
			this.FotoCNC = new System.Windows.Forms.PictureBox();
			this.StanokNameLabel = new System.Windows.Forms.Label();
			this.StanokName = new System.Windows.Forms.TextBox();
			this.Plat1GroupBox = new System.Windows.Forms.GroupBox();
			this.AktivPlat1 = new System.Windows.Forms.CheckBox();
			this.Start1AdrLabel = new System.Windows.Forms.Label();
			this.AdresPlat1 = new System.Windows.Forms.NumericUpDown();
			this.InPlat1 = new System.Windows.Forms.GroupBox();
			this.In0Plat1 = new System.Windows.Forms.RadioButton();
			this.In32Plat1 = new System.Windows.Forms.RadioButton();
			this.In64Plat1 = new System.Windows.Forms.RadioButton();
			this.In88Plat1 = new System.Windows.Forms.RadioButton();
			this.OutPlat1 = new System.Windows.Forms.GroupBox();
			this.Out0Plat1 = new System.Windows.Forms.RadioButton();
			this.Out24Plat1 = new System.Windows.Forms.RadioButton();
			this.Out48Plat1 = new System.Windows.Forms.RadioButton();
			this.OutTipPlat1 = new System.Windows.Forms.GroupBox();
			this.OutKeyPlat1 = new System.Windows.Forms.RadioButton();
			this.OutRelePlat1 = new System.Windows.Forms.RadioButton();
			this.Plat2GroupBox = new System.Windows.Forms.GroupBox();
			this.AktivPlat2 = new System.Windows.Forms.CheckBox();
			this.Start2AdrLabel = new System.Windows.Forms.Label();
			this.AdresPlat2 = new System.Windows.Forms.NumericUpDown();
			this.InPlat2 = new System.Windows.Forms.GroupBox();
			this.In0Plat2 = new System.Windows.Forms.RadioButton();
			this.In32Plat2 = new System.Windows.Forms.RadioButton();
			this.In64Plat2 = new System.Windows.Forms.RadioButton();
			this.In88Plat2 = new System.Windows.Forms.RadioButton();
			this.OutPlat2 = new System.Windows.Forms.GroupBox();
			this.Out0Plat2 = new System.Windows.Forms.RadioButton();
			this.Out24Plat2 = new System.Windows.Forms.RadioButton();
			this.Out48Plat2 = new System.Windows.Forms.RadioButton();
			this.OutTipPlat2 = new System.Windows.Forms.GroupBox();
			this.OutKeyPlat2 = new System.Windows.Forms.RadioButton();
			this.OutRelePlat2 = new System.Windows.Forms.RadioButton();
			this.FeedBackGroupBox = new System.Windows.Forms.GroupBox();
			this.Axis1Label = new System.Windows.Forms.Label();
			this.Axis1FeedbackBox = new System.Windows.Forms.ComboBox();
			this.Axis2Label = new System.Windows.Forms.Label();
			this.Axis2FeedbackBox = new System.Windows.Forms.ComboBox();
			this.Axis3Label = new System.Windows.Forms.Label();
			this.Axis3FeedbackBox = new System.Windows.Forms.ComboBox();
			this.Axis4Label = new System.Windows.Forms.Label();
			this.Axis4FeedbackBox = new System.Windows.Forms.ComboBox();
			this.Axis5Label = new System.Windows.Forms.Label();
			this.Axis5FeedbackBox = new System.Windows.Forms.ComboBox();
			this.Axis6Label = new System.Windows.Forms.Label();
			this.Axis6FeedbackBox = new System.Windows.Forms.ComboBox();
			this.ExportGroupBox = new System.Windows.Forms.GroupBox();
			this.OnlyIO = new System.Windows.Forms.CheckBox();
			this.AddSYS = new System.Windows.Forms.CheckBox();
			this.AddPult = new System.Windows.Forms.CheckBox();
			this.AddParam = new System.Windows.Forms.CheckBox();
			this.AddRam = new System.Windows.Forms.CheckBox();
			this.ExpPdfOnliInOut = new System.Windows.Forms.CheckBox();
			this.DopPdfFileCheckBox = new System.Windows.Forms.CheckBox();
			this.ColumGroupBox = new System.Windows.Forms.GroupBox();
			this.ColumNameLabel = new System.Windows.Forms.Label();
			this.ColumNameUpDown = new System.Windows.Forms.NumericUpDown();
			this.ColumOldCncLabel = new System.Windows.Forms.Label();
			this.ColumOldCncUpDown = new System.Windows.Forms.NumericUpDown();
			this.ColumKomentLabel = new System.Windows.Forms.Label();
			this.ColumKomentUpDown = new System.Windows.Forms.NumericUpDown();
			this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
			this.AvtoSaveTimer = new System.Windows.Forms.Timer(this.components);
			this.SaveProgektDialog = new System.Windows.Forms.SaveFileDialog();
			this.OpenProgektDialog = new System.Windows.Forms.OpenFileDialog();
			this.BTBopenFileDialog = new System.Windows.Forms.OpenFileDialog();
			this.KASignalopenFileDialog = new System.Windows.Forms.OpenFileDialog();
			this.KaSignalProgOpenFileDialog = new System.Windows.Forms.OpenFileDialog();
			this.WlcaOpenFileDialog = new System.Windows.Forms.OpenFileDialog();
			this.MainMenu.SuspendLayout();
			this.StatusBar.SuspendLayout();
			this.AvtoTextMenu.SuspendLayout();
			this.GreedMenu.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).BeginInit();
			this.splitContainer1.Panel1.SuspendLayout();
			this.splitContainer1.Panel2.SuspendLayout();
			this.splitContainer1.SuspendLayout();
			this.tabRazemi.SuspendLayout();
			this.PageX7.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.GridX7)).BeginInit();
			this.PageX7rele.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.GridX7rele)).BeginInit();
			this.PageX8.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.GridX8)).BeginInit();
			this.PageX8rele.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.GridX8rele)).BeginInit();
			this.PageX9.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.GridX9)).BeginInit();
			this.PageX10.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.GridX10)).BeginInit();
			this.PageX11.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.GridX11)).BeginInit();
			this.PageX71.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.GridX71)).BeginInit();
			this.PageX71rele.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.GridX71rele)).BeginInit();
			this.PageX81.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.GridX81)).BeginInit();
			this.PageX81rele.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.GridX81rele)).BeginInit();
			this.PageX91.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.GridX91)).BeginInit();
			this.PageX101.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.GridX101)).BeginInit();
			this.PageX111.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.GridX111)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.KaBitDataSet)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.TableX7)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.TableX7_Rele)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.TableX8)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.TableX8_Rele)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.TableX9)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.TableX10)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.TableX11)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.TableX71)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.TableX71_Rele)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.TableX81)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.TableX81_Rele)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.TableX91)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.TableX101)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.TableX111)).BeginInit();
			this.ModelGroupBox.SuspendLayout();
			this.KorpusGroupBox.SuspendLayout();
			this.Plat1GroupBox.SuspendLayout();
			this.InPlat1.SuspendLayout();
			this.OutPlat1.SuspendLayout();
			this.OutTipPlat1.SuspendLayout();
			this.Plat2GroupBox.SuspendLayout();
			this.InPlat2.SuspendLayout();
			this.OutPlat2.SuspendLayout();
			this.OutTipPlat2.SuspendLayout();
			this.FeedBackGroupBox.SuspendLayout();
			this.ExportGroupBox.SuspendLayout();
			this.ColumGroupBox.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.FotoCNC)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.AdresPlat1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.AdresPlat2)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.ColumNameUpDown)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.ColumOldCncUpDown)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.ColumKomentUpDown)).BeginInit();
			this.SuspendLayout();
			// 
			// MainMenu
			// 
			this.MainMenu.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
				this.файлToolStripMenuItem,
				this.правкаToolStripMenuItem,
				this.ИмпортToolStripMenuItem,
				this.ПроверкаToolStripMenuItem,
				this.ЭкспортToolStripMenuItem,
				this.СправкаToolStripMenuItem,
				this.TestMenuItem});
			this.MainMenu.Location = new System.Drawing.Point(0, 0);
			this.MainMenu.Name = "MainMenu";
			this.MainMenu.Size = new System.Drawing.Size(1200, 24);
			this.MainMenu.TabIndex = 0;
			this.MainMenu.Text = "MainMenu";
			this.MainMenu.ItemClicked += new System.Windows.Forms.ToolStripItemClickedEventHandler(this.MainMenu_ItemClicked);
			// 
			// файлToolStripMenuItem
			// 
			this.файлToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
				this.создатьToolStripMenuItem,
				this.открытьToolStripMenuItem,
				this.OpenOldStripMenu,
				this.toolStripSeparator1,
				this.сохранитьToolStripMenuItem,
				this.сохранитькакToolStripMenuItem,
				this.toolStripSeparator2,
				this.OpenPrDirektoriMenuItem});
			this.файлToolStripMenuItem.Name = "файлToolStripMenuItem";
			this.файлToolStripMenuItem.Size = new System.Drawing.Size(60, 22);
			this.файлToolStripMenuItem.Text = "Файл";
			// 
			// создатьToolStripMenuItem
			// 
			this.создатьToolStripMenuItem.Name = "создатьToolStripMenuItem";
			this.создатьToolStripMenuItem.Size = new System.Drawing.Size(280, 22);
			this.создатьToolStripMenuItem.Text = "Создать";
			this.создатьToolStripMenuItem.Click += new System.EventHandler(this.создатьToolStripMenuItem_Click);
			// 
			// открытьToolStripMenuItem
			// 
			this.открытьToolStripMenuItem.Name = "открытьToolStripMenuItem";
			this.открытьToolStripMenuItem.Size = new System.Drawing.Size(280, 22);
			this.открытьToolStripMenuItem.Text = "Открыть...";
			this.открытьToolStripMenuItem.Click += new System.EventHandler(this.открытьToolStripMenuItem_Click);
			// 
			// OpenOldStripMenu
			// 
			this.OpenOldStripMenu.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
				this.OpenOld1StripMenu,
				this.OpenOld2StripMenu,
				this.OpenOld3StripMenu,
				this.OpenOld4StripMenu,
				this.OpenOld5StripMenu,
				this.EmptyOldStripMenu});
			this.OpenOldStripMenu.Name = "OpenOldStripMenu";
			this.OpenOldStripMenu.Size = new System.Drawing.Size(280, 22);
			this.OpenOldStripMenu.Text = "Открыть последние";
			this.OpenOldStripMenu.DropDownOpening += new System.EventHandler(this.OpenOldStripMenu_DropDownOpening);
			this.OpenOldStripMenu.DropDownOpened += new System.EventHandler(this.OpenOldStripMenu_DropDownOpened);
			// 
			// OpenOld1StripMenu
			// 
			this.OpenOld1StripMenu.Name = "OpenOld1StripMenu";
			this.OpenOld1StripMenu.Size = new System.Drawing.Size(280, 22);
			this.OpenOld1StripMenu.Text = "";
			this.OpenOld1StripMenu.Click += new System.EventHandler(this.OpenOld_StripMenu_Click);
			// 
			// OpenOld2StripMenu
			// 
			this.OpenOld2StripMenu.Name = "OpenOld2StripMenu";
			this.OpenOld2StripMenu.Size = new System.Drawing.Size(280, 22);
			this.OpenOld2StripMenu.Text = "";
			this.OpenOld2StripMenu.Click += new System.EventHandler(this.OpenOld_StripMenu_Click);
			// 
			// OpenOld3StripMenu
			// 
			this.OpenOld3StripMenu.Name = "OpenOld3StripMenu";
			this.OpenOld3StripMenu.Size = new System.Drawing.Size(280, 22);
			this.OpenOld3StripMenu.Text = "";
			this.OpenOld3StripMenu.Click += new System.EventHandler(this.OpenOld_StripMenu_Click);
			// 
			// OpenOld4StripMenu
			// 
			this.OpenOld4StripMenu.Name = "OpenOld4StripMenu";
			this.OpenOld4StripMenu.Size = new System.Drawing.Size(280, 22);
			this.OpenOld4StripMenu.Text = "";
			this.OpenOld4StripMenu.Click += new System.EventHandler(this.OpenOld_StripMenu_Click);
			// 
			// OpenOld5StripMenu
			// 
			this.OpenOld5StripMenu.Name = "OpenOld5StripMenu";
			this.OpenOld5StripMenu.Size = new System.Drawing.Size(280, 22);
			this.OpenOld5StripMenu.Text = "";
			this.OpenOld5StripMenu.Click += new System.EventHandler(this.OpenOld_StripMenu_Click);
			// 
			// EmptyOldStripMenu
			// 
			this.EmptyOldStripMenu.Enabled = false;
			this.EmptyOldStripMenu.Name = "EmptyOldStripMenu";
			this.EmptyOldStripMenu.Size = new System.Drawing.Size(280, 22);
			this.EmptyOldStripMenu.Text = "Пусто";
			// 
			// toolStripSeparator1
			// 
			this.toolStripSeparator1.Name = "toolStripSeparator1";
			this.toolStripSeparator1.Size = new System.Drawing.Size(277, 6);
			// 
			// сохранитьToolStripMenuItem
			// 
			this.сохранитьToolStripMenuItem.Name = "сохранитьToolStripMenuItem";
			this.сохранитьToolStripMenuItem.Size = new System.Drawing.Size(280, 22);
			this.сохранитьToolStripMenuItem.Text = "Сохранить";
			this.сохранитьToolStripMenuItem.Click += new System.EventHandler(this.сохранитьToolStripMenuItem_Click);
			// 
			// сохранитькакToolStripMenuItem
			// 
			this.сохранитькакToolStripMenuItem.Name = "сохранитькакToolStripMenuItem";
			this.сохранитькакToolStripMenuItem.Size = new System.Drawing.Size(280, 22);
			this.сохранитькакToolStripMenuItem.Text = "Сохранить как...";
			this.сохранитькакToolStripMenuItem.Click += new System.EventHandler(this.сохранитькакToolStripMenuItem_Click);
			// 
			// toolStripSeparator2
			// 
			this.toolStripSeparator2.Name = "toolStripSeparator2";
			this.toolStripSeparator2.Size = new System.Drawing.Size(277, 6);
			// 
			// OpenPrDirektoriMenuItem
			// 
			this.OpenPrDirektoriMenuItem.Image = global::GalvaFen.Properties.Resources.folder_arrow_icon_16;
			this.OpenPrDirektoriMenuItem.Name = "OpenPrDirektoriMenuItem";
			this.OpenPrDirektoriMenuItem.Size = new System.Drawing.Size(280, 22);
			this.OpenPrDirektoriMenuItem.Text = "Открыть папку проекта";
			this.OpenPrDirektoriMenuItem.Click += new System.EventHandler(this.OpenPrDirektoriMenuItem_Click);
			// 
			// правкаToolStripMenuItem
			// 
			this.правкаToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
				this.PravkaCutMenuItem,
				this.PravkaCopuMenuItem,
				this.PravkaPastMenuItem,
				this.PravkaDelMenuItem,
				this.toolStripSeparator3,
				this.ClearAllMenuItem,
				this.ClaerColorStripMenu,
				this.toolStripSeparator4,
				this.AvtoTextMenuItem});
			this.правкаToolStripMenuItem.Name = "правкаToolStripMenuItem";
			this.правкаToolStripMenuItem.Size = new System.Drawing.Size(60, 22);
			this.правкаToolStripMenuItem.Text = "Правка";
			this.правкаToolStripMenuItem.DropDownOpened += new System.EventHandler(this.правкаToolStripMenuItem_DropDownOpened);
			// 
			// PravkaCutMenuItem
			// 
			this.PravkaCutMenuItem.Name = "PravkaCutMenuItem";
			this.PravkaCutMenuItem.Size = new System.Drawing.Size(280, 22);
			this.PravkaCutMenuItem.Text = "Вырезать";
			this.PravkaCutMenuItem.Click += new System.EventHandler(this.PravkaCutMenuItem_Click);
			// 
			// PravkaCopuMenuItem
			// 
			this.PravkaCopuMenuItem.Name = "PravkaCopuMenuItem";
			this.PravkaCopuMenuItem.Size = new System.Drawing.Size(280, 22);
			this.PravkaCopuMenuItem.Text = "Копировать";
			this.PravkaCopuMenuItem.Click += new System.EventHandler(this.PravkaCopuMenuItem_Click);
			// 
			// PravkaPastMenuItem
			// 
			this.PravkaPastMenuItem.Name = "PravkaPastMenuItem";
			this.PravkaPastMenuItem.Size = new System.Drawing.Size(280, 22);
			this.PravkaPastMenuItem.Text = "Вставить";
			this.PravkaPastMenuItem.Click += new System.EventHandler(this.PravkaPastMenuItem_Click);
			// 
			// PravkaDelMenuItem
			// 
			this.PravkaDelMenuItem.Name = "PravkaDelMenuItem";
			this.PravkaDelMenuItem.Size = new System.Drawing.Size(280, 22);
			this.PravkaDelMenuItem.Text = "Удалить";
			this.PravkaDelMenuItem.Click += new System.EventHandler(this.PravkaDelMenuItem_Click);
			// 
			// toolStripSeparator3
			// 
			this.toolStripSeparator3.Name = "toolStripSeparator3";
			this.toolStripSeparator3.Size = new System.Drawing.Size(277, 6);
			// 
			// ClearAllMenuItem
			// 
			this.ClearAllMenuItem.Name = "ClearAllMenuItem";
			this.ClearAllMenuItem.Size = new System.Drawing.Size(280, 22);
			this.ClearAllMenuItem.Text = "Очистить все таблицы";
			this.ClearAllMenuItem.Click += new System.EventHandler(this.ClearAllMenuItem_Click);
			// 
			// ClaerColorStripMenu
			// 
			this.ClaerColorStripMenu.Name = "ClaerColorStripMenu";
			this.ClaerColorStripMenu.Size = new System.Drawing.Size(280, 22);
			this.ClaerColorStripMenu.Text = "Очистить цвет ячеек";
			this.ClaerColorStripMenu.Click += new System.EventHandler(this.ClaerColorStripMenu_Click);
			// 
			// toolStripSeparator4
			// 
			this.toolStripSeparator4.Name = "toolStripSeparator4";
			this.toolStripSeparator4.Size = new System.Drawing.Size(277, 6);
			// 
			// AvtoTextMenuItem
			// 
			this.AvtoTextMenuItem.Image = global::GalvaFen.Properties.Resources.text_letter_t_icon_16;
			this.AvtoTextMenuItem.Name = "AvtoTextMenuItem";
			this.AvtoTextMenuItem.Size = new System.Drawing.Size(280, 22);
			this.AvtoTextMenuItem.Text = "Выключить автотекст";
			this.AvtoTextMenuItem.Click += new System.EventHandler(this.AvtoTextMenuItem_Click);
			// 
			// ИмпортToolStripMenuItem
			// 
			this.ИмпортToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
				this.импортировтьИзBtbToolStripMenuItem,
				this.UpdateProgektMenuItem,
				this.toolStripSeparator5,
				this.KaSignalMenuItem,
				this.KaSignal1MenuItem,
				this.KaSignal2MenuItem,
				this.toolStripSeparator6,
				this.InportWlcaV3MenuItem,
				this.ImportWlcaV4MenuItem,
				this.ImportDebagWlcaMenuItem});
			this.ИмпортToolStripMenuItem.Name = "ИмпортToolStripMenuItem";
			this.ИмпортToolStripMenuItem.Size = new System.Drawing.Size(60, 22);
			this.ИмпортToolStripMenuItem.Text = "Импорт";
			// 
			// импортировтьИзBtbToolStripMenuItem
			// 
			this.импортировтьИзBtbToolStripMenuItem.Name = "импортировтьИзBtbToolStripMenuItem";
			this.импортировтьИзBtbToolStripMenuItem.Size = new System.Drawing.Size(280, 22);
			this.импортировтьИзBtbToolStripMenuItem.Text = "Импортировать из btb...";
			this.импортировтьИзBtbToolStripMenuItem.Click += new System.EventHandler(this.импортировтьИзBtbToolStripMenuItem_Click);
			// 
			// UpdateProgektMenuItem
			// 
			this.UpdateProgektMenuItem.Image = global::GalvaFen.Properties.Resources.refresh_icon_16;
			this.UpdateProgektMenuItem.Name = "UpdateProgektMenuItem";
			this.UpdateProgektMenuItem.Size = new System.Drawing.Size(280, 22);
			this.UpdateProgektMenuItem.Text = "Обновить проект из btb...";
			this.UpdateProgektMenuItem.Click += new System.EventHandler(this.UpdateProgektMenuItem_Click);
			// 
			// toolStripSeparator5
			// 
			this.toolStripSeparator5.Name = "toolStripSeparator5";
			this.toolStripSeparator5.Size = new System.Drawing.Size(277, 6);
			// 
			// KaSignalMenuItem
			// 
			this.KaSignalMenuItem.Image = global::GalvaFen.Properties.Resources.kasignal;
			this.KaSignalMenuItem.Name = "KaSignalMenuItem";
			this.KaSignalMenuItem.Size = new System.Drawing.Size(280, 22);
			this.KaSignalMenuItem.Text = "Проект KaSignal...";
			this.KaSignalMenuItem.Click += new System.EventHandler(this.KaSignalMenuItem_Click);
			// 
			// KaSignal1MenuItem
			// 
			this.KaSignal1MenuItem.Name = "KaSignal1MenuItem";
			this.KaSignal1MenuItem.Size = new System.Drawing.Size(280, 22);
			this.KaSignal1MenuItem.Text = "Плата №1 KaSignal...";
			this.KaSignal1MenuItem.Click += new System.EventHandler(this.KaSignal1MenuItem_Click);
			// 
			// KaSignal2MenuItem
			// 
			this.KaSignal2MenuItem.Name = "KaSignal2MenuItem";
			this.KaSignal2MenuItem.Size = new System.Drawing.Size(280, 22);
			this.KaSignal2MenuItem.Text = "Плата №2 KaSignal...";
			this.KaSignal2MenuItem.Click += new System.EventHandler(this.KaSignal2MenuItem_Click);
			// 
			// toolStripSeparator6
			// 
			this.toolStripSeparator6.Name = "toolStripSeparator6";
			this.toolStripSeparator6.Size = new System.Drawing.Size(277, 6);
			// 
			// InportWlcaV3MenuItem
			// 
			this.InportWlcaV3MenuItem.Name = "InportWlcaV3MenuItem";
			this.InportWlcaV3MenuItem.Size = new System.Drawing.Size(280, 22);
			this.InportWlcaV3MenuItem.Text = "wlca.dat v3.xx [KOI8-R]...";
			this.InportWlcaV3MenuItem.Click += new System.EventHandler(this.InportWlcaV3MenuItem_Click);
			// 
			// ImportWlcaV4MenuItem
			// 
			this.ImportWlcaV4MenuItem.Name = "ImportWlcaV4MenuItem";
			this.ImportWlcaV4MenuItem.Size = new System.Drawing.Size(280, 22);
			this.ImportWlcaV4MenuItem.Text = "wlca.dat v4.xx [UTF-8]...";
			this.ImportWlcaV4MenuItem.Click += new System.EventHandler(this.ImportWlcaV4MenuItem_Click);
			// 
			// ImportDebagWlcaMenuItem
			// 
			this.ImportDebagWlcaMenuItem.Name = "ImportDebagWlcaMenuItem";
			this.ImportDebagWlcaMenuItem.Size = new System.Drawing.Size(280, 22);
			this.ImportDebagWlcaMenuItem.Text = "Debuwlca.dat [Win-1251]...";
			this.ImportDebagWlcaMenuItem.Click += new System.EventHandler(this.ImportDebagWlcaMenuItem_Click);
			// 
			// ПроверкаToolStripMenuItem
			// 
			this.ПроверкаToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
				this.CheckBtbMenuItem,
				this.NameSpaceMenuItem,
				this.toolStripSeparator7,
				this.ComparWlcaV3MenuItem,
				this.CompareWlcaV4MenuItem,
				this.CompareDebagWlcaMenuItem,
				this.toolStripSeparator8,
				this.ConvertWlcaV3MenuItem,
				this.ConvertWlcaV4MenuItem,
				this.ConvertDebugWlcaMenuItem});
			this.ПроверкаToolStripMenuItem.Name = "ПроверкаToolStripMenuItem";
			this.ПроверкаToolStripMenuItem.Size = new System.Drawing.Size(60, 22);
			this.ПроверкаToolStripMenuItem.Text = "Проверка";
			// 
			// CheckBtbMenuItem
			// 
			this.CheckBtbMenuItem.Name = "CheckBtbMenuItem";
			this.CheckBtbMenuItem.Size = new System.Drawing.Size(280, 22);
			this.CheckBtbMenuItem.Text = "Проверить совпадение имен";
			this.CheckBtbMenuItem.Click += new System.EventHandler(this.CheckBtbMenuItem_Click);
			// 
			// NameSpaceMenuItem
			// 
			this.NameSpaceMenuItem.Name = "NameSpaceMenuItem";
			this.NameSpaceMenuItem.Size = new System.Drawing.Size(280, 22);
			this.NameSpaceMenuItem.Text = "Проверить пробелы, ',' и '=' в именах";
			this.NameSpaceMenuItem.Click += new System.EventHandler(this.NameSpaceMenuItem_Click);
			// 
			// toolStripSeparator7
			// 
			this.toolStripSeparator7.Name = "toolStripSeparator7";
			this.toolStripSeparator7.Size = new System.Drawing.Size(277, 6);
			// 
			// ComparWlcaV3MenuItem
			// 
			this.ComparWlcaV3MenuItem.Name = "ComparWlcaV3MenuItem";
			this.ComparWlcaV3MenuItem.Size = new System.Drawing.Size(280, 22);
			this.ComparWlcaV3MenuItem.Text = "Сравнить с wlca.dat v3.xx [KOI8-R]...";
			this.ComparWlcaV3MenuItem.Click += new System.EventHandler(this.ComparWlcaV3MenuItem_Click);
			// 
			// CompareWlcaV4MenuItem
			// 
			this.CompareWlcaV4MenuItem.Name = "CompareWlcaV4MenuItem";
			this.CompareWlcaV4MenuItem.Size = new System.Drawing.Size(280, 22);
			this.CompareWlcaV4MenuItem.Text = "Сравнить с wlca.dat v4.xx [UTF-8]...";
			this.CompareWlcaV4MenuItem.Click += new System.EventHandler(this.CompareWlcaV4MenuItem_Click);
			// 
			// CompareDebagWlcaMenuItem
			// 
			this.CompareDebagWlcaMenuItem.Name = "CompareDebagWlcaMenuItem";
			this.CompareDebagWlcaMenuItem.Size = new System.Drawing.Size(280, 22);
			this.CompareDebagWlcaMenuItem.Text = "Сравнить с Debuwlca.dat [Win-1251]...";
			this.CompareDebagWlcaMenuItem.Click += new System.EventHandler(this.CompareDebagWlcaMenuItem_Click);
			// 
			// toolStripSeparator8
			// 
			this.toolStripSeparator8.Name = "toolStripSeparator8";
			this.toolStripSeparator8.Size = new System.Drawing.Size(277, 6);
			// 
			// ConvertWlcaV3MenuItem
			// 
			this.ConvertWlcaV3MenuItem.Name = "ConvertWlcaV3MenuItem";
			this.ConvertWlcaV3MenuItem.Size = new System.Drawing.Size(280, 22);
			this.ConvertWlcaV3MenuItem.Text = "Конвертировать wlca.dat v3.xx в текст...";
			this.ConvertWlcaV3MenuItem.Click += new System.EventHandler(this.ConvertWlcaV3MenuItem_Click);
			// 
			// ConvertWlcaV4MenuItem
			// 
			this.ConvertWlcaV4MenuItem.Name = "ConvertWlcaV4MenuItem";
			this.ConvertWlcaV4MenuItem.Size = new System.Drawing.Size(280, 22);
			this.ConvertWlcaV4MenuItem.Text = "Конвертировать wlca.dat v4.xx в текст...";
			this.ConvertWlcaV4MenuItem.Click += new System.EventHandler(this.ConvertWlcaV4MenuItem_Click);
			// 
			// ConvertDebugWlcaMenuItem
			// 
			this.ConvertDebugWlcaMenuItem.Name = "ConvertDebugWlcaMenuItem";
			this.ConvertDebugWlcaMenuItem.Size = new System.Drawing.Size(280, 22);
			this.ConvertDebugWlcaMenuItem.Text = "Конвертировать Debuwlca.dat в текст...";
			this.ConvertDebugWlcaMenuItem.Click += new System.EventHandler(this.ConvertDebugWlcaMenuItem_Click);
			// 
			// ЭкспортToolStripMenuItem
			// 
			this.ЭкспортToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
				this.ConvertToBTBMenu,
				this.ConvertToPDFMenu,
				this.ConvertToExelMenuItem,
				this.toolStripSeparator9,
				this.CanPdfMenuItem,
				this.IndyktosinPdfMenuItem});
			this.ЭкспортToolStripMenuItem.Name = "ЭкспортToolStripMenuItem";
			this.ЭкспортToolStripMenuItem.Size = new System.Drawing.Size(60, 22);
			this.ЭкспортToolStripMenuItem.Text = "Экспорт";
			// 
			// ConvertToBTBMenu
			// 
			this.ConvertToBTBMenu.Name = "ConvertToBTBMenu";
			this.ConvertToBTBMenu.Size = new System.Drawing.Size(280, 22);
			this.ConvertToBTBMenu.Text = "Экспорт в btb";
			this.ConvertToBTBMenu.Click += new System.EventHandler(this.ConvertToBTBMenu_Click);
			// 
			// ConvertToPDFMenu
			// 
			this.ConvertToPDFMenu.Name = "ConvertToPDFMenu";
			this.ConvertToPDFMenu.Size = new System.Drawing.Size(280, 22);
			this.ConvertToPDFMenu.Text = "Экспорт в PDF";
			this.ConvertToPDFMenu.Click += new System.EventHandler(this.ConvertToPDFMenu_Click);
			// 
			// ConvertToExelMenuItem
			// 
			this.ConvertToExelMenuItem.Name = "ConvertToExelMenuItem";
			this.ConvertToExelMenuItem.Size = new System.Drawing.Size(280, 22);
			this.ConvertToExelMenuItem.Text = "Экспорт в Excel";
			this.ConvertToExelMenuItem.Click += new System.EventHandler(this.ConvertToExelMenuItem_Click);
			// 
			// toolStripSeparator9
			// 
			this.toolStripSeparator9.Name = "toolStripSeparator9";
			this.toolStripSeparator9.Size = new System.Drawing.Size(277, 6);
			// 
			// CanPdfMenuItem
			// 
			this.CanPdfMenuItem.Name = "CanPdfMenuItem";
			this.CanPdfMenuItem.Size = new System.Drawing.Size(280, 22);
			this.CanPdfMenuItem.Text = "PDF: Подключение CAN-PLC";
			this.CanPdfMenuItem.Click += new System.EventHandler(this.CanPdfMenuItem_Click);
			// 
			// IndyktosinPdfMenuItem
			// 
			this.IndyktosinPdfMenuItem.Name = "IndyktosinPdfMenuItem";
			this.IndyktosinPdfMenuItem.Size = new System.Drawing.Size(280, 22);
			this.IndyktosinPdfMenuItem.Text = "PDF: Подключение индуктосина";
			this.IndyktosinPdfMenuItem.Click += new System.EventHandler(this.IndyktosinPdfMenuItem_Click);
			// 
			// СправкаToolStripMenuItem
			// 
			this.СправкаToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
				this.оПрограммеToolStripMenuItem});
			this.СправкаToolStripMenuItem.Name = "СправкаToolStripMenuItem";
			this.СправкаToolStripMenuItem.Size = new System.Drawing.Size(60, 22);
			this.СправкаToolStripMenuItem.Text = "Справка";
			// 
			// оПрограммеToolStripMenuItem
			// 
			this.оПрограммеToolStripMenuItem.Name = "оПрограммеToolStripMenuItem";
			this.оПрограммеToolStripMenuItem.Size = new System.Drawing.Size(280, 22);
			this.оПрограммеToolStripMenuItem.Text = "О программе...";
			this.оПрограммеToolStripMenuItem.Click += new System.EventHandler(this.оПрограммеToolStripMenuItem_Click);
			// 
			// TestMenuItem
			// 
			this.TestMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
				this.MyDebugMenuItem,
				this.TestPdf_Menu,
				this.ColumLimitMenuItem,
				this.CheckExel_Menu,
				this.EditAdres_Menu,
				this.SetingMenuItem});
			this.TestMenuItem.Name = "TestMenuItem";
			this.TestMenuItem.Size = new System.Drawing.Size(60, 22);
			this.TestMenuItem.Text = "Тест";
			// 
			// MyDebugMenuItem
			// 
			this.MyDebugMenuItem.Image = global::GalvaFen.Properties.Resources.bug_icon_16;
			this.MyDebugMenuItem.Name = "MyDebugMenuItem";
			this.MyDebugMenuItem.Size = new System.Drawing.Size(280, 22);
			this.MyDebugMenuItem.Text = "1. Включить DEBUG.";
			this.MyDebugMenuItem.Click += new System.EventHandler(this.MyDebugMenuItem_Click);
			// 
			// TestPdf_Menu
			// 
			this.TestPdf_Menu.Name = "TestPdf_Menu";
			this.TestPdf_Menu.Size = new System.Drawing.Size(280, 22);
			this.TestPdf_Menu.Text = "2. Тестовый PDF (Test.pdf).";
			this.TestPdf_Menu.Click += new System.EventHandler(this.TestPdf_Menu_Click);
			// 
			// ColumLimitMenuItem
			// 
			this.ColumLimitMenuItem.Name = "ColumLimitMenuItem";
			this.ColumLimitMenuItem.Size = new System.Drawing.Size(280, 22);
			this.ColumLimitMenuItem.Text = "3. Выключить ограничение.";
			this.ColumLimitMenuItem.Click += new System.EventHandler(this.ColumLimit_Menu_Click);
			// 
			// CheckExel_Menu
			// 
			this.CheckExel_Menu.Name = "CheckExel_Menu";
			this.CheckExel_Menu.Size = new System.Drawing.Size(280, 22);
			this.CheckExel_Menu.Text = "4. Проверка наличия Excel.";
			this.CheckExel_Menu.Click += new System.EventHandler(this.CheckExel_Menu_Click);
			// 
			// EditAdres_Menu
			// 
			this.EditAdres_Menu.Name = "EditAdres_Menu";
			this.EditAdres_Menu.Size = new System.Drawing.Size(280, 22);
			this.EditAdres_Menu.Text = "5. Редактирование адресов плат.";
			this.EditAdres_Menu.Click += new System.EventHandler(this.EditAdres_Menu_Click);
			// 
			// SetingMenuItem
			// 
			this.SetingMenuItem.Name = "SetingMenuItem";
			this.SetingMenuItem.Size = new System.Drawing.Size(280, 22);
			this.SetingMenuItem.Text = "6. settings.xml";
			this.SetingMenuItem.Click += new System.EventHandler(this.SetingMenuItem_Click);
			// 
			// StatusBar
			// 
			this.StatusBar.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
				this.ProgektStatus,
				this.CNCstatus,
				this.PlatsStatus,
				this.RedaktStatusLabel,
				this.ColumStatusLabel,
				this.AvtoTextStatusLabel,
				this.ProgressBar});
			this.StatusBar.Location = new System.Drawing.Point(0, 728);
			this.StatusBar.Name = "StatusBar";
			this.StatusBar.Size = new System.Drawing.Size(1200, 22);
			this.StatusBar.TabIndex = 2;
			this.StatusBar.Text = "StatusBar";
			this.StatusBar.ItemClicked += new System.Windows.Forms.ToolStripItemClickedEventHandler(this.StatusBar_ItemClicked);
			this.StatusBar.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.StatusBar_MouseDoubleClick);
			// 
			// ProgektStatus
			// 
			this.ProgektStatus.BorderSides = System.Windows.Forms.ToolStripStatusLabelBorderSides.Right;
			this.ProgektStatus.Name = "ProgektStatus";
			this.ProgektStatus.Size = new System.Drawing.Size(200, 17);
			this.ProgektStatus.Text = "Проект";
			// 
			// CNCstatus
			// 
			this.CNCstatus.BorderSides = System.Windows.Forms.ToolStripStatusLabelBorderSides.Right;
			this.CNCstatus.Name = "CNCstatus";
			this.CNCstatus.Size = new System.Drawing.Size(120, 17);
			this.CNCstatus.Text = "ЧПУ";
			// 
			// PlatsStatus
			// 
			this.PlatsStatus.BorderSides = System.Windows.Forms.ToolStripStatusLabelBorderSides.Right;
			this.PlatsStatus.Name = "PlatsStatus";
			this.PlatsStatus.Size = new System.Drawing.Size(120, 17);
			this.PlatsStatus.Text = "Платы";
			// 
			// RedaktStatusLabel
			// 
			this.RedaktStatusLabel.BorderSides = System.Windows.Forms.ToolStripStatusLabelBorderSides.Right;
			this.RedaktStatusLabel.Name = "RedaktStatusLabel";
			this.RedaktStatusLabel.Size = new System.Drawing.Size(120, 17);
			this.RedaktStatusLabel.Text = "Правка";
			// 
			// ColumStatusLabel
			// 
			this.ColumStatusLabel.BorderSides = System.Windows.Forms.ToolStripStatusLabelBorderSides.Right;
			this.ColumStatusLabel.Name = "ColumStatusLabel";
			this.ColumStatusLabel.Size = new System.Drawing.Size(120, 17);
			this.ColumStatusLabel.Text = "AllColum";
			// 
			// AvtoTextStatusLabel
			// 
			this.AvtoTextStatusLabel.DropDown = this.AvtoTextMenu;
			this.AvtoTextStatusLabel.Image = global::GalvaFen.Properties.Resources.on_icon_16;
			this.AvtoTextStatusLabel.Name = "AvtoTextStatusLabel";
			this.AvtoTextStatusLabel.Size = new System.Drawing.Size(90, 20);
			this.AvtoTextStatusLabel.Text = "Автотекст";
			// 
			// ProgressBar
			// 
			this.ProgressBar.Name = "ProgressBar";
			this.ProgressBar.Size = new System.Drawing.Size(150, 16);
			// 
			// AvtoTextMenu
			// 
			this.AvtoTextMenu.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
				this.AvtoTextOnOfMenuItem,
				this.AvtoTextInMenu,
				this.AvtoTextOutMenu,
				this.AvtoTextIn2Menu,
				this.AvtoTextOut2Menu});
			this.AvtoTextMenu.Name = "AvtoTextMenu";
			this.AvtoTextMenu.OwnerItem = this.AvtoTextStatusLabel;
			this.AvtoTextMenu.Size = new System.Drawing.Size(220, 131);
			this.AvtoTextMenu.Closed += new System.Windows.Forms.ToolStripDropDownClosedEventHandler(this.AvtoTextMenu_Closed);
			this.AvtoTextMenu.Opening += new System.ComponentModel.CancelEventHandler(this.AvtoTextMenu_Opening);
			// 
			// AvtoTextOnOfMenuItem
			// 
			this.AvtoTextOnOfMenuItem.Name = "AvtoTextOnOfMenuItem";
			this.AvtoTextOnOfMenuItem.Size = new System.Drawing.Size(219, 22);
			this.AvtoTextOnOfMenuItem.Text = "Выключить автотекст.";
			this.AvtoTextOnOfMenuItem.Click += new System.EventHandler(this.AvtoTextMenuItem_Click);
			// 
			// AvtoTextInMenu
			// 
			this.AvtoTextInMenu.Name = "AvtoTextInMenu";
			this.AvtoTextInMenu.Size = new System.Drawing.Size(100, 23);
			this.AvtoTextInMenu.Text = "i_";
			this.AvtoTextInMenu.ToolTipText = "Входы платы 1 (X9, X10, X11)";
			// 
			// AvtoTextOutMenu
			// 
			this.AvtoTextOutMenu.Name = "AvtoTextOutMenu";
			this.AvtoTextOutMenu.Size = new System.Drawing.Size(100, 23);
			this.AvtoTextOutMenu.Text = "o_";
			this.AvtoTextOutMenu.ToolTipText = "Выходы платы 1 (X7, X8)";
			// 
			// AvtoTextIn2Menu
			// 
			this.AvtoTextIn2Menu.Name = "AvtoTextIn2Menu";
			this.AvtoTextIn2Menu.Size = new System.Drawing.Size(100, 23);
			this.AvtoTextIn2Menu.Text = "i2_";
			this.AvtoTextIn2Menu.ToolTipText = "Входы платы 2 (X91, X101, X111)";
			// 
			// AvtoTextOut2Menu
			// 
			this.AvtoTextOut2Menu.Name = "AvtoTextOut2Menu";
			this.AvtoTextOut2Menu.Size = new System.Drawing.Size(100, 23);
			this.AvtoTextOut2Menu.Text = "o2_";
			this.AvtoTextOut2Menu.ToolTipText = "Выходы платы 2 (X71, X81)";
			// 
			// GreedMenu
			// 
			this.GreedMenu.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
				this.SetColorToolStripMenuItem,
				this.ResetColorToolStripMenuItem});
			this.GreedMenu.Name = "GreedMenu";
			this.GreedMenu.Size = new System.Drawing.Size(200, 48);
			this.GreedMenu.Opening += new System.ComponentModel.CancelEventHandler(this.GreedMenu_Opening);
			// 
			// SetColorToolStripMenuItem
			// 
			this.SetColorToolStripMenuItem.Image = global::GalvaFen.Properties.Resources.checkbox_checked_icon_16;
			this.SetColorToolStripMenuItem.Name = "SetColorToolStripMenuItem";
			this.SetColorToolStripMenuItem.Size = new System.Drawing.Size(199, 22);
			this.SetColorToolStripMenuItem.Text = "Пометить ячейку";
			this.SetColorToolStripMenuItem.Click += new System.EventHandler(this.SetColorToolStripMenuItem_Click);
			// 
			// ResetColorToolStripMenuItem
			// 
			this.ResetColorToolStripMenuItem.Image = global::GalvaFen.Properties.Resources.checkbox_unchecked_icon_16;
			this.ResetColorToolStripMenuItem.Name = "ResetColorToolStripMenuItem";
			this.ResetColorToolStripMenuItem.Size = new System.Drawing.Size(199, 22);
			this.ResetColorToolStripMenuItem.Text = "Снять пометку";
			this.ResetColorToolStripMenuItem.Click += new System.EventHandler(this.ResetColorToolStripMenuItem_Click);
			// 
			// splitContainer1
			// 
			this.splitContainer1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.splitContainer1.Location = new System.Drawing.Point(0, 24);
			this.splitContainer1.Name = "splitContainer1";
			// 
			// splitContainer1.Panel1
			// 
			this.splitContainer1.Panel1.AutoScroll = true;
			this.splitContainer1.Panel1.Controls.Add(this.ColumGroupBox);
			this.splitContainer1.Panel1.Controls.Add(this.ExportGroupBox);
			this.splitContainer1.Panel1.Controls.Add(this.FeedBackGroupBox);
			this.splitContainer1.Panel1.Controls.Add(this.Plat2GroupBox);
			this.splitContainer1.Panel1.Controls.Add(this.Plat1GroupBox);
			this.splitContainer1.Panel1.Controls.Add(this.StanokName);
			this.splitContainer1.Panel1.Controls.Add(this.StanokNameLabel);
			this.splitContainer1.Panel1.Controls.Add(this.FotoCNC);
			this.splitContainer1.Panel1.Controls.Add(this.KorpusGroupBox);
			this.splitContainer1.Panel1.Controls.Add(this.ModelGroupBox);
			this.splitContainer1.Panel1.DoubleClick += new System.EventHandler(this.splitContainer1_Panel1_DoubleClick);
			this.splitContainer1.Panel1MinSize = 5;
			// 
			// splitContainer1.Panel2
			// 
			this.splitContainer1.Panel2.Controls.Add(this.tabRazemi);
			this.splitContainer1.Panel2.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.splitContainer1_Panel2_MouseDoubleClick);
			this.splitContainer1.Size = new System.Drawing.Size(1200, 704);
			this.splitContainer1.SplitterDistance = 380;
			this.splitContainer1.TabIndex = 1;
			this.splitContainer1.SplitterMoved += new System.Windows.Forms.SplitterEventHandler(this.splitContainer1_SplitterMoved);
			this.splitContainer1.DoubleClick += new System.EventHandler(this.splitContainer1_DoubleClick);
			// 
			// tabRazemi
			// 
			this.tabRazemi.Controls.Add(this.PageX7);
			this.tabRazemi.Controls.Add(this.PageX7rele);
			this.tabRazemi.Controls.Add(this.PageX8);
			this.tabRazemi.Controls.Add(this.PageX8rele);
			this.tabRazemi.Controls.Add(this.PageX9);
			this.tabRazemi.Controls.Add(this.PageX10);
			this.tabRazemi.Controls.Add(this.PageX11);
			this.tabRazemi.Controls.Add(this.PageX71);
			this.tabRazemi.Controls.Add(this.PageX71rele);
			this.tabRazemi.Controls.Add(this.PageX81);
			this.tabRazemi.Controls.Add(this.PageX81rele);
			this.tabRazemi.Controls.Add(this.PageX91);
			this.tabRazemi.Controls.Add(this.PageX101);
			this.tabRazemi.Controls.Add(this.PageX111);
			this.tabRazemi.Dock = System.Windows.Forms.DockStyle.Fill;
			this.tabRazemi.Location = new System.Drawing.Point(0, 0);
			this.tabRazemi.Name = "tabRazemi";
			this.tabRazemi.SelectedIndex = 0;
			this.tabRazemi.Size = new System.Drawing.Size(816, 704);
			this.tabRazemi.TabIndex = 0;
			// 
			// PageX7
			// 
			this.PageX7.Controls.Add(this.GridX7);
			this.PageX7.Location = new System.Drawing.Point(4, 22);
			this.PageX7.Name = "PageX7";
			this.PageX7.Size = new System.Drawing.Size(808, 678);
			this.PageX7.TabIndex = 0;
			this.PageX7.Text = "X7";
			this.PageX7.UseVisualStyleBackColor = true;
			// 
			// GridX7
			// 
			this.GridX7.AllowUserToAddRows = false;
			this.GridX7.AllowUserToDeleteRows = false;
			this.GridX7.AutoGenerateColumns = false;
			this.GridX7.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
			this.GridX7.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
				this.X7PinColumn,
				this.X7BitColumn,
				this.X7NameColumn,
				this.X7OldCNCColumn,
				this.X7CommentColumn});
			this.GridX7.ContextMenuStrip = this.GreedMenu;
			this.GridX7.Dock = System.Windows.Forms.DockStyle.Fill;
			this.GridX7.Location = new System.Drawing.Point(0, 0);
			this.GridX7.Name = "GridX7";
			this.GridX7.Size = new System.Drawing.Size(808, 678);
			this.GridX7.TabIndex = 0;
			this.GridX7.CellBeginEdit += new System.Windows.Forms.DataGridViewCellCancelEventHandler(this.CellBeginEdit);
			this.GridX7.CellEndEdit += new System.Windows.Forms.DataGridViewCellEventHandler(this.CellEndEdit);
			// 
			// X7PinColumn
			// 
			this.X7PinColumn.DataPropertyName = "Pin";
			this.X7PinColumn.HeaderText = "Пин";
			this.X7PinColumn.Name = "X7PinColumn";
			this.X7PinColumn.ReadOnly = true;
			this.X7PinColumn.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
			this.X7PinColumn.Width = 45;
			// 
			// X7BitColumn
			// 
			this.X7BitColumn.DataPropertyName = "Bit";
			this.X7BitColumn.HeaderText = "Бит";
			this.X7BitColumn.Name = "X7BitColumn";
			this.X7BitColumn.ReadOnly = true;
			this.X7BitColumn.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
			this.X7BitColumn.Width = 45;
			// 
			// X7NameColumn
			// 
			this.X7NameColumn.DataPropertyName = "Name";
			this.X7NameColumn.HeaderText = "Имя сигнала";
			this.X7NameColumn.Name = "X7NameColumn";
			this.X7NameColumn.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
			this.X7NameColumn.Width = 220;
			// 
			// X7OldCNCColumn
			// 
			this.X7OldCNCColumn.DataPropertyName = "OldCNC";
			this.X7OldCNCColumn.HeaderText = "Старое ЧПУ";
			this.X7OldCNCColumn.Name = "X7OldCNCColumn";
			this.X7OldCNCColumn.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
			this.X7OldCNCColumn.Width = 220;
			// 
			// X7CommentColumn
			// 
			this.X7CommentColumn.DataPropertyName = "Comment";
			this.X7CommentColumn.HeaderText = "Комментарий";
			this.X7CommentColumn.Name = "X7CommentColumn";
			this.X7CommentColumn.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
			this.X7CommentColumn.Width = 400;
			// 
			// PageX7rele
			// 
			this.PageX7rele.Controls.Add(this.GridX7rele);
			this.PageX7rele.Location = new System.Drawing.Point(4, 22);
			this.PageX7rele.Name = "PageX7rele";
			this.PageX7rele.Size = new System.Drawing.Size(808, 678);
			this.PageX7rele.TabIndex = 1;
			this.PageX7rele.Text = "X7 реле";
			this.PageX7rele.UseVisualStyleBackColor = true;
			// 
			// GridX7rele
			// 
			this.GridX7rele.AllowUserToAddRows = false;
			this.GridX7rele.AllowUserToDeleteRows = false;
			this.GridX7rele.AutoGenerateColumns = false;
			this.GridX7rele.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
			this.GridX7rele.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
				this.X7relePinColumn,
				this.X7releBitColumn,
				this.X7releNameColumn,
				this.X7releOldCNCColumn,
				this.X7releCommentColumn});
			this.GridX7rele.ContextMenuStrip = this.GreedMenu;
			this.GridX7rele.Dock = System.Windows.Forms.DockStyle.Fill;
			this.GridX7rele.Location = new System.Drawing.Point(0, 0);
			this.GridX7rele.Name = "GridX7rele";
			this.GridX7rele.Size = new System.Drawing.Size(808, 678);
			this.GridX7rele.TabIndex = 0;
			this.GridX7rele.CellBeginEdit += new System.Windows.Forms.DataGridViewCellCancelEventHandler(this.CellBeginEdit);
			this.GridX7rele.CellEndEdit += new System.Windows.Forms.DataGridViewCellEventHandler(this.CellEndEdit);
			// 
			// X7relePinColumn
			// 
			this.X7relePinColumn.DataPropertyName = "Pin";
			this.X7relePinColumn.HeaderText = "Пин";
			this.X7relePinColumn.Name = "X7relePinColumn";
			this.X7relePinColumn.ReadOnly = true;
			this.X7relePinColumn.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
			this.X7relePinColumn.Width = 45;
			// 
			// X7releBitColumn
			// 
			this.X7releBitColumn.DataPropertyName = "Bit";
			this.X7releBitColumn.HeaderText = "Бит";
			this.X7releBitColumn.Name = "X7releBitColumn";
			this.X7releBitColumn.ReadOnly = true;
			this.X7releBitColumn.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
			this.X7releBitColumn.Width = 45;
			// 
			// X7releNameColumn
			// 
			this.X7releNameColumn.DataPropertyName = "Name";
			this.X7releNameColumn.HeaderText = "Имя сигнала";
			this.X7releNameColumn.Name = "X7releNameColumn";
			this.X7releNameColumn.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
			this.X7releNameColumn.Width = 220;
			// 
			// X7releOldCNCColumn
			// 
			this.X7releOldCNCColumn.DataPropertyName = "OldCNC";
			this.X7releOldCNCColumn.HeaderText = "Старое ЧПУ";
			this.X7releOldCNCColumn.Name = "X7releOldCNCColumn";
			this.X7releOldCNCColumn.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
			this.X7releOldCNCColumn.Width = 220;
			// 
			// X7releCommentColumn
			// 
			this.X7releCommentColumn.DataPropertyName = "Comment";
			this.X7releCommentColumn.HeaderText = "Комментарий";
			this.X7releCommentColumn.Name = "X7releCommentColumn";
			this.X7releCommentColumn.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
			this.X7releCommentColumn.Width = 400;
			// 
			// PageX8
			// 
			this.PageX8.Controls.Add(this.GridX8);
			this.PageX8.Location = new System.Drawing.Point(4, 22);
			this.PageX8.Name = "PageX8";
			this.PageX8.Size = new System.Drawing.Size(808, 678);
			this.PageX8.TabIndex = 2;
			this.PageX8.Text = "X8";
			this.PageX8.UseVisualStyleBackColor = true;
			// 
			// GridX8
			// 
			this.GridX8.AllowUserToAddRows = false;
			this.GridX8.AllowUserToDeleteRows = false;
			this.GridX8.AutoGenerateColumns = false;
			this.GridX8.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
			this.GridX8.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
				this.X8PinColumn,
				this.X8BitColumn,
				this.X8NameColumn,
				this.X8OldCNCColumn,
				this.X8CommentColumn});
			this.GridX8.ContextMenuStrip = this.GreedMenu;
			this.GridX8.Dock = System.Windows.Forms.DockStyle.Fill;
			this.GridX8.Location = new System.Drawing.Point(0, 0);
			this.GridX8.Name = "GridX8";
			this.GridX8.Size = new System.Drawing.Size(808, 678);
			this.GridX8.TabIndex = 0;
			this.GridX8.CellBeginEdit += new System.Windows.Forms.DataGridViewCellCancelEventHandler(this.CellBeginEdit);
			this.GridX8.CellEndEdit += new System.Windows.Forms.DataGridViewCellEventHandler(this.CellEndEdit);
			// 
			// X8PinColumn
			// 
			this.X8PinColumn.DataPropertyName = "Pin";
			this.X8PinColumn.HeaderText = "Пин";
			this.X8PinColumn.Name = "X8PinColumn";
			this.X8PinColumn.ReadOnly = true;
			this.X8PinColumn.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
			this.X8PinColumn.Width = 45;
			// 
			// X8BitColumn
			// 
			this.X8BitColumn.DataPropertyName = "Bit";
			this.X8BitColumn.HeaderText = "Бит";
			this.X8BitColumn.Name = "X8BitColumn";
			this.X8BitColumn.ReadOnly = true;
			this.X8BitColumn.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
			this.X8BitColumn.Width = 45;
			// 
			// X8NameColumn
			// 
			this.X8NameColumn.DataPropertyName = "Name";
			this.X8NameColumn.HeaderText = "Имя сигнала";
			this.X8NameColumn.Name = "X8NameColumn";
			this.X8NameColumn.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
			this.X8NameColumn.Width = 220;
			// 
			// X8OldCNCColumn
			// 
			this.X8OldCNCColumn.DataPropertyName = "OldCNC";
			this.X8OldCNCColumn.HeaderText = "Старое ЧПУ";
			this.X8OldCNCColumn.Name = "X8OldCNCColumn";
			this.X8OldCNCColumn.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
			this.X8OldCNCColumn.Width = 220;
			// 
			// X8CommentColumn
			// 
			this.X8CommentColumn.DataPropertyName = "Comment";
			this.X8CommentColumn.HeaderText = "Комментарий";
			this.X8CommentColumn.Name = "X8CommentColumn";
			this.X8CommentColumn.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
			this.X8CommentColumn.Width = 400;
			// 
			// PageX8rele
			// 
			this.PageX8rele.Controls.Add(this.GridX8rele);
			this.PageX8rele.Location = new System.Drawing.Point(4, 22);
			this.PageX8rele.Name = "PageX8rele";
			this.PageX8rele.Size = new System.Drawing.Size(808, 678);
			this.PageX8rele.TabIndex = 3;
			this.PageX8rele.Text = "X8 реле";
			this.PageX8rele.UseVisualStyleBackColor = true;
			// 
			// GridX8rele
			// 
			this.GridX8rele.AllowUserToAddRows = false;
			this.GridX8rele.AllowUserToDeleteRows = false;
			this.GridX8rele.AutoGenerateColumns = false;
			this.GridX8rele.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
			this.GridX8rele.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
				this.X8relePinColumn,
				this.X8releBitColumn,
				this.X8releNameColumn,
				this.X8releOldCNCColumn,
				this.X8releCommentColumn});
			this.GridX8rele.ContextMenuStrip = this.GreedMenu;
			this.GridX8rele.Dock = System.Windows.Forms.DockStyle.Fill;
			this.GridX8rele.Location = new System.Drawing.Point(0, 0);
			this.GridX8rele.Name = "GridX8rele";
			this.GridX8rele.Size = new System.Drawing.Size(808, 678);
			this.GridX8rele.TabIndex = 0;
			this.GridX8rele.CellBeginEdit += new System.Windows.Forms.DataGridViewCellCancelEventHandler(this.CellBeginEdit);
			this.GridX8rele.CellEndEdit += new System.Windows.Forms.DataGridViewCellEventHandler(this.CellEndEdit);
			// 
			// X8relePinColumn
			// 
			this.X8relePinColumn.DataPropertyName = "Pin";
			this.X8relePinColumn.HeaderText = "Пин";
			this.X8relePinColumn.Name = "X8relePinColumn";
			this.X8relePinColumn.ReadOnly = true;
			this.X8relePinColumn.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
			this.X8relePinColumn.Width = 45;
			// 
			// X8releBitColumn
			// 
			this.X8releBitColumn.DataPropertyName = "Bit";
			this.X8releBitColumn.HeaderText = "Бит";
			this.X8releBitColumn.Name = "X8releBitColumn";
			this.X8releBitColumn.ReadOnly = true;
			this.X8releBitColumn.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
			this.X8releBitColumn.Width = 45;
			// 
			// X8releNameColumn
			// 
			this.X8releNameColumn.DataPropertyName = "Name";
			this.X8releNameColumn.HeaderText = "Имя сигнала";
			this.X8releNameColumn.Name = "X8releNameColumn";
			this.X8releNameColumn.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
			this.X8releNameColumn.Width = 220;
			// 
			// X8releOldCNCColumn
			// 
			this.X8releOldCNCColumn.DataPropertyName = "OldCNC";
			this.X8releOldCNCColumn.HeaderText = "Старое ЧПУ";
			this.X8releOldCNCColumn.Name = "X8releOldCNCColumn";
			this.X8releOldCNCColumn.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
			this.X8releOldCNCColumn.Width = 220;
			// 
			// X8releCommentColumn
			// 
			this.X8releCommentColumn.DataPropertyName = "Comment";
			this.X8releCommentColumn.HeaderText = "Комментарий";
			this.X8releCommentColumn.Name = "X8releCommentColumn";
			this.X8releCommentColumn.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
			this.X8releCommentColumn.Width = 400;
			// 
			// PageX9
			// 
			this.PageX9.Controls.Add(this.GridX9);
			this.PageX9.Location = new System.Drawing.Point(4, 22);
			this.PageX9.Name = "PageX9";
			this.PageX9.Size = new System.Drawing.Size(808, 678);
			this.PageX9.TabIndex = 4;
			this.PageX9.Text = "X9";
			this.PageX9.UseVisualStyleBackColor = true;
			// 
			// GridX9
			// 
			this.GridX9.AllowUserToAddRows = false;
			this.GridX9.AllowUserToDeleteRows = false;
			this.GridX9.AutoGenerateColumns = false;
			this.GridX9.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
			this.GridX9.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
				this.X9PinColumn,
				this.X9BitColumn,
				this.X9NameColumn,
				this.X9OldCNCColumn,
				this.X9CommentColumn});
			this.GridX9.ContextMenuStrip = this.GreedMenu;
			this.GridX9.Dock = System.Windows.Forms.DockStyle.Fill;
			this.GridX9.Location = new System.Drawing.Point(0, 0);
			this.GridX9.Name = "GridX9";
			this.GridX9.Size = new System.Drawing.Size(808, 678);
			this.GridX9.TabIndex = 0;
			this.GridX9.CellBeginEdit += new System.Windows.Forms.DataGridViewCellCancelEventHandler(this.CellBeginEdit);
			this.GridX9.CellEndEdit += new System.Windows.Forms.DataGridViewCellEventHandler(this.CellEndEdit);
			// 
			// X9PinColumn
			// 
			this.X9PinColumn.DataPropertyName = "Pin";
			this.X9PinColumn.HeaderText = "Пин";
			this.X9PinColumn.Name = "X9PinColumn";
			this.X9PinColumn.ReadOnly = true;
			this.X9PinColumn.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
			this.X9PinColumn.Width = 45;
			// 
			// X9BitColumn
			// 
			this.X9BitColumn.DataPropertyName = "Bit";
			this.X9BitColumn.HeaderText = "Бит";
			this.X9BitColumn.Name = "X9BitColumn";
			this.X9BitColumn.ReadOnly = true;
			this.X9BitColumn.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
			this.X9BitColumn.Width = 45;
			// 
			// X9NameColumn
			// 
			this.X9NameColumn.DataPropertyName = "Name";
			this.X9NameColumn.HeaderText = "Имя сигнала";
			this.X9NameColumn.Name = "X9NameColumn";
			this.X9NameColumn.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
			this.X9NameColumn.Width = 220;
			// 
			// X9OldCNCColumn
			// 
			this.X9OldCNCColumn.DataPropertyName = "OldCNC";
			this.X9OldCNCColumn.HeaderText = "Старое ЧПУ";
			this.X9OldCNCColumn.Name = "X9OldCNCColumn";
			this.X9OldCNCColumn.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
			this.X9OldCNCColumn.Width = 220;
			// 
			// X9CommentColumn
			// 
			this.X9CommentColumn.DataPropertyName = "Comment";
			this.X9CommentColumn.HeaderText = "Комментарий";
			this.X9CommentColumn.Name = "X9CommentColumn";
			this.X9CommentColumn.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
			this.X9CommentColumn.Width = 400;
			// 
			// PageX10
			// 
			this.PageX10.Controls.Add(this.GridX10);
			this.PageX10.Location = new System.Drawing.Point(4, 22);
			this.PageX10.Name = "PageX10";
			this.PageX10.Size = new System.Drawing.Size(808, 678);
			this.PageX10.TabIndex = 5;
			this.PageX10.Text = "X10";
			this.PageX10.UseVisualStyleBackColor = true;
			// 
			// GridX10
			// 
			this.GridX10.AllowUserToAddRows = false;
			this.GridX10.AllowUserToDeleteRows = false;
			this.GridX10.AutoGenerateColumns = false;
			this.GridX10.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
			this.GridX10.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
				this.X10PinColumn,
				this.X10BitColumn,
				this.X10NameColumn,
				this.X10OldCNCColumn,
				this.X10CommentColumn});
			this.GridX10.ContextMenuStrip = this.GreedMenu;
			this.GridX10.Dock = System.Windows.Forms.DockStyle.Fill;
			this.GridX10.Location = new System.Drawing.Point(0, 0);
			this.GridX10.Name = "GridX10";
			this.GridX10.Size = new System.Drawing.Size(808, 678);
			this.GridX10.TabIndex = 0;
			this.GridX10.CellBeginEdit += new System.Windows.Forms.DataGridViewCellCancelEventHandler(this.CellBeginEdit);
			this.GridX10.CellEndEdit += new System.Windows.Forms.DataGridViewCellEventHandler(this.CellEndEdit);
			// 
			// X10PinColumn
			// 
			this.X10PinColumn.DataPropertyName = "Pin";
			this.X10PinColumn.HeaderText = "Пин";
			this.X10PinColumn.Name = "X10PinColumn";
			this.X10PinColumn.ReadOnly = true;
			this.X10PinColumn.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
			this.X10PinColumn.Width = 45;
			// 
			// X10BitColumn
			// 
			this.X10BitColumn.DataPropertyName = "Bit";
			this.X10BitColumn.HeaderText = "Бит";
			this.X10BitColumn.Name = "X10BitColumn";
			this.X10BitColumn.ReadOnly = true;
			this.X10BitColumn.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
			this.X10BitColumn.Width = 45;
			// 
			// X10NameColumn
			// 
			this.X10NameColumn.DataPropertyName = "Name";
			this.X10NameColumn.HeaderText = "Имя сигнала";
			this.X10NameColumn.Name = "X10NameColumn";
			this.X10NameColumn.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
			this.X10NameColumn.Width = 220;
			// 
			// X10OldCNCColumn
			// 
			this.X10OldCNCColumn.DataPropertyName = "OldCNC";
			this.X10OldCNCColumn.HeaderText = "Старое ЧПУ";
			this.X10OldCNCColumn.Name = "X10OldCNCColumn";
			this.X10OldCNCColumn.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
			this.X10OldCNCColumn.Width = 220;
			// 
			// X10CommentColumn
			// 
			this.X10CommentColumn.DataPropertyName = "Comment";
			this.X10CommentColumn.HeaderText = "Комментарий";
			this.X10CommentColumn.Name = "X10CommentColumn";
			this.X10CommentColumn.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
			this.X10CommentColumn.Width = 400;
			// 
			// PageX11
			// 
			this.PageX11.Controls.Add(this.GridX11);
			this.PageX11.Location = new System.Drawing.Point(4, 22);
			this.PageX11.Name = "PageX11";
			this.PageX11.Size = new System.Drawing.Size(808, 678);
			this.PageX11.TabIndex = 6;
			this.PageX11.Text = "X11";
			this.PageX11.UseVisualStyleBackColor = true;
			// 
			// GridX11
			// 
			this.GridX11.AllowUserToAddRows = false;
			this.GridX11.AllowUserToDeleteRows = false;
			this.GridX11.AutoGenerateColumns = false;
			this.GridX11.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
			this.GridX11.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
				this.X11PinColumn,
				this.X11BitColumn,
				this.X11NameColumn,
				this.X11OldCNCColumn,
				this.X11CommentColumn});
			this.GridX11.ContextMenuStrip = this.GreedMenu;
			this.GridX11.Dock = System.Windows.Forms.DockStyle.Fill;
			this.GridX11.Location = new System.Drawing.Point(0, 0);
			this.GridX11.Name = "GridX11";
			this.GridX11.Size = new System.Drawing.Size(808, 678);
			this.GridX11.TabIndex = 0;
			this.GridX11.CellBeginEdit += new System.Windows.Forms.DataGridViewCellCancelEventHandler(this.CellBeginEdit);
			this.GridX11.CellEndEdit += new System.Windows.Forms.DataGridViewCellEventHandler(this.CellEndEdit);
			// 
			// X11PinColumn
			// 
			this.X11PinColumn.DataPropertyName = "Pin";
			this.X11PinColumn.HeaderText = "Пин";
			this.X11PinColumn.Name = "X11PinColumn";
			this.X11PinColumn.ReadOnly = true;
			this.X11PinColumn.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
			this.X11PinColumn.Width = 45;
			// 
			// X11BitColumn
			// 
			this.X11BitColumn.DataPropertyName = "Bit";
			this.X11BitColumn.HeaderText = "Бит";
			this.X11BitColumn.Name = "X11BitColumn";
			this.X11BitColumn.ReadOnly = true;
			this.X11BitColumn.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
			this.X11BitColumn.Width = 45;
			// 
			// X11NameColumn
			// 
			this.X11NameColumn.DataPropertyName = "Name";
			this.X11NameColumn.HeaderText = "Имя сигнала";
			this.X11NameColumn.Name = "X11NameColumn";
			this.X11NameColumn.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
			this.X11NameColumn.Width = 220;
			// 
			// X11OldCNCColumn
			// 
			this.X11OldCNCColumn.DataPropertyName = "OldCNC";
			this.X11OldCNCColumn.HeaderText = "Старое ЧПУ";
			this.X11OldCNCColumn.Name = "X11OldCNCColumn";
			this.X11OldCNCColumn.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
			this.X11OldCNCColumn.Width = 220;
			// 
			// X11CommentColumn
			// 
			this.X11CommentColumn.DataPropertyName = "Comment";
			this.X11CommentColumn.HeaderText = "Комментарий";
			this.X11CommentColumn.Name = "X11CommentColumn";
			this.X11CommentColumn.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
			this.X11CommentColumn.Width = 400;
			// 
			// PageX71
			// 
			this.PageX71.Controls.Add(this.GridX71);
			this.PageX71.Location = new System.Drawing.Point(4, 22);
			this.PageX71.Name = "PageX71";
			this.PageX71.Size = new System.Drawing.Size(808, 678);
			this.PageX71.TabIndex = 7;
			this.PageX71.Text = "X71";
			this.PageX71.UseVisualStyleBackColor = true;
			// 
			// GridX71
			// 
			this.GridX71.AllowUserToAddRows = false;
			this.GridX71.AllowUserToDeleteRows = false;
			this.GridX71.AutoGenerateColumns = false;
			this.GridX71.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
			this.GridX71.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
				this.X71PinColumn,
				this.X71BitColumn,
				this.X71NameColumn,
				this.X71OldCNCColumn,
				this.X71CommentColumn});
			this.GridX71.ContextMenuStrip = this.GreedMenu;
			this.GridX71.Dock = System.Windows.Forms.DockStyle.Fill;
			this.GridX71.Location = new System.Drawing.Point(0, 0);
			this.GridX71.Name = "GridX71";
			this.GridX71.Size = new System.Drawing.Size(808, 678);
			this.GridX71.TabIndex = 0;
			this.GridX71.CellBeginEdit += new System.Windows.Forms.DataGridViewCellCancelEventHandler(this.CellBeginEdit);
			this.GridX71.CellEndEdit += new System.Windows.Forms.DataGridViewCellEventHandler(this.CellEndEdit);
			// 
			// X71PinColumn
			// 
			this.X71PinColumn.DataPropertyName = "Pin";
			this.X71PinColumn.HeaderText = "Пин";
			this.X71PinColumn.Name = "X71PinColumn";
			this.X71PinColumn.ReadOnly = true;
			this.X71PinColumn.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
			this.X71PinColumn.Width = 45;
			// 
			// X71BitColumn
			// 
			this.X71BitColumn.DataPropertyName = "Bit";
			this.X71BitColumn.HeaderText = "Бит";
			this.X71BitColumn.Name = "X71BitColumn";
			this.X71BitColumn.ReadOnly = true;
			this.X71BitColumn.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
			this.X71BitColumn.Width = 45;
			// 
			// X71NameColumn
			// 
			this.X71NameColumn.DataPropertyName = "Name";
			this.X71NameColumn.HeaderText = "Имя сигнала";
			this.X71NameColumn.Name = "X71NameColumn";
			this.X71NameColumn.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
			this.X71NameColumn.Width = 220;
			// 
			// X71OldCNCColumn
			// 
			this.X71OldCNCColumn.DataPropertyName = "OldCNC";
			this.X71OldCNCColumn.HeaderText = "Старое ЧПУ";
			this.X71OldCNCColumn.Name = "X71OldCNCColumn";
			this.X71OldCNCColumn.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
			this.X71OldCNCColumn.Width = 220;
			// 
			// X71CommentColumn
			// 
			this.X71CommentColumn.DataPropertyName = "Comment";
			this.X71CommentColumn.HeaderText = "Комментарий";
			this.X71CommentColumn.Name = "X71CommentColumn";
			this.X71CommentColumn.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
			this.X71CommentColumn.Width = 400;
			// 
			// PageX71rele
			// 
			this.PageX71rele.Controls.Add(this.GridX71rele);
			this.PageX71rele.Location = new System.Drawing.Point(4, 22);
			this.PageX71rele.Name = "PageX71rele";
			this.PageX71rele.Size = new System.Drawing.Size(808, 678);
			this.PageX71rele.TabIndex = 8;
			this.PageX71rele.Text = "X71 реле";
			this.PageX71rele.UseVisualStyleBackColor = true;
			// 
			// GridX71rele
			// 
			this.GridX71rele.AllowUserToAddRows = false;
			this.GridX71rele.AllowUserToDeleteRows = false;
			this.GridX71rele.AutoGenerateColumns = false;
			this.GridX71rele.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
			this.GridX71rele.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
				this.X71relePinColumn,
				this.X71releBitColumn,
				this.X71releNameColumn,
				this.X71releOldCNCColumn,
				this.X71releCommentColumn});
			this.GridX71rele.ContextMenuStrip = this.GreedMenu;
			this.GridX71rele.Dock = System.Windows.Forms.DockStyle.Fill;
			this.GridX71rele.Location = new System.Drawing.Point(0, 0);
			this.GridX71rele.Name = "GridX71rele";
			this.GridX71rele.Size = new System.Drawing.Size(808, 678);
			this.GridX71rele.TabIndex = 0;
			this.GridX71rele.CellBeginEdit += new System.Windows.Forms.DataGridViewCellCancelEventHandler(this.CellBeginEdit);
			this.GridX71rele.CellEndEdit += new System.Windows.Forms.DataGridViewCellEventHandler(this.CellEndEdit);
			// 
			// X71relePinColumn
			// 
			this.X71relePinColumn.DataPropertyName = "Pin";
			this.X71relePinColumn.HeaderText = "Пин";
			this.X71relePinColumn.Name = "X71relePinColumn";
			this.X71relePinColumn.ReadOnly = true;
			this.X71relePinColumn.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
			this.X71relePinColumn.Width = 45;
			// 
			// X71releBitColumn
			// 
			this.X71releBitColumn.DataPropertyName = "Bit";
			this.X71releBitColumn.HeaderText = "Бит";
			this.X71releBitColumn.Name = "X71releBitColumn";
			this.X71releBitColumn.ReadOnly = true;
			this.X71releBitColumn.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
			this.X71releBitColumn.Width = 45;
			// 
			// X71releNameColumn
			// 
			this.X71releNameColumn.DataPropertyName = "Name";
			this.X71releNameColumn.HeaderText = "Имя сигнала";
			this.X71releNameColumn.Name = "X71releNameColumn";
			this.X71releNameColumn.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
			this.X71releNameColumn.Width = 220;
			// 
			// X71releOldCNCColumn
			// 
			this.X71releOldCNCColumn.DataPropertyName = "OldCNC";
			this.X71releOldCNCColumn.HeaderText = "Старое ЧПУ";
			this.X71releOldCNCColumn.Name = "X71releOldCNCColumn";
			this.X71releOldCNCColumn.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
			this.X71releOldCNCColumn.Width = 220;
			// 
			// X71releCommentColumn
			// 
			this.X71releCommentColumn.DataPropertyName = "Comment";
			this.X71releCommentColumn.HeaderText = "Комментарий";
			this.X71releCommentColumn.Name = "X71releCommentColumn";
			this.X71releCommentColumn.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
			this.X71releCommentColumn.Width = 400;
			// 
			// PageX81
			// 
			this.PageX81.Controls.Add(this.GridX81);
			this.PageX81.Location = new System.Drawing.Point(4, 22);
			this.PageX81.Name = "PageX81";
			this.PageX81.Size = new System.Drawing.Size(808, 678);
			this.PageX81.TabIndex = 9;
			this.PageX81.Text = "X81";
			this.PageX81.UseVisualStyleBackColor = true;
			// 
			// GridX81
			// 
			this.GridX81.AllowUserToAddRows = false;
			this.GridX81.AllowUserToDeleteRows = false;
			this.GridX81.AutoGenerateColumns = false;
			this.GridX81.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
			this.GridX81.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
				this.X81PinColumn,
				this.X81BitColumn,
				this.X81NameColumn,
				this.X81OldCNCColumn,
				this.X81CommentColumn});
			this.GridX81.ContextMenuStrip = this.GreedMenu;
			this.GridX81.Dock = System.Windows.Forms.DockStyle.Fill;
			this.GridX81.Location = new System.Drawing.Point(0, 0);
			this.GridX81.Name = "GridX81";
			this.GridX81.Size = new System.Drawing.Size(808, 678);
			this.GridX81.TabIndex = 0;
			this.GridX81.CellBeginEdit += new System.Windows.Forms.DataGridViewCellCancelEventHandler(this.CellBeginEdit);
			this.GridX81.CellEndEdit += new System.Windows.Forms.DataGridViewCellEventHandler(this.CellEndEdit);
			// 
			// X81PinColumn
			// 
			this.X81PinColumn.DataPropertyName = "Pin";
			this.X81PinColumn.HeaderText = "Пин";
			this.X81PinColumn.Name = "X81PinColumn";
			this.X81PinColumn.ReadOnly = true;
			this.X81PinColumn.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
			this.X81PinColumn.Width = 45;
			// 
			// X81BitColumn
			// 
			this.X81BitColumn.DataPropertyName = "Bit";
			this.X81BitColumn.HeaderText = "Бит";
			this.X81BitColumn.Name = "X81BitColumn";
			this.X81BitColumn.ReadOnly = true;
			this.X81BitColumn.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
			this.X81BitColumn.Width = 45;
			// 
			// X81NameColumn
			// 
			this.X81NameColumn.DataPropertyName = "Name";
			this.X81NameColumn.HeaderText = "Имя сигнала";
			this.X81NameColumn.Name = "X81NameColumn";
			this.X81NameColumn.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
			this.X81NameColumn.Width = 220;
			// 
			// X81OldCNCColumn
			// 
			this.X81OldCNCColumn.DataPropertyName = "OldCNC";
			this.X81OldCNCColumn.HeaderText = "Старое ЧПУ";
			this.X81OldCNCColumn.Name = "X81OldCNCColumn";
			this.X81OldCNCColumn.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
			this.X81OldCNCColumn.Width = 220;
			// 
			// X81CommentColumn
			// 
			this.X81CommentColumn.DataPropertyName = "Comment";
			this.X81CommentColumn.HeaderText = "Комментарий";
			this.X81CommentColumn.Name = "X81CommentColumn";
			this.X81CommentColumn.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
			this.X81CommentColumn.Width = 400;
			// 
			// PageX81rele
			// 
			this.PageX81rele.Controls.Add(this.GridX81rele);
			this.PageX81rele.Location = new System.Drawing.Point(4, 22);
			this.PageX81rele.Name = "PageX81rele";
			this.PageX81rele.Size = new System.Drawing.Size(808, 678);
			this.PageX81rele.TabIndex = 10;
			this.PageX81rele.Text = "X81 реле";
			this.PageX81rele.UseVisualStyleBackColor = true;
			// 
			// GridX81rele
			// 
			this.GridX81rele.AllowUserToAddRows = false;
			this.GridX81rele.AllowUserToDeleteRows = false;
			this.GridX81rele.AutoGenerateColumns = false;
			this.GridX81rele.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
			this.GridX81rele.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
				this.X81relePinColumn,
				this.X81releBitColumn,
				this.X81releNameColumn,
				this.X81releOldCNCColumn,
				this.X81releCommentColumn});
			this.GridX81rele.ContextMenuStrip = this.GreedMenu;
			this.GridX81rele.Dock = System.Windows.Forms.DockStyle.Fill;
			this.GridX81rele.Location = new System.Drawing.Point(0, 0);
			this.GridX81rele.Name = "GridX81rele";
			this.GridX81rele.Size = new System.Drawing.Size(808, 678);
			this.GridX81rele.TabIndex = 0;
			this.GridX81rele.CellBeginEdit += new System.Windows.Forms.DataGridViewCellCancelEventHandler(this.CellBeginEdit);
			this.GridX81rele.CellEndEdit += new System.Windows.Forms.DataGridViewCellEventHandler(this.CellEndEdit);
			// 
			// X81relePinColumn
			// 
			this.X81relePinColumn.DataPropertyName = "Pin";
			this.X81relePinColumn.HeaderText = "Пин";
			this.X81relePinColumn.Name = "X81relePinColumn";
			this.X81relePinColumn.ReadOnly = true;
			this.X81relePinColumn.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
			this.X81relePinColumn.Width = 45;
			// 
			// X81releBitColumn
			// 
			this.X81releBitColumn.DataPropertyName = "Bit";
			this.X81releBitColumn.HeaderText = "Бит";
			this.X81releBitColumn.Name = "X81releBitColumn";
			this.X81releBitColumn.ReadOnly = true;
			this.X81releBitColumn.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
			this.X81releBitColumn.Width = 45;
			// 
			// X81releNameColumn
			// 
			this.X81releNameColumn.DataPropertyName = "Name";
			this.X81releNameColumn.HeaderText = "Имя сигнала";
			this.X81releNameColumn.Name = "X81releNameColumn";
			this.X81releNameColumn.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
			this.X81releNameColumn.Width = 220;
			// 
			// X81releOldCNCColumn
			// 
			this.X81releOldCNCColumn.DataPropertyName = "OldCNC";
			this.X81releOldCNCColumn.HeaderText = "Старое ЧПУ";
			this.X81releOldCNCColumn.Name = "X81releOldCNCColumn";
			this.X81releOldCNCColumn.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
			this.X81releOldCNCColumn.Width = 220;
			// 
			// X81releCommentColumn
			// 
			this.X81releCommentColumn.DataPropertyName = "Comment";
			this.X81releCommentColumn.HeaderText = "Комментарий";
			this.X81releCommentColumn.Name = "X81releCommentColumn";
			this.X81releCommentColumn.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
			this.X81releCommentColumn.Width = 400;
			// 
			// PageX91
			// 
			this.PageX91.Controls.Add(this.GridX91);
			this.PageX91.Location = new System.Drawing.Point(4, 22);
			this.PageX91.Name = "PageX91";
			this.PageX91.Size = new System.Drawing.Size(808, 678);
			this.PageX91.TabIndex = 11;
			this.PageX91.Text = "X91";
			this.PageX91.UseVisualStyleBackColor = true;
			// 
			// GridX91
			// 
			this.GridX91.AllowUserToAddRows = false;
			this.GridX91.AllowUserToDeleteRows = false;
			this.GridX91.AutoGenerateColumns = false;
			this.GridX91.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
			this.GridX91.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
				this.X91PinColumn,
				this.X91BitColumn,
				this.X91NameColumn,
				this.X91OldCNCColumn,
				this.X91CommentColumn});
			this.GridX91.ContextMenuStrip = this.GreedMenu;
			this.GridX91.Dock = System.Windows.Forms.DockStyle.Fill;
			this.GridX91.Location = new System.Drawing.Point(0, 0);
			this.GridX91.Name = "GridX91";
			this.GridX91.Size = new System.Drawing.Size(808, 678);
			this.GridX91.TabIndex = 0;
			this.GridX91.CellBeginEdit += new System.Windows.Forms.DataGridViewCellCancelEventHandler(this.CellBeginEdit);
			this.GridX91.CellEndEdit += new System.Windows.Forms.DataGridViewCellEventHandler(this.CellEndEdit);
			// 
			// X91PinColumn
			// 
			this.X91PinColumn.DataPropertyName = "Pin";
			this.X91PinColumn.HeaderText = "Пин";
			this.X91PinColumn.Name = "X91PinColumn";
			this.X91PinColumn.ReadOnly = true;
			this.X91PinColumn.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
			this.X91PinColumn.Width = 45;
			// 
			// X91BitColumn
			// 
			this.X91BitColumn.DataPropertyName = "Bit";
			this.X91BitColumn.HeaderText = "Бит";
			this.X91BitColumn.Name = "X91BitColumn";
			this.X91BitColumn.ReadOnly = true;
			this.X91BitColumn.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
			this.X91BitColumn.Width = 45;
			// 
			// X91NameColumn
			// 
			this.X91NameColumn.DataPropertyName = "Name";
			this.X91NameColumn.HeaderText = "Имя сигнала";
			this.X91NameColumn.Name = "X91NameColumn";
			this.X91NameColumn.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
			this.X91NameColumn.Width = 220;
			// 
			// X91OldCNCColumn
			// 
			this.X91OldCNCColumn.DataPropertyName = "OldCNC";
			this.X91OldCNCColumn.HeaderText = "Старое ЧПУ";
			this.X91OldCNCColumn.Name = "X91OldCNCColumn";
			this.X91OldCNCColumn.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
			this.X91OldCNCColumn.Width = 220;
			// 
			// X91CommentColumn
			// 
			this.X91CommentColumn.DataPropertyName = "Comment";
			this.X91CommentColumn.HeaderText = "Комментарий";
			this.X91CommentColumn.Name = "X91CommentColumn";
			this.X91CommentColumn.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
			this.X91CommentColumn.Width = 400;
			// 
			// PageX101
			// 
			this.PageX101.Controls.Add(this.GridX101);
			this.PageX101.Location = new System.Drawing.Point(4, 22);
			this.PageX101.Name = "PageX101";
			this.PageX101.Size = new System.Drawing.Size(808, 678);
			this.PageX101.TabIndex = 12;
			this.PageX101.Text = "X101";
			this.PageX101.UseVisualStyleBackColor = true;
			// 
			// GridX101
			// 
			this.GridX101.AllowUserToAddRows = false;
			this.GridX101.AllowUserToDeleteRows = false;
			this.GridX101.AutoGenerateColumns = false;
			this.GridX101.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
			this.GridX101.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
				this.X101PinColumn,
				this.X101BitColumn,
				this.X101NameColumn,
				this.X101OldCNCColumn,
				this.X101CommentColumn});
			this.GridX101.ContextMenuStrip = this.GreedMenu;
			this.GridX101.Dock = System.Windows.Forms.DockStyle.Fill;
			this.GridX101.Location = new System.Drawing.Point(0, 0);
			this.GridX101.Name = "GridX101";
			this.GridX101.Size = new System.Drawing.Size(808, 678);
			this.GridX101.TabIndex = 0;
			this.GridX101.CellBeginEdit += new System.Windows.Forms.DataGridViewCellCancelEventHandler(this.CellBeginEdit);
			this.GridX101.CellEndEdit += new System.Windows.Forms.DataGridViewCellEventHandler(this.CellEndEdit);
			// 
			// X101PinColumn
			// 
			this.X101PinColumn.DataPropertyName = "Pin";
			this.X101PinColumn.HeaderText = "Пин";
			this.X101PinColumn.Name = "X101PinColumn";
			this.X101PinColumn.ReadOnly = true;
			this.X101PinColumn.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
			this.X101PinColumn.Width = 45;
			// 
			// X101BitColumn
			// 
			this.X101BitColumn.DataPropertyName = "Bit";
			this.X101BitColumn.HeaderText = "Бит";
			this.X101BitColumn.Name = "X101BitColumn";
			this.X101BitColumn.ReadOnly = true;
			this.X101BitColumn.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
			this.X101BitColumn.Width = 45;
			// 
			// X101NameColumn
			// 
			this.X101NameColumn.DataPropertyName = "Name";
			this.X101NameColumn.HeaderText = "Имя сигнала";
			this.X101NameColumn.Name = "X101NameColumn";
			this.X101NameColumn.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
			this.X101NameColumn.Width = 220;
			// 
			// X101OldCNCColumn
			// 
			this.X101OldCNCColumn.DataPropertyName = "OldCNC";
			this.X101OldCNCColumn.HeaderText = "Старое ЧПУ";
			this.X101OldCNCColumn.Name = "X101OldCNCColumn";
			this.X101OldCNCColumn.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
			this.X101OldCNCColumn.Width = 220;
			// 
			// X101CommentColumn
			// 
			this.X101CommentColumn.DataPropertyName = "Comment";
			this.X101CommentColumn.HeaderText = "Комментарий";
			this.X101CommentColumn.Name = "X101CommentColumn";
			this.X101CommentColumn.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
			this.X101CommentColumn.Width = 400;
			// 
			// PageX111
			// 
			this.PageX111.Controls.Add(this.GridX111);
			this.PageX111.Location = new System.Drawing.Point(4, 22);
			this.PageX111.Name = "PageX111";
			this.PageX111.Size = new System.Drawing.Size(808, 678);
			this.PageX111.TabIndex = 13;
			this.PageX111.Text = "X111";
			this.PageX111.UseVisualStyleBackColor = true;
			// 
			// GridX111
			// 
			this.GridX111.AllowUserToAddRows = false;
			this.GridX111.AllowUserToDeleteRows = false;
			this.GridX111.AutoGenerateColumns = false;
			this.GridX111.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
			this.GridX111.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
				this.X111PinColumn,
				this.X111BitColumn,
				this.X111NameColumn,
				this.X111OldCNCColumn,
				this.X111CommentColumn});
			this.GridX111.ContextMenuStrip = this.GreedMenu;
			this.GridX111.Dock = System.Windows.Forms.DockStyle.Fill;
			this.GridX111.Location = new System.Drawing.Point(0, 0);
			this.GridX111.Name = "GridX111";
			this.GridX111.Size = new System.Drawing.Size(808, 678);
			this.GridX111.TabIndex = 0;
			this.GridX111.CellBeginEdit += new System.Windows.Forms.DataGridViewCellCancelEventHandler(this.CellBeginEdit);
			this.GridX111.CellEndEdit += new System.Windows.Forms.DataGridViewCellEventHandler(this.CellEndEdit);
			// 
			// X111PinColumn
			// 
			this.X111PinColumn.DataPropertyName = "Pin";
			this.X111PinColumn.HeaderText = "Пин";
			this.X111PinColumn.Name = "X111PinColumn";
			this.X111PinColumn.ReadOnly = true;
			this.X111PinColumn.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
			this.X111PinColumn.Width = 45;
			// 
			// X111BitColumn
			// 
			this.X111BitColumn.DataPropertyName = "Bit";
			this.X111BitColumn.HeaderText = "Бит";
			this.X111BitColumn.Name = "X111BitColumn";
			this.X111BitColumn.ReadOnly = true;
			this.X111BitColumn.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
			this.X111BitColumn.Width = 45;
			// 
			// X111NameColumn
			// 
			this.X111NameColumn.DataPropertyName = "Name";
			this.X111NameColumn.HeaderText = "Имя сигнала";
			this.X111NameColumn.Name = "X111NameColumn";
			this.X111NameColumn.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
			this.X111NameColumn.Width = 220;
			// 
			// X111OldCNCColumn
			// 
			this.X111OldCNCColumn.DataPropertyName = "OldCNC";
			this.X111OldCNCColumn.HeaderText = "Старое ЧПУ";
			this.X111OldCNCColumn.Name = "X111OldCNCColumn";
			this.X111OldCNCColumn.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
			this.X111OldCNCColumn.Width = 220;
			// 
			// X111CommentColumn
			// 
			this.X111CommentColumn.DataPropertyName = "Comment";
			this.X111CommentColumn.HeaderText = "Комментарий";
			this.X111CommentColumn.Name = "X111CommentColumn";
			this.X111CommentColumn.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
			this.X111CommentColumn.Width = 400;
			// 
			// KaBitDataSet
			// 
			this.KaBitDataSet.DataSetName = "KaBitDataSet";
			this.KaBitDataSet.Tables.AddRange(new System.Data.DataTable[] {
				this.TableX7,
				this.TableX7_Rele,
				this.TableX8,
				this.TableX8_Rele,
				this.TableX9,
				this.TableX10,
				this.TableX11,
				this.TableX71,
				this.TableX71_Rele,
				this.TableX81,
				this.TableX81_Rele,
				this.TableX91,
				this.TableX101,
				this.TableX111});
			// 
			// TableX7
			// 
			this.TableX7.Columns.AddRange(new System.Data.DataColumn[] {
				this.TableX7Pin,
				this.TableX7Bit,
				this.TableX7Name,
				this.TableX7OldCNC,
				this.TableX7Comment});
			this.TableX7.TableName = "TableX7";
			// 
			// TableX7Pin
			// 
			this.TableX7Pin.ColumnName = "Pin";
			// 
			// TableX7Bit
			// 
			this.TableX7Bit.ColumnName = "Bit";
			// 
			// TableX7Name
			// 
			this.TableX7Name.ColumnName = "Name";
			// 
			// TableX7OldCNC
			// 
			this.TableX7OldCNC.ColumnName = "OldCNC";
			// 
			// TableX7Comment
			// 
			this.TableX7Comment.ColumnName = "Comment";
			// 
			// TableX7_Rele
			// 
			this.TableX7_Rele.Columns.AddRange(new System.Data.DataColumn[] {
				this.TableX7_RelePin,
				this.TableX7_ReleBit,
				this.TableX7_ReleName,
				this.TableX7_ReleOldCNC,
				this.TableX7_ReleComment});
			this.TableX7_Rele.TableName = "TableX7_Rele";
			// 
			// TableX7_RelePin
			// 
			this.TableX7_RelePin.ColumnName = "Pin";
			// 
			// TableX7_ReleBit
			// 
			this.TableX7_ReleBit.ColumnName = "Bit";
			// 
			// TableX7_ReleName
			// 
			this.TableX7_ReleName.ColumnName = "Name";
			// 
			// TableX7_ReleOldCNC
			// 
			this.TableX7_ReleOldCNC.ColumnName = "OldCNC";
			// 
			// TableX7_ReleComment
			// 
			this.TableX7_ReleComment.ColumnName = "Comment";
			// 
			// TableX8
			// 
			this.TableX8.Columns.AddRange(new System.Data.DataColumn[] {
				this.TableX8Pin,
				this.TableX8Bit,
				this.TableX8Name,
				this.TableX8OldCNC,
				this.TableX8Comment});
			this.TableX8.TableName = "TableX8";
			// 
			// TableX8Pin
			// 
			this.TableX8Pin.ColumnName = "Pin";
			// 
			// TableX8Bit
			// 
			this.TableX8Bit.ColumnName = "Bit";
			// 
			// TableX8Name
			// 
			this.TableX8Name.ColumnName = "Name";
			// 
			// TableX8OldCNC
			// 
			this.TableX8OldCNC.ColumnName = "OldCNC";
			// 
			// TableX8Comment
			// 
			this.TableX8Comment.ColumnName = "Comment";
			// 
			// TableX8_Rele
			// 
			this.TableX8_Rele.Columns.AddRange(new System.Data.DataColumn[] {
				this.TableX8_RelePin,
				this.TableX8_ReleBit,
				this.TableX8_ReleName,
				this.TableX8_ReleOldCNC,
				this.TableX8_ReleComment});
			this.TableX8_Rele.TableName = "TableX8_Rele";
			// 
			// TableX8_RelePin
			// 
			this.TableX8_RelePin.ColumnName = "Pin";
			// 
			// TableX8_ReleBit
			// 
			this.TableX8_ReleBit.ColumnName = "Bit";
			// 
			// TableX8_ReleName
			// 
			this.TableX8_ReleName.ColumnName = "Name";
			// 
			// TableX8_ReleOldCNC
			// 
			this.TableX8_ReleOldCNC.ColumnName = "OldCNC";
			// 
			// TableX8_ReleComment
			// 
			this.TableX8_ReleComment.ColumnName = "Comment";
			// 
			// TableX9
			// 
			this.TableX9.Columns.AddRange(new System.Data.DataColumn[] {
				this.TableX9Pin,
				this.TableX9Bit,
				this.TableX9Name,
				this.TableX9OldCNC,
				this.TableX9Comment});
			this.TableX9.TableName = "TableX9";
			// 
			// TableX9Pin
			// 
			this.TableX9Pin.ColumnName = "Pin";
			// 
			// TableX9Bit
			// 
			this.TableX9Bit.ColumnName = "Bit";
			// 
			// TableX9Name
			// 
			this.TableX9Name.ColumnName = "Name";
			// 
			// TableX9OldCNC
			// 
			this.TableX9OldCNC.ColumnName = "OldCNC";
			// 
			// TableX9Comment
			// 
			this.TableX9Comment.ColumnName = "Comment";
			// 
			// TableX10
			// 
			this.TableX10.Columns.AddRange(new System.Data.DataColumn[] {
				this.TableX10Pin,
				this.TableX10Bit,
				this.TableX10Name,
				this.TableX10OldCNC,
				this.TableX10Comment});
			this.TableX10.TableName = "TableX10";
			// 
			// TableX10Pin
			// 
			this.TableX10Pin.ColumnName = "Pin";
			// 
			// TableX10Bit
			// 
			this.TableX10Bit.ColumnName = "Bit";
			// 
			// TableX10Name
			// 
			this.TableX10Name.ColumnName = "Name";
			// 
			// TableX10OldCNC
			// 
			this.TableX10OldCNC.ColumnName = "OldCNC";
			// 
			// TableX10Comment
			// 
			this.TableX10Comment.ColumnName = "Comment";
			// 
			// TableX11
			// 
			this.TableX11.Columns.AddRange(new System.Data.DataColumn[] {
				this.TableX11Pin,
				this.TableX11Bit,
				this.TableX11Name,
				this.TableX11OldCNC,
				this.TableX11Comment});
			this.TableX11.TableName = "TableX11";
			// 
			// TableX11Pin
			// 
			this.TableX11Pin.ColumnName = "Pin";
			// 
			// TableX11Bit
			// 
			this.TableX11Bit.ColumnName = "Bit";
			// 
			// TableX11Name
			// 
			this.TableX11Name.ColumnName = "Name";
			// 
			// TableX11OldCNC
			// 
			this.TableX11OldCNC.ColumnName = "OldCNC";
			// 
			// TableX11Comment
			// 
			this.TableX11Comment.ColumnName = "Comment";
			// 
			// TableX71
			// 
			this.TableX71.Columns.AddRange(new System.Data.DataColumn[] {
				this.TableX71Pin,
				this.TableX71Bit,
				this.TableX71Name,
				this.TableX71OldCNC,
				this.TableX71Comment});
			this.TableX71.TableName = "TableX71";
			// 
			// TableX71Pin
			// 
			this.TableX71Pin.ColumnName = "Pin";
			// 
			// TableX71Bit
			// 
			this.TableX71Bit.ColumnName = "Bit";
			// 
			// TableX71Name
			// 
			this.TableX71Name.ColumnName = "Name";
			// 
			// TableX71OldCNC
			// 
			this.TableX71OldCNC.ColumnName = "OldCNC";
			// 
			// TableX71Comment
			// 
			this.TableX71Comment.ColumnName = "Comment";
			// 
			// TableX71_Rele
			// 
			this.TableX71_Rele.Columns.AddRange(new System.Data.DataColumn[] {
				this.TableX71_RelePin,
				this.TableX71_ReleBit,
				this.TableX71_ReleName,
				this.TableX71_ReleOldCNC,
				this.TableX71_ReleComment});
			this.TableX71_Rele.TableName = "TableX71_Rele";
			// 
			// TableX71_RelePin
			// 
			this.TableX71_RelePin.ColumnName = "Pin";
			// 
			// TableX71_ReleBit
			// 
			this.TableX71_ReleBit.ColumnName = "Bit";
			// 
			// TableX71_ReleName
			// 
			this.TableX71_ReleName.ColumnName = "Name";
			// 
			// TableX71_ReleOldCNC
			// 
			this.TableX71_ReleOldCNC.ColumnName = "OldCNC";
			// 
			// TableX71_ReleComment
			// 
			this.TableX71_ReleComment.ColumnName = "Comment";
			// 
			// TableX81
			// 
			this.TableX81.Columns.AddRange(new System.Data.DataColumn[] {
				this.TableX81Pin,
				this.TableX81Bit,
				this.TableX81Name,
				this.TableX81OldCNC,
				this.TableX81Comment});
			this.TableX81.TableName = "TableX81";
			// 
			// TableX81Pin
			// 
			this.TableX81Pin.ColumnName = "Pin";
			// 
			// TableX81Bit
			// 
			this.TableX81Bit.ColumnName = "Bit";
			// 
			// TableX81Name
			// 
			this.TableX81Name.ColumnName = "Name";
			// 
			// TableX81OldCNC
			// 
			this.TableX81OldCNC.ColumnName = "OldCNC";
			// 
			// TableX81Comment
			// 
			this.TableX81Comment.ColumnName = "Comment";
			// 
			// TableX81_Rele
			// 
			this.TableX81_Rele.Columns.AddRange(new System.Data.DataColumn[] {
				this.TableX81_RelePin,
				this.TableX81_ReleBit,
				this.TableX81_ReleName,
				this.TableX81_ReleOldCNC,
				this.TableX81_ReleComment});
			this.TableX81_Rele.TableName = "TableX81_Rele";
			// 
			// TableX81_RelePin
			// 
			this.TableX81_RelePin.ColumnName = "Pin";
			// 
			// TableX81_ReleBit
			// 
			this.TableX81_ReleBit.ColumnName = "Bit";
			// 
			// TableX81_ReleName
			// 
			this.TableX81_ReleName.ColumnName = "Name";
			// 
			// TableX81_ReleOldCNC
			// 
			this.TableX81_ReleOldCNC.ColumnName = "OldCNC";
			// 
			// TableX81_ReleComment
			// 
			this.TableX81_ReleComment.ColumnName = "Comment";
			// 
			// TableX91
			// 
			this.TableX91.Columns.AddRange(new System.Data.DataColumn[] {
				this.TableX91Pin,
				this.TableX91Bit,
				this.TableX91Name,
				this.TableX91OldCNC,
				this.TableX91Comment});
			this.TableX91.TableName = "TableX91";
			// 
			// TableX91Pin
			// 
			this.TableX91Pin.ColumnName = "Pin";
			// 
			// TableX91Bit
			// 
			this.TableX91Bit.ColumnName = "Bit";
			// 
			// TableX91Name
			// 
			this.TableX91Name.ColumnName = "Name";
			// 
			// TableX91OldCNC
			// 
			this.TableX91OldCNC.ColumnName = "OldCNC";
			// 
			// TableX91Comment
			// 
			this.TableX91Comment.ColumnName = "Comment";
			// 
			// TableX101
			// 
			this.TableX101.Columns.AddRange(new System.Data.DataColumn[] {
				this.TableX101Pin,
				this.TableX101Bit,
				this.TableX101Name,
				this.TableX101OldCNC,
				this.TableX101Comment});
			this.TableX101.TableName = "TableX101";
			// 
			// TableX101Pin
			// 
			this.TableX101Pin.ColumnName = "Pin";
			// 
			// TableX101Bit
			// 
			this.TableX101Bit.ColumnName = "Bit";
			// 
			// TableX101Name
			// 
			this.TableX101Name.ColumnName = "Name";
			// 
			// TableX101OldCNC
			// 
			this.TableX101OldCNC.ColumnName = "OldCNC";
			// 
			// TableX101Comment
			// 
			this.TableX101Comment.ColumnName = "Comment";
			// 
			// TableX111
			// 
			this.TableX111.Columns.AddRange(new System.Data.DataColumn[] {
				this.TableX111Pin,
				this.TableX111Bit,
				this.TableX111Name,
				this.TableX111OldCNC,
				this.TableX111Comment});
			this.TableX111.TableName = "TableX111";
			// 
			// TableX111Pin
			// 
			this.TableX111Pin.ColumnName = "Pin";
			// 
			// TableX111Bit
			// 
			this.TableX111Bit.ColumnName = "Bit";
			// 
			// TableX111Name
			// 
			this.TableX111Name.ColumnName = "Name";
			// 
			// TableX111OldCNC
			// 
			this.TableX111OldCNC.ColumnName = "OldCNC";
			// 
			// TableX111Comment
			// 
			this.TableX111Comment.ColumnName = "Comment";
			// 
			// ModelGroupBox
			// 
			this.ModelGroupBox.Controls.Add(this.Wl4TRadio);
			this.ModelGroupBox.Controls.Add(this.Wl4MRadio);
			this.ModelGroupBox.Location = new System.Drawing.Point(5, 3);
			this.ModelGroupBox.Name = "ModelGroupBox";
			this.ModelGroupBox.Size = new System.Drawing.Size(95, 95);
			this.ModelGroupBox.TabIndex = 0;
			this.ModelGroupBox.TabStop = false;
			this.ModelGroupBox.Text = "Модель ЧПУ";
			// 
			// Wl4MRadio
			// 
			this.Wl4MRadio.AutoSize = true;
			this.Wl4MRadio.Checked = true;
			this.Wl4MRadio.Location = new System.Drawing.Point(10, 20);
			this.Wl4MRadio.Name = "Wl4MRadio";
			this.Wl4MRadio.Size = new System.Drawing.Size(60, 17);
			this.Wl4MRadio.TabIndex = 0;
			this.Wl4MRadio.Text = "WL4M";
			this.Wl4MRadio.TabStop = true;
			this.Wl4MRadio.UseVisualStyleBackColor = true;
			this.Wl4MRadio.CheckedChanged += new System.EventHandler(this.TipCNC_CheckedChanged);
			// 
			// Wl4TRadio
			// 
			this.Wl4TRadio.AutoSize = true;
			this.Wl4TRadio.Location = new System.Drawing.Point(10, 43);
			this.Wl4TRadio.Name = "Wl4TRadio";
			this.Wl4TRadio.Size = new System.Drawing.Size(60, 17);
			this.Wl4TRadio.TabIndex = 1;
			this.Wl4TRadio.Text = "WL4T";
			this.Wl4TRadio.TabStop = false;
			this.Wl4TRadio.UseVisualStyleBackColor = true;
			this.Wl4TRadio.CheckedChanged += new System.EventHandler(this.TipCNC_CheckedChanged);
			// 
			// KorpusGroupBox
			// 
			this.KorpusGroupBox.Controls.Add(this.CAN_CNC);
			this.KorpusGroupBox.Controls.Add(this.LvdsCncRadio);
			this.KorpusGroupBox.Controls.Add(this.Mono_CNC);
			this.KorpusGroupBox.Location = new System.Drawing.Point(105, 3);
			this.KorpusGroupBox.Name = "KorpusGroupBox";
			this.KorpusGroupBox.Size = new System.Drawing.Size(95, 95);
			this.KorpusGroupBox.TabIndex = 1;
			this.KorpusGroupBox.TabStop = false;
			this.KorpusGroupBox.Text = "Корпус ЧПУ";
			// 
			// Mono_CNC
			// 
			this.Mono_CNC.AutoSize = true;
			this.Mono_CNC.Checked = true;
			this.Mono_CNC.Location = new System.Drawing.Point(10, 20);
			this.Mono_CNC.Name = "Mono_CNC";
			this.Mono_CNC.Size = new System.Drawing.Size(80, 17);
			this.Mono_CNC.TabIndex = 0;
			this.Mono_CNC.Text = "Моноблок";
			this.Mono_CNC.TabStop = true;
			this.Mono_CNC.UseVisualStyleBackColor = true;
			this.Mono_CNC.CheckedChanged += new System.EventHandler(this.TipCNC_CheckedChanged);
			// 
			// LvdsCncRadio
			// 
			this.LvdsCncRadio.AutoSize = true;
			this.LvdsCncRadio.Location = new System.Drawing.Point(10, 43);
			this.LvdsCncRadio.Name = "LvdsCncRadio";
			this.LvdsCncRadio.Size = new System.Drawing.Size(60, 17);
			this.LvdsCncRadio.TabIndex = 1;
			this.LvdsCncRadio.Text = "LVDS";
			this.LvdsCncRadio.TabStop = false;
			this.LvdsCncRadio.UseVisualStyleBackColor = true;
			this.LvdsCncRadio.CheckedChanged += new System.EventHandler(this.TipCNC_CheckedChanged);
			// 
			// CAN_CNC
			// 
			this.CAN_CNC.AutoSize = true;
			this.CAN_CNC.Location = new System.Drawing.Point(10, 66);
			this.CAN_CNC.Name = "CAN_CNC";
			this.CAN_CNC.Size = new System.Drawing.Size(60, 17);
			this.CAN_CNC.TabIndex = 2;
			this.CAN_CNC.Text = "CAN";
			this.CAN_CNC.TabStop = false;
			this.CAN_CNC.UseVisualStyleBackColor = true;
			this.CAN_CNC.CheckedChanged += new System.EventHandler(this.TipCNC_CheckedChanged);
			// 
			// FotoCNC
			// 
			this.FotoCNC.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.FotoCNC.Image = global::GalvaFen.Properties.Resources.WL4M;
			this.FotoCNC.Location = new System.Drawing.Point(205, 8);
			this.FotoCNC.Name = "FotoCNC";
			this.FotoCNC.Size = new System.Drawing.Size(100, 90);
			this.FotoCNC.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
			this.FotoCNC.TabIndex = 2;
			this.FotoCNC.TabStop = false;
			// 
			// StanokNameLabel
			// 
			this.StanokNameLabel.AutoSize = true;
			this.StanokNameLabel.Location = new System.Drawing.Point(5, 107);
			this.StanokNameLabel.Name = "StanokNameLabel";
			this.StanokNameLabel.Size = new System.Drawing.Size(80, 13);
			this.StanokNameLabel.TabIndex = 3;
			this.StanokNameLabel.Text = "Имя станка:";
			// 
			// StanokName
			// 
			this.StanokName.Location = new System.Drawing.Point(90, 104);
			this.StanokName.Name = "StanokName";
			this.StanokName.Size = new System.Drawing.Size(215, 20);
			this.StanokName.TabIndex = 4;
			this.StanokName.TextChanged += new System.EventHandler(this.StanokName_TextChanged);
			// 
			// Plat1GroupBox
			// 
			this.Plat1GroupBox.Controls.Add(this.OutTipPlat1);
			this.Plat1GroupBox.Controls.Add(this.OutPlat1);
			this.Plat1GroupBox.Controls.Add(this.InPlat1);
			this.Plat1GroupBox.Controls.Add(this.AdresPlat1);
			this.Plat1GroupBox.Controls.Add(this.Start1AdrLabel);
			this.Plat1GroupBox.Controls.Add(this.AktivPlat1);
			this.Plat1GroupBox.Location = new System.Drawing.Point(5, 130);
			this.Plat1GroupBox.Name = "Plat1GroupBox";
			this.Plat1GroupBox.Size = new System.Drawing.Size(300, 165);
			this.Plat1GroupBox.TabIndex = 5;
			this.Plat1GroupBox.TabStop = false;
			this.Plat1GroupBox.Text = "Плата вх/вых №1";
			// 
			// AktivPlat1
			// 
			this.AktivPlat1.AutoSize = true;
			this.AktivPlat1.Checked = true;
			this.AktivPlat1.Location = new System.Drawing.Point(10, 20);
			this.AktivPlat1.Name = "AktivPlat1";
			this.AktivPlat1.Size = new System.Drawing.Size(75, 17);
			this.AktivPlat1.TabIndex = 0;
			this.AktivPlat1.Text = "Включена";
			this.AktivPlat1.UseVisualStyleBackColor = true;
			this.AktivPlat1.CheckedChanged += new System.EventHandler(this.Plat1_CheckedChanged);
			// 
			// Start1AdrLabel
			// 
			this.Start1AdrLabel.AutoSize = true;
			this.Start1AdrLabel.Location = new System.Drawing.Point(100, 21);
			this.Start1AdrLabel.Name = "Start1AdrLabel";
			this.Start1AdrLabel.Size = new System.Drawing.Size(110, 13);
			this.Start1AdrLabel.TabIndex = 1;
			this.Start1AdrLabel.Text = "Нач. адрес (hex) =";
			// 
			// AdresPlat1
			// 
			this.AdresPlat1.Hexadecimal = true;
			this.AdresPlat1.Location = new System.Drawing.Point(225, 18);
			this.AdresPlat1.Maximum = new decimal(new int[] {
				4095,
				0,
				0,
				0});
			this.AdresPlat1.Name = "AdresPlat1";
			this.AdresPlat1.Size = new System.Drawing.Size(70, 20);
			this.AdresPlat1.TabIndex = 2;
			this.AdresPlat1.Value = new decimal(new int[] {
				288,
				0,
				0,
				0});
			// 
			// InPlat1
			// 
			this.InPlat1.Controls.Add(this.In88Plat1);
			this.InPlat1.Controls.Add(this.In64Plat1);
			this.InPlat1.Controls.Add(this.In32Plat1);
			this.InPlat1.Controls.Add(this.In0Plat1);
			this.InPlat1.Location = new System.Drawing.Point(5, 42);
			this.InPlat1.Name = "InPlat1";
			this.InPlat1.Size = new System.Drawing.Size(128, 115);
			this.InPlat1.TabIndex = 3;
			this.InPlat1.TabStop = false;
			this.InPlat1.Text = "Входы";
			// 
			// In0Plat1
			// 
			this.In0Plat1.AutoSize = true;
			this.In0Plat1.Location = new System.Drawing.Point(8, 18);
			this.In0Plat1.Name = "In0Plat1";
			this.In0Plat1.Size = new System.Drawing.Size(100, 17);
			this.In0Plat1.TabIndex = 0;
			this.In0Plat1.Text = "Нет входов";
			this.In0Plat1.TabStop = false;
			this.In0Plat1.UseVisualStyleBackColor = true;
			this.In0Plat1.CheckedChanged += new System.EventHandler(this.Plat1_CheckedChanged);
			// 
			// In32Plat1
			// 
			this.In32Plat1.AutoSize = true;
			this.In32Plat1.Location = new System.Drawing.Point(8, 41);
			this.In32Plat1.Name = "In32Plat1";
			this.In32Plat1.Size = new System.Drawing.Size(100, 17);
			this.In32Plat1.TabIndex = 1;
			this.In32Plat1.Text = "32 входа X9";
			this.In32Plat1.TabStop = false;
			this.In32Plat1.UseVisualStyleBackColor = true;
			this.In32Plat1.CheckedChanged += new System.EventHandler(this.Plat1_CheckedChanged);
			// 
			// In64Plat1
			// 
			this.In64Plat1.AutoSize = true;
			this.In64Plat1.Checked = true;
			this.In64Plat1.Location = new System.Drawing.Point(8, 64);
			this.In64Plat1.Name = "In64Plat1";
			this.In64Plat1.Size = new System.Drawing.Size(110, 17);
			this.In64Plat1.TabIndex = 2;
			this.In64Plat1.Text = "64 входа X9+X10";
			this.In64Plat1.TabStop = true;
			this.In64Plat1.UseVisualStyleBackColor = true;
			this.In64Plat1.CheckedChanged += new System.EventHandler(this.Plat1_CheckedChanged);
			// 
			// In88Plat1
			// 
			this.In88Plat1.AutoSize = true;
			this.In88Plat1.Location = new System.Drawing.Point(8, 87);
			this.In88Plat1.Name = "In88Plat1";
			this.In88Plat1.Size = new System.Drawing.Size(120, 17);
			this.In88Plat1.TabIndex = 3;
			this.In88Plat1.Text = "88 входов X9+X10+X11";
			this.In88Plat1.TabStop = false;
			this.In88Plat1.UseVisualStyleBackColor = true;
			this.In88Plat1.CheckedChanged += new System.EventHandler(this.Plat1_CheckedChanged);
			// 
			// OutPlat1
			// 
			this.OutPlat1.Controls.Add(this.Out48Plat1);
			this.OutPlat1.Controls.Add(this.Out24Plat1);
			this.OutPlat1.Controls.Add(this.Out0Plat1);
			this.OutPlat1.Location = new System.Drawing.Point(136, 42);
			this.OutPlat1.Name = "OutPlat1";
			this.OutPlat1.Size = new System.Drawing.Size(100, 115);
			this.OutPlat1.TabIndex = 4;
			this.OutPlat1.TabStop = false;
			this.OutPlat1.Text = "Выходы";
			// 
			// Out0Plat1
			// 
			this.Out0Plat1.AutoSize = true;
			this.Out0Plat1.Location = new System.Drawing.Point(4, 18);
			this.Out0Plat1.Name = "Out0Plat1";
			this.Out0Plat1.Size = new System.Drawing.Size(100, 17);
			this.Out0Plat1.TabIndex = 0;
			this.Out0Plat1.Text = "Нет выходов";
			this.Out0Plat1.TabStop = false;
			this.Out0Plat1.UseVisualStyleBackColor = true;
			this.Out0Plat1.CheckedChanged += new System.EventHandler(this.Plat1_CheckedChanged);
			// 
			// Out24Plat1
			// 
			this.Out24Plat1.AutoSize = true;
			this.Out24Plat1.Location = new System.Drawing.Point(4, 41);
			this.Out24Plat1.Name = "Out24Plat1";
			this.Out24Plat1.Size = new System.Drawing.Size(100, 17);
			this.Out24Plat1.TabIndex = 1;
			this.Out24Plat1.Text = "24 выхода Х7";
			this.Out24Plat1.TabStop = false;
			this.Out24Plat1.UseVisualStyleBackColor = true;
			this.Out24Plat1.CheckedChanged += new System.EventHandler(this.Plat1_CheckedChanged);
			// 
			// Out48Plat1
			// 
			this.Out48Plat1.AutoSize = true;
			this.Out48Plat1.Checked = true;
			this.Out48Plat1.Location = new System.Drawing.Point(4, 64);
			this.Out48Plat1.Name = "Out48Plat1";
			this.Out48Plat1.Size = new System.Drawing.Size(110, 17);
			this.Out48Plat1.TabIndex = 2;
			this.Out48Plat1.Text = "48 выходов X7+Х8";
			this.Out48Plat1.TabStop = true;
			this.Out48Plat1.UseVisualStyleBackColor = true;
			this.Out48Plat1.CheckedChanged += new System.EventHandler(this.Plat1_CheckedChanged);
			// 
			// OutTipPlat1
			// 
			this.OutTipPlat1.Controls.Add(this.OutRelePlat1);
			this.OutTipPlat1.Controls.Add(this.OutKeyPlat1);
			this.OutTipPlat1.Location = new System.Drawing.Point(239, 42);
			this.OutTipPlat1.Name = "OutTipPlat1";
			this.OutTipPlat1.Size = new System.Drawing.Size(58, 115);
			this.OutTipPlat1.TabIndex = 5;
			this.OutTipPlat1.TabStop = false;
			this.OutTipPlat1.Text = "Тип";
			// 
			// OutKeyPlat1
			// 
			this.OutKeyPlat1.AutoSize = true;
			this.OutKeyPlat1.Checked = true;
			this.OutKeyPlat1.Location = new System.Drawing.Point(4, 18);
			this.OutKeyPlat1.Name = "OutKeyPlat1";
			this.OutKeyPlat1.Size = new System.Drawing.Size(40, 17);
			this.OutKeyPlat1.TabIndex = 0;
			this.OutKeyPlat1.Text = "Ключ";
			this.OutKeyPlat1.TabStop = true;
			this.OutKeyPlat1.UseVisualStyleBackColor = true;
			this.OutKeyPlat1.CheckedChanged += new System.EventHandler(this.Plat1_CheckedChanged);
			// 
			// OutRelePlat1
			// 
			this.OutRelePlat1.AutoSize = true;
			this.OutRelePlat1.Location = new System.Drawing.Point(4, 41);
			this.OutRelePlat1.Name = "OutRelePlat1";
			this.OutRelePlat1.Size = new System.Drawing.Size(40, 17);
			this.OutRelePlat1.TabIndex = 1;
			this.OutRelePlat1.Text = "Реле";
			this.OutRelePlat1.TabStop = false;
			this.OutRelePlat1.UseVisualStyleBackColor = true;
			this.OutRelePlat1.CheckedChanged += new System.EventHandler(this.Plat1_CheckedChanged);
			// 
			// Plat2GroupBox
			// 
			this.Plat2GroupBox.Controls.Add(this.OutTipPlat2);
			this.Plat2GroupBox.Controls.Add(this.OutPlat2);
			this.Plat2GroupBox.Controls.Add(this.InPlat2);
			this.Plat2GroupBox.Controls.Add(this.AdresPlat2);
			this.Plat2GroupBox.Controls.Add(this.Start2AdrLabel);
			this.Plat2GroupBox.Controls.Add(this.AktivPlat2);
			this.Plat2GroupBox.Location = new System.Drawing.Point(5, 300);
			this.Plat2GroupBox.Name = "Plat2GroupBox";
			this.Plat2GroupBox.Size = new System.Drawing.Size(300, 165);
			this.Plat2GroupBox.TabIndex = 6;
			this.Plat2GroupBox.TabStop = false;
			this.Plat2GroupBox.Text = "Плата вх/вых №2";
			// 
			// AktivPlat2
			// 
			this.AktivPlat2.AutoSize = true;
			this.AktivPlat2.Location = new System.Drawing.Point(10, 20);
			this.AktivPlat2.Name = "AktivPlat2";
			this.AktivPlat2.Size = new System.Drawing.Size(75, 17);
			this.AktivPlat2.TabIndex = 0;
			this.AktivPlat2.Text = "Включена";
			this.AktivPlat2.UseVisualStyleBackColor = true;
			this.AktivPlat2.CheckedChanged += new System.EventHandler(this.Plat2_CheckedChanged);
			// 
			// Start2AdrLabel
			// 
			this.Start2AdrLabel.AutoSize = true;
			this.Start2AdrLabel.Location = new System.Drawing.Point(100, 21);
			this.Start2AdrLabel.Name = "Start2AdrLabel";
			this.Start2AdrLabel.Size = new System.Drawing.Size(110, 13);
			this.Start2AdrLabel.TabIndex = 1;
			this.Start2AdrLabel.Text = "Нач. адрес (hex) =";
			// 
			// AdresPlat2
			// 
			this.AdresPlat2.Hexadecimal = true;
			this.AdresPlat2.Location = new System.Drawing.Point(225, 18);
			this.AdresPlat2.Maximum = new decimal(new int[] {
				4095,
				0,
				0,
				0});
			this.AdresPlat2.Name = "AdresPlat2";
			this.AdresPlat2.Size = new System.Drawing.Size(70, 20);
			this.AdresPlat2.TabIndex = 2;
			this.AdresPlat2.Value = new decimal(new int[] {
				296,
				0,
				0,
				0});
			// 
			// InPlat2
			// 
			this.InPlat2.Controls.Add(this.In88Plat2);
			this.InPlat2.Controls.Add(this.In64Plat2);
			this.InPlat2.Controls.Add(this.In32Plat2);
			this.InPlat2.Controls.Add(this.In0Plat2);
			this.InPlat2.Location = new System.Drawing.Point(5, 42);
			this.InPlat2.Name = "InPlat2";
			this.InPlat2.Size = new System.Drawing.Size(128, 115);
			this.InPlat2.TabIndex = 3;
			this.InPlat2.TabStop = false;
			this.InPlat2.Text = "Входы";
			// 
			// In0Plat2
			// 
			this.In0Plat2.AutoSize = true;
			this.In0Plat2.Location = new System.Drawing.Point(8, 18);
			this.In0Plat2.Name = "In0Plat2";
			this.In0Plat2.Size = new System.Drawing.Size(100, 17);
			this.In0Plat2.TabIndex = 0;
			this.In0Plat2.Text = "Нет входов";
			this.In0Plat2.TabStop = false;
			this.In0Plat2.UseVisualStyleBackColor = true;
			this.In0Plat2.CheckedChanged += new System.EventHandler(this.Plat2_CheckedChanged);
			// 
			// In32Plat2
			// 
			this.In32Plat2.AutoSize = true;
			this.In32Plat2.Location = new System.Drawing.Point(8, 41);
			this.In32Plat2.Name = "In32Plat2";
			this.In32Plat2.Size = new System.Drawing.Size(100, 17);
			this.In32Plat2.TabIndex = 1;
			this.In32Plat2.Text = "32 входа X91";
			this.In32Plat2.TabStop = false;
			this.In32Plat2.UseVisualStyleBackColor = true;
			this.In32Plat2.CheckedChanged += new System.EventHandler(this.Plat2_CheckedChanged);
			// 
			// In64Plat2
			// 
			this.In64Plat2.AutoSize = true;
			this.In64Plat2.Checked = true;
			this.In64Plat2.Location = new System.Drawing.Point(8, 64);
			this.In64Plat2.Name = "In64Plat2";
			this.In64Plat2.Size = new System.Drawing.Size(110, 17);
			this.In64Plat2.TabIndex = 2;
			this.In64Plat2.Text = "64 входа X91+X101";
			this.In64Plat2.TabStop = true;
			this.In64Plat2.UseVisualStyleBackColor = true;
			this.In64Plat2.CheckedChanged += new System.EventHandler(this.Plat2_CheckedChanged);
			// 
			// In88Plat2
			// 
			this.In88Plat2.AutoSize = true;
			this.In88Plat2.Location = new System.Drawing.Point(8, 87);
			this.In88Plat2.Name = "In88Plat2";
			this.In88Plat2.Size = new System.Drawing.Size(120, 17);
			this.In88Plat2.TabIndex = 3;
			this.In88Plat2.Text = "88 входов X91+X101+X111";
			this.In88Plat2.TabStop = false;
			this.In88Plat2.UseVisualStyleBackColor = true;
			this.In88Plat2.CheckedChanged += new System.EventHandler(this.Plat2_CheckedChanged);
			// 
			// OutPlat2
			// 
			this.OutPlat2.Controls.Add(this.Out48Plat2);
			this.OutPlat2.Controls.Add(this.Out24Plat2);
			this.OutPlat2.Controls.Add(this.Out0Plat2);
			this.OutPlat2.Location = new System.Drawing.Point(136, 42);
			this.OutPlat2.Name = "OutPlat2";
			this.OutPlat2.Size = new System.Drawing.Size(100, 115);
			this.OutPlat2.TabIndex = 4;
			this.OutPlat2.TabStop = false;
			this.OutPlat2.Text = "Выходы";
			// 
			// Out0Plat2
			// 
			this.Out0Plat2.AutoSize = true;
			this.Out0Plat2.Location = new System.Drawing.Point(4, 18);
			this.Out0Plat2.Name = "Out0Plat2";
			this.Out0Plat2.Size = new System.Drawing.Size(100, 17);
			this.Out0Plat2.TabIndex = 0;
			this.Out0Plat2.Text = "Нет выходов";
			this.Out0Plat2.TabStop = false;
			this.Out0Plat2.UseVisualStyleBackColor = true;
			this.Out0Plat2.CheckedChanged += new System.EventHandler(this.Plat2_CheckedChanged);
			// 
			// Out24Plat2
			// 
			this.Out24Plat2.AutoSize = true;
			this.Out24Plat2.Location = new System.Drawing.Point(4, 41);
			this.Out24Plat2.Name = "Out24Plat2";
			this.Out24Plat2.Size = new System.Drawing.Size(100, 17);
			this.Out24Plat2.TabIndex = 1;
			this.Out24Plat2.Text = "24 выхода Х71";
			this.Out24Plat2.TabStop = false;
			this.Out24Plat2.UseVisualStyleBackColor = true;
			this.Out24Plat2.CheckedChanged += new System.EventHandler(this.Plat2_CheckedChanged);
			// 
			// Out48Plat2
			// 
			this.Out48Plat2.AutoSize = true;
			this.Out48Plat2.Checked = true;
			this.Out48Plat2.Location = new System.Drawing.Point(4, 64);
			this.Out48Plat2.Name = "Out48Plat2";
			this.Out48Plat2.Size = new System.Drawing.Size(110, 17);
			this.Out48Plat2.TabIndex = 2;
			this.Out48Plat2.Text = "48 выходов X71+Х81";
			this.Out48Plat2.TabStop = true;
			this.Out48Plat2.UseVisualStyleBackColor = true;
			this.Out48Plat2.CheckedChanged += new System.EventHandler(this.Plat2_CheckedChanged);
			// 
			// OutTipPlat2
			// 
			this.OutTipPlat2.Controls.Add(this.OutRelePlat2);
			this.OutTipPlat2.Controls.Add(this.OutKeyPlat2);
			this.OutTipPlat2.Location = new System.Drawing.Point(239, 42);
			this.OutTipPlat2.Name = "OutTipPlat2";
			this.OutTipPlat2.Size = new System.Drawing.Size(58, 115);
			this.OutTipPlat2.TabIndex = 5;
			this.OutTipPlat2.TabStop = false;
			this.OutTipPlat2.Text = "Тип";
			// 
			// OutKeyPlat2
			// 
			this.OutKeyPlat2.AutoSize = true;
			this.OutKeyPlat2.Checked = true;
			this.OutKeyPlat2.Location = new System.Drawing.Point(4, 18);
			this.OutKeyPlat2.Name = "OutKeyPlat2";
			this.OutKeyPlat2.Size = new System.Drawing.Size(40, 17);
			this.OutKeyPlat2.TabIndex = 0;
			this.OutKeyPlat2.Text = "Ключ";
			this.OutKeyPlat2.TabStop = true;
			this.OutKeyPlat2.UseVisualStyleBackColor = true;
			this.OutKeyPlat2.CheckedChanged += new System.EventHandler(this.Plat2_CheckedChanged);
			// 
			// OutRelePlat2
			// 
			this.OutRelePlat2.AutoSize = true;
			this.OutRelePlat2.Location = new System.Drawing.Point(4, 41);
			this.OutRelePlat2.Name = "OutRelePlat2";
			this.OutRelePlat2.Size = new System.Drawing.Size(40, 17);
			this.OutRelePlat2.TabIndex = 1;
			this.OutRelePlat2.Text = "Реле";
			this.OutRelePlat2.TabStop = false;
			this.OutRelePlat2.UseVisualStyleBackColor = true;
			this.OutRelePlat2.CheckedChanged += new System.EventHandler(this.Plat2_CheckedChanged);
			// 
			// FeedBackGroupBox
			// 
			this.FeedBackGroupBox.Controls.Add(this.Axis6FeedbackBox);
			this.FeedBackGroupBox.Controls.Add(this.Axis6Label);
			this.FeedBackGroupBox.Controls.Add(this.Axis5FeedbackBox);
			this.FeedBackGroupBox.Controls.Add(this.Axis5Label);
			this.FeedBackGroupBox.Controls.Add(this.Axis4FeedbackBox);
			this.FeedBackGroupBox.Controls.Add(this.Axis4Label);
			this.FeedBackGroupBox.Controls.Add(this.Axis3FeedbackBox);
			this.FeedBackGroupBox.Controls.Add(this.Axis3Label);
			this.FeedBackGroupBox.Controls.Add(this.Axis2FeedbackBox);
			this.FeedBackGroupBox.Controls.Add(this.Axis2Label);
			this.FeedBackGroupBox.Controls.Add(this.Axis1FeedbackBox);
			this.FeedBackGroupBox.Controls.Add(this.Axis1Label);
			this.FeedBackGroupBox.Location = new System.Drawing.Point(5, 470);
			this.FeedBackGroupBox.Name = "FeedBackGroupBox";
			this.FeedBackGroupBox.Size = new System.Drawing.Size(300, 180);
			this.FeedBackGroupBox.TabIndex = 7;
			this.FeedBackGroupBox.TabStop = false;
			this.FeedBackGroupBox.Text = "Датчики обратной связи";
			// 
			// Axis1Label
			// 
			this.Axis1Label.AutoSize = true;
			this.Axis1Label.Location = new System.Drawing.Point(10, 23);
			this.Axis1Label.Name = "Axis1Label";
			this.Axis1Label.Size = new System.Drawing.Size(50, 13);
			this.Axis1Label.TabIndex = 0;
			this.Axis1Label.Text = "Ось X1:";
			// 
			// Axis1FeedbackBox
			// 
			this.Axis1FeedbackBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.Axis1FeedbackBox.FormattingEnabled = true;
			this.Axis1FeedbackBox.Location = new System.Drawing.Point(70, 20);
			this.Axis1FeedbackBox.Name = "Axis1FeedbackBox";
			this.Axis1FeedbackBox.Size = new System.Drawing.Size(220, 21);
			this.Axis1FeedbackBox.TabIndex = 1;
			this.Axis1FeedbackBox.SelectedIndexChanged += new System.EventHandler(this.FeedBack_SelectedIndexChanged);
			// 
			// Axis2Label
			// 
			this.Axis2Label.AutoSize = true;
			this.Axis2Label.Location = new System.Drawing.Point(10, 49);
			this.Axis2Label.Name = "Axis2Label";
			this.Axis2Label.Size = new System.Drawing.Size(50, 13);
			this.Axis2Label.TabIndex = 2;
			this.Axis2Label.Text = "Ось X2:";
			// 
			// Axis2FeedbackBox
			// 
			this.Axis2FeedbackBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.Axis2FeedbackBox.FormattingEnabled = true;
			this.Axis2FeedbackBox.Location = new System.Drawing.Point(70, 46);
			this.Axis2FeedbackBox.Name = "Axis2FeedbackBox";
			this.Axis2FeedbackBox.Size = new System.Drawing.Size(220, 21);
			this.Axis2FeedbackBox.TabIndex = 3;
			this.Axis2FeedbackBox.SelectedIndexChanged += new System.EventHandler(this.FeedBack_SelectedIndexChanged);
			// 
			// Axis3Label
			// 
			this.Axis3Label.AutoSize = true;
			this.Axis3Label.Location = new System.Drawing.Point(10, 75);
			this.Axis3Label.Name = "Axis3Label";
			this.Axis3Label.Size = new System.Drawing.Size(50, 13);
			this.Axis3Label.TabIndex = 4;
			this.Axis3Label.Text = "Ось X3:";
			// 
			// Axis3FeedbackBox
			// 
			this.Axis3FeedbackBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.Axis3FeedbackBox.FormattingEnabled = true;
			this.Axis3FeedbackBox.Location = new System.Drawing.Point(70, 72);
			this.Axis3FeedbackBox.Name = "Axis3FeedbackBox";
			this.Axis3FeedbackBox.Size = new System.Drawing.Size(220, 21);
			this.Axis3FeedbackBox.TabIndex = 5;
			this.Axis3FeedbackBox.SelectedIndexChanged += new System.EventHandler(this.FeedBack_SelectedIndexChanged);
			// 
			// Axis4Label
			// 
			this.Axis4Label.AutoSize = true;
			this.Axis4Label.Location = new System.Drawing.Point(10, 101);
			this.Axis4Label.Name = "Axis4Label";
			this.Axis4Label.Size = new System.Drawing.Size(50, 13);
			this.Axis4Label.TabIndex = 6;
			this.Axis4Label.Text = "Ось X4:";
			// 
			// Axis4FeedbackBox
			// 
			this.Axis4FeedbackBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.Axis4FeedbackBox.FormattingEnabled = true;
			this.Axis4FeedbackBox.Location = new System.Drawing.Point(70, 98);
			this.Axis4FeedbackBox.Name = "Axis4FeedbackBox";
			this.Axis4FeedbackBox.Size = new System.Drawing.Size(220, 21);
			this.Axis4FeedbackBox.TabIndex = 7;
			this.Axis4FeedbackBox.SelectedIndexChanged += new System.EventHandler(this.FeedBack_SelectedIndexChanged);
			// 
			// Axis5Label
			// 
			this.Axis5Label.AutoSize = true;
			this.Axis5Label.Location = new System.Drawing.Point(10, 127);
			this.Axis5Label.Name = "Axis5Label";
			this.Axis5Label.Size = new System.Drawing.Size(50, 13);
			this.Axis5Label.TabIndex = 8;
			this.Axis5Label.Text = "Ось X5:";
			// 
			// Axis5FeedbackBox
			// 
			this.Axis5FeedbackBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.Axis5FeedbackBox.FormattingEnabled = true;
			this.Axis5FeedbackBox.Location = new System.Drawing.Point(70, 124);
			this.Axis5FeedbackBox.Name = "Axis5FeedbackBox";
			this.Axis5FeedbackBox.Size = new System.Drawing.Size(220, 21);
			this.Axis5FeedbackBox.TabIndex = 9;
			this.Axis5FeedbackBox.SelectedIndexChanged += new System.EventHandler(this.FeedBack_SelectedIndexChanged);
			// 
			// Axis6Label
			// 
			this.Axis6Label.AutoSize = true;
			this.Axis6Label.Location = new System.Drawing.Point(10, 153);
			this.Axis6Label.Name = "Axis6Label";
			this.Axis6Label.Size = new System.Drawing.Size(50, 13);
			this.Axis6Label.TabIndex = 10;
			this.Axis6Label.Text = "Ось X6:";
			// 
			// Axis6FeedbackBox
			// 
			this.Axis6FeedbackBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.Axis6FeedbackBox.FormattingEnabled = true;
			this.Axis6FeedbackBox.Location = new System.Drawing.Point(70, 150);
			this.Axis6FeedbackBox.Name = "Axis6FeedbackBox";
			this.Axis6FeedbackBox.Size = new System.Drawing.Size(220, 21);
			this.Axis6FeedbackBox.TabIndex = 11;
			this.Axis6FeedbackBox.SelectedIndexChanged += new System.EventHandler(this.FeedBack_SelectedIndexChanged);
			// 
			// ExportGroupBox
			// 
			this.ExportGroupBox.Controls.Add(this.DopPdfFileCheckBox);
			this.ExportGroupBox.Controls.Add(this.ExpPdfOnliInOut);
			this.ExportGroupBox.Controls.Add(this.AddRam);
			this.ExportGroupBox.Controls.Add(this.AddParam);
			this.ExportGroupBox.Controls.Add(this.AddPult);
			this.ExportGroupBox.Controls.Add(this.AddSYS);
			this.ExportGroupBox.Controls.Add(this.OnlyIO);
			this.ExportGroupBox.Location = new System.Drawing.Point(5, 655);
			this.ExportGroupBox.Name = "ExportGroupBox";
			this.ExportGroupBox.Size = new System.Drawing.Size(300, 92);
			this.ExportGroupBox.TabIndex = 8;
			this.ExportGroupBox.TabStop = false;
			this.ExportGroupBox.Text = "Экспорт btb / PDF";
			// 
			// OnlyIO
			// 
			this.OnlyIO.AutoSize = true;
			this.OnlyIO.Location = new System.Drawing.Point(10, 20);
			this.OnlyIO.Name = "OnlyIO";
			this.OnlyIO.Size = new System.Drawing.Size(60, 17);
			this.OnlyIO.TabIndex = 0;
			this.OnlyIO.Text = "Только вх/вых";
			this.OnlyIO.UseVisualStyleBackColor = true;
			this.OnlyIO.CheckedChanged += new System.EventHandler(this.OnlyIO_CheckedChanged);
			// 
			// AddSYS
			// 
			this.AddSYS.AutoSize = true;
			this.AddSYS.Checked = true;
			this.AddSYS.Location = new System.Drawing.Point(10, 43);
			this.AddSYS.Name = "AddSYS";
			this.AddSYS.Size = new System.Drawing.Size(60, 17);
			this.AddSYS.TabIndex = 1;
			this.AddSYS.Text = "SYS";
			this.AddSYS.UseVisualStyleBackColor = true;
			// 
			// AddPult
			// 
			this.AddPult.AutoSize = true;
			this.AddPult.Checked = true;
			this.AddPult.Location = new System.Drawing.Point(70, 43);
			this.AddPult.Name = "AddPult";
			this.AddPult.Size = new System.Drawing.Size(60, 17);
			this.AddPult.TabIndex = 2;
			this.AddPult.Text = "Пульт";
			this.AddPult.UseVisualStyleBackColor = true;
			// 
			// AddParam
			// 
			this.AddParam.AutoSize = true;
			this.AddParam.Checked = true;
			this.AddParam.Location = new System.Drawing.Point(130, 43);
			this.AddParam.Name = "AddParam";
			this.AddParam.Size = new System.Drawing.Size(60, 17);
			this.AddParam.TabIndex = 3;
			this.AddParam.Text = "Param";
			this.AddParam.UseVisualStyleBackColor = true;
			// 
			// AddRam
			// 
			this.AddRam.AutoSize = true;
			this.AddRam.Checked = true;
			this.AddRam.Location = new System.Drawing.Point(195, 43);
			this.AddRam.Name = "AddRam";
			this.AddRam.Size = new System.Drawing.Size(60, 17);
			this.AddRam.TabIndex = 4;
			this.AddRam.Text = "RAM";
			this.AddRam.UseVisualStyleBackColor = true;
			// 
			// ExpPdfOnliInOut
			// 
			this.ExpPdfOnliInOut.AutoSize = true;
			this.ExpPdfOnliInOut.Location = new System.Drawing.Point(10, 66);
			this.ExpPdfOnliInOut.Name = "ExpPdfOnliInOut";
			this.ExpPdfOnliInOut.Size = new System.Drawing.Size(60, 17);
			this.ExpPdfOnliInOut.TabIndex = 5;
			this.ExpPdfOnliInOut.Text = "PDF только вх/вых";
			this.ExpPdfOnliInOut.UseVisualStyleBackColor = true;
			// 
			// DopPdfFileCheckBox
			// 
			this.DopPdfFileCheckBox.AutoSize = true;
			this.DopPdfFileCheckBox.Location = new System.Drawing.Point(160, 66);
			this.DopPdfFileCheckBox.Name = "DopPdfFileCheckBox";
			this.DopPdfFileCheckBox.Size = new System.Drawing.Size(60, 17);
			this.DopPdfFileCheckBox.TabIndex = 6;
			this.DopPdfFileCheckBox.Text = "Доп. PDF-файлы";
			this.DopPdfFileCheckBox.UseVisualStyleBackColor = true;
			// 
			// ColumGroupBox
			// 
			this.ColumGroupBox.Controls.Add(this.ColumKomentUpDown);
			this.ColumGroupBox.Controls.Add(this.ColumKomentLabel);
			this.ColumGroupBox.Controls.Add(this.ColumOldCncUpDown);
			this.ColumGroupBox.Controls.Add(this.ColumOldCncLabel);
			this.ColumGroupBox.Controls.Add(this.ColumNameUpDown);
			this.ColumGroupBox.Controls.Add(this.ColumNameLabel);
			this.ColumGroupBox.Location = new System.Drawing.Point(5, 752);
			this.ColumGroupBox.Name = "ColumGroupBox";
			this.ColumGroupBox.Size = new System.Drawing.Size(300, 100);
			this.ColumGroupBox.TabIndex = 9;
			this.ColumGroupBox.TabStop = false;
			this.ColumGroupBox.Text = "Ширина колонок PDF";
			// 
			// ColumNameLabel
			// 
			this.ColumNameLabel.AutoSize = true;
			this.ColumNameLabel.Location = new System.Drawing.Point(10, 23);
			this.ColumNameLabel.Name = "ColumNameLabel";
			this.ColumNameLabel.Size = new System.Drawing.Size(90, 13);
			this.ColumNameLabel.TabIndex = 0;
			this.ColumNameLabel.Text = "Имя сигнала:";
			// 
			// ColumNameUpDown
			// 
			this.ColumNameUpDown.Location = new System.Drawing.Point(120, 20);
			this.ColumNameUpDown.Name = "ColumNameUpDown";
			this.ColumNameUpDown.Size = new System.Drawing.Size(60, 20);
			this.ColumNameUpDown.TabIndex = 1;
			this.ColumNameUpDown.Value = new decimal(new int[] {
				30,
				0,
				0,
				0});
			this.ColumNameUpDown.ValueChanged += new System.EventHandler(this.ColumUpDown_ValueChanged);
			// 
			// ColumOldCncLabel
			// 
			this.ColumOldCncLabel.AutoSize = true;
			this.ColumOldCncLabel.Location = new System.Drawing.Point(10, 49);
			this.ColumOldCncLabel.Name = "ColumOldCncLabel";
			this.ColumOldCncLabel.Size = new System.Drawing.Size(90, 13);
			this.ColumOldCncLabel.TabIndex = 2;
			this.ColumOldCncLabel.Text = "Старое ЧПУ:";
			// 
			// ColumOldCncUpDown
			// 
			this.ColumOldCncUpDown.Location = new System.Drawing.Point(120, 46);
			this.ColumOldCncUpDown.Name = "ColumOldCncUpDown";
			this.ColumOldCncUpDown.Size = new System.Drawing.Size(60, 20);
			this.ColumOldCncUpDown.TabIndex = 3;
			this.ColumOldCncUpDown.Value = new decimal(new int[] {
				30,
				0,
				0,
				0});
			this.ColumOldCncUpDown.ValueChanged += new System.EventHandler(this.ColumUpDown_ValueChanged);
			// 
			// ColumKomentLabel
			// 
			this.ColumKomentLabel.AutoSize = true;
			this.ColumKomentLabel.Location = new System.Drawing.Point(10, 75);
			this.ColumKomentLabel.Name = "ColumKomentLabel";
			this.ColumKomentLabel.Size = new System.Drawing.Size(90, 13);
			this.ColumKomentLabel.TabIndex = 4;
			this.ColumKomentLabel.Text = "Комментарий:";
			// 
			// ColumKomentUpDown
			// 
			this.ColumKomentUpDown.Location = new System.Drawing.Point(120, 72);
			this.ColumKomentUpDown.Name = "ColumKomentUpDown";
			this.ColumKomentUpDown.Size = new System.Drawing.Size(60, 20);
			this.ColumKomentUpDown.TabIndex = 5;
			this.ColumKomentUpDown.Value = new decimal(new int[] {
				20,
				0,
				0,
				0});
			this.ColumKomentUpDown.ValueChanged += new System.EventHandler(this.ColumUpDown_ValueChanged);
			// 
			// AvtoSaveTimer
			// 
			this.AvtoSaveTimer.Enabled = true;
			this.AvtoSaveTimer.Interval = 120000;
			this.AvtoSaveTimer.Tick += new System.EventHandler(this.AvtoSaveTimer_Tick);
			// 
			// SaveProgektDialog
			// 
			this.SaveProgektDialog.DefaultExt = "kbp";
			this.SaveProgektDialog.Filter = "Проект KaBit (*.kbp)|*.kbp|Все файлы (*.*)|*.*";
			this.SaveProgektDialog.FileOk += new System.ComponentModel.CancelEventHandler(this.SaveProgekt_FileOk);
			// 
			// OpenProgektDialog
			// 
			this.OpenProgektDialog.DefaultExt = "kbp";
			this.OpenProgektDialog.Filter = "Проект KaBit (*.kbp)|*.kbp|Все файлы (*.*)|*.*";
			this.OpenProgektDialog.Title = "Открыть проект.";
			this.OpenProgektDialog.FileOk += new System.ComponentModel.CancelEventHandler(this.OpenProgekt_FileOk);
			// 
			// BTBopenFileDialog
			// 
			this.BTBopenFileDialog.DefaultExt = "btb";
			this.BTBopenFileDialog.Filter = "Файл btb (*.btb)|*.btb|Все файлы (*.*)|*.*";
			this.BTBopenFileDialog.FileOk += new System.ComponentModel.CancelEventHandler(this.BTBopenFileDialog_FileOk);
			// 
			// KASignalopenFileDialog
			// 
			this.KASignalopenFileDialog.Filter = "Плата KaSignal (*.*)|*.*";
			this.KASignalopenFileDialog.FileOk += new System.ComponentModel.CancelEventHandler(this.KASignalopenFileDialog_FileOk);
			// 
			// KaSignalProgOpenFileDialog
			// 
			this.KaSignalProgOpenFileDialog.Filter = "Проект KaSignal (*.*)|*.*";
			this.KaSignalProgOpenFileDialog.Title = "Импортировать проект KaSignal";
			// 
			// WlcaOpenFileDialog
			// 
			this.WlcaOpenFileDialog.FileName = "wlca.dat";
			this.WlcaOpenFileDialog.Filter = "wlca.dat (*.dat)|*.dat|Все файлы (*.*)|*.*";
			// 
			// MainForm
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(1200, 750);
			this.Controls.Add(this.splitContainer1);
			this.Controls.Add(this.StatusBar);
			this.Controls.Add(this.MainMenu);
			this.Icon = global::GalvaFen.Properties.Resources.MainIcon;
			this.MainMenuStrip = this.MainMenu;
			this.Name = "MainForm";
			this.Text = "KaBit";
			this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.MainForm_FormClosing);
			this.Load += new System.EventHandler(this.MainForm_Load);
			this.MainMenu.ResumeLayout(false);
			this.MainMenu.PerformLayout();
			this.StatusBar.ResumeLayout(false);
			this.StatusBar.PerformLayout();
			this.AvtoTextMenu.ResumeLayout(false);
			this.AvtoTextMenu.PerformLayout();
			this.GreedMenu.ResumeLayout(false);
			this.splitContainer1.Panel1.ResumeLayout(false);
			this.splitContainer1.Panel1.PerformLayout();
			this.splitContainer1.Panel2.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).EndInit();
			this.splitContainer1.ResumeLayout(false);
			this.tabRazemi.ResumeLayout(false);
			this.PageX7.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.GridX7)).EndInit();
			this.PageX7rele.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.GridX7rele)).EndInit();
			this.PageX8.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.GridX8)).EndInit();
			this.PageX8rele.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.GridX8rele)).EndInit();
			this.PageX9.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.GridX9)).EndInit();
			this.PageX10.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.GridX10)).EndInit();
			this.PageX11.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.GridX11)).EndInit();
			this.PageX71.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.GridX71)).EndInit();
			this.PageX71rele.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.GridX71rele)).EndInit();
			this.PageX81.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.GridX81)).EndInit();
			this.PageX81rele.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.GridX81rele)).EndInit();
			this.PageX91.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.GridX91)).EndInit();
			this.PageX101.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.GridX101)).EndInit();
			this.PageX111.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.GridX111)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.KaBitDataSet)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.TableX7)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.TableX7_Rele)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.TableX8)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.TableX8_Rele)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.TableX9)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.TableX10)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.TableX11)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.TableX71)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.TableX71_Rele)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.TableX81)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.TableX81_Rele)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.TableX91)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.TableX101)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.TableX111)).EndInit();
			this.GridX7.DataSource = this.TableX7;
			this.GridX7rele.DataSource = this.TableX7_Rele;
			this.GridX8.DataSource = this.TableX8;
			this.GridX8rele.DataSource = this.TableX8_Rele;
			this.GridX9.DataSource = this.TableX9;
			this.GridX10.DataSource = this.TableX10;
			this.GridX11.DataSource = this.TableX11;
			this.GridX71.DataSource = this.TableX71;
			this.GridX71rele.DataSource = this.TableX71_Rele;
			this.GridX81.DataSource = this.TableX81;
			this.GridX81rele.DataSource = this.TableX81_Rele;
			this.GridX91.DataSource = this.TableX91;
			this.GridX101.DataSource = this.TableX101;
			this.GridX111.DataSource = this.TableX111;
			this.ModelGroupBox.ResumeLayout(false);
			this.ModelGroupBox.PerformLayout();
			this.KorpusGroupBox.ResumeLayout(false);
			this.KorpusGroupBox.PerformLayout();
			this.Plat1GroupBox.ResumeLayout(false);
			this.Plat1GroupBox.PerformLayout();
			this.InPlat1.ResumeLayout(false);
			this.InPlat1.PerformLayout();
			this.OutPlat1.ResumeLayout(false);
			this.OutPlat1.PerformLayout();
			this.OutTipPlat1.ResumeLayout(false);
			this.OutTipPlat1.PerformLayout();
			this.Plat2GroupBox.ResumeLayout(false);
			this.Plat2GroupBox.PerformLayout();
			this.InPlat2.ResumeLayout(false);
			this.InPlat2.PerformLayout();
			this.OutPlat2.ResumeLayout(false);
			this.OutPlat2.PerformLayout();
			this.OutTipPlat2.ResumeLayout(false);
			this.OutTipPlat2.PerformLayout();
			this.FeedBackGroupBox.ResumeLayout(false);
			this.FeedBackGroupBox.PerformLayout();
			this.ExportGroupBox.ResumeLayout(false);
			this.ExportGroupBox.PerformLayout();
			this.ColumGroupBox.ResumeLayout(false);
			this.ColumGroupBox.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.FotoCNC)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.AdresPlat1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.AdresPlat2)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.ColumNameUpDown)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.ColumOldCncUpDown)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.ColumKomentUpDown)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();

		}

		#endregion

		private System.Windows.Forms.MenuStrip MainMenu;
		private System.Windows.Forms.ToolStripMenuItem файлToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem создатьToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem открытьToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem OpenOldStripMenu;
		private System.Windows.Forms.ToolStripMenuItem OpenOld1StripMenu;
		private System.Windows.Forms.ToolStripMenuItem OpenOld2StripMenu;
		private System.Windows.Forms.ToolStripMenuItem OpenOld3StripMenu;
		private System.Windows.Forms.ToolStripMenuItem OpenOld4StripMenu;
		private System.Windows.Forms.ToolStripMenuItem OpenOld5StripMenu;
		private System.Windows.Forms.ToolStripMenuItem EmptyOldStripMenu;
		private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
		private System.Windows.Forms.ToolStripMenuItem сохранитьToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem сохранитькакToolStripMenuItem;
		private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
		private System.Windows.Forms.ToolStripMenuItem OpenPrDirektoriMenuItem;
		private System.Windows.Forms.ToolStripMenuItem правкаToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem PravkaCutMenuItem;
		private System.Windows.Forms.ToolStripMenuItem PravkaCopuMenuItem;
		private System.Windows.Forms.ToolStripMenuItem PravkaPastMenuItem;
		private System.Windows.Forms.ToolStripMenuItem PravkaDelMenuItem;
		private System.Windows.Forms.ToolStripSeparator toolStripSeparator3;
		private System.Windows.Forms.ToolStripMenuItem ClearAllMenuItem;
		private System.Windows.Forms.ToolStripMenuItem ClaerColorStripMenu;
		private System.Windows.Forms.ToolStripSeparator toolStripSeparator4;
		private System.Windows.Forms.ToolStripMenuItem AvtoTextMenuItem;
		private System.Windows.Forms.ToolStripMenuItem ИмпортToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem импортировтьИзBtbToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem UpdateProgektMenuItem;
		private System.Windows.Forms.ToolStripSeparator toolStripSeparator5;
		private System.Windows.Forms.ToolStripMenuItem KaSignalMenuItem;
		private System.Windows.Forms.ToolStripMenuItem KaSignal1MenuItem;
		private System.Windows.Forms.ToolStripMenuItem KaSignal2MenuItem;
		private System.Windows.Forms.ToolStripSeparator toolStripSeparator6;
		private System.Windows.Forms.ToolStripMenuItem InportWlcaV3MenuItem;
		private System.Windows.Forms.ToolStripMenuItem ImportWlcaV4MenuItem;
		private System.Windows.Forms.ToolStripMenuItem ImportDebagWlcaMenuItem;
		private System.Windows.Forms.ToolStripMenuItem ПроверкаToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem CheckBtbMenuItem;
		private System.Windows.Forms.ToolStripMenuItem NameSpaceMenuItem;
		private System.Windows.Forms.ToolStripSeparator toolStripSeparator7;
		private System.Windows.Forms.ToolStripMenuItem ComparWlcaV3MenuItem;
		private System.Windows.Forms.ToolStripMenuItem CompareWlcaV4MenuItem;
		private System.Windows.Forms.ToolStripMenuItem CompareDebagWlcaMenuItem;
		private System.Windows.Forms.ToolStripSeparator toolStripSeparator8;
		private System.Windows.Forms.ToolStripMenuItem ConvertWlcaV3MenuItem;
		private System.Windows.Forms.ToolStripMenuItem ConvertWlcaV4MenuItem;
		private System.Windows.Forms.ToolStripMenuItem ConvertDebugWlcaMenuItem;
		private System.Windows.Forms.ToolStripMenuItem ЭкспортToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem ConvertToBTBMenu;
		private System.Windows.Forms.ToolStripMenuItem ConvertToPDFMenu;
		private System.Windows.Forms.ToolStripMenuItem ConvertToExelMenuItem;
		private System.Windows.Forms.ToolStripSeparator toolStripSeparator9;
		private System.Windows.Forms.ToolStripMenuItem CanPdfMenuItem;
		private System.Windows.Forms.ToolStripMenuItem IndyktosinPdfMenuItem;
		private System.Windows.Forms.ToolStripMenuItem СправкаToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem оПрограммеToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem TestMenuItem;
		private System.Windows.Forms.ToolStripMenuItem MyDebugMenuItem;
		private System.Windows.Forms.ToolStripMenuItem TestPdf_Menu;
		private System.Windows.Forms.ToolStripMenuItem ColumLimitMenuItem;
		private System.Windows.Forms.ToolStripMenuItem CheckExel_Menu;
		private System.Windows.Forms.ToolStripMenuItem EditAdres_Menu;
		private System.Windows.Forms.ToolStripMenuItem SetingMenuItem;
		private System.Windows.Forms.StatusStrip StatusBar;
		private System.Windows.Forms.ToolStripStatusLabel CNCstatus;
		private System.Windows.Forms.ToolStripStatusLabel PlatsStatus;
		private System.Windows.Forms.ToolStripStatusLabel RedaktStatusLabel;
		private System.Windows.Forms.ToolStripStatusLabel ColumStatusLabel;
		private System.Windows.Forms.ToolStripDropDownButton AvtoTextStatusLabel;
		private System.Windows.Forms.ContextMenuStrip AvtoTextMenu;
		private System.Windows.Forms.ToolStripMenuItem AvtoTextOnOfMenuItem;
		private System.Windows.Forms.ToolStripTextBox AvtoTextInMenu;
		private System.Windows.Forms.ToolStripTextBox AvtoTextOutMenu;
		private System.Windows.Forms.ToolStripTextBox AvtoTextIn2Menu;
		private System.Windows.Forms.ToolStripTextBox AvtoTextOut2Menu;
		private System.Windows.Forms.ContextMenuStrip GreedMenu;
		private System.Windows.Forms.ToolStripMenuItem SetColorToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem ResetColorToolStripMenuItem;
		private System.Windows.Forms.SplitContainer splitContainer1;
		private System.Windows.Forms.TabControl tabRazemi;
		private System.Windows.Forms.TabPage PageX7;
		private System.Windows.Forms.DataGridViewTextBoxColumn X7PinColumn;
		private System.Windows.Forms.DataGridViewTextBoxColumn X7BitColumn;
		private System.Windows.Forms.DataGridViewTextBoxColumn X7NameColumn;
		private System.Windows.Forms.DataGridViewTextBoxColumn X7OldCNCColumn;
		private System.Windows.Forms.DataGridViewTextBoxColumn X7CommentColumn;
		private System.Windows.Forms.TabPage PageX7rele;
		private System.Windows.Forms.DataGridViewTextBoxColumn X7relePinColumn;
		private System.Windows.Forms.DataGridViewTextBoxColumn X7releBitColumn;
		private System.Windows.Forms.DataGridViewTextBoxColumn X7releNameColumn;
		private System.Windows.Forms.DataGridViewTextBoxColumn X7releOldCNCColumn;
		private System.Windows.Forms.DataGridViewTextBoxColumn X7releCommentColumn;
		private System.Windows.Forms.TabPage PageX8;
		private System.Windows.Forms.DataGridViewTextBoxColumn X8PinColumn;
		private System.Windows.Forms.DataGridViewTextBoxColumn X8BitColumn;
		private System.Windows.Forms.DataGridViewTextBoxColumn X8NameColumn;
		private System.Windows.Forms.DataGridViewTextBoxColumn X8OldCNCColumn;
		private System.Windows.Forms.DataGridViewTextBoxColumn X8CommentColumn;
		private System.Windows.Forms.TabPage PageX8rele;
		private System.Windows.Forms.DataGridViewTextBoxColumn X8relePinColumn;
		private System.Windows.Forms.DataGridViewTextBoxColumn X8releBitColumn;
		private System.Windows.Forms.DataGridViewTextBoxColumn X8releNameColumn;
		private System.Windows.Forms.DataGridViewTextBoxColumn X8releOldCNCColumn;
		private System.Windows.Forms.DataGridViewTextBoxColumn X8releCommentColumn;
		private System.Windows.Forms.TabPage PageX9;
		private System.Windows.Forms.DataGridViewTextBoxColumn X9PinColumn;
		private System.Windows.Forms.DataGridViewTextBoxColumn X9BitColumn;
		private System.Windows.Forms.DataGridViewTextBoxColumn X9NameColumn;
		private System.Windows.Forms.DataGridViewTextBoxColumn X9OldCNCColumn;
		private System.Windows.Forms.DataGridViewTextBoxColumn X9CommentColumn;
		private System.Windows.Forms.TabPage PageX10;
		private System.Windows.Forms.DataGridViewTextBoxColumn X10PinColumn;
		private System.Windows.Forms.DataGridViewTextBoxColumn X10BitColumn;
		private System.Windows.Forms.DataGridViewTextBoxColumn X10NameColumn;
		private System.Windows.Forms.DataGridViewTextBoxColumn X10OldCNCColumn;
		private System.Windows.Forms.DataGridViewTextBoxColumn X10CommentColumn;
		private System.Windows.Forms.TabPage PageX11;
		private System.Windows.Forms.DataGridViewTextBoxColumn X11PinColumn;
		private System.Windows.Forms.DataGridViewTextBoxColumn X11BitColumn;
		private System.Windows.Forms.DataGridViewTextBoxColumn X11NameColumn;
		private System.Windows.Forms.DataGridViewTextBoxColumn X11OldCNCColumn;
		private System.Windows.Forms.DataGridViewTextBoxColumn X11CommentColumn;
		private System.Windows.Forms.TabPage PageX71;
		private System.Windows.Forms.DataGridViewTextBoxColumn X71PinColumn;
		private System.Windows.Forms.DataGridViewTextBoxColumn X71BitColumn;
		private System.Windows.Forms.DataGridViewTextBoxColumn X71NameColumn;
		private System.Windows.Forms.DataGridViewTextBoxColumn X71OldCNCColumn;
		private System.Windows.Forms.DataGridViewTextBoxColumn X71CommentColumn;
		private System.Windows.Forms.TabPage PageX71rele;
		private System.Windows.Forms.DataGridViewTextBoxColumn X71relePinColumn;
		private System.Windows.Forms.DataGridViewTextBoxColumn X71releBitColumn;
		private System.Windows.Forms.DataGridViewTextBoxColumn X71releNameColumn;
		private System.Windows.Forms.DataGridViewTextBoxColumn X71releOldCNCColumn;
		private System.Windows.Forms.DataGridViewTextBoxColumn X71releCommentColumn;
		private System.Windows.Forms.TabPage PageX81;
		private System.Windows.Forms.DataGridViewTextBoxColumn X81PinColumn;
		private System.Windows.Forms.DataGridViewTextBoxColumn X81BitColumn;
		private System.Windows.Forms.DataGridViewTextBoxColumn X81NameColumn;
		private System.Windows.Forms.DataGridViewTextBoxColumn X81OldCNCColumn;
		private System.Windows.Forms.DataGridViewTextBoxColumn X81CommentColumn;
		private System.Windows.Forms.TabPage PageX81rele;
		private System.Windows.Forms.DataGridViewTextBoxColumn X81relePinColumn;
		private System.Windows.Forms.DataGridViewTextBoxColumn X81releBitColumn;
		private System.Windows.Forms.DataGridViewTextBoxColumn X81releNameColumn;
		private System.Windows.Forms.DataGridViewTextBoxColumn X81releOldCNCColumn;
		private System.Windows.Forms.DataGridViewTextBoxColumn X81releCommentColumn;
		private System.Windows.Forms.TabPage PageX91;
		private System.Windows.Forms.DataGridViewTextBoxColumn X91PinColumn;
		private System.Windows.Forms.DataGridViewTextBoxColumn X91BitColumn;
		private System.Windows.Forms.DataGridViewTextBoxColumn X91NameColumn;
		private System.Windows.Forms.DataGridViewTextBoxColumn X91OldCNCColumn;
		private System.Windows.Forms.DataGridViewTextBoxColumn X91CommentColumn;
		private System.Windows.Forms.TabPage PageX101;
		private System.Windows.Forms.DataGridViewTextBoxColumn X101PinColumn;
		private System.Windows.Forms.DataGridViewTextBoxColumn X101BitColumn;
		private System.Windows.Forms.DataGridViewTextBoxColumn X101NameColumn;
		private System.Windows.Forms.DataGridViewTextBoxColumn X101OldCNCColumn;
		private System.Windows.Forms.DataGridViewTextBoxColumn X101CommentColumn;
		private System.Windows.Forms.TabPage PageX111;
		private System.Windows.Forms.DataGridViewTextBoxColumn X111PinColumn;
		private System.Windows.Forms.DataGridViewTextBoxColumn X111BitColumn;
		private System.Windows.Forms.DataGridViewTextBoxColumn X111NameColumn;
		private System.Windows.Forms.DataGridViewTextBoxColumn X111OldCNCColumn;
		private System.Windows.Forms.DataGridViewTextBoxColumn X111CommentColumn;
		private System.Data.DataSet KaBitDataSet;
		private System.Data.DataTable TableX7;
		private System.Data.DataColumn TableX7Pin;
		private System.Data.DataColumn TableX7Bit;
		private System.Data.DataColumn TableX7Name;
		private System.Data.DataColumn TableX7OldCNC;
		private System.Data.DataColumn TableX7Comment;
		private System.Data.DataTable TableX7_Rele;
		private System.Data.DataColumn TableX7_RelePin;
		private System.Data.DataColumn TableX7_ReleBit;
		private System.Data.DataColumn TableX7_ReleName;
		private System.Data.DataColumn TableX7_ReleOldCNC;
		private System.Data.DataColumn TableX7_ReleComment;
		private System.Data.DataTable TableX8;
		private System.Data.DataColumn TableX8Pin;
		private System.Data.DataColumn TableX8Bit;
		private System.Data.DataColumn TableX8Name;
		private System.Data.DataColumn TableX8OldCNC;
		private System.Data.DataColumn TableX8Comment;
		private System.Data.DataTable TableX8_Rele;
		private System.Data.DataColumn TableX8_RelePin;
		private System.Data.DataColumn TableX8_ReleBit;
		private System.Data.DataColumn TableX8_ReleName;
		private System.Data.DataColumn TableX8_ReleOldCNC;
		private System.Data.DataColumn TableX8_ReleComment;
		private System.Data.DataTable TableX9;
		private System.Data.DataColumn TableX9Pin;
		private System.Data.DataColumn TableX9Bit;
		private System.Data.DataColumn TableX9Name;
		private System.Data.DataColumn TableX9OldCNC;
		private System.Data.DataColumn TableX9Comment;
		private System.Data.DataTable TableX10;
		private System.Data.DataColumn TableX10Pin;
		private System.Data.DataColumn TableX10Bit;
		private System.Data.DataColumn TableX10Name;
		private System.Data.DataColumn TableX10OldCNC;
		private System.Data.DataColumn TableX10Comment;
		private System.Data.DataTable TableX11;
		private System.Data.DataColumn TableX11Pin;
		private System.Data.DataColumn TableX11Bit;
		private System.Data.DataColumn TableX11Name;
		private System.Data.DataColumn TableX11OldCNC;
		private System.Data.DataColumn TableX11Comment;
		private System.Data.DataTable TableX71;
		private System.Data.DataColumn TableX71Pin;
		private System.Data.DataColumn TableX71Bit;
		private System.Data.DataColumn TableX71Name;
		private System.Data.DataColumn TableX71OldCNC;
		private System.Data.DataColumn TableX71Comment;
		private System.Data.DataTable TableX71_Rele;
		private System.Data.DataColumn TableX71_RelePin;
		private System.Data.DataColumn TableX71_ReleBit;
		private System.Data.DataColumn TableX71_ReleName;
		private System.Data.DataColumn TableX71_ReleOldCNC;
		private System.Data.DataColumn TableX71_ReleComment;
		private System.Data.DataTable TableX81;
		private System.Data.DataColumn TableX81Pin;
		private System.Data.DataColumn TableX81Bit;
		private System.Data.DataColumn TableX81Name;
		private System.Data.DataColumn TableX81OldCNC;
		private System.Data.DataColumn TableX81Comment;
		private System.Data.DataTable TableX81_Rele;
		private System.Data.DataColumn TableX81_RelePin;
		private System.Data.DataColumn TableX81_ReleBit;
		private System.Data.DataColumn TableX81_ReleName;
		private System.Data.DataColumn TableX81_ReleOldCNC;
		private System.Data.DataColumn TableX81_ReleComment;
		private System.Data.DataTable TableX91;
		private System.Data.DataColumn TableX91Pin;
		private System.Data.DataColumn TableX91Bit;
		private System.Data.DataColumn TableX91Name;
		private System.Data.DataColumn TableX91OldCNC;
		private System.Data.DataColumn TableX91Comment;
		private System.Data.DataTable TableX101;
		private System.Data.DataColumn TableX101Pin;
		private System.Data.DataColumn TableX101Bit;
		private System.Data.DataColumn TableX101Name;
		private System.Data.DataColumn TableX101OldCNC;
		private System.Data.DataColumn TableX101Comment;
		private System.Data.DataTable TableX111;
		private System.Data.DataColumn TableX111Pin;
		private System.Data.DataColumn TableX111Bit;
		private System.Data.DataColumn TableX111Name;
		private System.Data.DataColumn TableX111OldCNC;
		private System.Data.DataColumn TableX111Comment;
		private System.Windows.Forms.GroupBox ModelGroupBox;
		private System.Windows.Forms.RadioButton Wl4MRadio;
		private System.Windows.Forms.RadioButton Wl4TRadio;
		private System.Windows.Forms.GroupBox KorpusGroupBox;
		private System.Windows.Forms.RadioButton Mono_CNC;
		private System.Windows.Forms.RadioButton LvdsCncRadio;
		private System.Windows.Forms.RadioButton CAN_CNC;
		private System.Windows.Forms.PictureBox FotoCNC;
		private System.Windows.Forms.Label StanokNameLabel;
		private System.Windows.Forms.TextBox StanokName;
		private System.Windows.Forms.GroupBox Plat1GroupBox;
		private System.Windows.Forms.CheckBox AktivPlat1;
		private System.Windows.Forms.Label Start1AdrLabel;
		private System.Windows.Forms.NumericUpDown AdresPlat1;
		private System.Windows.Forms.GroupBox InPlat1;
		private System.Windows.Forms.RadioButton In0Plat1;
		private System.Windows.Forms.RadioButton In32Plat1;
		private System.Windows.Forms.GroupBox OutPlat1;
		private System.Windows.Forms.RadioButton Out0Plat1;
		private System.Windows.Forms.RadioButton Out24Plat1;
		private System.Windows.Forms.GroupBox OutTipPlat1;
		private System.Windows.Forms.GroupBox Plat2GroupBox;
		private System.Windows.Forms.Label Start2AdrLabel;
		private System.Windows.Forms.NumericUpDown AdresPlat2;
		private System.Windows.Forms.GroupBox InPlat2;
		private System.Windows.Forms.RadioButton In0Plat2;
		private System.Windows.Forms.RadioButton In32Plat2;
		private System.Windows.Forms.GroupBox OutPlat2;
		private System.Windows.Forms.RadioButton Out0Plat2;
		private System.Windows.Forms.RadioButton Out24Plat2;
		private System.Windows.Forms.GroupBox OutTipPlat2;
		private System.Windows.Forms.GroupBox FeedBackGroupBox;
		private System.Windows.Forms.Label Axis1Label;
		private System.Windows.Forms.ComboBox Axis1FeedbackBox;
		private System.Windows.Forms.Label Axis2Label;
		private System.Windows.Forms.ComboBox Axis2FeedbackBox;
		private System.Windows.Forms.Label Axis3Label;
		private System.Windows.Forms.ComboBox Axis3FeedbackBox;
		private System.Windows.Forms.Label Axis4Label;
		private System.Windows.Forms.ComboBox Axis4FeedbackBox;
		private System.Windows.Forms.Label Axis5Label;
		private System.Windows.Forms.ComboBox Axis5FeedbackBox;
		private System.Windows.Forms.Label Axis6Label;
		private System.Windows.Forms.ComboBox Axis6FeedbackBox;
		private System.Windows.Forms.GroupBox ExportGroupBox;
		private System.Windows.Forms.CheckBox OnlyIO;
		private System.Windows.Forms.CheckBox AddSYS;
		private System.Windows.Forms.CheckBox AddPult;
		private System.Windows.Forms.CheckBox AddParam;
		private System.Windows.Forms.CheckBox AddRam;
		private System.Windows.Forms.CheckBox ExpPdfOnliInOut;
		private System.Windows.Forms.CheckBox DopPdfFileCheckBox;
		private System.Windows.Forms.GroupBox ColumGroupBox;
		private System.Windows.Forms.Label ColumNameLabel;
		private System.Windows.Forms.NumericUpDown ColumNameUpDown;
		private System.Windows.Forms.Label ColumOldCncLabel;
		private System.Windows.Forms.NumericUpDown ColumOldCncUpDown;
		private System.Windows.Forms.Label ColumKomentLabel;
		private System.Windows.Forms.NumericUpDown ColumKomentUpDown;
		private System.Windows.Forms.ToolTip toolTip1;
		private System.Windows.Forms.Timer AvtoSaveTimer;
		private System.Windows.Forms.SaveFileDialog SaveProgektDialog;
		private System.Windows.Forms.OpenFileDialog OpenProgektDialog;
		private System.Windows.Forms.OpenFileDialog BTBopenFileDialog;
		private System.Windows.Forms.OpenFileDialog KASignalopenFileDialog;
		private System.Windows.Forms.OpenFileDialog KaSignalProgOpenFileDialog;
		private System.Windows.Forms.OpenFileDialog WlcaOpenFileDialog;
	}
}
