/*
 * Keeps one XmlDocument of application settings rooted at a Nastaveni element, and reads or writes
 * values under /Nastaveni/<form name>/<control name> or under paths the caller supplies. Reads
 * fall back to a caller default when a node is missing. The control overloads also parse the
 * stored text, and clamp it for combo boxes, numeric spinners and tab controls. Every write
 * creates any missing elements through ForceXPath and then saves the whole document to disk
 * straight away. To restore a window, call GetFormSize before GetFormLocation, because the
 * position checks use the form's current Height and Width.
 */
using System;
using System.Windows.Forms;
using System.Xml;

namespace tpv
{
    /// <summary>
    /// trida slouzi pro praci s konfiguracnim XML souborem
    /// ktery obsahuje rozlozeni komponent formu a posledni
    /// pouzitim hodnotami
    /// </summary>
    public class SaveSettingsToXML
    {
        #region private variables
        /// <summary>
        /// Held for the object's lifetime, and every read queries this in-memory copy, so later
        /// changes to the file by anything else are not seen.
        /// </summary>
        private XmlDocument xml = new XmlDocument();
        /// <summary>
        /// The default file is Settings\appsettings.xml under the application base directory.
        /// </summary>
        private string xmlFilePath = AppDomain.CurrentDomain.BaseDirectory + "Settings\\appsettings.xml";
        /// <summary>
        /// Prefix for every path; it begins and ends with a slash, so callers append 'Form/Control'
        /// directly.
        /// </summary>
        private string rootNode = "/Nastaveni/";
        #endregion
        
