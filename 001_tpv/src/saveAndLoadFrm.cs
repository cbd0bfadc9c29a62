/*
 * Copies the values of check boxes, radio buttons, combo boxes, numeric spinners, track bars and
 * named text boxes between a form and a settings file through a cXML helper. Values are keyed by
 * '/Nastaveni/<form name>' or '/Nastaveni/<form name>/<profile>' plus the control name. Saving
 * walks the control tree recursively and writes one value per supported control. Loading goes the
 * other way: it takes each stored entry and searches the form's tree for the control of that name.
 * The overloads that take a form set the Xml and frmName fields, and the overloads taking a name
 * array reuse them, so one of the former must run first.
 */
using System;
using System.Xml;
using System.Windows.Forms;
using System.Collections.Generic;

namespace tpv
{
    public class saveAndLoadFrm
    {
        /// <summary>
        /// Created anew on each load or save that takes a form, and null until the first such call.
        /// </summary>
        private cXML Xml;
        /// <summary>
        /// Either the form name or 'form name/profile'; it is appended after '/Nastaveni/' to form
        /// every path.
        /// </summary>
        private string frmName;
        /// <summary>
        /// True means combo boxes use SelectedIndex, false means SelectedValue; the overloads with
        /// an indexValue argument overwrite it for all later calls as well.
        /// </summary>
        private bool _cboIndexvalue = true;
        /// <summary>
        /// Empty means the cXML helper keeps its own path; any other value is passed to it.
        /// </summary>
        private string path = string.Empty;

