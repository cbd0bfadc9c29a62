/*
 * Drives the steel-standards and fastener-standards windows as the main form opens them. Each test
 * starts from a fresh database and enters its rows through the edit dialogs, confirming each with
 * OK. It then searches the way a user does, by typing into txtHledatCo and pressing Enter or
 * clicking the search button. The tests check the grid rows, the cell highlighting and the
 * database tables. The edit tests build the edit dialog from the selected row's values and change
 * one field. They then check both the live table and its _H history table. Each test closes the
 * module window first and then the main window.
 */
using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace TPV.Tests
{
	/// <summary>Steel standards (003 frmNormyOceli2) and fastener standards (004 frmNormySpoj), opened from the main window.</summary>
	public class NormyTests
	{
		/// <summary>
		/// The row counts asserted below rely on the steel and fastener tables holding only what
		/// the test itself enters after this reset.
		/// </summary>
		public NormyTests() { Ui.FreshDb(); }

		/// <summary>
		/// Shows the dialog first and then runs its OK handler directly, so the row is saved
		/// without waiting on a user.
		/// </summary>
		static void Ok(Form dialog) => Ui.Modal(() => { dialog.Show(); Ui.Click(dialog, "btnOK_Click"); });

		static void NewGrade(string csn, string en)
		{
			// The parameterless constructor gives an empty dialog for a new grade; only CSN and EN
			// are filled, and the other standards stay blank.
			var ed = new NormyOceli.frmNormyOceli2Edit();
			Ui.Get<TextBox>(ed, "txtCSN").Text = csn;
			Ui.Get<TextBox>(ed, "txtEn").Text = en;
			Ok(ed);
		}

		static void NewFastener(string popis, string din)
		{
			var ed = new NormySpoj.frmNormySpojEdit();
			Ui.Get<TextBox>(ed, "txtPopis").Text = popis;
			Ui.Get<TextBox>(ed, "txtDIN").Text = din;
			Ok(ed);
		}

		/// <summary>Searches as the user does: types the text and presses Enter.</summary>
		static DataGridView Search(Form f, string text)
		{
			Ui.Get<TextBox>(f, "txtHledatCo").Text = text;
			// A KeyPress carrying '\r' is what pressing Enter raises, so this takes the keyboard
			// path rather than the search button.
			Ui.Modal(() => Ui.Call(f, "txtHledatCo_KeyPress", null, new KeyPressEventArgs('\r')));
			return Ui.Get<DataGridView>(f, "dataGridView1");
		}

		static Color Highlight(Form f, DataGridView g, string column, int row)
		{
			// The args carry the column index, the row and the cell's current value, plus a fresh
			// style. The handler may set that style's BackColor, so reading it back after the call
			// shows whether the cell was marked.
			var e = new DataGridViewCellFormattingEventArgs(g.Columns[column].Index, row, g[column, row].Value, typeof(string), new DataGridViewCellStyle());
			Ui.Call(f, "dataGridView1_CellFormatting", g, e);
			return e.CellStyle.BackColor;
		}

		/// <summary>
		/// FormattedValue is the text the grid displays, which is also what the edit dialog is
		/// handed in the edit tests.
		/// </summary>
		static string Cell(DataGridView g, string column, int row) => g[column, row].FormattedValue.ToString();

		/// <summary>
		/// The module window is closed before the main window that hosts it.
		/// </summary>
		static void Close(MainForm main, Form f) { Ui.Modal(() => f.Close()); Ui.Close(main); }

		[Fact]
		public void SteelSearchFindsGradeEnteredThroughEditorAndHighlightsIt()
		{
			var main = Ui.Main();
			var f = Ui.OpenModule(main, "buttonSteelStandards");
			NewGrade("12 050", "C45");
			NewGrade("11 373", "S235JR");

			// The lower-case query still finds C45, and only that grade comes back, not 11 373.
			var g = Search(f, "c45");
			Assert.Equal(new[] { "12 050" }, g.Rows.Cast<DataGridViewRow>().Select(r => r.Cells["CSN"].FormattedValue));
			// Only the column holding the match is painted LightGreen; the CSN cell in the same
			// row keeps another colour.
			Assert.Equal(Color.LightGreen, Highlight(f, g, "EN", 0));
			Assert.NotEqual(Color.LightGreen, Highlight(f, g, "CSN", 0));

			// This time the search button runs a query that matches nothing. g is the same grid
			// control, so its row count reflects the new search.
			Ui.Get<TextBox>(f, "txtHledatCo").Text = "X99";
			Ui.Modal(() => Ui.Click(f, "btnHledat_Click"));
			Assert.Equal(0, g.Rows.Count);
			Close(main, f);
		}

		[Fact]
		public void SteelGradeEnteredThroughEditorShowsItsMachinabilityRows()
		{
			var main = Ui.Main();
			var f = Ui.OpenModule(main, "buttonSteelStandards");
			NewGrade("12 050", "C45");
			NewGrade("11 500", "E295");
			// One machinability row for 12 050 and two conditions for 11 500, so selecting 11 500
			// must show exactly two.
			foreach (var (jakost, stav) in new[] { ("12 050", "žíháno"), ("11 500", "normalizováno"), ("11 500", "tvářeno za tepla") })
			{
				var obr = new Obrobitelnost.frmObrobitelnostEdit();
				Ui.Get<TextBox>(obr, "txtJakost").Text = jakost;
				Ui.Get<TextBox>(obr, "txtStav").Text = stav;
				Ok(obr);
			}

			// '1' matches both grades, so the 11 500 row is looked up by its CSN rather than
			// assumed to sit at a fixed index.
			var g = Search(f, "1");
			int row = g.Rows.Cast<DataGridViewRow>().Single(r => Cell(g, "CSN", r.Index) == "11 500").Index;
			// Moving the current cell to that row is what fills dataGridView2 with the grade's
			// conditions.
			Ui.Modal(() => g.CurrentCell = g["CSN", row]);
			var g2 = Ui.Get<DataGridView>(f, "dataGridView2");
			// Sorted before comparing, because the order in which the two conditions appear is not
			// part of the check.
			Assert.Equal(new[] { "normalizováno", "tvářeno za tepla" }, g2.Rows.Cast<DataGridViewRow>().Select(r => Cell(g2, "stav", r.Index)).OrderBy(s => s));
			Close(main, f);
		}

		[Fact]
		public void SteelEditDialogChangesTheRowAndKeepsTheOldOneInHistory()
		{
			var main = Ui.Main();
			var f = Ui.OpenModule(main, "buttonSteelStandards");
			NewGrade("12 050", "C45");
			var g = Search(f, "12 050");

			// What Upravit_Click hands the dialog from the selected row, behind the licence gate.
			var ed = new NormyOceli.frmNormyOceli2Edit(int.Parse(g["Id", 0].Value.ToString()), Cell(g, "CSN", 0), Cell(g, "EN", 0), Cell(g, "ISO", 0),
				Cell(g, "DIN", 0), Cell(g, "WNr", 0), Cell(g, "Afnor", 0), Cell(g, "UPS", 0), Cell(g, "JIB", 0), Cell(g, "PN", 0), Cell(g, "ONORM", 0),
				Cell(g, "GUST", 0), Cell(g, "SS", 0), Cell(g, "BS", 0), Cell(g, "AISI_SAE", 0), Cell(g, "GB", 0));
			Ui.Get<TextBox>(ed, "txtEn").Text = "C45E";
			Ok(ed);

			Assert.Equal(DialogResult.OK, ed.DialogResult);
			Assert.Equal("C45E", Ui.Sql("SELECT EN FROM tb_Normy_oceli_2 WHERE CSN='12 050'"));
			// The history row links to the live row through id_H and still holds the pre-edit EN.
			// An edit therefore keeps the old values as well as writing the new one.
			Assert.Equal("C45", Ui.Sql("SELECT EN FROM tb_Normy_oceli_2_H WHERE id_H=(SELECT Id FROM tb_Normy_oceli_2)"));
			Close(main, f);
		}

		[Fact]
		public void SteelNewEditDeletePrintExportStopAtTheLicenceGate()
		{
			var main = Ui.Main();
			var f = Ui.OpenModule(main, "buttonSteelStandards");
			NewGrade("12 050", "C45");
			Search(f, "C45");
			// Menu items 1 to 5 and the Excel export; each must end in a single message mentioning
			// Registrace.
			foreach (var menu in new[] { "toolStripMenuItem1_Click", "toolStripMenuItem2_Click", "toolStripMenuItem3_Click", "toolStripMenuItem4_Click", "toolStripMenuItem5_Click", "exportDoExceluToolStripMenuItem_Click" })
				Assert.Contains("Registrace", Ui.Modal(() => Ui.Click(f, menu)).Single());
			// Still one row: none of the gated actions changed the table.
			Assert.Equal(1L, Ui.Sql("SELECT COUNT(*) FROM tb_Normy_oceli_2"));
			Close(main, f);
		}

		[Fact]
		public void FastenerSearchListsAllOrTheMatchesWithNumbersAndHighlights()
		{
			var main = Ui.Main();
			var f = Ui.OpenModule(main, "buttonJointStandards");
			NewFastener("Šroub s šestihrannou hlavou", "933");
			NewFastener("Matice šestihranná", "934");

			// An empty query lists every fastener rather than none.
			var g = Search(f, "");
			Assert.Equal(2, g.Rows.Count);
			// A DIN number matches only the 933 screw; the highlight then sits on the DIN column,
			// not on the name.
			g = Search(f, "933");
			Assert.Equal(new[] { "Šroub s šestihrannou hlavou" }, g.Rows.Cast<DataGridViewRow>().Select(r => r.Cells["NazevSpoj"].FormattedValue));
			Assert.Equal(Color.LightGreen, Highlight(f, g, "DIN", 0));
			Assert.NotEqual(Color.LightGreen, Highlight(f, g, "NazevSpoj", 0));
			Assert.Equal(0, Search(f, "X99").Rows.Count);
			Close(main, f);
		}

		[Fact]
		public void FastenerEditDialogChangesTheRowAndKeepsTheOldOneInHistory()
		{
			var main = Ui.Main();
			var f = Ui.OpenModule(main, "buttonJointStandards");
			NewFastener("Šroub", "933");
			var g = Search(f, "933");

			// What Upravit_Click hands the dialog from the selected row, behind the licence gate.
			var ed = new NormySpoj.frmNormySpojEdit(int.Parse(g["Id", 0].Value.ToString()), Cell(g, "CSN", 0), Cell(g, "DIN", 0), Cell(g, "ISO", 0), Cell(g, "NazevSpoj", 0));
			Ui.Get<TextBox>(ed, "txtDIN").Text = "931";
			Ok(ed);

			Assert.Equal(DialogResult.OK, ed.DialogResult);
			Assert.Equal("931", Ui.Sql("SELECT DIN FROM tb_spojovaci WHERE NazevSpoj='Šroub'"));
			// The history row, keyed by id_spojovaci, keeps the DIN 933 the row had before the
			// edit.
			Assert.Equal("933", Ui.Sql("SELECT DIN FROM tb_spojovaci_H WHERE id_spojovaci=(SELECT Id FROM tb_spojovaci)"));
			Close(main, f);
		}

		[Fact]
		public void FastenerNewEditDeletePrintExportStopAtTheLicenceGate()
		{
			var main = Ui.Main();
			var f = Ui.OpenModule(main, "buttonJointStandards");
			NewFastener("Šroub", "933");
			Search(f, "");
			foreach (var menu in new[] { "toolStripMenuItem1_Click", "toolStripMenuItem2_Click", "toolStripMenuItem3_Click", "toolStripMenuItem4_Click", "toolStripMenuItem5_Click", "exportDoExceluToolStripMenuItem_Click" })
				Assert.Contains("Registrace", Ui.Modal(() => Ui.Click(f, menu)).Single());
			// The count is still one, so none of the gated actions inserted or deleted.
			Assert.Equal(1L, Ui.Sql("SELECT COUNT(*) FROM tb_spojovaci"));
			Close(main, f);
		}

		[Theory]
		[InlineData("buttonSteelStandards")]
		[InlineData("buttonJointStandards")]
		public void MaximiseAndCloseWorkInTheMainWindow(string button)
		{
			var main = Ui.Main();
			var f = Ui.OpenModule(main, button);
			// The same menu item toggles: the first click maximises and the second restores.
			Ui.Modal(() => Ui.Click(f, "toolStripMenuItemMax_Click"));
			Assert.Equal(FormWindowState.Maximized, f.WindowState);
			Ui.Modal(() => Ui.Click(f, "toolStripMenuItemMax_Click"));
			Assert.Equal(FormWindowState.Normal, f.WindowState);
			// Closing through the menu must also remove the window from the main form's MDI
			// children.
			Ui.Modal(() => Ui.Click(f, "zavřítToolStripMenuItem_Click"));
			Assert.Empty(main.MdiChildren);
			Ui.Close(main);
		}
	}
}
