using System.Windows.Forms;

namespace GalvaFen
{
	public partial class MainForm : Form
	{
		/// <summary>
		/// Отладочные сообщения функций импорта (меню Тест, п.1)
		/// </summary>
		bool MyDebug = false;

		/// <summary>
		/// У проекта есть файл: "Сохранить" пишет без диалога
		/// </summary>
		bool NoShowSaveDialog = false;

		/// <summary>
		/// Ячейка имени была пустой до редактирования (для автотекста)
		/// </summary>
		bool AvtoTextRowEmpti = false;

		/// <summary>
		/// Starts false; check every place that reads it before changing the default.
		/// </summary>
		bool SaveConectInduktosin = false;
	}
}