        #region constructors
        /// <summary>
        /// vychozi konstruktor
        /// </summary>
        public SaveSettingsToXML()
        {
            // A missing or unreadable file is not an error: the catch substitutes an empty
            // Nastaveni root, and the file is written on the first save.
            try
            {
                xml.Load(xmlFilePath);
            }
            catch
            {
                xml.LoadXml("<Nastaveni></Nastaveni>");
            }
        }
        /// <summary>
        /// konstruktor s parametry
        /// </summary>
        /// <param name="documentPath"></param>
        public SaveSettingsToXML(string documentPath)
        {
            // The path is stored before loading, so later saves go to this file even when loading
            // fails.
            xmlFilePath = documentPath;
            try
            {
                xml.Load(xmlFilePath);
            }
            catch
            {
                xml.LoadXml("<Nastaveni></Nastaveni>");
            }
        }
        #endregion
        /// <summary>
        /// ziskani/nastaveni umisteni xml souboru
        /// </summary>
        public string Path
        {
            // This only changes where saves go; the document already loaded is not reloaded from
            // the new path.
            set { xmlFilePath = value; }
            get { return xmlFilePath; }
        }
        #region settings in xml file
        /// <summary>
        /// nacteni int hodnoty z xml souboru pomoci xPath adresy
        /// </summary>
        /// <param name="xPath">adresa hodnoty v xml souboru</param>
        /// <param name="defaultValue">vychozi hodnota</param>
        /// <returns></returns>
        public int GetSetting(string xPath, int defaultValue)
        {
            // Reads through the string overload and converts with Convert.ToInt16, so the stored
            // text must be a number from -32768 to 32767; other text throws, because this overload
            // has no catch. Example: stored '600' gives 600, and a missing node gives defaultValue
            // back.
            return Convert.ToInt16(GetSetting(xPath, Convert.ToString(defaultValue)));
        }
        /// <summary>
        /// nacteni string z xml souboru
        /// </summary>
        /// <param name="xPath">adresa hodnoty v xml souboru</param>
        /// <param name="defaultValue">vychozi hodnota</param>
        /// <returns></returns>
        public string GetSetting(string xPath, string defaultValue)
        {
            // Paths without the '/Nastaveni/' prefix get it added. Example: 'Main/Height' becomes
            // '/Nastaveni/Main/Height', while a full path is left as it is.
            if (xPath.IndexOf(rootNode) == -1)
                xPath = rootNode + xPath;
            XmlNode node = xml.SelectSingleNode(xPath);

            // The InnerText of the first matching node is returned even when it is empty; only a
            // missing node yields the default.
            if (node != null)
                return node.InnerText;

            return defaultValue;
        }
        /// <summary>
        /// nacteni int hodnoty, je osetren maximalni, minimalni pocet, velikost, itemIndex
        /// </summary>
        /// <param name="f">form</param>
        /// <param name="c">combobox|numbericUpDown</param>
        /// <param name="defaultValue">vychozi hodnota</param>
        /// <returns></returns>
        public int GetSetting(Form f, Control c, int defaultValue)
        {
            try
            {

                // The stored text is read with the default, as text, as its fallback, and then
                // narrowed by control type below. Parse or overflow errors land in the catch and
                // return defaultValue.
                int returnValue = Convert.ToInt16(GetSetting(f, c, defaultValue.ToString()));
                if (c is ComboBox)
                {
                    ComboBox cbo = (ComboBox)c;
                    // Valid indexes run from 0 to Count-1; an empty list gives -1 here.
                    int maxValue = cbo.Items.Count - 1;

                    // A stored index that is too high falls back to the default, and the default
                    // is itself capped at the last index. Example: 5 items (max 4), stored 7 and
                    // default 2 give 2; a default of 9 would give 4. Negative stored values are
                    // not changed.
                    if (maxValue < returnValue)
                    {
                        returnValue = defaultValue;
                        if (maxValue < returnValue)
                            returnValue = maxValue;
                    }
                }
                else
                    if (c is NumericUpDown)
                    {
                        NumericUpDown num = (NumericUpDown)c;
                        // The bounds are cast to int, which drops any fraction. The value is then
                        // clamped into that range: stored 150 with Maximum 100 gives 100.
                        int maxValue = (int)num.Maximum;
                        int minValue = (int)num.Minimum;

                        if (returnValue > maxValue)
                            returnValue = maxValue;

                        if (returnValue < minValue)
                            returnValue = minValue;
                    }
                    else
                        if (c is TabControl)
                        {
                            TabControl tab = (TabControl)c;
                            // Same rule as for the combo box, counted against the tab pages.
                            int maxValue = tab.TabCount - 1;

                            if (maxValue < returnValue)
                            {
                                returnValue = defaultValue;
                                if (maxValue < returnValue)
                                    returnValue = maxValue;
                            }
                        }
                return returnValue;
            }
            catch
            {
                return defaultValue;
            }
        }
        /// <summary>
        /// nacteni boolean hodnoty
        /// </summary>
        /// <param name="f">form</param>
        /// <param name="c">checkBox|RadioButton</param>
        /// <param name="defaultValue">vychozi hodnota</param>
        /// <returns></returns>
        public bool GetSetting(Form f, Control c, bool defaultValue)
        {
            try
            {
                // Convert.ToBoolean accepts the 'True'/'False' text that SaveSetting(Form,
                // Control) writes; any other text returns the default through the catch.
                return Convert.ToBoolean(GetSetting(f, c, defaultValue.ToString()));
            }
            catch
            {
                return defaultValue;
            }
        }
        /// <summary>
        /// nacteni string hodnoty
        /// </summary>
        /// <param name="f">form</param>
        /// <param name="c">textBox|ComboBox</param>
        /// <param name="defaultValue">vychozi hodnota</param>
        /// <returns></returns>
        public string GetSetting(Form f, Control c, string defaultValue)
        {
            // The path is built directly from the form and control names with no prefix check,
            // e.g. '/Nastaveni/Main/chkPrint'.
            string xPath = rootNode + f.Name + "/" + c.Name;
            XmlNode node = xml.SelectSingleNode(xPath);

            if (node != null)
                return node.InnerText;

            return defaultValue;
        }

