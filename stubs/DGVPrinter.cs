// Stand-in for DGVPrinter, an outside grid-printing library: it keeps what the callers set, prints the
// title, subtitle, footer and page number on every page (also over an empty grid) and hands the grid
// itself on to the project's own tpv.print (File.cs), which prints it in the space left between them.
using System.Drawing;
using System.Drawing.Printing;
using System.Windows.Forms;

namespace tpv
{
    public class DGVPrinter
    {
        public string Title { get; set; }
        public string SubTitle { get; set; }
        public string Footer { get; set; }
        public Font TitleFont { get; set; }
        public Font SubTitleFont { get; set; }
        public Font FooterFont { get; set; }
        public float SubTitleSpacing { get; set; }
        public float FooterSpacing { get; set; }
        public StringAlignment SubTitleAlignment { get; set; }
        public StringAlignment HeaderCellAlignment { get; set; }
        public StringFormatFlags SubTitleFormatFlags { get; set; }
        public bool PageNumbers { get; set; }
        public bool PageNumberInHeader { get; set; }
        public bool ShowTotalPageNumber { get; set; }
        public bool PorportionalColumns { get; set; }
        public Stranka PageSettings { get; } = new Stranka();

        public void PrintDataGridView(DataGridView dgv) { Tisk(dgv, false); }
        public void PrintPreviewNoDisplay(DataGridView dgv) { Tisk(dgv, true); }

        void Tisk(DataGridView dgv, bool nahled)
        {
            print p = new TiskMrizky(this);
            p.UsePreviewDialog = nahled;
            p.LandscapeFormat = PageSettings.Landscape;
            p.Print(dgv);
        }

        /// <summary>
        /// tpv.print with this printer's texts around the grid. Its own title stays empty (the title is
        /// printed here), so above the grid it prints only the date.
        /// </summary>
        class TiskMrizky : print
        {
            DGVPrinter tiskarna;
            int strana;

            public TiskMrizky(DGVPrinter tiskarna)
            {
                this.tiskarna = tiskarna;
                printDocument1.BeginPrint += (s, e) => { strana = 0; printDocument1.DocumentName = tiskarna.Title; };
            }

            protected override void printDocument1_PrintPage(object sender, PrintPageEventArgs e)
            {
                Rectangle m = e.MarginBounds;
                string cislo = tiskarna.PageNumbers ? "Strana " + ++strana : null;
                float horni = m.Top, dolni = m.Bottom;
                if (tiskarna.PageNumberInHeader)
                    horni += Napis(e.Graphics, cislo, tiskarna.FooterFont, StringAlignment.Far, 0, m, horni, false);
                horni += Napis(e.Graphics, tiskarna.Title, tiskarna.TitleFont, StringAlignment.Center, 0, m, horni, false);
                horni += Napis(e.Graphics, tiskarna.SubTitle, tiskarna.SubTitleFont, tiskarna.SubTitleAlignment, tiskarna.SubTitleFormatFlags, m, horni, false) + tiskarna.SubTitleSpacing;
                dolni -= Napis(e.Graphics, tiskarna.Footer, tiskarna.FooterFont, StringAlignment.Center, 0, m, dolni, true) + tiskarna.FooterSpacing;
                if (!tiskarna.PageNumberInHeader)
                    dolni -= Napis(e.Graphics, cislo, tiskarna.FooterFont, StringAlignment.Far, 0, m, dolni, true);
                PrintPageEventArgs mrizka = new PrintPageEventArgs(e.Graphics, Rectangle.FromLTRB(m.Left, (int)horni, m.Right, (int)dolni), e.PageBounds, e.PageSettings);
                base.printDocument1_PrintPage(sender, mrizka);
                e.HasMorePages = mrizka.HasMorePages;
            }

            /// <summary>Prints the text across the margins with its top (or, nahoru, its bottom) at y; returns its height.</summary>
            static float Napis(Graphics g, string text, Font font, StringAlignment zarovnani, StringFormatFlags flags, Rectangle m, float y, bool nahoru)
            {
                if (string.IsNullOrEmpty(text))
                    return 0;
                StringFormat format = new StringFormat(flags) { Alignment = zarovnani };
                float vyska = g.MeasureString(text, font, m.Width, format).Height;
                g.DrawString(text, font, Brushes.Black, new RectangleF(m.Left, nahoru ? y - vyska : y, m.Width, vyska), format);
                return vyska;
            }
        }

        public class Stranka
        {
            public bool Landscape { get; set; }
        }

        public class ImbeddedImage
        {
            public Image theImage;
            public Point ly(int pagewidth, int pageheight, Margins margins) { return new Point(margins.Left, margins.Top); }
        }
    }
}
