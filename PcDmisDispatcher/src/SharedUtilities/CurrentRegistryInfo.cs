/*
 * Reads and writes named values under one fixed subkey of HKEY_CURRENT_USER. The subkey must
 * already exist, because it is opened and never created. Both methods throw when it is missing.
 */
using Microsoft.Win32;
using System;

namespace PcDmisDispatcher.SharedUtilities
{
    public class CurrentRegistryInfo
    {
        private string SubKey { get; set; }

        public CurrentRegistryInfo(string subKey)
        {
            SubKey = subKey;
        }

        /// <summary>
        /// The exception message holds the value name, not the subkey path. A missing value returns
        /// null from GetValue.
        /// </summary>
        public object CurrentUserread(string key)
        {
            RegistryKey rk = Registry.CurrentUser.OpenSubKey(SubKey, false);
            if (rk == null)
            {
                throw new Exception("HKCU SubKey doesn't exist:" + key);
            }

            var ret = rk.GetValue(key);
            rk.Close();
            return ret;
        }

        /// <summary>
        /// Reads first, so the previous value (or null) can be returned to the caller for a later
        /// restore.
        /// </summary>
        public object CurrentUserwrite(string key, object value)
        {
            var orgValue = CurrentUserread(key);
            RegistryKey rk = Registry.CurrentUser.OpenSubKey(SubKey, true);
            if (rk == null)
            {
                throw new Exception("HKCU SubKey doesn't exist:" + key);
            }

            rk.SetValue(key, value);
            rk.Close();
            return orgValue;
        }
    }
}
