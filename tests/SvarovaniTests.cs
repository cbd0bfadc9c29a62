/*
 * Drives the welding window through its handlers: the entry dialog and its checks, edit, copy and
 * delete through the last grid columns, clearing, dragging, the minutes/hours switch, the method
 * lock, refresh with a missing table row, saving, loading and the gated commands. Unlike the
 * profile tests, results are compared as the texts the window shows, in the shipped two-place
 * format with a decimal comma. Zadej builds a Ui.Modal answer that fills and confirms the dialog,
 * and NovyRadek clicks new row with it. Zpravy and Uloz collect message texts from a private field
 * of each message box.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using tpv;
using VypocetSvarovani;
using Xunit;

namespace TPV.Tests
{
	/// <summary>
	/// Welding (frmVypocetSvarovani2 as MainForm's buttonWelding opens it), rows entered through
	/// frmZadaniSvarovani, on a fresh install: results in the shipped settings file's format (0.00).
	/// </summary>
	public class SvarovaniTests : IDisposable
	{
		/// <summary>
		/// The main window holds the welding module as a child, and Dispose closes both.
		/// </summary>
		readonly MainForm main;
		readonly Form f;

		public SvarovaniTests()
		{
			Ui.FreshDb();
			main = Ui.Main();
			f = Ui.OpenModule(main, "buttonWelding");
		}

		public void Dispose()
		{
			Ui.Close(main);
		}

		/// <summary>
		/// Grid and the totals are looked up by reflection on each use.
		/// </summary>
		DataGridView Grid => Ui.Get<DataGridView>(f, "dgvOperace");
		/// <summary>
		/// FormattedValue is the text the grid shows, so cells are compared in the display format.
		/// </summary>
		string Bunka(string sloupec, int r = 0) => Grid[sloupec, r].FormattedValue.ToString();
		/// <summary>
		/// This joins the time total and the wire total with a space, as in "3,60 0,60".
		/// </summary>
		string Soucty => Ui.Get<Label>(f, "lblCasSvar").Text + " " + Ui.Get<Label>(f, "lblSpDratu").Text;

		/// <summary>Fills frmZadaniSvarovani as a user would and presses OK.</summary>
		static Func<Form, bool> Zadej(string typ, string delka, bool predehrev = false, bool plochy = false, Action<frmZadaniSvarovani> vidim = null)
		{
			// The vidim callback runs before any field is set, so on edit it sees the values the
			// dialog opened with. The answer returns true after OK, so Ui.Modal leaves the dialog
			// to close itself.
			return d =>
			{
				var z = d as frmZadaniSvarovani;
				if (z == null) return false;
				vidim?.Invoke(z);
				z.cboTypSvaru.SelectedIndex = z.cboTypSvaru.FindStringExact(typ);
				z.txtDelka.Text = delka;
				z.chkPredehrev.Checked = predehrev;
				z.chkPlochy.Checked = plochy;
				Ui.Click(z, "btnOK_Click");
				return true;
			};
		}

		void NovyRadek(string typ, string delka, bool predehrev = false, bool plochy = false)
		{
			Ui.Modal(() => Ui.Click(f, "bntNovyUkon_Click"), Zadej(typ, delka, predehrev, plochy));
		}

		/// <summary>Runs act and returns the texts of the message boxes it shows (Mono's MessageBoxForm keeps it in msgbox_text).</summary>
		static List<string> Zpravy(Action act)
		{
			// Every window the act raises is read through its private msgbox_text field and then
			// closed. A window without that field makes Ui.Get throw.
			var texty = new List<string>();
			Ui.Modal(act, d => { texty.Add(Ui.Get<string>(d, "msgbox_text")); return false; });
			return texty;
		}

		/// <summary>Saves through the form's handler, answering frmSave with a name; returns the message box texts.</summary>
		List<string> Uloz(string handler, string nazev, string poznamka = "")
		{
			// frmSave gets the name and note and then its Uloz handler. Any other window is taken
			// as a message box, and its text is kept.
			var texty = new List<string>();
			Ui.Modal(() => Ui.Click(f, handler), d =>
			{
				if (!(d is frmSave s)) { texty.Add(Ui.Get<string>(d, "msgbox_text")); return false; }
				s.txtNazev.Text = nazev;
				s.txtPozn.Text = poznamka;
				Ui.Call(s, "Uloz", s, EventArgs.Empty);
				return true;
			});
			return texty;
		}

		/// <summary>
		/// Columns are counted from the end: 0 deletes a row, 1 copies it and 2 edits it, as the
		/// tests below use them.
		/// </summary>
		void KlikNaSloupec(int odKonce, int r)
		{
			Ui.Call(f, "dgvOperace_CellContentClick", Grid, new DataGridViewCellEventArgs(Grid.Columns.Count - 1 - odKonce, r));
		}

		[Fact]
		public void NewRowGivesTimeAndWireOfTheWorkedExample()
		{
			NovyRadek("Koutový a3", "2", predehrev: true);
			// The row takes its weld type's id, the entered length, and the worked time 3.60 and
			// wire 0.60 with preheating. The totals equal this single row.
			Assert.Equal(new[] { "1", "Koutový a3", "2", "3,60", "0,60" },
				new[] { "col_idSvar", "col_TypSvaru", "col_DelkaS", "col_CasSvar", "col_SpDratu" }.Select(c => Bunka(c)));
			Assert.Equal("3,60 0,60", Soucty);
			Assert.Equal(true, Grid["col_chkPredehrev", 0].FormattedValue);
		}

		[Fact]
		public void DialogRefusesALengthThatIsNoNumber()
		{
			var chyby = new List<string>();
			Ui.Modal(() => Ui.Click(f, "bntNovyUkon_Click"), d =>
			{
				var z = d as frmZadaniSvarovani;
				if (z == null) return false;
				// Empty text, text that is not a number, and zero are each refused. OK leaves
				// DialogResult at None and sets an error on the length box. Returning false lets
				// Ui.Modal close the dialog, so no row is added.
				foreach (var delka in new[] { "", "abc", "0" })
				{
					z.txtDelka.Text = delka;
					Ui.Click(z, "btnOK_Click");
					chyby.Add(z.DialogResult + " " + Ui.Get<ErrorProvider>(z, "errorProvider1").GetError(z.txtDelka));
				}
				return false;
			});
			Assert.Equal(new[] { "None Zadejte délku svaru!", "None Zadaná hodnota není číslo!", "None Zadejte hodnotu větší než 0!" }, chyby);
			Assert.Empty(Grid.Rows);
		}

		[Fact]
		public void EditOpensTheDialogFilledFromTheRowAndRecalculates()
		{
			NovyRadek("Koutový a3", "2", predehrev: true);
			string videno = null;
			// The dialog opens with the row's values, with plochy unchecked. Zadej then ticks it,
			// which raises the same row's wire from 0.60 to 0.66.
			Ui.Modal(() => KlikNaSloupec(2, 0), Zadej("Koutový a3", "2", true, true,
				z => videno = z.cboTypSvaru.Text + "|" + z.txtDelka.Text + "|" + z.chkPredehrev.Checked + "|" + z.chkPlochy.Checked));
			Assert.Equal("Koutový a3|2|True|False", videno);
			Assert.Single(Grid.Rows);
			Assert.Equal("0,66", Bunka("col_SpDratu"));
		}

		[Fact]
		public void CopyDeleteAndClearKeepTheTotals()
		{
			NovyRadek("Koutový a3", "2", predehrev: true);
			NovyRadek("Koutový a4", "1");
			// The totals are 3.60 + 3.00 = 6.60 min and 0.60 + 0.14 = 0.74 of wire.
			Assert.Equal("6,60 0,74", Soucty);
			// The copy of row 0 lands right after it and adds 3.60 and 0.60 to the totals.
			Ui.Modal(() => KlikNaSloupec(1, 0));
			Assert.Equal(new[] { "3,60", "3,60", "3,00" }, Enumerable.Range(0, 3).Select(r => Bunka("col_CasSvar", r)));
			Assert.Equal("10,20 1,34", Soucty);
			// Deleting row 2, the a4 row, leaves the two a3 rows: 7.20 and 1.20.
			Ui.Modal(() => KlikNaSloupec(0, 2));
			Assert.Equal("7,20 1,20", Soucty);
			// Clearing raises one confirmation, answered Yes, and resets both totals to 0,00.
			var seen = Ui.Modal(() => Ui.Click(f, "toolStripMenuItemVycistit_Click"), d => { d.DialogResult = DialogResult.Yes; return false; });
			Assert.Single(seen);
			Assert.Empty(Grid.Rows);
			Assert.Equal("0,00 0,00", Soucty);
		}

		[Fact]
		public void DragMovesARowToTheDropPlace()
		{
			NovyRadek("Koutový a3", "2", predehrev: true);
			NovyRadek("Koutový a4", "1");
			// The private start row is set to 1 directly, in place of the mouse-down handler. The
			// drop point is 5 px inside cell (1, 0), in screen coordinates.
			typeof(frmVypocetSvarovani2).GetField("rowIndexFromMouseDown", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).SetValue(f, 1);
			var cil = Grid.PointToScreen(Grid.GetCellDisplayRectangle(1, 0, false).Location + new System.Drawing.Size(5, 5));
			Ui.Modal(() => Ui.Call(f, "dgvOperace_DragDrop", Grid, new DragEventArgs(new DataObject(Grid.Rows[1]), 0, cil.X, cil.Y, DragDropEffects.Move, DragDropEffects.Move)));
			Assert.Equal(new[] { "Koutový a4", "Koutový a3" }, Enumerable.Range(0, 2).Select(r => Bunka("col_TypSvaru", r)));
		}

		[Fact]
		public void SwitchingToHoursRecalculatesRowsAndTotals()
		{
			NovyRadek("Koutový a3", "2", predehrev: true);
			// Hours divide the time by 60, so 3.60 becomes 0.06, and the column is renamed. The
			// wire total is unchanged, and minutes bring 3,60 back.
			Ui.Modal(() => Ui.Get<RadioButton>(f, "rbHodniy").Checked = true);
			Assert.Equal("0,06", Bunka("col_CasSvar"));
			Assert.Equal("Čas svařování (hod)", Grid.Columns["col_CasSvar"].HeaderText);
			Assert.Equal("0,06 0,60", Soucty);
			Ui.Modal(() => Ui.Get<RadioButton>(f, "rbMinuty").Checked = true);
			Assert.Equal("3,60 0,60", Soucty);
		}

		[Fact]
		public void MethodChangesOnlyWhileTheGridIsEmpty()
		{
			var cbo = Ui.Get<ComboBox>(f, "cboZpusobSvar");
			// With the grid empty the method changes freely, and under method 1 the a4 weld gets
			// id 5.
			Ui.Modal(() => cbo.SelectedIndex = 1);
			Assert.Equal(1, cbo.SelectedIndex);
			NovyRadek("Koutový a4", "1");
			Assert.Equal("5", Bunka("col_idSvar"));
			// With a row present the change is refused with one message, and the index stays at 1.
			Assert.Equal(new[] { "Metoda svařování lze měnit jen při prázdné mřížce!" }, Zpravy(() => cbo.SelectedIndex = 0));
			Assert.Equal(1, cbo.SelectedIndex);
		}

		[Fact]
		public void BadRowIsReportedWithoutCrashingAndLeftOutOfTheTotals()
		{
			NovyRadek("Koutový a3", "2", predehrev: true);
			NovyRadek("Koutový a4", "1");
			// ID 1 is the a3 row's weld id, so refresh reports one message and leaves that row's
			// time blank. The totals then keep only the a4 row's 3,00 and 0,14.
			Ui.Sql("DELETE FROM tb_Svar WHERE ID = 1");
			Assert.Single(Zpravy(() => Ui.Click(f, "obnovitToolStripMenuItem_Click")));
			Assert.Equal(new[] { "", "3,00" }, new[] { Bunka("col_CasSvar", 0), Bunka("col_CasSvar", 1) });
			Assert.Equal("3,00 0,14", Soucty);
		}

		[Fact]
		public void SaveWritesTheHeadAndOneGridLinePerRow()
		{
			NovyRadek("Koutový a3", "2", predehrev: true);
			NovyRadek("Koutový a4", "1");
			var texty = Uloz("toolStripMenuItem3_Click", "Rám");
			// The message gives the new record number. The head holds type, name, method, a flag
			// and both totals. The grid gets one "column@value" line per row in rowid order, and
			// the title gains the number and name.
			Assert.Equal(new[] { "Uloženo pod číslem: 1" }, texty);
			Assert.Equal("Svarovani|Rám|MAG (135)|True|6,60|0,74",
				Ui.Sql("SELECT Typ||'|'||Nazev||'|'||H_Col1||'|'||H_Col2||'|'||H_Col3||'|'||H_Col4 FROM tb_SaveHead", true));
			Assert.Equal("col_idSvar@1|col_DelkaS@2|col_chkPredehrev@True|col_CasSvar@3,60;col_idSvar@2|col_DelkaS@1|col_chkPredehrev@False|col_CasSvar@3,00",
				Ui.Sql("SELECT group_concat(col1||'|'||col3||'|'||col6||'|'||col9, ';') FROM (SELECT * FROM tb_SaveGrid WHERE fk_Head = 1 ORDER BY rowid)", true));
			Assert.EndsWith("[Č.: 1 - Rám]", f.Text);
		}

		[Fact]
		public void OpenBringsBackASavedCalculation()
		{
			NovyRadek("Koutový a3", "2", predehrev: true);
			NovyRadek("Koutový a4", "1");
			// a note with one '@' is a head field, not a "column@value" cell
			Uloz("toolStripMenuItem3_Click", "Rám", "info@firma.cz");
			// After clearing and switching to hours, loading record 1 by its id must bring back
			// minutes, both rows, the totals and the title.
			Ui.Modal(() => Ui.Click(f, "toolStripMenuItemVycistit_Click"), d => { d.DialogResult = DialogResult.Yes; return false; });
			Ui.Modal(() => Ui.Get<RadioButton>(f, "rbHodniy").Checked = true);
			Ui.Modal(() => Ui.Click(f, "toolStripMenuItem2_Click"), d =>
			{
				if (!(d is frmLoad l)) return false;
				var radek = l.dgvMrizka.Rows.Cast<DataGridViewRow>().Single(r => r.Cells["dgv_Col_Id"].Value.ToString() == "1");
				l.dgvMrizka.CurrentCell = radek.Cells["dgv_Col_Id"];
				radek.Selected = true;
				l.DialogResult = DialogResult.OK;
				return true;
			});
			Assert.True(Ui.Get<RadioButton>(f, "rbMinuty").Checked);
			Assert.Equal(new[] { "Koutový a3|2|True|3,60", "Koutový a4|1|False|3,00" }, Grid.Rows.Cast<DataGridViewRow>().Select(r =>
				string.Join("|", new[] { "col_TypSvaru", "col_DelkaS", "col_chkPredehrev", "col_CasSvar" }.Select(c => Bunka(c, r.Index)))));
			// the flags are check boxes again, so they are drawn ticked
			Assert.Equal(new object[] { true, false, false, false }, new[] { "col_chkPredehrev", "col_chkPlochy", "col_SvarKratky", "col_Svisly" }.Select(c => Grid[c, 0].FormattedValue));
			Assert.Equal("6,60 0,74", Soucty);
			Assert.EndsWith("[Č.: 1 - Rám]", f.Text);
		}

		[Fact]
		public void SaveOverwritesItsOwnRecordWhileASecondWindowIsOpen()
		{
			NovyRadek("Koutový a3", "2");
			Uloz("toolStripMenuItem3_Click", "Rám");
			// a second welding window, as MainForm opens one more when Ctrl is held
			var druhe = new frmVypocetSvarovani2 { MdiParent = main };
			Ui.Modal(() => druhe.Show());
			NovyRadek("Koutový a4", "1");
			Assert.Equal(new[] { "Číslo : 1 Rám bylo úspěšně aktualizováno" }, Uloz("toolStripMenuItem3_Click", "Rám"));
			Assert.Equal("1|2", Ui.Sql("SELECT COUNT(*)||'|'||(SELECT COUNT(*) FROM tb_SaveGrid WHERE fk_Head = 1) FROM tb_SaveHead", true));
		}

		[Fact]
		public void SaveAsStopsAtFiveRecordsWithoutLicence()
		{
			NovyRadek("Koutový a3", "2");
			// Each of the six Save As calls returns exactly one message. The sixth is the refusal,
			// and only five welding heads exist.
			var texty = Enumerable.Range(0, 6).Select(i => Uloz("uložitJakoToolStripMenuItem_Click", "Rám " + i).Single()).ToList();
			Assert.Equal("V Lite verzi je k dispozici jen 5 záznamů pro uložení", texty[5]);
			Assert.Equal(5L, Ui.Sql("SELECT COUNT(*) FROM tb_SaveHead WHERE Typ = 'Svarovani'", true));
		}

		[Theory]
		[InlineData("toolStripMenuItem4_Click")]
		[InlineData("toolStripMenuItem5_Click")]
		[InlineData("exportDoExceluToolStripMenuItem_Click")]
		public void PrintPreviewAndExportStopAtTheLicenceGate(string handler)
		{
			NovyRadek("Koutový a3", "2", predehrev: true);
			var okna = new List<string>();
			// Print, preview and export each show frmHlaska and no other window.
			Ui.Modal(() => Ui.Click(f, handler), d => { okna.Add(d.GetType().Name); return false; });
			Assert.Equal(new[] { "frmHlaska" }, okna);
		}
	}
}
