/*
 * Fills the about window from the running assembly and the resources. The product name comes from
 * the product attribute, or from the assembly name when that attribute is missing or empty.
 */
using System;
using System.Reflection;
using System.Windows.Forms;
using GalvaFen.Properties;

namespace GalvaFen
{
	/// <summary>
	/// Окно "О программе": имя, версия и описание программы.
	/// </summary>
	partial class AboutBox1 : Form
	{
		public AboutBox1()
		{
			InitializeComponent();

			Assembly assembly = Assembly.GetExecutingAssembly();
			string product = assembly.GetName().Name;
			object[] attributes = assembly.GetCustomAttributes(typeof(AssemblyProductAttribute), false);
			// Only the first product attribute is read, and an empty Product counts as absent.
			if (attributes.Length > 0 && ((AssemblyProductAttribute)attributes[0]).Product != "")
			{
				product = ((AssemblyProductAttribute)attributes[0]).Product;
			}

			this.Text = "О программе " + product;
			this.labelProductName.Text = product;
			this.labelVersion.Text = "Версия " + assembly.GetName().Version.ToString();
			// Line breaks are first reduced to \n and then expanded to Environment.NewLine, so
			// \r\n and bare \n both show as breaks in the text box, and a blank line separates the
			// build info.
			this.textBoxDescription.Text = Resources.ProgInfoString.Replace("\r\n", "\n").Replace("\n", Environment.NewLine)
				+ Environment.NewLine + Environment.NewLine + Resources.BuildInfoString;
			this.logoPictureBox.Image = Resources.MainIcon.ToBitmap();
		}

		void okButton_Click(object sender, EventArgs e)
		{
			Close();
		}
	}
}