        #region GetForm()
        /// <summary>
        /// vraci vysku ulozenou v xml souboru 
        /// </summary>
        /// <param name="f">Form</param>
        /// <returns>int</returns>
        public int GetFormHeight(Form f)
        {
            string oXPath = rootNode + f.Name + "/Height";
            // The form's present height is the default when nothing is stored.
            int CurrentHeight = GetSetting(oXPath, f.Height);
            int VirtualHeight = SystemInformation.VirtualScreen.Height;
            int MinHeight = int.Parse(f.MinimumSize.Height.ToString());

            // The stored height is capped at the virtual screen height and then raised to the
            // form's MinimumSize, so the minimum wins when both apply. Example: stored 2000,
            // screen 1080 and minimum 400 give 1080; stored 200 gives 400.
            if (CurrentHeight > VirtualHeight)
                CurrentHeight = VirtualHeight;

            if (MinHeight > CurrentHeight)
                CurrentHeight = MinHeight;

            return CurrentHeight;
        }        
        /// <summary>
        /// vraci sirku ulozenou v xml souboru
        /// </summary>
        /// <param name="f">Form</param>
        /// <returns>int</returns>
        public int GetFormWidth(Form f)
        {
            string oXPath = rootNode + f.Name + "/Width";
            int CurrentWidth = GetSetting(oXPath, f.Width);
            int VirtualWidth = SystemInformation.VirtualScreen.Width;
            int MinWidth = int.Parse(f.MinimumSize.Width.ToString()); ;

            // Same capping as GetFormHeight, against the virtual screen width and the minimum
            // width.
            if (CurrentWidth > VirtualWidth)
                CurrentWidth = VirtualWidth;

            if (MinWidth > CurrentWidth)
                CurrentWidth = MinWidth;

            return CurrentWidth;
        }
        /// <summary>
        /// vraci umisteni responsivniho okna (top)
        /// </summary>
        /// <param name="f">Form</param>
        /// <returns></returns>
        private int GetFormTop(Form f)
        {
            string oXPath = rootNode + f.Name + "/Top";
            int CurrentTop = GetSetting(oXPath, f.Top);
            int Height = f.Height;
            int VirtualHeight = SystemInformation.VirtualScreen.Height;

            // A negative stored top is replaced by the form's current top.
            if (CurrentTop < 0)
                CurrentTop = f.Top;

            // Moves the window up so that its bottom edge stays within the virtual screen height.
            // Example: top 900, height 300 and screen height 1080 give 780. This uses f.Height, so
            // the height must be restored first.
            if (CurrentTop + Height > VirtualHeight)
                CurrentTop = VirtualHeight - Height;

            return CurrentTop;
        }
        /// <summary>
        /// vraci umisteni responsivniho okna (left)
        /// </summary>
        /// <param name="f">Form</param>
        /// <returns></returns>
        private int GetFormLeft(Form f)
        {
            string oXPath = rootNode + f.Name + "/Left";
            int CurrentLeft = GetSetting(oXPath, f.Left);
            int Width = f.Width;
            int VirtualWidth = SystemInformation.VirtualScreen.Width;

            // Same rules as GetFormTop, applied horizontally with the form's current width.
            if (CurrentLeft < 0)
                CurrentLeft = f.Left;

            if (CurrentLeft + Width > VirtualWidth)
                CurrentLeft = VirtualWidth - Width;
            return CurrentLeft;
        }
        /// <summary>
        /// vraci velikost responsivniho okna
        /// </summary>
        /// <param name="f">Form</param>
        public void GetFormSize(Form f)
        {
            try
            {
                // Enum.Parse turns the stored name back into a FormWindowState. 'Normal' is used
                // when nothing is stored, and a name that does not parse falls into the catch,
                // which sets Normal.
                f.WindowState = (FormWindowState)Enum.Parse(typeof(FormWindowState), GetSetting(f.Name + "/WindowState", "Normal"));
                // A maximized form keeps its current Height and Width; the stored ones apply only
                // to a normal window.
                if (f.WindowState == FormWindowState.Maximized) return;
            }
            catch
            {
                f.WindowState = FormWindowState.Normal;
            }
            // Height and Width are set after WindowState, so they apply to the normal window.
            f.Height = GetFormHeight(f);
            f.Width = GetFormWidth(f);
        }
        /// <summary>
        /// vraci pozici responsivniho okna
        /// </summary>
        /// <param name="f">Form</param>
        public void GetFormLocation(Form f)
        {
            //ponastaveni polohy
            f.Top = this.GetFormTop(f);
            f.Left = this.GetFormLeft(f);
        }
        /// <summary>
        /// vraci hodnoty pro RadioButton
        /// </summary>
        /// <param name="f">Form</param>
        public void GetAllRadionButton(Form f)
        {
            // Starts the recursive walk at each top-level control, so radio buttons nested in
            // containers are restored too.
            foreach (Control ctrl in f.Controls)
            {
                AllRadioButton(f, ctrl);
            }
        }

