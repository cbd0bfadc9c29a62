/*
 * Exercises MainForm as TPV.exe builds it. Ribbon, orb and quick-access items are fetched by field
 * name and clicked through PerformClick, while Ui.Modal records or answers every modal window they
 * raise. Click gathers the window types, and Messages gathers message texts plus any exception the
 * UI thread threw, so a test can check both what was shown and that nothing failed. Each test
 * starts from a fresh database with the update check pointed at a file that does not exist; only
 * the update test writes a version file of its own. Some tests build RegistrationForm or
 * SettingsForm directly and read the stored settings back through tpv.cXML.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

namespace TPV.Tests
{
	/// <summary>The main window's ribbon, orb, quick-access and dialog jobs, from TPV.exe's start.</summary>
	public class MainFormTests
	{
		public MainFormTests()
		{
			Ui.FreshDb();
			// The update check reads its address from the settings; point it at nothing on this machine.
			UpdateAddress(new Uri(Path.Combine(Path.GetTempPath(), "tpv-no-such-version.xml")).AbsoluteUri);
		}

		static void UpdateAddress(string url) => new tpv.cXML().WriteValue("/Nastaveni/UpdateCheckAddress", url);

		/// <summary>Clicks a ribbon item, answering modal windows with answer; returns the types of the windows met.</summary>
		static List<Type> Click(RibbonItem item, Func<Form, bool> answer = null)
		{
			var met = new List<Type>();
			// Each window's type is recorded before answer runs; with no answer given the callback
			// returns false for every window.
			Ui.Modal(() => item.PerformClick(), f => { met.Add(f.GetType()); return answer != null && answer(f); });
			return met;
		}

		static T Item<T>(MainForm main, string name) => Ui.Get<T>(main, name);
		static string[] PanelTexts(MainForm main) => Item<RibbonPanel>(main, "panelOpenWindows").Items.Select(i => i.Text).ToArray();
		static string[] ComboTexts(MainForm main) => Item<RibbonComboBox>(main, "comboOpenWindows").DropDownItems.Select(i => i.Text).ToArray();
		/// <summary>
		/// Sets the dialog result and reports the window as answered; for example,
		/// Answer(DialogResult.No) turns down a confirmation.
		/// </summary>
		static Func<Form, bool> Answer(DialogResult r) => f => { f.DialogResult = r; return true; };

		/// <summary>A message box's text (Mono keeps it in MessageBoxForm.msgbox_text), else the window's title.</summary>
		static string Message(Form f)
		{
			try { return Ui.Get<string>(f, "msgbox_text"); }
			catch (MissingFieldException) { return f.Text; }
		}

		/// <summary>Runs act, closing every window it opens; returns their messages and the error the UI thread met, if any.</summary>
		static (List<string> messages, Exception error) Messages(Action act, Func<Form, bool> answer = null)
		{
			var messages = new List<string>();
			// Record.Exception keeps a failure from ending the test, so callers assert on error on
			// their own; the message is taken before answer runs, so answered windows are listed
			// too.
			var error = Record.Exception(() => Ui.Modal(act, f => { messages.Add(Message(f)); return answer != null && answer(f); }));
			return (messages, error);
		}

		[Fact]
		public void StartShowsTitleClosesSplashAndStaysQuietWhenUpdateUnreachable()
		{
			// The count is taken before the window exists, so the later comparison sees only
			// entries written by this start.
			int logged = Logged("CheckDbVersion");
			var main = new MainForm();
			// Pumping for 1500 ms keeps the message loop running so the start-up work checked
			// below can happen.
			var (messages, error) = Messages(() => { main.Show(); Ui.Pump(1500); });
			Assert.Null(error);
			Assert.Empty(messages);
			// The database check stops at its hidden query and only logs that.
			Assert.True(Logged("CheckDbVersion") > logged);
			Assert.True(main.Visible);
			Assert.Contains(tpv.fce.AssemblyInformationalProductVersion, main.Text);
			Assert.DoesNotContain(Application.OpenForms.OfType<SplashForm>(), f => f.Visible);
			Ui.Close(main);
		}

		/// <summary>How many times error.log names what.</summary>
		static int Logged(string what)
		{
			string log = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "error.log");
			// Splitting on the searched text gives one piece more than there are matches: a log
			// with two CheckDbVersion entries splits into 3 pieces and returns 2, and a missing
			// log counts 0.
			return File.Exists(log) ? File.ReadAllText(log).Split(new[] { what }, StringSplitOptions.None).Length - 1 : 0;
		}

		[Fact]
		public void UpdateCheckReportsNewerVersionFromVersionFile()
		{
			string file = Path.Combine(Path.GetTempPath(), "tpv-version-" + Guid.NewGuid() + ".xml");
			// A version far above any real one makes the check report an update.
			File.WriteAllText(file, "<verze>999.0.0.0</verze>");
			UpdateAddress(new Uri(file).AbsoluteUri);
			var main = new MainForm();
			var (messages, error) = Messages(() => { main.Show(); Ui.Pump(1500); });
			// The file is deleted and the window closed before the asserts, so a failing assert
			// leaves neither behind.
			File.Delete(file);
			Ui.Close(main);
			// The notice (its text is hidden) is shown; opening the hidden download address then fails here.
			Assert.Equal(new[] { "_-1957166100" }, messages);
			// No error is accepted, and so is an AggregateException whose inner exceptions are all
			// Win32Exception, the failure of opening the download address.
			if (error != null)
				Assert.All(((AggregateException)error).InnerExceptions, x => Assert.IsType<System.ComponentModel.Win32Exception>(x));
		}

		[Fact]
		public void CalculationButtonsOpenEachModuleOnceAsChildWithItsWindowEntries()
		{
			var main = Ui.Main();
			// Only visible buttons count, so hidden calculation buttons don't change the expected
			// number of children.
			var buttons = Item<RibbonPanel>(main, "panelCalculations").Items.OfType<RibbonButton>().Where(b => b.Visible).ToList();
			foreach (var b in buttons)
				Click(b);
			Assert.Equal(buttons.Count, main.MdiChildren.Length);
			// The window panel and the combo both list the children's titles in MdiChildren order.
			Assert.Equal(main.MdiChildren.Select(f => f.Text), PanelTexts(main));
			Assert.Equal(main.MdiChildren.Select(f => f.Text), ComboTexts(main));

			// Clicking a module that is already open adds no child and activates the existing one.
			Click(buttons[0]);
			Assert.Equal(buttons.Count, main.MdiChildren.Length);
			Assert.Equal("frmVypoctyHmotnosti", main.ActiveMdiChild.Name);
			Ui.Close(main);
		}

		[Fact]
		public void ClosingChildRemovesItsWindowButtonAndComboEntry()
		{
			var main = Ui.Main();
			var weight = Ui.OpenModule(main, "buttonWeight");
			var tolerance = Ui.OpenModule(main, "buttonTolerance");
			// Closing inside Ui.Modal handles any window raised on close; afterwards only the
			// other module's entries remain.
			Ui.Modal(() => weight.Close());
			Assert.Equal(new[] { tolerance.Text }, PanelTexts(main));
			Assert.Equal(new[] { tolerance.Text }, ComboTexts(main));
			Ui.Close(main);
		}

		[Fact]
		public void WindowButtonAndComboEntryActivateAndRestoreTheirChild()
		{
			var main = Ui.Main();
			var weight = Ui.OpenModule(main, "buttonWeight");
			var tolerance = Ui.OpenModule(main, "buttonTolerance");
			weight.WindowState = FormWindowState.Minimized;
			// Items[0] is the weight window's button because that module was opened first;
			// clicking it restores the minimized child and activates it.
			Click(Item<RibbonPanel>(main, "panelOpenWindows").Items[0]);
			Assert.Same(weight, main.ActiveMdiChild);
			Assert.Equal(FormWindowState.Normal, weight.WindowState);

			tolerance.WindowState = FormWindowState.Minimized;
			// DropDownItems[1] is the second child opened, the tolerance window.
			Click(Item<RibbonComboBox>(main, "comboOpenWindows").DropDownItems[1]);
			Assert.Same(tolerance, main.ActiveMdiChild);
			Assert.Equal(FormWindowState.Normal, tolerance.WindowState);
			Ui.Close(main);
		}

		[Fact]
		public void CascadeRestoresEveryChildAndKeepsItsSize()
		{
			var main = Ui.Main();
			var weight = Ui.OpenModule(main, "buttonWeight");
			var tolerance = Ui.OpenModule(main, "buttonTolerance");
			var sizes = new[] { weight.Size, tolerance.Size };
			weight.WindowState = FormWindowState.Maximized;
			// Cascade brings the maximized child back to Normal, keeps both sizes and gives the
			// two windows different positions.
			Click(Item<RibbonButton>(main, "buttonCascade"));
			Assert.Equal(FormWindowState.Normal, weight.WindowState);
			Assert.Equal(sizes, new[] { weight.Size, tolerance.Size });
			Assert.NotEqual(weight.Location, tolerance.Location);
			Ui.Close(main);
		}

		[Fact]
		public void CloseAllAsksThenClosesEveryChild()
		{
			var main = Ui.Main();
			Ui.OpenModule(main, "buttonWeight");
			Ui.OpenModule(main, "buttonTolerance");
			var closeAll = Item<RibbonButton>(main, "buttonCloseAll");
			// The confirmation is the only window met: answering No leaves both children open,
			// while Yes closes them and empties the panel and the combo.
			Assert.Single(Click(closeAll, Answer(DialogResult.No)));
			Assert.Equal(2, main.MdiChildren.Length);
			Assert.Single(Click(closeAll, Answer(DialogResult.Yes)));
			Assert.Empty(main.MdiChildren);
			Assert.Empty(PanelTexts(main));
			Assert.Empty(ComboTexts(main));
			Ui.Close(main);
		}

		[Fact]
		public void ClosingMainWindowWithChildrenAsksFirst()
		{
			var main = Ui.Main();
			Ui.OpenModule(main, "buttonWeight");
			// The single question is answered No, so the main window and its child stay open.
			var seen = Ui.Modal(() => main.Close(), Answer(DialogResult.No));
			Assert.Single(seen);
			Assert.True(main.Visible);
			Assert.Single(main.MdiChildren);
			Ui.Close(main);
		}

		[Fact]
		public void DatabaseButtonsWithoutLicenceShowRegistrationMessageAndOpenNoEditor()
		{
			var main = Ui.Main();
			// A button with drop-down items is replaced by its RibbonButton entries, and any other
			// button counts itself; the tab must give 26 such leaves.
			var leaves = Item<RibbonTab>(main, "tabDatabases").Panels.SelectMany(p => p.Items).OfType<RibbonButton>()
				.SelectMany(b => b.DropDownItems.Count > 0 ? b.DropDownItems.OfType<RibbonButton>() : new[] { b }).ToList();
			Assert.Equal(26, leaves.Count);
			foreach (var b in leaves)
				Assert.Equal(new[] { typeof(tpv.frmHlaska) }, Click(b));
			Ui.Close(main);
		}

		[Fact]
		public void RegistrationButtonOpensRegistrationDialog()
		{
			var main = Ui.Main();
			string title = main.Text;
			Assert.Equal(new[] { typeof(RegistrationForm) }, Click(Item<RibbonButton>(main, "buttonRegistration")));
			Assert.Equal(title, main.Text);
			Ui.Close(main);
		}

		[Fact]
		public void RegistrationRejectsWrongCodeAndStoresNothing()
		{
			var form = new RegistrationForm();
			form.Show();
			// The setting under this key is written as ano before the code is tried; the wrong
			// code then brings only the rejection message.
			new tpv.cXML().WriteValue("jinaMasinaAdminTuto_masinu_nelze_registrovat_bez_polozky_JinaMasinaAdmin_-_pouze_vyvoj_od_2022", "ano");
			Ui.Get<TextBox>(form, "nameTextBox").Text = "neplatny kod";
			var (messages, error) = Messages(() => Ui.Get<tpv.MyButton>(form, "okButton").PerformClick());
			Assert.Null(error);
			Assert.Equal(new[] { "Registrační kód není správný." }, messages);
			// No code is stored and the registered name stays empty; a key that was never written
			// reads as null.
			Assert.Null(new tpv.cXML().GetValueFromNod("JinaMasinaAdmin_-_pouze_vyvoj_od_2022_kod"));
			Assert.Equal(string.Empty, tpv.App.RegName);
			form.Close();
		}

		[Fact]
		public void RemovingRegistrationBlanksTheStoredCodeAndName()
		{
			var xml = new tpv.cXML();
			xml.WriteValue("jinaMasinaAdminTuto_masinu_nelze_registrovat_bez_polozky_JinaMasinaAdmin_-_pouze_vyvoj_od_2022", "ANO");
			xml.WriteValue("JinaMasinaAdmin_-_pouze_vyvoj_od_2022_kod", "stary kod");
			var form = new RegistrationForm();
			form.Show();
			Ui.Get<TextBox>(form, "nameTextBox").Text = "cosi napsaneho";
			Ui.Get<TextBox>(form, "codeTextBox").Text = "Firma";
			// The link handler is called directly, and its confirmation is answered Yes, giving
			// the question followed by the notice of removal.
			var (messages, error) = Messages(() => Ui.Call(form, "removeLinkLabel_LinkClicked", form, null), Answer(DialogResult.Yes));
			Assert.Null(error);
			Assert.Equal(new[] { "Opravdu chcete odstranit registraci?", "Registrace odstraněna." }, messages);
			// The code and the name become empty strings, not null as a key that was never written
			// would read, and the form is hidden.
			Assert.Equal(string.Empty, xml.GetValueFromNod("JinaMasinaAdmin_-_pouze_vyvoj_od_2022_kod"));
			Assert.Equal(string.Empty, xml.GetValueFromNod("JinaMasinaAdmin_-_pouze_vyvoj_od_2022_jmeno"));
			Assert.False(form.Visible);
		}

		[Fact]
		public void LoginWithoutUltimateWarnsAndOpensNoLoginDialog()
		{
			var main = Ui.Main();
			// Only the warning appears and no login dialog opens, so the status bar shows no user.
			var (messages, error) = Messages(() => Item<RibbonButton>(main, "quickLogin").PerformClick());
			Assert.Null(error);
			Assert.Equal(new[] { "_-1957166818" }, messages);
			Assert.Equal(string.Empty, Item<ToolStripStatusLabel>(main, "statusLabelUser").Text);
			Ui.Close(main);
		}

		[Fact]
		public void OrbUserListWithoutUltimateWarnsLikeTheRibbonButton()
		{
			var main = Ui.Main();
			var fromButton = Messages(() => Item<RibbonButton>(main, "buttonUserList").PerformClick());
			var fromOrb = Messages(() => Item<RibbonOrbMenuItem>(main, "orbUserList").PerformClick());
			Assert.Equal(new[] { "_-1957166818" }, fromButton.messages);
			// The orb entry must give the same message list as the ribbon button and throw
			// nothing.
			Assert.Equal(fromButton.messages, fromOrb.messages);
			Assert.Null(fromOrb.error);
			Ui.Close(main);
		}

		[Fact]
		public void SettingsButtonOpensSettingsDialogThatStopsAtItsHiddenQuery()
		{
			var main = Ui.Main();
			var met = new List<Type>();
			// The callback answers no window and only records types; the dialog's failing query
			// shows up as the single inner exception of an AggregateException.
			var error = Record.Exception(() => Ui.Modal(() => Item<RibbonButton>(main, "buttonSettings").PerformClick(), f => { met.Add(f.GetType()); return false; }));
			Assert.Contains(typeof(SettingsForm), met);
			Assert.IsType<System.Data.SQLite.SQLiteException>(Assert.Single(((AggregateException)error).InnerExceptions));
			Ui.Close(main);
		}

		/// <summary>TPV.exe's own start: the Settings dialog's Load stops at its hidden query, and the error is shown and logged while the main window stays open.</summary>
		[Fact]
		public void ProgramStartShowsAWindowsErrorLogsItAndStaysOpen()
		{
			// Mono keeps the handlers in one static field; the tests' own is put back afterwards.
			var handlers = typeof(Application).GetField("ThreadException", BindingFlags.Static | BindingFlags.NonPublic);
			// The runner's handlers are saved so they can be put back after the program's entry
			// point has installed its own.
			object tests = handlers.GetValue(null);
			int logged = Logged("OptionsLoad");
			bool open = false;
			// step drives the timer: once the main window is visible, the first tick posts the
			// settings click, later ticks close the settings dialog while it exists, and the next
			// one records visibility and closes the main window.
			int step = 0;
			var timer = new Timer { Interval = 500 };
			timer.Tick += (s, e) =>
			{
				var main = Application.OpenForms.OfType<MainForm>().SingleOrDefault(f => f.Visible);
				var settings = Application.OpenForms.OfType<SettingsForm>().SingleOrDefault();
				if (main == null)
					return;
				// Clicked outside the tick, so the tick can close the dialog once its Load has failed.
				if (step++ == 0)
					main.BeginInvoke((Action)(() => Item<RibbonButton>(main, "buttonSettings").PerformClick()));
				else if (settings != null)
					settings.Close();
				else
				{
					timer.Stop();
					open = main.Visible;
					main.Close();
				}
			};
			timer.Start();
			// The entry point runs inside Messages, so its message loop drives the timer; settings
			// windows are answered and every window's text is kept.
			var (messages, _) = Messages(() => typeof(MainForm).Assembly.EntryPoint.Invoke(null, null), f => f is SettingsForm);
			handlers.SetValue(null, tests);
			// SQLite's SQL logic error text must be among the messages, and the log must gain
			// exactly one OptionsLoad entry.
			Assert.Contains(messages, m => m.StartsWith("SQL logic error"));
			Assert.Equal(logged + 1, Logged("OptionsLoad"));
			// open shows that the main window was still visible after the error, before the timer
			// closed it.
			Assert.True(open);
		}

		[Fact]
		public void SettingsSaveButtonSavesAndStayButtonOnlyCloses()
		{
			var form = new SettingsForm();
			// Clicked through each button's own wiring (OnClick), since Load stops at its hidden query.
			Ui.Modal(() => Ui.Call(Ui.Get<tpv.MyButton>(form, "btnCancel"), "OnClick", EventArgs.Empty));
			// Cancel leaves this setting unwritten.
			Assert.Null(new tpv.cXML().GetValueFromNod("_-1957151154"));
			// Save writes the settings in order until the first empty combo (no data without the query).
			var (_, error) = Messages(() => Ui.Call(Ui.Get<tpv.MyButton>(form, "btnOK"), "OnClick", EventArgs.Empty));
			Assert.Null(error);
			// OK writes the expected value for this setting and throws nothing.
			Assert.Equal("_-1957151123", new tpv.cXML().GetValueFromNod("_-1957151154"));
			form.Dispose();
		}

		[Fact]
		public void HelpStopsAtTheHiddenHelpFile()
		{
			var main = Ui.Main();
			var (messages, error) = Messages(() => Item<RibbonButton>(main, "buttonHelp").PerformClick());
			Assert.Null(error);
			// The single message quotes the help file's name.
			Assert.Contains("\"_-1957166987\"", Assert.Single(messages));
			Ui.OpenModule(main, "buttonWeight");
			(messages, error) = Messages(() => Item<RibbonButton>(main, "quickHelp").PerformClick());
			Assert.Null(error);
			Assert.Empty(messages);
			Ui.Close(main);
		}

		[Fact]
		public void RegisterUserWithoutRegistrationShowsRegistrationMessage()
		{
			var main = Ui.Main();
			Assert.Equal(new[] { typeof(tpv.frmHlaska) }, Click(Item<RibbonOrbMenuItem>(main, "orbRegisterUser")));
			Ui.Close(main);
		}

		[Fact]
		public void AboutShowsAndClosesWithOk()
		{
			var main = Ui.Main();
			// The answer presses the dialog's OK button, which must close it, so no AboutForm
			// stays open.
			var met = Click(Item<RibbonButton>(main, "buttonAbout"), f => { Ui.Get<tpv.MyButton>(f, "okButton").PerformClick(); return true; });
			Assert.Equal(new[] { typeof(AboutForm) }, met);
			Assert.Empty(Application.OpenForms.OfType<AboutForm>());
			Ui.Close(main);
		}
	}
}
