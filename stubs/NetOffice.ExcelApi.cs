// Stand-in for NetOffice.ExcelApi (Excel driven through COM): Excel is a host program and is not rebuilt here.
// It keeps the cell values it is given; Workbook.SaveAs writes them as tab-separated text (rows in order, cells split by tabs).
// Application.Version answers a fixed "16.0" (a current Excel): there is no Excel to ask, and ExportToExcel picks the
// file's extension by it (12 and above: .xlsx).
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;

namespace NetOffice.ExcelApi.Enums
{
    public enum XlPageOrientation { xlLandscape = 2 }
    public enum XlSaveAsAccessMode { xlExclusive = 3 }
}

namespace NetOffice.ExcelApi
{
    public class Application : IDisposable
    {
        public bool DisplayAlerts { get; set; }
        public bool Visible { get; set; }
        public string Version { get { return "16.0"; } }
        public Workbooks Workbooks { get; } = new Workbooks();
        public void Quit() { }
        public void Dispose() { }
    }

    public class Workbooks
    {
        public Workbook Add() { return new Workbook(); }
    }

    public class Workbook
    {
        public Sheets Worksheets { get; } = new Sheets();

        /// <summary>
        /// fileFormat, password and the other arguments are ignored in this stub, unlike Excel,
        /// which saves in the format asked for; fonts and column widths are not written either.
        /// </summary>
        public void SaveAs(object fileName, object fileFormat, object password, object writeResPassword, object readOnlyRecommended, object createBackup, Enums.XlSaveAsAccessMode accessMode)
        {
            Worksheet list = (Worksheet)Worksheets[1];
            int pocetRadku = list.radky.Count == 0 ? 0 : list.radky.Keys.Max();
            List<string> radky = new List<string>();
            for (int r = 1; r <= pocetRadku; r++)
            {
                SortedDictionary<int, Range> bunky;
                if (!list.radky.TryGetValue(r, out bunky)) { radky.Add(string.Empty); continue; }
                string[] hodnoty = new string[bunky.Keys.Max()];
                foreach (KeyValuePair<int, Range> b in bunky) hodnoty[b.Key - 1] = Convert.ToString(b.Value.Value);
                radky.Add(string.Join("\t", hodnoty));
            }
            File.WriteAllLines((string)fileName, radky);
        }
    }

    public class Sheets
    {
        readonly Worksheet list = new Worksheet();
        /// <summary>
        /// Any index gives the same single sheet in this stub, unlike Excel, where each index names
        /// its own worksheet.
        /// </summary>
        public object this[int index] { get { return list; } }
    }

    public class Worksheet
    {
        internal readonly SortedDictionary<int, SortedDictionary<int, Range>> radky = new SortedDictionary<int, SortedDictionary<int, Range>>();

        public Worksheet() { Cells = new Cells(this); }
        public Cells Cells { get; private set; }
        public Columns Columns { get; } = new Columns();
        public PageSetup PageSetup { get; } = new PageSetup();

        public Range Range(string adresa)
        {
            int i = 0, sloupec = 0;
            while (char.IsLetter(adresa[i])) sloupec = sloupec * 26 + char.ToUpper(adresa[i++]) - 'A' + 1;
            return Cells[int.Parse(adresa.Substring(i)), sloupec];
        }
    }

    public class Cells
    {
        readonly Worksheet list;
        internal Cells(Worksheet list) { this.list = list; }

        public Range this[int row, int column]
        {
            get
            {
                SortedDictionary<int, Range> bunky;
                if (!list.radky.TryGetValue(row, out bunky)) list.radky[row] = bunky = new SortedDictionary<int, Range>();
                Range r;
                if (!bunky.TryGetValue(column, out r)) bunky[column] = r = new Range();
                return r;
            }
        }
    }

    public class Columns
    {
        readonly Dictionary<int, Range> sloupce = new Dictionary<int, Range>();

        public Range this[int index]
        {
            get
            {
                Range r;
                if (!sloupce.TryGetValue(index, out r)) sloupce[index] = r = new Range();
                return r;
            }
        }
    }

    public class Range
    {
        public object Value { get; set; }
        public Font Font { get; } = new Font();
        public double ColumnWidth { get; set; }
        /// <summary>
        /// AutoFit does nothing in this stub, unlike Excel, which sizes the column to its contents.
        /// </summary>
        public void AutoFit() { }
    }

    public class Font
    {
        public string Name { get; set; }
        public double Size { get; set; }
        public bool Bold { get; set; }
        public bool Italic { get; set; }
        public bool Underline { get; set; }
    }

    public class PageSetup
    {
        public Enums.XlPageOrientation Orientation { get; set; }
        public object Zoom { get; set; }
        public object FitToPagesWide { get; set; }
        public object FitToPagesTall { get; set; }
        public string RightHeader { get; set; }
        public string CenterFooter { get; set; }
    }
}
