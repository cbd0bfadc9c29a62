/*
 * These xUnit tests drive the normative database editors through their real list forms and
 * dialogs. The constructor gives each test a fresh database, and Dispose closes every list form
 * the test opened. Run answers each window that opens while an action runs: a dialog is filled, an
 * input box gets text, and a question gets Yes. The tests then check the grid's column texts and
 * read the stored rows back with SQL. Grid cells are found by column name and rows are picked as a
 * click would pick them, so renamed columns or controls break the tests.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace TPV.Tests
{
	/// <summary>The normative database editors of 001_tpv, driven through their list forms and dialogs.</summary>
	public class EditorsATests : IDisposable
	{
		/// <summary>
		/// Holds every form opened through Open, so Dispose can close and dispose it even when an
		/// assertion fails first.
		/// </summary>
		readonly List<Form> lists = new List<Form>();
		/// <summary>
		/// xUnit builds a new instance for each test, so every test starts from a freshly made
		/// database.
		/// </summary>
		public EditorsATests() { Ui.FreshDb(); }
		public void Dispose() { foreach (var f in lists) { f.Close(); f.Dispose(); } }

		// ---------- helpers: open a list, answer its dialogs, read and pick grid rows ----------

		T Open<T>() where T : Form, new()
		{
			var f = new T();
			lists.Add(f);
			// Show runs inside Ui.Modal with no answer callback, so windows the list opens while
			// it loads do not block the test.
			Ui.Modal(() => f.Show());
			return f;
		}

		/// <summary>
		/// Runs act; the first other window that opens is filled by fill (run from its own message loop), an input
		/// box gets input and OK, a Yes/No message box gets Yes, any other message box is closed together with the
		/// dialog (so is the dialog when fill throws or leaves it open). Returns the texts of the message boxes.
		/// </summary>
		static List<string> Run(Action act, Action<Form> fill = null, string input = null)
		{
			var msgs = new List<string>();
			Form dialog = null;
			Ui.Modal(act, f =>
			{
				// Message boxes are recognised by the type name "MessageBoxForm". Their text and
				// buttons are read from the private fields msgbox_text and msgbox_buttons, so
				// those names must stay as the form defines them.
				if (f.GetType().Name == "MessageBoxForm")
				{
					msgs.Add(Ui.Get<string>(f, "msgbox_text"));
					// A Yes/No box is taken to be a confirmation, such as before a delete, and is
					// answered Yes so the action goes on.
					if (Ui.Get<MessageBoxButtons>(f, "msgbox_buttons") == MessageBoxButtons.YesNo) { f.DialogResult = DialogResult.Yes; return true; }
					// Any other message box is usually an error or a notice. It also closes the
					// open dialog through BeginInvoke, after the box returns, so the dialog does
					// not stay waiting with no one to fill it.
					if (dialog != null) dialog.BeginInvoke(new Action(dialog.Close));
					return false;
				}
				var box = f.Controls.OfType<TextBox>().FirstOrDefault();
				// An input box is told apart as a plain Form, not a subclass, that holds a
				// TextBox. Its "&OK" button is clicked through BeginInvoke so the box is fully
				// shown first.
				if (f.GetType() == typeof(Form) && box != null)
				{
					box.Text = input;
					f.BeginInvoke(new Action(() => f.Controls.OfType<Button>().First(b => b.Text == "&OK").PerformClick()));
					return true;
				}
				// Only the first other window goes to fill. Later windows, and every window when
				// fill is null, are left as they are.
				if (dialog != null || fill == null) return false;
				dialog = f;
				f.BeginInvoke(new Action(() => {
					// fill runs from the dialog's own message loop. If it throws, the dialog is
					// closed first so act can return, and then the exception is thrown again.
					try { fill(f); } catch { f.Close(); throw; }
					// A dialog still showing DialogResult.None was not closed by fill, for example
					// because validation refused the input. It is closed afterwards so the modal
					// call ends.
					if (f.DialogResult == DialogResult.None) f.BeginInvoke(new Action(f.Close));
				}));
				return true;
			});
			return msgs;
		}

		static T C<T>(object form, string name) => Ui.Get<T>(form, name);
		static void Set(Form f, params string[] nameValue)
		{
			// Arguments come in pairs, with control names at even indexes and texts at odd ones.
			// An odd count throws IndexOutOfRangeException.
			for (int i = 0; i < nameValue.Length; i += 2) C<TextBox>(f, nameValue[i]).Text = nameValue[i + 1];
		}
		static void Press(Form f, string button) => C<Button>(f, button).PerformClick();

		/// <summary>
		/// Convert.ToString turns null and DBNull into "", so empty cells compare as empty strings.
		/// </summary>
		static List<string> Column(DataGridView g, string col) =>
			g.Rows.Cast<DataGridViewRow>().Select(r => Convert.ToString(r.Cells[col].Value)).ToList();

		/// <summary>Makes the row whose cell col shows value the selected row, as a click on it does.</summary>
		static void Pick(DataGridView g, string col, string value)
		{
			// Single throws when no row or more than one row shows the value. The first visible
			// cell is used because a hidden cell cannot become the current cell.
			var row = g.Rows.Cast<DataGridViewRow>().Single(r => Convert.ToString(r.Cells[col].Value) == value);
			g.CurrentCell = row.Cells.Cast<DataGridViewCell>().First(c => c.Visible);
		}

		static object Sql(string sql) => Ui.Sql(sql);

		// ---------- grinding ----------

		[Fact]
		public void BrouseniAddsEditsAndDeletesAGrindingNormAndStampsUserAndMachine()
		{
			var list = Open<tpv.frmNormativyBrouseni>();
			var g = C<DataGridView>(list, "dgDisplay");
			Assert.Empty(Run(() => Ui.Click(list, "BtnAddPeritemClick"), d =>
			{
				// The dialog gets decimal commas, while the grid column shows the range with a
				// dot, as the next assertion expects.
				Set(d, "txtPhRangeFrom", "2,5", "txtPhRangeTo", "10", "txtNormaCas", "1,5");
				Ui.Click(d, "BtnEditClick");
			}));
			// The seeded ranges 0–10, 10–30 and 30–100 come from the fresh database. The new
			// 2.5–10 range is expected second.
			Assert.Equal(new[] { "0.0 - 10.0", "2.5 - 10.0", "10.0 - 30.0", "30.0 - 100.0" }, Column(g, "Tl.obal v mm"));
			// The saved norm records the Windows user and the machine name in user_2u and
			// machine_2u.
			Assert.Equal(Environment.UserName + "|" + Environment.MachineName, Sql("select user_2u || '|' || machine_2u from pn_brusenie where tl_od = 2.5"));

			Pick(g, "Tl.obal v mm", "2.5 - 10.0");
			Assert.Empty(Run(() => Ui.Click(list, "BtnEditPeritemClick"), d => { Set(d, "txtNormaCas", "2,25"); Ui.Click(d, "BtnEditClick"); }));
			// The cell is compared with the double 2.25, so the column holds a number, not the
			// typed text "2,25".
			Assert.Equal(2.25, g.Rows[1].Cells["Čas v hod"].Value);

			Pick(g, "Tl.obal v mm", "2.5 - 10.0");
			// The messages from the delete are ignored. Only the list afterwards is checked.
			Run(() => Ui.Click(list, "BtnUpravitZoznamClick"));
			Assert.Equal(new[] { "0.0 - 10.0", "10.0 - 30.0", "30.0 - 100.0" }, Column(g, "Tl.obal v mm"));
		}

		// ---------- machinability ----------

		[Fact]
		public void ObrobitelnostListShowsWhatItsDialogAddsEditsAndDeletes()
		{
			var list = Open<tpv.frmNormativyObrobitelnost>();
			var g = C<DataGridView>(list, "dgDisplay");
			Assert.Empty(Run(() => Press(list, "btnAddPeritem"), d =>
			{
				Set(d, "txtObrobitelnost", "16b", "txtR", "1,5", "txtS", "2", "txtSV", "3", "txtV", "4");
				Press(d, "btnUlozit");
			}));
			// 12b–15b are the seeded profiles, and the new 16b is expected last.
			Assert.Equal(new[] { "12b", "13b", "14b", "15b", "16b" }, Column(g, "Profil"));

			Pick(g, "Profil", "16b");
			Assert.Empty(Run(() => Ui.Click(list, "BtnEditPeritemClick"), d => { Set(d, "txtR", "2,5"); Press(d, "btnUlozit"); }));
			Assert.Equal(2.5, g.Rows[4].Cells["Bez prep. hod."].Value);
			// After the edit, the history table holds the old coefficient 1.5, while the grid
			// shows the new 2.5.
			Assert.Equal(1.5, Sql("select Koeficient_R from NormativyObrobitelnost_hist"));

			Pick(g, "Profil", "16b");
			Run(() => Ui.Click(list, "BtnUpravitZoznamClick"));
			Assert.Equal(new[] { "12b", "13b", "14b", "15b" }, Column(g, "Profil"));
		}

		[Fact]
		public void ObrobitelnostDialogStaysOpenOnInvalidInput()
		{
			var d = new tpv.frmNormativyObrobitelnostEdit();
			bool open = false;
			// An empty profile name is saved. The dialog should still show DialogResult.None, and
			// fill closes it itself.
			Run(() => d.ShowDialog(), f =>
			{
				Set(f, "txtObrobitelnost", "");
				Press(f, "btnUlozit");
				open = f.DialogResult == DialogResult.None;
				f.Close();
			});
			Assert.True(open);
		}

		// ---------- flame cutting ----------

		[Fact]
		public void PaleniListShowsWhatItsDialogAddsEditsAndDeletes()
		{
			var list = Open<tpv.frmNormativyPaleni>();
			var g = C<DataGridView>(list, "dgNormativy");
			Assert.Empty(Run(() => Press(list, "btnZmenit"), d =>
			{
				Press(d, "btnZpusobPalNorm");
				Set(d, "txtTlMatOd", "2,5", "txtTlMatDo", "10", "txtCasPal", "1,5", "txtProPal", "0,5");
				Press(d, "btnUlozit");
			}, "Vodním paprskem"));
			Assert.Equal("Vodním paprskem", C<ComboBox>(list, "cboZpusobPal").Text);
			Assert.Equal(new[] { "2.5 - 10.0" }, Column(g, "Pouziti"));

			Pick(g, "Pouziti", "2.5 - 10.0");
			// With a row picked, btnPridat opens that row for editing. The range changes from
			// 2.5–10 to 2.5–12.
			Assert.Empty(Run(() => Press(list, "btnPridat"), d => { Set(d, "txtTlMatDo", "12"); Press(d, "btnUlozit"); }));
			Assert.Equal(new[] { "2.5 - 12.0" }, Column(g, "Pouziti"));
			Assert.Equal(1.5, g.Rows[0].Cells["StrediciBritka"].Value);

			Pick(g, "Pouziti", "2.5 - 12.0");
			// The first message, the delete's confirmation, is allowed. Any further message fails
			// the test.
			Assert.Empty(Run(() => Press(list, "btnSmazat")).Skip(1));
			Assert.Empty(Column(g, "Pouziti"));
			// The test expects two rows flagged odstraneno = 1 for the method: the row replaced by
			// the edit and the row deleted afterwards.
			Assert.Equal(2L, Sql("select count(*) from norm_pal where odstraneno = 1 and id_zpusoby_paleni = " +
				"(select id_zpusoby_paleni from zpusob_paleni where nazev_zpusobu_paleni = 'Vodním paprskem')"));
		}

		// ---------- saw ----------

		static void PressText(Form f, string text) => f.Controls.OfType<Button>().Single(b => b.Text == text).PerformClick();

		[Fact]
		public void PilaListShowsWhatItsDialogAddsEditsAndDeletesUnderTheButtonsNamedSo()
		{
			var list = Open<tpv.frmNormativyPila>();
			var g = C<DataGridView>(list, "dgvNormativyPali");
			Assert.Empty(Run(() => PressText(list, "Nový"), d => { Set(d, "txtPila", "Pásová", "txtKoeficient", "1,2"); Ui.Click(d, "btnOk_Click"); }));
			Assert.Empty(Run(() => PressText(list, "Nový"), d => { Set(d, "txtPila", "Kotoučová", "txtKoeficient", "0,6"); Ui.Click(d, "btnOk_Click"); }));
			// The two seeded saws come first, followed by the two new ones in the order they were
			// added.
			Assert.Equal(new[] { "Pásová pila", "Kotoučová pila", "Pásová", "Kotoučová" }, Column(g, "nazev_zpusobu_paleni"));

			Pick(g, "nazev_zpusobu_paleni", "Pásová");
			Assert.Empty(Run(() => PressText(list, "Upravit"), d => { Set(d, "txtKoeficient", "1,25"); Ui.Click(d, "btnOk_Click"); }));
			// The edit is checked in NORM_PILA by the saw's name, not in the grid.
			Assert.Equal(1.25, Sql("select Koeficient from NORM_PILA where Pila = 'Pásová'"));

			Pick(g, "nazev_zpusobu_paleni", "Pásová");
			Run(() => PressText(list, "Smazat"));
			Assert.Equal(new[] { "Pásová pila", "Kotoučová pila", "Kotoučová" }, Column(g, "nazev_zpusobu_paleni"));
		}

		// ---------- burn-off ----------

		[Fact]
		public void PropalListShowsTheRangeAndFlowItsDialogAddsEditsAndDeletes()
		{
			var list = Open<tpv.frmNormativyPropal>();
			var g = C<DataGridView>(list, "dataGridView1");
			// txtP and txtPo give the range and txtPrurez gives the value shown in the pruml
			// column.
			Assert.Empty(Run(() => Ui.Click(list, "btnNew_Click"), d => { Set(d, "txtP", "2,5", "txtPo", "10", "txtPrurez", "3"); Press(d, "btnOk"); }));
			Assert.Equal(new[] { "2.5 - 10.0" }, Column(g, "Prurez"));
			Assert.Equal(new[] { "3" }, Column(g, "pruml"));

			Pick(g, "Prurez", "2.5 - 10.0");
			Assert.Empty(Run(() => Ui.Click(list, "btnEdit_Click"), d => { Set(d, "txtPrurez", "3,5"); Press(d, "btnOk"); }));
			Assert.Equal(new[] { "3,5" }, Column(g, "pruml"));

			Pick(g, "Prurez", "2.5 - 10.0");
			Run(() => Ui.Click(list, "btnDelete_Click"));
			Assert.Empty(Column(g, "Prurez"));
		}

		// ---------- torches ----------

		[Fact]
		public void HorakyListShowsWhatItsDialogAddsEditsAndDeletesEachNewRowUnderItsOwnId()
		{
			var list = Open<tpv.frmHoraky>();
			var g = C<DataGridView>(list, "dgv");
			// Two torches are added one after another. The fifth entry shows that the second one
			// did not reuse the first one's id.
			foreach (var (count, koef) in new[] { (4, "0,3"), (5, "0,25") })
				Assert.Empty(Run(() => Ui.Click(list, "btnNew_Click"), d =>
				{
					C<NumericUpDown>(d, "_numericPocet").Value = count;
					Set(d, "_koeficient", koef);
					Ui.Click(d, "_cmdSave_Click");
				}));
			Assert.Equal(new[] { "1", "2", "3", "4", "5" }, Column(g, "colMinuty"));

			Pick(g, "colMinuty", "4");
			Assert.Empty(Run(() => Ui.Click(list, "btnEdit_Click"), d => { Set(d, "_koeficient", "0,28"); Ui.Click(d, "_cmdSave_Click"); }));
			// Skip(3) passes over the three seeded torches.
			Assert.Equal(new[] { "0,28", "0,25" }, Column(g, "colCena").Skip(3));

			Pick(g, "colMinuty", "4");
			Run(() => Ui.Click(list, "btnDel_Click"));
			Assert.Equal(new[] { "1", "2", "3", "5" }, Column(g, "colMinuty"));
		}

		// ---------- density ----------

		[Fact]
		public void HustotaAddsEditsAndDeletesAMaterialEachNewRowUnderItsOwnId()
		{
			var list = Open<tpv.frmHustota>();
			var g = C<DataGridView>(list, "_values");
			foreach (var (mat, ro) in new[] { ("Zinek", "7,14"), ("Titan", "4,5") })
				Assert.Empty(Run(() => Ui.Click(list, "_add_Click"), d => { Set(d, "_material", mat, "_hustota", ro); Press(d, "_cmdSave"); }));
			// Skip(5) passes over the five seeded materials.
			Assert.Equal(new[] { "Zinek", "Titan" }, Column(g, "MATERIAL").Skip(5));

			Pick(g, "MATERIAL", "Zinek");
			Assert.Empty(Run(() => Ui.Click(list, "_edit_Click"), d => { Set(d, "_hustota", "7,2"); Press(d, "_cmdSave"); }));
			Assert.Equal(new[] { "7,2", "4,5" }, Column(g, "HUSTOTA").Skip(5));

			Pick(g, "MATERIAL", "Zinek");
			Run(() => Ui.Click(list, "delete_Click"));
			Assert.Equal(new[] { "Titan" }, Column(g, "MATERIAL").Skip(5));
		}

		// ---------- profiles ----------

		[Fact]
		public void ProfilyListShowsWhatItsDialogAddsInANewGroupEditsAndDeletes()
		{
			var list = Open<tpv.frmProfily>();
			var g = C<DataGridView>(list, "dataGridView1");
			Assert.Empty(Run(() => Ui.Click(list, "BtnInsert_Click"), d =>
			{
				Press(d, "btnKopiepo");
				Set(d, "txtOznaceni", "HEA 100", "txtVelikostKruhu", "1", "txtVhozKVelikostiVnejsi", "2", "txtUhelStredu", "3",
					"txtOtevrenaLisnaSpojeMin", "10", "txtOtevrenaLisnaSpojeMax", "20");
				Press(d, "btnNovy");
			}, "HEA"));
			Assert.Equal("HEA", C<ComboBox>(list, "cboProfil").Text);
			Assert.Equal(new[] { "HEA 100" }, Column(g, "Nazev"));
			// The next new profile is offered the groups only, not the profile just saved.
			List<string> groups = null;
			// Column 1 of each DataRowView is the text the combo box offers.
			Run(() => Ui.Click(list, "BtnInsert_Click"), d => groups = C<ComboBox>(d, "cboProfil").Items.Cast<System.Data.DataRowView>().Select(r => r[1].ToString()).ToList());
			Assert.Contains("HEA", groups);
			Assert.DoesNotContain("HEA 100", groups);

			string from = null;
			Pick(g, "Nazev", "HEA 100");
			Assert.Empty(Run(() => Ui.Click(list, "BtnZmen_Click"), d =>
			{
				from = C<TextBox>(d, "txtOtevrenaLisnaSpojeMin").Text;
				Set(d, "txtOznaceni", "HEA 120");
				Press(d, "btnNovy");
			}));
			// The edit dialog loads the stored minimum 10. Saving under a new name keeps
			// valid_from and valid_to as 10 and 20.
			Assert.Equal("10", from);
			Assert.Equal(new[] { "HEA 120" }, Column(g, "Nazev"));
			Assert.Equal("10|20", Sql("select valid_from || '|' || valid_to from Profily where Nazev = 'HEA 120'"));

			Pick(g, "Nazev", "HEA 120");
			Run(() => Ui.Click(list, "BtnDelete_Click"));
			Assert.Empty(Column(g, "Nazev"));
		}

		// ---------- tacking ----------

		[Fact]
		public void StehovaniDialogAddsANormUnderANewMethodRefusesTheNameTwiceAndEditsTheNorm()
		{
			Assert.Empty(Run(() => new tpv.frmNormativyStehovaniEdit().ShowDialog(), d =>
			{
				Ui.Click(d, "btnNovy_Click");
				Set(d, "txtHmotnost", "100", "txtCasNaKus", "5");
				Ui.Click(d, "btnOk_Click");
			}, "Ruční"));
			long zpusob = (long)Sql("select ID from LG_K_Normativy_Stehovani_Zpusob where Nazev = 'Ruční'");
			long id = (long)Sql("select ID from LG_K_Normativy_Stehovani where ID_Zpusob = (select ID from LG_K_Normativy_Stehovani_Zpusob where Nazev = 'Ruční') and Cas = 5");

			// Creating the method "Ruční" a second time should produce exactly one message, the
			// refusal. The dialog stays open, so fill closes it.
			var again = Run(() => new tpv.frmNormativyStehovaniEdit().ShowDialog(), d => { Ui.Click(d, "btnNovy_Click"); d.Close(); }, "Ruční");
			Assert.Single(again);

			// These arguments reopen the saved norm by its id and its method id, with weight 100
			// and time 5.
			Assert.Empty(Run(() => new tpv.frmNormativyStehovaniEdit((int)id, (int)zpusob, 100, 5).ShowDialog(), d =>
			{
				Set(d, "txtCasNaKus", "6");
				Ui.Click(d, "btnOk_Click");
			}));
			Assert.Equal(6.0, Sql("select Cas from LG_K_Normativy_Stehovani where ID_Zpusob = (select ID from LG_K_Normativy_Stehovani_Zpusob where Nazev = 'Ruční')"));
		}

		// ---------- single-row settings: tacking coefficients, company coefficients ----------

		[Theory]
		[InlineData(typeof(tpv.frmNormativyStehovaniKoef), "btnUlozit_Click", "txtHmotnostni0", "txtHmotnostni0TrideNad1000", "txtHmotnostni1TrideNad1000", "txtOstatni")]
		[InlineData(typeof(tpv.frmKoefSvar), "MyButtonUpdate_Click", "textBox1", "textBox2", "textBox3", "textBox4")]
		public void SettingsDialogSavesItsRowAndShowsItNextTime(Type form, string save, params string[] boxes)
		{
			var values = new[] { "1,1", "1,2", "1,3", "1,4" };
			// Saving shows exactly one message. A second, fresh instance then has to show the same
			// four values.
			Assert.Single(Run(() => ((Form)Activator.CreateInstance(form)).ShowDialog(), d =>
			{
				for (int i = 0; i < 4; i++) Set(d, boxes[i], values[i]);
				Ui.Click(d, save);
			}));
			var shown = new string[4];
			Run(() => ((Form)Activator.CreateInstance(form)).ShowDialog(), d =>
			{
				for (int i = 0; i < 4; i++) shown[i] = C<TextBox>(d, boxes[i]).Text;
				d.Close();
			});
			Assert.Equal(values, shown);
		}

		// ---------- slitting, cutting, tacking list, tube coefficients: all their SQL is hidden ----------

		[Theory]
		[InlineData(typeof(tpv.frmNormativyProrez))]
		[InlineData(typeof(tpv.frmNormativyRezani))]
		[InlineData(typeof(tpv.frmNormativyStehovani))]
		[InlineData(typeof(tpv.frmTrubkyKoefRezani))]
		public void HiddenSqlFormOpensAndReportsItsFailedQuery(Type form)
		{
			var f = (Form)Activator.CreateInstance(form);
			bool shown = false;
			// Ui.Modal reports the form's failures as one AggregateException. The callback only
			// records that the form itself appeared, and returns false.
			var e = Assert.Throws<AggregateException>(() => Ui.Modal(() => f.ShowDialog(), x => { shown = x == f; return false; }));
			Assert.True(shown);
			// Every inner exception has to be the SQLite syntax error that the pattern describes.
			Assert.All(e.InnerExceptions, x => Assert.Matches("near \"_8451\\d+\": syntax error", x.Message));
		}
	}
}
