using System;
using System.Data;
using System.IO;
using System.Windows.Forms;

public sealed partial class SettingsForm : Form {
	
	public SettingsForm()
	{
		InitializeComponent();
	}
	
	void BtnOKClick(object sender, EventArgs e)
	{
		try {
			tpv.cXML xml = new tpv.cXML();
			eprDb.Clear();
			if (!tpv.fce.IsUltimate()) {
				tpv.App.PathToDb = string.Empty;
			} else if (radDbD.Checked) {
				xml.WriteValue(StringResolver.DecodeString(-1957151045), string.Empty);
			} else {
				// Validation failures return before any other setting is written, so nothing is
				// saved and the form stays open.
				if (!Directory.Exists(boxPathToDb.Text)) {
					eprDb.SetError(boxPathToDb, StringResolver.DecodeString(-1957151017));
					tabPage3.Select();
					return;
				}
				// Both database files must be in the folder. DbFileExists sets the error and shows
				// the tab itself.
				if (!DbFileExists(tpv.fce.dbName()) || !DbFileExists(tpv.fce.dbSaveName())) {
					return;
				}
				xml.WriteValue(StringResolver.DecodeString(-1957151045), boxPathToDb.Text);
			}
			
			int openWinValue = chkOpenWin.Checked ? -1957151123 : -1957151336;
			xml.WriteValue(StringResolver.DecodeString(-1957151154), StringResolver.DecodeString(openWinValue));
			
			int fileTypeValue;
			if (radOW_UR.Checked) {
				fileTypeValue = -1957151321;
			} else if (radOwPDF.Checked) {
				fileTypeValue = -1957151313;
			} else {
				fileTypeValue = -1957151273;
			}
			xml.WriteValue(StringResolver.DecodeString(-1957151356), StringResolver.DecodeString(fileTypeValue));
			
			// An empty combo leaves SelectedValue null and ToString throws. The catch below logs
			// it, values already written stay saved, and the form stays open.
			xml.WriteValue(StringResolver.DecodeString(-1957151296), cmbSaveDb.SelectedValue.ToString());
			// This combo has no ValueMember, so its display text is saved. The same applies to
			// resistanceComboBox below.
			xml.WriteValue(StringResolver.DecodeString(-1957151238), cmSmer.Text);
			xml.WriteValue(StringResolver.DecodeString(-1957151466), cmPila.SelectedValue.ToString());
			xml.WriteValue(StringResolver.DecodeString(-1957151439), cmHusFe.SelectedValue.ToString());
			xml.WriteValue(StringResolver.DecodeString(-1957151441), cmTryskCara.SelectedValue.ToString());
			xml.WriteValue(StringResolver.DecodeString(-1957151410), cmHoraky.SelectedValue.ToString());
			xml.WriteValue(StringResolver.DecodeString(-1957151381), cmPalZpu.SelectedValue.ToString());
			xml.WriteValue(StringResolver.DecodeString(-1957151605), nozzleComboBox.SelectedValue.ToString());
			xml.WriteValue(StringResolver.DecodeString(-1957151579), resistanceComboBox.Text);
			xml.WriteValue(StringResolver.DecodeString(-1957151549), cmbDb.SelectedValue.ToString());
			xml.WriteValue(StringResolver.DecodeString(-1957151516), cmProfil.SelectedValue.ToString());
			xml.WriteValue(StringResolver.DecodeString(-1957151743), cmProfOst.SelectedValue.ToString());
			xml.WriteValue(StringResolver.DecodeString(-1957151711), cmSteh.SelectedValue.ToString());
			Close();
		} catch (Exception ex) {
			new tpv.ErrToLog(ex, true, StringResolver.DecodeString(-1957154814));
		}
	}
	
	bool DbFileExists(string fileName)
	{
		if (File.Exists(boxPathToDb.Text + StringResolver.DecodeString(-1957150987) + fileName)) {
			return true;
		}
		eprDb.SetError(boxPathToDb, string.Format(StringResolver.DecodeString(-1957150979), fileName));
		tabPage3.Select();
		return false;
	}
	
	/// <summary>
	/// Column 0 is the value and column 1 is the label. The table needs at least two columns.
	/// </summary>
	static void BindCombo(ComboBox combo, DataTable table)
	{
		combo.DataSource = table;
		combo.DisplayMember = table.Columns[1].ToString();
		combo.ValueMember = table.Columns[0].ToString();
	}
	
