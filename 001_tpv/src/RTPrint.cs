using System.Windows.Forms;

namespace tpv
{
    /// <summary>
    /// tisk seznamu: sloupce a radky se sbiraji do skryte mrizky, kterou vytiskne tpv.print
    /// </summary>
    public static class RTPrint
    {
        private static DataGridView dgvTisk = new DataGridView();

        public static void PrintAddColumn(string nazev)
        {
            dgvTisk.Columns.Add("col" + dgvTisk.Columns.Count, nazev);
        }

        /// <summary>
        /// bere posledni bunky radku (tolik, kolik je sloupcu tisku), uvodni bunky navic (napr. id) vynecha
        /// </summary>
        public static void PrintDataGridAddRow(DataGridViewRowCollection rows)
        {
            foreach (DataGridViewRow row in rows)
            {
                if (row.IsNewRow) continue;
                int posun = row.Cells.Count - dgvTisk.Columns.Count;
                object[] hodnoty = new object[dgvTisk.Columns.Count];
                for (int i = 0; i < hodnoty.Length; i++)
                {
                    if (posun + i >= 0)
                        hodnoty[i] = row.Cells[posun + i].FormattedValue;
                }
                dgvTisk.Rows.Add(hodnoty);
            }
        }

        public static void PrintQuery()
        {
            print tisk = new print();
            tisk.Print(dgvTisk);
            dgvTisk = new DataGridView();
        }
    }
}
