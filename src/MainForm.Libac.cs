/*
 * Declares, inside MainForm, the libac.dll entry points that read wlca.dat, plus enums naming the
 * driver, direction and board codes found in its tables. GLOBAL_DATA_Create returns an opaque
 * handle, and every other import takes it as its first argument. The loaders fill that handle, the
 * counters report sizes, and each indexed getter reads one driver-table field or one signal field
 * per call. All imports use the Cdecl convention and default string marshaling.
 */
using System;
using System.Text;
using System.Windows.Forms;
using System.Runtime.InteropServices;

namespace GalvaFen
{
	public partial class MainForm : Form
	{
		// Типы драйверов в таблицах wlca.dat
		enum DrvTableTypes { DRV_MSI = 1, DRV_MSI9 = 7 }
		// Драйвер CAN
		enum CAN_BusEnum { WLDRVCFG_DRV_MSI_CAN = 7 }
		// Направление сигнала [inout]
		enum InOutPort { IN_PORT = 0, OUT_PORT = 1 }
		// Номер платы CAN [baddr]
		enum CAN_PlataNumber { Plata_1 = 1, Plata_2 = 2 }

		// libac.dll - чтение wlca.dat. Загрузчики возвращают 0 при успехе.
		// Строки: буфер, его размер в байтах, кодовая страница файла (0 - Win-1251, 1 - KOI8-R, 2 - UTF-8).
		[DllImport("libac.dll", CallingConvention = CallingConvention.Cdecl)] static extern IntPtr GLOBAL_DATA_Create();
		/// <summary>
		/// With no CharSet given, fileName is marshaled as an ANSI string in the system code page,
		/// so characters outside that page reach the library altered. The handle must come from
		/// GLOBAL_DATA_Create.
		/// </summary>
		[DllImport("libac.dll", CallingConvention = CallingConvention.Cdecl)] static extern int GLOBAL_DATA_loadFile(IntPtr data, string fileName);
		/// <summary>
		/// Loads a second file into the same handle, with the same zero-on-success result as
		/// GLOBAL_DATA_loadFile.
		/// </summary>
		[DllImport("libac.dll", CallingConvention = CallingConvention.Cdecl)] static extern int GLOBAL_DATA_loadDescriptionSignal(IntPtr data, string fileName);
		// Пишет булевы элементы в файл; возвращает их количество или -1
		[DllImport("libac.dll", CallingConvention = CallingConvention.Cdecl)] static extern int GLOBAL_DATA_ToBool(IntPtr data, string fileName, int codePage);

		/// <summary>
		/// These counters take only the handle and return a plain int, with no separate status
		/// result.
		/// </summary>
		[DllImport("libac.dll", CallingConvention = CallingConvention.Cdecl)] static extern int GLOBAL_DATA_num_out_boards(IntPtr data);
		[DllImport("libac.dll", CallingConvention = CallingConvention.Cdecl)] static extern int GLOBAL_DATA_num_in_boards(IntPtr data);
		[DllImport("libac.dll", CallingConvention = CallingConvention.Cdecl)] static extern int GLOBAL_DATA_num_elem(IntPtr data);
		[DllImport("libac.dll", CallingConvention = CallingConvention.Cdecl)] static extern int GLOBAL_DATA_io_count_sig(IntPtr data);
		[DllImport("libac.dll", CallingConvention = CallingConvention.Cdecl)] static extern int GLOBAL_DATA_num_timers(IntPtr data);

