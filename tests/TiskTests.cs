using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Printing;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace TPV.Tests
{
	/// <summary>
	/// Printing. Print and preview stop at the licence gate, so each test runs what the handler does
	/// after it; the print dialog is cancelled and the document's pages are drawn into bitmaps (A4 at 100 dpi,
	/// margins 100), as a printer would get them, with no printer or print server.
	/// </summary>
	public class TiskTests : IDisposable
	{
		MainForm main;

		public TiskTests()
		{
			Ui.FreshDb();
			main = Ui.Main();
		}

		public void Dispose()
		{
			Ui.Close(main);
		}

		/// <summary>Runs a print job up to its print dialog, cancels it, and returns the document the job set up.</summary>
		static PrintDocument Dokument(Action tisk)
		{
			PrintDocument doc = null;
			Ui.Modal(tisk, d =>
			{
				if (d.GetType().Name == "DialogForm") doc = Ui.Get<PrintDialog>(d, "owner").Document;
				return false;
			});
			return doc;
		}

		/// <summary>Draws the document's pages as a print job does; no message box may come up.</summary>
		static List<Bitmap> Stranky(PrintDocument doc, bool nasirku)
		{
			var stranky = new List<Bitmap>();
			var okna = Ui.Modal(() =>
			{
				var papir = nasirku ? new Rectangle(0, 0, 1169, 827) : new Rectangle(0, 0, 827, 1169);
				Ui.Call(doc, "OnBeginPrint", new PrintEventArgs());
				PrintPageEventArgs e;
				do
				{
					var b = new Bitmap(papir.Width, papir.Height);
					using (var g = Graphics.FromImage(b))
					{
						g.Clear(Color.White);
						e = new PrintPageEventArgs(g, Rectangle.Inflate(papir, -100, -100), papir, new PageSettings());
						Ui.Call(doc, "OnPrintPage", e);
					}
					stranky.Add(b);
				} while (e.HasMorePages && stranky.Count < 5);
			});
			Assert.Empty(okna);
			return stranky;
		}

		static bool Tmavy(Color c) => c.R + c.G + c.B < 300;

		/// <summary>
		/// Lines of text met going down the strip x0..x1 between y0 and y1: pixel rows with something dark in the
		/// strip, apart by 3 rows or more (a caron is 2 rows above its letter; a row dark all across is a border).
		/// </summary>
		static int Radky(Bitmap b, int x0, int x1, int y0, int y1)
		{
			int radky = 0, mezera = 3;
			for (int y = y0; y < y1; y++)
			{
				int tmave = Enumerable.Range(x0, x1 - x0).Count(x => Tmavy(b.GetPixel(x, y)));
				if (tmave == 0 || tmave == x1 - x0) mezera++;
				else
				{
					if (mezera >= 3) radky++;
					mezera = 0;
				}
			}
			return radky;
		}

		/// <summary>First pixel row of the grid's light grey header at x.</summary>
		static int Hlavicka(Bitmap b, int x) => Enumerable.Range(0, b.Height).First(y => b.GetPixel(x, y).ToArgb() == Color.LightGray.ToArgb());

		[Fact]
		public void GridPagePrintsTitleHeadersAndRows()
		{
			var f = Ui.OpenModule(main, "buttonMachinability");
			Ui.Modal(() => Ui.Click(f, "btnHledat_Click"));
			var g = Ui.Get<DataGridView>(f, "dataGridView1");
			Assert.Equal(3, g.Rows.Count);
			var tisk = new tpv.print();
			tisk.SetDocumentName = "Obrobitelnost";
			var b = Stranky(Dokument(() => tisk.Print(g)), false).Single();
			// down the first column: the title, the header and the three rows
			Assert.Equal(5, Radky(b, 102, 108, 0, 1069));
		}

		[Fact]
		public void FlameCuttingPrintsTitleSubtitleAndRowsAndKeepsItsGrid()
		{
			var f = (Paleni.frmPaleni)Ui.OpenModule(main, "buttonFlameCutting");
			for (int i = 0; i < 2; i++)
				Ui.Modal(() => Ui.Click(f, "bntNovyUkon_Click"), d =>
				{
					var z = d as Paleni.frmZadaniPaleni;
					if (z == null) return false;
					z.txtTl_1.Text = "10"; z.txtRozmA_1.Text = "200"; z.txtRozmB_1.Text = "100";
					Ui.Click(z, "btnOK_Click");
					return true;
				});
			var dgvOperace = Ui.Get<DataGridView>(f, "dgvOperace");
			string T(string c) => Ui.Get<Control>(f, c).Text;

			// frmPaleni.Tisk after its gate
			DataGridView dgvTemp = tpv.fce.CopyDataGridView(dgvOperace);
			int c = dgvTemp.Columns.Count;
			dgvTemp.Columns.RemoveAt(c - 1);
			dgvTemp.Columns.RemoveAt(c - 2);
			dgvTemp.Columns.RemoveAt(c - 3);
			var printer = new tpv.DGVPrinter();
			printer.Title = f.Text;
			printer.SubTitle = "Způsob pálení: " + T("cboZpusobPal") + "\r\nPočet hořáků: " + T("cboPocHor") + "\r\nMateriál (kg/dm3): " + T("cboHustota") + "\r\nTryskání: " + T("cboTryskani") + "\r\nČas pálení tA (min): " + T("lblPaleni") + "\r\nČas tryskání tA (min): " + T("lblTryskani") + "\r\nČas broušení tA (min): " + T("lblBrouseni") + "\r\nNát. plocha (m2): " + T("lblNatPlocha") + "\r\nHmotnost (kg): " + T("lblHmotnost");
			printer.PageSettings.Landscape = true;
			printer.SubTitleAlignment = StringAlignment.Near;
			printer.SubTitleSpacing = 15;
			printer.SubTitleFont = new Font("Tahoma", 8, FontStyle.Bold);
			printer.SubTitleFormatFlags = StringFormatFlags.LineLimit | StringFormatFlags.NoClip;
			printer.PageNumbers = true;
			printer.PageNumberInHeader = true;
			printer.Footer = "TPV výpočty";
			printer.FooterSpacing = 15;
			printer.FooterFont = new Font("Tahoma", 8, FontStyle.Bold);
			printer.TitleFont = new Font("Tahoma", 10, FontStyle.Bold);
			var b = Stranky(Dokument(() => printer.PrintDataGridView(dgvTemp)), true).Single();

			// the window's grid keeps its own header cells and still paints
			Assert.Equal(20, dgvOperace.Columns.Count);
			Assert.Equal("Hmotnost (kg)", dgvOperace.Columns[16].HeaderText);
			Ui.Modal(() => dgvOperace.Refresh());
			int hlavicka = Hlavicka(b, 110);
			Assert.Equal(9, Radky(b, 101, 106, 0, hlavicka));
			Assert.Equal(1, Radky(b, 500, 700, 0, hlavicka));
			// the header and the two rows
			Assert.Equal(3, Radky(b, 102, 108, hlavicka, 727));
			Assert.Equal(1, Radky(b, 500, 700, 690, 727));
		}

		/// <summary>011 opened from the main window, with a plate computed on its first tab.</summary>
		Form Hmotnost()
		{
			var f = Ui.OpenModule(main, "buttonWeight");
			Ui.Get<TextBox>(f, "txtPlechyTloustka").Text = "10";
			Ui.Get<TextBox>(f, "txtPlechySirka").Text = "1000";
			Ui.Get<TextBox>(f, "txtPlechyDelka").Text = "2000";
			Assert.Empty(Ui.Modal(() => Ui.Click(f, "myBtnVypocet_Click")));
			return f;
		}

		[Fact]
		public void WeightPrintsItsInputsAndResultsInTheSubtitleOverItsEmptyGrid()
		{
			var f = Hmotnost();
			string T(string c) => Ui.Get<Control>(f, c).Text;

			// frmVypoctyHmotnosti.Tisk after its gate, first tab
			var printer = new tpv.DGVPrinter();
			printer.Title = "Výpočet hmotnosti";
			printer.SubTitleAlignment = StringAlignment.Near;
			printer.SubTitleSpacing = 15;
			printer.SubTitleFont = new Font("Tahoma", 8, FontStyle.Bold);
			printer.FooterFont = new Font("Tahoma", 8, FontStyle.Bold);
			printer.TitleFont = new Font("Tahoma", 10, FontStyle.Bold);
			printer.SubTitle = "\r\nZadání:\r\n" + T("txtPlechyVysledek") + "\r\n\r\nVýsledek:\r\nHmotnost (kg): " + T("txtPlechyHmotnost") + "\r\nNát. plocha (m2): " + T("txtPlechyNatPlocha") + "\r\nČas pálení (min): " + T("txtPlechyCasPaleni") + "\r\nČas tryskání (min): " + T("txtPlechyCasTryskani") + "\r\nČas broušení (min): " + T("txtPlechyCasBrouseni") + "\r\n";
			int radku = printer.SubTitle.Split('\n').Count(r => r.Trim() != "");
			Assert.Equal(12, radku);
			var b = Stranky(Dokument(() => printer.PrintDataGridView(Ui.Get<DataGridView>(f, "dataGridView1"))), false).Single();
			Assert.Equal(radku, Radky(b, 101, 106, 0, 1069));
		}

		[Fact]
		public void PrintWindowShowsTheControlsOnTheTab()
		{
			var f = Hmotnost();
			// btnTisk_Click after its gate prints the window's tabs at 50,50
			var b = Stranky(Ui.Get<PrintDocument>(f, "printDocument1"), false).Single();
			var tab = Ui.Get<TabControl>(f, "tabControl1");
			var txt = Ui.Get<TextBox>(f, "txtPlechyHmotnost");
			var r = new Rectangle(tab.PointToClient(txt.PointToScreen(new Point(50, 50))), txt.Size);
			Assert.Equal(1, Radky(b, r.Left + 3, r.Right - 3, r.Top + 2, r.Bottom - 2));
		}
	}
}
