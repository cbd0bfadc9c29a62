/*
 * Checks start-up on a fresh install: the main window builds a four-tab ribbon and opens the
 * weight module as its only MDI child, listed once in the open-windows panel. Module forms created
 * directly, without MainForm, raise exactly one window when shown and end up hidden.
 */
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace TPV.Tests
{
	public class StartTests
	{
		public StartTests() { Ui.FreshDb(); }

		[Fact]
		public void MainWindowBuildsItsRibbonAndOpensWeightAsChild()
		{
			var main = Ui.Main();
			Assert.Equal(4, Ui.Get<Ribbon>(main, "ribbon").Tabs.Count);
			Ui.OpenModule(main, "buttonWeight");
			Assert.Equal(new[] { "frmVypoctyHmotnosti" }, main.MdiChildren.Select(f => f.Name));
			Assert.Single(Ui.Get<RibbonPanel>(main, "panelOpenWindows").Items);
			Ui.Close(main);
		}

		[Theory]
		[InlineData(typeof(NormyOceli.frmNormyOceli2))]
		[InlineData(typeof(NormySpoj.frmNormySpoj))]
		[InlineData(typeof(Obrobitelnost.frmObrobitelnost))]
		[InlineData(typeof(Tolerance.frmTolerance))]
		public void ModuleProgramWithoutLicenceWarnsAndCloses(System.Type form)
		{
			var f = (Form)System.Activator.CreateInstance(form);
			var seen = Ui.Modal(() => f.Show());
			Assert.Single(seen);
			Assert.False(f.Visible);
		}
	}
}
