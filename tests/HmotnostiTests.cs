/*
 * Drives the weight module (frmVypoctyHmotnosti) as MainForm's ribbon opens it on a freshly seeded
 * database. Each test fills text boxes and combos by control name, runs the calculate handler and
 * compares the result boxes with figures traced by hand from the seed values. Calculations and
 * profile or tab changes go through Ui.Modal, which returns a list with an entry for each window
 * met, so Assert.Empty(Calc(f)) also shows that the inputs passed validation. Tabs 0, 1 and 2 are
 * plates, standard profiles and other shapes. With cboFormat at index 3 the results show three
 * decimals; left at its default they show two, as in 54,00 and 6,12.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Xunit;
using VypoctyHmotnosti;

namespace TPV.Tests
{
	/// <summary>
	/// 011 Výpočty hmotnosti as MainForm opens it. Expected values come from the seed rows of
	/// Db_TPV/main.sql: steel 7.85, blasting Sa 2 1.5 min/m2, t 0-10 mm: Cas_Pal 2.0 min/m and pierce 0.3 min,
	/// kerf 2 mm, IPE 100 8.1 kg/m 0.4 m2/m CasRez 1.5, sawing 1.0 min up to 50 mm and 2.0 up to 100 mm,
	/// tube factor T 0.4.
	/// </summary>
	public class HmotnostiTests
	{
		/// <summary>
		/// Every test starts from Ui.FreshDb, so the seed values in the summary hold for each one.
		/// </summary>
		public HmotnostiTests()
		{
			Ui.FreshDb();
		}

		/// <summary>Opens the module through its ribbon button.</summary>
		static frmVypoctyHmotnosti Open(MainForm main) => (frmVypoctyHmotnosti)Ui.OpenModule(main, "buttonWeight");

		/// <summary>
		/// Calls the calculate handler by its method name inside Ui.Modal and returns Ui.Modal's
		/// list of the windows that the calculation raised.
		/// </summary>
		static List<string> Calc(Form f) => Ui.Modal(() => Ui.Click(f, "myBtnVypocet_Click"));
		static TextBox Txt(Form f, string name) => Ui.Get<TextBox>(f, name);
		static ComboBox Cbo(Form f, string name) => Ui.Get<ComboBox>(f, name);
		/// <summary>
		/// Reads the named boxes in the order given, so the Plech, Profil and ProfilOst arrays fix
		/// the order of the expected values.
		/// </summary>
		static string[] Texts(Form f, params string[] names) => names.Select(n => Txt(f, n).Text).ToArray();
		static void Tab(Form f, int i) => Ui.Modal(() => Ui.Get<TabControl>(f, "tabControl1").SelectedIndex = i);

		/// <summary>
		/// The order of these plate result boxes matches the expected arrays: mass, paint area,
		/// cutting, blasting and grinding time.
		/// </summary>
		static readonly string[] Plech = { "txtPlechyHmotnost", "txtPlechyNatPlocha", "txtPlechyCasPaleni", "txtPlechyCasTryskani", "txtPlechyCasBrouseni" };
		static readonly string[] Profil = { "txtProfilyHmZaM", "txtProfilyHmotnost_Delka", "txtProfilyNatPlocha", "txtProfilyCasRezani", "txtProfilyCasTryskani" };
		static readonly string[] ProfilOst = { "txtProfOstHmZaM", "txtProfOstHm_delka", "txtProfOstNatPlocha", "txtProfOstCasRezani" };

		[Fact]
		public void PlateRectangleGivesWorkedExampleThenKerfAndTorches()
		{
			var main = Ui.Main();
			var f = Open(main);
			// Index 3 gives the three-decimal results that the expected strings rely on.
			Cbo(f, "cboFormat").SelectedIndex = 3;
			Txt(f, "txtPlechyTloustka").Text = "10";
			Txt(f, "txtPlechySirka").Text = "1000";
			Txt(f, "txtPlechyDelka").Text = "2000";
			// 10, 1000 and 2000 mm become 0.1, 10 and 20 dm, so the volume is 20 dm3 and 20 x 7.85
			// = 157 kg.
			Assert.Empty(Calc(f));
			// 0.1 x 10 x 20 dm x 7.85; 2(1 + 200 + 2)/100 m2; 6 m x 2.0 min/m; 4.06 x 1.5; 6 m x 1.0
			Assert.Equal(new[] { "157,000", "4,060", "12,000", "6,090", "6,000" }, Texts(f, Plech));

			Ui.Get<CheckBox>(f, "chkPropal").Checked = true;
			Cbo(f, "cboPocHoraku").SelectedIndex = 1;   // 2 torches, k 0.5
			// With kerf, 10.02 x 20.02 = 200.6004 dm2, times 0.1 dm gives 20.06004 dm3, and times
			// 7.85 gives 157.471 kg; the paint area stays 4,060.
			Assert.Empty(Calc(f));
			// kerf 2 mm on both sides: 0.1 x 10.02 x 20.02 x 7.85; cutting 6 x 2.0 x 0.5
			Assert.Equal(new[] { "157,471", "4,060", "6,000" }, Texts(f, Plech).Take(3));
			Assert.EndsWith("Propal: ANO", Txt(f, "txtPlechyVysledek").Text);
			Ui.Close(main);
		}

		[Fact]
		public void DiscAndRingWithHolesCountPierceAndCuttingTimePerHole()
		{
			var main = Ui.Main();
			var f = Open(main);
			Cbo(f, "cboFormat").SelectedIndex = 3;
			// With an empty txtPlechyDelka the ring option gives a full disc whose diameter is
			// txtPlechySirka, 200 mm here.
			Ui.Get<CheckBox>(f, "chkMezikruzi").Checked = true;
			Ui.Get<CheckBox>(f, "chkPalitOtvory").Checked = true;
			Txt(f, "txtPlechyTloustka").Text = "10";
			Txt(f, "txtPlechySirka").Text = "200";
			Txt(f, "txtPlechyDelka").Text = "";
			Txt(f, "txtPrumer").Text = "20";
			// one hole: the count's default, and all an unlicensed user gets (a change is reset to 1)
			Assert.Equal(1, Ui.Get<NumericUpDown>(f, "numPocetOtvoru").Value);
			// Paint area 0,069 is two faces, 2 x pi x 0.1^2 = 0.0628 m2, plus the rim, pi x 0.2 x
			// 0.01 = 0.0063 m2; cutting is 1.257 + 0.3 + 0.3 + 0.126 = 1.982 min.
			Assert.Empty(Calc(f));
			// disc: pi x 1^2 x 0.1 x 7.85; outline pi x 0.2 m x 2.0 + pierce 0.3
			// + one hole: pierce 0.3 + pi x 0.02 m x 2.0
			Assert.Equal(new[] { "2,466", "0,069", "1,982" }, Texts(f, Plech).Take(3));

			// a ring entered the wrong way round is swapped: outer 200, inner 100
			Txt(f, "txtPlechySirka").Text = "100";
			Txt(f, "txtPlechyDelka").Text = "200";
			// Ring: pi x (1^2 - 0.5^2) dm2 x 0.1 x 7.85 = 1.850 kg; paint is 2 x pi x (0.01 -
			// 0.0025) + pi x 0.3 x 0.01 = 0.0565 m2, shown as 0,057.
			Assert.Empty(Calc(f));
			// The swap is written back into the boxes, so the larger diameter ends up in
			// txtPlechySirka.
			Assert.Equal(new[] { "200", "100" }, Texts(f, "txtPlechySirka", "txtPlechyDelka"));
			// outlines pi x (0.2 + 0.1) m x 2.0 + pierce 0.3 + the hole as above
			Assert.Equal(new[] { "1,850", "0,057", "2,611" }, Texts(f, Plech).Take(3));
			Ui.Close(main);
		}

		[Fact]
		public void ProfileLengthGivesMassAndMassGivesLength()
		{
			var main = Ui.Main();
			var f = Open(main);
			Tab(f, 1);
			// After the family is picked, cboProfilRozmer must show IPE 100, the size whose seed
			// values the expected figures use.
			Ui.Modal(() => Cbo(f, "cboProfil").SelectedIndex = Cbo(f, "cboProfil").FindStringExact("IPE"));
			Cbo(f, "cboObrob").Text = "14b";
			Cbo(f, "cboFormat").SelectedIndex = 3;
			Assert.Equal("IPE 100", Cbo(f, "cboProfilRozmer").Text);
			Txt(f, "txtProfilyDelka").Text = "1000";
			Assert.Empty(Calc(f));
			// Per 1000 mm: 8.1 kg/m x 1 m = 8,100 kg, area 0.4 m2/m x 1 m, cutting 1.5 from
			// CasRez, and blasting 0.4 x 1.5 = 0,600.
			Assert.Equal(new[] { "8,100", "8,100", "0,400", "1,500", "0,600" }, Texts(f, Profil));

			// With rbProfDelka the length box takes a mass: 81 kg / 8.1 kg/m = 10 m, shown as
			// 10000,000 mm in the mass/length box.
			Ui.Get<RadioButton>(f, "rbProfDelka").Checked = true;
			Txt(f, "txtProfilyDelka").Text = "81";
			Assert.Empty(Calc(f));
			Assert.Equal("10000,000", Txt(f, "txtProfilyHmotnost_Delka").Text);
			Assert.StartsWith("Výp. délky: 1ks - IPE IPE 100-81 kg", Txt(f, "txtProfilyVysledek").Text);
			Ui.Close(main);
		}

		/// <summary>
		/// Each row gives a shape index, the three size boxes, and the expected kg/m, kg, area and
		/// saw time for 1000 mm with saw factor 0.6. Flat 50 x 10: 0.5 x 0.1 x 10 x 7.85 = 3.925
		/// kg, and 2(0.05 + 0.01) + 2 x 0.05 x 0.01 = 0.121 m2 with both ends. Tube 60 x 5:
		/// pi(0.3^2 - 0.25^2) x 10 x 7.85 = 6.782 kg, outer surface pi x 0.06 = 0.188 m2, and saw
		/// time 2.0 x 0.4 x 0.6 = 0.48.
		/// </summary>
		[Theory]
		[InlineData(0, "50", "10", "1000", "3,925", "3,925", "0,121", "0,600")]   // flat: sawing looked up at (50 + 10) / 2
		[InlineData(1, "60", "5", "1000", "6,782", "6,782", "0,188", "0,480")]    // tube: 5/60 < 0.1 takes factor T 0.4
		[InlineData(2, "40", "1000", null, "9,865", "9,865", "0,128", "0,600")]   // round bar: length in R2
		[InlineData(3, "30", "1000", null, "6,118", "6,118", "0,104", "0,600")]   // hexagon: saw factor applies too
		public void OtherProfileShapes(int tvar, string r1, string r2, string r3, string kgM, string kg, string plocha, string rezani)
		{
			var main = Ui.Main();
			var f = Open(main);
			Tab(f, 2);
			Ui.Modal(() => Cbo(f, "cboProfilOst").SelectedIndex = tvar);
			Cbo(f, "cboPilaOst").SelectedIndex = 1;   // saw 0.6
			Cbo(f, "cboObrobOst").Text = "14b";
			Cbo(f, "cboFormat").SelectedIndex = 3;
			Txt(f, "txtProfOstR1").Text = r1;
			Txt(f, "txtProfOstR2").Text = r2;
			Txt(f, "txtProfOstR3").Text = r3 ?? "";
			Assert.Empty(Calc(f));
			Assert.Equal(new[] { kgM, kg, plocha, rezani }, Texts(f, ProfilOst));
			Ui.Close(main);
		}

		[Fact]
		public void TubeWhoseTwoWallsReachTheDiameterIsRejected()
		{
			var main = Ui.Main();
			var f = Open(main);
			Tab(f, 2);
			Ui.Modal(() => Cbo(f, "cboProfilOst").SelectedIndex = 1);
			Txt(f, "txtProfOstR1").Text = "60";
			Txt(f, "txtProfOstR2").Text = "30";
			Txt(f, "txtProfOstR3").Text = "1000";
			// Two 30 mm walls equal the 60 mm diameter, which leaves no bore, so the calculation
			// shows one error window and leaves the results empty.
			Assert.Equal(new[] { "Chyba zadání!|OK" }, Calc(f));
			Assert.Equal("", Txt(f, "txtProfOstHmZaM").Text);
			Ui.Close(main);
		}

		[Fact]
		public void EmptyOrNonNumericFieldsAreMarkedAndReported()
		{
			var main = Ui.Main();
			var f = Open(main);
			// Errors are read per control from the form's ErrorProvider; an empty string means
			// that control has no mark.
			var chyby = Ui.Get<ErrorProvider>(f, "errorProvider1");
			Txt(f, "txtPlechySirka").Text = "abc";
			Txt(f, "txtPlechyDelka").Text = "2000";
			// The missing thickness and the non-numeric width both lead to one message window, the
			// valid length gets no mark, and nothing is computed.
			Assert.Equal(new[] { "TPV výpočty|OK" }, Calc(f));
			Assert.Equal("Zadejte tloušťku!", chyby.GetError(Txt(f, "txtPlechyTloustka")));
			Assert.Equal("Zadaná hodnota není číslo!", chyby.GetError(Txt(f, "txtPlechySirka")));
			Assert.Equal("", chyby.GetError(Txt(f, "txtPlechyDelka")));
			Assert.Equal("", Txt(f, "txtPlechyHmotnost").Text);

			Tab(f, 2);
			// On the other-shapes tab an empty first size gets its own mark.
			Txt(f, "txtProfOstR1").Text = "";
			Assert.Equal(new[] { "TPV výpočty|OK" }, Calc(f));
			Assert.Equal("Zadejte rozměr!", chyby.GetError(Txt(f, "txtProfOstR1")));
			Ui.Close(main);
		}

		[Fact]
		public void HistoryIsRestoredAfterSwitchingTabAndProfile()
		{
			var main = Ui.Main();
			var f = Open(main);
			Txt(f, "txtPlechyTloustka").Text = "10";
			Txt(f, "txtPlechySirka").Text = "1000";
			Txt(f, "txtPlechyDelka").Text = "2000";
			Cbo(f, "cboHustota").SelectedIndex = 2;   // aluminium 2.7
			Assert.Empty(Calc(f));
			Assert.Equal("54,00", Txt(f, "txtPlechyHmotnost").Text);
			// These edits after the calculation check that returning to tab 0 brings back the
			// calculated inputs rather than the edits.
			Txt(f, "txtPlechyTloustka").Text = "";
			Cbo(f, "cboHustota").SelectedIndex = 0;

			Tab(f, 1);
			Ui.Modal(() => Cbo(f, "cboProfil").SelectedIndex = Cbo(f, "cboProfil").FindStringExact("IPE"));
			Txt(f, "txtProfilyDelka").Text = "1000";
			Assert.Empty(Calc(f));
			Ui.Modal(() => Cbo(f, "cboProfil").SelectedIndex = Cbo(f, "cboProfil").FindStringExact("HEA"));
			// Switching to another family clears the length, and switching back restores the 1000
			// entered for IPE.
			Assert.Equal("", Txt(f, "txtProfilyDelka").Text);
			Ui.Modal(() => Cbo(f, "cboProfil").SelectedIndex = Cbo(f, "cboProfil").FindStringExact("IPE"));
			Assert.Equal("1000", Txt(f, "txtProfilyDelka").Text);

			Tab(f, 0);
			// Back on tab 0 the thickness, sizes, mass and aluminium choice from the calculation
			// come back, replacing the later edits.
			Assert.Equal(new[] { "10", "1000", "2000", "54,00" }, Texts(f, "txtPlechyTloustka", "txtPlechySirka", "txtPlechyDelka", "txtPlechyHmotnost"));
			Assert.Equal(2, Cbo(f, "cboHustota").SelectedIndex);
			Ui.Close(main);
		}

		[Fact]
		public void CloseSavesTabAndProfilesAndTheNextOpenRestoresThemWithHistory()
		{
			var main = Ui.Main();
			var f = Open(main);
			Ui.Modal(() => Cbo(f, "cboProfil").SelectedIndex = Cbo(f, "cboProfil").FindStringExact("UPN"));
			Tab(f, 2);
			Ui.Modal(() => Cbo(f, "cboProfilOst").SelectedIndex = 3);
			Txt(f, "txtProfOstR1").Text = "30";
			Txt(f, "txtProfOstR2").Text = "1000";
			Assert.Empty(Calc(f));
			// Closing through the form's own menu handler saves the selected tab and both profile
			// choices for the next opening.
			Ui.Modal(() => Ui.Click(f, "toolStripMenuItemZavrit_Click"));
			Assert.Empty(main.MdiChildren);
			Ui.Close(main);

			main = Ui.Main();
			f = Open(main);
			Assert.Equal(2, Ui.Get<TabControl>(f, "tabControl1").SelectedIndex);
			Assert.Equal("UPN", Cbo(f, "cboProfil").Text);
			Assert.Equal("6HR", Cbo(f, "cboProfilOst").Text);
			// The reopened module shows tab 2 with UPN, 6HR, the last sizes and a kg/m of 6,12, in
			// two decimals because cboFormat is left at its default.
			Assert.Equal(new[] { "30", "1000", "6,12" }, Texts(f, "txtProfOstR1", "txtProfOstR2", "txtProfOstHmZaM"));
			Ui.Close(main);
		}

		[Fact]
		public void UnlicensedCountChangeAsksAndResetsToOne()
		{
			var main = Ui.Main();
			var f = Open(main);
			var pocet = Ui.Get<NumericUpDown>(f, "numPocKs");
			// On an unlicensed install, setting the piece count raises at least one window, and
			// the value falls back to 1.
			Assert.NotEmpty(Ui.Modal(() => pocet.Value = 3));
			Assert.Equal(1, pocet.Value);
			Ui.Close(main);
		}

		[Fact]
		public void UnlicensedPrintPreviewPrintWindowAndExportStopAtTheirGate()
		{
			var main = Ui.Main();
			var f = Open(main);
			Txt(f, "txtPlechyTloustka").Text = "10";
			Txt(f, "txtPlechySirka").Text = "1000";
			Txt(f, "txtPlechyDelka").Text = "2000";
			Assert.Empty(Calc(f));
			foreach (var h in new[] { "btnTisk_Click", "btnTisk2_Click", "bntNahled_Click", "btnExportToExcel_Click" })
				Assert.Single(Ui.Modal(() => Ui.Click(f, h), d => !(d is tpv.frmHlaska)));
			Ui.Close(main);
		}
	}
}