        public saveAndLoadFrm()
        {
        }
        public bool CboIndexValue
        {
            set { _cboIndexvalue = value; }
        }
        public string Path
        {
            get { return path; }
            set { path = value; }
        }
        public void LoadFormControls(Form form)
        {
            Xml = new cXML();
            if (path.Length != 0)
            {
                Xml.Path = path;
            }

            frmName = form.Name;
            //nacteni atributu formulare
            Dictionary<string, string> drObj = new Dictionary<string, string>();
            // Each key of the returned dictionary is treated as a control name and each value as
            // that control's stored text.
            drObj = Xml.GetValuesFromNode("/Nastaveni/" + frmName);

            Control ctrl;
            foreach (KeyValuePair<string, string> pair in drObj)
            {
                // Each entry has its own try, so a value that fails to parse or that the control
                // rejects is skipped silently and the loop goes on.
                try
                {
                    // GetControl returns null for an unknown name, so every type test below is
                    // false and the entry is ignored. This overload does not restore text boxes.
                    ctrl = GetControl(form, pair.Key);
                    if (ctrl is CheckBox)
                    {
                        CheckBox chb = (CheckBox)ctrl;
                        chb.Checked = bool.Parse(pair.Value);
                    }
                    if (ctrl is RadioButton)
                    {
                        RadioButton rdb = (RadioButton)ctrl;
                        rdb.Checked = bool.Parse(pair.Value);
                    }
                    if (ctrl is ComboBox)
                    {
                        ComboBox cbo = (ComboBox)ctrl;
                        // In index mode the text is parsed as an int; otherwise the raw string is
                        // assigned as SelectedValue.
                        if (_cboIndexvalue)
                            cbo.SelectedIndex = int.Parse(pair.Value);
                        else
                            cbo.SelectedValue = pair.Value;
                    }
                    if (ctrl is NumericUpDown)
                    {
                        NumericUpDown nud = (NumericUpDown)ctrl;
                        // NumericUpDown and TrackBar throw on a value outside Minimum..Maximum,
                        // and the catch then leaves the old value in place.
                        nud.Value = decimal.Parse(pair.Value);
                    }
                    if (ctrl is TrackBar)
                    {
                        TrackBar tb = (TrackBar)ctrl;
                        tb.Value = int.Parse(pair.Value);
                    }
                }
                catch { }
            }
        }
        public void LoadFormControls(Form form, Control control, string profil)
        {
            Xml = new cXML();
            if (path.Length != 0)
            {
                Xml.Path = path;
            }

            frmName = form.Name;
            // Profiles sit one level below the form node, e.g. '/Nastaveni/Main/Profile1'.
            frmName = frmName + "/" + profil;


            //nacteni atributu formulare
            Dictionary<string, string> drObj = new Dictionary<string, string>();
            drObj = Xml.GetValuesFromNode("/Nastaveni/" + frmName);

            Control ctrl;
            foreach (KeyValuePair<string, string> pair in drObj)
            {
                try
                {
                    ctrl = GetControl(form, pair.Key);
                    // Unlike the form-wide overload, this one also restores TextBox text.
                    if (ctrl is TextBox)
                    {
                        TextBox txb = (TextBox)ctrl;
                        txb.Text = pair.Value;
                    }
                    if (ctrl is CheckBox)
                    {
                        CheckBox chb = (CheckBox)ctrl;
                        chb.Checked = bool.Parse(pair.Value);
                    }
                    if (ctrl is RadioButton)
                    {
                        RadioButton rdb = (RadioButton)ctrl;
                        rdb.Checked = bool.Parse(pair.Value);
                    }
                    if (ctrl is ComboBox)
                    {
                        ComboBox cbo = (ComboBox)ctrl;
                        // When nothing is selected, SelectedValue is null, so the GetType call
                        // below throws and the catch skips the entry.
                        if(_cboIndexvalue)
                        {
                            cbo.SelectedIndex = int.Parse(pair.Value);
                        }
                        else
                        {
                            // Mono matches SelectedValue by type too: the text becomes the type
                            // of the bound values (SQLite ids are Int64).
                            cbo.SelectedValue = Convert.ChangeType(pair.Value, cbo.SelectedValue.GetType());
                        }
                    }
                    if (ctrl is NumericUpDown)
                    {
                        NumericUpDown nud = (NumericUpDown)ctrl;
                        nud.Value = decimal.Parse(pair.Value);
                    }
                    if (ctrl is TrackBar)
                    {
                        TrackBar tb = (TrackBar)ctrl;
                        tb.Value = int.Parse(pair.Value);
                    }
                }
                catch { }
            }
        }
        public void LoadFormControls(Form form, Control control, string profil, bool indexValue)
        {
            // The mode set here stays in force for later calls on this object.
            _cboIndexvalue = indexValue;
            LoadFormControls(form, control, profil);
        } 
        public void LoadFormControls(Form form, string[] nazvyPrvku)
        {
            // Relies on Xml and frmName from an earlier call. There is no try here, so a failed
            // parse ends the loop with an exception.
            for (int i = 0; i < nazvyPrvku.Length; i++)
            {

                // The value is tested for null only for combo boxes, which are then left
                // unchanged, and for spinners, which get 1; the other types parse it directly.
                string value = Xml.GetValueFromNod("/Nastaveni/" + frmName + "/" + nazvyPrvku[i]);
                Control ctrl = GetControl(form, nazvyPrvku[i]);

                if (ctrl is TextBox)
                {
                    TextBox txb = (TextBox)ctrl;
                    txb.Text = value;
                }
                if (ctrl is CheckBox)
                {
                    CheckBox chb = (CheckBox)ctrl;
                    chb.Checked = bool.Parse(value);
                }
                if (ctrl is RadioButton)
                {
                    RadioButton rdb = (RadioButton)ctrl;
                    rdb.Checked = bool.Parse(value);
                }
                if (ctrl is ComboBox)
                {
                    ComboBox cbo = (ComboBox)ctrl;
                    if (value != null)
                    {
                        if (_cboIndexvalue)
                            cbo.SelectedIndex = int.Parse(value);
                        else
                            cbo.SelectedValue = value;
                    }
                }
                if (ctrl is NumericUpDown)
                {
                    NumericUpDown nud = (NumericUpDown)ctrl;
                    if (value == null)
                    {
                        nud.Value = 1;
                    }
                    else
                    {
                        nud.Value = decimal.Parse(value);
                    }
                }

                if (ctrl is TrackBar)
                {
                    TrackBar tb = (TrackBar)ctrl;
                    tb.Value = int.Parse(value);
                }
            }
        }

       
        /// <summary>
        /// Depth-first search over the form's control tree. The first control whose Name equals
        /// pName wins, and null is returned when none matches.
        /// </summary>
        private Control GetControl(Form o, string pName)
        {
            foreach (Control oo in o.Controls)
            {
                Control ooo = GetConItem(o, oo, pName);
                if (ooo != null)
                {

                    return ooo;
                }
            }
            return null;
        }
        private Control GetConItem(Form o, Control oo, string pName)
        {
            // A match on the control itself is returned before its children are searched.
            if (oo.Name == pName)
            {
                return oo;
            }

            foreach (Control oi in oo.Controls)
            {

                Control ooo = GetConItem(o, oi, pName);
                if (ooo != null)
                {
                    return ooo;
                }
            }
            return null;
        }