	void OptionsLoad(object sender, EventArgs e)
	{
		tabPage1.Select();
		tpv.AdoSQLite ado = new tpv.AdoSQLite();
		ado.SetQuery = StringResolver.DecodeString(-1957151678);
		DataSet data = ado.ReturnDataSet();
		
		// The table indexes 0 to 12 follow the order of the result sets in the query above.
		DataTable formats = data.Tables[0];
		cmbSaveDb.DataSource = formats;
		cmbSaveDb.DisplayMember = formats.Columns[1].ToString();
		// This combo takes its value from column 2, not column 0 as in BindCombo.
		cmbSaveDb.ValueMember = formats.Columns[2].ToString();
		string format = tpv.fce.GetFormat();
		try {
			// A format not in the list leaves the index at -1. The fallback index 2 needs at least
			// three rows.
			cmbSaveDb.SelectedValue = format;
			if (cmbSaveDb.SelectedIndex == -1) {
				cmbSaveDb.SelectedIndex = 2;
			}
		} catch {
			cmbSaveDb.SelectedIndex = 2;
		}
		
		BindCombo(cmPila, data.Tables[1]);
		tpv.fce.SetComboPila(cmPila);
		
		cmSmer.DataSource = data.Tables[2];
		cmSmer.DisplayMember = StringResolver.DecodeString(-1957153176);
		tpv.fce.SetComboObrob(cmSmer);
		
		DataTable density = data.Tables[3];
		cmHusFe.DataSource = density;
		cmHusFe.DisplayMember = density.Columns[StringResolver.DecodeString(-1957152634)].ToString();
		cmHusFe.ValueMember = density.Columns[StringResolver.DecodeString(-1957152591)].ToString();
		tpv.fce.SetComboHustota(cmHusFe);
		
		BindCombo(cmTryskCara, data.Tables[4]);
		tpv.fce.SetComboTryskani(cmTryskCara);
		
		BindCombo(cmHoraky, data.Tables[5]);
		tpv.fce.SetComboHoraky(cmHoraky);
		
		ado.ReturnDataTable();
		BindCombo(cmPalZpu, data.Tables[6]);
		tpv.fce.SetComboZpusobPal(cmPalZpu);
		
		nozzleComboBox.DataSource = data.Tables[7];
		nozzleComboBox.DisplayMember = StringResolver.DecodeString(-1957152582);
		nozzleComboBox.ValueMember = StringResolver.DecodeString(-1957152604);
		tpv.fce.SetComboNuz(nozzleComboBox);
		
		resistanceComboBox.DisplayMember = StringResolver.DecodeString(-1957152595);
		resistanceComboBox.DataSource = data.Tables[8];
		tpv.fce.SetComboDrsnost(resistanceComboBox);
		
		BindCombo(cmbDb, data.Tables[9]);
		tpv.fce.SetComboZpusobSvar(cmbDb);
		
		BindCombo(cmProfil, data.Tables[10]);
		tpv.fce.SetComboProfil(cmProfil);
		
		BindCombo(cmProfOst, data.Tables[11]);
		tpv.fce.SetComboProfilOst(cmProfOst);
		
		BindCombo(cmSteh, data.Tables[12]);
		tpv.fce.SetComboZpusobSteh(cmSteh);
		
		tpv.cXML xml = new tpv.cXML();
		string value = xml.GetValueFromNod(StringResolver.DecodeString(-1957151154));
		// A missing node counts as checked. ToUpper makes the comparison ignore case.
		chkOpenWin.Checked = value == null || value.ToUpper() == StringResolver.DecodeString(-1957154725);
		
		value = xml.GetValueFromNod(StringResolver.DecodeString(-1957151356));
		// A missing or empty value selects radOW_F. Any unrecognised value selects radOwPDF.
		if (string.IsNullOrEmpty(value)) {
			radOW_F.Checked = true;
		} else if (value == StringResolver.DecodeString(-1957151321)) {
			radOW_UR.Checked = true;
		} else if (value == StringResolver.DecodeString(-1957151273)) {
			radOW_F.Checked = true;
		} else {
			radOwPDF.Checked = true;
		}
		
		// Without the ultimate edition the predefined location is forced, and any stored path is
		// never shown.
		if (!tpv.fce.IsUltimate()) {
			boxPathToDb.Enabled = false;
			radDbD.Enabled = false;
			radDbD.Checked = true;
			radDbH.Enabled = false;
			btnBrowser.Enabled = false;
			return;
		}
		
		value = xml.GetValueFromNod(StringResolver.DecodeString(-1957151045));
		// An empty stored path means the predefined location.
		if (string.IsNullOrEmpty(value)) {
			radDbD.Checked = true;
			return;
		}
		radDbH.Checked = true;
		boxPathToDb.Text = value;
	}
	
	void BtnCancelClick(object sender, EventArgs e)
	{
		Close();
	}
	
	void btnBrowser_Click(object sender, EventArgs e)
	{
		FolderBrowserDialog dialog = new FolderBrowserDialog();
		if (dialog.ShowDialog() == DialogResult.OK) {
			boxPathToDb.Text = dialog.SelectedPath;
			// Picking a folder switches to the custom-folder option.
			radDbH.Checked = true;
		}
	}
}
