/*
 * Static helpers for a WinForms app, grouped around licence checks, with smaller helpers for input
 * checks, version text, grid copying, encryption and combo setup from the XML config. The licence
 * path starts when RegistrationUser or GetTypeOfLicence reads an encrypted key, either from the
 * config or from the registry. Decrypt turns it into a "number|text" record. That record fills the
 * shared App.eModuly, App.RegName and App.TypeOfLicence. IsRegistry, IsRegistryModule,
 * IsRegistryModule2, TitleForm and the Hlaska* methods then read that shared state, so the licence
 * must be decoded before they are asked. Because TitleForm, IsUltimate and GoToWeb_UseLite decode
 * the key again on every call, App state is rewritten each time any of them runs.
 */
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Text;
using System.Text.RegularExpressions;
using System.Security.Cryptography;
using System.DirectoryServices.ActiveDirectory;
using NCalc;

using System;
using System.Windows.Forms;
using System.Data;



namespace tpv
{
    /// <summary>
    /// Global functions
    /// </summary>
    public static class fce
    {
        #region isInt double boolean

        /// <summary>
        /// number (integer and(or) decimal)
        /// </summary>
        /// <param name="hodnota"></param>
        /// <returns></returns>
		public static bool IsDouble(this String hodnota)
		{
			// Parses with the current culture; any exception from Parse (bad format, null input)
			// yields false, and a parsed NaN is also reported as not a number.
			try
			{
				// Mono's cs-CZ culture has an empty NaN symbol, so there "" parses as NaN.
				return !double.IsNaN(double.Parse(hodnota));
			}
			catch
			{
				return false;
			}
		}
        /// <summary>
        /// Cislo cele
        /// </summary>
        /// <param name="sValue"></param>
        /// <returns></returns>
        public static bool IsInteger(string sValue)
        {
            // Uses the current culture; text outside the int range also throws, so "2147483648"
            // gives false, as do null and "".
            try
            {
                int.Parse(sValue);
                return true;
            }
            catch
            {
                return false;
            }
        }
        /// <summary>
        /// Datum
        /// </summary>
        /// <param name="sValue"></param>
        /// <returns></returns>
        public static bool IsDate(string sValue)
        {
            try
            {
                // DateTime.Parse uses the current culture, so the same text can pass on one
                // machine and fail on another; RegistrationUser relies on this check before
                // parsing expiry dates.
                DateTime.Parse(sValue);
                return true;
            }
            catch
            {
                return false;
            }
        }
        /// <summary>
        /// true false
        /// </summary>
        /// <param name="sValue"></param>
        /// <returns></returns>
        public static bool IsBoolean(string sValue)
        {
            try
            {
                // bool.Parse accepts only "True"/"False" in any letter case, with surrounding
                // white space; "1", "0" or "yes" return false.
                bool.Parse(sValue);
                return true;
            }
            catch
            {
                return false;
            }
        }
   

        public static bool IsProrezNeboPropal(string sValue)
        {
            // sValue must not be null, because ToUpper runs outside the try. The upper-cased text
            // is checked against two ac.de values first: a match with the first gives true, a
            // match with the second gives false, and only other text falls through to bool.Parse.
            if (sValue.ToUpper()==ac.de(845106579))
            {
                return true;
            }

            if (sValue.ToUpper() == ac.de(845106584))
            {
                return false;
            }

            // Anything that is neither one of the two ac.de values nor "true"/"false" ends here as
            // false.
            try
            {
                return bool.Parse(sValue);
            }
            catch
            {
                return false;
            }
        }

        /// <summary>
        /// return right(maxlength) string
        /// </summary>
        /// <param name="sValue"></param>
        /// <param name="iMaxLength"></param>
        /// <returns></returns>
        public static string Right(string sValue, int iMaxLength)
        {
            //Check if the value is valid
            if (string.IsNullOrEmpty(sValue))
            {
                //Set valid empty string as string could be null
                sValue = string.Empty;
            }
            else if (sValue.Length > iMaxLength)
            {
                //Make the string no longer than the max length
                sValue = sValue.Substring(sValue.Length - iMaxLength, iMaxLength);
            }

            //Return the string
            return sValue;
        }

        /// <summary>
        /// n=0 nothing selected return -1
        /// </summary>
        /// <param name="gv"></param>
        /// <returns></returns>
        public static int SelectedRow(this DataGridView gv)
        {
            // Scans from the top and returns the index of the first row whose Selected flag is
            // set. When the grid has no current cell, or no whole row is selected (for example
            // only single cells are), the result stays -1.
            int IDRow = -1;
            if (gv.CurrentCell!= null)
            {
                for (int r = 0; r < gv.Rows.Count; r++)
                {
                    if (gv.Rows[r].Selected)
                    {
                        IDRow = r;
                        break;
                    }
                }
            }
            return IDRow;
        }

        #endregion


        /// <summary>
        /// override the sorting facility
        /// </summary>
        /// <param name="gv"></param>
        public static void DisableDataGridViewSorting(DataGridView gv)
        {
            // Only the columns present at call time are changed; call again after columns are
            // added or regenerated by data binding.
            for (int c = 0; c < gv.Columns.Count; c++)
            {
                gv.Columns[c].SortMode = DataGridViewColumnSortMode.NotSortable;
            }
        }

        /// <summary>
        /// Return the executable's product version without its last part
        /// </summary>
        /// <returns></returns>
        public static string AssemblyInformationalProductVersion
        {
            get
            {
                // Both failures below are caught and logged through ErrToLog, and the property
                // then returns an empty string: a null ProductVersion, and one without a dot
                // (LastIndexOf gives -1, and Substring(0, -1) throws).
                try
                {
                    // Get the assembly
                    System.Diagnostics.FileVersionInfo version_info =
                        System.Diagnostics.FileVersionInfo.GetVersionInfo(
                        System.Reflection.Assembly.GetExecutingAssembly().Location);

                    string sI = version_info.ProductVersion;
                    int i = sI.LastIndexOf('.');
                    return sI.Substring(0, i);
                }
                catch (Exception e)
                {
                    new ErrToLog(e, ac.de(845104319), true);
                    return string.Empty;
                }
            }
        }

        /// <summary>
        /// Return the executable's fileversion as string in format: x.x.x.x
        /// </summary>
        /// <returns></returns>
        public static string AssemblyFileVersion
        {
            get
            {
                // Get the assembly
                System.Diagnostics.FileVersionInfo version_info =
                    System.Diagnostics.FileVersionInfo.GetVersionInfo(
                    System.Reflection.Assembly.GetExecutingAssembly().Location);

                // Returned as stored in the file's version resource, with no error handling; the
                // property throws if the version info can't be read.
                return version_info.FileVersion;
            }
        }

