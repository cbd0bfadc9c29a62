/*
 * Edits the one row of system-wide coefficients (Idecko = 1) in TPV_Konst_Parametry. LoadForm
 * fills four text boxes from that row. MyButtonUpdate_Click checks the four values and asks for
 * confirmation. It then replaces the row with a delete followed by an insert that carries audit
 * fields, and closes the form. Reading, checking and writing all use the same mapping: textBox1
 * SvarKoef, textBox2 KoefPOij, textBox3 KoefMatL, textBox4 KoefSluzba.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

namespace tpv
	{
	public class frmKoefSvar : System.Windows.Forms.Form
		{
		private System.ComponentModel.IContainer components;
		private MylblGradient myLabel1;
		private MyButton myButton1;
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.TextBox textBox1;
		private MyButton myButton2;
		private System.Windows.Forms.Label label2;
		private System.Windows.Forms.TextBox textBox2;
		private System.Windows.Forms.Label label3;
		private System.Windows.Forms.Label label4;
		private System.Windows.Forms.TextBox textBox3;
		private System.Windows.Forms.TextBox textBox4;
		/// <summary>
		/// Marks each text box that fails the number check, and is cleared at the start of every
		/// save attempt.
		/// </summary>
		private System.Windows.Forms.ErrorProvider errorProvider;
		public frmKoefSvar()
			{
			InitializeComponent();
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
            this.components = new System.ComponentModel.Container();
            this.label1 = new System.Windows.Forms.Label();
            this.textBox1 = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.textBox2 = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.textBox3 = new System.Windows.Forms.TextBox();
            this.textBox4 = new System.Windows.Forms.TextBox();
            this.errorProvider = new System.Windows.Forms.ErrorProvider(this.components);
            this.myButton2 = new tpv.MyButton();
            this.myButton1 = new tpv.MyButton();
            this.myLabel1 = new tpv.MylblGradient();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(13, 67);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(58, 13);
            this.label1.TabIndex = 7;
            this.label1.Text = "KOEF SVAR";
            // 
            // textBox1
            // 
            this.textBox1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.textBox1.Location = new System.Drawing.Point(143, 65);
            this.textBox1.Name = "textBox1";
            this.textBox1.Size = new System.Drawing.Size(120, 20);
            this.textBox1.TabIndex = 0;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(13, 93);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(62, 13);
            this.label2.TabIndex = 7;
            this.label2.Text = "KOEF POij";
            // 
            // textBox2
            // 
            this.textBox2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.textBox2.Location = new System.Drawing.Point(143, 91);
            this.textBox2.Name = "textBox2";
            this.textBox2.Size = new System.Drawing.Size(120, 20);
            this.textBox2.TabIndex = 1;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(13, 119);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(119, 13);
            this.label3.TabIndex = 7;
            this.label3.Text = "KOEF MATERIALU  1 PM";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(13, 145);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(69, 13);
            this.label4.TabIndex = 7;
            this.label4.Text = "KOEF SLUŽBA";
            // 
            // textBox3
            // 
            this.textBox3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.textBox3.Location = new System.Drawing.Point(143, 117);
            this.textBox3.Name = "textBox3";
            this.textBox3.Size = new System.Drawing.Size(120, 20);
            this.textBox3.TabIndex = 2;
            // 
            // textBox4
            // 
            this.textBox4.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.textBox4.Location = new System.Drawing.Point(143, 143);
            this.textBox4.Name = "textBox4";
            this.textBox4.Size = new System.Drawing.Size(120, 20);
            this.textBox4.TabIndex = 3;
            // 
            // errorProvider
            // 
            this.errorProvider.ContainerControl = this;
            // 
            // myButton2
            // 
            this.myButton2.BackColor = System.Drawing.Color.Gainsboro;
            this.myButton2.CornerRadius = 3;
            this.myButton2.Location = new System.Drawing.Point(281, 99);
            this.myButton2.Name = "myButton2";
            this.myButton2.RoundCorners = tpv.Corners.All;
            this.myButton2.Size = new System.Drawing.Size(101, 23);
            this.myButton2.TabIndex = 5;
            this.myButton2.Text = "Storno";
            this.myButton2.Click += new System.EventHandler(this.DlgCancelClick);
            // 
            // myButton1
            // 
            this.myButton1.BackColor = System.Drawing.Color.Gainsboro;
            this.myButton1.CornerRadius = 3;
            this.myButton1.Location = new System.Drawing.Point(281, 65);
            this.myButton1.Name = "myButton1";
            this.myButton1.RoundCorners = tpv.Corners.All;
            this.myButton1.Size = new System.Drawing.Size(101, 23);
            this.myButton1.TabIndex = 4;
            this.myButton1.Text = "ULOŽIŤ ?";
            this.myButton1.Click += new System.EventHandler(this.MyButtonUpdate_Click);
            // 
            // myLabel1
            // 
            this.myLabel1.Barva1 = System.Drawing.Color.LightGray;
            this.myLabel1.Barva2 = System.Drawing.Color.Black;
            this.myLabel1.BarvaPera = System.Drawing.Color.Black;
            this.myLabel1.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.myLabel1.ForeColor = System.Drawing.Color.White;
            this.myLabel1.LinGradMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.myLabel1.Location = new System.Drawing.Point(0, 0);
            this.myLabel1.Name = "myLabel1";
            this.myLabel1.Size = new System.Drawing.Size(395, 49);
            this.myLabel1.TabIndex = 5;
            this.myLabel1.Text = "FRM. PARAMETRY PRO KOEFICIENTY";
            this.myLabel1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // frmKoefSvar
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(390, 178);
            this.Controls.Add(this.textBox4);
            this.Controls.Add(this.textBox3);
            this.Controls.Add(this.textBox2);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.textBox1);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.myButton2);
            this.Controls.Add(this.myButton1);
            this.Controls.Add(this.myLabel1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmKoefSvar";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.Text = "Parametry pro koeficienty ";
            this.Load += new System.EventHandler(this.LoadForm);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
			}
		#endregion	// Designer
		private void DlgCancelClick( object sender, System.EventArgs e )
			{
			Close();
			}
		/// <summary>
		/// Reads the first row the query returns and shows only the four coefficient columns, not
		/// the selected audit columns.
		/// </summary>
		private void LoadForm( object sender, EventArgs e )
			{
			AdoSQLite Ado = new AdoSQLite();
			Ado = new AdoSQLite();
			Ado.SetQuery = "select SvarKoef, KoefPOij, KoefMatL, KoefSluzba, UserIns, DatIns, UserUpd, DatUpd   from TPV_Konst_Parametry WHERE Idecko = 1";
			System.Data.DataTable Dt = Ado.ReturnDataTable();
			textBox2.Text = Dt.Rows[0]["KoefPOij"].ToString();
			textBox1.Text = Dt.Rows[0]["SvarKoef"].ToString();
			textBox4.Text = Dt.Rows[0]["KoefSluzba"].ToString();
			textBox3.Text = Dt.Rows[0]["KoefMatL"].ToString();
			}

		private void MyButtonUpdate_Click( object sender, EventArgs e )
			{
			// Counts the failed boxes, so every bad value is marked before the method returns, not
			// only the first one.
			int ErrRow = 0;
			errorProvider.Clear();
			if ( fce.IsDouble( textBox2.Text ) == false )
				{
				errorProvider.SetError( textBox2, "Není číslo." );
				ErrRow++;
				}
			if ( fce.IsDouble( textBox1.Text ) == false )
				{
				errorProvider.SetError( textBox1, "Není číslo." );
				ErrRow++;
				}
			if ( fce.IsDouble( textBox4.Text ) == false )
				{
				errorProvider.SetError( textBox4, "Není číslo." );
				ErrRow++;
				}
			if ( fce.IsDouble( textBox3.Text ) == false )
				{
				errorProvider.SetError( textBox3, "Není číslo." );
				ErrRow++;
				}
			if ( ErrRow > 0 )
				{
				return;
				}
			DialogResult result1 = MessageBox.Show( "Potvrďte změnu celosystémových koeficientů !",
			"Ostružiník 4 PLUS" ,
				MessageBoxButtons.YesNo, MessageBoxIcon.Question );
			if ( result1 == DialogResult.No )
				{
				return;
				}
			// Provedu zmìnu
			AdoSQLite Ado = new AdoSQLite();
			Ado.SetQuery = "DELETE FROM TPV_Konst_Parametry WHERE Idecko = @ID ";
			Ado.AddParameter( "ID", 1 );
			Ado.ExcecuteCommandTransaction();
			Ado.SetQuery = "INSERT INTO [TPV_Konst_Parametry] " +
			"([Idecko], [KoefPOij],[SvarKoef],[KoefSluzba], [KoefMatL],  [DatIns], [UserIns], [PCIns], [UserNTIns], [UserWinIns] ) " +
			"VALUES (@Id, @KoefPOij, @SvarKoef,@KoefSluzba, @KoefMatL, @DatIns, @UserIns, @PCIns, @UserNTIns, @UserWinIns)";
			Ado.AddParameter( "ID", 1 );
			Ado.AddParameterAsDouble( "KoefPOij", textBox2.Text );
			Ado.AddParameterAsDouble( "SvarKoef", textBox1.Text );
			Ado.AddParameterAsDouble( "KoefSluzba", textBox4.Text );
			Ado.AddParameterAsDouble( "KoefMatL", textBox3.Text );
			// The application logon name is stored twice, in UserIns and UserWinIns, next to the
			// machine name and the OS user name.
			Ado.AddParameter( "DatIns",DateTime.Now );
			Ado.AddParameter( "UserIns", tpv.App.LogonName );
			Ado.AddParameter( "PCIns", System.Environment.MachineName );
			Ado.AddParameter("UserNTIns", System.Environment.UserName );
			Ado.AddParameter("UserWinIns", tpv.App.LogonName );
			Ado.ExcecuteCommandTransaction();

		
			// The commit comes after both commands, so the delete and the insert are confirmed
			// together.
			Ado.ConfirmTransaction();
			Close();
			}
		}
	}
