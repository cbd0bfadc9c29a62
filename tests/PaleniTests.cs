/*
 * Drives the flame-cutting window as the main form opens it and checks its computed times,
 * weights, areas, grinding and blasting against worked examples. Each test opens the window
 * through Otevri, usually after writing a six-place number format so results can be compared
 * exactly. Rows are added through the form's own new-operation button and its dialog. Buttons
 * inside the grid are reached by their offset from the last column. Further tests cover combo
 * changes that recalculate rows, the unlicensed limits, saving and loading through frmSave and
 * frmLoad, and the Excel export. Dispose closes the main window a test opened, if there is one.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Paleni;
using Xunit;

namespace TPV.Tests
{
	/// <summary>
	/// 007 Pálení plechů as MainForm opens it. The worked examples use Cas_Pal 1.0, Propal 0.5,
	/// blasting 2.0 min/m2 (the seeds hold other starting values, set here). The results are checked to six
	/// places, so the window opens with a six-place format under the format's node of the settings file (fce.GetFormat),
	/// as a user may set it; the shipped file holds 0.00.
	/// </summary>
	public class PaleniTests : IDisposable
	{
		/// <summary>
		/// Set by Otevri and closed in Dispose, so a test that fails partway still closes its main
		/// window.
		/// </summary>
		MainForm main;

		public PaleniTests()
		{
			Ui.FreshDb();
			// Pins the first cutting method's thinnest band and the first blasting entry, so the
			// expected values below follow from 1.0 min/m, 0.5 and 2.0 min/m2.
			Ui.Sql("UPDATE norm_pal SET cas_paleni = 1.0, prubeh_paleni = 0.5 WHERE id_zpusoby_paleni = 1 AND tlouska_mat_od = 0; UPDATE tb_CasTryskani SET CasTryskani = 2.0 WHERE id = 1");
		}

		public void Dispose()
		{
			if (main != null) Ui.Close(main);
		}

		frmPaleni Otevri(bool sestMist = true)
		{
			// Written before the main window is created so the window starts with six places;
			// sestMist false keeps the shipped two-place format.
			if (sestMist) new tpv.cXML().WriteValue("_845109186", "0.000000");
			main = Ui.Main();
			return (frmPaleni)Ui.OpenModule(main, "buttonFlameCutting");
		}

		/// <summary>New row through the form's own button, the dialog filled on tab t and confirmed with OK.</summary>
		static void Pridej(frmPaleni f, int t, Action<frmZadaniPaleni> vypln)
		{
			Ui.Modal(() => Ui.Click(f, "bntNovyUkon_Click"), d =>
			{
				// Any other window is left alone. The tab is chosen before filling, because the
				// fields read on OK belong to the selected tab.
				var z = d as frmZadaniPaleni;
				if (z == null) return false;
				z.tabOperace.SelectedIndex = t;
				vypln(z);
				Ui.Click(z, "btnOK_Click");
				return true;
			});
		}

		/// <summary>Runs act answering the save dialog with the name; returns the texts of the message boxes.</summary>
		static System.Collections.Generic.List<string> Uloz(Action act, string nazev, string poznamka = "")
		{
			var zpravy = new System.Collections.Generic.List<string>();
			Ui.Modal(act, d =>
			{
				// Message boxes are only recorded, not answered, so their texts reach the caller.
				// The save dialog is filled with name and note and then confirmed.
				if (d.GetType().Name == "MessageBoxForm") zpravy.Add(Ui.Get<string>(d, "msgbox_text"));
				var s = d as tpv.frmSave;
				if (s == null) return false;
				s.txtNazev.Text = nazev;
				s.txtPozn.Text = poznamka;
				Ui.Click(s, "Uloz");
				return true;
			});
			return zpravy;
		}

		static DataGridView Mrizka(Form f) => Ui.Get<DataGridView>(f, "dgvOperace");

		/// <summary>
		/// Parses the cell's text, so the result depends on the number format the window was opened
		/// with.
		/// </summary>
		static double Bunka(Form f, int r, string sloupec) => double.Parse(Mrizka(f)[sloupec, r].Value.ToString());

		static double Soucet(Form f, string label) => double.Parse(Ui.Get<Label>(f, label).Text);

		static void Klik(frmPaleni f, int sloupecOdKonce, int radek)
		{
			var g = Mrizka(f);
			// The column is counted from the right. The tests use offset 0 to delete a row, 1 to
			// copy it and 2 to open it for editing.
			Ui.Call(f, "dgvOperace_CellContentClick", g, new DataGridViewCellEventArgs(g.Columns.Count - 1 - sloupecOdKonce, radek));
		}

		static void Rozmer(frmPaleni f) => Pridej(f, 0, z => { z.txtTl_1.Text = "10"; z.txtRozmA_1.Text = "200"; z.txtRozmB_1.Text = "100"; });
		static void Mezikruzi(frmPaleni f) => Pridej(f, 1, z => { z.txtTl_2.Text = "10"; z.txtRozmA_2.Text = "200"; z.txtRozmB_2.Text = "100"; });
		/// <summary>
		/// Four holes of 20 mm in a 10 mm plate.
		/// </summary>
		static void Otvory(frmPaleni f) => Pridej(f, 2, z => { z.txtTl_3.Text = "10"; z.txtRozmA_3.Text = "20"; z.numPocet3.Value = 4; });

		// tab, A, B, C, count, kerf → tA, kg/ks, m2, grinding, blasting (NaN = cell left empty)
		[Theory]
		[InlineData(0, "200", "100", "", 1, false, 0.6, 1.57, 0.046, 0.6, 0.092)]
		[InlineData(0, "200", "100", "", 1, true, 0.6, 1.617414, 0.046, 0.6, 0.092)]
		[InlineData(1, "200", "", "", 1, false, 0.628319, 2.466150, 0.069115, 0.628319, 0.138230)]
		[InlineData(1, "200", "100", "", 1, false, 1.442478, 1.849613, 0.056549, 0.942478, 0.113097)]
		[InlineData(2, "20", "", "", 4, false, 2.251327, double.NaN, double.NaN, 0.251327, double.NaN)]
		[InlineData(3, "100", "50", "10", 1, false, 0.782832, double.NaN, double.NaN, 0.282832, double.NaN)]
		[InlineData(4, "500", "", "", 1, false, 1.0, double.NaN, double.NaN, 0.5, double.NaN)]
		public void EachOperationComputesTheWorkedExample(int t, string a, string b, string c, int n, bool propal, double tA, double kg, double plocha, double brouseni, double tryskani)
		{
			// At 10 mm thickness, a 200 x 100 plate has a 0.6 m outline, so tA = 0.6 x 1.0 and
			// grinding is 0.6. Its 0.2 dm3 at 7.85 give 1.57 kg. The area is 2 x 0.02 + 0.6 x 0.01
			// = 0.046 m2, and blasting is 0.046 x 2.0 = 0.092. Ticking kerf changes only the
			// weight.
			var f = Otevri();
			Pridej(f, t, z =>
			{
				// Tab t uses fields suffixed t + 1. In the other cases tA adds 0.5 to the cut
				// length: annulus 0.942478 + 0.5, holes 4 x 0.062832 + 4 x 0.5, slot 0.282832 +
				// 0.5 and outline 0.5 + 0.5, while grinding is the cut length alone.
				int i = t + 1;
				Ui.Get<TextBox>(z, "txtTl_" + i).Text = "10";
				Ui.Get<TextBox>(z, "txtRozmA_" + i).Text = a;
				if (b != "") Ui.Get<TextBox>(z, "txtRozmB_" + i).Text = b;
				if (c != "") z.txtRozmC_4.Text = c;
				Ui.Get<NumericUpDown>(z, "numPocet" + i).Value = n;
				if (propal) Ui.Get<CheckBox>(z, "chkPropal" + i).Checked = true;
			});
			var g = Mrizka(f);
			// The tab index selects the operation type written into the row.
			Assert.Equal(new[] { "Rozmer", "Mezikruzi", "Otvor", "Drazka", "Obvod" }[t], g["txt_id_Operace", 0].Value);
			Assert.Equal("", g.Rows[0].ErrorText);
			// Only the first two tabs have a kerf box, so only their rows show the flag.
			if (t < 2) Assert.Equal(propal, g["txt_Propal", 0].FormattedValue);
			Assert.Equal(tA, Bunka(f, 0, "txt_Tac"), 6);
			Assert.Equal(brouseni, Bunka(f, 0, "txt_Brouseni"), 6);
			foreach (var (sloupec, ocekavano) in new[] { ("txt_Hmotnost_Ks", kg), ("txt_NatPlocha", plocha), ("txt_Tryskani", tryskani) })
			{
				// Holes, slots and outlines leave weight, area and blasting null rather than zero.
				if (double.IsNaN(ocekavano)) Assert.Null(g[sloupec, 0].Value);
				else Assert.Equal(ocekavano, Bunka(f, 0, sloupec), 6);
			}
		}

		[Fact]
		public void FreshInstallShowsNumbersInARowAndTheTotal()
		{
			var f = Otevri(sestMist: false);
			Rozmer(f);
			// The shipped two-place format with a decimal comma shows 0.046 as 0,05 and 0.092 as
			// 0,09; the total label uses the same format.
			Assert.Equal(new[] { "0,60", "1,57", "0,05", "0,60", "0,09" },
				new[] { "txt_Tac", "txt_Hmotnost_Ks", "txt_NatPlocha", "txt_Brouseni", "txt_Tryskani" }.Select(c => Mrizka(f)[c, 0].Value));
			Assert.Equal("0,60", Ui.Get<Label>(f, "lblPaleni").Text);
		}

		[Fact]
		public void TotalsSumTheResultColumns()
		{
			var f = Otevri();
			Rozmer(f); Mezikruzi(f); Otvory(f);
			Assert.Equal(0.6 + 1.442478 + 2.251327, Soucet(f, "lblPaleni"), 6);
			Assert.Equal(0.6 + 0.942478 + 0.251327, Soucet(f, "lblBrouseni"), 6);
			// Blasting, area and weight totals add only the first two rows, because the holes row
			// leaves those cells empty.
			Assert.Equal(0.092 + 0.113097, Soucet(f, "lblTryskani"), 6);
			Assert.Equal(0.046 + 0.056549, Soucet(f, "lblNatPlocha"), 6);
			Assert.Equal(1.57 + 1.849613, Soucet(f, "lblHmotnost"), 6);
		}

		[Fact]
		public void RowThatCannotBeComputedLeavesTheTotalsWorking()
		{
			// With no blasting times the row cannot be computed, so its tA stays null and the
			// total falls back to 0 instead of failing.
			Ui.Sql("DELETE FROM tb_CasTryskani");
			var f = Otevri();
			Rozmer(f);
			Assert.Null(Mrizka(f)["txt_Tac", 0].Value);
			Assert.Equal(0, Soucet(f, "lblPaleni"));
		}

		[Fact]
		public void CopyMoveAndDeleteRowsUpdateTheTotals()
		{
			var f = Otevri();
			Rozmer(f); Otvory(f);
			var g = Mrizka(f);
			// Copying row 0 puts the copy directly after it, so the cutting total becomes 0.6 x 2
			// + 2.251327.
			Klik(f, 1, 0);
			Assert.Equal(new[] { "Rozmer", "Rozmer", "Otvor" }, g.Rows.Cast<DataGridViewRow>().Select(r => r.Cells["txt_id_Operace"].Value));
			Assert.Equal(0.6 * 2 + 2.251327, Soucet(f, "lblPaleni"), 6);
			// A mouse-down just inside row 2's header starts the drag. The drop point, at row 0,
			// is converted to screen coordinates because DragEventArgs carries screen positions.
			Ui.Call(f, "dgvOperace_MouseDown", g, new MouseEventArgs(MouseButtons.Left, 1, g.RowHeadersWidth + 5, g.GetRowDisplayRectangle(2, false).Top + 3, 0));
			var cil = g.PointToScreen(new System.Drawing.Point(g.RowHeadersWidth + 5, g.GetRowDisplayRectangle(0, false).Top + 3));
			Ui.Call(f, "dgvOperace_DragDrop", g, new DragEventArgs(new DataObject(g.Rows[2]), 0, cil.X, cil.Y, DragDropEffects.Move, DragDropEffects.Move));
			Assert.Equal(new[] { "Otvor", "Rozmer", "Rozmer" }, g.Rows.Cast<DataGridViewRow>().Select(r => r.Cells["txt_id_Operace"].Value));
			// Deleting the Otvor row now at the top leaves the two plates at 0.6 each.
			Klik(f, 0, 0);
			Assert.Equal(2, g.Rows.Count);
			Assert.Equal(1.2, Soucet(f, "lblPaleni"), 6);
		}

		[Fact]
		public void EditingARowFillsTheDialogFromItAndRecalculates()
		{
			var f = Otevri();
			Pridej(f, 3, z => { z.txtTl_4.Text = "10"; z.txtRozmA_4.Text = "100"; z.txtRozmB_4.Text = "50"; z.txtRozmC_4.Text = "10"; });
			string radius = null;
			Ui.Modal(() => Klik(f, 2, 0), d =>
			{
				var z = d as frmZadaniPaleni;
				if (z == null) return false;
				// Records what the dialog was filled with from the row: the tab's Tag and the
				// slot's sizes and radius.
				radius = z.tabOperace.SelectedTab.Tag + " " + z.txtRozmA_4.Text + "x" + z.txtRozmB_4.Text + "R" + z.txtRozmC_4.Text;
				z.numPocet4.Value = 2;
				Ui.Click(z, "btnOK_Click");
				return true;
			});
			Assert.Equal("Drazka 100x50R10", radius);
			Assert.Single(Mrizka(f).Rows);
			// A count of 2 rewrites the same row with double the slot time instead of adding a
			// second row.
			Assert.Equal(0.782832 * 2, Bunka(f, 0, "txt_Tac"), 6);
		}

		[Fact]
		public void ChangingMethodDensityOrBlastingRecalculatesEveryRow()
		{
			var f = Otevri();
			Rozmer(f); Rozmer(f);
			// Plazmou 0-10 mm: 0.5 min/m
			Ui.Modal(() => Ui.Get<ComboBox>(f, "cboZpusobPal").SelectedIndex = 1);
			// Each 0.6 m row now takes 0.6 x 0.5 = 0.3.
			Assert.Equal(0.3, Bunka(f, 1, "txt_Tac"), 6);
			Assert.Equal(0.6, Soucet(f, "lblPaleni"), 6);
			// Hliník 2.7 kg/dm3
			Ui.Modal(() => Ui.Get<ComboBox>(f, "cboHustota").SelectedIndex = 2);
			// Each row weighs 0.2 dm3 x 2.7 = 0.54 kg.
			Assert.Equal(0.54, Bunka(f, 1, "txt_Hmotnost"), 6);
			Assert.Equal(1.08, Soucet(f, "lblHmotnost"), 6);
			// Sa 3, 3 min/m2
			Ui.Modal(() => Ui.Get<ComboBox>(f, "cboTryskani").SelectedIndex = 2);
			// Each row takes 0.046 m2 x 3 = 0.138 min.
			Assert.Equal(0.138, Bunka(f, 1, "txt_Tryskani"), 6);
			Assert.Equal(0.276, Soucet(f, "lblTryskani"), 6);
		}

		[Fact]
		public void ChangingTorchesAsksWhichRowsAndRecalculatesThem()
		{
			var f = Otevri();
			Rozmer(f); Rozmer(f);
			var g = Mrizka(f);
			g.ClearSelection();
			g.Rows[0].Selected = true;
			// Only row 0 is selected, and the confirmation's bt_potvEditace applies the change to
			// the selected rows only.
			var seen = Ui.Modal(() => Ui.Get<ComboBox>(f, "cboPocHor").SelectedIndex = 1, d =>
			{
				if (!(d is tpv.frmPotvrzeniNastaveniRadku)) return false;
				Ui.Get<tpv.MyButton>(d, "bt_potvEditace").PerformClick();
				return true;
			});
			Assert.Contains(seen, x => x.Contains("Nastavit počet hořáků pro:"));
			// 2 torches, k 0.5, on the selected row only
			Assert.Equal("2 hoř./ 0.5", g["txt_PocetHoraku", 0].Value);
			// Row 0 takes 0.6 x 0.5 = 0.3 while row 1 keeps 0.6, giving a total of 0.9.
			Assert.Equal(0.3, Bunka(f, 0, "txt_Tac"), 6);
			Assert.Equal(0.6, Bunka(f, 1, "txt_Tac"), 6);
			Assert.Equal(0.9, Soucet(f, "lblPaleni"), 6);
		}

		[Fact]
		public void TorchEnteredInItsEditorIsOfferedAndUsedInARowsTime()
		{
			// Adds a four-torch entry with factor 0,25 before the flame-cutting window opens, so
			// its combo lists the entry as 4 hoř./ 0.25.
			Ui.Modal(() => new tpv.frmHorakyEdit().ShowDialog(), d =>
			{
				Ui.Get<NumericUpDown>(d, "_numericPocet").Value = 4;
				Ui.Get<TextBox>(d, "_koeficient").Text = "0,25";
				Ui.Click(d, "_cmdSave_Click");
				return true;
			});
			var f = Otevri();
			var cbo = Ui.Get<ComboBox>(f, "cboPocHor");
			Ui.Modal(() => cbo.SelectedIndex = cbo.FindStringExact("4 hoř./ 0.25"));
			Rozmer(f);
			Assert.Equal("4 hoř./ 0.25", Mrizka(f)["txt_PocetHoraku", 0].Value);
			// The row time is the plate's 0.6 scaled by the torch factor: 0.15.
			Assert.Equal(0.6 * 0.25, Bunka(f, 0, "txt_Tac"), 6);
		}

		[Fact]
		public void PastTheTrialCountATorchChangeIsRefused()
		{
			var f = Otevri();
			Rozmer(f);
			// With this registry value written, the torch change must raise only frmHlaska, snap
			// back to index 0 and leave tA at 0.6.
			new Utility.ModifyRegistry.ModifyRegistry { SubKey = "_845106003" }.Write("_845105662", "100");
			var okna = new System.Collections.Generic.List<string>();
			var cbo = Ui.Get<ComboBox>(f, "cboPocHor");
			Ui.Modal(() => cbo.SelectedIndex = 1, d => { okna.Add(d.GetType().Name); return false; });
			Assert.Equal(new[] { "frmHlaska" }, okna);
			Assert.Equal(0, cbo.SelectedIndex);
			Assert.Equal(0.6, Bunka(f, 0, "txt_Tac"), 6);
		}

		[Fact]
		public void UnlicensedGridTakesAtMostFiveRows()
		{
			var f = Otevri();
			// Five rows fill the unlicensed grid; a new row and a copy must each raise only
			// frmHlaska, so the count stays at five.
			for (int i = 0; i < 5; i++) Rozmer(f);
			foreach (Action pridej in new Action[] { () => Ui.Click(f, "bntNovyUkon_Click"), () => Klik(f, 1, 0) })
			{
				var okna = new System.Collections.Generic.List<string>();
				Ui.Modal(pridej, d => { okna.Add(d.GetType().Name); return false; });
				Assert.Equal(new[] { "frmHlaska" }, okna);
			}
			Assert.Equal(5, Mrizka(f).Rows.Count);
		}

		[Fact]
		public void SaveThenOpenRestoresCombosTotalsAndRows()
		{
			var f = Otevri();
			var hustota = Ui.Get<ComboBox>(f, "cboHustota");
			Ui.Modal(() => hustota.SelectedIndex = 2);
			Pridej(f, 0, z => { z.txtTl_1.Text = "10"; z.txtRozmA_1.Text = "200"; z.txtRozmB_1.Text = "100"; z.chkPropal1.Checked = true; });
			Otvory(f);
			var g = Mrizka(f);
			// The first 17 cells of each row, as displayed, are compared before saving and after
			// loading.
			var radky = g.Rows.Cast<DataGridViewRow>().Select(r => string.Join("|", r.Cells.Cast<DataGridViewCell>().Take(17).Select(c => c.FormattedValue))).ToList();
			string hmotnost = Ui.Get<Label>(f, "lblHmotnost").Text;
			// a note with one '@' is a head field, not a "column@value" cell
			Assert.Equal(new[] { "Uloženo pod číslem: 1" }, Uloz(() => Ui.Click(f, "toolStripMenuItem3_Click"), "Deska", "info@firma.cz"));
			// Clearing is answered Yes and the density combo is reset, so the restored values
			// below can only come from the record.
			Ui.Modal(() => Ui.Click(f, "toolStripMenuItem_Vycistit_Click"), d => { d.DialogResult = DialogResult.Yes; return false; });
			Ui.Modal(() => hustota.SelectedIndex = 0);
			Assert.Empty(g.Rows);

			// Selects the first listed record in frmLoad and confirms it with myButton1.
			Ui.Modal(() => Ui.Click(f, "toolStripMenuItem2_Click"), d =>
			{
				var l = d as tpv.frmLoad;
				if (l == null) return false;
				l.dgvMrizka.CurrentCell = l.dgvMrizka["Nazev", 0];
				Ui.Get<tpv.MyButton>(l, "myButton1").PerformClick();
				return true;
			});
			Assert.Equal("Hliník 2.7 kg/dm3", hustota.Text);
			Assert.Equal(hmotnost, Ui.Get<Label>(f, "lblHmotnost").Text);
			Assert.Equal(true, g["txt_Propal", 0].FormattedValue);
			Assert.Equal(radky, g.Rows.Cast<DataGridViewRow>().Select(r => string.Join("|", r.Cells.Cast<DataGridViewCell>().Take(17).Select(c => c.FormattedValue))));
			// The title gains the record's number and name.
			Assert.EndsWith("[Č.: 1 - Deska]", f.Text);
		}

		[Fact]
		public void UnlicensedSaveKeepsAtMostFiveRecords()
		{
			// Five Paleni records already exist; the Profily record belongs to another module.
			Ui.Sql("INSERT INTO tb_SaveHead (Typ, Nazev) VALUES ('Paleni', 'a'), ('Paleni', 'b'), ('Paleni', 'c'), ('Paleni', 'd'), ('Paleni', 'e'), ('Profily', 'f')", true);
			var f = Otevri();
			Rozmer(f);
			// The sixth save is refused with this single message, and the head table stays at six
			// records.
			Assert.Equal(new[] { "V Lite verzi je k dispozici jen 5 záznamů pro uložení" }, Uloz(() => Ui.Click(f, "uložitJakoToolStripMenuItem_Click"), "Šestý"));
			Assert.Equal(6L, Ui.Sql("SELECT COUNT(*) FROM tb_SaveHead", true));
		}

		[Fact]
		public void LoadDialogListsTheCallersRecordsAndDeletesOneWithItsRows()
		{
			// Records 2 and 3 are Profily, so only they are listed for a frmLoad opened with that
			// type.
			Ui.Sql("INSERT INTO tb_SaveHead (Id, Typ, Nazev) VALUES (1, 'Paleni', 'a'), (2, 'Profily', 'b'), (3, 'Profily', 'c'); INSERT INTO tb_SaveGrid (fk_Head, col1) VALUES (1, 'x@1'), (3, 'x@3'), (3, 'y@3')", true);
			var l = new tpv.frmLoad("Profily");
			Ui.Modal(() => l.Show());
			Assert.Equal(new object[] { 2L, 3L }, l.dgvMrizka.Rows.Cast<DataGridViewRow>().Select(r => r.Cells["dgv_Col_Id"].Value));
			l.dgvMrizka.CurrentCell = l.dgvMrizka["Nazev", 1];
			// Deleting record 3 with Yes also removes both of its grid rows, leaving only record
			// 1's row.
			Ui.Modal(() => Ui.Get<tpv.MyButton>(l, "myButton2").PerformClick(), d => { d.DialogResult = DialogResult.Yes; return false; });
			Assert.Equal(new object[] { 2L }, l.dgvMrizka.Rows.Cast<DataGridViewRow>().Select(r => r.Cells["dgv_Col_Id"].Value));
			Assert.Equal(0L, Ui.Sql("SELECT COUNT(*) FROM tb_SaveGrid WHERE fk_Head = 3", true));
			Assert.Equal(1L, Ui.Sql("SELECT COUNT(*) FROM tb_SaveGrid", true));
			l.Close();
		}

		[Fact]
		public void UnlicensedPrintPreviewExportAndRecordDeleteStopAtTheGate()
		{
			Ui.Sql("INSERT INTO tb_SaveHead (Id, Typ, Nazev) VALUES (1, 'Paleni', 'a')", true);
			var f = Otevri();
			Rozmer(f);
			// Print preview, print and both export entries must each raise only frmHlaska.
			foreach (var h in new[] { "toolStripMenuItem4_Click", "toolStripMenuItem5_Click", "exportDoExceluToolStripMenuItem_Click", "btnExportToExcel_Click" })
			{
				var typy = new System.Collections.Generic.List<string>();
				Ui.Modal(() => Ui.Click(f, h), d => { typy.Add(d.GetType().Name); return false; });
				Assert.Equal(new[] { "frmHlaska" }, typy);
			}
			var l = new tpv.frmLoad("Paleni");
			Ui.Modal(() => l.Show());
			l.dgvMrizka.CurrentCell = l.dgvMrizka["Nazev", 0];
			var okna = new System.Collections.Generic.List<string>();
			// Deleting a record from the Paleni load dialog is gated too, so the head count stays
			// at one.
			Ui.Modal(() => Ui.Get<tpv.MyButton>(l, "myButton2").PerformClick(), d => { okna.Add(d.GetType().Name); return false; });
			Assert.Equal(new[] { "frmHlaska" }, okna);
			Assert.Equal(1L, Ui.Sql("SELECT COUNT(*) FROM tb_SaveHead", true));
			l.Close();
		}

		[Fact]
		public void ExportWritesTheTotalsAndRows()
		{
			var f = Otevri();
			Rozmer(f); Otvory(f);
			string soubor = Path.Combine(Path.GetTempPath(), "paleni" + Guid.NewGuid().ToString("N"));
			string[] radky;
			try
			{
				// behind the gate: the export the menu item runs, with the form's totals and grid
				var export = new tpv.ExportToExcel { Nazev = "Pálení plechů" };
				// The dictionary supplies the heading lines. The handler types the target path
				// into the empty combo of the dialog titled Vyber… and clicks Save.
				Ui.Modal(() => export.ExportDoExcelu1(new System.Collections.Generic.Dictionary<string, string> { { "Čas pálení tA (min):", Ui.Get<Label>(f, "lblPaleni").Text } }, Mrizka(f), "Paleni"), d =>
				{
					if (!d.Text.StartsWith("Vyber")) return false;
					d.Controls.OfType<ComboBox>().Single(c => c.Text == "").Text = soubor;
					d.Controls.OfType<Button>().Single(c => c.Text == "Save").PerformClick();
					return true;
				});
				// The export is read as plain lines of tab-separated cells. The finally block
				// deletes the file whether or not reading succeeds.
				radky = File.ReadAllLines(soubor + ".xlsx");
			}
			finally { File.Delete(soubor + ".xlsx"); }
			// Index 0 holds the title and index 1 the total 0.6 + 2.251327 = 2,851327; the grid
			// rows start at index 4.
			Assert.Equal("Pálení plechů", radky[0]);
			Assert.Equal("Čas pálení tA (min):\t2,851327", radky[1]);
			Assert.Contains("Pálit P10X200-100", radky[4]);
			Assert.Contains("\t0,6\t", radky[4]);
			Assert.Contains("Pálit otvor P10 KR20", radky[5]);
		}

		[Fact]
		public void MaximiseHelpAndClose()
		{
			var f = Otevri();
			Ui.Click(f, "toolStripMenuItemMax_Click");
			Assert.Equal(FormWindowState.Maximized, f.WindowState);
			Ui.Click(f, "toolStripMenuItemMax_Click");
			Assert.Equal(FormWindowState.Normal, f.WindowState);
			// Help must open without error before the window is closed through its menu.
			Ui.Modal(() => Ui.Click(f, "nápovědaToolStripMenuItem_Click"));
			Ui.Modal(() => Ui.Click(f, "zavřítToolStripMenuItem_Click"));
			Assert.Empty(main.MdiChildren);
		}
	}
}
