/*
 * A fixed-size save dialog that collects a project name, an order number, a drawing number and a
 * note, optionally prefilled from a saved record. Both constructors build the controls through
 * initialize, and the record constructor then copies the record's values into the text boxes. Save
 * runs Uloz, which accepts the dialog only when the project name is non-empty. The caller reads
 * the results from the public text boxes once the dialog returns OK.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using System.Drawing.Drawing2D;

namespace tpv
{
    public class frmSave : System.Windows.Forms.Form
    {
        private System.ComponentModel.IContainer components = null;
        private Label    lblNazev;
        private Label    lblCisVykr;
        private Label    lblCisZak;
        private Label    lblVysledek;
        private MyButton btnSave;
        private MyButton btnCancel;
        /// <summary>
        /// These text boxes are public so the code that opened the dialog can read the entered
        /// values after it closes.
        /// </summary>
        public  TextBox  txtCisZak;
        public  TextBox  txtCisVykr;
        public  TextBox  txtNazev;
        public  TextBox  txtPozn;
        private ErrorProvider errorProvider1;
        private Label lbl;
        /// <summary>
        /// The gradient header is public, so the caller can change its caption text or colours
        /// after construction.
        /// </summary>
        public  tpv.MylblGradient mylblGradient1;

        private Form        fMa;           // mateřský formulář
        private string      m_Nazev    = String.Empty;
        private Int32       m_Id       = -1;

        #region výchozí konstruktor a funkce Dispose
        /// <summary>
        /// Opens with empty fields and m_Id left at -1.
        /// </summary>
        public frmSave()
        {
            initialize();
        }
        /// <summary>
        /// initialize must run before the assignments, because the text boxes do not exist until it
        /// creates them and the assignments would fail on null fields.
        /// </summary>
        public frmSave(ulozeni Saved_data)
        {
            initialize();
            txtCisVykr.Text = Saved_data.Cis_Vykr;
            txtCisZak.Text  = Saved_data.Cis_Zak ;
            txtNazev.Text   = Saved_data.Nazev   ;
            txtPozn.Text    = Saved_data.Poznamka;
            m_Id            = Saved_data.Id      ;
        }

        protected override void Dispose(bool disposing)
        {
            // components holds the ErrorProvider, so disposing it here releases the provider
            // together with the form.
            if (disposing && (components != null))
                components.Dispose();
            base.Dispose(disposing);
        }
        #endregion

        #region Metody
        /// <summary>
        /// Creates every control, sets its position, size, text and tab order, and wires the two
        /// buttons to their handlers.
        /// </summary>
        private void initialize()
        {
            this.components = new System.ComponentModel.Container();
            this.lblNazev = new System.Windows.Forms.Label();
            this.lblCisVykr = new System.Windows.Forms.Label();
            this.lblCisZak = new System.Windows.Forms.Label();
            this.lblVysledek = new System.Windows.Forms.Label();

            this.txtCisZak = new System.Windows.Forms.TextBox();
            this.txtCisVykr = new System.Windows.Forms.TextBox();
            this.txtNazev = new System.Windows.Forms.TextBox();
            this.txtPozn = new System.Windows.Forms.TextBox();
            // Passing components registers the provider in the container that Dispose releases.
            this.errorProvider1 = new System.Windows.Forms.ErrorProvider(this.components);
            this.lbl = new System.Windows.Forms.Label();
            this.mylblGradient1 = new MylblGradient();
            this.btnCancel = new MyButton();
            this.btnSave = new MyButton();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider1)).BeginInit();
            // Layout is suspended while the controls are set up and resumed at the end, so the
            // form is not re-laid out after every property change.
            this.SuspendLayout();
            // 
            // lblNazev
            // 
            this.lblNazev.AutoSize = true;
            // The labels pair with text boxes by position, not by name: lblNazev shows the
            // order-number caption at y=87, beside txtCisZak at y=85.
            this.lblNazev.Location = new System.Drawing.Point(12, 87);
            this.lblNazev.Name = "lblNazev";
            this.lblNazev.Size = new System.Drawing.Size(59, 13);
            this.lblNazev.TabIndex = 0;
            this.lblNazev.Text = "Č. Zakázky";
            // 
            // lblCisVykr
            // 
            this.lblCisVykr.AutoSize = true;
            // Sits at y=113, beside txtCisVykr at y=111.
            this.lblCisVykr.Location = new System.Drawing.Point(12, 113);
            this.lblCisVykr.Name = "lblCisVykr";
            this.lblCisVykr.Size = new System.Drawing.Size(57, 13);
            this.lblCisVykr.TabIndex = 0;
            this.lblCisVykr.Text = "Č. Výkresu";
            // 
            // lblCisZak
            // 
            this.lblCisZak.AutoSize = true;
            // Despite its name, this label carries the note caption and sits at y=137, beside
            // txtPozn.
            this.lblCisZak.Location = new System.Drawing.Point(12, 137);
            this.lblCisZak.Name = "lblCisZak";
            this.lblCisZak.Size = new System.Drawing.Size(57, 13);
            this.lblCisZak.TabIndex = 0;
            this.lblCisZak.Text = "Poznámka";
            // 
            // lblVysledek
            // 
            this.lblVysledek.AutoSize = true;
            this.lblVysledek.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Regular | System.Drawing.FontStyle.Bold))), System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            // The bold "Projekt :" caption sits at y=61, beside txtNazev at y=59, which is the one
            // required field.
            this.lblVysledek.Location = new System.Drawing.Point(14, 61);
            this.lblVysledek.Name = "lblVysledek";
            this.lblVysledek.Size = new System.Drawing.Size(52, 13);
            this.lblVysledek.TabIndex = 0;
            this.lblVysledek.Text = "Projekt :";
            // 
            // txtCisZak
            // 
            this.txtCisZak.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtCisZak.Location = new System.Drawing.Point(87, 85);
            this.txtCisZak.Name = "txtCisZak";
            this.txtCisZak.Size = new System.Drawing.Size(220, 20);
            // Tab order runs from the name (0) to the order number (1), the drawing number (2),
            // the note (3), then Save (4) and Cancel (5).
            this.txtCisZak.TabIndex = 1;
            // 
            // txtCisVykr
            // 
            this.txtCisVykr.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtCisVykr.Location = new System.Drawing.Point(87, 111);
            this.txtCisVykr.Name = "txtCisVykr";
            this.txtCisVykr.Size = new System.Drawing.Size(220, 20);
            this.txtCisVykr.TabIndex = 2;
            // 
            // txtNazev
            // 
            this.txtNazev.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            // The project name box is placed at the top of the form and has TabIndex 0, so focus
            // starts here.
            this.txtNazev.Location = new System.Drawing.Point(87, 59);
            this.txtNazev.Name = "txtNazev";
            this.txtNazev.Size = new System.Drawing.Size(220, 20);
            this.txtNazev.TabIndex = 0;
            // 
            // txtPozn
            // 
            this.txtPozn.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtPozn.Location = new System.Drawing.Point(87, 137);
            // The note is the only multi-line field and is twice the height of the others.
            this.txtPozn.Multiline = true;
            this.txtPozn.Name = "txtPozn";
            this.txtPozn.Size = new System.Drawing.Size(220, 40);
            this.txtPozn.TabIndex = 3;
            // 
            // errorProvider1
            // 
            this.errorProvider1.ContainerControl = this;
            // 
            // lbl
            // 
            this.lbl.AutoSize = true;
            this.lbl.Location = new System.Drawing.Point(84, 182);
            this.lbl.Name = "lbl";
            this.lbl.Size = new System.Drawing.Size(75, 13);
            this.lbl.TabIndex = 7;
            this.lbl.Text = "(název projektu)";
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
            this.mylblGradient1.Size = new System.Drawing.Size(440, 46);
            this.mylblGradient1.TabIndex = 6;
            this.mylblGradient1.Text = "Uložit jako :";
            this.mylblGradient1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // btnCancel
            // 
            this.btnCancel.BackColor = System.Drawing.Color.Gainsboro;
            this.btnCancel.CornerRadius = 3;
            // The Cancel button returns DialogResult.Cancel, and its Click handler also closes the
            // form, so the dialog ends on Cancel either way.
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Location = new System.Drawing.Point(325, 88);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.RoundCorners = tpv.Corners.All;
            this.btnCancel.Size = new System.Drawing.Size(101, 23);
            this.btnCancel.TabIndex = 5;
            this.btnCancel.Text = "St&orno";
            this.btnCancel.Click += (object sender, EventArgs e) => { this.Close(); };
            // 
            // btnSave
            // 
            this.btnSave.BackColor = System.Drawing.Color.Gainsboro;
            this.btnSave.CornerRadius = 3;
            // Save gets no DialogResult here, so a click does not close the form by itself; Uloz
            // decides whether the dialog ends.
            this.btnSave.Location = new System.Drawing.Point(325, 59);
            this.btnSave.Name = "btnSave";
            this.btnSave.RoundCorners = tpv.Corners.All;
            this.btnSave.Size = new System.Drawing.Size(101, 23);
            this.btnSave.TabIndex = 4;
            this.btnSave.Text = "Ulož&it";
            this.btnSave.Click += new EventHandler(this.Uloz);
            // 
            // frmSave
            // 
            this.AcceptButton = this.btnSave;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(438, 201);
            this.Controls.Add(this.lbl);
            this.Controls.Add(this.mylblGradient1);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnSave);
            this.Controls.Add(this.txtPozn);
            this.Controls.Add(this.txtNazev);
            this.Controls.Add(this.txtCisVykr);
            this.Controls.Add(this.txtCisZak);
            this.Controls.Add(this.lblVysledek);
            this.Controls.Add(this.lblCisZak);
            this.Controls.Add(this.lblCisVykr);
            this.Controls.Add(this.lblNazev);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmSave";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.Text = "Uložit";
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        /// <summary>
        /// Runs when Save is clicked or Enter is pressed, and validates the form before closing it.
        /// </summary>
        private  void Uloz(object sender, EventArgs e)
        {
            // Clears any error icon left from an earlier attempt, so a corrected name does not
            // keep showing the old message.
            errorProvider1.Clear();
            // Only an empty string fails this check; for example, a name made only of spaces has
            // length greater than 0 and is accepted.
            if (txtNazev.Text.Length == 0)
            {
                // Shows the error icon beside the name box and returns without a DialogResult, so
                // the form stays open for correction.
                errorProvider1.SetError(txtNazev, "Zadejte projekt");
                return;
            }
            // Setting OK ends a dialog shown with ShowDialog, and the caller then reads the text
            // boxes.
            this.DialogResult = DialogResult.OK;
        }
        #endregion
    }
}
