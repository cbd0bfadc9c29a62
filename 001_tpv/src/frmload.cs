using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace tpv
	{
	/// <summary>
	/// Lists saved trees under a filter row whose columns mirror the grid columns by index.
	/// </summary>
	public class frmLoad : System.Windows.Forms.Form
		{
		private int wid;
		private System.ComponentModel.IContainer components;
		private MyButton myButton2;
		private MyButton myButton1;
		private MyButton myButton3;
		public System.Windows.Forms.DataGridView dgvMrizka;
		private System.Windows.Forms.DataGridView myFilter;
		private System.Windows.Forms.DataGridViewTextBoxColumn IdEvCis;
		private System.Windows.Forms.DataGridViewTextBoxColumn Nazev;
		private System.Windows.Forms.DataGridViewTextBoxColumn DatVyr;
		private System.Windows.Forms.DataGridViewTextBoxColumn NazKat;
		private System.Windows.Forms.DataGridViewTextBoxColumn Storno;
		private System.Windows.Forms.DataGridViewTextBoxColumn TypPol;
		private System.Windows.Forms.DataGridViewTextBoxColumn NazVys;
		private System.Windows.Forms.DataGridViewTextBoxColumn HutKod;
		private System.Windows.Forms.DataGridViewTextBoxColumn Tloust;
		private System.Windows.Forms.DataGridViewTextBoxColumn Sirka;
		private System.Windows.Forms.DataGridViewTextBoxColumn Delka;
		private System.Windows.Forms.DataGridViewTextBoxColumn UserUpd;
		private string typ = string.Empty;
		public frmLoad( string typ)
			{
			InitializeComponent();
			this.typ = typ;
			}

		private void LoadFormData(object sender, System.EventArgs e)
			{
			// This runs before any filter columns exist, so the first load is unfiltered.
			LoadGridMyFilter();
			// TypPol is hidden before the filter columns are copied, so MujFilterSetSize hides its
			// filter cell too.
			if ( fce.IsUltimate() == false )
				{
				 dgvMrizka.Columns["TypPol"].Visible = false;
				}
			wid = dgvMrizka.Columns.Count;
			for ( int i = 0; i < wid; i++ )
				{
				myFilter.Columns.Add( dgvMrizka.Columns[i].Name,dgvMrizka.Columns[i].HeaderText );
				}
			myFilter.Rows.Add( 1 );
			// Only the first five filter cells, Id to Storno, stay editable; the rest are greyed
			// and read-only.
			for ( int i = 5; i < myFilter.Columns.Count; i++ )
				{
				myFilter.Columns[ i ].ReadOnly = true;
				myFilter.Rows[ 0 ].Cells[ i ].Style.BackColor = SystemColors.Control;
				}

			myFilter.Rows[0].HeaderCell.Value = "Filtr";
			myFilter.AllowUserToResizeColumns = false;
			myFilter.AllowUserToResizeRows = false;
			MujFilterSetSize();
			// Subscribed after the first sizing, so later column resizes keep the filter row
			// aligned.
			dgvMrizka.ColumnWidthChanged += MujFilterZmenaSirkyMrizky;
			}

		private void LoadGridMyFilter()
			{
			AdoSQLite Ado = new AdoSQLite();
			Ado.SetConnStringToSaveDb();

			string dotaz = "SELECT * FROM IDE_EvCis_Tab WHERE Typ <> 'odpadsit' ";
			
			// Each non-empty filter cell adds a substring match on that grid column's
			// DataPropertyName. Typing 12 under Id matches 12, 112 and 120, and the cast to text
			// lets numeric and date columns match as well.
			for ( int i = 0; i < myFilter.Columns.Count; i++ )
				{
				if ( myFilter[ i, 0 ].FormattedValue.ToString() != string.Empty )
					{
					string col = dgvMrizka.Columns[i].DataPropertyName;
					dotaz = dotaz + " and cast(" + col + " as text)" + " LIKE " + " @" + col;
					Ado.AddParameter( col, '%' + myFilter[i, 0].FormattedValue.ToString() + '%' );
					}
				}
			Ado.AddParameter( "modul", typ );
			Ado.SetQuery = dotaz;
			// Only the designer columns are shown.
			dgvMrizka.AutoGenerateColumns = false;
			dgvMrizka.DataSource = Ado.ReturnDataTable();
			}
		/// <summary>
		/// Copies the width and visibility of every grid column, so each filter cell stays above
		/// its column.
		/// </summary>
		private void MujFilterSetSize()
			{
			for ( int i = 0; i < wid; i++ )
				{
				myFilter.Columns[i].Width = dgvMrizka.Columns[i].Width;
				myFilter.Columns[i].Visible = dgvMrizka.Columns[i].Visible;
				}
			}
		private void MujFilterZmenaSirkyMrizky(object sender, DataGridViewColumnEventArgs e)
			{
			MujFilterSetSize();
			}
		private void myFilterChangeFilter(object sender, DataGridViewCellEventArgs e)
			{
			LoadGridMyFilter();
			}
		protected override void Dispose( bool disposing )
			{
			if( disposing )
				{
				if (components != null)
					components.Dispose();
				}
			base.Dispose( disposing );
			}
		#region Designer
		private void InitializeComponent()
			{
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle7 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle8 = new System.Windows.Forms.DataGridViewCellStyle();
			this.dgvMrizka = new System.Windows.Forms.DataGridView();
			this.IdEvCis = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.Nazev = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.DatVyr = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.NazKat = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.Storno = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.TypPol = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.NazVys = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.HutKod = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.Tloust = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.Sirka = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.Delka = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.UserUpd = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.myButton3 = new tpv.MyButton();
			this.myButton2 = new tpv.MyButton();
			this.myButton1 = new tpv.MyButton();
			this.myFilter = new System.Windows.Forms.DataGridView();
			((System.ComponentModel.ISupportInitialize)(this.dgvMrizka)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.myFilter)).BeginInit();
			this.SuspendLayout();
			// 
			// dgvMrizka
			// 
			this.dgvMrizka.AllowUserToAddRows = false;
			this.dgvMrizka.AllowUserToDeleteRows = false;
			this.dgvMrizka.AllowUserToResizeRows = false;
			this.dgvMrizka.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
			this.dgvMrizka.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
			this.dgvMrizka.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.IdEvCis,
            this.Nazev,
            this.DatVyr,
            this.NazKat,
            this.Storno,
            this.TypPol,
            this.NazVys,
            this.HutKod,
            this.Tloust,
            this.Sirka,
            this.Delka,
            this.UserUpd});
			this.dgvMrizka.Location = new System.Drawing.Point(12, 43);
			this.dgvMrizka.Name = "dgvMrizka";
			this.dgvMrizka.ReadOnly = true;
			this.dgvMrizka.RowHeadersWidth = 60;
			this.dgvMrizka.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
			this.dgvMrizka.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
			this.dgvMrizka.Size = new System.Drawing.Size(1019, 356);
			this.dgvMrizka.TabIndex = 0;
			this.dgvMrizka.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler((object sender, DataGridViewCellEventArgs c ) => {
				if ( c.RowIndex != -1 )
					{
					this.DialogResult = DialogResult.OK;
					this.Close();
					}
			});
			this.dgvMrizka.RowPostPaint += new System.Windows.Forms.DataGridViewRowPostPaintEventHandler((object sender, DataGridViewRowPostPaintEventArgs e ) => {
				DataGridView grid = sender as DataGridView;
				string lineNo = ( e.RowIndex + 1 ).ToString();
				e.Graphics.DrawString( lineNo.ToString(), this.Font, SystemBrushes.ControlText, new Rectangle( e.RowBounds.Left, e.RowBounds.Top, grid.RowHeadersWidth, e.RowBounds.Height ) , new StringFormat { Alignment = StringAlignment.Center, LineAlignment = StringAlignment.Center } );
			});
			// 
			// IdEvCis
			// 
			this.IdEvCis.DataPropertyName = "IdEvCis";
			dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
			this.IdEvCis.DefaultCellStyle = dataGridViewCellStyle1;
			this.IdEvCis.HeaderText = "Id";
			this.IdEvCis.Name = "IdEvCis";
			this.IdEvCis.ReadOnly = true;
			this.IdEvCis.Width = 45;
			// 
			// Nazev
			// 
			this.Nazev.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
			this.Nazev.DataPropertyName = "Nazev";
			this.Nazev.FillWeight = 150F;
			this.Nazev.HeaderText = "Název";
			this.Nazev.Name = "Nazev";
			this.Nazev.ReadOnly = true;
			// 
			// DatVyr
			// 
			this.DatVyr.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
			this.DatVyr.DataPropertyName = "DatVyr";
			this.DatVyr.HeaderText = "Datum výroby";
			this.DatVyr.Name = "DatVyr";
			this.DatVyr.ReadOnly = true;
			// 
			// NazKat
			// 
			this.NazKat.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
			this.NazKat.DataPropertyName = "NazKat";
			this.NazKat.HeaderText = "Název kategorie";
			this.NazKat.Name = "NazKat";
			this.NazKat.ReadOnly = true;
			// 
			// Storno
			// 
			this.Storno.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
			this.Storno.DataPropertyName = "Storno";
			this.Storno.HeaderText = "Storno";
			this.Storno.Name = "Storno";
			this.Storno.ReadOnly = true;
			// 
			// TypPol
			// 
			this.TypPol.DataPropertyName = "TypPol";
			this.TypPol.HeaderText = "Typ polotovaru";
			this.TypPol.Name = "TypPol";
			this.TypPol.ReadOnly = true;
			// 
			// NazVys
			// 
			this.NazVys.DataPropertyName = "NazVys";
			dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
			dataGridViewCellStyle2.Format = "N0";
			dataGridViewCellStyle2.NullValue = null;
			this.NazVys.DefaultCellStyle = dataGridViewCellStyle2;
			this.NazVys.HeaderText = "NazVys";
			this.NazVys.Name = "NazVys";
			this.NazVys.ReadOnly = true;
			// 
			// HutKod
			// 
			this.HutKod.DataPropertyName = "HutKod";
			dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
			this.HutKod.DefaultCellStyle = dataGridViewCellStyle3;
			this.HutKod.HeaderText = "HutKod";
			this.HutKod.Name = "HutKod";
			this.HutKod.ReadOnly = true;
			this.HutKod.Width = 60;
			// 
			// Tloust
			// 
			this.Tloust.DataPropertyName = "Tloust";
			dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
			dataGridViewCellStyle4.Format = "N2";
			dataGridViewCellStyle4.NullValue = null;
			this.Tloust.DefaultCellStyle = dataGridViewCellStyle4;
			this.Tloust.HeaderText = "Tloust.";
			this.Tloust.Name = "Tloust";
			this.Tloust.ReadOnly = true;
			this.Tloust.Width = 57;
			// 
			// Sirka
			// 
			this.Sirka.DataPropertyName = "Sirka";
			dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
			dataGridViewCellStyle5.Format = "N2";
			dataGridViewCellStyle5.NullValue = null;
			this.Sirka.DefaultCellStyle = dataGridViewCellStyle5;
			this.Sirka.HeaderText = "Šířka";
			this.Sirka.Name = "Sirka";
			this.Sirka.ReadOnly = true;
			this.Sirka.Width = 57;
			// 
			// Delka
			// 
			this.Delka.DataPropertyName = "Delka";
			dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
			dataGridViewCellStyle6.Format = "N2";
			dataGridViewCellStyle6.NullValue = null;
			this.Delka.DefaultCellStyle = dataGridViewCellStyle6;
			this.Delka.HeaderText = "Délka";
			this.Delka.Name = "Delka";
			this.Delka.ReadOnly = true;
			this.Delka.Width = 57;
			// 
			// UserUpd
			// 
			this.UserUpd.DataPropertyName = "UserUpd";
			dataGridViewCellStyle7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
			dataGridViewCellStyle7.Format = "N2";
			dataGridViewCellStyle7.NullValue = null;
			this.UserUpd.DefaultCellStyle = dataGridViewCellStyle7;
			this.UserUpd.HeaderText = "Upravil";
			this.UserUpd.Name = "UserUpd";
			this.UserUpd.ReadOnly = true;
			this.UserUpd.Width = 57;
			// 
			// myButton3
			// 
			this.myButton3.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.myButton3.BackColor = System.Drawing.Color.Gainsboro;
			this.myButton3.CornerRadius = 3;
			this.myButton3.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.myButton3.Location = new System.Drawing.Point(1037, 376);
			this.myButton3.Name = "myButton3";
			this.myButton3.RoundCorners = tpv.Corners.All;
			this.myButton3.Size = new System.Drawing.Size(101, 23);
			this.myButton3.TabIndex = 3;
			this.myButton3.Text = "Storno";
			this.myButton3.Click += new System.EventHandler((object sender, EventArgs a ) => {
				this.Close();
			});
			// 
			// myButton2
			// 
			this.myButton2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.myButton2.BackColor = System.Drawing.Color.Gainsboro;
			this.myButton2.CornerRadius = 3;
			this.myButton2.Location = new System.Drawing.Point(1037, 75);
			this.myButton2.Name = "myButton2";
			this.myButton2.RoundCorners = tpv.Corners.All;
			this.myButton2.Size = new System.Drawing.Size(101, 23);
			this.myButton2.TabIndex = 2;
			this.myButton2.Text = "VYMAZAT";
			this.myButton2.Click += new System.EventHandler((object sender, EventArgs a ) => {
				if ( typ == "Soustruzeni" )
					{
					if ( fce.HlaskaONeregModulu( tpv.ModulyProg.ModulyProgramu._Soustruzeni.ToString() ) == false )
						{
						return;
						}
					}
				else if ( typ == "Vrtani" )
					{
					if ( fce.HlaskaONeregModulu( tpv.ModulyProg.ModulyProgramu._Vrtani.ToString() ) == false )
						{
						return;
						}
					}
				else if ( typ == "Paleni" )
					{
					if ( fce.HlaskaONeregModulu( tpv.ModulyProg.ModulyProgramu._Paleni.ToString() ) == false )
						{
						return;
						}
					}
				else if ( typ == "Stehovani" )
					{
					if ( fce.HlaskaONeregModulu( tpv.ModulyProg.ModulyProgramu._Stehovani.ToString() ) == false )
						{
						return;
						}
					}
				else if ( typ == "Svarovani" )
					{
					if ( fce.HlaskaONeregModulu( tpv.ModulyProg.ModulyProgramu._Svarovani.ToString() ) == false )
						{
						return;
						}
					}
				else if ( typ == "OptDel" )
					{
					if ( fce.HlaskaONeregModulu( tpv.ModulyProg.ModulyProgramu._OptDel.ToString()) == false )
						{
						return;
						}
					}

				int w = fce.SelectedRow( dgvMrizka );
				if ( w == -1 )
					{
					return;
					}
				DialogResult result1 = MessageBox.Show( "Potvrïte odstranìní stromu z rozpracovaných polotovarù.",
					"Ostružiník 4 PLUS" ,
					MessageBoxButtons.YesNo, MessageBoxIcon.Question );
				if ( result1 == DialogResult.No )
					{
					return;
					}
				int idStromu = int.Parse( dgvMrizka[ "IdEvCis", w ].Value.ToString() );
				AdoSQLite Ado = new AdoSQLite();
				try
					{
					Ado.SetConnStringToSaveDb();
					Ado.SetQuery = "DELETE FROM IDE_EvCis_Tab WHERE IdEvCis=@ID";
					Ado.AddParameter( "ID", idStromu );
					Ado.ExcecuteCommandTransaction();
					Ado.SetQuery = "DELETE FROM Cest_IDE_plochy WHERE IdEvCis=@ID";
					Ado.AddParameter( "ID", idStromu );
					Ado.ExcecuteCommandTransaction();
					Ado.ConfirmTransaction();
					LoadGridMyFilter();
					MessageBox.Show( "Záznam byl vymazán.",
						"Ostružiník 4 PLUS",
						MessageBoxButtons.OK, MessageBoxIcon.Asterisk );
					}
				catch ( Exception err )
					{
					Ado.RejectTransaction();
					new ErrToLog( err, true,"Ostružiník 4 PLUS");
					}
			});
			// 
			// myButton1
			// 
			this.myButton1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.myButton1.BackColor = System.Drawing.Color.Gainsboro;
			this.myButton1.CornerRadius = 3;
			this.myButton1.Location = new System.Drawing.Point(1037, 46);
			this.myButton1.Name = "myButton1";
			this.myButton1.RoundCorners = tpv.Corners.All;
			this.myButton1.Size = new System.Drawing.Size(101, 23);
			this.myButton1.TabIndex = 2;
			this.myButton1.Text = "NAÈÍST ?";
			this.myButton1.Click += new System.EventHandler((object sender, EventArgs a ) => {
				this.DialogResult = DialogResult.OK;
				this.Close();
			});
			// 
			// myFilter
			// 
			this.myFilter.AllowUserToAddRows = false;
			this.myFilter.AllowUserToDeleteRows = false;
			this.myFilter.AllowUserToResizeRows = false;
			this.myFilter.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
			this.myFilter.ColumnHeadersVisible = false;
			this.myFilter.EditMode = System.Windows.Forms.DataGridViewEditMode.EditOnEnter;
			this.myFilter.Location = new System.Drawing.Point(12, 12);
			this.myFilter.Name = "myFilter";
			dataGridViewCellStyle8.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
			dataGridViewCellStyle8.BackColor = System.Drawing.SystemColors.Control;
			dataGridViewCellStyle8.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			dataGridViewCellStyle8.ForeColor = System.Drawing.SystemColors.WindowText;
			dataGridViewCellStyle8.SelectionBackColor = System.Drawing.SystemColors.Highlight;
			dataGridViewCellStyle8.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
			dataGridViewCellStyle8.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
			this.myFilter.RowHeadersDefaultCellStyle = dataGridViewCellStyle8;
			this.myFilter.RowHeadersWidth = 60;
			this.myFilter.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
			this.myFilter.Size = new System.Drawing.Size(1019, 25);
			this.myFilter.TabIndex = 4;
			this.myFilter.CellValueChanged += new System.Windows.Forms.DataGridViewCellEventHandler(this.myFilterChangeFilter);
			// 
			// frmLoad
			// 
			this.AcceptButton = this.myButton1;
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.CancelButton = this.myButton3;
			this.ClientSize = new System.Drawing.Size(1148, 411);
			this.Controls.Add(this.myFilter);
			this.Controls.Add(this.myButton3);
			this.Controls.Add(this.myButton2);
			this.Controls.Add(this.myButton1);
			this.Controls.Add(this.dgvMrizka);
			this.MinimizeBox = false;
			this.MinimumSize = new System.Drawing.Size(1158, 444);
			this.Name = "frmLoad";
			this.ShowIcon = false;
			this.ShowInTaskbar = false;
			this.Text = "Naèíst existující stromy ";
			this.Load += new System.EventHandler( this.LoadFormData );
			this.Resize += new System.EventHandler( ( object sender,System.EventArgs a ) => {
				myFilter.Width = dgvMrizka.Width;
			});
			((System.ComponentModel.ISupportInitialize)(this.dgvMrizka)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.myFilter)).EndInit();
			this.ResumeLayout(false);

			}
		#endregion	// Designer
		}
	}