        #region Licencing

        /// <summary>
        /// modul - who use isRegistry
        /// </summary>
        /// <param name="modul"></param>
        /// <returns></returns>
        public static bool IsRegistry(string modul)
		{
			bool e;
            // With a registration name set, an empty modul passes. A non-empty modul passes only
            // if it is exactly one of the ModulyProgramu enum names (ordinal and case-sensitive);
            // whether that module is licensed is not checked here.
            if (App.RegName.ToString()!=string.Empty)
			{
                e = true;
                if (modul != string.Empty)
                {
                    e = Enum.GetNames(typeof(ModulyProg.ModulyProgramu)).Contains(modul);
                }

                if (e == false)
				{
                    // The warning is shown for a modul name unknown to the enum, and the caller
                    // gets false.
                    System.Windows.Forms.MessageBox.Show(ac.de(845105855), ac.de(845104319), System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Warning);
                    return false;
				}
				else
				{					
					return true;					
				}			
			}
            // With no registration name the user is asked a yes/no question; Yes starts the
            // ac.de(845105977) target through Process.Start, but the result is false either way.
            System.Windows.Forms.DialogResult dialogResult = System.Windows.Forms.MessageBox.Show(ac.de(845105814), ac.de(845104319), System.Windows.Forms.MessageBoxButtons.YesNo, System.Windows.Forms.MessageBoxIcon.Question);
			if (dialogResult == System.Windows.Forms.DialogResult.Yes)
			{
                Process.Start(ac.de(845105977));
			}
			return false;
		}

        /// <summary>
        /// modul - who use isRegistry
        /// </summary>
        /// <param name="modul"></param>
        /// <returns></returns>
        public static bool IsRegistryModule(string modul)
        {
            // Unlike IsRegistry, this checks the licensed modules. An empty modul or an empty
            // App.RegName gives false. The _All value grants every module. Otherwise modul is
            // searched as a case-insensitive substring of App.eModuly's text, so a fragment of a
            // module name also matches.
            if (App.RegName.ToString() != string.Empty)
            {
                bool e = false;
                if (modul != string.Empty)
                {
                    if (App.eModuly.ToString()==ModulyProg.ModulyProgramu._All.ToString())
                    {
                        e = true;
                    }
                    else
                    {
                        string sIndOf = App.eModuly.ToString().IndexOf(modul, System.StringComparison.OrdinalIgnoreCase).ToString();
                        if (App.eModuly.ToString().IndexOf(modul, System.StringComparison.OrdinalIgnoreCase)==-1)
                        {
                            e = false;
                        }
                        else
                        {
                            e = true;
                        }
                    }
                  
                }
         
                if (e == false)
                {
                    return false;
                }
                else
                {
                    return true;
                }
            }

            return false;
        }

        /// <summary>
        /// navratove hodnoty IsRegistryModule2
        /// </summary>
        public enum Lic { FreeVersion = 0, Neregistr = 1, Ultimate = 2 }

        /// <summary>
        /// Returns the codes named by the Lic enum: 0 when no registration name is set, 1 when
        /// registered but modul is empty or not found in App.eModuly, and 2 when App.eModuly is
        /// _All or contains modul as a case-insensitive substring.
        /// </summary>
        public static int IsRegistryModule2(string modul)
        {
            if (App.RegName.ToString() != string.Empty)
            {
        
                if (modul != string.Empty)
                {
                    if (App.eModuly.ToString() == ModulyProg.ModulyProgramu._All.ToString())
                    {
                        return 2;
                    }
                    else
                    {
                        string sIndOf = App.eModuly.ToString().IndexOf(modul, System.StringComparison.OrdinalIgnoreCase).ToString();
                        if (App.eModuly.ToString().IndexOf(modul, System.StringComparison.OrdinalIgnoreCase) == -1)
                        {
                            return 1;
                        }
                        else
                        {
                            return 2;
                        }
                    }

                }
                else
                {
                    return 1;
                }              
            }

            return 0;
        }

