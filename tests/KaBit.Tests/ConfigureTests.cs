/*
 * Sets machine model, case and I/O board options on a started MainForm and checks what the form
 * derives from them: status texts, board addresses and labels, forced or barred choices, which tab
 * pages and grids appear, and the NeedSave flag. Checkboxes and radio buttons are set through
 * reflection on their Checked property, so one helper serves both kinds of control. NeedSave is
 * read and cleared on each check, so every assertion on it covers only the changes made since the
 * previous one.
 */
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace KaBit.Tests
{
	/// <summary>Работа 2: модель и корпус ЧПУ, платы вх/вых.</summary>
	public class ConfigureTests
	{
		/// <summary>
		/// Reflection lets the same call set a CheckBox or a RadioButton, which share no base class
		/// that exposes Checked.
		/// </summary>
		static void Check(object form, string name, bool on = true)
		{
			var c = Kb.Get<Control>(form, name);
			c.GetType().GetProperty("Checked").SetValue(c, on);
		}

		static bool Is(object form, string name, string property)
		{
			var c = Kb.Get<Control>(form, name);
			return (bool)c.GetType().GetProperty(property).GetValue(c);
		}

		/// <summary>
		/// Fetched as object rather than Control, so items that are not controls can be read as
		/// well.
		/// </summary>
		static string Text(object form, string name)
		{
			var c = Kb.Get<object>(form, name);
			return (string)c.GetType().GetProperty("Text").GetValue(c);
		}

		/// <summary>Таблицы, которые программа включила (Visible и Enabled ставятся вместе)</summary>
		static string Shown(object form, params string[] grids)
		{
			// A control's Visible reads false while its tab page is not shown, so Enabled is what
			// tells a switched-on grid apart here.
			return string.Join(" ", grids.Where(g => Kb.Get<DataGridView>(form, g).Enabled));
		}

		static bool NeedSave(object form)
		{
			bool need = Kb.Get<bool>(form, "NeedSave");
			Kb.Set(form, "NeedSave", false);
			return need;
		}

		[Fact]
		public void CaseRadiosSetStatusAddressesAndCanLimits()
		{
			var form = Kb.Start();
			// A freshly started form has nothing to save yet.
			Assert.False(NeedSave(form));

			Check(form, "Wl4TRadio");
			Assert.Equal("WL4T Моноблок", Text(form, "CNCstatus"));
			Assert.True(NeedSave(form));

			Check(form, "AktivPlat2");
			Check(form, "In88Plat1");
			Check(form, "OutRelePlat2");
			Check(form, "CAN_CNC");
			Assert.Equal("WL4T CAN", Text(form, "CNCstatus"));
			// Under CAN the boards get device numbers 1 and 2, while the LVDS case below gives
			// start addresses 0x120 and 0x128.
			Assert.Equal(1, Kb.Get<NumericUpDown>(form, "AdresPlat1").Value);
			Assert.Equal(2, Kb.Get<NumericUpDown>(form, "AdresPlat2").Value);
			Assert.Equal("Уст-во № (hex)", Text(form, "Start1AdrLabel"));
			// CAN forces 64 inputs and key outputs on both boards, overriding the 88-input and
			// relay choices made just before, and disables those choices.
			foreach (var forced in new[] { "In64Plat1", "In64Plat2", "OutKeyPlat1", "OutKeyPlat2" })
				Assert.True(Is(form, forced, "Checked"), forced);
			foreach (var barred in new[] { "In88Plat1", "In88Plat2", "OutRelePlat1", "OutRelePlat2" })
				Assert.False(Is(form, barred, "Enabled"), barred);

			Check(form, "LvdsCncRadio");
			Check(form, "Wl4MRadio");
			Assert.Equal("WL4M LVDS", Text(form, "CNCstatus"));
			Assert.Equal(0x120, Kb.Get<NumericUpDown>(form, "AdresPlat1").Value);
			Assert.Equal(0x128, Kb.Get<NumericUpDown>(form, "AdresPlat2").Value);
			Assert.Equal("Нач. адрес (hex) =", Text(form, "Start2AdrLabel"));
			// Back on LVDS the disabled 88-input and relay choices are enabled again.
			Assert.True(Is(form, "In88Plat2", "Enabled") && Is(form, "OutRelePlat1", "Enabled"));
			Assert.True(NeedSave(form));

			// Editing the machine name or a feedback box also marks the project as needing a save.
			Kb.Get<TextBox>(form, "StanokName").Text = "Станок 2";
			Assert.True(NeedSave(form));
			Kb.Get<ComboBox>(form, "Axis3FeedbackBox").SelectedIndex = 2;
			Assert.True(NeedSave(form));

			// OnlyIO unchecks and disables the four extra parts; unchecking it gives back AddSYS,
			// AddPult and AddParam checked and enabled, while AddRam is checked only for being
			// enabled.
			Check(form, "OnlyIO");
			foreach (var part in new[] { "AddSYS", "AddPult", "AddParam", "AddRam" })
				Assert.False(Is(form, part, "Checked") || Is(form, part, "Enabled"), part);
			Check(form, "OnlyIO", false);
			foreach (var part in new[] { "AddSYS", "AddPult", "AddParam" })
				Assert.True(Is(form, part, "Checked") && Is(form, part, "Enabled"), part);
			Assert.True(Is(form, "AddRam", "Enabled"));
			form.Dispose();
		}

		[Fact]
		public void BoardsShowTheirPagesAndTheChosenGrids()
		{
			var form = Kb.Start();
			var pages = Kb.Get<TabControl>(form, "tabRazemi").TabPages;
			string[] board1 = { "PageX7", "PageX7rele", "PageX8", "PageX8rele", "PageX9", "PageX10", "PageX11" };
			// With only board 1 active the tab control holds exactly these seven pages, in this
			// order.
			Assert.Equal(board1, pages.Cast<TabPage>().Select(p => p.Name));

			Check(form, "AktivPlat2");
			// Board 2 adds seven pages of its own; switching board 1 off leaves those seven, none
			// of which shares a name with board 1's.
			Assert.Equal(14, pages.Count);
			Assert.Equal(" Две платы вх/вых.", Text(form, "PlatsStatus"));
			Check(form, "AktivPlat1", false);
			Assert.Empty(board1.Intersect(pages.Cast<TabPage>().Select(p => p.Name)));
			Assert.Equal(7, pages.Count);
			Assert.False(Is(form, "InPlat1", "Enabled"));
			Assert.Equal(" Одна плата вх/вых.", Text(form, "PlatsStatus"));
			Assert.True(NeedSave(form));
			Check(form, "AktivPlat1");
			Assert.Equal(14, pages.Count);

			// Входы: 0/32/64/88 - ни одной, X9, X9+X10, X9+X10+X11
			Kb.Get<TabControl>(form, "tabRazemi").SelectedTab = Kb.Get<TabPage>(form, "PageX10");
			// With 32 inputs only GridX9 is switched on; GridX10 stays invisible although its tab
			// is the selected one, and it becomes visible at 64 inputs.
			Check(form, "In32Plat1");
			Assert.Equal("GridX9", Shown(form, "GridX9", "GridX10", "GridX11"));
			Assert.False(Kb.Get<DataGridView>(form, "GridX10").Visible);
			Check(form, "In64Plat1");
			Assert.True(Kb.Get<DataGridView>(form, "GridX10").Visible);
			Check(form, "In88Plat1");
			Assert.Equal("GridX9 GridX10 GridX11", Shown(form, "GridX9", "GridX10", "GridX11"));
			Check(form, "In0Plat1");
			Assert.Equal("", Shown(form, "GridX9", "GridX10", "GridX11"));

			// Выходы: ключи или реле, 0/24/48
			string[] outs1 = { "GridX7", "GridX8", "GridX7rele", "GridX8rele" };
			Check(form, "Out24Plat1");
			Assert.Equal("GridX7", Shown(form, outs1));
			// Choosing relays swaps GridX7 for GridX7rele and relabels the 24 and 48 options as 11
			// and 22 relays; going back to keys restores the 24-output label.
			Check(form, "OutRelePlat1");
			Assert.Equal("GridX7rele", Shown(form, outs1));
			Assert.Equal("11 реле \u04257", Text(form, "Out24Plat1"));
			Assert.Equal("22 реле X7+\u04258", Text(form, "Out48Plat1"));
			Check(form, "Out48Plat1");
			Assert.Equal("GridX7rele GridX8rele", Shown(form, outs1));
			Check(form, "Out0Plat1");
			Assert.Equal("", Shown(form, outs1));
			Check(form, "OutKeyPlat1");
			Assert.Equal("24 выхода \u04257", Text(form, "Out24Plat1"));

			Check(form, "In32Plat2");
			Check(form, "Out24Plat2");
			Check(form, "OutRelePlat2");
			Assert.Equal("GridX91 GridX71rele", Shown(form, "GridX91", "GridX101", "GridX111", "GridX71", "GridX81", "GridX71rele", "GridX81rele"));
			Assert.Equal("11 реле \u042571", Text(form, "Out24Plat2"));
			// Switching board 2 off also switches off the grids chosen for it.
			Check(form, "AktivPlat2", false);
			Assert.Equal("", Shown(form, "GridX91", "GridX71rele"));
			form.Dispose();
		}
	}
}
