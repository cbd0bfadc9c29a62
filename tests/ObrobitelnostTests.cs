/*
 * Covers the machinability list window, its edit dialog and the frmObrob picker used from the
 * weight module. The constructor replaces tb_Obrobitelnost with three known rows, one of them
 * flagged Vymaz = 1, so searches, inserts, edits and deletes can be checked against fixed values.
 * Edits and deletes are checked both in the live row and in the copy left in tb_Obrobitelnost_H.
 * The gated actions must leave both tables untouched.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using Obrobitelnost;
using Xunit;

namespace TPV.Tests
{
	/// <summary>Machinability (005): the list window, its edit dialog and the picker tpv.frmObrob.</summary>
	public class ObrobitelnostTests
	{
		public ObrobitelnostTests()
		{
			Ui.FreshDb();
			// Cleared first so that ids 1 to 3 below are the only rows and cannot clash with
			// seeded ones.
			Ui.Sql("DELETE FROM tb_Obrobitelnost");
			Ui.Sql(@"INSERT INTO tb_Obrobitelnost (id, Znacka_oceli, Stav, Pevnost_Mpa_Od, Pevnost_Mpa_Do, Tvrdost_HB_od, Tvrdost_HB_do,
				Soustruzeni, Frezovani, Brouseni, Vymaz) VALUES
				(1, '12 050', '.1', 540.5, 690, 160, 205, '14b', '13b', '12b', 0),
				(2, '11 373', '.0', 360, 440, 105, 130, '15b', '15b', '14b', 0),
				(3, '12 060', '.1', 590, 740, 170, 215, '13b', '13b', '12b', 1)");
		}

		static DataGridView Grid(Form f) => Ui.Get<DataGridView>(f, "dataGridView1");

		static void Hledat(Form f, string co)
		{
			Ui.Get<TextBox>(f, "txtHledatCo").Text = co;
			Ui.Modal(() => Ui.Click(f, "btnHledat_Click"));
		}

		[Fact]
		public void ListOpensFromMainAndSearchesRowsNotDeleted()
		{
			var main = Ui.Main();
			var f = Ui.OpenModule(main, "buttonMachinability");
			Assert.Equal("frmObrobitelnost", f.Name);
			// An empty query returns only the two rows with Vymaz = 0, 11 373 before 12 050; 12
			// 060 is absent because it is flagged.
			Hledat(f, "");
			Assert.Equal(new[] { "11 373", "12 050" }, Grid(f).Rows.Cast<DataGridViewRow>().Select(r => r.Cells["Znacka_oceli"].Value));
			Hledat(f, "050");
			// The stored 540.5 is displayed with a decimal comma.
			Assert.Equal("540,5", Grid(f)["Pevnost_Mpa_Od", 0].FormattedValue);
			Ui.Close(main);
		}

		[Fact]
		public void NewThroughDialogInserts()
		{
			var d = new frmObrobitelnostEdit();
			Ui.Get<TextBox>(d, "txtJakost").Text = "14 220";
			Ui.Get<TextBox>(d, "txtStav").Text = ".3";
			Ui.Get<TextBox>(d, "txtPevnostOd").Text = "500,5";
			Ui.Get<TextBox>(d, "txtPevnostDo").Text = "640";
			Ui.Get<TextBox>(d, "txtTvrdostOd").Text = "150";
			// Left blank to show that an empty upper hardness is stored as NULL, which the query
			// below turns into '' with IFNULL.
			Ui.Get<TextBox>(d, "txtTvrdostDo").Text = "";
			Ui.Get<TextBox>(d, "txtFVR").Text = "13b";
			Assert.Empty(Ui.Modal(() => Ui.Click(d, "btnOK_Click")));
			Assert.Equal(DialogResult.OK, d.DialogResult);
			// Comma decimals typed in the dialog are stored as reals, so 500,5 becomes 500.5 and
			// 640 comes back as 640.0; Vymaz starts at 0.
			Assert.Equal("500.5|640.0|150.0||13b|0", Ui.Sql(@"SELECT Pevnost_Mpa_Od||'|'||Pevnost_Mpa_Do||'|'||Tvrdost_HB_od||'|'||IFNULL(Tvrdost_HB_do,'')
				||'|'||Frezovani||'|'||Vymaz FROM tb_Obrobitelnost WHERE Znacka_oceli='14 220' AND Stav='.3'"));
		}

		[Fact]
		public void NewRefusesAnExistingGradeAndCondition()
		{
			var d = new frmObrobitelnostEdit();
			Ui.Get<TextBox>(d, "txtJakost").Text = "12 050";
			Ui.Get<TextBox>(d, "txtStav").Text = ".1";
			// 12 050 in condition .1 already exists, so OK must not close with an OK result and
			// the table must stay at three rows.
			Ui.Modal(() => Ui.Click(d, "btnOK_Click"));
			Assert.NotEqual(DialogResult.OK, d.DialogResult);
			Assert.Equal(3L, Ui.Sql("SELECT COUNT(*) FROM tb_Obrobitelnost"));
		}

		[Fact]
		public void EditThroughDialogUpdatesAndWritesHistory()
		{
			var f = new frmObrobitelnost();
			Hledat(f, "050");
			var g = Grid(f);
			// the values the list's Upravit hands the dialog
			var d = new frmObrobitelnostEdit(int.Parse(g["Id", 0].Value.ToString()),
				g["Znacka_oceli", 0].FormattedValue.ToString(), g["Stav", 0].FormattedValue.ToString(),
				g["Pevnost_Mpa_Od", 0].FormattedValue.ToString(), g["Pevnost_Mpa_Do", 0].FormattedValue.ToString(),
				g["Tvrdost_HB_od", 0].FormattedValue.ToString(), g["Tvrdost_HB_do", 0].FormattedValue.ToString(),
				g["Soustruzeni", 0].FormattedValue.ToString(), g["Frezovani", 0].FormattedValue.ToString(),
				g["Brouseni", 0].FormattedValue.ToString());
			// Only the upper hardness and the milling class change; every other field is the row's
			// own displayed value.
			Ui.Get<TextBox>(d, "txtTvrdostDo").Text = "210";
			Ui.Get<TextBox>(d, "txtFVR").Text = "14b";
			Assert.Empty(Ui.Modal(() => Ui.Click(d, "btnOK_Click")));
			Assert.Equal(DialogResult.OK, d.DialogResult);
			Assert.Equal("540.5|690.0|160.0|210.0|14b", Ui.Sql(@"SELECT Pevnost_Mpa_Od||'|'||Pevnost_Mpa_Do||'|'||Tvrdost_HB_od||'|'||Tvrdost_HB_do
				||'|'||Frezovani FROM tb_Obrobitelnost WHERE id=1"));
			// History holds exactly one row, for id 1, carrying the old 205.0 and 13b.
			Assert.Equal("1|205.0|13b", Ui.Sql("SELECT GROUP_CONCAT(id_Obrobitelnost||'|'||Tvrdost_HB_do||'|'||Frezovani) FROM tb_Obrobitelnost_H"));
		}

		[Fact]
		public void DeleteWritesHistoryAndRemovesTheRow()
		{
			var f = new frmObrobitelnost();
			Hledat(f, "");
			// Odstranit is invoked directly with id 2, bypassing btnOdstranit_Click, which the
			// last test shows stops at the licence gate.
			Ui.Modal(() => Ui.Call(f, "Odstranit", 2));
			Assert.Equal(0L, Ui.Sql("SELECT COUNT(*) FROM tb_Obrobitelnost WHERE id=2"));
			// The deleted 11 373 row survives only in history, and the grid is refreshed to the
			// one remaining unflagged row.
			Assert.Equal("2|11 373|15b", Ui.Sql("SELECT GROUP_CONCAT(id_Obrobitelnost||'|'||Znacka_oceli||'|'||Soustruzeni) FROM tb_Obrobitelnost_H"));
			Assert.Single(Grid(f).Rows);
		}

		[Fact]
		public void PickerReturnsTheChosenClassIntoTheWeightCombo()
		{
			var main = Ui.Main();
			var w = Ui.OpenModule(main, "buttonWeight");
			string shown = null;
			// The handler ignores any window except the picker. Inside it, searching 050 finds 12
			// 050, whose milling class 13b the label shows before OK returns it.
			Ui.Modal(() => Ui.Click(w, "btnVyberObrobProfily_Click"), dlg =>
			{
				if (!(dlg is tpv.frmObrob)) return false;
				Ui.Get<TextBox>(dlg, "txtHledatCo").Text = "050";
				Ui.Click(dlg, "btnHledat_Click");
				shown = ((tpv.frmObrob)dlg).lblObrob.Text;
				Ui.Click(dlg, "btnOK_Click");
				return true;
			});
			Assert.Equal("13b", shown);
			// The chosen class ends up as the text of the weight window's cboObrob.
			Assert.Equal("13b", Ui.Get<ComboBox>(w, "cboObrob").Text);
			Ui.Close(main);
		}

		[Fact]
		public void UnlicensedEditsPrintAndExportStopAtTheGate()
		{
			var main = Ui.Main();
			var f = Ui.OpenModule(main, "buttonMachinability");
			Hledat(f, "");
			// New, edit, delete, print preview, print and export; each must end in a single
			// message mentioning Registrace.
			foreach (var h in new[] { "btnNovy_Click", "Upravit_Click", "btnOdstranit_Click", "toolStripMenuItem4_Click", "toolStripMenuItem5_Click", "btnExportToExcel_Click" })
				Assert.Contains("Registrace", Ui.Modal(() => Ui.Click(f, h)).Single());
			Assert.Equal(3L, Ui.Sql("SELECT COUNT(*) FROM tb_Obrobitelnost"));
			// History is also empty, so the gated edit and delete wrote nothing aside.
			Assert.Equal(0L, Ui.Sql("SELECT COUNT(*) FROM tb_Obrobitelnost_H"));
			Ui.Close(main);
		}
	}
}