        /// <summary>
        /// recognise licence from xml config or registry
        /// set modules and return the registration text
        /// </summary>
        /// <returns></returns>
        public static string RegistrationUser()
        {
            // The key source depends on a config node: if its upper-cased value equals
            // ac.de(845106033), the key comes from a second config node; otherwise it comes from
            // the registry subkey, the same one countRun uses. Any exception, including a bad key,
            // a failed decrypt or a non-numeric prefix, is logged and leaves App.RegName empty.
            try
            {
                string Registration = string.Empty;
                string myKey = string.Empty;
                cXML cxml = new cXML();
                string stat = cxml.GetValueFromNod(ac.de(845105941));
                if (string.IsNullOrEmpty(stat) == false && stat.ToUpper() == ac.de(845106033))
                {
                    string H = cxml.GetValueFromNod(ac.de(845105994));
                    if (string.IsNullOrEmpty(H) == false)
                    {
                        myKey = H;
                    }
                }
                else
                {
                    Utility.ModifyRegistry.ModifyRegistry myRegistry = new Utility.ModifyRegistry.ModifyRegistry();
                    myRegistry.SubKey = ac.de(845106003);
                    myKey = myRegistry.Read(ac.de(845106048));
                }

                if (string.IsNullOrEmpty(myKey) == false)
                {
                    // The key is stored Base64 and TripleDES-encrypted with ah.ef() as the
                    // passphrase, MD5-hashed into the key, so it must have been produced by
                    // Encrypt with the same passphrase and useHashing set.
                    Registration = fce.Decrypt(myKey, ah.ef(), true);
                    string siksMid = Registration;
                    // The decrypted record is "number|text". Without a '|' the licence counts as
                    // absent, and App.RegName is cleared.
                    int ind = siksMid.IndexOf('|');
                    if (ind != -1)
                    {
                        string sModuly = siksMid.Substring(0, ind);
                        // The prefix picks the licence kind. 0 means all modules, with the text
                        // kept as the registration name. -1 and -2 mean all modules until the
                        // text's date. Any other integer is cast straight to the ModulyProgramu
                        // module set.
                        int val = int.Parse(sModuly);
                        string _dt = siksMid.Substring(ind + 1);

                        //moduly
                        if (val == 0)
                        {
                            // kompletni verze bez omezeni
                            App.eModuly = ModulyProg.ModulyProgramu._All;
                        }
                        else if (val == -1)
                        {
                            // kompletni verze casove omezena _dt je datum exirace
                            if (IsDate(_dt))
                            {
                                // Only a date later than now counts. An expired or unparsable date
                                // empties the name but leaves App.eModuly as it was, so module
                                // checks fail only through the empty App.RegName.
                                DateTime ds = DateTime.Parse(_dt);
                                if (ds > System.DateTime.Now)
                                {
                                    App.eModuly = ModulyProg.ModulyProgramu._All;
                                    // For a valid time-limited licence the returned and stored
                                    // name is replaced by an ac.de value, not by the date text.
                                    _dt = ac.de(845106079);
                                }
                                else
                                {
                                    _dt = string.Empty;
                                }
                            }
                            else
                            {
                                _dt = string.Empty;
                            }

                        }
                        else if (val == -2)
                        {
                            // lite verze casove omezena _dt je datum exirace
                            if (IsDate(_dt))
                            {
                                DateTime ds = DateTime.Parse(_dt);
                                if (ds > System.DateTime.Now)
                                {
                                    App.eModuly = ModulyProg.ModulyProgramu._All;
                                    _dt = ac.de(845106120);
                                }
                                else
                                {
                                    _dt = string.Empty;
                                }
                            }
                            else
                            {
                                _dt = string.Empty;
                            }
                        }
                        else
                        {
                            // No range check is made, so any integer becomes an enum value; the
                            // text after '|' is kept as the registration name.
                            App.eModuly = (ModulyProg.ModulyProgramu)val;
                        }

                        // App.RegName is what IsRegistry, IsRegistryModule and TitleForm test for
                        // non-empty to decide whether the program is registered.
                        App.RegName = _dt;
                        return _dt;
                    }
                    else
                    {
                        App.RegName = string.Empty;
                        Registration = string.Empty;
                        return Registration;

                    }
                }
                else
                {
                    App.RegName = string.Empty;
                    return string.Empty;
                }
            }
            catch (Exception e)
            {
                // FormatException from Base64 or int.Parse and CryptographicException from a wrong
                // key all end here.
                new ErrToLog(e, false, ac.de(845104319));
                App.RegName = string.Empty;
                return string.Empty;
            }
        }

        /// <summary>
        /// Repeats RegistrationUser's decoding and also sets App.TypeOfLicence, which it returns.
        /// Every failure path, including exceptions, ends with the ac.de(845104230) type and an
        /// empty App.RegName. Each call reads and decrypts the key again and rewrites App state.
        /// </summary>
        public static string GetTypeOfLicence()
        {
            try
            {
                string Registration = string.Empty;
                string myKey = string.Empty;
                cXML cxml = new cXML();
                string stat = cxml.GetValueFromNod(ac.de(845105941));
                if (string.IsNullOrEmpty(stat) == false && stat.ToUpper() == ac.de(845106033))
                {
                    string H = cxml.GetValueFromNod(ac.de(845105994));
                    if (string.IsNullOrEmpty(H) == false)
                    {
                        myKey = H;
                    }
                }
                else
                {
                    Utility.ModifyRegistry.ModifyRegistry myRegistry = new Utility.ModifyRegistry.ModifyRegistry();
                    myRegistry.SubKey = ac.de(845106003);
                    myKey = myRegistry.Read(ac.de(845106048));
                }

                if (string.IsNullOrEmpty(myKey) == false)
                {
                    Registration = fce.Decrypt(myKey, ah.ef(), true);
                    string siksMid = Registration;
                    int ind = siksMid.IndexOf('|');
                    if (ind != -1)
                    {
                        string sModuly = siksMid.Substring(0, ind);
                        int val = int.Parse(sModuly);
                        string _dt = siksMid.Substring(ind + 1);
                        // The text after '|' becomes App.RegName at once; the -1 and -2 branches
                        // overwrite it below with either an ac.de value or an empty string.
                        App.RegName = _dt;

                        //moduly
                        if (val == 0)
                        {
                            // kompletni verze bez omezeni
                            App.eModuly = ModulyProg.ModulyProgramu._All;
                            // Prefix 0 and a still-valid -2 licence both yield the
                            // ac.de(845105215) type, which IsUltimate and SetPathToDb treat as
                            // unlimited.
                            App.TypeOfLicence = ac.de(845105215);
                        }
                        else if (val == -1)
                        {
                            // kompletni verze casove omezena _dt je datum exirace
                            if (IsDate(_dt))
                            {
                                DateTime ds = DateTime.Parse(_dt);
                                if (ds > System.DateTime.Now)
                                {
                                    App.eModuly = ModulyProg.ModulyProgramu._All;
                                    _dt = ac.de(845106079);
                                    // A still-valid -1 licence gets the same type value as an
                                    // explicit module list (the final else branch).
                                    App.TypeOfLicence = ac.de(845105164);
                                }
                                else
                                {
                                    _dt = string.Empty;
                                    App.TypeOfLicence = ac.de(845104230);
                                }
                            }
                            else
                            {
                                _dt = string.Empty;
                                App.TypeOfLicence = ac.de(845104230);

                            }

                            App.RegName = _dt;
                        }
                        else if (val == -2)
                        {
                            // lite verze casove omezena _dt je datum exirace
                            if (IsDate(_dt))
                            {
                                DateTime ds = DateTime.Parse(_dt);
                                if (ds > System.DateTime.Now)
                                {
                                    App.eModuly = ModulyProg.ModulyProgramu._All;
                                    _dt = ac.de(845106120);
                                    App.TypeOfLicence = ac.de(845105215);
                                }
                                else
                                {
                                    _dt = string.Empty;
                                    App.TypeOfLicence = ac.de(845104230);
                                }
                            }
                            else
                            {
                                _dt = string.Empty;
                                App.TypeOfLicence = ac.de(845104230);
                            }
                            App.RegName = _dt;
                        }
                        else
                        {
                            // An explicit module set is cast from the prefix without validation.
                            App.eModuly = (ModulyProg.ModulyProgramu)val;
                            App.TypeOfLicence = ac.de(845105164);
                        }

                        // Exceptions from the config or registry reads, Decrypt or int.Parse fall
                        // to the catch, which also yields the ac.de(845104230) type.
                        return App.TypeOfLicence;
                    }
                    else
                    {
                        App.RegName = string.Empty;
                        App.TypeOfLicence = ac.de(845104230);
                        return App.TypeOfLicence;
                    }
               
                }
                else
                {
                    App.RegName = string.Empty;
                    App.TypeOfLicence = ac.de(845104230);
                    return App.TypeOfLicence;
                }
            }
            catch (Exception e)
            {
                new ErrToLog(e, false, ac.de(845104319));
                App.RegName = string.Empty;
                App.TypeOfLicence = ac.de(845104230);
                return App.TypeOfLicence;
            }
        }

