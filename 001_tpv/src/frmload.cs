/*
 * Lists the saved calculations of one type and lets the user filter them, pick one or delete one.
 * On load the grid is filled first. Each grid column is then copied into myFilter, which gets a
 * single row, and every later edit of a filter cell re-runs LoadGridMyFilter. The two grids are
 * tied together by column index and by wid, and column width changes in the grid are copied to the
 * filter.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace tpv
	{
	/// <summary>
	/// Lists the saved calculations of one type (tb_SaveHead) under a filter row whose columns mirror
	/// the grid columns by index.
	/// </summary>
	public class frmLoad : System.Windows.Forms.Form
		{
		/// <summary>
		/// Holds the grid's column count taken at load, and MujFilterSetSize walks this many
		/// columns in both grids.
		/// </summary>
		private int wid;
		private System.ComponentModel.IContainer components;
		private MyButton myButton2;
		private MyButton myButton1;
		private MyButton myButton3;
		public System.Windows.Forms.DataGridView dgvMrizka;
		private System.Windows.Forms.DataGridView myFilter;
		private System.Windows.Forms.DataGridViewTextBoxColumn dgv_Col_Id;
		private System.Windows.Forms.DataGridViewTextBoxColumn Nazev;
		private System.Windows.Forms.DataGridViewTextBoxColumn Datum;
		private System.Windows.Forms.DataGridViewTextBoxColumn Cis_Zak;
		private System.Windows.Forms.DataGridViewTextBoxColumn Cis_Vykr;
		private System.Windows.Forms.DataGridViewTextBoxColumn Typ;
		private System.Windows.Forms.DataGridViewTextBoxColumn Poznamka;
		private System.Windows.Forms.DataGridViewTextBoxColumn UserName;
		/// <summary>
		/// Is matched against the Typ column in every query, and the delete button uses it to
		/// choose the module to check.
		/// </summary>
		private string typ = string.Empty;
		public frmLoad( string typ)
			{
			InitializeComponent();
			this.typ = typ;
			}

		private void LoadFormData(object sender, System.EventArgs e)
			{
			// At this point myFilter has no columns, so this first query filters by typ alone.
			LoadGridMyFilter();
			// Typ is hidden before the filter columns are copied, so MujFilterSetSize hides its
			// filter cell too.
			if ( fce.IsUltimate() == false )
				{
				 dgvMrizka.Columns["Typ"].Visible = false;
				}
			wid = dgvMrizka.Columns.Count;
			for ( int i = 0; i < wid; i++ )
				{
				myFilter.Columns.Add( dgvMrizka.Columns[i].Name,dgvMrizka.Columns[i].HeaderText );
				}
			myFilter.Rows.Add( 1 );
			// Only the first five filter cells, Id to Cis_Vykr, stay editable; the rest are greyed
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
			// Subscribed only after the filter columns exist, so the handler never indexes a
			// filter column that is not there yet.
			dgvMrizka.ColumnWidthChanged += MujFilterZmenaSirkyMrizky;
			}

		private void LoadGridMyFilter()
			{
			AdoSQLite Ado = new AdoSQLite();
			Ado.SetConnStringToSaveDb();

			string dotaz = "SELECT * FROM tb_SaveHead WHERE Typ = @modul ";
			
			// Each non-empty cell i adds a LIKE on grid column i's DataPropertyName; for example,
			// 12 in the Cis_Zak cell adds "and cast(Cis_Zak as text) LIKE @Cis_Zak" bound to %12%.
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
			dgvMrizka.AutoGenerateColumns = false;
			dgvMrizka.DataSource = Ado.ReturnDataTable();
			}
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
		/// <summary>
		/// A double-click on a data row (row index not -1) or NAČÍST returns OK. VYMAZAT checks the
		/// module for the typ and asks for confirmation. It then deletes the head row and its
		/// tb_SaveGrid rows, commits and reloads, or rolls back and logs on an exception.
		/// </summary>
		private void InitializeComponent()
			{
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle8 = new System.Windows.Forms.DataGridViewCellStyle();
			this.dgvMrizka = new System.Windows.Forms.DataGridView();
			this.dgv_Col_Id = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.Nazev = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.Datum = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.Cis_Zak = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.Cis_Vykr = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.Typ = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.Poznamka = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.UserName = new System.Windows.Forms.DataGridViewTextBoxColumn();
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
            this.dgv_Col_Id,
            this.Nazev,
            this.Datum,
            this.Cis_Zak,
            this.Cis_Vykr,
            this.Typ,
            this.Poznamka,
            this.UserName});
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
			// dgv_Col_Id
			// 
			this.dgv_Col_Id.DataPropertyName = "Id";
			dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
			this.dgv_Col_Id.DefaultCellStyle = dataGridViewCellStyle1;
			this.dgv_Col_Id.HeaderText = "Id";
			this.dgv_Col_Id.Name = "dgv_Col_Id";
			this.dgv_Col_Id.ReadOnly = true;
			this.dgv_Col_Id.Width = 45;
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
			// Datum
			// 
			this.Datum.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
			this.Datum.DataPropertyName = "Datum";
			this.Datum.HeaderText = "Datum";
			this.Datum.Name = "Datum";
			this.Datum.ReadOnly = true;
			// 
			// Cis_Zak
			// 
			this.Cis_Zak.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
			this.Cis_Zak.DataPropertyName = "Cis_Zak";
			this.Cis_Zak.HeaderText = "Číslo zakázky";
			this.Cis_Zak.Name = "Cis_Zak";
			this.Cis_Zak.ReadOnly = true;
			// 
			// Cis_Vykr
			// 
			this.Cis_Vykr.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
			this.Cis_Vykr.DataPropertyName = "Cis_Vykr";
			this.Cis_Vykr.HeaderText = "Číslo výkresu";
			this.Cis_Vykr.Name = "Cis_Vykr";
			this.Cis_Vykr.ReadOnly = true;
			// 
			// Typ
			// 
			this.Typ.DataPropertyName = "Typ";
			this.Typ.HeaderText = "Typ";
			this.Typ.Name = "Typ";
			this.Typ.ReadOnly = true;
			// 
			// Poznamka
			// 
			this.Poznamka.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
			this.Poznamka.DataPropertyName = "Poznamka";
			this.Poznamka.HeaderText = "Poznámka";
			this.Poznamka.Name = "Poznamka";
			this.Poznamka.ReadOnly = true;
			// 
			// UserName
			// 
			this.UserName.DataPropertyName = "UserName";
			this.UserName.HeaderText = "Uložil";
			this.UserName.Name = "UserName";
			this.UserName.ReadOnly = true;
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
				DialogResult result1 = MessageBox.Show( "Potvrďte odstranění uloženého záznamu.",
					"TPV výpočty" ,
					MessageBoxButtons.YesNo, MessageBoxIcon.Question );
				if ( result1 == DialogResult.No )
					{
					return;
					}
				int idStromu = int.Parse( dgvMrizka[ "dgv_Col_Id", w ].Value.ToString() );
				AdoSQLite Ado = new AdoSQLite();
				try
					{
					Ado.SetConnStringToSaveDb();
					Ado.SetQuery = "DELETE FROM tb_SaveHead WHERE Id=@ID";
					Ado.AddParameter( "ID", idStromu );
					Ado.ExcecuteCommandTransaction();
					Ado.SetQuery = "DELETE FROM tb_SaveGrid WHERE fk_Head=@ID";
					Ado.AddParameter( "ID", idStromu );
					Ado.ExcecuteCommandTransaction();
					Ado.ConfirmTransaction();
					LoadGridMyFilter();
					MessageBox.Show( "Záznam byl vymazán.",
						"TPV výpočty",
						MessageBoxButtons.OK, MessageBoxIcon.Asterisk );
					}
				catch ( Exception err )
					{
					Ado.RejectTransaction();
					new ErrToLog( err, true,"TPV výpočty");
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
			this.myButton1.Text = "NAČÍST";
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
			this.Text = "Načíst uložené výpočty";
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
