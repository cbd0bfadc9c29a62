/*
 * These xUnit tests drive the turning, drilling and milling editors through their own forms. Each
 * test seeds rows with SQL on a fresh database and opens one form through Otevri, which Dispose
 * closes. Callbacks built by Dialog, Vstup and Ano answer the windows that Ui.Modal reports. Each
 * test then reads the tables back to check what the form stored.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using tpv;
using Xunit;

namespace TPV.Tests
{
	/// <summary>Turning, drilling and milling database editors (001_tpv), driven through their own forms.</summary>
	public class EditorsBTests : IDisposable
	{
		/// <summary>
		/// The one form opened by the current test, closed and disposed in Dispose.
		/// </summary>
		Form okno;

		public EditorsBTests() { Ui.FreshDb(); }

		public void Dispose()
		{
			if (okno != null) { okno.Close(); okno.Dispose(); }
		}

		// ---- helpers: open a form, pick a grid row, fill and confirm a dialog ----

		static void Sql(params string[] prikazy) { foreach (var s in prikazy) Ui.Sql(s); }

		T Otevri<T>(T f) where T : Form
		{
			okno = f;
			// Show runs inside Ui.Modal so windows opened while the form loads are handled.
			Ui.Modal(() => f.Show());
			return f;
		}

		static void Vyber(DataGridView g, int radek)
		{
			// Both CurrentCell and Selected are set because a form may read either one. The cell
			// is the first visible one, since a hidden cell cannot be current.
			g.CurrentCell = g.Rows[radek].Cells.Cast<DataGridViewCell>().First(c => c.Visible);
			g.Rows[radek].Selected = true;
		}

		/// <summary>Answer for Ui.Modal: fills the named fields of the dialog of type T and presses its button.</summary>
		static Func<Form, bool> Dialog<T>(string tlacitko, params string[] poleHodnota) where T : Form => f =>
		{
			// Windows of any other type, such as confirmations before the dialog, get Yes through
			// Ano.
			if (!(f is T)) return Ano(f);
			// Fields are set through Control.Text, so a name may point to a TextBox or a ComboBox.
			for (int i = 0; i < poleHodnota.Length; i += 2) Ui.Get<Control>(f, poleHodnota[i]).Text = poleHodnota[i + 1];
			Ui.Get<Button>(f, tlacitko).PerformClick();
			// Returns true only when the button has closed the dialog. A dialog left visible, for
			// example after a validation refusal, gives false.
			return !f.Visible;
		};

		/// <summary>Answers an InputBox with text; any other window (confirmations) with Yes.</summary>
		static Func<Form, bool> Vstup(string text) => f =>
		{
			var t = f.Controls.OfType<TextBox>().FirstOrDefault();
			// An input box is a window with a TextBox and a button whose DialogResult is OK. Any
			// other window is answered Yes.
			if (t == null || f.Controls.OfType<Button>().All(b => b.DialogResult != DialogResult.OK)) return Ano(f);
			// A null text keeps whatever the box offered.
			if (text != null) t.Text = text;
			f.Controls.OfType<Button>().First(b => b.DialogResult == DialogResult.OK).PerformClick();
			return !f.Visible;
		};

		static System.Collections.Generic.IEnumerable<Control> Vse(Control c) =>
			c.Controls.Cast<Control>().SelectMany(x => Vse(x).Prepend(x));

		/// <summary>
		/// Setting DialogResult closes a modal box with Yes. The false return leaves the rest to
		/// Ui.Modal.
		/// </summary>
		static bool Ano(Form f) { f.DialogResult = DialogResult.Yes; return false; }

		// ---- frmSoustruzeniEdit: lathe limits ----

		frmSoustruzeniEdit Soustruhy()
		{
			// Seeds lathe 2 and items numbered 3 for length, material, limits, a knife and an
			// Excel sheet, so every grid of lathe 2 has one row.
			Sql("INSERT INTO TAB_SOUSTRUZNE_STROJE VALUES (2, 'Soustruh A')",
				"INSERT INTO TAB_SOUSTRUZENI_DELKA VALUES (3)",
				"INSERT INTO TAB_SOUSTRUZENI_MAT_NAZEV VALUES (3)",
				"INSERT INTO TAB_MATERIAL_OMEZENI VALUES (2, 3, '11 500', 1.1)",
				"INSERT INTO TAB_NASTROJE_OMEZENI VALUES (2, 3, 'Ocel', 'hrubování', 0.5)",
				"INSERT INTO TAB_NASTROJE_NA_STROJI VALUES (3, 2, 'Nůž 1', 'ubírací', 2)",
				"INSERT INTO TAB_EXCEL_SOUBORY VALUES (3, 'List1', 0)");
			var f = Otevri(new frmSoustruzeniEdit());
			// The value is a long because SQLite integer keys come back as Int64. Selecting it
			// loads the grids of lathe 2.
			Ui.Modal(() => Ui.Get<ComboBox>(f, "cbxSoustruhy").SelectedValue = 2L);
			return f;
		}

		[Fact]
		public void Soustruzeni_ListsTheLimitsOfTheChosenMachine()
		{
			var f = Soustruhy();
			Assert.Equal(new[] { 1, 1, 1 }, new[] { "dgvEditMaterial", "dgvEditNastroje", "dgvNastrojeNaStrojich" }
				.Select(g => Ui.Get<DataGridView>(f, g).Rows.Count));
			// Column 1 of the first row of the knives grid holds the knife's name.
			Assert.Equal("Nůž 1", Ui.Get<DataGridView>(f, "dgvNastrojeNaStrojich")[1, 0].Value);
		}

		[Fact]
		public void Soustruzeni_RenamesTheMachine()
		{
			var f = Soustruhy();
			// The button under this handler asks for a new machine name in an input box and stores
			// it in ST_NAZEV.
			Ui.Modal(() => Ui.Click(f, "btnMaterialAdd_Click"), Vstup("Soustruh B"));
			Assert.Equal("Soustruh B", Ui.Sql("SELECT ST_NAZEV FROM TAB_SOUSTRUZNE_STROJE WHERE ID = 2"));
		}

		[Fact]
		public void Soustruzeni_DeleteConfigurationClearsTheMachinesLimits()
		{
			var f = Soustruhy();
			Ui.Modal(() => Ui.Get<Button>(f, "btnEditStandard").PerformClick(), Ano);
			// The four counts are added together, so 0 means every limit table of the machine was
			// emptied.
			Assert.Equal(0L, Ui.Sql("SELECT (SELECT COUNT(*) FROM TAB_MATERIAL_OMEZENI) + (SELECT COUNT(*) FROM TAB_NASTROJE_OMEZENI)"
				+ " + (SELECT COUNT(*) FROM TAB_NASTROJE_NA_STROJI) + (SELECT COUNT(*) FROM TAB_EXCEL_SOUBORY)"));
			Assert.Equal(0, Ui.Get<DataGridView>(f, "dgvEditMaterial").Rows.Count);
		}

		[Fact]
		public void Soustruzeni_EditsTheCuttingSpeedOfTheMaterial()
		{
			// The material's construction 3 gets outer speed 100 and inner speed 80. Only the
			// outer speed is edited below.
			Sql("INSERT INTO konstrukce_reziny (konstrukce_id, rezna_rychlost_vnejsi, rezna_rychlost_vnitrni) VALUES (3, 100, 80)");
			var f = Soustruhy();
			Vyber(Ui.Get<DataGridView>(f, "dgvEditMaterial"), 0);
			string shown = null;
			Ui.Modal(() => Ui.Click(f, "editMaterialToolStripMenuItem_Click"), d =>
			{
				if (d is frmReznaRychlost) shown = Ui.Get<TextBox>(d, "txtRezVnejsi").Text;
				return Dialog<frmReznaRychlost>("btnNovy", "txtRezVnejsi", "120,5")(d);
			});
			Assert.Equal("100", shown);
			Assert.Equal(120.5, Ui.Sql("SELECT rezna_rychlost_vnejsi FROM konstrukce_reziny WHERE konstrukce_id = 3"));
			// The inner speed must stay 80, so saving must not overwrite the other column.
			Assert.Equal(80.0, Ui.Sql("SELECT rezna_rychlost_vnitrni FROM konstrukce_reziny WHERE konstrukce_id = 3"));
		}

		[Fact]
		public void Soustruzeni_ToolLimitAndToolOnMachineKeepTheirOwnRoughnessRecords()
		{
			var f = Soustruhy();
			// material 3 (outer) and tool 3 (inner) share the number 3
			Vyber(Ui.Get<DataGridView>(f, "dgvEditNastroje"), 0);
			// Je_Vnitrni separates the two records: 0 for the tool limit and 1 for the tool on the
			// machine, both with R_ID 3.
			Ui.Modal(() => Ui.Click(f, "btnNastrojeEdit_Click"), Dialog<frmDrsnotPosuvTriska>("btnUlozit", "txtDrsnost", "1,6", "txtPosuv", "0,2", "txtTriska", "3"));
			Vyber(Ui.Get<DataGridView>(f, "dgvNastrojeNaStrojich"), 0);
			Ui.Modal(() => Ui.Click(f, "btnNastrojeEdit_Click_1"), Dialog<frmDrsnotPosuvTriska>("btnUlozit", "txtPosuv", "0,1"));
			Assert.Equal(0.2, Ui.Sql("SELECT Posuv_Min FROM Hodnoty_drsnosti_posuv_triska WHERE R_ID = 3 AND Je_Vnitrni = 0"));
			Assert.Equal(0.1, Ui.Sql("SELECT Posuv_Min FROM Hodnoty_drsnosti_posuv_triska WHERE R_ID = 3 AND Je_Vnitrni = 1"));
			// the tool row is shown again with its own values, not with its name
			string drsnost = null;
			// Reopening the tool limit must show roughness 1,6 from its own record.
			Ui.Modal(() => Ui.Click(f, "btnNastrojeEdit_Click"), d => { drsnost = Ui.Get<TextBox>(d, "txtDrsnost").Text; return false; });
			Assert.Equal("1,6", drsnost);
		}

		[Fact]
		public void Soustruzeni_NewKnifeAppearsOnItsMachine()
		{
			var f = Soustruhy();
			Ui.Modal(() => Ui.Click(f, "btnNovyNuz_Click"), d =>
			{
				if (!(d is frmNovyNuz)) return Ano(d);
				Ui.Get<ComboBox>(d, "cbxStroj").SelectedValue = 2L;
				return Dialog<frmNovyNuz>("btnUlozit", "txtNazev", "Nůž 2", "txtPopis", "zapichovací", "txtHodnota", "1,5")(d);
			});
			// Selecting the lathe again reloads its knives grid, which now has the new knife as a
			// second row.
			Ui.Modal(() => Ui.Get<ComboBox>(f, "cbxSoustruhy").SelectedValue = 2L);
			Assert.Equal(2, Ui.Get<DataGridView>(f, "dgvNastrojeNaStrojich").Rows.Count);
			Assert.Equal(1.5, Ui.Sql("SELECT NAS_HODNOTA FROM TAB_NASTROJE_NA_STROJI WHERE NAS_NAZEV = 'Nůž 2' AND NAS_N_STROJ = 2"));
		}

		// ---- frmSoustrOstEdit ----

		[Fact]
		public void SoustrOst_SavesBothRowsWithTheDateInTheDateColumn()
		{
			var f = Otevri(new frmSoustrOstEdit());
			// Every text box, including nested ones, gets "1" first so no field is left empty. The
			// two coefficients are then set apart.
			foreach (var t in Vse(f).OfType<TextBox>()) t.Text = "1";
			Ui.Get<TextBox>(f, "txtCustKoef").Text = "2,5";
			Ui.Get<TextBox>(f, "txtDadinKoef").Text = "7";
			Ui.Modal(() => Ui.Get<Button>(f, "cmdSave").PerformClick());
			Assert.Equal(2.5, Ui.Sql("SELECT ntcenadan FROM T_SoustrOst WHERE Id = 'DPV'"));
			Assert.Equal(7.0, Ui.Sql("SELECT ntcenadan FROM T_SoustrOst WHERE Id = 'P'"));
			// julianday gives NULL for text it cannot read as a date, so both rows must hold a
			// real date in sndatum.
			Assert.Equal(2L, Ui.Sql("SELECT COUNT(*) FROM T_SoustrOst WHERE julianday(sndatum) IS NOT NULL"));
		}

		// ---- frmVrtaniEdit ----

		[Fact]
		public void VrtaniEdit_SavesTheRowItShows()
		{
			// Two bordered rows: 5, which the form shows, and 6, which must not change.
			Sql("UPDATE Vrtani SET BorderID = 5, BVolume = 1", "UPDATE VrtaniRozmer SET BorderID = 5",
				"INSERT INTO Vrtani (BorderID, BVolume) VALUES (6, 9)", "INSERT INTO VrtaniRozmer (BorderID) VALUES (6)");
			var f = Otevri(new frmVrtaniEdit());
			// The form is expected to show row 5, with volume 1.
			Assert.Equal("1", Ui.Get<TextBox>(f, "txtBVolume").Text);
			foreach (var t in new[] { "txtBVolume", "txtVP", "txtGLength", "txtPP", "txtPV", "txtPrices", "txtWidth", "txtHeight",
				"txtHighBendPlane", "txtBendHeight", "txtWidthBendPlane", "txtR", "txtWeight", "txtLenOfScien", "txtPower" })
				Ui.Get<TextBox>(f, t).Text = "2";
			Ui.Get<TextBox>(f, "txtBVolume").Text = "3,5";
			Ui.Modal(() => Ui.Get<Button>(f, "bUloz").PerformClick());
			Assert.Equal(3.5, Ui.Sql("SELECT BVolume FROM Vrtani WHERE BorderID = 5"));
			// Row 6 keeps its volume 9 after the save.
			Assert.Equal(9.0, Ui.Sql("SELECT BVolume FROM Vrtani WHERE BorderID = 6"));
			Assert.Equal(2.0, Ui.Sql("SELECT Width FROM VrtaniRozmer WHERE BorderID = 5"));
		}

		// ---- frmVrtaniOdjehleni (+Edit) ----

		[Fact]
		public void Odjehleni_NewRowIsListed()
		{
			var f = Otevri(new frmVrtaniOdjehleni());
			// textBox2 and textBox3 of the edit dialog give the upper range and the time. The list
			// then shows one row with time 1.5.
			Ui.Modal(() => Ui.Click(f, "Pridat"), Dialog<frmVrtaniOdjehleniEdit>("button1", "textBox2", "10", "textBox3", "1,5"));
			var g = Ui.Get<DataGridView>(f, "dataGridView1");
			Assert.Equal(1, g.Rows.Count);
			Assert.Equal(1.5, g["cas", 0].Value);
		}

		[Fact]
		public void Odjehleni_EditsTheChosenRow()
		{
			Sql("INSERT INTO VrtaniOdjehleni (id, prDo, cas) VALUES (4, 10, 1)");
			var f = Otevri(new frmVrtaniOdjehleni());
			Vyber(Ui.Get<DataGridView>(f, "dataGridView1"), 0);
			Ui.Modal(() => Ui.Click(f, "Upravit"), Dialog<frmVrtaniOdjehleniEdit>("button1", "textBox3", "2,5"));
			Assert.Equal(2.5, Ui.Get<DataGridView>(f, "dataGridView1")["cas", 0].Value);
			// The aktivni = 1 row of id 4 holds the new time, which matches what the grid shows.
			Assert.Equal(2.5, Ui.Sql("SELECT cas FROM VrtaniOdjehleni WHERE id = 4 AND aktivni = 1"));
		}

		[Fact]
		public void Odjehleni_DeleteHidesTheRowAndUnlinksIt()
		{
			// Cube 1 is linked to deburring row 4. After the delete the link must be NULL.
			Sql("INSERT INTO VrtaniOdjehleni (id, prDo, cas) VALUES (4, 10, 1)", "INSERT INTO VrtaniKostky VALUES (1, 4)");
			var f = Otevri(new frmVrtaniOdjehleni());
			Vyber(Ui.Get<DataGridView>(f, "dataGridView1"), 0);
			Ui.Modal(() => Ui.Click(f, "Smazat"), Ano);
			Assert.Equal(0, Ui.Get<DataGridView>(f, "dataGridView1").Rows.Count);
			Assert.Equal(DBNull.Value, Ui.Sql("SELECT idVrtaniOdjehleni FROM VrtaniKostky"));
		}

		// ---- frm_Vrtani_ObsluhaSoustruhu ----

		[Fact]
		public void VrtaniVyrobky_ListsNormsAndChangesOneInPlace()
		{
			// Article group 5 and norm 100 tie one article to a total norm of 1234.5, which is the
			// one row listed.
			Sql("INSERT INTO Skup_Art VALUES (5, 7)", "INSERT INTO Artikly VALUES (1, 'KVL-1', 'Deska', 7, 3)",
				"INSERT INTO Normy (R_ID, ID_Skup_Art, Norma_Celkem) VALUES (100, 5, 1234.5)");
			var f = Otevri(new frm_Vrtani_ObsluhaSoustruhu());
			var g = Ui.Get<DataGridView>(f, "dgwData");
			Assert.Equal(1, g.Rows.Count);
			Vyber(g, 0);
			// OK on the offered norm ("1 234,50", its digits grouped by a no-break space) keeps the number.
			Ui.Modal(() => Ui.Get<Button>(f, "btnZmenitNormu").PerformClick(), Vstup(null));
			Assert.Equal(1234.5, Ui.Sql("SELECT Norma_Celkem FROM Normy WHERE R_ID = 100 AND ID_Skup_Art = 5"));
			// A new norm typed with a decimal comma replaces the stored value in place.
			Ui.Modal(() => Ui.Get<Button>(f, "btnZmenitNormu").PerformClick(), Vstup("2,25"));
			Assert.Equal(2.25, Ui.Sql("SELECT Norma_Celkem FROM Normy WHERE R_ID = 100 AND ID_Skup_Art = 5"));
		}

		// ---- milling: frmFrezy, frmFrezaMain, frmFrezaEdit, frmEditaceFrezy ----

		static void Freza() => Sql("INSERT INTO Frezy (Id, Id_TypFr, NazFrezy, rrHrub, rrHlaz, prebeh_Hrub, prebeh_Hlaz, vypoctyDle) VALUES (1, 2, 'F1', 1, 2, 3, 4, 1)",
			"INSERT INTO tb_FREZA_FZO VALUES (1, 1, 0.5, 1, 10, 1, 1, 1, 1, 1)");

		[Fact]
		public void Frezy_NewCutterOpensItsEditorAndIsListed()
		{
			var f = Otevri(new frmFrezy());
			string editor = null;
			// frmFrezaMain comes first and takes the cutter's header. frmFrezaEdit then opens for
			// the saved cutter, and its name field is recorded.
			Ui.Modal(() => Ui.Click(f, "btnNew_Click"), d =>
			{
				if (d is frmFrezaEdit) { editor = Ui.Get<TextBox>(d, "txt_NazFrezy").Text; return false; }
				Ui.Get<ComboBox>(d, "cbo_TypFr").SelectedIndex = 1;
				return Dialog<frmFrezaMain>("btnUloz", "txtNazFrezy", "F2", "txt_rrHrub", "1", "txt_rrHlaz", "2", "txt_prebehHrub", "3", "txt_PrebehHlaz", "4")(d);
			});
			Assert.Equal("F2", editor);
			Assert.Equal(1, Ui.Get<DataGridView>(f, "dgv").Rows.Count);
			// Combo index 1 is stored as type 2.
			Assert.Equal(2L, Ui.Sql("SELECT Id_TypFr FROM Frezy WHERE NazFrezy = 'F2'"));
		}

		[Fact]
		public void Frezy_DeleteRemovesAnUnlinkedCutterAndKeepsALinkedOne()
		{
			Freza();
			// Cutter 2 is linked through EvidenceFrez. Both rows are deleted one after the other,
			// and only the linked cutter 2 is expected to remain.
			Sql("INSERT INTO Frezy (Id, NazFrezy) VALUES (2, 'F2')", "INSERT INTO EvidenceFrez VALUES (1, 2, 9, 1)");
			var f = Otevri(new frmFrezy());
			var g = Ui.Get<DataGridView>(f, "dgv");
			Vyber(g, 1);
			Ui.Modal(() => Ui.Click(f, "btnDel_Click"), Ano);
			Vyber(g, 0);
			Ui.Modal(() => Ui.Click(f, "btnDel_Click"), Ano);
			Assert.Equal("2", Ui.Sql("SELECT group_concat(Id) FROM Frezy"));
			Assert.Equal(1, g.Rows.Count);
		}

		[Fact]
		public void Frezy_ACutterMadeAfterADeleteOpensWithNoRows()
		{
			Freza();
			var f = Otevri(new frmFrezy());
			Vyber(Ui.Get<DataGridView>(f, "dgv"), 0);
			Ui.Modal(() => Ui.Click(f, "btnDel_Click"), Ano);
			int radky = -1;
			Ui.Modal(() => Ui.Click(f, "btnNew_Click"), d =>
			{
				if (d is frmFrezaEdit) { radky = Ui.Get<DataGridView>(d, "grid").Rows.Count; return false; }
				return Dialog<frmFrezaMain>("btnUloz", "txtNazFrezy", "F2", "txt_rrHrub", "1", "txt_rrHlaz", "2", "txt_prebehHrub", "3", "txt_PrebehHlaz", "4")(d);
			});
			// The new cutter's editor must start empty, without the rows of the cutter deleted
			// before it.
			Assert.Equal(0, radky);
		}

		[Fact]
		public void FrezaEdit_ShowsTheCutterAndItsHeaderEditIsSavedUnderTheSameId()
		{
			Freza();
			var f = Otevri(new frmFrezaEdit(1));
			// Index 1 in the combo box matches the seeded type 2.
			Assert.Equal(1, Ui.Get<ComboBox>(f, "cbo_TypFr").SelectedIndex);
			int typVDialogu = -1;
			Ui.Modal(() => Ui.Click(f, "btn_upravit_Click"), d =>
			{
				typVDialogu = Ui.Get<ComboBox>(d, "cbo_TypFr").SelectedIndex;
				return Dialog<frmFrezaMain>("btnUloz", "txtNazFrezy", "F1b")(d);
			});
			Assert.Equal(1, typVDialogu);
			// The edited header is saved under the same ID 1 with type 2 in tb_FREZA.
			Assert.Equal("F1b", Ui.Sql("SELECT naz_frezy FROM tb_FREZA WHERE ID = 1 AND typ_frezy = 2"));
		}

		[Fact]
		public void FrezaEdit_AddsACoefficientRow()
		{
			// This type-1 cutter has no coefficient rows, so adding one is allowed.
			Sql("INSERT INTO Frezy (Id, Id_TypFr, NazFrezy, vypoctyDle) VALUES (1, 1, 'F1', 1)");
			var f = Otevri(new frmFrezaEdit(1));
			Ui.Modal(() => Ui.Click(f, "btn_add_Click"), Dialog<frmEditaceFrezy>("btn_Ulozit", "txt_TypHrub", "0,5", "txt_TypOdlehc", "2",
				"txt_Konst1", "1", "txt_Konst2", "2", "txt_Konst3", "3", "txt_Konst4", "4", "txt_Konst5", "5", "txt_Konst6", "6"));
			Assert.Equal(1, Ui.Get<DataGridView>(f, "grid").Rows.Count);
			Assert.Equal(6.0, Ui.Sql("SELECT konst6 FROM tb_FREZA_FZO WHERE id_naz = 1 AND typ_odlehcovani = 2"));
		}

		[Fact]
		public void FrezaEdit_FaceMillRefusesASecondRow()
		{
			Freza();
			var f = Otevri(new frmFrezaEdit(1));
			var okna = new System.Collections.Generic.List<string>();
			// Every window is recorded and left alone. Only the refusal message box should appear.
			Ui.Modal(() => Ui.Click(f, "btn_add_Click"), d => { okna.Add(d.GetType().Name); return false; });
			Assert.Equal(new[] { "MessageBoxForm" }, okna);
			Assert.Equal(1L, Ui.Sql("SELECT COUNT(*) FROM tb_FREZA_FZO"));
		}

		[Fact]
		public void FrezaEdit_EditsTheChosenCoefficientRow()
		{
			Freza();
			var f = Otevri(new frmFrezaEdit(1));
			Vyber(Ui.Get<DataGridView>(f, "grid"), 0);
			Ui.Modal(() => Ui.Click(f, "btn_edit_Click"), Dialog<frmEditaceFrezy>("btn_Ulozit", "txt_Konst2", "7,5"));
			Assert.Equal(7.5, Ui.Sql("SELECT konst2 FROM tb_FREZA_FZO WHERE id = 1"));
			// konst1 keeps its seeded 10, so only the edited field changes.
			Assert.Equal(10.0, Ui.Sql("SELECT konst1 FROM tb_FREZA_FZO WHERE id = 1"));
		}

		[Fact]
		public void FrezaEdit_DeletesACoefficientRowButNotTheLast()
		{
			Freza();
			// A second coefficient row is added. Both rows are then deleted, and the test expects
			// row id 1 to remain as the last one.
			Sql("INSERT INTO tb_FREZA_FZO VALUES (2, 1, 0.7, 1, 5, 1, 1, 1, 1, 1)");
			var f = Otevri(new frmFrezaEdit(1));
			var g = Ui.Get<DataGridView>(f, "grid");
			Vyber(g, 1);
			Ui.Modal(() => Ui.Click(f, "btn_del_Click"), Ano);
			Vyber(g, 0);
			Ui.Modal(() => Ui.Click(f, "btn_del_Click"), Ano);
			Assert.Equal(1L, Ui.Sql("SELECT id FROM tb_FREZA_FZO"));
		}

		// ---- editors whose SQL is hidden (ac.de): they open and stop at the query without crashing ----

		[Theory]
		[InlineData(typeof(frmSoustrTa101Edit))]
		[InlineData(typeof(frmSoustruzeni_Upinani))]
		[InlineData(typeof(frmVrtani_Upinani))]
		public void HiddenSqlEditorOpensAndReportsTheFailedQuery(Type typ)
		{
			var f = (Form)Activator.CreateInstance(typ);
			okno = f;
			// Ui.Modal returns the windows it saw. At least one must appear, and the form must
			// stay open.
			var seen = Ui.Modal(() => f.Show());
			Assert.NotEmpty(seen);
			Assert.True(f.Visible);
		}
	}
}