        /// <summary>
        /// return true for the unlimited licence types
        /// </summary>
        /// <returns></returns>
        public static bool IsUltimate()
        {
            // Calling this decodes the licence again, with the side effects of GetTypeOfLicence.
            // The result is true only when the type equals one of two ac.de values.
            string ut = fce.GetTypeOfLicence();
            if (ut == ac.de(845105215) || ut == ac.de(845106120))
            {
                return true;           
            }

            return false;
        }




        #endregion


        /// <summary>
        /// Computes the MD5 hash of the given string.
        /// Uses standard MD5CryptoServiceProvider processing.
        /// </summary>
        /// <param name="thisPassword">The string to be hashed.</param>
        /// <returns>A string representing the hash.</returns>
        public static string GeneratePasswordHash2(string thisPassword)
        {

            // Input must be non-null, and non-empty after the Regex replacement, because
            // Substring(0, 1) throws on an empty string.
            MD5 md5 = new MD5CryptoServiceProvider();

            // The Regex.Replace and the ac.de(845105173) separators inserted below are part of the
            // scheme. Changing any of them, the casing or the ASCII step breaks verification of
            // every hash already stored.
            thisPassword = Regex.Replace(thisPassword, ac.de(845105158), ac.de(845104150));

            byte[] dataToHash;
            byte[] hashData;

            // Lowercase the first letter
            string firstLetter = thisPassword.Substring(0, 1).ToLower();

            // Uppercase the last of the string
            string lastPart = thisPassword.Substring(1).ToUpper();

            // Create a pseudo hash
            thisPassword = firstLetter + ac.de(845105173) + lastPart + ac.de(845105173);

            // Create a real hash that has the original string and length appended to it
            thisPassword = thisPassword + thisPassword.Length.ToString();

            // Encode as ASCII
            dataToHash = Encoding.ASCII.GetBytes(thisPassword);

            // Attempt the hash
            hashData = md5.ComputeHash(dataToHash);

            // Turn the byte array into a string
            StringBuilder sb = new StringBuilder(hashData.Length);
            // Each of the 16 MD5 bytes is formatted with the ac.de(845105261) format string and
            // concatenated. Encoding.ASCII turns non-ASCII characters into '?' beforehand, so such
            // passwords can collide.
            for (int i = 0; i < hashData.Length; i++)
                sb.Append(hashData[i].ToString(ac.de(845105261)));

            string hashString = sb.ToString();

            // The character at index 8 is replaced by the length of the final pre-hash string. If
            // the composed text is 10 characters, "10" is appended, making 12, so "12" replaces
            // that one character and the hash grows by one.
            hashString = hashString.Substring(0, 8) + thisPassword.Length.ToString() + hashString.Substring(9);

            return hashString;
        }

        /// <summary>
        /// Verifica un hash con una contraseña
        /// </summary>
        /// <param name="thisPassword">Contraseña</param>
        /// <param name="thisHash">Hash de la contraseña</param>
        /// <returns>Devuelve true si tienen la misma entrada</returns>
        public static bool VerifyHashPassword(string thisPassword, string thisHash)
        {
            // Make sure nothing was passed in as null
            if (thisPassword == null || thisHash == null)
                return false;

            // Make sure the string lengths are nonzero
            if (thisPassword.Length == 0 || thisHash.Length == 0)
                return false;

            bool isValid = false;

            // Verification only recomputes the same deterministic hash, so the stored value must
            // come from GeneratePasswordHash2 itself; the comparison is an exact, case-sensitive
            // string equality.
            string thiss = GeneratePasswordHash2(thisPassword);

            if (thiss == thisHash)
            {
                isValid = true;
            }

            return isValid;
        }