		// Таблицы драйверов вывода / ввода, index - номер строки таблицы
		[DllImport("libac.dll", CallingConvention = CallingConvention.Cdecl)] static extern int GLOBAL_DATA_out_drv_tbl_n(IntPtr data, int index);
		/// <summary>
		/// Each getter reads one field of row index, so a full output row takes six calls with the
		/// same index.
		/// </summary>
		[DllImport("libac.dll", CallingConvention = CallingConvention.Cdecl)] static extern int GLOBAL_DATA_out_drv_tbl_baddr(IntPtr data, int index);
		[DllImport("libac.dll", CallingConvention = CallingConvention.Cdecl)] static extern int GLOBAL_DATA_out_drv_tbl_dat_ind(IntPtr data, int index);
		[DllImport("libac.dll", CallingConvention = CallingConvention.Cdecl)] static extern int GLOBAL_DATA_out_drv_tbl_dat_len(IntPtr data, int index);
		[DllImport("libac.dll", CallingConvention = CallingConvention.Cdecl)] static extern int GLOBAL_DATA_out_drv_tbl_IRQ(IntPtr data, int index);
		[DllImport("libac.dll", CallingConvention = CallingConvention.Cdecl)] static extern int GLOBAL_DATA_out_drv_tbl_Init(IntPtr data, int index);
		/// <summary>
		/// The input table mirrors the output table field for field, and only the table read
		/// differs.
		/// </summary>
		[DllImport("libac.dll", CallingConvention = CallingConvention.Cdecl)] static extern int GLOBAL_DATA_in_drv_tbl_n(IntPtr data, int index);
		[DllImport("libac.dll", CallingConvention = CallingConvention.Cdecl)] static extern int GLOBAL_DATA_in_drv_tbl_baddr(IntPtr data, int index);
		[DllImport("libac.dll", CallingConvention = CallingConvention.Cdecl)] static extern int GLOBAL_DATA_in_drv_tbl_dat_ind(IntPtr data, int index);
		[DllImport("libac.dll", CallingConvention = CallingConvention.Cdecl)] static extern int GLOBAL_DATA_in_drv_tbl_dat_len(IntPtr data, int index);
		[DllImport("libac.dll", CallingConvention = CallingConvention.Cdecl)] static extern int GLOBAL_DATA_in_drv_tbl_IRQ(IntPtr data, int index);
		[DllImport("libac.dll", CallingConvention = CallingConvention.Cdecl)] static extern int GLOBAL_DATA_in_drv_tbl_Init(IntPtr data, int index);
		// Имя типа драйвера n
		[DllImport("libac.dll", CallingConvention = CallingConvention.Cdecl)] static extern int GLOBAL_DATA_getNameDrv(IntPtr data, int n, StringBuilder name, int size, int codePage);

		// Сигналы, index - номер сигнала
		[DllImport("libac.dll", CallingConvention = CallingConvention.Cdecl)] static extern int GLOBAL_DATA_io_signal_name(IntPtr data, int index, StringBuilder name, int size, int codePage);
		/// <summary>
		/// Like the name getter above, ext is an output buffer. The StringBuilder must be created
		/// with at least size capacity before the call, because the marshaller sizes the native
		/// buffer from that capacity.
		/// </summary>
		[DllImport("libac.dll", CallingConvention = CallingConvention.Cdecl)] static extern int GLOBAL_DATA_io_signal_ext(IntPtr data, int index, StringBuilder ext, int size, int codePage);
		/// <summary>
		/// Each integer field of signal index is a separate call, so reading one whole signal takes
		/// ten calls with the same index.
		/// </summary>
		[DllImport("libac.dll", CallingConvention = CallingConvention.Cdecl)] static extern int GLOBAL_DATA_io_signal_port(IntPtr data, int index);
		[DllImport("libac.dll", CallingConvention = CallingConvention.Cdecl)] static extern int GLOBAL_DATA_io_signal_bit(IntPtr data, int index);
		/// <summary>
		/// The [baddr] tag on CAN_PlataNumber marks values 1 and 2 of this field as CAN board
		/// numbers.
		/// </summary>
		[DllImport("libac.dll", CallingConvention = CallingConvention.Cdecl)] static extern int GLOBAL_DATA_io_signal_baddr(IntPtr data, int index);
		[DllImport("libac.dll", CallingConvention = CallingConvention.Cdecl)] static extern int GLOBAL_DATA_io_signal_type(IntPtr data, int index);
		/// <summary>
		/// The [inout] tag on InOutPort names this result: 0 for input, 1 for output.
		/// </summary>
		[DllImport("libac.dll", CallingConvention = CallingConvention.Cdecl)] static extern int GLOBAL_DATA_io_signal_inout(IntPtr data, int index);
		/// <summary>
		/// DrvTableTypes and CAN_BusEnum both use 7, so a driver code of 7 matches DRV_MSI9 and
		/// WLDRVCFG_DRV_MSI_CAN alike.
		/// </summary>
		[DllImport("libac.dll", CallingConvention = CallingConvention.Cdecl)] static extern int GLOBAL_DATA_io_signal_drv(IntPtr data, int index);
		[DllImport("libac.dll", CallingConvention = CallingConvention.Cdecl)] static extern int GLOBAL_DATA_io_signal_pos(IntPtr data, int index);
		[DllImport("libac.dll", CallingConvention = CallingConvention.Cdecl)] static extern int GLOBAL_DATA_io_signal_number(IntPtr data, int index);
	}
}
