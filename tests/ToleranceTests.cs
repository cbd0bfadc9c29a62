/*
 * xUnit tests that drive frmTolerance the way a user would. xUnit builds a new instance for each
 * test, so each test runs the constructor again and starts with a fresh database and a freshly
 * opened module. Vypocet types a size, sets both class combos and clicks compute. Dira and Hridel
 * join four result fields into one string, so each test can compare them in a single assert. The
 * tests check the computed deviations and limits, the sketch layout, the rows written to
 * tb_ToleranceHistorie, the fit and history dialogs, the window menu, and print gating.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace TPV.Tests
{
	/// <summary>Tolerances (009): frmTolerance opened from MainForm, its fits dialog and history.</summary>
	public class ToleranceTests : IDisposable
	{
		readonly MainForm main;
		readonly Form f;

		public ToleranceTests()
		{
			Ui.FreshDb();
			main = Ui.Main();
			f = Ui.OpenModule(main, "buttonTolerance");
		}

		public void Dispose() { Ui.Close(main); }

		string T(string name) => Ui.Get<Control>(f, name).Text;

		/// <summary>
		/// Passing an empty class clears that combo instead of typing text into it. This lets a
		/// test check how the form handles a missing class.
		/// </summary>
		void Vypocet(string rozmer, string dira, string hridel)
		{
			Ui.Get<TextBox>(f, "txtRozmer").Text = rozmer;
			foreach (var (cbo, text) in new[] { ("cboDira", dira), ("cboHridel", hridel) })
				// (Mono's bound combo goes to item 0 on the first -1 after a selection)
				if (text == "") Ui.Get<ComboBox>(f, cbo).SelectedIndex = Ui.Get<ComboBox>(f, cbo).SelectedIndex = -1;
				else Ui.Get<ComboBox>(f, cbo).Text = text;
			// Computing a valid input must produce nothing in the list returned by Ui.Modal.
			Assert.Empty(Ui.Modal(() => Ui.Click(f, "btnVypocet_Click")));
		}

		/// <summary>
		/// The fields are in the order upper deviation, lower deviation, upper limit, lower limit.
		/// For 50 h6 that gives 0,000 −0,016, then 50,000 and 50 − 0,016 = 49,984.
		/// </summary>
		string Hridel() => string.Join(" ", T("txtHmu"), T("txtDmu"), T("txtHmuCelk"), T("txtDmuCelk"));
		string Dira() => string.Join(" ", T("txtHmuDira"), T("txtDmuDira"), T("txtHumDiraCelk"), T("txtDmuDiraCelk"));

		[Fact]
		public void H7h6At50GivesIsoDeviationsSketchAndOneHistoryRow()
		{
			Assert.Equal("frmTolerance", f.Name);
			Vypocet("50", "H7", "h6");
			// 50 mm is the top of the range 30–50 (H7 +25/0 µm, h6 0/−16 µm), not the bottom of 50–80
			Assert.Equal("0,025 0,000 50,025 50,000", Dira());
			Assert.Equal("0,000 -0,016 50,000 49,984", Hridel());
			// txtDiraImg is expected 20 px above the top of the picture, and txtHridel level with
			// it.
			int y = Ui.Get<PictureBox>(f, "pictureBox1").Location.Y;
			Assert.Equal(y - 20, Ui.Get<Control>(f, "txtDiraImg").Location.Y);
			Assert.Equal(y, Ui.Get<Control>(f, "txtHridel").Location.Y);
			Assert.True(Ui.Get<Control>(f, "txtDiraImg").Visible && Ui.Get<Control>(f, "txtHridel").Visible);
			// GROUP_CONCAT runs over the whole table, so a second history row would add text and
			// fail the match. The size is stored as the real 50.0, and a set date shows as 1.
			Assert.Equal("50.0|H7|h6|0,025|0,000|-0,016|49,984|1", Ui.Sql(@"SELECT GROUP_CONCAT(Rozmer||'|'||TolPoleD||'|'||TolPoleH||'|'||HorTolD||'|'||DolTolD
				||'|'||DolTolH||'|'||DolMezRozH||'|'||(Datum IS NOT NULL)) FROM tb_ToleranceHistorie", true));
		}

		[Fact]
		public void CzechDecimalSizeFindsItsRange()
		{
			// The size uses a comma as the decimal mark. The hole's upper limit is 50,5 + 0,030 =
			// 50,530.
			Vypocet("50,5", "H7", "g6");
			Assert.Equal("0,030 0,000 50,530 50,500", Dira());
			Assert.Equal("-0,010 -0,029 50,490 50,471", Hridel());
			Assert.Equal(50.5, Ui.Sql("SELECT Rozmer FROM tb_ToleranceHistorie", true));
		}

		[Fact]
		public void SizeOutsideTheTableShowsDashes()
		{
			Vypocet("600", "H7", "h6");
			Assert.Equal("--- --- --- ---", Dira());
			Assert.Equal("--- --- --- ---", Hridel());
			Assert.False(Ui.Get<Control>(f, "txtHridel").Visible);
		}

		[Fact]
		public void BlankClassDoesNotKeepThePreviousResult()
		{
			Vypocet("50", "H7", "h6");
			Vypocet("20", "H7", "");
			Assert.Equal("0,021 0,000 20,021 20,000", Dira());
			// Blank fields still join with spaces, so the result is trimmed before the comparison.
			Assert.Equal("", Hridel().Trim());
			Assert.False(Ui.Get<Control>(f, "txtHridel").Visible);
			// The newest row is taken by Id. IFNULL makes NULL and empty both print as nothing, so
			// "|" means the shaft class and the lower shaft limit are both blank.
			Assert.Equal("|", Ui.Sql("SELECT IFNULL(TolPoleH,'')||'|'||IFNULL(DolMezRozH,'') FROM tb_ToleranceHistorie ORDER BY Id DESC LIMIT 1", true));
		}

		[Fact]
		public void RecommendedFitFillsBothClassesAndRecomputes()
		{
			Ui.Get<TextBox>(f, "txtRozmer").Text = "50";
			string popis = null, pouziti = null;
			var seen = Ui.Modal(() => Ui.Click(f, "btnVyber_Click"), d =>
			{
				if (!(d is Tolerance.frmVyberUlozeni)) return false;
				var dgvPopis = Ui.Get<DataGridView>(d, "dgvPopis");
				var dgvSeznam = Ui.Get<DataGridView>(d, "dgvSeznam");
				popis = dgvPopis.Rows.Count > 0 ? dgvPopis[0, 0].FormattedValue.ToString() : null;
				// Selects the third row of the list, if it has one. Its fit is expected to be
				// H8/f7.
				if (dgvSeznam.Rows.Count > 2) dgvSeznam.CurrentCell = dgvSeznam[0, 2];
				pouziti = Ui.Get<TextBox>(d, "txtPoziti").Text;
				Ui.Click(d, "btnVybrat_Click");
				return true;
			});
			Assert.Equal("Uložení s vůlí", popis);
			Assert.Equal("Otočné spoje s běžnou vůlí, kluzná ložiska", pouziti);
			Assert.Equal("H8", Ui.Get<ComboBox>(f, "cboDira").Text);
			Assert.Equal("f7", Ui.Get<ComboBox>(f, "cboHridel").Text);
			// H8 at 50 gives +39/0 µm, and f7 gives −25/−50 µm.
			Assert.Equal("0,039 0,000 50,039 50,000", Dira());
			Assert.Equal("-0,025 -0,050 49,975 49,950", Hridel());
		}

		[Fact]
		public void HistoryListsNewestFirst()
		{
			Vypocet("50", "H7", "h6");
			Vypocet("60", "H8", "f7");
			string[] rows = null;
			Ui.Modal(() => Ui.Click(f, "toolStripMenuItemHistorie_Click"), d =>
			{
				if (!(d is Tolerance.frmHistorieTol)) return false;
				var g = Ui.Get<DataGridView>(d, "dataGridView1");
				rows = g.Rows.Cast<DataGridViewRow>().Select(r => r.Cells["col_rozmer"].FormattedValue + " " + r.Cells["col_tolPoleD"].FormattedValue).ToArray();
				return false;
			});
			// The later 60 H8 calculation must come before the earlier 50 H7 one.
			Assert.Equal(new[] { "60 H8", "50 H7" }, rows);
		}

		[Fact]
		public void MenuMaximisesRestoresAndCloses()
		{
			Ui.Click(f, "toolStripMenuItemMax_Click");
			Assert.Equal(FormWindowState.Maximized, f.WindowState);
			// A second click switches the window back to Normal.
			Ui.Click(f, "toolStripMenuItemMax_Click");
			Assert.Equal(FormWindowState.Normal, f.WindowState);
			Ui.Modal(() => Ui.Click(f, "zavřítToolStripMenuItem_Click"));
			Assert.Empty(main.MdiChildren);
		}

		[Fact]
		public void UnlicensedPrintAndPreviewStopAtTheGate()
		{
			Vypocet("50", "H7", "h6");
			// Without a licence, each menu item must give exactly one text, and that text must
			// contain "Registrace".
			Assert.Contains("Registrace", Ui.Modal(() => Ui.Click(f, "toolStripMenuItem4_Click")).Single());
			Assert.Contains("Registrace", Ui.Modal(() => Ui.Click(f, "nahledToolStripMenuItem_Click")).Single());
		}
	}
}
