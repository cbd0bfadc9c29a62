namespace tpv
{
    partial class frmPotvrzeniNastaveniRadku
    {
        /// <summary>
        /// Nutná proměnná návrháře
        /// </summary>
        private System.ComponentModel.IContainer components = null;


        /// <summary>
        /// Uvolněte všechny používané prostředky.
        /// </summary>
        /// <param name="disposing">hodnota true, když by se měl spravovaný prostředek odstranit; jinak false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Kód generovaný pomocí Návrháře Windows Form

        /// <summary>
        /// Metoda vyžadovaná pro podporu Návrháře - neupravovat
        /// obsah této metody v editoru kódu.
        /// </summary>
        private void InitializeComponent()
        {
            this.bt_potvEditace = new MyButton();
            this.bt_potvAktivite = new MyButton();
            this.lb_potvTitulek = new MylblGradient();
            this.bt_zrusit = new MyButton();
            this.SuspendLayout();
            // 
            // bt_potvEditace
            // 
            this.bt_potvEditace.BackColor = System.Drawing.Color.Gainsboro;
            this.bt_potvEditace.CornerRadius = 3;
            this.bt_potvEditace.Location = new System.Drawing.Point(28, 48);
            this.bt_potvEditace.Name = "bt_potvEditace";
            this.bt_potvEditace.RoundCorners = Corners.All;
            this.bt_potvEditace.Size = new System.Drawing.Size(200, 23);
            this.bt_potvEditace.TabIndex = 0;
            this.bt_potvEditace.Text = "Vybrané    -    jen vybrané řádky";
            this.bt_potvEditace.Click += new System.EventHandler((a, t) => {
                this.DialogResult = System.Windows.Forms.DialogResult.Yes;
            });
            this.bt_potvEditace.Leave += new System.EventHandler(this.but_custLeave);
            this.bt_potvEditace.Enter += new System.EventHandler(this.but_custEnter);
            // 
            // bt_potvAktivite
            // 
            this.bt_potvAktivite.BackColor = System.Drawing.Color.Gainsboro;
            this.bt_potvAktivite.CornerRadius = 3;
            this.bt_potvAktivite.Location = new System.Drawing.Point(28, 77);
            this.bt_potvAktivite.Name = "bt_potvAktivite";
            this.bt_potvAktivite.RoundCorners = Corners.All;
            this.bt_potvAktivite.Size = new System.Drawing.Size(200, 23);
            this.bt_potvAktivite.TabIndex = 1;
            this.bt_potvAktivite.Text = "Všechny    -    všechny řádky";
            this.bt_potvAktivite.Click += new System.EventHandler((a, t) => {
                this.DialogResult = System.Windows.Forms.DialogResult.Retry;
            });
            this.bt_potvAktivite.Leave += new System.EventHandler(this.but_custLeave);
            this.bt_potvAktivite.Enter += new System.EventHandler(this.but_custEnter);
            // 
            // lb_potvTitulek
            // 
            this.lb_potvTitulek.Barva1 = System.Drawing.Color.LightGray;
            this.lb_potvTitulek.Barva2 = System.Drawing.Color.Black;
            this.lb_potvTitulek.BarvaPera = System.Drawing.Color.Black;
            this.lb_potvTitulek.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lb_potvTitulek.ForeColor = System.Drawing.Color.White;
            this.lb_potvTitulek.LinGradMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.lb_potvTitulek.Location = new System.Drawing.Point(0, 0);
            this.lb_potvTitulek.Name = "lb_potvTitulek";
            this.lb_potvTitulek.Size = new System.Drawing.Size(256, 34);
            this.lb_potvTitulek.TabIndex = 3;
            this.lb_potvTitulek.Text = "Otázk";
            this.lb_potvTitulek.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // bt_zrusit
            // 
            this.bt_zrusit.BackColor = System.Drawing.Color.Gainsboro;
            this.bt_zrusit.CornerRadius = 3;
            this.bt_zrusit.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.bt_zrusit.Location = new System.Drawing.Point(28, 106);
            this.bt_zrusit.Name = "bt_zrusit";
            this.bt_zrusit.RoundCorners = Corners.All;
            this.bt_zrusit.Size = new System.Drawing.Size(200, 23);
            this.bt_zrusit.TabIndex = 2;
            this.bt_zrusit.Text = "Zpět    -    nic neměnit";
            this.bt_zrusit.Click += new System.EventHandler((a, t) => this.Close());
            this.bt_zrusit.Leave += new System.EventHandler(this.but_custLeave);
            this.bt_zrusit.Enter += new System.EventHandler(this.but_custEnter);
            // 
            // frmPotvrzeniNastaveniRadku
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.bt_zrusit;
            this.ClientSize = new System.Drawing.Size(252, 141);
            this.Controls.Add(this.bt_zrusit);
            this.Controls.Add(this.lb_potvTitulek);
            this.Controls.Add(this.bt_potvAktivite);
            this.Controls.Add(this.bt_potvEditace);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmPotvrzeniNastaveniRadku";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.Load += new System.EventHandler((a, t) => {});
            this.ResumeLayout(false);

        }

        #endregion

        private MyButton bt_potvEditace;
        private MyButton bt_potvAktivite;
        private MylblGradient lb_potvTitulek;
        private MyButton bt_zrusit;
    }
}
