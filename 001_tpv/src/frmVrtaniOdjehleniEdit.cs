/*
 * Edits one VrtaniOdjehleni record, or creates one when built without arguments. The OK handler
 * checks both boxes with fce.IsDouble and marks failures with the error provider. It then inserts
 * a new row, or, inside one transaction, deletes and re-inserts the existing id with fresh audit
 * columns.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace tpv
{
    public class frmVrtaniOdjehleniEdit : Form
    {
        private IContainer components;

        private MylblGradient mylblGradient1;

        private MyButton button2;

        private MyButton button1;

        private TextBox textBox3;

        private TextBox textBox2;

        private Label label1;

        private Label label3;

        private ErrorProvider errorProvider1;

        /// <summary>
        /// -1 selects insert mode in the OK handler; the editing constructor replaces it with the
        /// record's id.
        /// </summary>
        private int ID = -1;

        public frmVrtaniOdjehleniEdit()
        {
            InitializeComponent();
            mylblGradient1.Text = "Nový údaj";
        }

        public frmVrtaniOdjehleniEdit(int id, double prDo, double cas)
        {
            InitializeComponent();
            ID = id;
            textBox2.Text = prDo.ToString().Replace('.', ',');
            textBox3.Text = cas.ToString().Replace('.', ',');
            mylblGradient1.Text = "Upravit údaj";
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
            components = new System.ComponentModel.Container();
            mylblGradient1 = new MylblGradient();
            button2 = new MyButton();
            button1 = new MyButton();
            textBox3 = new TextBox();
            textBox2 = new TextBox();
            label1 = new Label();
            label3 = new Label();
            errorProvider1 = new ErrorProvider(components);
            ((System.ComponentModel.ISupportInitialize)errorProvider1).BeginInit();
            SuspendLayout();
            mylblGradient1.Barva1 = System.Drawing.Color.LightGray;
            mylblGradient1.Barva2 = System.Drawing.Color.Black;
            mylblGradient1.BarvaPera = System.Drawing.Color.Black;
            mylblGradient1.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25f, FontStyle.Bold, GraphicsUnit.Point, 238);
            mylblGradient1.ForeColor = System.Drawing.Color.White;
            mylblGradient1.LinGradMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            mylblGradient1.Location = new System.Drawing.Point(0, 0);
            mylblGradient1.Name = "mylblGradient1";
            mylblGradient1.Size = new System.Drawing.Size(411, 46);
            mylblGradient1.TabIndex = 28;
            mylblGradient1.Text = "mylblGradient1";
            mylblGradient1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            button2.BackColor = System.Drawing.Color.Gainsboro;
            button2.CornerRadius = 3;
            button2.DialogResult = DialogResult.Cancel;
            button2.Location = new System.Drawing.Point(295, 88);
            button2.Name = "button5";
            button2.RoundCorners = Corners.All;
            button2.Size = new System.Drawing.Size(101, 23);
            button2.TabIndex = 25;
            button2.Text = "Neukládat";
            button2.Click += delegate
            {
                Close();
            };
            button1.BackColor = System.Drawing.Color.Gainsboro;
            button1.CornerRadius = 3;
            button1.Location = new System.Drawing.Point(295, 56);
            button1.Name = "button1";
            button1.RoundCorners = Corners.All;
            button1.Size = new System.Drawing.Size(101, 23);
            button1.TabIndex = 23;
            button1.Text = "OK";
            button1.Click += delegate
            {
                bool flag = false;
                errorProvider1.Clear();
                if (!tpv.fce.IsDouble(textBox2.Text))
                {
                    errorProvider1.SetError(textBox2, "Nesprávný údaj");
                    flag = true;
                }
                if (!tpv.fce.IsDouble(textBox3.Text))
                {
                    errorProvider1.SetError(textBox3, "Nesprávný údaj");
                    flag = true;
                }
                AdoSQLite adoSQLite = new AdoSQLite();
                if (flag)
                {
                    return;
                }
                adoSQLite = new AdoSQLite();
                if (ID == -1)
                {
                    try
                    {
                        adoSQLite.SetQuery = "INSERT INTO VrtaniOdjehleni (prDo,cas,inserted,insertedFrom,insertedInComputer,insertedInWindows) VALUES (@prDo,@cas,@inserted,@insertedFrom,@insertedInComputer,@insertedInWindows)";
                        adoSQLite.AddParameterAsDouble("prDo", textBox2.Text);
                        adoSQLite.AddParameterAsDouble("cas", textBox3.Text);
                        adoSQLite.AddParameter("inserted", DateTime.Now);
                        adoSQLite.AddParameter("insertedInComputer", Environment.MachineName);
                        adoSQLite.AddParameter("insertedInWindows", Environment.UserName);
                        adoSQLite.AddParameter("insertedFrom", App.LogonName);
                        adoSQLite.ExecuteCommand();
                        base.DialogResult = DialogResult.OK;
                        Close();
                    }
                    catch (Exception ex)
                    {
                        MessageBox.Show(ex.Message);
                    }
                }
                else
                {
                    try
                    {
                        adoSQLite.SetQuery = "DELETE FROM VrtaniOdjehleni WHERE id = @id";
                        adoSQLite.AddParameter("id", ID);
                        adoSQLite.ExcecuteCommandTransaction();
                        adoSQLite.SetQuery = "INSERT OR REPLACE INTO VrtaniOdjehleni (id,prDo,cas,inserted,insertedFrom,insertedInComputer,insertedInWindows) VALUES (@id,@prDo,@cas,@inserted,@insertedFrom,@insertedInComputer,@insertedInWindows)";
                        adoSQLite.AddParameter("id", ID);
                        adoSQLite.AddParameterAsDouble("prDo", textBox2.Text);
                        adoSQLite.AddParameterAsDouble("cas", textBox3.Text);
                        adoSQLite.AddParameter("inserted", DateTime.Now);
                        adoSQLite.AddParameter("insertedInComputer", Environment.MachineName);
                        adoSQLite.AddParameter("insertedInWindows", Environment.UserName);
                        adoSQLite.AddParameter("insertedFrom", App.LogonName);
                        adoSQLite.ExcecuteCommandTransaction();
                        adoSQLite.ConfirmTransaction();
                        DialogResult = DialogResult.OK;
                        Close();
                    }
                    catch (Exception ex)
                    {
                        adoSQLite.RejectTransaction();
                        MessageBox.Show(ex.Message);
                    }
                }
            };
            textBox3.BorderStyle = BorderStyle.FixedSingle;
            textBox3.Location = new System.Drawing.Point(128, 88);
            textBox3.Name = "textBox3";
            textBox3.Size = new System.Drawing.Size(134, 20);
            textBox3.TabIndex = 22;
            textBox2.BorderStyle = BorderStyle.FixedSingle;
            textBox2.Location = new System.Drawing.Point(128, 62);
            textBox2.Name = "textBox2";
            textBox2.Size = new System.Drawing.Size(134, 20);
            textBox2.TabIndex = 20;
            label1.AutoSize = true;
            label1.Location = new System.Drawing.Point(9, 93);
            label1.Name = "label1";
            label1.Size = new System.Drawing.Size(53, 13);
            label1.TabIndex = 26;
            label1.Text = "Čas v minutách";
            label3.AutoSize = true;
            label3.Location = new System.Drawing.Point(9, 64);
            label3.Name = "label3";
            label3.Size = new System.Drawing.Size(119, 13);
            label3.TabIndex = 27;
            label3.Text = "Tloušťka do milimetry";
            errorProvider1.ContainerControl = this;
            base.AcceptButton = button1;
            AutoScaleDimensions = new System.Drawing.SizeF(6f, 13f);
            AutoScaleMode = AutoScaleMode.Font;
            base.CancelButton = button2;
            base.ClientSize = new System.Drawing.Size(409, 120);
            base.Controls.Add(mylblGradient1);
            base.Controls.Add(button2);
            base.Controls.Add(button1);
            base.Controls.Add(textBox3);
            base.Controls.Add(textBox2);
            base.Controls.Add(label1);
            base.Controls.Add(label3);
            FormBorderStyle = FormBorderStyle.FixedSingle;
            MaximizeBox = false;
            MinimizeBox = false;
            base.Name = "frmVrtaniOdjehleniEdit";
            ShowIcon = false;
            ShowInTaskbar = false;
            Text = "frmVrtaniOdjehleniEdit";
            base.Load += delegate
            {
            };
            ((System.ComponentModel.ISupportInitialize)errorProvider1).EndInit();
            ResumeLayout(false);
            PerformLayout();
        }
    }
}
