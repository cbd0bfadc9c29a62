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
			var main = new MainForm();
			Ui.Modal(() => main.Show());
			Assert.Equal(4, Ui.Get<Ribbon>(main, "ribbon").Tabs.Count);
			Ui.Get<RibbonButton>(main, "buttonWeight").PerformClick();
			Ui.Pump();
			Assert.Equal(new[] { "frmVypoctyHmotnosti" }, main.MdiChildren.Select(f => f.Name));
			Assert.Single(Ui.Get<RibbonPanel>(main, "panelOpenWindows").Items);
			Ui.Modal(() => main.Close(), f => { f.DialogResult = DialogResult.Yes; return false; });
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