        private void AllRadioButton(Form f, Control p)
        {
            if (p is System.Windows.Forms.RadioButton)
            {
                RadioButton myButton = (RadioButton)p;
                // The button's current Checked state is the default when its node is missing.
                myButton.Checked = GetSetting(f, myButton, myButton.Checked);
            }

            // Recurses into every control's children, including those of a control that matched
            // above.
            foreach (Control ctrl in p.Controls)
            {
                AllRadioButton(f, ctrl);
            }

        }
        #endregion
        #endregion

        #region save
        /// <summary>
        /// ulozeni int hodnoty pomoci adresy xPath
        /// </summary>
        /// <param name="xPath">xPath adresa node</param>
        /// <param name="value">hodnota k ulozeni</param>
        public void SaveSetting(string xPath, int value)
        {
            // The value is converted to text and stored under the path rules of
            // SaveSetting(string, string).
            SaveSetting(xPath, Convert.ToString(value));
        }
        /// <summary>
        /// ulozeni int hodnoty (textBox|numbericUpDown|TabControl)
        /// </summary>
        /// <param name="f">form</param>
        /// <param name="c">hodnota komponentu</param>
        /// <param name="value">ulozena hodnota</param>
        public void SaveSetting(Form f, Control c, int value) { SaveSetting(f, c, value.ToString()); }
        /// <summary>
        /// ulozeni hodnot pro textBox, ComboBox, RadioButton, checkBox
        /// (! nelze ukladat hodnotu passwordeChar u textBoxu)
        /// </summary>
        /// <param name="f">form</param>
        /// <param name="c">hodnota komponentu</param>
        /// <param name="value">ulozena hodnota</param>
        public void SaveSetting(Form f, Control c, string value)
        {
            #region textBox|comboBox
            // ForceXPath creates any missing form or control elements. The document is then
            // written to xmlFilePath on every call, so each saved value costs a full file write.
            string xPath = rootNode + f.Name + "/" + c.Name;
            XmlNode node = xml.SelectSingleNode(xPath);

            if (node == null)
                node = ForceXPath(xPath);

            node.InnerText = value;
            xml.Save(xmlFilePath);
            #endregion
        }
        /// <summary>
        /// ulozeni default hodnoty zejmena checkbox a radioButton
        /// </summary>
        /// <param name="f">form</param>
        /// <param name="c">control</param>
        public void SaveSetting(Form f, Control c)
        {
            string xPath = rootNode + f.Name + "/" + c.Name;
            XmlNode node = xml.SelectSingleNode(xPath);
            if (node == null)
                node = ForceXPath(xPath);
            // A control of a type not listed below gets an empty string in the node that
            // ForceXPath has already created.
            string value = string.Empty;
            if (c is System.Windows.Forms.TextBox)
            {
                value = c.Text;
            }
            else
            {
                if (c is NumericUpDown)
                {
                    NumericUpDown n = (NumericUpDown)c;
                    value = n.Value.ToString();
                }
                else
                {
                    if (c is System.Windows.Forms.CheckBox)
                    {
                        CheckBox chk = (CheckBox)c;
                        value = chk.Checked.ToString();
                    }
                    else
                    {
                        if (c is System.Windows.Forms.ComboBox)
                        {
                            ComboBox cbo = (ComboBox)c;
                            // Combo boxes store their SelectedIndex, which GetSetting(Form,
                            // Control, int) later clamps against the item count; -1 is stored when
                            // nothing is selected.
                            value = cbo.SelectedIndex.ToString();
                        }
                        else
                        {
                            if (c is System.Windows.Forms.RadioButton)
                            {
                                RadioButton rdr = (RadioButton)c;
                                value = rdr.Checked.ToString();
                            }
                            else
                            {
                                if (c is System.Windows.Forms.TabControl)
                                {
                                    TabControl tab = (TabControl)c;
                                    value = tab.SelectedIndex.ToString();
                                }
                            }
                        }
                    }
                }
            }
            node.InnerText = value;
            xml.Save(xmlFilePath);

        }

