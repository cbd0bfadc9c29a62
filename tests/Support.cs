using System;
using System.Collections.Generic;
using System.Data.SQLite;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace TPV.Tests
{
	/// <summary>A fresh install (databases from Db_TPV/*.sql, the shipped settings file) in the test folder, and ways to reach into the program's forms.</summary>
	static class Ui
	{
		static readonly string Dir = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Db_TPV");
		static readonly List<Exception> Errors = new List<Exception>();

		static Ui()
		{
			Directory.CreateDirectory(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Settings"));
			Application.ThreadException += (s, e) => Errors.Add(e.Exception);
		}

		/// <summary>
		/// A fresh install: both databases anew from their schema, the shipped settings file (Settings/appsettings.xml,
		/// copied beside the schemas), and no run count in the registry.
		/// </summary>
		public static void FreshDb()
		{
			using (var key = Microsoft.Win32.Registry.CurrentUser.OpenSubKey("_845106003", true))
				key?.DeleteValue("_845105662", false);
			File.Copy(Path.Combine(Dir, "appsettings.xml"), Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Settings", "appsettings.xml"), true);
			foreach (var (name, sql) in new[] { ("_845109219", "main.sql"), ("_845109233", "save.sql") })
			{
				string file = Path.Combine(Dir, name);
				File.Delete(file);
				using (var c = new SQLiteConnection("Data Source=" + file))
				{
					c.Open();
					using (var cmd = new SQLiteCommand(File.ReadAllText(Path.Combine(Dir, sql)), c))
						cmd.ExecuteNonQuery();
				}
			}
		}

		public static object Sql(string sql, bool save = false)
		{
			using (var c = new SQLiteConnection("Data Source=" + Path.Combine(Dir, save ? "_845109233" : "_845109219")))
			{
				c.Open();
				using (var cmd = new SQLiteCommand(sql, c))
					return cmd.ExecuteScalar();
			}
		}

		public static T Get<T>(object o, string name)
		{
			for (var t = o.GetType(); t != null; t = t.BaseType)
			{
				var f = t.GetField(name, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public);
				if (f != null) return (T)f.GetValue(o);
			}
			throw new MissingFieldException(o.GetType().Name, name);
		}

		public static object Call(object o, string method, params object[] args)
		{
			var m = o.GetType().GetMethod(method, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public);
			try { return m.Invoke(o, args); }
			catch (TargetInvocationException e) { throw e.InnerException; }
		}

		/// <summary>Clicks a handler the way the form wires it: (sender, EventArgs.Empty).</summary>
		public static void Click(object form, string handler) => Call(form, handler, form, EventArgs.Empty);

		/// <summary>
		/// Runs act while a timer answers every modal window that opens on top of it with answer(form) (the
		/// default closes it); returns the titles and texts of the windows it met.
		/// </summary>
		public static List<string> Modal(Action act, Func<Form, bool> answer = null)
		{
			var seen = new List<string>();
			var before = new HashSet<Form>(Application.OpenForms.Cast<Form>());
			var timer = new Timer { Interval = 50 };
			timer.Tick += (s, e) =>
			{
				foreach (Form f in Application.OpenForms.Cast<Form>().ToList())
				{
					if (before.Contains(f) || !f.Modal || !f.Visible || seen.Contains("#" + f.GetHashCode())) continue;
					seen.Add("#" + f.GetHashCode());
					seen.Add(f.Text + "|" + string.Join("|", Texts(f)));
					if (answer == null || !answer(f)) f.Close();
				}
			};
			timer.Start();
			Errors.Clear();
			try { act(); Pump(); }
			finally { timer.Stop(); timer.Dispose(); }
			if (Errors.Count > 0) throw new AggregateException(Errors);
			return seen.Where(x => !x.StartsWith("#")).ToList();
		}

		/// <summary>Starts the main window as TPV.exe does.</summary>
		public static MainForm Main()
		{
			var main = new MainForm();
			Modal(() => main.Show());
			return main;
		}

		/// <summary>Opens a module as MainForm does: its ribbon button (e.g. "buttonWeight") opens it as a child window.</summary>
		public static Form OpenModule(MainForm main, string button)
		{
			Modal(() => Get<RibbonButton>(main, button).PerformClick());
			return main.ActiveMdiChild ?? main.MdiChildren.Last();
		}

		/// <summary>Closes the main window and its children, answering Yes when it asks.</summary>
		public static void Close(MainForm main)
		{
			Modal(() => main.Close(), f => { f.DialogResult = DialogResult.Yes; return false; });
			main.Dispose();
		}

		static IEnumerable<string> Texts(Control c)
		{
			foreach (Control x in c.Controls)
			{
				if (!string.IsNullOrEmpty(x.Text)) yield return x.Text;
				foreach (var t in Texts(x)) yield return t;
			}
		}

		public static void Pump(int ms = 200)
		{
			var end = DateTime.Now.AddMilliseconds(ms);
			while (DateTime.Now < end) { Application.DoEvents(); System.Threading.Thread.Sleep(10); }
		}
	}
}
