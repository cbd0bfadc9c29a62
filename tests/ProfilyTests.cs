/*
 * Drives the profile module window through its own handlers and checks grid cells and total labels
 * against numbers worked by hand from the seed tables. The constructor gives every test a fresh
 * database, a six-place number format, an opened window and fixed machinability and blasting
 * choices. Dispose closes all of it again. Profil and Ostatni build a filler for the entry dialog,
 * Potvrd turns a filler into an answer for Ui.Modal, and Pridej clicks the new-row handler with
 * that answer. Cell and Total read back what the window shows.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using Profily;
using Xunit;

namespace TPV.Tests
{
	/// <summary>
	/// 008 Profily as MainForm opens it (buttonProfiles); rows are entered through frmZadaniProfily as a user fills it.
	/// Seed data (Db_TPV/main.sql): IPE 100 = Hm1M 8.1, Plocha 0.4, CasRez 1.5; tb_Rezani 1.0 up to 50 mm, 2.0 up to
	/// 100 mm; tb_RezOst T 0.4 / S 0.7; saws 1.0 / 0.6; machinability 14b = 1, 13b = 1.26; density 7.85, Al 2.7.
	/// </summary>
	public class ProfilyTests : IDisposable
	{
		/// <summary>
		/// The main window holds the module as an MDI child, and Dispose closes both through it.
		/// </summary>
		readonly MainForm main;
		readonly Form f;
		readonly DataGridView g;

		public ProfilyTests()
		{
			// This rebuilds the databases and copies the shipped settings file, so it runs before
			// the format is written and before the main window starts.
			Ui.FreshDb();
			// The results are checked to six places: a six-place format under the node fce.GetFormat reads (its
			// hidden name, here the marker), as a user may set it; the shipped settings file holds 0.00.
			new tpv.cXML().WriteValue("_845109186", "0.000000");
			main = Ui.Main();
			f = Ui.OpenModule(main, "buttonProfiles");
			g = Ui.Get<DataGridView>(f, "dgvOperace");
			// worked examples: saw coefficient 1, machinability 14b (coefficient 1), blasting 2 min/m2
			Ui.Modal(() =>
			{
				// The choices are set inside Ui.Modal so their change handlers run with the
				// message loop pumped, and any window they raise is closed.
				Ui.Get<ComboBox>(f, "cboObrobitelnost").Text = "14b";
				// The value is a long so it compares equal with the Int64 keys that SQLite integer
				// columns give; an int 2 would not match.
				Ui.Get<ComboBox>(f, "cboTryskani").SelectedValue = 2L;
			});
		}

		/// <summary>
		/// Closing answers Yes to any question the windows ask, so no modal window outlives the
		/// test.
		/// </summary>
		public void Dispose()
		{
			Ui.Close(main);
		}

		/// <summary>Adds a row through the form's "Nový úkon" with the dialog filled by fill, confirmed by its OK.</summary>
		System.Collections.Generic.List<string> Pridej(Action<frmZadaniProfily> fill) =>
			Ui.Modal(() => Ui.Click(f, "bntNovyUkon_Click"), Potvrd(fill));

		/// <summary>
		/// Any other window gets false, and Ui.Modal closes it. For the entry dialog it fills the
		/// fields, presses OK and returns true only if the dialog accepted. A refused dialog is
		/// therefore closed and adds no row.
		/// </summary>
		static Func<Form, bool> Potvrd(Action<frmZadaniProfily> fill) => d =>
		{
			var z = d as frmZadaniProfily;
			if (z == null) return false;
			fill(z);
			Ui.Click(z, "btnOK_Click");
			return z.DialogResult == DialogResult.OK;
		};

		/// <summary>
		/// The family is the first word of the size, so "IPE 100" selects "IPE" and then "IPE 100".
		/// FindStringExact gives -1 for a missing text, which leaves no item selected.
		/// </summary>
		static Action<frmZadaniProfily> Profil(string rozmer, int pocet, string delka, int rezim = 0) => z =>
		{
			z.tabOperace.SelectedIndex = 0;
			z.cboProfil.SelectedIndex = z.cboProfil.FindStringExact(rozmer.Split(' ')[0]);
			z.cboProfilRozmer.SelectedIndex = z.cboProfilRozmer.FindStringExact(rozmer);
			z.numPocetProfil.Value = pocet;
			// Mode 0 takes the text as a length in mm and mode 1 as a mass in kg per piece. In the
			// first test, 81 kg in mode 1 becomes a length of 10000 mm.
			z.cboVypocetHmDel.SelectedIndex = rezim;
			z.txtProfilDelka.Text = delka;
		};

		/// <summary>
		/// The second tab takes a shape code and up to three dimensions whose meaning depends on
		/// the shape. A flat bar takes width, thickness and length. A tube takes diameter, wall and
		/// length. Round and hexagon bars take a size and then the length in R2.
		/// </summary>
		static Action<frmZadaniProfily> Ostatni(string tvar, string r1, string r2, string r3) => z =>
		{
			z.tabOperace.SelectedIndex = 1;
			z.cboProfilOst.SelectedIndex = z.cboProfilOst.FindStringExact(tvar);
			z.txtProfilOstR1.Text = r1;
			z.txtProfilOstR2.Text = r2;
			z.txtProfilOstR3.Text = r3;
		};

		/// <summary>
		/// The cell's raw value is turned into text and parsed with double.Parse in the current
		/// culture.
		/// </summary>
		double Cell(int row, string col) => double.Parse(g[col, row].Value.ToString());
		double Total(string label) => double.Parse(Ui.Get<Label>(f, label).Text);

		[Fact]
		public void ProfileRowInLengthAndMassModeAndTotals()
		{
			// Row 0 worked through: sawing is CasRez 1.5 × saw 1 × machinability 1 × 2 pieces =
			// 3.0 min. The surface is 0.4 m2/m × 1 m × 2 = 0.8 m2, and blasting is 2 min/m2 × 0.8
			// = 1.6 min. The mass is 8.1 kg/m × 1 m = 8.1 per piece, 16.2 for both.
			Pridej(Profil("IPE 100", 2, "1000"));
			Pridej(Profil("IPE 100", 1, "81", rezim: 1));

			Assert.Equal(2, g.Rows.Count);
			Assert.Equal("Profil IPE IPE 100", g["col_Popis", 0].Value);
			Assert.Equal(1000, Cell(0, "col_Delka"), 6);
			Assert.Equal(3.0, Cell(0, "col_Rezani"), 6);
			Assert.Equal(0.8, Cell(0, "col_NatPlocha"), 6);
			Assert.Equal(1.6, Cell(0, "col_Tryskani"), 6);
			Assert.Equal(8.1, Cell(0, "col_Hmotnost_M"), 6);
			Assert.Equal(8.1, Cell(0, "col_Hmotnost_Ks"), 6);
			Assert.Equal(16.2, Cell(0, "col_Hmotnost"), 6);
			// mass mode: 81 kg of 8.1 kg/m is 10 m
			Assert.Equal(10000, Cell(1, "col_Delka"), 6);
			Assert.Equal(81, Cell(1, "col_Hmotnost_Ks"), 6);
			// The single 10 m piece gives 0.4 × 10 = 4.0 m2 and 8.0 min of blasting, and it is
			// sawn once for 1.5 min.
			Assert.Equal(4.0, Cell(1, "col_NatPlocha"), 6);

			// Each total label is the sum of that column over both rows.
			Assert.Equal(3.0 + 1.5, Total("lblRezani"), 6);
			Assert.Equal(0.8 + 4.0, Total("lblNatPlocha"), 6);
			Assert.Equal(1.6 + 8.0, Total("lblTryskani"), 6);
			Assert.Equal(16.2 + 81, Total("lblHmotnost"), 6);
		}

		/// <summary>
		/// Mass per metre is the section area times 7.85 kg/dm3. For the 60×5 tube that is π/4 ×
		/// (60² − 50²) = 863.9 mm2, giving 6.781913 kg/m. Blasting is the surface times 2 min/m2,
		/// and the shape's sawing factor multiplies the tb_Rezani time for the size.
		/// </summary>
		[Theory]
		[InlineData("PLO", "50", "10", "1000", 3.925, 0.121, 1.0)]         // flat: sawing time looked up at (A+B)/2 = 30
		[InlineData("TRKR", "60", "5", "1000", 6.781913, 0.188496, 0.8)]   // thin tube (t/D < 0.1): factor T 0.4 × 2.0
		[InlineData("TRKR", "60", "10", "1000", 12.330753, 0.188496, 1.4)] // thick tube: factor S 0.7 × 2.0
		[InlineData("KR", "40", "1000", "", 9.864601, 0.128177, 1.0)]      // round bar: R2 is the length
		[InlineData("6HR", "30", "1000", "", 6.118467, 0.103923, 1.0)]     // hexagon: R2 is the length
		public void OtherProfileRowPerShape(string tvar, string r1, string r2, string r3, double kgM, double plocha, double rezani)
		{
			Pridej(Ostatni(tvar, r1, r2, r3));

			// An empty ErrorText means the window computed the row without marking it.
			Assert.Equal("", g.Rows[0].ErrorText);
			Assert.Equal(1000, Cell(0, "col_Delka"), 6);
			Assert.Equal(kgM, Cell(0, "col_Hmotnost_M"), 5);
			// There is one piece of 1000 mm, so the row mass equals the mass per metre.
			Assert.Equal(kgM, Cell(0, "col_Hmotnost"), 5);
			Assert.Equal(plocha, Cell(0, "col_NatPlocha"), 5);
			Assert.Equal(plocha * 2, Cell(0, "col_Tryskani"), 5);
			Assert.Equal(rezani, Cell(0, "col_Rezani"), 6);
		}

		[Fact]
		public void TubeWithWallOfHalfTheDiameterIsRejected()
		{
			// A 30 mm wall on a 60 mm diameter is refused. The last window met is the error
			// message box, and the row left in the grid has no mass.
			var seen = Pridej(Ostatni("TRKR", "60", "30", "1000"));

			Assert.Equal("Chyba zadání!|OK", seen.Last());
			Assert.Null(g["col_Hmotnost", 0].Value);
		}

		/// <summary>
		/// Each combo change recomputes the existing row. Saw 2 has coefficient 0.6, so sawing is
		/// 1.5 × 0.6 × 2 = 1.8. Density 3 scales the mass per metre by 2.7 / 7.85. Machinability
		/// 13b multiplies sawing by 1.26.
		/// </summary>
		[Fact]
		public void RowsAreRecalculatedWhenSawDensityOrMachinabilityChange()
		{
			Pridej(Profil("IPE 100", 2, "1000"));

			Ui.Modal(() => Ui.Get<ComboBox>(f, "cboPila").SelectedValue = 2L);
			Assert.Equal(1.5 * 0.6 * 2, Cell(0, "col_Rezani"), 6);
			Assert.Equal(1.8, Total("lblRezani"), 6);

			Ui.Modal(() => Ui.Get<ComboBox>(f, "cboHustota").SelectedValue = 3L);
			Assert.Equal(8.1 / 7.85 * 2.7, Cell(0, "col_Hmotnost_M"), 5);
			Assert.Equal(8.1 / 7.85 * 2.7 * 2, Total("lblHmotnost"), 4);

			// machinability picked by steel grade through tpv.frmObrob (its milling/sawing class)
			Ui.Sql("INSERT INTO tb_Obrobitelnost (Znacka_oceli, Stav, Soustruzeni, Frezovani, Brouseni) VALUES ('11 523', 'N', '14b', '13b', '14b')");
			// The answer finds the row holding the new grade, makes it current and selected, and
			// presses OK. It returns true so Ui.Modal does not close the dialog a second time.
			Ui.Modal(() => Ui.Click(f, "btnVyberObrobProfily_Click"), d =>
			{
				if (!(d is tpv.frmObrob)) return false;
				var dgv = Ui.Get<DataGridView>(d, "dgvObrob");
				var r = dgv.Rows.Cast<DataGridViewRow>().First(x => x.Cells.Cast<DataGridViewCell>().Any(c => "11 523".Equals(c.Value)));
				dgv.CurrentCell = r.Cells[1];
				r.Selected = true;
				Ui.Click(d, "btnOK_Click");
				return true;
			});
			Assert.Equal("13b", Ui.Get<ComboBox>(f, "cboObrobitelnost").Text);
			// The 1.26 of 13b stacks on the 0.6 of the saw chosen earlier.
			Assert.Equal(1.5 * 0.6 * 1.26 * 2, Cell(0, "col_Rezani"), 6);
		}

		[Fact]
		public void EditReopensTheRowInTheDialogAndRecalculatesIt()
		{
			Pridej(Profil("IPE 100", 2, "1000"));
			frmZadaniProfily dialog = null;

			// The cell handler gets the Edit column's index, as a click on that cell would. The
			// dialog must open filled from row 0 before the count is raised to 3.
			Ui.Modal(() => Ui.Call(f, "dgvOperace_CellContentClick", g, new DataGridViewCellEventArgs(g.Columns["colEdit"].Index, 0)), d =>
			{
				dialog = d as frmZadaniProfily;
				if (dialog == null) return false;
				Assert.Equal("IPE 100", dialog.cboProfilRozmer.Text);
				Assert.Equal("1000", dialog.txtProfilDelka.Text);
				Assert.Equal(2, dialog.numPocetProfil.Value);
				return Potvrd(z => z.numPocetProfil.Value = 3)(d);
			});

			Assert.NotNull(dialog);
			// Editing replaces row 0 rather than adding a row: there is still one row, of 8.1 × 3
			// = 24.3 kg.
			Assert.Equal(1, g.Rows.Count);
			Assert.Equal(24.3, Cell(0, "col_Hmotnost"), 6);
			Assert.Equal(24.3, Total("lblHmotnost"), 6);
		}

		[Fact]
		public void CopyDeleteAndClearRowsUpdateTheTotals()
		{
			Pridej(Profil("IPE 100", 2, "1000"));
			void Klik(string col, int row) =>
				Ui.Modal(() => Ui.Call(f, "dgvOperace_CellContentClick", g, new DataGridViewCellEventArgs(g.Columns[col].Index, row)));

			// Copy adds a second 16.2 kg row, so the mass total doubles.
			Klik("colCopy", 0);
			Assert.Equal(2, g.Rows.Count);
			Assert.Equal(32.4, Total("lblHmotnost"), 6);

			Klik("colOdstranit", 0);
			Assert.Equal(1, g.Rows.Count);
			Assert.Equal(16.2, Total("lblHmotnost"), 6);

			// Clearing asks first. Setting DialogResult to Yes answers the question and closes the
			// dialog.
			Ui.Modal(() => Ui.Click(f, "toolStripMenuItem_Vycistit_Click"), d => { d.DialogResult = DialogResult.Yes; return false; });
			Assert.Equal(0, g.Rows.Count);
			Assert.Equal(0, Total("lblHmotnost"));
		}

		[Fact]
		public void DraggingARowMovesIt()
		{
			Pridej(Profil("IPE 100", 1, "1000"));
			Pridej(Profil("IPE 120", 1, "1000"));
			System.Drawing.Point Stred(int row)
			{
				var r = g.GetCellDisplayRectangle(g.Columns["col_Popis"].Index, row, false);
				return new System.Drawing.Point(r.X + r.Width / 2, r.Y + r.Height / 2);
			}
			var z = Stred(0);
			// The drop event takes screen coordinates while the mouse-down event takes client
			// ones, so only the drop point goes through PointToScreen.
			var na = g.PointToScreen(Stred(1));

			// The mouse-down records which row the drag starts from, before the drop handler moves
			// that row.
			Ui.Call(f, "dgvOperace_MouseDown", g, new MouseEventArgs(MouseButtons.Left, 1, z.X, z.Y, 0));
			Ui.Modal(() => Ui.Call(f, "dgvOperace_DragDrop", g,
				new DragEventArgs(new DataObject(g.Rows[0]), 0, na.X, na.Y, DragDropEffects.Move, DragDropEffects.Move)));

			Assert.Equal(new[] { "Profil IPE IPE 120", "Profil IPE IPE 100" }, g.Rows.Cast<DataGridViewRow>().Select(r => r.Cells["col_Popis"].Value));
			// Moving a row changes the order but not the totals.
			Assert.Equal(8.1 + 10.4, Total("lblHmotnost"), 6);
		}

		[Fact]
		public void ObnovitRecalculatesEveryRowFromTheTables()
		{
			Pridej(Profil("IPE 100", 2, "1000"));
			Ui.Sql("UPDATE tb_Profily SET CasRez = 2.5 WHERE Oznaceni = 'IPE 100'");

			// After refresh the row is recomputed from the updated table: 2.5 × 2 pieces = 5.0.
			Ui.Modal(() => Ui.Click(f, "obnovitToolStripMenuItem_Click"));

			Assert.Equal(5.0, Cell(0, "col_Rezani"), 6);
			Assert.Equal(5.0, Total("lblRezani"), 6);
		}

		[Fact]
		public void SaveAsWritesHeadAndGridAndSaveOverwritesThem()
		{
			Pridej(Profil("IPE 100", 2, "1000"));
			// This answers frmSave with a name and presses its Uloz. Any other window is closed.
			Func<Form, bool> nazev = d =>
			{
				if (!(d is tpv.frmSave s)) return false;
				s.txtNazev.Text = "Hala A";
				Ui.Click(s, "Uloz");
				return true;
			};

			var seen = Ui.Modal(() => Ui.Click(f, "uložitJakoToolStripMenuItem_Click"), nazev);
			Assert.Equal("TPV výpočty|OK", seen.Last());
			// Values are stored as text with a comma and six places, and grid cells as
			// "column@value".
			Assert.Equal("Profily|Hala A|Pásová pila|14b|16,200000",
				Ui.Sql("SELECT Typ || '|' || Nazev || '|' || H_Col1 || '|' || H_Col2 || '|' || H_Col8 FROM tb_SaveHead", true));
			Assert.Equal("col_id_Operace@Profily|col_Pocet@2|col_Hmotnost@16,200000",
				Ui.Sql("SELECT col1 || '|' || col5 || '|' || col20 FROM tb_SaveGrid WHERE fk_Head = 1", true));

			Pridej(Profil("IPE 120", 1, "1000"));
			// Saving the record just saved overwrites it, leaving one head with now two grid
			// lines.
			seen = Ui.Modal(() => Ui.Click(f, "toolStripMenuItem3_Click"), nazev);
			Assert.Equal("TPV výpočty|OK", seen.Last());
			Assert.Equal(1L, Ui.Sql("SELECT COUNT(*) FROM tb_SaveHead", true));
			Assert.Equal(2L, Ui.Sql("SELECT COUNT(*) FROM tb_SaveGrid WHERE fk_Head = 1", true));
		}

		[Fact]
		public void UnlicensedSaveAsStopsAtFiveRecords()
		{
			Pridej(Profil("IPE 100", 2, "1000"));
			// Five records already exist, so Save As adds none and ends with a message box.
			for (int i = 0; i < 5; i++)
				Ui.Sql("INSERT INTO tb_SaveHead (Typ, Nazev) VALUES ('Profily', 'x')", true);

			var seen = Ui.Modal(() => Ui.Click(f, "uložitJakoToolStripMenuItem_Click"), d =>
			{
				if (!(d is tpv.frmSave s)) return false;
				s.txtNazev.Text = "Hala B";
				Ui.Click(s, "Uloz");
				return true;
			});

			Assert.Equal("TPV výpočty|OK", seen.Last());
			Assert.Equal(5L, Ui.Sql("SELECT COUNT(*) FROM tb_SaveHead", true));
		}

		[Fact]
		public void UnlicensedNewRowStopsAtFiveRows()
		{
			for (int i = 0; i < 5; i++)
				Pridej(Profil("IPE 100", 1, "1000"));
			var shown = new System.Collections.Generic.List<Type>();

			// Only frmHlaska comes up, no entry dialog opens, and the row count stays at five.
			Ui.Modal(() => Ui.Click(f, "bntNovyUkon_Click"), d => { shown.Add(d.GetType()); return false; });

			Assert.Equal(new[] { typeof(tpv.frmHlaska) }, shown);
			Assert.Equal(5, g.Rows.Count);
		}

		[Theory]
		[InlineData("toolStripMenuItem4_Click")]
		[InlineData("toolStripMenuItem5_Click")]
		[InlineData("exportDoExceluToolStripMenuItem_Click")]
		public void UnlicensedPrintPreviewAndExportStopAtTheGate(string handler)
		{
			Pridej(Profil("IPE 100", 2, "1000"));

			var shown = new System.Collections.Generic.List<Type>();

			// Print, preview and export each show frmHlaska and no other window.
			Ui.Modal(() => Ui.Click(f, handler), d => { shown.Add(d.GetType()); return false; });

			Assert.Equal(new[] { typeof(tpv.frmHlaska) }, shown);
		}
	}
}
