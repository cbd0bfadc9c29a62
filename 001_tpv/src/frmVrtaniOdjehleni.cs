/*
 * Lists the active VrtaniOdjehleni rows from the SQLite database in a grid and lets the user add,
 * edit or delete them. Nacti reloads the grid; it runs on form load and after each successful
 * change. Adding and editing both open frmVrtaniOdjehleniEdit as a modal dialog and reload only
 * when it returns OK, and double-clicking a row takes the same path as the edit button. Deleting
 * marks a row inactive rather than removing it.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace tpv
{
    public class frmVrtaniOdjehleni : Form
    {
        private IContainer components;

        private MyButton button5;

        private MyButton button4;

        private MyButton button3;

        private MyButton button2;

        private MylblGradient mylblGradient1;

        private DataGridView dataGridView1;

        private DataGridViewTextBoxColumn id;

        private DataGridViewTextBoxColumn prDo;

        private DataGridViewTextBoxColumn cas;

        public frmVrtaniOdjehleni()
        {
            InitializeComponent();
        }

        private void Nacti()
        {
            // Only rows with aktivni = 1 are shown, so deactivated rows drop out on reload; the
            // grid columns bind to id, prDo and cas through DataPropertyName.
            AdoSQLite adoSQLite = new AdoSQLite();
            adoSQLite.SetQuery = "SELECT * FROM VrtaniOdjehleni WHERE aktivni = 1";
            dataGridView1.DataSource = adoSQLite.ReturnDataTable();
        }

        private void Smazat(object sender, EventArgs e)
        {
            int vybranyRadek = fce.SelectedRow(dataGridView1);
            // -1 means no row is selected, and the method does nothing.
            if (vybranyRadek == -1)
            {
                return;
            }
            int idVrtaniOdjehleni = int.Parse(dataGridView1["id", vybranyRadek].Value.ToString());
            string text = dataGridView1["prDo", vybranyRadek].Value.ToString();
            DialogResult dialogResult = MessageBox.Show("Opravdu chcete smazat záznam " + text + "?", "Otázka", MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation);
            if (dialogResult != DialogResult.Yes)
            {
                return;
            }
            AdoSQLite adoSQLite = new AdoSQLite();
            try
            {
                // Both updates run in one transaction: the row is marked inactive and every
                // VrtaniKostky reference to it is set to NULL; an exception from either statement
                // leads to RejectTransaction and a message box.
                adoSQLite.SetQuery = "UPDATE VrtaniOdjehleni SET aktivni = 0 WHERE id = @id";
                adoSQLite.AddParameter("id", idVrtaniOdjehleni);
                adoSQLite.ExcecuteCommandTransaction();
                adoSQLite.SetQuery = "UPDATE VrtaniKostky SET idVrtaniOdjehleni = NULL WHERE idVrtaniOdjehleni = @id";
                adoSQLite.AddParameter("id", idVrtaniOdjehleni);
                adoSQLite.ExcecuteCommandTransaction();
                adoSQLite.ConfirmTransaction();
                Nacti();
            }
            catch (Exception ex)
            {
                adoSQLite.RejectTransaction();
                MessageBox.Show(ex.Message);
            }
        }

        private void Upravit(object sender, EventArgs e)
        {
            try
            {
                int vybranyRadek = fce.SelectedRow(dataGridView1);
                if (vybranyRadek == -1)
                {
                    return;
                }
                int idVrtaniOdjehleni = int.Parse(dataGridView1["id", vybranyRadek].Value.ToString());
                // Cell values are parsed from their string form using the current culture; a parse
                // failure is caught below and shown as a message.
                double prDo = double.Parse(dataGridView1["prDo", vybranyRadek].Value.ToString());
                double cas = double.Parse(dataGridView1["cas", vybranyRadek].Value.ToString());
                frmVrtaniOdjehleniEdit frmVrtaniOdjehleniEdit = new frmVrtaniOdjehleniEdit(idVrtaniOdjehleni, prDo, cas);
                frmVrtaniOdjehleniEdit.StartPosition = FormStartPosition.CenterParent;
                DialogResult dialogResult = frmVrtaniOdjehleniEdit.ShowDialog();
                if (dialogResult == DialogResult.OK)
                {
                    Nacti();
                    // The selection is restored by row position after the reload, not by id.
                    dataGridView1.Rows[vybranyRadek].Selected = true;
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        private void Pridat(object sender, EventArgs e)
        {
            // The parameterless constructor opens the editor in insert mode.
            frmVrtaniOdjehleniEdit frmVrtaniOdjehleniEdit = new frmVrtaniOdjehleniEdit();
            frmVrtaniOdjehleniEdit.StartPosition = FormStartPosition.CenterParent;
            DialogResult dialogResult = frmVrtaniOdjehleniEdit.ShowDialog();
            if (dialogResult == DialogResult.OK)
            {
                Nacti();
            }
        }

        private void dataGridView1_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            Upravit(null, null);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            dataGridView1 = new DataGridView();
            id = new DataGridViewTextBoxColumn();
            prDo = new DataGridViewTextBoxColumn();
            cas = new DataGridViewTextBoxColumn();
            button5 = new MyButton();
            button4 = new MyButton();
            button3 = new MyButton();
            button2 = new MyButton();
            mylblGradient1 = new MylblGradient();
            ((System.ComponentModel.ISupportInitialize)dataGridView1).BeginInit();
            SuspendLayout();
            dataGridView1.AllowUserToAddRows = false;
            dataGridView1.AllowUserToDeleteRows = false;
            dataGridView1.AllowUserToResizeColumns = false;
            dataGridView1.AllowUserToResizeRows = false;
            dataGridView1.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dataGridView1.Columns.AddRange(id, prDo, cas);
            dataGridView1.EditMode = DataGridViewEditMode.EditOnEnter;
            dataGridView1.Location = new System.Drawing.Point(12, 70);
            dataGridView1.MultiSelect = false;
            dataGridView1.Name = "dataGridView1";
            dataGridView1.ReadOnly = true;
            dataGridView1.RowHeadersVisible = false;
            dataGridView1.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            dataGridView1.Size = new System.Drawing.Size(298, 277);
            dataGridView1.TabIndex = 15;
            dataGridView1.CellDoubleClick += new DataGridViewCellEventHandler(dataGridView1_CellDoubleClick);
            id.DataPropertyName = "id";
            id.HeaderText = "id";
            id.Name = "id";
            id.ReadOnly = true;
            id.Visible = false;
            prDo.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            prDo.DataPropertyName = "prDo";
            prDo.FillWeight = 150f;
            prDo.HeaderText = "Do tloušťky [mm]";
            prDo.Name = "prDo";
            prDo.ReadOnly = true;
            cas.DataPropertyName = "cas";
            cas.HeaderText = "Čas [min]";
            cas.Name = "cas";
            cas.ReadOnly = true;
            button5.BackColor = System.Drawing.Color.Gainsboro;
            button5.CornerRadius = 3;
            button5.Location = new System.Drawing.Point(318, 324);
            button5.Name = "button5";
            button5.RoundCorners = Corners.All;
            button5.Size = new System.Drawing.Size(101, 23);
            button5.TabIndex = 17;
            button5.Text = "Zavřít";
            button5.Click += delegate
            {
                Close();
            };
            button4.BackColor = System.Drawing.Color.Gainsboro;
            button4.CornerRadius = 3;
            button4.Location = new System.Drawing.Point(318, 128);
            button4.Name = "button4";
            button4.RoundCorners = Corners.All;
            button4.Size = new System.Drawing.Size(101, 23);
            button4.TabIndex = 19;
            button4.Text = "Smazat";
            button4.Click += new EventHandler(Smazat);
            button3.BackColor = System.Drawing.Color.Gainsboro;
            button3.CornerRadius = 3;
            button3.Location = new System.Drawing.Point(318, 99);
            button3.Name = "button3";
            button3.RoundCorners = Corners.All;
            button3.Size = new System.Drawing.Size(101, 23);
            button3.TabIndex = 20;
            button3.Text = "Nový";
            button3.Click += new EventHandler(Pridat);
            button2.BackColor = System.Drawing.Color.Gainsboro;
            button2.CornerRadius = 3;
            button2.Location = new System.Drawing.Point(318, 70);
            button2.Name = "button2";
            button2.RoundCorners = Corners.All;
            button2.Size = new System.Drawing.Size(101, 23);
            button2.TabIndex = 18;
            button2.Text = "Upravit";
            button2.Click += new EventHandler(Upravit);
            mylblGradient1.Barva1 = System.Drawing.Color.LightGray;
            mylblGradient1.Barva2 = System.Drawing.Color.Black;
            mylblGradient1.BarvaPera = System.Drawing.Color.Black;
            mylblGradient1.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25f, FontStyle.Bold, GraphicsUnit.Point, 238);
            mylblGradient1.ForeColor = System.Drawing.Color.White;
            mylblGradient1.LinGradMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            mylblGradient1.Location = new System.Drawing.Point(0, 0);
            mylblGradient1.Name = "mylblGradient1";
            mylblGradient1.Size = new System.Drawing.Size(431, 49);
            mylblGradient1.TabIndex = 16;
            mylblGradient1.Text = "Vrtaní odjehlení";
            mylblGradient1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            AutoScaleDimensions = new System.Drawing.SizeF(6f, 13f);
            AutoScaleMode = AutoScaleMode.Font;
            base.ClientSize = new System.Drawing.Size(430, 355);
            base.Controls.Add(button5);
            base.Controls.Add(button4);
            base.Controls.Add(button3);
            base.Controls.Add(button2);
            base.Controls.Add(mylblGradient1);
            base.Controls.Add(dataGridView1);
            FormBorderStyle = FormBorderStyle.FixedSingle;
            MaximizeBox = false;
            MinimizeBox = false;
            base.Name = "frmVrtaniOdjehleni";
            ShowIcon = false;
            ShowInTaskbar = false;
            Text = "Vrtaní odjehlení";
            base.Load += delegate
            {
                Nacti();
            };
            ((System.ComponentModel.ISupportInitialize)dataGridView1).EndInit();
            ResumeLayout(false);
        }
    }
}
