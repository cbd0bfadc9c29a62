// Stand-in for DGVPrinter, an outside grid-printing library: it keeps what the callers set and
// hands the printing on to the project's own tpv.print (File.cs), which prints the title and the grid.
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
            print p = new print();
            p.SetDocumentName = Title;
            p.UsePreviewDialog = nahled;
            p.LandscapeFormat = PageSettings.Landscape;
            p.Print(dgv);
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
