/*
 * Reads and writes named values under one subkey of the current user's registry hive. The subkey
 * is set first through the write-only SubKey property. Read and Write both open that subkey again
 * on every call and dispose it afterwards.
 */
using Microsoft.Win32;

namespace Utility.ModifyRegistry
{
    /// <summary>
    /// cteni a zapis hodnot v registru aktualniho uzivatele (HKCU\SubKey)
    /// </summary>
    public class ModifyRegistry
    {
        private string subKey = string.Empty;

        public string SubKey
        {
            set { subKey = value; }
        }

        /// <summary>
        /// hodnota jako text, null kdyz klic nebo hodnota neexistuje
        /// </summary>
        public string Read(string name)
        {
            // OpenSubKey opens the key read-only and gives null when the subkey is absent, so a
            // missing key and a missing value both come back as null, not as an exception.
            using (RegistryKey key = Registry.CurrentUser.OpenSubKey(subKey))
            {
                if (key == null)
                    return null;
                object value = key.GetValue(name);
                if (value == null)
                    return null;
                return value.ToString();
            }
        }

        public bool Write(string name, object value)
        {
            try
            {
                // CreateSubKey opens the subkey or creates it first, so the first write works. Any
                // exception, such as denied access, becomes false.
                using (RegistryKey key = Registry.CurrentUser.CreateSubKey(subKey))
                {
                    key.SetValue(name, value);
                }
                return true;
            }
            catch
            {
                return false;
            }
        }
    }
}
