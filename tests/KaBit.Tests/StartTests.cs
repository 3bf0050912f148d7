/*
 * Checks that starting the program with its support files deleted opens the start project, fills
 * the X9 table and grid with 37 rows each, and writes every support file back into the start
 * folder.
 */
using System.Data;
using System.IO;
using System.Windows.Forms;
using Xunit;

namespace KaBit.Tests
{
	public class StartTests
	{
		[Fact]
		public void StartOpensTheStartProjectAndWritesSupportFiles()
		{
			// Deleting these first is what lets the final loop prove that the start itself
			// recreated each file, rather than finding copies left by an earlier run.
			var supportFiles = new[] { "SYS.bastb", "PultWL4M.bastb", "PultWL4T.bastb", "Param.bastb", "RAM.bastb",
				"itextsharp.dll", "arial.ttf", "libac.dll", "Стартовый.kbp" };
			foreach (var name in supportFiles)
				File.Delete(Path.Combine(Kb.StartDir, name));

			var form = Kb.Start();

			Assert.True(form.Visible);
			Assert.Equal("KaBit Проект: Стартовый", form.Text);
			var x9 = Kb.Get<DataTable>(form, "TableX9");
			Assert.Equal(37, x9.Rows.Count);
			Assert.Equal("0", x9.Rows[3][1]);
			Assert.Equal(37, Kb.Get<DataGridView>(form, "GridX9").RowCount);
			foreach (var name in supportFiles)
				Assert.True(File.Exists(Path.Combine(Kb.StartDir, name)), name);
			form.Dispose();
		}
	}
}