        /// <summary>
        /// Only the two licence types accepted here may use a database folder from the config.
        /// Every other type, an empty config value or a missing folder leaves App.PathToDb empty.
        /// </summary>
        public static void SetPathToDb(string lic)
        {
            if (lic == ac.de(845105215) || lic == ac.de(845106120))
            {
                cXML cxml = new cXML();
                string sPath = cxml.GetValueFromNod(ac.de(845105252));
                if (string.IsNullOrEmpty(sPath) == false)
                {
                    // The folder must already exist. A missing folder shows an error box and
                    // clears the path instead of creating it.
                    if (System.IO.Directory.Exists(sPath))
                    {
                        App.PathToDb = sPath;
                        return;
                    }
                    else
                    {
                        System.Windows.Forms.MessageBox.Show(ac.de(845105216), ac.de(845104319), System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
                        App.PathToDb = string.Empty;
                        return;
                    }
                }
                else
                {
                    App.PathToDb = string.Empty;
                    return;
                }
            }
            else
            {
                App.PathToDb = string.Empty;
                return;
            }
        }


        /// <summary>
        /// Set form.Text for all windows. modul = name of module sw
        /// </summary>
        /// <param name="f"></param>
        /// <param name="modul"></param>
        public static void TitleForm(Form f, string modul)
        {
            // Fetching the licence type also refreshes App.RegName, App.eModuly and
            // App.TypeOfLicence before the checks below read them.
            string ut = fce.GetTypeOfLicence();


            if (f.Tag == null)
            {
                f.Text = string.Empty;
            }
            else
            {
                f.Text = f.Tag.ToString();
            }

            // Runs for every titled form, MDI children included, so App.PathToDb is re-derived
            // each time a window is opened.
            SetPathToDb(ut);

            // MDI children keep only their Tag text. Top-level forms get the product version, plus
            // either licence details or an unregistered marker.
            if (f.IsMdiChild==false)
            {
                f.Text = f.Text + ac.de(845104150) + fce.AssemblyInformationalProductVersion ;

                bool b = true;
                if (modul != string.Empty)
                {
                    // As in IsRegistry, modul is checked only against the enum names, not against
                    // the licensed module set.
                    b= Enum.GetNames(typeof(ModulyProg.ModulyProgramu)).Contains(modul);
                }

                if (App.RegName != string.Empty)
                {
                    if (b)
                    {
                        // When the type is one of these two values, the type text is appended
                        // alone; otherwise the registration name is appended as well, between
                        // ac.de separators.
                        if (ut == ac.de(845106079) || ut == ac.de(845106120))
                        {
                            f.Text = f.Text + ac.de(845105338) + ut;
                        }
                        else
                        {
                            f.Text = f.Text + ac.de(845105332) + ut+ ac.de(845105285) + App.RegName + ac.de(845105377);
                        }
                    }
                    else
                    {
                        // A form that is not an MDI container is closed after the warning; an MDI
                        // container stays open, showing only the marker.
                        f.Text = f.Text + ac.de(845105352);
                        if (f.IsMdiContainer==false)
                        {
                            System.Windows.Forms.MessageBox.Show(ac.de(845105431), ac.de(845104319), System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Warning);
                            f.Close();
                        }
                    }
                }
                else
                {
                    f.Text = f.Text + ac.de(845105352);
                    if (f.IsMdiContainer == false)
                    {
                        System.Windows.Forms.MessageBox.Show(ac.de(845105431), ac.de(845104319), System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Warning);
                        f.Close();
                    }
                }
            }

        }


        #region cryption

        /// <summary>
		/// Decrypts the givin string. Uses CryptoServiceProvider provider base.
		/// </summary>
		/// <param name="toDecrypt"></param>
		/// <param name="key"></param>
		/// <param name="useHashing"></param>
		/// <returns>A string decrypted.</returns>
		public static string Decrypt(string toDecrypt, string key, bool useHashing)
		{
            byte[] keyArray;
            // Throws FormatException for text that isn't valid Base64, and CryptographicException
            // when the key or padding doesn't match; callers must catch them.
            byte[] toEncryptArray = Convert.FromBase64String(toDecrypt);

            // With hashing, the MD5 of the UTF-8 key gives the 16 bytes TripleDES needs for a
            // two-key key. Without hashing, the raw UTF-8 key must itself be a valid TripleDES key
            // length (16 or 24 bytes), or the Key setter throws.
            if (useHashing)
            {
                MD5CryptoServiceProvider hashmd5 = new MD5CryptoServiceProvider();
                keyArray = hashmd5.ComputeHash(UTF8Encoding.UTF8.GetBytes(key));

                hashmd5.Clear();
            }
            else
                keyArray = UTF8Encoding.UTF8.GetBytes(key);

            TripleDESCryptoServiceProvider tdes = new TripleDESCryptoServiceProvider();
            tdes.Key = keyArray;
            // ECB mode uses no IV, so only the key and padding settings have to match Encrypt for
            // a round trip to work.
            tdes.Mode = CipherMode.ECB;
            tdes.Padding = PaddingMode.PKCS7;

            ICryptoTransform cTransform = tdes.CreateDecryptor();
            byte[] resultArray = cTransform.TransformFinalBlock(toEncryptArray, 0, toEncryptArray.Length);
            tdes.Clear();
            return UTF8Encoding.UTF8.GetString(resultArray);
		}

        
        /// <summary>
		/// Encrypts the givin string. Uses CryptoServiceProvider provider base.
		/// </summary>
		/// <param name="toEncrypt"></param>
		/// <param name="key"></param>
		/// <param name="useHashing"></param>
        /// <returns>A string encrypted.</returns>
        public static string Encrypt(string toEncrypt, string key, bool useHashing)
        {
            byte[] keyArray;
            // The mirror of Decrypt: it yields the same output only for the same key and
            // useHashing flag.
            byte[] toEncryptArray = UTF8Encoding.UTF8.GetBytes(toEncrypt);

            if (useHashing)
            {
                MD5CryptoServiceProvider hashmd5 = new MD5CryptoServiceProvider();
                keyArray = hashmd5.ComputeHash(UTF8Encoding.UTF8.GetBytes(key));

                hashmd5.Clear();
            }
            else
                keyArray = UTF8Encoding.UTF8.GetBytes(key);

            TripleDESCryptoServiceProvider tdes = new TripleDESCryptoServiceProvider();
            tdes.Key = keyArray;
            tdes.Mode = CipherMode.ECB;
            tdes.Padding = PaddingMode.PKCS7;

            ICryptoTransform cTransform = tdes.CreateEncryptor();
            byte[] resultArray = cTransform.TransformFinalBlock(toEncryptArray, 0, toEncryptArray.Length);
            tdes.Clear();
            // PKCS7 always adds padding, so 5 UTF-8 bytes become one 8-byte block (12 Base64
            // characters) and exactly 8 bytes become 16 (24 characters).
            return Convert.ToBase64String(resultArray, 0, resultArray.Length);
        }

        #endregion

        #region NCalc

        /// <summary>
        /// Evaluates an NCalc expression taken from ac.de(845105643). The (double) cast unboxes, so
        /// it succeeds only when Evaluate returns a boxed double.
        /// </summary>
        public static double SpocitejVzorec()
        {
            // parameters of the expression are resolved by the EvaluateParameter handler
            string sExpression = ac.de(845105643);
            Expression e = new Expression(sExpression);

            e.EvaluateParameter += (name, args) =>
            {
                // The table is rebuilt on every parameter lookup and holds only two names, valued
                // 1000 and 0.5. Any other parameter name in the expression throws
                // KeyNotFoundException.
                Dictionary<string, double> ik = new Dictionary<string, double>();
                ik.Add(ac.de(845105536), 1000);
                ik.Add(ac.de(845105567), 0.5);
                args.Result = ik[name];
            };

            return (double)e.Evaluate();
        }

        #endregion


        /// <summary>
        /// GetComputerDomain throws when the machine isn't joined to a domain or the domain can't
        /// be contacted; every exception is reported as false.
        /// </summary>
        public static bool IsComputerInDomain()
        {
            try
            {
                Domain.GetComputerDomain();
                return true;
            }
            catch
            {
                return false;
            }
        }


        /// <summary>
        /// Counting program runs and set string to registry
        /// </summary>
        /// <param name="hlaska"></param>
        /// <returns>int</returns>
        public static int countRun(bool hlaska)
        {
            // The counter lives in the same registry subkey as the licence key. Every call raises
            // it by one and writes it back, so even pure checks such as
            // HlaskaONeregModuluPrekrPocet count as runs.
            Utility.ModifyRegistry.ModifyRegistry myRegistry = new Utility.ModifyRegistry.ModifyRegistry();
            myRegistry.SubKey = ac.de(845106003);
            string aktrun = myRegistry.Read(ac.de(845105662));
            int i = 0;
            // A missing value starts the count at 1. A stored value that isn't an integer makes
            // int.Parse throw out of this method.
            if (aktrun == null)
            {
                i = 1;
            }
            else
            {
                i = int.Parse(aktrun);
                i++;
            }
            myRegistry.Write(ac.de(845105662), i.ToString());
            string myKey = myRegistry.Read(ac.de(845105610));
            // The nag check runs only on request, with the count just written.
            if (hlaska)
            {
                fce.GoToWeb_UseLite(i);
            }

            return i;
        }


        public static void GoToWeb_UseLite(int p)
        {
     
                // RegistrationUser refreshes App.RegName and App.eModuly as a side effect; the
                // reminder is shown only when it returns empty, that is, for no valid
                // registration.
                if (fce.RegistrationUser() == string.Empty)
                {
                    // Fires on every 25th run above 50, so counts 75, 100, 125 and so on. Counts
                    // 25 and 50 are excluded.
                    if (p % 25 == 0 && p > 50)
                    {
                        frmHlaska frm = new frmHlaska(0);
                        frm.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
                        frm.ShowDialog();
                        // The using block disposes only the Process object. The started program
                        // keeps running after the dialog closes.
                        using (System.Diagnostics.Process proc = new System.Diagnostics.Process())
                        {
                            proc.StartInfo.FileName = ac.de(845105977);
                            proc.Start();
                        }
                    }
                }
 
       
        }

        /// <summary>
        /// Opens the ac.de(845105604) target through the shell with Process.Start, which
        /// HlaskaPocRadku uses when the user answers Yes.
        /// </summary>
        public static void GoToWeb()
        {           
            System.Diagnostics.Process.Start(ac.de(845105604));
        }

        /// <summary>
        /// recognise licence, if the module is not registered show the registration message
        /// </summary>
        /// <param name="sModul"></param>
        /// <returns></returns>
        public static bool HlaskaONeregModulu(string sModul)
        {
            // Codes 0 (unregistered) and 1 (module not licensed) each show frmHlaska with that
            // code modally and block the action. Code 2 lets it proceed.
            int i = fce.IsRegistryModule2(sModul);
            if (i == 0)
            {
                frmHlaska frm = new frmHlaska(i);
                frm.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
                frm.ShowDialog();

                return false;
            }
            else if (i == 1)
            {

                frmHlaska frm = new frmHlaska(i);
                frm.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
                frm.ShowDialog();

                return false;
            }
            else
            {
                return true;
            }
        }

        public static bool HlaskaONeregModuluPrekrPocet(string sModul)
        {
            // This call increments the stored run counter on every check. The licence check starts
            // only once the count exceeds 100: a stored 100 becomes 101 and is checked, while the
            // first 100 calls pass freely.
            if (fce.countRun(false) > 100)
            {
                int i = fce.IsRegistryModule2(sModul);
                if (i == 0)
                {
                    frmHlaska frm = new frmHlaska(i);
                    frm.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
                    frm.ShowDialog();

                    return false;
                }
                else if (i == 1)
                {

                    frmHlaska frm = new frmHlaska(i);
                    frm.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
                    frm.ShowDialog();

                    return false;
                }
                return true;
            }
            else
            {
                return true;
            }
            
        }

        public static bool HlaskaPocRadku(string sModul,DataGridView dg)
        {
            // Rows.Count includes the new-row placeholder when AllowUserToAddRows is on, so an
            // editable grid is limited after four real rows.
            if (dg.Rows.Count > 4)
            {

                // Code 0 shows frmHlaska with a custom header. Code 1 asks a yes/no question, and
                // Yes opens the web target through GoToWeb. Both block the action, while code 2
                // passes.
                int i = fce.IsRegistryModule2(sModul);
                if (i == 0)
                {
                    frmHlaska frm = new frmHlaska();
                    frm.lblZahlavi.Text = ac.de(845108775);
                    frm.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
                    frm.ShowDialog();

                    return false;
                }
                else if (i == 1)
                {
                    System.Windows.Forms.DialogResult dialogResult = System.Windows.Forms.MessageBox.Show(ac.de(845108810), ac.de(845104319), System.Windows.Forms.MessageBoxButtons.YesNo, System.Windows.Forms.MessageBoxIcon.Warning);
                    if (dialogResult == System.Windows.Forms.DialogResult.Yes)
                    {
                        fce.GoToWeb();
                    }
                    return false;
                }

            }

            return true;
        }


        /// <summary>
        /// Test if software is running on network
        /// </summary>
        /// <returns></returns>
        public static bool RunOnNetwork()
        {
            // Network start-up is detected two ways: the first two characters of the start-up path
            // equal ac.de(845109075), or the path's drive letter matches a mapped network drive.
            // Both comparisons are ordinal and case-sensitive.
            bool myAns = false;

            System.IO.DriveInfo[] allDrives = System.IO.DriveInfo.GetDrives();

            if (Application.StartupPath.Substring(0,2) == ac.de(845109075))
            {
                myAns = true;
            }
            else
            {
                foreach (System.IO.DriveInfo d in allDrives)
                {
                    if (d.DriveType == System.IO.DriveType.Network)
                    {
                        // Compares only the first character of the network drive's root with the
                        // first character of the start-up path.
                        if (d.RootDirectory.Name.Substring(0, 1) == Application.StartupPath.Substring(0, 1))
                        {
                            myAns = true;
                        }
                    }
                }
            }

            return myAns;
        }

        /// <summary>
        /// return second datagridview with copy of datagridview
        /// </summary>
        /// <param name="dgv_org"></param>
        /// <returns></returns>
        public static System.Windows.Forms.DataGridView CopyDataGridView(DataGridView dgv_org)
        {
            // The returned grid is not placed on any form or bound to a data source, so the caller
            // must add it to a form and later dispose it.
            System.Windows.Forms.DataGridView dgv_new = new System.Windows.Forms.DataGridView();
            try
            {
                if (dgv_new.Columns.Count == 0)
                {
                    foreach (DataGridViewColumn _DataCol in dgv_org.Columns)
                    {
                        // Mono's Clone keeps the original's header cell; the copy gets one of its own.
                        DataGridViewColumn _NewCol = _DataCol.Clone() as DataGridViewColumn;
                        _NewCol.HeaderCell = (DataGridViewColumnHeaderCell)_DataCol.HeaderCell.Clone();
                        dgv_new.Columns.Add(_NewCol);
                    }
                }
                DataGridViewRow Row = new DataGridViewRow();
                for (int Rowcount = 0; Rowcount < dgv_org.Rows.Count; Rowcount++)
                {
                    // Clone copies the row's structure; the cell values are then copied one by
                    // one, matched by position to the cloned columns.
                    Row = (DataGridViewRow)dgv_org.Rows[Rowcount].Clone();
                    Int32 colCount = 0;
                    foreach (DataGridViewCell Cel in dgv_org.Rows[Rowcount].Cells)
                    {
                        Row.Cells[colCount].Value = Cel.Value;
                        colCount++;
                    }
                    dgv_new.Rows.Add(Row);
                }
                // New-row entry is disabled only after the copy, so the copy offers no editable
                // empty row.
                dgv_new.AllowUserToAddRows = false;
                dgv_new.Refresh();

                return dgv_new;

            }
            catch (Exception Ex)
            {
                throw Ex;
            }
        }



        public static bool EnableEditForUltimateVersion()
        {
            // IsUltimate decodes the licence again. Only unlimited licences require a logged-on
            // user; every other licence allows editing without a logon.
            if (fce.IsUltimate() )
            {
                if (App.LogonName == string.Empty)
                {
                    MessageBox.Show(ac.de(845109162), ac.de(845104319), MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return false;
                }
                else
                {
                    return true;
                }

              } 

                return true;
        }


        #region Software manipulation



        /// <summary>
        /// return common file name for db
        /// </summary>
        /// <returns></returns>
        public static string dbName()
        {
            // The database file name comes from ac.de; dbSaveName supplies the name used for a
            // saved copy.
            return ac.de(845109219);
        }

        /// <summary>
        /// return file name of saved database
        /// </summary>
        /// <returns></returns>
        public static string dbSaveName()
        {
            return ac.de(845109233);
        }

        /// <summary>
        /// rewtrun if path is valid
        /// </summary>
        /// <param name="path"></param>
        /// <returns></returns>
        public static bool IsPathValid(string path)
        {
            // NotSupportedException and ArgumentException are caught, and a null path counts
            // through ArgumentNullException. PathTooLongException and SecurityException are not
            // caught and propagate.
            try { System.IO.Path.GetFullPath(path); return true; }
            catch (System.NotSupportedException) { return false; }
            catch (System.ArgumentException) { return false; }
        }


        /// <summary>
        /// Return default format from xml file
        /// </summary>
        /// <returns></returns>
        public static string GetFormat()
        {
            // An empty or missing config node falls back to an ac.de default value.
            cXML cml = new cXML();
            string XMLDefFormVyk = cml.GetValueFromNod(ac.de(845109186));
            if (string.IsNullOrEmpty(XMLDefFormVyk) == true)
            {
                return ac.de(845108268);
            }
            return XMLDefFormVyk;
        }

        /// <summary>
        /// Return default format obrobku 'výstup'
        /// </summary>
        /// <returns></returns>
        public static string GetObrob()
        {

            // Same pattern as GetFormat, with its own node and default.
            cXML cml = new cXML();
            string XMLObrob = cml.GetValueFromNod(ac.de(845108263));
            if (string.IsNullOrEmpty(XMLObrob) == true)
            {
                return ac.de(845108238);
            }
            return XMLObrob;
        }


        /// <summary>
        /// Select obrabeni from xml file, had to be called after load data cbo. return void
        /// </summary>
        /// <param name="cbo"></param>
        public static void SetComboObrob(ComboBox cbo)
        {
            // Reads a different node than GetObrob but falls back to the same default. The combo's
            // items must already be loaded, because the match is done against item text.
            cXML cml = new cXML();
            string XMLObrob = cml.GetValueFromNod(ac.de(845108323));
            if (string.IsNullOrEmpty(XMLObrob) == true)
            {
                XMLObrob = ac.de(845108238);
            }
            // FindStringExact ignores case but needs the whole item text. The fallback chain is
            // the configured or default text, then the ac.de(845108303) item, then the first item;
            // an empty combo stays unselected.
            int id = cbo.FindStringExact(XMLObrob);
            if (id != -1)
            {
                cbo.SelectedIndex = id;
            }
            else
            {
                id = cbo.FindStringExact(ac.de(845108303));
                if (id != -1)
                {
                    cbo.SelectedIndex = id;
                }
                else
                {
                    if (cbo.Items.Count > 0)
                    {
                        cbo.SelectedIndex = 0;
                    }
                }
            }
        }

        /// <summary>
        /// Set combo pila from xml file, had to be called after load data cbo, if cbo itm count >0 and error selected index 0 ,return void
        /// </summary>
        /// <param name="cbo"></param>
        public static void SetComboPila(ComboBox cbo)
        {
            // Selection here goes by SelectedValue, so the combo needs its data source and
            // ValueMember set. An empty config value leaves the current selection untouched.
            cXML cml = new cXML();
            string XMLPila = cml.GetValueFromNod(ac.de(845108313));
            if (string.IsNullOrEmpty(XMLPila) == false)
            {

                // If no item has this value, SelectedValue reads back null, and the first item is
                // chosen when there is one.
                cbo.SelectedValue = XMLPila;
                if (cbo.SelectedValue == null)
                {
                    if (cbo.Items.Count > 0)
                    {
                        cbo.SelectedIndex = 0;
                    }
                }
            }
        }

        /// <summary>
        /// Set combo hustota from xml file, had to be called after load data cbo, if cbo itm count >0 and error selected index 0 ,return void
        /// </summary>
        /// <param name="cbo"></param>
        public static void SetComboHustota(ComboBox cbo)
        {
            // Same SelectedValue pattern as SetComboPila, for its own config node.
            cXML cml = new cXML();
            string XMLHusto = cml.GetValueFromNod(ac.de(845108386));
            if (string.IsNullOrEmpty(XMLHusto) == false)
            {
                cbo.SelectedValue = XMLHusto;
                if (cbo.SelectedValue == null)
                {
                    if (cbo.Items.Count > 0)
                    {
                        cbo.SelectedIndex = 0;
                    }
                }
            }
        }

        /// <summary>
        /// Set combo trysk from xml file, had to be called after load data cbo, if cbo itm count >0 and error selected index 0 ,return void
        /// </summary>
        /// <param name="cbo"></param>
        public static void SetComboTryskani(ComboBox cbo)
        {
            // Same SelectedValue pattern as SetComboPila; an unmatched value falls back to the
            // first item.
            cXML cml = new cXML();
            string XMLTrysk = cml.GetValueFromNod(ac.de(845108352));
            if (string.IsNullOrEmpty(XMLTrysk) == false)
            {
                cbo.SelectedValue = XMLTrysk;
                if (cbo.SelectedValue == null)
                {
                    if (cbo.Items.Count > 0)
                    {
                        cbo.SelectedIndex = 0;
                    }
                }
            }
        }

        /// <summary>
        /// Set combo horaky from xml file, had to be called after load data cbo, if cbo itm count >0 and error selected index 0 ,return void
        /// </summary>
        /// <param name="cbo"></param>
        public static void SetComboHoraky(ComboBox cbo)
        {
            // Same SelectedValue pattern as SetComboPila, for its own config node.
            cXML cml = new cXML();
            string XMLry = cml.GetValueFromNod(ac.de(845108449));
            if (string.IsNullOrEmpty(XMLry) == false)
            {
                cbo.SelectedValue = XMLry;
                if (cbo.SelectedValue == null)
                {
                    if (cbo.Items.Count > 0)
                    {
                        cbo.SelectedIndex = 0;
                    }
                }
            }
        }

        /// <summary>
        /// Set combo zpusob pal from xml file, had to be called after load data cbo, if cbo itm count >0 and error selected index 0 ,return void
        /// </summary>
        /// <param name="cbo"></param>
        public static void SetComboZpusobPal(ComboBox cbo)
        {
            // Same SelectedValue pattern as SetComboPila, for its own config node.
            cXML cml = new cXML();
            string XMLry = cml.GetValueFromNod(ac.de(845108428));
            if (string.IsNullOrEmpty(XMLry) == false)
            {
                cbo.SelectedValue = XMLry;
                if (cbo.SelectedValue == null)
                {
                    if (cbo.Items.Count > 0)
                    {
                        cbo.SelectedIndex = 0;
                    }
                }
            }
        }

        /// <summary>
        /// Set combo presnost Nuz from xml file, had to be called after load data cbo, if cbo itm count >0 and error selected index 0 ,return void
        /// </summary>
        /// <param name="cbo"></param>
        public static void SetComboNuz(ComboBox cbo)
        {
            // Same SelectedValue pattern as SetComboPila, for its own config node.
            cXML cml = new cXML();
            string XMLPresnost = cml.GetValueFromNod(ac.de(845108524));
            if (string.IsNullOrEmpty(XMLPresnost) == false)
            {
                cbo.SelectedValue = XMLPresnost;
                if (cbo.SelectedValue == null)
                {
                    if (cbo.Items.Count > 0)
                    {
                        cbo.SelectedIndex = 0;
                    }
                }
            }
        }

        /// <summary>
        /// Set combo drsnsot from xml file, had to be called after load data cbo, return void
        /// </summary>
        /// <param name="cbo"></param>
        public static void SetComboDrsnost(ComboBox cbo)
        {
            // Unlike the SelectedValue setters, this matches item text with FindStringExact and
            // has no fallback: an unmatched value keeps the current selection.
            cXML cml = new cXML();
            string XMLTvrd = cml.GetValueFromNod(ac.de(845108534));
            if (string.IsNullOrEmpty(XMLTvrd) == false)
            {
                int id = cbo.FindStringExact(XMLTvrd);
                if (id != -1)
                {
                    cbo.SelectedIndex = id;
                }
            }
        }

        /// <summary>
        /// Set combo zpusob svar from xml file, had to be called after load data cbo, if cbo itm count >0 and error selected index 0 ,return void
        /// </summary>
        /// <param name="cbo"></param>
        public static void SetComboZpusobSvar(ComboBox cbo)
        {
            // Same SelectedValue pattern as SetComboPila, for its own config node.
            cXML cml = new cXML();
            string XMLZpSvar = cml.GetValueFromNod(ac.de(845108500));
            if (string.IsNullOrEmpty(XMLZpSvar) == false)
            {
                cbo.SelectedValue = XMLZpSvar;
                if (cbo.SelectedValue == null)
                {
                    if (cbo.Items.Count > 0)
                    {
                        cbo.SelectedIndex = 0;
                    }
                }
            }
        }

        /// <summary>
        /// Set combo profil from xml file, had to be called after load data cbo, if cbo itm count >0 and error selected index 0 ,return void
        /// </summary>
        /// <param name="cbo"></param>
        public static void SetComboProfil(ComboBox cbo)
        {
            // Same SelectedValue pattern as SetComboPila, for its own config node.
            cXML cml = new cXML();
            string XMLProfil = cml.GetValueFromNod(ac.de(845108599));
            if (string.IsNullOrEmpty(XMLProfil) == false)
            {
                cbo.SelectedValue = XMLProfil;
                if (cbo.SelectedValue == null)
                {
                    if (cbo.Items.Count > 0)
                    {
                        cbo.SelectedIndex = 0;
                    }
                }
            }
        }

        /// <summary>
        /// Set combo profil ost from xml file, had to be called after load data cbo, if cbo itm count >0 and error selected index 0 ,return void
        /// </summary>
        /// <param name="cbo"></param>
        public static void SetComboProfilOst(ComboBox cbo)
        {
            // Same SelectedValue pattern as SetComboPila, for its own config node.
            cXML cml = new cXML();
            string XMLProfilOst = cml.GetValueFromNod(ac.de(845108562));
            if (string.IsNullOrEmpty(XMLProfilOst) == false)
            {
                cbo.SelectedValue = XMLProfilOst;
                if (cbo.SelectedValue == null)
                {
                    if (cbo.Items.Count > 0)
                    {
                        cbo.SelectedIndex = 0;
                    }
                }
            }
        }

        /// <summary>
        /// Set combo zpusob steh from xml file, had to be called after load data cbo, if cbo itm count >0 and error selected index 0 ,return void
        /// </summary>
        /// <param name="cbo"></param>
        public static void SetComboZpusobSteh(ComboBox cbo)
        {
            // Same SelectedValue pattern as SetComboPila, for its own config node.
            cXML cml = new cXML();
            string XMLZpsteh = cml.GetValueFromNod(ac.de(845108658));
            if (string.IsNullOrEmpty(XMLZpsteh) == false)
            {
                cbo.SelectedValue = XMLZpsteh;
                if (cbo.SelectedValue == null)
                {
                    if (cbo.Items.Count > 0)
                    {
                        cbo.SelectedIndex = 0;
                    }
                }
            }
        }



        #endregion


    }




}
