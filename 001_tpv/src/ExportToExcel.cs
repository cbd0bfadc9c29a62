/*
 * Drives Excel through NetOffice automation to turn a key/value dictionary and a DataGridView into
 * a saved workbook. ExportDoExcelu1 starts Excel, picks the file extension from the Excel version
 * through getVersion and asks for a target path, quitting Excel if the dialog is cancelled.
 * Otherwise it writes the optional Nazev title in row 1, the dictionary as two columns, a blank
 * row, and then the grid's visible text and checkbox columns under a bold header row. It then sets
 * a landscape print layout, saves, quits Excel and offers to open the file. Test only writes one
 * formatted cell into a new visible workbook.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using SE = NetOffice.ExcelApi;
using NetOffice.ExcelApi;


namespace tpv
{
    public class ExportToExcel
    {
        /// <summary>
        /// Sheet title; when non-empty, data starts at row 2 and this text is written bold in A1
        /// after the data.
        /// </summary>
        private string sNazev = string.Empty;

        public ExportToExcel() { }

        /// <summary>
        /// Leaves Excel running and visible with an unsaved workbook; nothing here quits or
        /// disposes it.
        /// </summary>
        public void Test()
        {
            SE.Application xlApp = new SE.Application();     
            xlApp.DisplayAlerts = false;
            SE.Workbook workBook = xlApp.Workbooks.Add();
            SE.Worksheet worksheet = (SE.Worksheet)workBook.Worksheets[1];

            worksheet.Range("A1").Value = "Tohle je popisek na A1";
            worksheet.Range("A1").Font.Name = "Consolas";
            worksheet.Range("A1").Font.Size = 8;
            worksheet.Range("A1").Font.Bold = true;
            worksheet.Range("A1").Font.Italic = true;
            worksheet.Range("A1").Font.Underline = true;
            xlApp.Visible = true;
        }
        public string Nazev
        {
            get { return sNazev; }
            set { sNazev = value; }
        }

        public void ExportDoExcelu1(Dictionary<string, string> dir, DataGridView g, string typ)
        {   // projde dictionary, zapise jako 2 sloupce (keytable a value)
            // pak projde zadany dgv, zapise jako zahlavi sloupcu, jako data a pak ulozi do excelu
            SE.Application xlApp = new SE.Application();
            // With alerts off, SaveAs overwrites an existing file without an Excel prompt.
            xlApp.DisplayAlerts = false;

            // ulozim do excelu muze 2003;2007;2010 
            string s = getVersion(xlApp);

            SaveFileDialog saveFileDialog1 = new SaveFileDialog();
            // For ".xlsx" the filter becomes "excel files (*.xlsx)|*.xlsx".
            saveFileDialog1.Filter = "excel files (*"+s+")|*"+s;
            saveFileDialog1.Title = "Vyber kam ulo¾it export";
            if (fce.IsUltimate()) {  saveFileDialog1.InitialDirectory = Environment.GetFolderPath(Environment.SpecialFolder.Personal);}
            
            // On cancel Excel is quit and disposed before returning, so no hidden instance is left
            // running.
            if (saveFileDialog1.ShowDialog() != DialogResult.OK)
            {
                xlApp.Quit();
                xlApp.Dispose();
                return;
            }


            SE.Workbook workBook = xlApp.Workbooks.Add();
            SE.Worksheet worksheet = (SE.Worksheet)workBook.Worksheets[1];

            int iRow = 1;
            if (sNazev != string.Empty) { iRow = 2; }

            // Column D is widened for the Sklady and Smeny types, but the AutoFit loop below
            // covers columns 1 to iCol and resizes it again whenever iCol reaches 4.
            if (typ == "Sklady") worksheet.Columns[4].ColumnWidth = 50;
            if (typ == "Smeny") worksheet.Columns[4].ColumnWidth = 50;

            foreach (KeyValuePair<string, string> item in dir)
            {                
                worksheet.Cells[iRow, 1].Value = item.Key;       // Name

                string value = item.Value;
                // Numeric strings are stored as numbers so Excel can calculate with them; anything
                // else stays text.
                if (fce.IsDouble(value))
                {
                    worksheet.Cells[iRow, 2].Value = double.Parse(value);
                }
                else
                {
                    worksheet.Cells[iRow, 2].Value = value;
                }

                iRow++;
            }

            // Leaves one empty row between the dictionary block and the grid block.
            iRow++; // i misto

            // Reset for each grid row; after the loops it is one more than the number of columns
            // exported from the last row, which sets the AutoFit range.
            int iCol = 1;
            for (int i = 0; i < g.Rows.Count; i++)
            {
                iCol = 1;   // na začátku

                for (int j = 0; j < g.Columns.Count; j++)
                {
                    DataGridViewCell c = g[j, i];

                    // TextBox nebo CheckBox (boolean se dá převést na text "True" a "False")
                    if (c.GetType() == typeof(DataGridViewTextBoxCell) || c.GetType() == typeof(DataGridViewCheckBoxCell))  
                    {
                        if (g.Columns[j].Visible == true) // nemám sloupec visible = false
                        {
                            // The header is written only while handling the first grid row, so an
                            // empty grid leaves no header row.
                            if (i == 0)
                            {
                                worksheet.Cells[iRow, iCol].Value = g.Columns[j].HeaderText; // záhlaví
                                worksheet.Cells[iRow, iCol].Font.Bold = true;
                            }
                            // Grid row i goes to sheet row iRow + i + 1; e.g. with a title and
                            // three dictionary pairs iRow is 6, so the header lands in row 6 and
                            // the first data row in row 7.
                            string sp = g[j, i].FormattedValue.ToString();
                            if (fce.IsDouble(sp))
                            {
                                worksheet.Cells[iRow + i + 1, iCol].Value = double.Parse(sp);
                            }
                            else if (fce.IsBoolean(sp))
                            {
                                worksheet.Cells[iRow + i + 1, iCol].Value = bool.Parse(sp) ? " ANO" : " NE";

                            }
                            else
                            {
                                worksheet.Cells[iRow + i + 1, iCol].Value = sp;
                            }
                            iCol++;
                        }
                    }
                }
            }
            // With no exported column iCol is still 1, and it is raised to 3 so the dictionary's
            // two columns and one more are autofitted.
            if (iCol < 2) { iCol = 3; }
            for (int n = 0; n < iCol; n++)
            {
                worksheet.Columns[n + 1].AutoFit();
            }

            //vsem radkama odsunu o jednu
            if (sNazev != string.Empty)
            {
                worksheet.Cells[1, 1].Value = sNazev;
                worksheet.Cells[1, 1].Font.Bold = true;
                worksheet.Cells[1, 1].Font.Size = 12;
            }

            // The empty catch lets the save go ahead even if any print-layout setting fails.
            try
            {
                worksheet.PageSetup.Orientation = NetOffice.ExcelApi.Enums.XlPageOrientation.xlLandscape;
                worksheet.PageSetup.Zoom = false;
                // With Zoom off, the sheet prints one page wide and up to 100 pages tall.
                worksheet.PageSetup.FitToPagesWide = 1;
                worksheet.PageSetup.FitToPagesTall = 100;
                worksheet.PageSetup.RightHeader = "Tisk z aplikace"; 
                worksheet.PageSetup.CenterFooter = " tpv verze " + fce.AssemblyInformationalProductVersion;
            }
            catch { }

            string fileName = saveFileDialog1.FileName;
            int iL = s.Length;
            // Adds the extension only if it is missing, compared case-insensitively: "report"
            // becomes "report.xlsx", while "Report.XLSX" is kept.
            if (fce.Right(fileName, iL).ToLower() != s.ToLower())
                fileName = fileName + s;


            workBook.SaveAs(fileName, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, NetOffice.ExcelApi.Enums.XlSaveAsAccessMode.xlExclusive);
            // Excel is quit and disposed before the prompt, so the saved file is released before
            // the user opens it.
            xlApp.Quit();
            xlApp.Dispose();

            DialogResult result1 = MessageBox.Show("Soubor '"+fileName + "' byl ulo¾en. Chcete jej oteviøít ?", "tpv", MessageBoxButtons.YesNo, MessageBoxIcon.Information);
            if (result1 == DialogResult.Yes)
            {
                System.Diagnostics.Process.Start(fileName);
            }


        }

        private static string getVersion(SE.Application a)
        {
            // The version text has '.' replaced by ',' before parsing under the current culture;
            // e.g. "16.0" becomes "16,0", and a value of 12 or more gives .xlsx, anything lower
            // gives .xls.
            double iL = System.Convert.ToDouble(a.Version.Replace('.', ','));
            if (iL >= 12)
            {
                return ".xlsx";
            }
            else 
            { 
                return ".xls"; 
            }
        }
    }
}