        #region setForm()
        /// <summary>
        /// ulozeni atributu velikosti formu
        /// </summary>
        /// <param name="f">form</param>
        public void SaveFormSize(Form f)
        {
            // A minimized form is not saved at all, so the stored state is never Minimized and the
            // last normal size stays.
            if (f.WindowState == FormWindowState.Minimized)
                return;

            // The state is stored by enum name, e.g. 'Maximized', which GetFormSize parses back.
            string Result = Enum.GetName(typeof(FormWindowState), f.WindowState);

            string sXPath = rootNode + f.Name + "/WindowState";
            SaveSetting(sXPath, Result);

            // For a maximized form only the state is written, which keeps the earlier normal
            // Height and Width for the next restore.
            if (f.WindowState == FormWindowState.Maximized) return;
            sXPath = rootNode + f.Name + "/Height";
            SaveSetting(sXPath, f.Height);
            sXPath = rootNode + f.Name + "/Width";
            SaveSetting(sXPath, f.Width);
        }
        /// <summary>
        /// ulozeni vsech (radioButton)
        /// </summary>
        /// <param name="f">form</param>
        public void SaveAllRadioButton(Form f)
        {
            // Mirrors GetAllRadionButton: each radio button anywhere in the control tree is saved
            // with its Checked state.
            foreach (Control ctrl in f.Controls)
            {
                AllRadioButtonSave(f, ctrl);
            }
        }

        private void AllRadioButtonSave(Form f, Control p)
        {
            if (p is System.Windows.Forms.RadioButton)
            {
                SaveSetting(f, p);
            }

            foreach (Control ctrl in p.Controls)
            {
                AllRadioButtonSave(f, ctrl);
            }
        }
        /// <summary>
        /// ulozeni pozice responsivniho okna
        /// </summary>
        /// <param name="f">form</param>
        public void SaveFormLocation(Form f)
        {
            // The position is stored only for a normal window, so the stored Top and Left always
            // go with the normal size that GetFormSize restores.
            if (f.WindowState != FormWindowState.Normal)
                return;

            string sXPath = rootNode + f.Name + "/Top";
            SaveSetting(sXPath, f.Top);
            sXPath = rootNode + f.Name + "/Left";
            SaveSetting(sXPath, f.Left);
        }
        #endregion
        #endregion
        public void SaveSetting(string xPath, string value)
        {
            #region textBox|comboBox -- void
            // Same prefix rule as GetSetting(string, string), so a read and a write with a short
            // path such as 'Main/Width' reach the same node.
            if (xPath.IndexOf(rootNode) == -1)
                xPath = rootNode + xPath;
            XmlNode node = xml.SelectSingleNode(xPath);

            if (node == null)
                node = ForceXPath(xPath);

            node.InnerText = value;
            xml.Save(xmlFilePath);
            #endregion
        }

        private XmlNode ForceXPath(string xPath)
        {
            string RezervePath = xPath;
            // The path is split into element names with the leading and trailing slashes removed.
            // The first name is expected to be Nastaveni, which already exists.
            string[] sXpath = RezervePath.Trim('/').Split('/');
            string t = "/";
            XmlNode node = null;
            // Starts at the root element. Each loop step either finds the next element or appends
            // it as an empty child of the current parent.
            XmlNode parent = xml.SelectSingleNode("/Nastaveni");
            foreach (string s in sXpath)
            {
                t += s;
                node = xml.SelectSingleNode(t);
                if (node == null)
                    parent.InnerXml += "<" + s + "></" + s + ">";
                parent = xml.SelectSingleNode(t);
                t += "/";

            }
            // Returns the deepest element, which the caller then fills with InnerText.
            return parent;
        }

    }
}