        /// <summary>
        /// ulozeni vlastnosti jednotlivych prvku formu
        /// </summary>
        /// <param name="form"></param>
        public void SaveFormControls(Form form)
        {

            // Writes every supported control of the whole form under '/Nastaveni/<form name>'.
            Xml = new cXML();
            if (path.Length != 0)
            {
                Xml.Path = path;
            }
            frmName = form.Name;
            try
            {
                // An exception from any control stops the rest of the walk and is passed to
                // ErrToLog with this method's name.
                foreach (Control ctrl in form.Controls)
                {
                    SaveControls(ctrl);
                }
            }
            catch (Exception ex)
            {
                new ErrToLog(ex, "saveAndLoadFrm.SaveFormControls()", true);
            }
        }
        public void SaveFormControls(Form form, Control control, string profil)
        {
            Xml = new cXML();
            if (path.Length != 0)
            {
                Xml.Path = path;
            }

            frmName = form.Name;
            frmName = frmName + "/" + profil;
            try
            {
                // Only the children of control are walked, not control itself, and the values go
                // under the profile node.
                foreach (Control ctrl in control.Controls)
                {
                    SaveControls(ctrl);
                }
            }
            catch (Exception ex)
            {
                new ErrToLog(ex, "saveAndLoadFrm.SaveFormControls()", true);
            }
        }
        public void SaveFormControls(Form form, Control control, string profil,bool indexValue)
        {
            // As with the matching load overload, the combo box mode persists.
            _cboIndexvalue = indexValue;
            SaveFormControls(form, control, profil);
        } 
        public void SaveFormControls(Form form, string[] nazvyPrvku)
        {
            // Looks each name up anywhere in the form's tree. A name with no control gives null,
            // which matches no branch, so nothing is written.
            for (int i = 0; i < nazvyPrvku.Length; i++)
            {
                Control ctrl = GetControl(form, nazvyPrvku[i]);
                if (ctrl is TextBox)
                {
                    TextBox txb = (TextBox)ctrl;
                    if (ctrl.Name != string.Empty)
                    {
                        Xml.WriteValue("/Nastaveni/" + frmName + "/" + ctrl.Name, txb.Text);
                    }
                }
                else
                {
                    if (ctrl is CheckBox)
                    {
                        CheckBox chb = (CheckBox)ctrl;
                        Xml.WriteValue("/Nastaveni/" + frmName + "/" + ctrl.Name, chb.Checked.ToString());
                    }
                    else
                        if (ctrl is RadioButton)
                        {
                            RadioButton rdb = (RadioButton)ctrl;
                            Xml.WriteValue("/Nastaveni/" + frmName + "/" + ctrl.Name, rdb.Checked.ToString());
                        }
                        else
                            if (ctrl is ComboBox)
                            {
                                ComboBox cbo = (ComboBox)ctrl;
                                if (_cboIndexvalue)
                                {
                                    Xml.WriteValue("/Nastaveni/" + frmName + "/" + ctrl.Name, cbo.SelectedIndex.ToString());
                                }
                                else
                                {
                                    // In value mode, a combo box with no SelectedValue stores its
                                    // index instead, e.g. '-1' when nothing is selected.
                                    Xml.WriteValue("/Nastaveni/" + frmName + "/" + ctrl.Name, cbo.SelectedValue == null ? cbo.SelectedIndex.ToString() : cbo.SelectedValue.ToString());
                                }
                            }
                            else
                                if (ctrl is NumericUpDown)
                                {
                                    NumericUpDown nud = (NumericUpDown)ctrl;
                                    Xml.WriteValue("/Nastaveni/" + frmName + "/" + ctrl.Name, nud.Value.ToString());
                                }
                                else
                                    if (ctrl is TrackBar)
                                    {
                                        TrackBar tb = (TrackBar)ctrl;
                                        Xml.WriteValue("/Nastaveni/" + frmName + "/" + ctrl.Name, tb.Value.ToString());
                                    }
                }
            }
        }

        private void SaveControls(Control p)
        {
            if (p is TextBox)
            {
                TextBox txb = (TextBox)p;
                // Unnamed text boxes are skipped, since their path would end in a bare '/'; the
                // other control types are written without this check.
                if (p.Name != string.Empty)
                {
                    Xml.WriteValue("/Nastaveni/" + frmName + "/" + p.Name, txb.Text);
                }
            }
            else
            {
                // The type tests are exclusive, so each control writes at most one value.
                if (p is CheckBox)
                {
                    CheckBox chb = (CheckBox)p;
                    Xml.WriteValue("/Nastaveni/" + frmName + "/" + p.Name, chb.Checked.ToString());
                }
                else
                    if (p is RadioButton)
                    {
                        RadioButton rdb = (RadioButton)p;
                        Xml.WriteValue("/Nastaveni/" + frmName + "/" + p.Name, rdb.Checked.ToString());
                    }
                    else
                        if (p is ComboBox)
                        {
                            ComboBox cbo = (ComboBox)p;
                            if (_cboIndexvalue)
                            {
                                Xml.WriteValue("/Nastaveni/" + frmName + "/" + p.Name, cbo.SelectedIndex.ToString());
                            }
                            else
                            {
                                if (cbo.SelectedValue == null)
                                {
                                    Xml.WriteValue("/Nastaveni/" + frmName + "/" + p.Name, cbo.SelectedIndex.ToString());
                                }
                                else
                                {
                                    Xml.WriteValue("/Nastaveni/" + frmName + "/" + p.Name, cbo.SelectedValue.ToString());
                                }
                            }
                        }
                        else
                            if (p is NumericUpDown)
                            {
                                NumericUpDown nud = (NumericUpDown)p;
                                Xml.WriteValue("/Nastaveni/" + frmName + "/" + p.Name, nud.Value.ToString());
                            }
                            else
                                if (p is TrackBar)
                                {
                                    TrackBar tb = (TrackBar)p;
                                    Xml.WriteValue("/Nastaveni/" + frmName + "/" + p.Name, tb.Value.ToString());
                                }
            }
            // Children are always visited, so controls inside panels, group boxes or tab pages are
            // saved too.
            foreach (Control ctrl in p.Controls)
            {
                SaveControls(ctrl);
            }
        }

    }
}
