/*
 * Lets the user build a list of plate-cutting operations in a grid and computes, for each row,
 * cutting, blasting and grinding times, paint area and mass from lookup tables, then totals them
 * into the result labels. Load binds four combo boxes from one batch of queries and only then
 * clears bDontRunHandler, so no calculation runs while the form is being set up. New and edited
 * rows go through Zadani, which copies the dialog values into a row and then calls VypoctiCas for
 * that row and SumaCasu for the totals. Changing a combo recalculates every row. Save writes the
 * header values and each grid cell as "columnName@value" text, and Open reads them back by column
 * name; print and export work from the grid as it is shown.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Drawing.Printing;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using tpv;

namespace Paleni
{
    /// <summary>
    /// The grid has 20 columns. Several handlers find the edit, copy and delete icon columns by
    /// position (Count-3, Count-2 and Count-1), and save, copy and print treat everything before
    /// them as data, so new columns must go before the three icon columns.
    /// </summary>
    [Obfuscation(Feature = "renaming", ApplyToMembers = true)]
    public class frmPaleni : System.Windows.Forms.Form
    {
        /// <summary>
        /// Row index recorded on MouseDown. MouseMove reads it to start a drag and DragDrop reads
        /// it to remove the source row on a move. It is -1 when the press landed on a header or on
        /// empty space.
        /// </summary>
        int rowIndexFromMouseDown;
        /// <summary>
        /// True from construction until the end of Load, and set false nowhere else. While it is
        /// true, the combo SelectedIndexChanged handlers and VypoctiCas return at once, so binding
        /// the combos does not trigger lookups. If Load fails it stays true, but the form is closed
        /// anyway.
        /// </summary>
        bool bDontRunHandler = true;
        /// <summary>
        /// Gates the module-registration check in the combo handlers. A handler clears it while it
        /// resets SelectedIndex to 0, so the SelectedIndexChanged event raised by that reset skips
        /// the check instead of asking again. It starts false and Load sets it true.
        /// </summary>
        bool bHlaskaIndexPocHor;
        /// <summary>
        /// Numeric format string used for every computed cell and total label. VypoctiCas refreshes
        /// it on each call, so SumaCasu then uses the current setting.
        /// </summary>
        string sFormat = tpv.fce.GetFormat();
        /// <summary>
        /// Identity and descriptive fields of the saved record the grid belongs to. Load sets Id to
        /// -1, which Ulozit treats as "not saved yet" and answers with an INSERT rather than an
        /// UPDATE.
        /// </summary>
        tpv.ulozeni Ulozeni;
        /// <summary>
        /// Module key passed to every tpv.fce licensing and row-limit check and to the title
        /// helper.
        /// </summary>
        string sModul = tpv.ModulyProg.ModulyProgramu.Paleni.ToString();

        /// <summary>
        /// Rows come and go only through code (dialog, copy icon, drag with Ctrl, delete icon),
        /// never through the grid's own add and delete UI. The four mouse and drag handlers
        /// implement row reordering and Ctrl-drag copying.
        /// </summary>
        public frmPaleni()
        {
            InitializeComponent();
            dgvOperace.AllowDrop = true;
            dgvOperace.AllowUserToAddRows = false;
            dgvOperace.AllowUserToDeleteRows = false;
            dgvOperace.MouseMove += new MouseEventHandler(dgvOperace_MouseMove);
            dgvOperace.MouseDown += new MouseEventHandler(dgvOperace_MouseDown);

            dgvOperace.DragOver += new DragEventHandler(dgvOperace_DragOver);
            dgvOperace.DragDrop += new DragEventHandler(dgvOperace_DragDrop);
        }

        /// <summary>
        /// Does two jobs on each mouse move: it sets the cursor over the icon columns, and it
        /// starts a drag while the left button is held. Because DoDragDrop is only called once the
        /// pointer has left the pressed row, a plain click on an icon cell still reaches
        /// CellContentClick.
        /// </summary>
        private void dgvOperace_MouseMove(object sender, MouseEventArgs e)
        {
            DataGridView.HitTestInfo hitTest = dgvOperace.HitTest(e.X, e.Y);

            int colCount = dgvOperace.Columns.Count - 1;
            // With 20 columns, colCount is 19 and the test is ColumnIndex > 16, so only columns
            // 17, 18 and 19 (edit, copy, delete) get the hand cursor.
            if (hitTest.ColumnIndex >  colCount - 3)
            {
                dgvOperace.Cursor = Cursors.Hand;
            }
            else
            {
                dgvOperace.Cursor = Cursors.Default;
            }

            if ((e.Button & MouseButtons.Left) == MouseButtons.Left)
            {
                // A press on a header or on blank space leaves -1 here, so no drag can start from
                // it.
                if (rowIndexFromMouseDown < 0)
                {
                    return;
                }
                if (dgvOperace.Rows.Count == 0)
                {
                    return;
                }
                // The pointer is still inside the pressed row, so this is not yet a drag.
                if (hitTest.RowIndex == rowIndexFromMouseDown)
                {
                    return;
                }
                // The row object itself is the drag payload. DragDrop gets it back with
                // GetData(typeof(DataGridViewRow)), both for a move and as the source of a copy.
                dgvOperace.DoDragDrop(dgvOperace.Rows[rowIndexFromMouseDown], DragDropEffects.Move);
            }
        }
        /// <summary>
        /// The value stored here stays in place after the drag ends, and DragDrop later uses it as
        /// the index of the row to remove.
        /// </summary>
        private void dgvOperace_MouseDown(object sender, MouseEventArgs e)
        {
            //Get the index of the item the mouse is below.
            rowIndexFromMouseDown = dgvOperace.HitTest(e.X, e.Y).RowIndex;
        }
        /// <summary>
        /// Always reports Move, even when Ctrl is held. DragDrop decides between copy and move
        /// itself by reading Control.ModifierKeys at drop time.
        /// </summary>
        private void dgvOperace_DragOver(object sender, DragEventArgs e)
        {
            e.Effect = DragDropEffects.Move;
        }
        /// <summary>
        /// Handles both kinds of drop. With Ctrl held it inserts a copy of the dragged row at the
        /// target, or appends it when dropped below the last row. Without Ctrl it moves the row,
        /// and a drop on blank space is ignored.
        /// </summary>
        private void dgvOperace_DragDrop(object sender, DragEventArgs e)
        {
            // The mouse locations are relative to the screen, so they must be 
            // converted to client coordinates. 
            Point clientPoint = dgvOperace.PointToClient(new Point(e.X, e.Y));
            //Get the row index of the item the mouse is below. 
            int rowIndexOfItemUnderMouseToDrop = dgvOperace.HitTest(clientPoint.X, clientPoint.Y).RowIndex;

            //If the drag operation was a move then remove and insert the row.

            if (rowIndexOfItemUnderMouseToDrop < 0 && Control.ModifierKeys != Keys.Control)
            {
                // A move needs a real target row. Only a Ctrl copy is allowed onto empty space.
                return;
            }
            if (dgvOperace.Rows.Count == 0)
            {
                return;
            }

            if (Control.ModifierKeys == Keys.Control)
            {
                // A copy adds a row, so the module's row limit is checked first, and a refusal
                // ends the drop.
                if (!tpv.fce.HlaskaPocRadku(sModul, dgvOperace))
                {
                    return;
                }
                // Copy only data from row in first dragging
                DataGridViewRow copyThisRow = e.Data.GetData(typeof(DataGridViewRow)) as DataGridViewRow;
                // The new row is built from the dragged one, and the loop below sets each cell's
                // Value explicitly so the copy carries the same data as its source.
                DataGridViewRow newRow = copyThisRow.Clone() as DataGridViewRow;
                // Gives the new row a minimum height of 22.
                newRow.MinimumHeight = 22;
                for (Int32 i = 0; i < copyThisRow.Cells.Count; i++)
                {
                    newRow.Cells[i].Value = copyThisRow.Cells[i].Value;
                }
                // RowIndex is -1 only on the Ctrl path here: a drop below the last row appends the
                // copy.
                if (rowIndexOfItemUnderMouseToDrop == -1)
                {
                     dgvOperace.Rows.Add(newRow);
                }
                else
                {
                    dgvOperace.Rows.Insert(rowIndexOfItemUnderMouseToDrop, newRow);
                }
            }
            else
            {
                //Drag and drop only data, row is not copied
                DataGridViewRow rowToMove = e.Data.GetData(typeof(DataGridViewRow)) as DataGridViewRow;
                // The source row is removed by its recorded index before the same row object is
                // inserted at the target index. For rows A,B,C,D, dragging A (0) onto C (2) gives
                // B,C,D after the removal and B,C,A,D after the insert.
                dgvOperace.Rows.RemoveAt(rowIndexFromMouseDown);
                dgvOperace.Rows.Insert(rowIndexOfItemUnderMouseToDrop, rowToMove);
            }
            // Reordering or copying does not change any row's computed values, so only the totals
            // are refreshed.
            SumaCasu();
        }

        /// <summary>
        /// Checks the row limit first, because Zadani(-1) adds a row when its dialog returns OK.
        /// </summary>
        private void bntNovyUkon_Click(object sender, EventArgs e)
        {
            if (!tpv.fce.HlaskaPocRadku(sModul, dgvOperace))
            {
                return;
            }
            Zadani(-1);
        }

        /// <summary>
        /// Opens the operation dialog for a new row (row == -1) or prefilled from an existing row,
        /// and in both cases passes the current burner-count text and plate thickness. Nothing
        /// changes unless the dialog returns OK. The values of the selected tab are then written
        /// into the row, and the row and the totals are recalculated.
        /// </summary>
        private void Zadani(int row)
        {
            frmZadaniPaleni frm;
            if (row == -1)
            {
                frm = new frmZadaniPaleni(cboPocHor.Text, txtTlPlechu.Text);
            }
            else
            {
                frm = new frmZadaniPaleni(dgvOperace.Rows[row], cboPocHor.Text, txtTlPlechu.Text);
            }
            frm.StartPosition = FormStartPosition.CenterParent;
            DialogResult result = frm.ShowDialog();
            if (result != DialogResult.OK)
            {
                return;
            }
            int iRows;
            if (row == -1)
            {
                // The row is added only after OK, so a cancelled dialog leaves no empty row. iRows
                // then points at the new last row.
                dgvOperace.Rows.Add(1);
                iRows = dgvOperace.Rows.Count - 1;
            }
            else
            {
                iRows = row;
            }
            // The selected tab's Tag is the operation key ("Rozmer", "Mezikruzi", "Otvor",
            // "Drazka" or "Obvod"). It is stored in the hidden txt_id_Operace column, and
            // VypoctiCas branches on the same strings. A tag matching none of them stores only the
            // key and the tab caption.
            string operace = frm.tabOperace.SelectedTab.Tag.ToString();
            dgvOperace["txt_id_Operace", iRows].Value = operace;
            // The tab caption is only a fallback. Each branch below overwrites the description
            // with one that includes the dimensions.
            dgvOperace["txt_Popis", iRows].Value = frm.tabOperace.SelectedTab.Text;

            // Rectangle: thickness 10, A 200 and B 100 give the description "Pálit P10X200-100".
            if (operace == "Rozmer")
            {
                dgvOperace["txt_id_pocHor", iRows].Value = frm.cboPocHoraku1.SelectedValue;
                dgvOperace["txt_PocetHoraku", iRows].Value = frm.cboPocHoraku1.Text;
                dgvOperace["txt_Pocet", iRows].Value = frm.numPocet1.Value.ToString();
                dgvOperace["txt_Tloustka", iRows].Value = frm.txtTl_1.Text;
                dgvOperace["txt_RozmA", iRows].Value = frm.txtRozmA_1.Text;
                dgvOperace["txt_RozmB", iRows].Value = frm.txtRozmB_1.Text;
                // The check state is stored as a bool in the checkbox column. VypoctiCas reads it
                // back with bool.Parse on its formatted text.
                dgvOperace["txt_Propal", iRows].Value = frm.chkPropal1.Checked;
                dgvOperace["txt_Popis", iRows].Value = $"Pálit P{frm.txtTl_1.Text}X{frm.txtRozmA_1.Text}-{frm.txtRozmB_1.Text}";
            }

            if (operace == "Mezikruzi")
            {
                dgvOperace["txt_id_pocHor", iRows].Value = frm.cboPocHoraku2.SelectedValue;
                dgvOperace["txt_PocetHoraku", iRows].Value = frm.cboPocHoraku2.Text;
                dgvOperace["txt_Pocet", iRows].Value = frm.numPocet2.Value.ToString();
                dgvOperace["txt_Tloustka", iRows].Value = frm.txtTl_2.Text;
                dgvOperace["txt_RozmA", iRows].Value = frm.txtRozmA_2.Text;
                dgvOperace["txt_RozmB", iRows].Value = frm.txtRozmB_2.Text;
                dgvOperace["txt_Propal", iRows].Value = frm.chkPropal2.Checked;

                // An empty B means a full disc rather than a ring, for example "Pálit kruh P10
                // KR300". VypoctiCas makes the same split, because an empty B becomes 0 there.
                if (frm.txtRozmB_2.Text.Length == 0)
                {
                    dgvOperace["txt_Popis", iRows].Value = $"Pálit kruh P{frm.txtTl_2.Text} KR{frm.txtRozmA_2.Text}";
                }
                else
                {
                    dgvOperace["txt_Popis", iRows].Value = $"Pálit mezikruží P{frm.txtTl_2.Text} KR{frm.txtRozmA_2.Text}-{frm.txtRozmB_2.Text}";
                }
            }

            // A hole sets no B, C or kerf value. When an existing row is edited into this type,
            // the columns not written here keep what the row held before.
            if (operace == "Otvor")
            {
                dgvOperace["txt_id_pocHor", iRows].Value = frm.cboPocHoraku3.SelectedValue;
                dgvOperace["txt_PocetHoraku", iRows].Value = frm.cboPocHoraku3.Text;
                dgvOperace["txt_Pocet", iRows].Value = frm.numPocet3.Value.ToString();
                dgvOperace["txt_Tloustka", iRows].Value = frm.txtTl_3.Text;
                dgvOperace["txt_RozmA", iRows].Value = frm.txtRozmA_3.Text;

                dgvOperace["txt_Popis", iRows].Value = $"Pálit otvor P{frm.txtTl_3.Text} KR{frm.txtRozmA_3.Text}";
            }

            if (operace == "Drazka")
            {
                dgvOperace["txt_id_pocHor", iRows].Value = frm.cboPocHoraku4.SelectedValue;
                dgvOperace["txt_PocetHoraku", iRows].Value = frm.cboPocHoraku4.Text;
                dgvOperace["txt_Pocet", iRows].Value = frm.numPocet4.Value.ToString();
                dgvOperace["txt_Tloustka", iRows].Value = frm.txtTl_4.Text;
                dgvOperace["txt_RozmA", iRows].Value = frm.txtRozmA_4.Text;
                dgvOperace["txt_RozmB", iRows].Value = frm.txtRozmB_4.Text;
                dgvOperace["txt_RozmC", iRows].Value = frm.txtRozmC_4.Text;
                // An empty C drops the radius part, so the description reads "P8 60X20" instead of
                // "P8 60X20R10".
                if (frm.txtRozmC_4.Text.Length == 0)
                {
                    dgvOperace["txt_Popis", iRows].Value = $"Pálit drážku P{frm.txtTl_4.Text} {frm.txtRozmA_4.Text}X{frm.txtRozmB_4.Text}";
                }
                else
                {
                    dgvOperace["txt_Popis", iRows].Value = $"Pálit drážku P{frm.txtTl_4.Text} {frm.txtRozmA_4.Text}X{frm.txtRozmB_4.Text}R{frm.txtRozmC_4.Text}";
                }
            }

            if (operace == "Obvod")
            {
                dgvOperace["txt_id_pocHor", iRows].Value = frm.cboPocHoraku5.SelectedValue;
                dgvOperace["txt_PocetHoraku", iRows].Value = frm.cboPocHoraku5.Text;
                dgvOperace["txt_Pocet", iRows].Value = frm.numPocet5.Value.ToString();
                dgvOperace["txt_Tloustka", iRows].Value = frm.txtTl_5.Text;
                dgvOperace["txt_RozmA", iRows].Value = frm.txtRozmA_5.Text;
                // For a perimeter cut, A holds the perimeter length, which the description shows
                // after "délka obvodu:".
                dgvOperace["txt_Popis", iRows].Value = $"Pálit obvod  P{frm.txtTl_5.Text} délka obvodu:{frm.txtRozmA_5.Text}";
            }
            // VypoctiCas does nothing while bDontRunHandler is still true, so rows added before
            // Load completes are not calculated.
            VypoctiCas(iRows);
            SumaCasu();
        }

        /// <summary>
        /// Recalculates one row. It reads the row's inputs, turns empty dimensions into 0, and runs
        /// seven lookups in one batch, which come back in query order: [0] cutting time and pierce
        /// time by thickness and cutting method, [1] kerf, [2] grinding time, [3] blasting time for
        /// the chosen surface, [4] density, [5] the row's burner coefficient, [6] kerf allowance.
        /// It then fills the derived columns for the row's operation type. Any exception is logged,
        /// and the row keeps whatever had been written before the failure.
        /// </summary>
        private void VypoctiCas(int r)
        {
            if (bDontRunHandler)
            {
                return;
            }

            try
            {
                // The format is re-read on each call, so a changed setting takes effect on the
                // next recalculation, and SumaCasu uses the same value.
                sFormat = tpv.fce.GetFormat();
                DataGridViewRow row = dgvOperace.Rows[r];
                // ErrorText is cleared first. Each missing lookup below appends its own message,
                // so the row shows every gap at once.
                dgvOperace.Rows[r].ErrorText = "";
                string sId_Operace = dgvOperace["txt_id_Operace", r].FormattedValue.ToString();
                string sId_PocHor = dgvOperace["txt_id_pocHor", r].FormattedValue.ToString();
                // The count is read from Value rather than FormattedValue and goes through
                // int.Parse, so text that is not an integer throws and ends in the catch.
                string sPocet = dgvOperace["txt_Pocet", r].Value.ToString();
                string sTloustka = dgvOperace["txt_Tloustka", r].FormattedValue.ToString();
                string sRozm_A = dgvOperace.Rows[r].Cells["txt_RozmA"].FormattedValue.ToString();
                string sRozm_B = dgvOperace.Rows[r].Cells["txt_RozmB"].FormattedValue.ToString();
                string sRozm_C = dgvOperace.Rows[r].Cells["txt_RozmC"].FormattedValue.ToString();
                // Operations that leave B or C unset (hole, perimeter, rectangle's C) would
                // otherwise fail double.Parse on an empty string.
                if (sRozm_A == "")
                {
                    sRozm_A = "0";
                }
                if (sRozm_B == "")
                {
                    sRozm_B = "0";
                }
                if (sRozm_C == "")
                {
                    sRozm_C = "0";
                }
                int iPocet = int.Parse(sPocet);
                double dTl = double.Parse(sTloustka);
                double dRozm_A = double.Parse(sRozm_A);
                double dRozm_B = double.Parse(sRozm_B);
                double dRozm_C = double.Parse(sRozm_C);
                tpv.AdoSQLite sql = new tpv.AdoSQLite();

                sql.SetQuery = @"SELECT Cas_Pal, propal FROM tb_Paleni WHERE @T BETWEEN tl_Mat_Od AND tl_Mat_Do  AND Vymaz = 0 AND Id_ZpusobPaleni=@id LIMIT 1;
                                SELECT Propal FROM tb_Propal WHERE @T BETWEEN tl_Mat_Od AND tl_Mat_Do  AND Vymaz = 0 LIMIT 1;
                                SELECT cas FROM tb_Brouseni WHERE @T BETWEEN tl_Mat_Od AND tl_Mat_Do  AND Vymaz = 0 LIMIT 1;
                                SELECT CasTryskani FROM tb_CasTryskani WHERE id=@id_T;
                                SELECT hustota FROM tb_Hustota WHERE id=@id_H;
                                SELECT Koeficient FROM tb_horaky WHERE id=@id_Ho;
                                SELECT U_Propal FROM tb_Propal WHERE @T BETWEEN u_tl_Mat_Od AND u_tl_Mat_Do  AND Vymaz = 0 LIMIT 1;";
                // The thickness parameter is built from the current-culture text with ',' replaced
                // by '.', so 2,5 becomes "2.5" for the BETWEEN range tests in the queries.
                sql.AddParameters["@T"] = dTl.ToString().Replace(",", ".");
                // The cutting method comes from the form's combo, but the burner id comes from the
                // row itself, so each row can carry its own burner count.
                sql.AddParameter("@id", cboZpusobPal.SelectedValue);
                sql.AddParameter("@id_Ho", sId_PocHor);
                sql.AddParameter("@id_H", cboHustota.SelectedValue);
                sql.AddParameter("@id_T", cboTryskani.SelectedValue);

                DataSet ds = sql.ReturnDataSet();

                // Missing cutting data: Tac is set to 0 and a message is added. Because dCas and
                // dPropal stay 0, the formulas below also produce a cutting time of 0.
                DataTable dtCasPaleni = ds.Tables[0];
                double dCas, dPropal;
                dCas = dPropal = 0;
                if (dtCasPaleni.Rows.Count == 0)
                {
                    dgvOperace["txt_Tac", r].Value = 0.ToString(sFormat);
                    dgvOperace.Rows[r].ErrorText += "Pro uvedenou tloušťku není nastaven čas pálení!" + Environment.NewLine;
                }
                else
                {
                    dCas = double.Parse(dtCasPaleni.Rows[0][0].ToString());
                    dPropal = double.Parse(dtCasPaleni.Rows[0][1].ToString());
                }
                // Kerf allowance used in the mass formulas. It stays 0 unless the row's checkbox
                // is set and table 6 returns a numeric value, which is divided by 100 like the
                // dimensions.
                double dTlProp = 0;
                string sTlProp;

                if (bool.Parse(dgvOperace["txt_Propal", r].FormattedValue.ToString()))
                {
                    if (ds.Tables[6].Rows.Count > 0)
                    {
                        sTlProp = ds.Tables[6].Rows[0][0].ToString();

                        if (tpv.fce.IsDouble(sTlProp))
                        {
                            dTlProp = double.Parse(sTlProp);
                            dTlProp = dTlProp / 100;
                        }
                    }
                    else
                    {
                        dgvOperace.Rows[r].ErrorText += "Pro uvedenou tloušťku není nastaven propal!";
                    }
                }
                // Table 5 must contain a row, or Rows[0] throws and the row ends in the catch. The
                // burner coefficient scales both the time per length and the pierce time: a
                // coefficient of 0.6 and a looked-up time of 2 give 1.2.
                double dUplatnujPropal = double.Parse(ds.Tables[5].Rows[0][0].ToString());
                dCas = dCas * dUplatnujPropal;
                dPropal = dPropal * dUplatnujPropal;

                // The scaling happens after the queries, so the thickness lookup used the
                // undivided value. For example, thickness 10, A 200 and B 100 become 0.1, 2 and 1.
                dTl = dTl / 100;
                dRozm_A = dRozm_A / 100;
                dRozm_B = dRozm_B / 100;
                dRozm_C = dRozm_C / 100;
                double dTa, dHmotnost, dNatPlocha;
                double dBrousitCas = 0;
                double dTryskatCas = 0;
                // Density (table 4) and blasting time (table 3) must both return a row or an
                // exception follows. A missing grinding time only adds a message and leaves it at
                // 0.
                double dHustota = double.Parse(ds.Tables[4].Rows[0][0].ToString());

                if (ds.Tables[2].Rows.Count > 0)
                {
                    dBrousitCas = double.Parse(ds.Tables[2].Rows[0][0].ToString());
                }
                else
                {
                    dgvOperace.Rows[r].ErrorText += "Pro uvedenou tloušťku není nastaven čas broušení!";
                }

                dTryskatCas = double.Parse(ds.Tables[3].Rows[0][0].ToString());

                // Rectangle example with A=2, B=1 after scaling, thickness 0.1, dCas 1.2 and 5
                // pieces: the cutting time is (2+1)*2/10*1.2*5 = 3.6. The grinding time uses the
                // same perimeter term, so it comes to the looked-up value times 3.
                if (sId_Operace == "Rozmer")
                {
                    dTa = (dRozm_A + dRozm_B) * 2 / 10 * dCas * iPocet;
                    dgvOperace["txt_Tac", r].Value = dTa.ToString(sFormat);

                    // The kerf allowance is added to both edge lengths but not to the thickness.
                    // With no kerf and density 7.85 a piece weighs 0.1*2*1*7.85 = 1.57, and the
                    // total for 5 pieces is 7.85.
                    dHmotnost = dTl * (dRozm_A + dTlProp) * (dRozm_B + dTlProp) * dHustota;
                    dgvOperace["txt_Hmotnost_Ks", r].Value = dHmotnost.ToString(sFormat);
                    dHmotnost = dHmotnost * iPocet;
                    dgvOperace["txt_Hmotnost", r].Value = dHmotnost.ToString(sFormat);

                    // Area of both faces plus the four edges, divided by 100 and multiplied by the
                    // count. For the same example: 2*(0.2+2+0.1)/100*5 = 0.23.
                    dNatPlocha = 2 * (dTl * dRozm_A + dRozm_A * dRozm_B + dTl * dRozm_B) / 100 * iPocet;
                    dgvOperace["txt_NatPlocha", r].Value = dNatPlocha.ToString(sFormat);

                    dBrousitCas = dBrousitCas * (dRozm_A + dRozm_B) * 2 / 10 * iPocet;
                    dgvOperace["txt_Brouseni", r].Value = dBrousitCas.ToString(sFormat);

                    // The looked-up blasting time per unit of area is multiplied by the paint area
                    // and overwrites the same variable.
                    dTryskatCas = dNatPlocha * dTryskatCas;
                    dgvOperace["txt_Tryskani", r].Value =dTryskatCas.ToString(sFormat);
                }

                // Outer disc terms, all in the scaled units: face area π(A/20)², edge band
                // 2π(A/20)(t/10), and circumference πA. For A=300, which scales to 3, the
                // circumference term is 9.4248.
                if (sId_Operace == "Mezikruzi")
                {
                    double dVnejsiPlocha = Math.PI*Math.Pow(dRozm_A / 2 / 10, 2);
                    double dVnejsiObvod = 2 * Math.PI * (dRozm_A / 2 / 10) * (dTl / 10);
                    double dVnejsiKruh = Math.PI * dRozm_A;

                    // pokud pálim kruh
                    if (dRozm_B == 0)
                    {
                        // A full disc has no pierce term. With dCas 1 and one piece, the cutting
                        // time is 9.4248/10 = 0.942. A ring, in the else branch, adds dPropal per
                        // piece.
                        dTa = dVnejsiKruh / 10 * dCas * iPocet;
                        dHmotnost = Math.PI * Math.Pow((dRozm_A + dTlProp) / 2, 2) * dTl * dHustota;
                        dgvOperace["txt_Hmotnost_Ks", r].Value = dHmotnost.ToString(sFormat);
                        dHmotnost = dHmotnost * iPocet;
                        dgvOperace["txt_Hmotnost", r].Value = dHmotnost.ToString(sFormat);

                        dNatPlocha = (dVnejsiPlocha * 2 + dVnejsiObvod) * iPocet;
                        dgvOperace["txt_NatPlocha", r].Value = dNatPlocha.ToString(sFormat);

                        dBrousitCas = dVnejsiKruh * dBrousitCas / 10 * iPocet;
                        dgvOperace["txt_Brouseni", r].Value = dBrousitCas.ToString(sFormat);

                        dTryskatCas = dNatPlocha * dTryskatCas;
                        dgvOperace["txt_Tryskani", r].Value = dTryskatCas.ToString(sFormat);
                    }
                    else
                    {
                        double dVnitrniPlocha = Math.PI * Math.Pow(dRozm_B / 2 / 10, 2);
                        double dVnitrniObvod = 2 * Math.PI * (dRozm_B / 2 / 10) * (dTl / 10);
                        double dVnitrniKruh = Math.PI * dRozm_B;

                        dTa = ((dVnejsiKruh + dVnitrniKruh) * dCas/10 + dPropal)*iPocet;

                        // For a ring, the kerf allowance enlarges the outer diameter and shrinks
                        // the hole.
                        dHmotnost = Math.PI * Math.Pow((dRozm_A+ dTlProp) / 2, 2) * dTl * dHustota - Math.PI * Math.Pow((dRozm_B - dTlProp) / 2, 2) * dTl * dHustota;
                        dgvOperace["txt_Hmotnost_Ks", r].Value = dHmotnost.ToString(sFormat);
                        dHmotnost = dHmotnost * iPocet;
                        dgvOperace["txt_Hmotnost", r].Value = dHmotnost.ToString(sFormat);

                        // Ring paint area: both faces minus the hole, plus the outer and inner
                        // edge bands, times the count.
                        dNatPlocha = ((dVnejsiPlocha - dVnitrniPlocha) * 2 + dVnejsiObvod + dVnitrniObvod) * iPocet;
                        dgvOperace["txt_NatPlocha", r].Value = dNatPlocha.ToString(sFormat);

                        dBrousitCas = (dVnejsiKruh + dVnitrniKruh) * dBrousitCas / 10 * iPocet;
                        dgvOperace["txt_Brouseni", r].Value = dBrousitCas.ToString(sFormat);

                        dTryskatCas = dNatPlocha * dTryskatCas;
                        dgvOperace["txt_Tryskani", r].Value = dTryskatCas.ToString(sFormat);
                    }
                    // Both branches set dTa, so the cutting time is written once after them.
                    dgvOperace["txt_Tac", r].Value = dTa.ToString(sFormat);
                }

                // A hole updates only the cutting and grinding cells, and the mass, area and
                // blasting cells of this row are not written. For A=50 (0.5), 4 pieces, dCas 1 and
                // dPropal 0.2: 4*0.2 + 0.5/10*π*4*1 = 0.8 + 0.628 = 1.428.
                if (sId_Operace == "Otvor")
                {
                    dTa = iPocet * dPropal + dRozm_A / 10 * Math.PI * iPocet * dCas;
                    dgvOperace["txt_Tac", r].Value = dTa.ToString(sFormat);
                    dBrousitCas = dRozm_A / 10 * Math.PI * iPocet * dBrousitCas;
                    dgvOperace["txt_Brouseni", r].Value = dBrousitCas.ToString(sFormat);
                }

                // Slot outline: the straight parts are the sides shortened by two radii each, and
                // 2πC/10 is one full circle made up of the four corner arcs. For A=6, B=2 and
                // C=0.5 after scaling: 2*(0.6-0.1+0.2-0.1) + 2π*0.05 = 1.2 + 0.314 = 1.514,
                // multiplied by dCas and the count, plus one pierce time per piece.
                if (sId_Operace == "Drazka")
                {
                    dTa = (2*(dRozm_A/10 - 2 * dRozm_C/10 + dRozm_B/10 - 2 * dRozm_C/10) + 2 * Math.PI * dRozm_C/10) * dCas * iPocet + iPocet * dPropal;
                    dgvOperace["txt_Tac", r].Value = dTa.ToString(sFormat);
                    dBrousitCas = (2 * (dRozm_A/10 - 2 * dRozm_C/10 + dRozm_B / 10 - 2 * dRozm_C/10) + 2 * Math.PI * dRozm_C/10) * dBrousitCas * iPocet;
                    dgvOperace["txt_Brouseni", r].Value = dBrousitCas.ToString(sFormat);
                }

                // For a perimeter cut, A is the cut length. A=1000 scales to 10 and gives 10/10 =
                // 1, so with dCas 1.2, dPropal 0.3 and 2 pieces: (1.2*1 + 0.3)*2 = 3.0.
                if (sId_Operace == "Obvod")
                {
                    // tac  =(Ta * (RozmA/10) + Propal)*pocet;
                    dTa = (dCas * (dRozm_A / 10) + dPropal) * iPocet;
                    dgvOperace["txt_Tac", r].Value = dTa.ToString(sFormat);

                    dBrousitCas = dBrousitCas * (dRozm_A / 10) * iPocet;
                    dgvOperace["txt_Brouseni", r].Value = dBrousitCas.ToString(sFormat);
                }
            }
            catch (Exception ex)
            {
                // The failure is logged and shown through the shared error helper. Cells already
                // written for this row and any ErrorText appended so far stay as they are.
                new tpv.ErrToLog(ex, true, "TPV výpočty");
            }
        }

        /// <summary>
        /// Adds up six result columns over all rows, skipping any cell whose formatted text
        /// IsDouble rejects, such as the cells a hole row leaves empty. The cell texts were written
        /// with sFormat and are parsed back with double.Parse, so they must read as numbers in the
        /// current culture. Five sums go to the labels.
        /// </summary>
        private void SumaCasu()
        {
            double dPaleni_a = 0;
            double dBrouseni_a = 0;
            double dTryskani_a = 0;
            double dNatPlocha_a = 0;
            double dHmotnost_a = 0;
            double dHmotnost_ks_a = 0;

            for (int i = 0; i < dgvOperace.Rows.Count; i++)
            {
                string s = dgvOperace.Rows[i].Cells["txt_Tac"].FormattedValue.ToString();
                if (tpv.fce.IsDouble(s))
                {
                    dPaleni_a = dPaleni_a + double.Parse(s);
                }
                s = dgvOperace.Rows[i].Cells["txt_Brouseni"].FormattedValue.ToString();

                if (tpv.fce.IsDouble(s))
                {
                    dBrouseni_a = dBrouseni_a + double.Parse(s);
                }
                s = dgvOperace.Rows[i].Cells["txt_Tryskani"].FormattedValue.ToString();
                if (tpv.fce.IsDouble(s))
                {
                    dTryskani_a = dTryskani_a + double.Parse(s);
                }
                s = dgvOperace.Rows[i].Cells["txt_NatPlocha"].FormattedValue.ToString();
                if (tpv.fce.IsDouble(s))
                {
                    dNatPlocha_a = dNatPlocha_a + double.Parse(s);
                }

                s = dgvOperace.Rows[i].Cells["txt_Hmotnost_Ks"].FormattedValue.ToString();
                if (tpv.fce.IsDouble(s))
                {
                    dHmotnost_ks_a = dHmotnost_ks_a + double.Parse(s);
                }
                s = dgvOperace.Rows[i].Cells["txt_Hmotnost"].FormattedValue.ToString();
                if (tpv.fce.IsDouble(s))
                {
                    dHmotnost_a = dHmotnost_a + double.Parse(s);
                }
            }
            // The format is spliced into a composite format string: with sFormat "0.00" this
            // becomes "{0:0.00}".
            lblPaleni.Text = string.Format("{0:" + sFormat + "}", dPaleni_a);
            lblBrouseni.Text = string.Format("{0:" + sFormat + "}", dBrouseni_a);
            lblTryskani.Text = string.Format("{0:" + sFormat + "}", dTryskani_a);
            lblNatPlocha.Text = string.Format("{0:" + sFormat + "}", dNatPlocha_a);
            lblHmotnost.Text = string.Format("{0:" + sFormat + "}", dHmotnost_a);
        }

        /// <summary>
        /// Writes 1-based numbers into the row header cells and widens the header column to fit
        /// them.
        /// </summary>
        private void setRowNumber()
        {
            foreach (DataGridViewRow row in dgvOperace.Rows)
            {
                row.HeaderCell.Value = string.Format("{0}", row.Index + 1);
            }
            dgvOperace.AutoResizeRowHeadersWidth(DataGridViewRowHeadersWidthSizeMode.AutoSizeToAllHeaders);
        }        
            
        /// <summary>
        /// Runs the startup steps in order: the database version check (only when the form is not
        /// an MDI child), the title, one batch of four queries for the combos, the subscript and
        /// superscript labels, an unsaved record marker, the initial totals, and finally enabling
        /// the handlers. Setting DataSource raises SelectedIndexChanged, which bDontRunHandler
        /// suppresses until the last step. On any exception the error is logged and the form
        /// closes.
        /// </summary>
        private void frmPaleni_Load(object sender, EventArgs e)
        {
            try
            {
                if (!this.IsMdiChild)
                {
                    tpv.objDb.CheckDbVersion();
                }
                tpv.fce.TitleForm(this, sModul);
                tpv.fce.countRun(true);
                menuStrip1.Renderer = new MyToolStripRenderer();
                tpv.AdoSQLite sql = new tpv.AdoSQLite();
                sql.SetQuery = @"SELECT id,  (pocetHoraku || ' hoř./ ' || koeficient) AS popis FROM tb_Horaky WHERE Vymaz = 0 ORDER BY ID;
                            SELECT [Id],[ZpusobPaleni]	FROM [tb_ZpusobPaleni];
                            SELECT id , (material || ' ' || hustota || ' kg/dm3') AS Hodn FROM tb_Hustota  WHERE Vymaz = 0 ORDER BY ID;
                            SELECT id, (Povrch || ' - ' || casTryskani || ' min/m2') As popis FROM tb_CasTryskani WHERE Vymaz = 0 ORDER BY ID";

                DataSet ds = sql.ReturnDataSet();

                 // Tables come back in query order: burners, cutting methods, densities, blasting
                 // surfaces. Each combo shows column 1 (the composed text) and carries column 0
                 // (id) as its SelectedValue, which VypoctiCas passes to its lookups.
                 DataTable dt = ds.Tables[0];
                 cboPocHor.DataSource = dt;
                 cboPocHor.DisplayMember = dt.Columns[1].ToString();
                 cboPocHor.ValueMember = dt.Columns[0].ToString();
                tpv.fce.SetComboHoraky(cboPocHor);

                sql = new tpv.AdoSQLite();
                sql.SetQuery = " ";
                DataTable dt2 = ds.Tables[1];
                cboZpusobPal.DataSource = dt2;
                sql.ReturnDataTable();
                cboZpusobPal.DisplayMember = dt2.Columns[1].ToString();
                cboZpusobPal.ValueMember = dt2.Columns[0].ToString();
                tpv.fce.SetComboZpusobPal(cboZpusobPal);

                DataTable dt3 = ds.Tables[2];
                cboHustota.DataSource = dt3;
                // Density columns are picked by the aliases "Hodn" and "id" given in the third
                // query.
                cboHustota.DisplayMember = dt3.Columns["Hodn"].ToString();
                cboHustota.ValueMember = dt3.Columns["id"].ToString();
                tpv.fce.SetComboHustota(cboHustota);

                DataTable dt4 = ds.Tables[3];
                cboTryskani.DataSource = dt4;
                cboTryskani.DisplayMember = dt4.Columns[1].ToString();
                cboTryskani.ValueMember = dt4.Columns[0].ToString();
                tpv.fce.SetComboTryskani(cboTryskani);

                rtbPaleni.SetSubscript();
                rtbTryskani.SetSubscript();
                rtbBrouseni.SetSubscript();
                rtbNatPlocha.SetSuperScript();
                rtbMaterial.SetSuperScript();
                // Id -1 marks the grid as not yet saved, so the first save inserts a new header
                // record.
                Ulozeni = new ulozeni();
                Ulozeni.Id = -1;
                SumaCasu();
                // The handlers become active only after every combo is bound and the totals are
                // shown. From here on, bHlaskaIndexPocHor lets the combo handlers run the
                // registration check.
                bDontRunHandler = false;
                bHlaskaIndexPocHor = true;
            }
            catch (Exception ex)
            {
                new ErrToLog(ex, true, "TPV výpočty");
                Close();
            }
        }
        /// <summary>
        /// Dispatches clicks on the three icon columns by position: the last column deletes, the
        /// second-to-last copies, and the third-to-last edits. With 20 columns these are 19, 18 and
        /// 17. Header clicks (index -1) are ignored.
        /// </summary>
        private void dgvOperace_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.ColumnIndex == -1 || e.RowIndex == -1)
            {
                return;
            }
            int col = dgvOperace.Columns.Count - 1;
            if (e.ColumnIndex == col)
            {
                // Deletes without asking for confirmation, and the totals follow at once.
                dgvOperace.Rows.RemoveAt(e.RowIndex);
                SumaCasu();
                return;
            }
            if (e.ColumnIndex == col - 1)
            {
                if (!tpv.fce.HlaskaPocRadku(sModul, dgvOperace))
                {
                    return;
                }
                // The copy is built by adding an empty row at the end, taking it out, and
                // reinserting it just below the clicked row. Clicking copy on row 1 of three rows
                // puts the new row at index 2 and moves the old row 2 to index 3.
                dgvOperace.Rows.Add(1);
                DataGridViewRow copyThisRow = dgvOperace.Rows[dgvOperace.Rows.Count - 1];
                dgvOperace.Rows.RemoveAt(dgvOperace.Rows.Count - 1);
                dgvOperace.Rows.Insert(e.RowIndex + 1, copyThisRow);
                // Values are copied for every column except the three icon columns. The computed
                // cells come along too, so no recalculation is needed, only the totals.
                for (int i = 0; i < dgvOperace.Columns.Count - 3; i++)
                {
                    dgvOperace[i, e.RowIndex + 1].Value = dgvOperace[i, e.RowIndex].Value;
                }
                SumaCasu();
                return;
            }
            // Editing reopens the dialog for this row, and Zadani recalculates the row on OK.
            if (e.ColumnIndex == col - 2)
            {
                Zadani(e.RowIndex);                
            }
        }
        private void btnTisk_Click(object sender, EventArgs e)
        {
            Tisk(false);
        }

        /// <summary>
        /// Builds a print or preview of the grid. A copy of the grid is used so the three icon
        /// columns can be removed without touching the form. The subtitle lists the chosen inputs
        /// and the totals currently shown in the labels, so it prints exactly what the form
        /// displays. Preview goes through PrintPreviewNoDisplay, and a direct print through
        /// PrintDataGridView.
        /// </summary>
        private void Tisk(bool Preview)
        {            
            if (!tpv.fce.HlaskaONeregModulu(sModul))
            {
                return;
            }

            DataGridView dgvTemp = new DataGridView();
            dgvTemp = tpv.fce.CopyDataGridView(dgvOperace);
            int r = dgvTemp.Rows.Count;
            int c = dgvTemp.Columns.Count;
            // Removing from the highest index down keeps the remaining targets valid. With c = 20
            // this removes 19, then 18, then 17, which are the delete, copy and edit columns.
            dgvTemp.Columns.RemoveAt(c - 1);
            dgvTemp.Columns.RemoveAt(c- 2);
            dgvTemp.Columns.RemoveAt(c - 3);
            DGVPrinter printer = new DGVPrinter();
            printer.Title = this.Text;
            printer.SubTitle = "Způsob pálení: " + cboZpusobPal.Text + "\r\nPočet hořáků: " + cboPocHor.Text + "\r\nMateriál (kg/dm3): " + cboHustota.Text + "\r\nTryskání: " + cboTryskani.Text + "\r\nČas pálení tA (min): " + lblPaleni.Text + "\r\nČas tryskání tA (min): " + lblTryskani.Text + "\r\nČas broušení tA (min): " + lblBrouseni.Text + "\r\nNát. plocha (m2): " + lblNatPlocha.Text + "\r\nHmotnost (kg): " + lblHmotnost.Text;
            printer.PageSettings.Landscape = true;
            printer.SubTitleAlignment = StringAlignment.Near;
            printer.SubTitleSpacing = 15;
            printer.SubTitleFont = new Font("Tahoma", 8, FontStyle.Bold);
            printer.SubTitleFormatFlags = StringFormatFlags.LineLimit | StringFormatFlags.NoClip;
            printer.PageNumbers = true;
            printer.PageNumberInHeader = true;
            printer.ShowTotalPageNumber = true;
            printer.PorportionalColumns = true;
            printer.HeaderCellAlignment = StringAlignment.Near;
            printer.Footer = "Radek Soltaria - TPV výpočty";
            printer.FooterSpacing = 15;
            printer.FooterFont = new Font("Tahoma", 8, FontStyle.Bold);
            printer.TitleFont = new Font("Tahoma", 10, FontStyle.Bold);
            if (Preview)
            {
                printer.PrintPreviewNoDisplay(dgvTemp);
            }
            else
            {
                printer.PrintDataGridView(dgvTemp);
            }
        }

        /// <summary>
        /// The cutting method changes table 0 of the lookups for every row, so all rows and then
        /// the totals are recalculated. cboPocHor's handler also calls this method to do its
        /// recalculation.
        /// </summary>
        private void cboZpusobPal_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (bDontRunHandler)
            {
                return;
            }
            for (int i = 0; i < dgvOperace.Rows.Count; i++)
            {
                VypoctiCas(i);
            }
            SumaCasu();
        }

        /// <summary>
        /// Applies the chosen burner count to rows and then recalculates. If the registration check
        /// refuses, the combo is reset to index 0 with the flag cleared. The SelectedIndexChanged
        /// raised by that reset skips the check and applies index 0 to the rows, and the outer call
        /// then returns.
        /// </summary>
        private void cboPocHor_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (bDontRunHandler)
            {
                return;
            }
            if (bHlaskaIndexPocHor && ! tpv.fce.HlaskaONeregModuluPrekrPocet(sModul))
            {
                bHlaskaIndexPocHor = false;
                cboPocHor.SelectedIndex = 0;
                bHlaskaIndexPocHor = true;
                return;
            }
            // Counts all rows and the selected rows, to decide whether the user must be asked
            // which rows get the new burner count.
            int iSelect = 0;
            int iCount = 0;

            for (int i = 0; i < dgvOperace.Rows.Count; i++)
            {
                iCount++;
                if (dgvOperace.Rows[i].Selected)
                {
                    iSelect++;
                }
            }
            // With an empty grid nothing is applied. The combo text still reaches new rows,
            // because Zadani passes it to the dialog.
            if (iCount == 0)
            {
                return;
            }

            // When every row is selected, the count is applied to all of them without asking.
            if (iSelect == iCount)
            {
                for (int row = 0; row < dgvOperace.Rows.Count; row++)
                {
                    if (dgvOperace.Rows[row].Selected)
                    {
                        dgvOperace["txt_id_pocHor", row].Value = cboPocHor.SelectedValue;
                        dgvOperace["txt_PocetHoraku", row].Value = cboPocHor.Text;
                    }
                }
            }else
            {
                if (iSelect >= 0)
                {
                    // The dialog's result picks the scope: Yes sets only the selected rows, Retry
                    // sets every row, and Cancel leaves the rows untouched and skips the
                    // recalculation. Any other result changes no rows but still recalculates.
                    frmPotvrzeniNastaveniRadku frm = new frmPotvrzeniNastaveniRadku(this.Text, "Nastavit počet hořáků pro:", iSelect);
                    frm.StartPosition = FormStartPosition.CenterParent;
                    DialogResult result = frm.ShowDialog();
                    if (result == DialogResult.Cancel)
                    {
                        return;
                    }

                    for (int row = 0; row < dgvOperace.Rows.Count; row++)
                    {
                        if (result == DialogResult.Yes)
                        {
                            if (dgvOperace.Rows[row].Selected)
                            {
                                dgvOperace["txt_id_pocHor", row].Value = cboPocHor.SelectedValue;
                                dgvOperace["txt_PocetHoraku", row].Value = cboPocHor.Text;
                            }
                        }
                        if (result == DialogResult.Retry)
                        {
                            dgvOperace["txt_id_pocHor", row].Value = cboPocHor.SelectedValue;
                            dgvOperace["txt_PocetHoraku", row].Value = cboPocHor.Text;
                        }
                    }
                }
            }
            // Recalculates all rows through the cutting-method handler, which still honours
            // bDontRunHandler.
            cboZpusobPal_SelectedIndexChanged(null, null);
        }

        private void ComboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Shows a notice about adding cutting methods when the module level is 0 or 1. Any other
        /// level shows nothing.
        /// </summary>
        private void cboZpusobPal_MouseClick(object sender, MouseEventArgs e)
        {
            int iVerzePro = tpv.fce.IsRegistryModule2(sModul);
            if (iVerzePro == 0)
            {
                MessageBox.Show("Další způsoby pálení lze přidávat ve verzi Pro nebo Ultimate!", "TPV výpočty", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            else
            {
                if (iVerzePro == 1)
                {
                    MessageBox.Show("Další způsoby pálení lze přidávat v registrovaném modulu", "TPV výpočty", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
            }
        }

        /// <summary>
        /// Export runs only when the module check passes and the grid has rows. The header values
        /// and totals go in as label/value pairs together with the grid. Dictionary.Add throws on a
        /// duplicate key, so every label here must be unique.
        /// </summary>
        private void btnExportToExcel_Click(object sender, EventArgs e)
        {
            if (!tpv.fce.HlaskaONeregModulu(sModul))
            {
                return;
            }

            if (dgvOperace.Rows.Count == 0)
            {
                MessageBox.Show("Mřížka je prázdná!\r\nNení co exportovat.", "TPV výpočty", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            try
            {
                
                Dictionary<string, string> dcPODtext = new Dictionary<string, string>();
                dcPODtext.Add("Způsob pálení:", cboZpusobPal.Text);
                dcPODtext.Add("Poč. hořáků:", cboPocHor.Text);             
                dcPODtext.Add("Hustota:", cboHustota.Text);
                dcPODtext.Add("Tryskání:", cboTryskani.Text);
                dcPODtext.Add("Čas pálení tA (min):", lblPaleni.Text);
                dcPODtext.Add("Čas tryskání tA (min):", lblTryskani.Text);
                dcPODtext.Add("Čas broušení tA (min):", lblBrouseni.Text);
                dcPODtext.Add("Nát. plocha (m2):", lblNatPlocha.Text);
                dcPODtext.Add("Hmotnost (kg):", lblHmotnost.Text);
                tpv.ExportToExcel export = new tpv.ExportToExcel();
                export.Nazev = "Pálení plechů";
                export.ExportDoExcelu1(dcPODtext, dgvOperace, "Paleni");
                
            }
            catch (Exception ex)
            {
                new ErrToLog(ex, true, "TPV výpočty");
            }
        }

        private void zavřítToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// Paints a 1-based row number, centred in the header area of each row, every time the row
        /// is drawn. Nothing is stored in HeaderCell.Value, so the numbers follow reordering
        /// automatically.
        /// </summary>
        private void dgvOperace_RowPostPaint(object sender, DataGridViewRowPostPaintEventArgs e)
        {
            var grid = sender as DataGridView;
            string rowNumber = (e.RowIndex + 1).ToString();
            StringFormat centerFormat = new StringFormat()
            {
                Alignment = StringAlignment.Center,
                LineAlignment = StringAlignment.Center
            };
            Rectangle headerBounds = new Rectangle(e.RowBounds.Left, e.RowBounds.Top, grid.RowHeadersWidth, e.RowBounds.Height);
            e.Graphics.DrawString(rowNumber, this.Font, SystemBrushes.ControlText, headerBounds, centerFormat);
        }

        /// <summary>
        /// A double-click opens the editor only on data columns. With 20 columns, ColumnIndex &lt;=
        /// 16 excludes the three icon columns, whose single clicks CellContentClick already
        /// handles.
        /// </summary>
        private void dgvOperace_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.ColumnIndex == -1 || e.RowIndex == -1)
            {
                return;
            }
            int col = dgvOperace.Columns.Count;
            if (e.ColumnIndex <= col - 4)
            {
                Zadani(e.RowIndex);
            }
        }

        private void toolStripMenuItem1_Click(object sender, EventArgs e)
        {
            this.bntNovyUkon_Click(null, null);
        }

        private void toolStripMenuItem4_Click(object sender, EventArgs e)
        {
            Tisk(false);
        }

        private void toolStripMenuItem5_Click(object sender, EventArgs e)
        {
            Tisk(true);
        }

        private void exportDoExceluToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (!tpv.fce.HlaskaONeregModulu(sModul))
            {
                return;
            }

            if (dgvOperace.Rows.Count == 0)
            {
                MessageBox.Show("Mřížka je prázdná!\r\nNení co exportovat.", "TPV výpočty", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            try
            {
                
                Dictionary<string, string> dcPODtext = new Dictionary<string, string>();
                dcPODtext.Add("Způsob pálení:", cboZpusobPal.Text);
                dcPODtext.Add("Poč. hořáků:", cboPocHor.Text);             
                dcPODtext.Add("Hustota:", cboHustota.Text);
                dcPODtext.Add("Tryskání:", cboTryskani.Text);
                dcPODtext.Add("Čas pálení tA (min):", lblPaleni.Text);
                dcPODtext.Add("Čas tryskání tA (min):", lblTryskani.Text);
                dcPODtext.Add("Čas broušení tA (min):", lblBrouseni.Text);
                dcPODtext.Add("Nát. plocha (m2):", lblNatPlocha.Text);
                dcPODtext.Add("Hmotnost (kg):", lblHmotnost.Text);
                tpv.ExportToExcel export = new tpv.ExportToExcel();
                export.Nazev = "Pálení plechů";
                export.ExportDoExcelu1(dcPODtext, dgvOperace, "Paleni");
                
            }
            catch (Exception ex)
            {
                new ErrToLog(ex, true, "TPV výpočty");
            }
        }

        /// <summary>
        /// Recalculates every row from the current lookup tables and combos, for example after a
        /// loaded record or a change in the table data, and then refreshes the totals.
        /// </summary>
        private void obnovitToolStripMenuItem_Click(object sender, EventArgs e)
        {
            for (int i = 0; i < dgvOperace.Rows.Count; i++)
            {
                VypoctiCas(i);
            }
            SumaCasu();
        }


        /// <summary>
        /// Opens a saved record of type "Paleni". The header values and all grid rows come back
        /// from a single query that joins the header record to its grid rows, giving one result row
        /// per grid row. The combos, thickness and totals are restored from stored text, and the
        /// grid is rebuilt from the "columnName@value" cells. Any exception is logged.
        /// </summary>
        private void toolStripMenuItem2_Click(object sender, EventArgs e)
        {
            try
            {
                 
                tpv.frmLoad frm = new tpv.frmLoad("Paleni");
                frm.StartPosition = FormStartPosition.CenterParent;
                DialogResult result = frm.ShowDialog();

                if (result == DialogResult.OK)
                {
                    int Index = tpv.fce.SelectedRow(frm.dgvMrizka);
                    if (Index == -1)
                    {
                        return;
                    }
                    // The id is taken from the selected row of the load dialog. Ulozeni.Id is set
                    // before the query, so a later plain save overwrites this record.
                    int load = int.Parse(frm.dgvMrizka["dgv_Col_Id", Index].Value.ToString());
                    Ulozeni.Id = load;
                    
                    tpv.AdoSQLite sql = new tpv.AdoSQLite();
                    sql.SetConnStringToSaveDb();
                    sql.SetQuery = "SELECT * FROM tb_SaveHead H LEFT JOIN tb_SaveGrid G ON H.Id = G.fk_Head WHERE H.Id=@id";
                    sql.AddParameter("@id", load);
                    DataTable dt = sql.ReturnDataTable();

                    // The header fields are repeated on every joined row, so the first row is
                    // enough.
                    Ulozeni.Cis_Vykr = dt.Rows[0]["Cis_Vykr"].ToString();
                    Ulozeni.Cis_Zak = dt.Rows[0]["Cis_Zak"].ToString();
                    Ulozeni.Nazev = dt.Rows[0]["Nazev"].ToString();
                    Ulozeni.Poznamka = dt.Rows[0]["Poznamka"].ToString();

                    // The combos are restored by display text. If the text selects a different
                    // item, their SelectedIndexChanged handlers run now, against the rows that are
                    // still in the grid before it is cleared below.
                    cboZpusobPal.Text = dt.Rows[0]["H_Col1"].ToString();
                    cboPocHor.Text = dt.Rows[0]["H_Col2"].ToString();
                    cboHustota.Text = dt.Rows[0]["H_Col3"].ToString();
                    cboTryskani.Text = dt.Rows[0]["H_Col4"].ToString();
                    txtTlPlechu.Text = dt.Rows[0]["H_Col5"].ToString();
                    // The totals come from the stored text rather than from a recalculation. The
                    // loaded rows likewise keep their stored computed values until a recalculation
                    // is triggered.
                    lblPaleni.Text = string.Format("{0:"+sFormat+"}", dt.Rows[0]["H_Col6"]);
                    lblTryskani.Text = string.Format("{0:" + sFormat + "}", dt.Rows[0]["H_Col7"]);
                    lblBrouseni.Text = string.Format("{0:" + sFormat + "}", dt.Rows[0]["H_Col8"]);
                    lblNatPlocha.Text = string.Format("{0:" + sFormat + "}", dt.Rows[0]["H_Col9"]);
                    lblHmotnost.Text = string.Format("{0:" + sFormat + "}", dt.Rows[0]["H_Col10"]);

                    dgvOperace.Rows.Clear();
                    for (int iRow = 0; iRow < dt.Rows.Count; iRow++)
                    {
                        dgvOperace.Rows.Add(1);
                        // Stored grid values start at the column named col1. Every column from
                        // there to the end of the result is treated as one saved cell.
                        for (int i = dt.Columns.IndexOf("col1"); i < dt.Columns.Count; i++)
                        {
                            string s = dt.Rows[iRow][i].ToString();
                            // Only the grid columns (col1 on) are read; each stored cell has the
                            // form "columnName@value". A value that itself contains '@' splits
                            // into more than two parts and is not restored.
                            int index = s.IndexOf('@');
                            if (index != -1)
                            {
                                string[] ss = s.Split('@');
                                if (ss.Length == 2)
                                {
                                    // The target cell is found by the stored column name. A name
                                    // the grid does not have throws, and the whole load ends in
                                    // the catch.
                                    DataGridViewCell cell= dgvOperace[ss[0], dgvOperace.Rows.Count - 1];

                                    // A checkbox gets the stored text as a bool; an empty one
                                    // becomes false so that bool.Parse in VypoctiCas does not fail on it.
                                    if ( cell.GetType() == typeof(DataGridViewCheckBoxCell))
                                    {
                                            if (!string.IsNullOrEmpty(ss[1]))
                                            {
                                                dgvOperace[ss[0], dgvOperace.Rows.Count - 1].Value = bool.Parse(ss[1]);
                                            }
                                            else
                                            {
                                                dgvOperace[ss[0], dgvOperace.Rows.Count - 1].Value = false;

                                            }
                                    }
                                    else
                                    {
                                        dgvOperace[ss[0], dgvOperace.Rows.Count - 1].Value = ss[1];
                                    }
                                }
                            }
                        }
                    }

                    // The title is reset to the module title first, so the record number and name
                    // do not pile up across loads and saves.
                    tpv.fce.TitleForm(this, sModul);
                    this.Text = this.Text + " [Č.: " + Ulozeni.Id.ToString() + " - " + Ulozeni.Nazev + "]";
                }
            }
            catch (Exception ex)
            {
                new ErrToLog(ex, true, "TPV výpočty");
            }
        }

        /// <summary>
        /// Saves the grid. Novy true always creates a new record; false overwrites the current
        /// record when Ulozeni.Id is set and creates one when it is -1. The header is written with
        /// UPDATE or INSERT and its id is worked out; the grid rows are then deleted (on overwrite)
        /// and inserted within a transaction that is committed at the end. Ulozeni and the title
        /// change only after that commit.
        /// </summary>
        private void Ulozit(bool Novy)
        {
            if (dgvOperace.RowCount == 0)
            {
                MessageBox.Show("Není co uložit!", "TPV výpočty", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            tpv.AdoSQLite sql = new tpv.AdoSQLite();

            sql.SetConnStringToSaveDb();
            tpv.frmSave frm;
            DialogResult result;

            if (Novy)
            {
                frm = new tpv.frmSave();
                frm.Text = "Uložit jako ...";
                frm.mylblGradient1.Text = "Uložit jako ...";
            }
            else
            {
                // The save dialog is prefilled from the current record. An unsaved grid still
                // shows the "save as" caption.
                frm = new tpv.frmSave( Ulozeni);
                if (Ulozeni.Id == -1)
                {
                    frm.Text = "Uložit jako ...";
                    frm.mylblGradient1.Text = "Uložit jako ...";
                }
                else
                {
                    // The caption shows the record number and name that will be overwritten.
                    frm.Text = frm.Text + " č." + Ulozeni.Id.ToString() + " " + Ulozeni.Nazev;
                    frm.mylblGradient1.Text = "Uložit a přepsat";
                }
            }
            frm.StartPosition = FormStartPosition.CenterParent;
            result = frm.ShowDialog();
            try
            {
                if (result == DialogResult.OK)
                {
                    
                        sql.SetConnStringToSaveDb();
                        if (Novy)
                        {
                            // Save-as forces the insert path, even for a grid that was loaded from
                            // or saved to an existing record.
                            Ulozeni.Id = -1;
                        }

                        if (Ulozeni.Id != -1)
                        {
                            // On overwrite the head is updated in place. The old grid rows are
                            // deleted in the grid's transaction below and written again under the
                            // same id.
                            sql.SetQuery = @"UPDATE [tb_SaveHead]
	                                    SET [Typ] = @Typ
		                                    ,[Cis_Zak] = @Cis_Zak
		                                    ,[Cis_Vykr] = @Cis_Vykr
		                                    ,[Nazev] = @Nazev
		                                    ,[Poznamka] = @Poznamka
		                                    ,[MachineName] = @MachineName
		                                    ,[UserName] = @UserName
		                                    ,[LogonName] = @LogonName
		                                    ,[Datum] = @Datum		                                    
		                                    ,[H_Col1] = @Col1
		                                    ,[H_Col2] = @Col2
		                                    ,[H_Col3] = @Col3
		                                    ,[H_Col4] = @Col4
		                                    ,[H_Col5] = @Col5
		                                    ,[H_Col6] = @Col6		                                    		                                    
		                                    ,[H_Col7] = @Col7
		                                    ,[H_Col8] = @Col8
		                                    ,[H_Col9] = @Col9
		                                    ,[H_Col10] = @Col10
	                                    WHERE id=@id";
                            sql.AddParameter("@id", Ulozeni.Id);
                        }
                        else
                        {
                            // Below module level 2 at most five records of this type may exist.
                            // With five already stored, the save is refused with a warning before
                            // anything is written. A fresh command object with the save connection
                            // is then used for the insert.
                            int Save_verze = tpv.fce.IsRegistryModule2(sModul);
                            if (Save_verze != 2)
                            {
                                sql.SetQuery = "SELECT COUNT(*) FROM Tb_SaveHead WHERE typ=@Typ";
                                sql.AddParameter("@typ", "Paleni");
                                int iZaznamu = sql.ReturnIntOneValue();
                                if (iZaznamu >= 5)
                                {
                                    MessageBox.Show("V Lite verzi je k dispozici jen 5 záznamů pro uložení", "TPV výpočty", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                                    return;
                                }
                                sql = new tpv.AdoSQLite();
                                sql.SetConnStringToSaveDb();
                            }

                            sql.SetQuery = @"INSERT INTO [tb_SaveHead]
		                ([Typ] ,[Cis_Zak] ,[Cis_Vykr] ,[Nazev],[Poznamka] ,[MachineName] ,[UserName],[LogonName] ,[Datum]		                
		                ,[H_Col1],[H_Col2],[H_Col3],[H_Col4] ,[H_Col5] ,[H_Col6], [H_Col7],[H_col8] ,[H_Col9] ,[H_Col10])
	                VALUES
		                (@Typ
		                ,@Cis_Zak
		                ,@Cis_Vykr
		                ,@Nazev
		                ,@Poznamka
		                ,@MachineName
		                ,@UserName
		                ,@LogonName
		                ,@Datum		                
		                ,@Col1
		                ,@Col2
		                ,@Col3
		                ,@Col4
		                ,@Col5
		                ,@Col6	               	                
		                ,@col7
		                ,@col8
		                ,@col9
		                ,@col10)";
                        }

                    // These parameters are added after either branch, because the UPDATE and the
                    // INSERT use the same names for the header fields and the total labels.
                    sql.AddParameter("@typ", "Paleni");
                    sql.AddParameter("@Cis_Zak", frm.txtCisZak.Text);
                    sql.AddParameter("@Cis_Vykr", frm.txtCisVykr.Text);
                    sql.AddParameter("@Nazev", frm.txtNazev.Text);
                    sql.AddParameter("@Poznamka", frm.txtPozn.Text);
                    sql.AddParameter("@MachineName", System.Environment.MachineName);
                    sql.AddParameter("@UserName", System.Environment.UserName);
                    sql.AddParameter("@LogonName", tpv.App.LogonName);
                    sql.AddParameter("@datum", System.DateTime.Now);
                    sql.AddParameter("@Col1", cboZpusobPal.Text);
                    sql.AddParameter("@Col2", cboPocHor.Text);
                    sql.AddParameter("@Col3", cboHustota.Text);
                    sql.AddParameter("@Col4", cboTryskani.Text);
                    sql.AddParameter("@Col5", txtTlPlechu.Text);
                    sql.AddParameter("@col6", lblPaleni.Text);
                    sql.AddParameter("@col7", lblTryskani.Text);
                    sql.AddParameter("@col8", lblBrouseni.Text);
                    sql.AddParameter("@col9", lblNatPlocha.Text);
                    sql.AddParameter("@col10", lblHmotnost.Text);

                    // The header statement runs on its own, before the grid transaction below
                    // starts.
                    sql.ExecuteCommand();
                    int Save_Id;
                    // A newly inserted header gets its id from MAX(id) read straight after the
                    // insert. An overwrite reuses the existing id.
                    if (Ulozeni.Id == -1)
                    {
                        sql = new tpv.AdoSQLite();
                        sql.SetConnStringToSaveDb();
                        sql.SetQuery = "SELECT MAX(id) FROM tb_SaveHead ";
                         Save_Id = int.Parse(sql.ReturnOneValue());
                    }
                    else
                    {
                        Save_Id = Ulozeni.Id;
                    }

                    sql = new tpv.AdoSQLite();
                    sql.SetConnStringToSaveDb();
                    // On overwrite, the old grid rows of this header are deleted inside the same
                    // transaction as the new inserts, so a failure before ConfirmTransaction does
                    // not commit a half-written grid.
                    if (Ulozeni.Id != -1)
                    {
                        sql.SetQuery = "DELETE FROM [tb_SaveGrid] WHERE fk_Head=@fk_Head";
                        sql.AddParameter("@fk_Head", Save_Id);
                        sql.ExcecuteCommandTransaction();
                    }
                    // Each grid row becomes one INSERT. Every column except the three icon columns
                    // is stored as "columnName@formattedValue" in col1, col2 and so on, for
                    // example @Col1 = "txt_id_Operace@Rozmer". With 20 columns that makes 17
                    // values, col1 to col17, and the column and parameter lists are built
                    // alongside them.
                    for (int row = 0; row < dgvOperace.Rows.Count; row++)
                    {
                        string first_part, second_part;
                        first_part = second_part = "";
                        for (int column = 0; column < dgvOperace.Columns.Count - 3; column++)
                        {
                            sql.AddParameter("@Col" + (column + 1).ToString(), dgvOperace.Columns[column].Name + "@" + dgvOperace[column, row].FormattedValue.ToString());
                            first_part = first_part + "col" + (column + 1).ToString() + ",";
                            second_part = second_part + "@col" + (column + 1).ToString() + ",";

                        }

                        sql.AddParameter("@fk_Head", Save_Id);

                        // Strips the trailing comma from both lists, for example "col1,col2,"
                        // becomes "col1,col2".
                        first_part = first_part.Substring(0, first_part.Length - 1);
                        second_part = second_part.Substring(0, second_part.Length - 1);
                        sql.SetQuery = "INSERT INTO tb_SaveGrid (fk_Head, " + first_part + ") VALUES (@fk_Head, " + second_part + ")";
                        sql.ExcecuteCommandTransaction();
                    }

                    // Commits the grid deletes and inserts. Only after this are the dialog's
                    // values copied into Ulozeni.
                    sql.ConfirmTransaction();
                    Ulozeni.Cis_Vykr = frm.txtCisVykr.Text;
                    Ulozeni.Cis_Zak = frm.txtCisZak.Text;
                    Ulozeni.Nazev = frm.txtNazev.Text;
                    Ulozeni.Poznamka = frm.txtPozn.Text;

                    // The message is chosen by the Id from before the save. A new record receives
                    // its id only after the message.
                    if (Ulozeni.Id != -1)
                    {
                        MessageBox.Show("Číslo : " + Save_Id.ToString() + " " + Ulozeni.Nazev + " bylo úspěšně aktualizováno", "TPV výpočty", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    }
                    else
                    {
                        MessageBox.Show("Uloženo pod číslem: " + Save_Id.ToString(), "TPV výpočty", MessageBoxButtons.OK, MessageBoxIcon.Information);
                        Ulozeni.Id = Save_Id;
                    }

                    tpv.fce.TitleForm(this, sModul);
                    this.Text = this.Text + " [Č.: " + Ulozeni.Id.ToString() + " - " + Ulozeni.Nazev + "]";
                }

            }
            catch (Exception ex)
            {
                // Only the exception message is shown. Ulozeni and the title keep their previous
                // values, because they are set after the commit.
                MessageBox.Show(ex.Message);
            }
            
        }
        private void toolStripMenuItem3_Click(object sender, EventArgs e)
        {
            Ulozit(false);
        }

        private void uložitJakoToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Ulozit(true);
        }

        /// <summary>
        /// Density affects only the mass, but all rows are recalculated. If the registration check
        /// refuses, the combo is reset to index 0; the change event raised by that reset skips the
        /// check and recalculates, and this call then recalculates again.
        /// </summary>
        private void cboHustota_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (bDontRunHandler)
            { return; }

            if (bHlaskaIndexPocHor && !tpv.fce.HlaskaONeregModuluPrekrPocet(sModul))
            {
                bHlaskaIndexPocHor = false;
                cboHustota.SelectedIndex = 0;
                bHlaskaIndexPocHor = true;
            }

            for (int i = 0; i < dgvOperace.Rows.Count; i++)
            {
                VypoctiCas(i);
            }
            SumaCasu();
        }

        /// <summary>
        /// Follows the same pattern as the density combo: the blasting time per area feeds every
        /// row's blasting value, so all rows are recalculated after the optional reset to index 0.
        /// </summary>
        private void cboTryskani_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (bDontRunHandler)
            { return; }

            if (bHlaskaIndexPocHor && !tpv.fce.HlaskaONeregModuluPrekrPocet(sModul))
            {
                bHlaskaIndexPocHor = false;
                cboTryskani.SelectedIndex = 0;
                bHlaskaIndexPocHor = true;
            }
            for (int i = 0; i < dgvOperace.Rows.Count; i++)
            {
                VypoctiCas(i);
            }
            SumaCasu();
        }

        /// <summary>
        /// Double-clicking the title label brings a maximized window back to normal size. It does
        /// nothing in other window states.
        /// </summary>
        private void mylblGradient1_DoubleClick(object sender, EventArgs e)
        {
            if (WindowState == FormWindowState.Maximized)
            {
                WindowState = FormWindowState.Normal;
            }
        }

        /// <summary>
        /// Sets the tooltip of each icon cell by position: delete on the last column, copy on the
        /// one before it, edit on the third from last.
        /// </summary>
        private void dgvOperace_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            int col = dgvOperace.Columns.Count - 1;
            if (e.ColumnIndex == col)
            {
                dgvOperace.Rows[e.RowIndex].Cells[e.ColumnIndex].ToolTipText = "Odstranit";
            }
            if (e.ColumnIndex == col - 1)
            {
                dgvOperace.Rows[e.RowIndex].Cells[e.ColumnIndex].ToolTipText = "Kopírovat";
            }
            if (e.ColumnIndex == col - 2)
            {
                dgvOperace.Rows[e.RowIndex].Cells[e.ColumnIndex].ToolTipText = "Editovat";
            }
        }

        /// <summary>
        /// Opens a topic of the help file by its topic id.
        /// </summary>
        private void nápovědaToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Help.ShowHelp(null,  "tpv.chm", HelpNavigator.TopicId ,"480");
        }

        /// <summary>
        /// Double-clicking an empty grid opens the new-operation dialog straight away. Otherwise
        /// the dialog opens only for a click below the rows (RowIndex -1), after the row-limit
        /// check.
        /// </summary>
        private void dgvOperace_DoubleClick(object sender, EventArgs e)
        {
            if (dgvOperace.Rows.Count == 0)
            {
                Zadani(-1);
                return;
            }
            Point point = dgvOperace.PointToClient(Cursor.Position);
            DataGridView.HitTestInfo hit = dgvOperace.HitTest(point.X, point.Y);

            if (hit.RowIndex == -1)
            {
                if (!tpv.fce.HlaskaPocRadku(sModul, dgvOperace))
                {
                    return;
                }
                Zadani(-1);
            }
        }

        /// <summary>
        /// Clears every row after a Yes/No question, where only No cancels, and then resets the
        /// totals to zero.
        /// </summary>
        private void toolStripMenuItem_Vycistit_Click(object sender, EventArgs e)
        {
            if (dgvOperace.Rows.Count == 0)
            {
                return;
            }
            DialogResult result = MessageBox.Show("Opravdu chcete vymazat všechny zadané řádky?", "TPV výpočty", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
            if (result == DialogResult.No)
            {
                return;
            }
            dgvOperace.Rows.Clear();
            SumaCasu();
        }

        /// <summary>
        /// Toggles between maximized and normal. A minimized window is left unchanged.
        /// </summary>
        private void toolStripMenuItemMax_Click(object sender, EventArgs e)
        {
            if (WindowState == FormWindowState.Maximized)
            {
                WindowState = FormWindowState.Normal;
                return;
            }
            if (WindowState == FormWindowState.Normal)
            {
                WindowState = FormWindowState.Maximized;
            }
            
        }

        /// <summary>
        /// Container for the components that need disposal, created in InitializeComponent and
        /// released in Dispose.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the controls. The grid's column order is what the position-based code relies on:
        /// 17 data columns, of which id_Operace, id_pocHor, Tloustka and the A, B and C dimensions
        /// are hidden, followed by the edit, copy and delete image columns. Only col_Poznamka is
        /// not read-only, and with EditOnEnter it can be typed into directly. The combos are
        /// drop-down lists, so their Text can only be one of the bound items.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle7 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle8 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle9 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle10 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmPaleni));
            this.dgvOperace = new System.Windows.Forms.DataGridView();
            this.txt_id_Operace = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.txt_id_pocHor = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.txt_PocetHoraku = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.txt_Pocet = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.txt_Tloustka = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.txt_RozmA = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.txt_RozmB = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.txt_RozmC = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.txt_Propal = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.txt_Popis = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.col_Poznamka = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.txt_Tac = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.txt_Tryskani = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.txt_Brouseni = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.txt_NatPlocha = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.txt_Hmotnost_Ks = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.txt_Hmotnost = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.label3 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.cboPocHor = new System.Windows.Forms.ComboBox();
            this.txtTlPlechu = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.cboZpusobPal = new System.Windows.Forms.ComboBox();
            this.cboHustota = new System.Windows.Forms.ComboBox();
            this.menuStrip1 = new System.Windows.Forms.MenuStrip();
            this.uložitJakoToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.label10 = new System.Windows.Forms.Label();
            this.cboTryskani = new System.Windows.Forms.ComboBox();
            this.imageList1 = new System.Windows.Forms.ImageList(this.components);
            this.groupBoxMOD1 = new tpv.GroupBoxMOD();
            this.lblPaleni = new System.Windows.Forms.Label();
            this.lblHmotnost = new System.Windows.Forms.Label();
            this.lblNatPlocha = new System.Windows.Forms.Label();
            this.lblBrouseni = new System.Windows.Forms.Label();
            this.lblTryskani = new System.Windows.Forms.Label();
            this.rtbHmotnost = new tpv.MyRtbSubSrcipt();
            this.rtbNatPlocha = new tpv.MyRtbSubSrcipt();
            this.label5 = new System.Windows.Forms.Label();
            this.rtbBrouseni = new tpv.MyRtbSubSrcipt();
            this.rtbTryskani = new tpv.MyRtbSubSrcipt();
            this.rtbPaleni = new tpv.MyRtbSubSrcipt();
            this.rtbMaterial = new tpv.MyRtbSubSrcipt();
            this.mylblGradient2 = new tpv.MylblGradient();
            this.bntNovyUkon = new tpv.MyButton();
            this.mylblGradient1 = new tpv.MylblGradient();
            this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripMenuItem_UlozitJako = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripSeparator4 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripSeparator5 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripMenuItemMax = new System.Windows.Forms.ToolStripMenuItem();
            this.dataGridViewImageColumn1 = new System.Windows.Forms.DataGridViewImageColumn();
            this.dataGridViewImageColumn2 = new System.Windows.Forms.DataGridViewImageColumn();
            this.dataGridViewImageColumn3 = new System.Windows.Forms.DataGridViewImageColumn();
            this.toolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem2 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem3 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem4 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem5 = new System.Windows.Forms.ToolStripMenuItem();
            this.exportDoExceluToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.obnovitToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.nápovědaToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.zavřítToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.Column2 = new System.Windows.Forms.DataGridViewImageColumn();
            this.Column3 = new System.Windows.Forms.DataGridViewImageColumn();
            this.Column4 = new System.Windows.Forms.DataGridViewImageColumn();
            this.toolStripMenuItem_NovyUkon = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem_Vycistit = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem_Otevrit = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem_Ulozit = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem_Tisk = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem_Nahled = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem_Export = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem_Obnovit = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem_Napoveda = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem_Zavrit = new System.Windows.Forms.ToolStripMenuItem();
            ((System.ComponentModel.ISupportInitialize)(this.dgvOperace)).BeginInit();
            this.menuStrip1.SuspendLayout();
            this.groupBoxMOD1.SuspendLayout();
            this.contextMenuStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // dgvOperace
            // 
            this.dgvOperace.AllowUserToAddRows = false;
            this.dgvOperace.AllowUserToDeleteRows = false;
            this.dgvOperace.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dgvOperace.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvOperace.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.txt_id_Operace,
            this.txt_id_pocHor,
            this.txt_PocetHoraku,
            this.txt_Pocet,
            this.txt_Tloustka,
            this.txt_RozmA,
            this.txt_RozmB,
            this.txt_RozmC,
            this.txt_Propal,
            this.txt_Popis,
            this.col_Poznamka,
            this.txt_Tac,
            this.txt_Tryskani,
            this.txt_Brouseni,
            this.txt_NatPlocha,
            this.txt_Hmotnost_Ks,
            this.txt_Hmotnost,
            this.Column2,
            this.Column3,
            this.Column4});
            this.dgvOperace.EditMode = System.Windows.Forms.DataGridViewEditMode.EditOnEnter;
            this.dgvOperace.Location = new System.Drawing.Point(12, 135);
            this.dgvOperace.Name = "dgvOperace";
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.Color.Silver;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.Color.Black;
            this.dgvOperace.RowsDefaultCellStyle = dataGridViewCellStyle1;
            this.dgvOperace.RowTemplate.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvOperace.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvOperace.Size = new System.Drawing.Size(960, 321);
            this.dgvOperace.TabIndex = 0;
            this.dgvOperace.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvOperace_CellDoubleClick);
            this.dgvOperace.DoubleClick += new System.EventHandler(this.dgvOperace_DoubleClick);
            this.dgvOperace.RowPostPaint += new System.Windows.Forms.DataGridViewRowPostPaintEventHandler(this.dgvOperace_RowPostPaint);
            this.dgvOperace.CellFormatting += new System.Windows.Forms.DataGridViewCellFormattingEventHandler(this.dgvOperace_CellFormatting);
            this.dgvOperace.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvOperace_CellContentClick);
            // 
            // txt_id_Operace
            // 
            this.txt_id_Operace.HeaderText = "id_Operace";
            this.txt_id_Operace.Name = "txt_id_Operace";
            this.txt_id_Operace.ReadOnly = true;
            this.txt_id_Operace.Visible = false;
            // 
            // txt_id_pocHor
            // 
            this.txt_id_pocHor.HeaderText = "id_pocHor";
            this.txt_id_pocHor.Name = "txt_id_pocHor";
            this.txt_id_pocHor.ReadOnly = true;
            this.txt_id_pocHor.Visible = false;
            // 
            // txt_PocetHoraku
            // 
            this.txt_PocetHoraku.HeaderText = "Poč. hoř.";
            this.txt_PocetHoraku.Name = "txt_PocetHoraku";
            this.txt_PocetHoraku.ReadOnly = true;
            this.txt_PocetHoraku.Width = 70;
            // 
            // txt_Pocet
            // 
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.txt_Pocet.DefaultCellStyle = dataGridViewCellStyle2;
            this.txt_Pocet.HeaderText = "Počet";
            this.txt_Pocet.Name = "txt_Pocet";
            this.txt_Pocet.ReadOnly = true;
            this.txt_Pocet.Width = 50;
            // 
            // txt_Tloustka
            // 
            this.txt_Tloustka.HeaderText = "Tloušťka";
            this.txt_Tloustka.Name = "txt_Tloustka";
            this.txt_Tloustka.ReadOnly = true;
            this.txt_Tloustka.Visible = false;
            // 
            // txt_RozmA
            // 
            this.txt_RozmA.HeaderText = "A";
            this.txt_RozmA.Name = "txt_RozmA";
            this.txt_RozmA.ReadOnly = true;
            this.txt_RozmA.Visible = false;
            // 
            // txt_RozmB
            // 
            this.txt_RozmB.HeaderText = "B";
            this.txt_RozmB.Name = "txt_RozmB";
            this.txt_RozmB.ReadOnly = true;
            this.txt_RozmB.Visible = false;
            // 
            // txt_RozmC
            // 
            this.txt_RozmC.HeaderText = "C";
            this.txt_RozmC.Name = "txt_RozmC";
            this.txt_RozmC.ReadOnly = true;
            this.txt_RozmC.Visible = false;
            // 
            // txt_Propal
            // 
            this.txt_Propal.HeaderText = "Propal";
            this.txt_Propal.Name = "txt_Propal";
            this.txt_Propal.ReadOnly = true;
            this.txt_Propal.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.txt_Propal.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.txt_Propal.Width = 50;
            // 
            // txt_Popis
            // 
            this.txt_Popis.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.txt_Popis.DefaultCellStyle = dataGridViewCellStyle3;
            this.txt_Popis.FillWeight = 200F;
            this.txt_Popis.HeaderText = "Popis";
            this.txt_Popis.Name = "txt_Popis";
            this.txt_Popis.ReadOnly = true;
            // 
            // col_Poznamka
            // 
            this.col_Poznamka.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            dataGridViewCellStyle4.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.col_Poznamka.DefaultCellStyle = dataGridViewCellStyle4;
            this.col_Poznamka.HeaderText = "Poznámka";
            this.col_Poznamka.Name = "col_Poznamka";
            // 
            // txt_Tac
            // 
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.txt_Tac.DefaultCellStyle = dataGridViewCellStyle5;
            this.txt_Tac.HeaderText = "Pálení tA (min)";
            this.txt_Tac.Name = "txt_Tac";
            this.txt_Tac.ReadOnly = true;
            this.txt_Tac.Width = 80;
            // 
            // txt_Tryskani
            // 
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.txt_Tryskani.DefaultCellStyle = dataGridViewCellStyle6;
            this.txt_Tryskani.HeaderText = "Tryskání tA (min)";
            this.txt_Tryskani.Name = "txt_Tryskani";
            this.txt_Tryskani.ReadOnly = true;
            this.txt_Tryskani.Width = 70;
            // 
            // txt_Brouseni
            // 
            dataGridViewCellStyle7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.txt_Brouseni.DefaultCellStyle = dataGridViewCellStyle7;
            this.txt_Brouseni.HeaderText = "Broušeni tA (min)";
            this.txt_Brouseni.Name = "txt_Brouseni";
            this.txt_Brouseni.ReadOnly = true;
            this.txt_Brouseni.Width = 70;
            // 
            // txt_NatPlocha
            // 
            dataGridViewCellStyle8.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.txt_NatPlocha.DefaultCellStyle = dataGridViewCellStyle8;
            this.txt_NatPlocha.HeaderText = "Nát. plocha (m2)";
            this.txt_NatPlocha.Name = "txt_NatPlocha";
            this.txt_NatPlocha.ReadOnly = true;
            this.txt_NatPlocha.Width = 85;
            // 
            // txt_Hmotnost_Ks
            // 
            dataGridViewCellStyle9.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.txt_Hmotnost_Ks.DefaultCellStyle = dataGridViewCellStyle9;
            this.txt_Hmotnost_Ks.HeaderText = "Hmotnost/ks (kg)";
            this.txt_Hmotnost_Ks.Name = "txt_Hmotnost_Ks";
            this.txt_Hmotnost_Ks.ReadOnly = true;
            this.txt_Hmotnost_Ks.Width = 70;
            // 
            // txt_Hmotnost
            // 
            dataGridViewCellStyle10.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.txt_Hmotnost.DefaultCellStyle = dataGridViewCellStyle10;
            this.txt_Hmotnost.HeaderText = "Hmotnost (kg)";
            this.txt_Hmotnost.Name = "txt_Hmotnost";
            this.txt_Hmotnost.ReadOnly = true;
            this.txt_Hmotnost.Width = 70;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label3.Location = new System.Drawing.Point(304, 39);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(112, 13);
            this.label3.TabIndex = 18;
            this.label3.Text = "Tloušťka plechu (mm):";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label4.Location = new System.Drawing.Point(10, 62);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(75, 13);
            this.label4.TabIndex = 18;
            this.label4.Text = "Počet hořáků:";
            // 
            // cboPocHor
            // 
            this.cboPocHor.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboPocHor.FormattingEnabled = true;
            this.cboPocHor.Location = new System.Drawing.Point(133, 59);
            this.cboPocHor.Name = "cboPocHor";
            this.cboPocHor.Size = new System.Drawing.Size(153, 21);
            this.cboPocHor.TabIndex = 21;
            this.cboPocHor.SelectedIndexChanged += new System.EventHandler(this.cboPocHor_SelectedIndexChanged);
            // 
            // txtTlPlechu
            // 
            this.txtTlPlechu.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtTlPlechu.Location = new System.Drawing.Point(422, 37);
            this.txtTlPlechu.Name = "txtTlPlechu";
            this.txtTlPlechu.Size = new System.Drawing.Size(56, 20);
            this.txtTlPlechu.TabIndex = 22;
            this.txtTlPlechu.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label2.Location = new System.Drawing.Point(10, 37);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(79, 13);
            this.label2.TabIndex = 18;
            this.label2.Text = "Způsob pálení:";
            // 
            // cboZpusobPal
            // 
            this.cboZpusobPal.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboZpusobPal.FormattingEnabled = true;
            this.cboZpusobPal.Location = new System.Drawing.Point(133, 34);
            this.cboZpusobPal.Name = "cboZpusobPal";
            this.cboZpusobPal.Size = new System.Drawing.Size(153, 21);
            this.cboZpusobPal.TabIndex = 21;
            this.cboZpusobPal.MouseClick += new System.Windows.Forms.MouseEventHandler(this.cboZpusobPal_MouseClick);
            this.cboZpusobPal.SelectedIndexChanged += new System.EventHandler(this.cboZpusobPal_SelectedIndexChanged);
            // 
            // cboHustota
            // 
            this.cboHustota.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboHustota.FormattingEnabled = true;
            this.cboHustota.Location = new System.Drawing.Point(133, 83);
            this.cboHustota.Name = "cboHustota";
            this.cboHustota.Size = new System.Drawing.Size(153, 21);
            this.cboHustota.TabIndex = 21;
            this.cboHustota.SelectedIndexChanged += new System.EventHandler(this.cboHustota_SelectedIndexChanged);
            // 
            // menuStrip1
            // 
            this.menuStrip1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.menuStrip1.AutoSize = false;
            this.menuStrip1.Dock = System.Windows.Forms.DockStyle.None;
            this.menuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripMenuItem1,
            this.toolStripMenuItem2,
            this.toolStripMenuItem3,
            this.uložitJakoToolStripMenuItem,
            this.toolStripMenuItem4,
            this.toolStripMenuItem5,
            this.exportDoExceluToolStripMenuItem,
            this.obnovitToolStripMenuItem,
            this.nápovědaToolStripMenuItem,
            this.zavřítToolStripMenuItem});
            this.menuStrip1.Location = new System.Drawing.Point(130, 0);
            this.menuStrip1.Name = "menuStrip1";
            this.menuStrip1.Size = new System.Drawing.Size(855, 24);
            this.menuStrip1.TabIndex = 58;
            this.menuStrip1.Text = "menuStrip1";
            // 
            // uložitJakoToolStripMenuItem
            // 
            this.uložitJakoToolStripMenuItem.Name = "uložitJakoToolStripMenuItem";
            this.uložitJakoToolStripMenuItem.Size = new System.Drawing.Size(86, 20);
            this.uložitJakoToolStripMenuItem.Text = "Uložit jako ...";
            this.uložitJakoToolStripMenuItem.Click += new System.EventHandler(this.uložitJakoToolStripMenuItem_Click);
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(9, 111);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(52, 13);
            this.label10.TabIndex = 62;
            this.label10.Text = "Tryskání:";
            // 
            // cboTryskani
            // 
            this.cboTryskani.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboTryskani.FormattingEnabled = true;
            this.cboTryskani.Location = new System.Drawing.Point(133, 108);
            this.cboTryskani.Name = "cboTryskani";
            this.cboTryskani.Size = new System.Drawing.Size(153, 21);
            this.cboTryskani.TabIndex = 61;
            this.cboTryskani.SelectedIndexChanged += new System.EventHandler(this.cboTryskani_SelectedIndexChanged);
            // 
            // imageList1
            // 
            this.imageList1.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList1.ImageStream")));
            this.imageList1.TransparentColor = System.Drawing.Color.Transparent;
            this.imageList1.Images.SetKeyName(0, "NewDocumentHS.png");
            // 
            // groupBoxMOD1
            // 
            this.groupBoxMOD1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBoxMOD1.BorderColor = System.Drawing.SystemColors.ControlDarkDark;
            this.groupBoxMOD1.BorderColorLight = System.Drawing.SystemColors.ControlLightLight;
            this.groupBoxMOD1.BorderRadius = 1;
            this.groupBoxMOD1.Controls.Add(this.lblPaleni);
            this.groupBoxMOD1.Controls.Add(this.lblHmotnost);
            this.groupBoxMOD1.Controls.Add(this.lblNatPlocha);
            this.groupBoxMOD1.Controls.Add(this.lblBrouseni);
            this.groupBoxMOD1.Controls.Add(this.lblTryskani);
            this.groupBoxMOD1.Controls.Add(this.rtbHmotnost);
            this.groupBoxMOD1.Controls.Add(this.rtbNatPlocha);
            this.groupBoxMOD1.Controls.Add(this.label5);
            this.groupBoxMOD1.Controls.Add(this.rtbBrouseni);
            this.groupBoxMOD1.Controls.Add(this.rtbTryskani);
            this.groupBoxMOD1.Controls.Add(this.rtbPaleni);
            this.groupBoxMOD1.Location = new System.Drawing.Point(496, 30);
            this.groupBoxMOD1.Name = "groupBoxMOD1";
            this.groupBoxMOD1.Size = new System.Drawing.Size(476, 100);
            this.groupBoxMOD1.TabIndex = 64;
            this.groupBoxMOD1.TabStop = false;
            this.groupBoxMOD1.Text = "Výsledek";
            // 
            // lblPaleni
            // 
            this.lblPaleni.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblPaleni.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblPaleni.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lblPaleni.Location = new System.Drawing.Point(142, 22);
            this.lblPaleni.Name = "lblPaleni";
            this.lblPaleni.Size = new System.Drawing.Size(101, 23);
            this.lblPaleni.TabIndex = 27;
            this.lblPaleni.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblHmotnost
            // 
            this.lblHmotnost.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblHmotnost.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblHmotnost.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lblHmotnost.Location = new System.Drawing.Point(369, 44);
            this.lblHmotnost.Name = "lblHmotnost";
            this.lblHmotnost.Size = new System.Drawing.Size(101, 24);
            this.lblHmotnost.TabIndex = 26;
            this.lblHmotnost.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblNatPlocha
            // 
            this.lblNatPlocha.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblNatPlocha.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblNatPlocha.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lblNatPlocha.Location = new System.Drawing.Point(369, 22);
            this.lblNatPlocha.Name = "lblNatPlocha";
            this.lblNatPlocha.Size = new System.Drawing.Size(101, 24);
            this.lblNatPlocha.TabIndex = 25;
            this.lblNatPlocha.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblBrouseni
            // 
            this.lblBrouseni.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblBrouseni.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblBrouseni.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lblBrouseni.Location = new System.Drawing.Point(142, 66);
            this.lblBrouseni.Name = "lblBrouseni";
            this.lblBrouseni.Size = new System.Drawing.Size(101, 24);
            this.lblBrouseni.TabIndex = 28;
            this.lblBrouseni.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblTryskani
            // 
            this.lblTryskani.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblTryskani.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblTryskani.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lblTryskani.Location = new System.Drawing.Point(142, 44);
            this.lblTryskani.Name = "lblTryskani";
            this.lblTryskani.Size = new System.Drawing.Size(101, 23);
            this.lblTryskani.TabIndex = 27;
            this.lblTryskani.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // rtbHmotnost
            // 
            this.rtbHmotnost.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.rtbHmotnost.BackColor = System.Drawing.SystemColors.Control;
            this.rtbHmotnost.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.rtbHmotnost.CustomCharOffset = -3;
            this.rtbHmotnost.CustomFontSize = -2;
            this.rtbHmotnost.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.rtbHmotnost.Location = new System.Drawing.Point(252, 48);
            this.rtbHmotnost.Name = "rtbHmotnost";
            this.rtbHmotnost.ReadOnly = true;
            this.rtbHmotnost.Size = new System.Drawing.Size(114, 18);
            this.rtbHmotnost.SubScriptText = "AC";
            this.rtbHmotnost.TabIndex = 39;
            this.rtbHmotnost.TabStop = false;
            this.rtbHmotnost.Text = "Hmotnost (kg)";
            // 
            // rtbNatPlocha
            // 
            this.rtbNatPlocha.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.rtbNatPlocha.BackColor = System.Drawing.SystemColors.Control;
            this.rtbNatPlocha.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.rtbNatPlocha.CustomCharOffset = -3;
            this.rtbNatPlocha.CustomFontSize = -2;
            this.rtbNatPlocha.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.rtbNatPlocha.Location = new System.Drawing.Point(252, 25);
            this.rtbNatPlocha.Name = "rtbNatPlocha";
            this.rtbNatPlocha.ReadOnly = true;
            this.rtbNatPlocha.Size = new System.Drawing.Size(111, 18);
            this.rtbNatPlocha.SubScriptText = "2";
            this.rtbNatPlocha.TabIndex = 38;
            this.rtbNatPlocha.TabStop = false;
            this.rtbNatPlocha.Text = "Nát. plocha (m2)";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label5.Location = new System.Drawing.Point(347, 77);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(90, 13);
            this.label5.TabIndex = 18;
            this.label5.Text = "Hustota (kg/dm3)";
            this.label5.Visible = false;
            // 
            // rtbBrouseni
            // 
            this.rtbBrouseni.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.rtbBrouseni.BackColor = System.Drawing.SystemColors.Control;
            this.rtbBrouseni.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.rtbBrouseni.CustomCharOffset = -3;
            this.rtbBrouseni.CustomFontSize = -2;
            this.rtbBrouseni.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.rtbBrouseni.Location = new System.Drawing.Point(10, 69);
            this.rtbBrouseni.Name = "rtbBrouseni";
            this.rtbBrouseni.ReadOnly = true;
            this.rtbBrouseni.Size = new System.Drawing.Size(134, 18);
            this.rtbBrouseni.SubScriptText = "A";
            this.rtbBrouseni.TabIndex = 41;
            this.rtbBrouseni.TabStop = false;
            this.rtbBrouseni.Text = "Broušeni tA (min)";
            // 
            // rtbTryskani
            // 
            this.rtbTryskani.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.rtbTryskani.BackColor = System.Drawing.SystemColors.Control;
            this.rtbTryskani.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.rtbTryskani.CustomCharOffset = -3;
            this.rtbTryskani.CustomFontSize = -2;
            this.rtbTryskani.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.rtbTryskani.Location = new System.Drawing.Point(10, 48);
            this.rtbTryskani.Name = "rtbTryskani";
            this.rtbTryskani.ReadOnly = true;
            this.rtbTryskani.Size = new System.Drawing.Size(111, 18);
            this.rtbTryskani.SubScriptText = "A";
            this.rtbTryskani.TabIndex = 40;
            this.rtbTryskani.TabStop = false;
            this.rtbTryskani.Text = "Tryskání tA (min)";
            // 
            // rtbPaleni
            // 
            this.rtbPaleni.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.rtbPaleni.BackColor = System.Drawing.SystemColors.Control;
            this.rtbPaleni.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.rtbPaleni.CustomCharOffset = -3;
            this.rtbPaleni.CustomFontSize = -2;
            this.rtbPaleni.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.rtbPaleni.Location = new System.Drawing.Point(10, 25);
            this.rtbPaleni.Name = "rtbPaleni";
            this.rtbPaleni.ReadOnly = true;
            this.rtbPaleni.Size = new System.Drawing.Size(111, 18);
            this.rtbPaleni.SubScriptText = "A";
            this.rtbPaleni.TabIndex = 40;
            this.rtbPaleni.TabStop = false;
            this.rtbPaleni.Text = "Pálení tA (min)";
            // 
            // rtbMaterial
            // 
            this.rtbMaterial.BackColor = System.Drawing.SystemColors.Control;
            this.rtbMaterial.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.rtbMaterial.CustomCharOffset = -3;
            this.rtbMaterial.CustomFontSize = -2;
            this.rtbMaterial.Location = new System.Drawing.Point(13, 87);
            this.rtbMaterial.Name = "rtbMaterial";
            this.rtbMaterial.ReadOnly = true;
            this.rtbMaterial.Size = new System.Drawing.Size(105, 18);
            this.rtbMaterial.SubScriptText = "3";
            this.rtbMaterial.TabIndex = 63;
            this.rtbMaterial.TabStop = false;
            this.rtbMaterial.Text = "Materiál (kg/dm3)";
            // 
            // mylblGradient2
            // 
            this.mylblGradient2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.mylblGradient2.Barva1 = System.Drawing.Color.LightGray;
            this.mylblGradient2.Barva2 = System.Drawing.Color.Black;
            this.mylblGradient2.BarvaPera = System.Drawing.Color.Black;
            this.mylblGradient2.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.mylblGradient2.ForeColor = System.Drawing.Color.White;
            this.mylblGradient2.LinGradMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.mylblGradient2.Location = new System.Drawing.Point(130, 0);
            this.mylblGradient2.Name = "mylblGradient2";
            this.mylblGradient2.Size = new System.Drawing.Size(882, 27);
            this.mylblGradient2.TabIndex = 59;
            this.mylblGradient2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // bntNovyUkon
            // 
            this.bntNovyUkon.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.bntNovyUkon.BackColor = System.Drawing.Color.Gainsboro;
            this.bntNovyUkon.CornerRadius = 3;
            this.bntNovyUkon.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.bntNovyUkon.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.bntNovyUkon.ImageIndex = 0;
            this.bntNovyUkon.ImageList = this.imageList1;
            this.bntNovyUkon.Location = new System.Drawing.Point(389, 106);
            this.bntNovyUkon.Name = "bntNovyUkon";
            this.bntNovyUkon.RoundCorners = ((tpv.Corners)((((tpv.Corners.TopLeft | tpv.Corners.TopRight) 
            | tpv.Corners.BottomLeft) 
            | tpv.Corners.BottomRight)));
            this.bntNovyUkon.Size = new System.Drawing.Size(101, 23);
            this.bntNovyUkon.TabIndex = 20;
            this.bntNovyUkon.Text = "Nový úkon";
            this.bntNovyUkon.Click += new System.EventHandler(this.bntNovyUkon_Click);
            // 
            // mylblGradient1
            // 
            this.mylblGradient1.Barva1 = System.Drawing.Color.LightGray;
            this.mylblGradient1.Barva2 = System.Drawing.Color.Black;
            this.mylblGradient1.BarvaPera = System.Drawing.Color.Black;
            this.mylblGradient1.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.mylblGradient1.ForeColor = System.Drawing.Color.White;
            this.mylblGradient1.LinGradMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.mylblGradient1.Location = new System.Drawing.Point(0, 0);
            this.mylblGradient1.Name = "mylblGradient1";
            this.mylblGradient1.Size = new System.Drawing.Size(130, 27);
            this.mylblGradient1.TabIndex = 19;
            this.mylblGradient1.Text = "Pálení plechů";
            this.mylblGradient1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.mylblGradient1.DoubleClick += new System.EventHandler(this.mylblGradient1_DoubleClick);
            // 
            // contextMenuStrip1
            // 
            this.contextMenuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripMenuItem_NovyUkon,
            this.toolStripSeparator1,
            this.toolStripMenuItem_Vycistit,
            this.toolStripSeparator2,
            this.toolStripMenuItem_Otevrit,
            this.toolStripMenuItem_Ulozit,
            this.toolStripMenuItem_UlozitJako,
            this.toolStripSeparator3,
            this.toolStripMenuItem_Tisk,
            this.toolStripMenuItem_Nahled,
            this.toolStripMenuItem_Export,
            this.toolStripSeparator4,
            this.toolStripMenuItem_Obnovit,
            this.toolStripMenuItem_Napoveda,
            this.toolStripSeparator5,
            this.toolStripMenuItemMax,
            this.toolStripMenuItem_Zavrit});
            this.contextMenuStrip1.Name = "contextMenuStrip1";
            this.contextMenuStrip1.Size = new System.Drawing.Size(242, 320);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(238, 6);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(238, 6);
            // 
            // toolStripMenuItem_UlozitJako
            // 
            this.toolStripMenuItem_UlozitJako.Name = "toolStripMenuItem_UlozitJako";
            this.toolStripMenuItem_UlozitJako.Size = new System.Drawing.Size(241, 22);
            this.toolStripMenuItem_UlozitJako.Text = "Uložit jako...";
            this.toolStripMenuItem_UlozitJako.Click += new System.EventHandler(this.uložitJakoToolStripMenuItem_Click);
            // 
            // toolStripSeparator3
            // 
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            this.toolStripSeparator3.Size = new System.Drawing.Size(238, 6);
            // 
            // toolStripSeparator4
            // 
            this.toolStripSeparator4.Name = "toolStripSeparator4";
            this.toolStripSeparator4.Size = new System.Drawing.Size(238, 6);
            // 
            // toolStripSeparator5
            // 
            this.toolStripSeparator5.Name = "toolStripSeparator5";
            this.toolStripSeparator5.Size = new System.Drawing.Size(238, 6);
            // 
            // toolStripMenuItemMax
            // 
            this.toolStripMenuItemMax.Name = "toolStripMenuItemMax";
            this.toolStripMenuItemMax.Size = new System.Drawing.Size(241, 22);
            this.toolStripMenuItemMax.Text = "Maximalizovat/obnoveni z max.";
            this.toolStripMenuItemMax.Click += new System.EventHandler(this.toolStripMenuItemMax_Click);
            // 
            // dataGridViewImageColumn1
            // 
            this.dataGridViewImageColumn1.HeaderText = "";
            this.dataGridViewImageColumn1.Image = global::Paleni.Properties.Resources.edit_16;
            this.dataGridViewImageColumn1.Name = "dataGridViewImageColumn1";
            this.dataGridViewImageColumn1.ReadOnly = true;
            this.dataGridViewImageColumn1.Width = 30;
            // 
            // dataGridViewImageColumn2
            // 
            this.dataGridViewImageColumn2.HeaderText = "";
            this.dataGridViewImageColumn2.Image = global::Paleni.Properties.Resources.copy_16;
            this.dataGridViewImageColumn2.Name = "dataGridViewImageColumn2";
            this.dataGridViewImageColumn2.ReadOnly = true;
            this.dataGridViewImageColumn2.Width = 30;
            // 
            // dataGridViewImageColumn3
            // 
            this.dataGridViewImageColumn3.HeaderText = "";
            this.dataGridViewImageColumn3.Image = global::Paleni.Properties.Resources.DeleteHS;
            this.dataGridViewImageColumn3.Name = "dataGridViewImageColumn3";
            this.dataGridViewImageColumn3.ReadOnly = true;
            this.dataGridViewImageColumn3.Width = 30;
            // 
            // toolStripMenuItem1
            // 
            this.toolStripMenuItem1.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            this.toolStripMenuItem1.Image = ((System.Drawing.Image)(resources.GetObject("toolStripMenuItem1.Image")));
            this.toolStripMenuItem1.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripMenuItem1.Name = "toolStripMenuItem1";
            this.toolStripMenuItem1.Size = new System.Drawing.Size(95, 20);
            this.toolStripMenuItem1.Text = "&Nový úkon";
            this.toolStripMenuItem1.Click += new System.EventHandler(this.toolStripMenuItem1_Click);
            // 
            // toolStripMenuItem2
            // 
            this.toolStripMenuItem2.Image = ((System.Drawing.Image)(resources.GetObject("toolStripMenuItem2.Image")));
            this.toolStripMenuItem2.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripMenuItem2.Name = "toolStripMenuItem2";
            this.toolStripMenuItem2.Size = new System.Drawing.Size(71, 20);
            this.toolStripMenuItem2.Text = "&Otevřít";
            this.toolStripMenuItem2.Click += new System.EventHandler(this.toolStripMenuItem2_Click);
            // 
            // toolStripMenuItem3
            // 
            this.toolStripMenuItem3.Image = ((System.Drawing.Image)(resources.GetObject("toolStripMenuItem3.Image")));
            this.toolStripMenuItem3.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripMenuItem3.Name = "toolStripMenuItem3";
            this.toolStripMenuItem3.Size = new System.Drawing.Size(65, 20);
            this.toolStripMenuItem3.Text = "&Uložit";
            this.toolStripMenuItem3.Click += new System.EventHandler(this.toolStripMenuItem3_Click);
            // 
            // toolStripMenuItem4
            // 
            this.toolStripMenuItem4.Image = ((System.Drawing.Image)(resources.GetObject("toolStripMenuItem4.Image")));
            this.toolStripMenuItem4.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripMenuItem4.Name = "toolStripMenuItem4";
            this.toolStripMenuItem4.Size = new System.Drawing.Size(56, 20);
            this.toolStripMenuItem4.Text = "&Tisk";
            this.toolStripMenuItem4.Click += new System.EventHandler(this.toolStripMenuItem4_Click);
            // 
            // toolStripMenuItem5
            // 
            this.toolStripMenuItem5.Image = ((System.Drawing.Image)(resources.GetObject("toolStripMenuItem5.Image")));
            this.toolStripMenuItem5.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripMenuItem5.Name = "toolStripMenuItem5";
            this.toolStripMenuItem5.Size = new System.Drawing.Size(73, 20);
            this.toolStripMenuItem5.Text = "Ná&hled";
            this.toolStripMenuItem5.Click += new System.EventHandler(this.toolStripMenuItem5_Click);
            // 
            // exportDoExceluToolStripMenuItem
            // 
            this.exportDoExceluToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("exportDoExceluToolStripMenuItem.Image")));
            this.exportDoExceluToolStripMenuItem.Name = "exportDoExceluToolStripMenuItem";
            this.exportDoExceluToolStripMenuItem.Size = new System.Drawing.Size(121, 20);
            this.exportDoExceluToolStripMenuItem.Text = "Export do Excelu";
            this.exportDoExceluToolStripMenuItem.Click += new System.EventHandler(this.exportDoExceluToolStripMenuItem_Click);
            // 
            // obnovitToolStripMenuItem
            // 
            this.obnovitToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("obnovitToolStripMenuItem.Image")));
            this.obnovitToolStripMenuItem.Name = "obnovitToolStripMenuItem";
            this.obnovitToolStripMenuItem.Size = new System.Drawing.Size(78, 20);
            this.obnovitToolStripMenuItem.Text = "&Obnovit";
            this.obnovitToolStripMenuItem.Click += new System.EventHandler(this.obnovitToolStripMenuItem_Click);
            // 
            // nápovědaToolStripMenuItem
            // 
            this.nápovědaToolStripMenuItem.Image = global::Paleni.Properties.Resources.help16;
            this.nápovědaToolStripMenuItem.Name = "nápovědaToolStripMenuItem";
            this.nápovědaToolStripMenuItem.Size = new System.Drawing.Size(89, 20);
            this.nápovědaToolStripMenuItem.Text = "Nápověda";
            this.nápovědaToolStripMenuItem.Click += new System.EventHandler(this.nápovědaToolStripMenuItem_Click);
            // 
            // zavřítToolStripMenuItem
            // 
            this.zavřítToolStripMenuItem.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.zavřítToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("zavřítToolStripMenuItem.Image")));
            this.zavřítToolStripMenuItem.Name = "zavřítToolStripMenuItem";
            this.zavřítToolStripMenuItem.Size = new System.Drawing.Size(65, 20);
            this.zavřítToolStripMenuItem.Text = "&Zavřít";
            this.zavřítToolStripMenuItem.Click += new System.EventHandler(this.zavřítToolStripMenuItem_Click);
            // 
            // Column2
            // 
            this.Column2.HeaderText = "";
            this.Column2.Image = global::Paleni.Properties.Resources.edit_16;
            this.Column2.Name = "Column2";
            this.Column2.ReadOnly = true;
            this.Column2.Width = 25;
            // 
            // Column3
            // 
            this.Column3.HeaderText = "";
            this.Column3.Image = global::Paleni.Properties.Resources.copy_16;
            this.Column3.Name = "Column3";
            this.Column3.ReadOnly = true;
            this.Column3.Width = 25;
            // 
            // Column4
            // 
            this.Column4.HeaderText = "";
            this.Column4.Image = global::Paleni.Properties.Resources.DeleteHS;
            this.Column4.Name = "Column4";
            this.Column4.ReadOnly = true;
            this.Column4.Width = 25;
            // 
            // toolStripMenuItem_NovyUkon
            // 
            this.toolStripMenuItem_NovyUkon.Image = global::Paleni.Properties.Resources.NewDocumentHS;
            this.toolStripMenuItem_NovyUkon.Name = "toolStripMenuItem_NovyUkon";
            this.toolStripMenuItem_NovyUkon.Size = new System.Drawing.Size(241, 22);
            this.toolStripMenuItem_NovyUkon.Text = "Nový úkon";
            this.toolStripMenuItem_NovyUkon.Click += new System.EventHandler(this.toolStripMenuItem1_Click);
            // 
            // toolStripMenuItem_Vycistit
            // 
            this.toolStripMenuItem_Vycistit.Image = global::Paleni.Properties.Resources.Annotation_New_16;
            this.toolStripMenuItem_Vycistit.Name = "toolStripMenuItem_Vycistit";
            this.toolStripMenuItem_Vycistit.Size = new System.Drawing.Size(241, 22);
            this.toolStripMenuItem_Vycistit.Text = "Vyčistit";
            this.toolStripMenuItem_Vycistit.Click += new System.EventHandler(this.toolStripMenuItem_Vycistit_Click);
            // 
            // toolStripMenuItem_Otevrit
            // 
            this.toolStripMenuItem_Otevrit.Image = global::Paleni.Properties.Resources.open;
            this.toolStripMenuItem_Otevrit.Name = "toolStripMenuItem_Otevrit";
            this.toolStripMenuItem_Otevrit.Size = new System.Drawing.Size(241, 22);
            this.toolStripMenuItem_Otevrit.Text = "Otevřít";
            this.toolStripMenuItem_Otevrit.Click += new System.EventHandler(this.toolStripMenuItem2_Click);
            // 
            // toolStripMenuItem_Ulozit
            // 
            this.toolStripMenuItem_Ulozit.Image = global::Paleni.Properties.Resources.save;
            this.toolStripMenuItem_Ulozit.Name = "toolStripMenuItem_Ulozit";
            this.toolStripMenuItem_Ulozit.Size = new System.Drawing.Size(241, 22);
            this.toolStripMenuItem_Ulozit.Text = "Uložit";
            this.toolStripMenuItem_Ulozit.Click += new System.EventHandler(this.toolStripMenuItem3_Click);
            // 
            // toolStripMenuItem_Tisk
            // 
            this.toolStripMenuItem_Tisk.Image = global::Paleni.Properties.Resources.PrintHS;
            this.toolStripMenuItem_Tisk.Name = "toolStripMenuItem_Tisk";
            this.toolStripMenuItem_Tisk.Size = new System.Drawing.Size(241, 22);
            this.toolStripMenuItem_Tisk.Text = "Tisk";
            this.toolStripMenuItem_Tisk.Click += new System.EventHandler(this.toolStripMenuItem4_Click);
            // 
            // toolStripMenuItem_Nahled
            // 
            this.toolStripMenuItem_Nahled.Image = global::Paleni.Properties.Resources.PrintPreviewHS;
            this.toolStripMenuItem_Nahled.Name = "toolStripMenuItem_Nahled";
            this.toolStripMenuItem_Nahled.Size = new System.Drawing.Size(241, 22);
            this.toolStripMenuItem_Nahled.Text = "Náhled";
            this.toolStripMenuItem_Nahled.Click += new System.EventHandler(this.toolStripMenuItem5_Click);
            // 
            // toolStripMenuItem_Export
            // 
            this.toolStripMenuItem_Export.Image = global::Paleni.Properties.Resources.Excel16;
            this.toolStripMenuItem_Export.Name = "toolStripMenuItem_Export";
            this.toolStripMenuItem_Export.Size = new System.Drawing.Size(241, 22);
            this.toolStripMenuItem_Export.Text = "Export do Excelu";
            this.toolStripMenuItem_Export.Click += new System.EventHandler(this.btnExportToExcel_Click);
            // 
            // toolStripMenuItem_Obnovit
            // 
            this.toolStripMenuItem_Obnovit.Image = global::Paleni.Properties.Resources.obnovit;
            this.toolStripMenuItem_Obnovit.Name = "toolStripMenuItem_Obnovit";
            this.toolStripMenuItem_Obnovit.Size = new System.Drawing.Size(241, 22);
            this.toolStripMenuItem_Obnovit.Text = "Obnovit";
            this.toolStripMenuItem_Obnovit.Click += new System.EventHandler(this.obnovitToolStripMenuItem_Click);
            // 
            // toolStripMenuItem_Napoveda
            // 
            this.toolStripMenuItem_Napoveda.Image = global::Paleni.Properties.Resources.help161;
            this.toolStripMenuItem_Napoveda.Name = "toolStripMenuItem_Napoveda";
            this.toolStripMenuItem_Napoveda.Size = new System.Drawing.Size(241, 22);
            this.toolStripMenuItem_Napoveda.Text = "Nápověda";
            this.toolStripMenuItem_Napoveda.Click += new System.EventHandler(this.nápovědaToolStripMenuItem_Click);
            // 
            // toolStripMenuItem_Zavrit
            // 
            this.toolStripMenuItem_Zavrit.Image = global::Paleni.Properties.Resources.close16;
            this.toolStripMenuItem_Zavrit.Name = "toolStripMenuItem_Zavrit";
            this.toolStripMenuItem_Zavrit.Size = new System.Drawing.Size(241, 22);
            this.toolStripMenuItem_Zavrit.Text = "Zavřít";
            this.toolStripMenuItem_Zavrit.Click += new System.EventHandler(this.zavřítToolStripMenuItem_Click);
            // 
            // frmPaleni
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(981, 464);
            this.ContextMenuStrip = this.contextMenuStrip1;
            this.Controls.Add(this.groupBoxMOD1);
            this.Controls.Add(this.rtbMaterial);
            this.Controls.Add(this.cboHustota);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.label10);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.cboTryskani);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.menuStrip1);
            this.Controls.Add(this.cboPocHor);
            this.Controls.Add(this.mylblGradient2);
            this.Controls.Add(this.cboZpusobPal);
            this.Controls.Add(this.txtTlPlechu);
            this.Controls.Add(this.bntNovyUkon);
            this.Controls.Add(this.mylblGradient1);
            this.Controls.Add(this.dgvOperace);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MinimumSize = new System.Drawing.Size(990, 450);
            this.Name = "frmPaleni";
            this.Tag = "Pálení plechů";
            this.Text = "Pálení plechů";
            this.Load += new System.EventHandler(this.frmPaleni_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dgvOperace)).EndInit();
            this.menuStrip1.ResumeLayout(false);
            this.menuStrip1.PerformLayout();
            this.groupBoxMOD1.ResumeLayout(false);
            this.groupBoxMOD1.PerformLayout();
            this.contextMenuStrip1.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        /// <summary>
        /// The grid that holds the operations. Its cells are both the input and the output of the
        /// calculations and are read back by column name.
        /// </summary>
        private System.Windows.Forms.DataGridView dgvOperace;
        private tpv.MylblGradient mylblGradient1;
        private tpv.MyButton bntNovyUkon;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.ComboBox cboPocHor;
        /// <summary>
        /// Plate thickness text. It is only passed to the operation dialog and stored in the saved
        /// header; VypoctiCas reads the thickness from each row.
        /// </summary>
        private System.Windows.Forms.TextBox txtTlPlechu;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.ComboBox cboZpusobPal;
        private System.Windows.Forms.Label lblTryskani;
        private System.Windows.Forms.Label lblBrouseni;
        private System.Windows.Forms.Label lblNatPlocha;
        private System.Windows.Forms.Label lblHmotnost;
        /// <summary>
        /// Shows the total cutting time. Like the other total labels, it is written by SumaCasu or
        /// restored from a saved record, and its text is printed, exported and saved as it stands.
        /// </summary>
        private System.Windows.Forms.Label lblPaleni;
        private tpv.MyRtbSubSrcipt rtbTryskani;
        private tpv.MyRtbSubSrcipt rtbBrouseni;
        private tpv.MyRtbSubSrcipt rtbNatPlocha;
        private tpv.MyRtbSubSrcipt rtbHmotnost;
        private tpv.MyRtbSubSrcipt rtbPaleni;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.ComboBox cboHustota;
        private System.Windows.Forms.MenuStrip menuStrip1;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem2;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem3;
        private System.Windows.Forms.ToolStripMenuItem uložitJakoToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem4;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem5;
        private System.Windows.Forms.ToolStripMenuItem exportDoExceluToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem obnovitToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem zavřítToolStripMenuItem;
        private tpv.MylblGradient mylblGradient2;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.ComboBox cboTryskani;
        private tpv.MyRtbSubSrcipt rtbMaterial;
        private tpv.GroupBoxMOD groupBoxMOD1;
        private System.Windows.Forms.ImageList imageList1;
        private System.Windows.Forms.DataGridViewImageColumn dataGridViewImageColumn1;
        private System.Windows.Forms.DataGridViewImageColumn dataGridViewImageColumn2;
        private System.Windows.Forms.DataGridViewImageColumn dataGridViewImageColumn3;
        private System.Windows.Forms.ToolStripMenuItem nápovědaToolStripMenuItem;
        /// <summary>
        /// Hidden operation key that selects the formula branch in VypoctiCas.
        /// </summary>
        private System.Windows.Forms.DataGridViewTextBoxColumn txt_id_Operace;
        /// <summary>
        /// Hidden burner id. It is passed to the coefficient lookup for the row.
        /// </summary>
        private System.Windows.Forms.DataGridViewTextBoxColumn txt_id_pocHor;
        private System.Windows.Forms.DataGridViewTextBoxColumn txt_PocetHoraku;
        private System.Windows.Forms.DataGridViewTextBoxColumn txt_Pocet;
        private System.Windows.Forms.DataGridViewTextBoxColumn txt_Tloustka;
        private System.Windows.Forms.DataGridViewTextBoxColumn txt_RozmA;
        private System.Windows.Forms.DataGridViewTextBoxColumn txt_RozmB;
        private System.Windows.Forms.DataGridViewTextBoxColumn txt_RozmC;
        /// <summary>
        /// Kerf flag. Its formatted "True"/"False" text is parsed with bool.Parse, and loading
        /// turns an empty stored value into false.
        /// </summary>
        private System.Windows.Forms.DataGridViewCheckBoxColumn txt_Propal;
        private System.Windows.Forms.DataGridViewTextBoxColumn txt_Popis;
        /// <summary>
        /// Free-text note, the only column the user can edit. It is saved and restored with the
        /// other data columns.
        /// </summary>
        private System.Windows.Forms.DataGridViewTextBoxColumn col_Poznamka;
        private System.Windows.Forms.DataGridViewTextBoxColumn txt_Tac;
        private System.Windows.Forms.DataGridViewTextBoxColumn txt_Tryskani;
        private System.Windows.Forms.DataGridViewTextBoxColumn txt_Brouseni;
        private System.Windows.Forms.DataGridViewTextBoxColumn txt_NatPlocha;
        private System.Windows.Forms.DataGridViewTextBoxColumn txt_Hmotnost_Ks;
        private System.Windows.Forms.DataGridViewTextBoxColumn txt_Hmotnost;
        /// <summary>
        /// Edit icon column, found by position as Count-3.
        /// </summary>
        private System.Windows.Forms.DataGridViewImageColumn Column2;
        /// <summary>
        /// Copy icon column, found by position as Count-2.
        /// </summary>
        private System.Windows.Forms.DataGridViewImageColumn Column3;
        /// <summary>
        /// Delete icon column, found by position as the last column.
        /// </summary>
        private System.Windows.Forms.DataGridViewImageColumn Column4;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip1;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem_NovyUkon;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem_Vycistit;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem_Otevrit;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem_Ulozit;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem_UlozitJako;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator3;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem_Tisk;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem_Nahled;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem_Export;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator4;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem_Obnovit;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem_Napoveda;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator5;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItemMax;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem_Zavrit;
    }
}
