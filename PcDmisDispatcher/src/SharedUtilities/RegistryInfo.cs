/*
 * Reads, writes and deletes named values under one fixed subkey of HKEY_LOCAL_MACHINE. The subkey
 * must already exist; it is opened, never created.
 */
using System;
using Microsoft.Win32;

namespace PcDmisDispatcher.SharedUtilities
{
    public class RegistryInfo
    {
        private string SubKey { get; set; }

        public RegistryInfo(string subKey)
        {
            SubKey = subKey;
        }

        /// <summary>
        /// Opens the key read-only and returns null when the value is absent.
        /// </summary>
        public object read(string key)
        {
            RegistryKey rk = Registry.LocalMachine.OpenSubKey(SubKey, false);
            if (rk == null)
            {
                throw new Exception("HKLM SubKey doesn't exist:" + key);
            }

            var ret = rk.GetValue(key);
            rk.Close();
            return ret;
        }

        /// <summary>
        /// Returns the value held before the change so the caller can put it back. A null value
        /// deletes the entry instead of setting it, and deleting an absent value raises no error
        /// because the flag is false.
        /// </summary>
        public object write(string key, object value)
        {
            var orgValue = read(key);
            RegistryKey rk = Registry.LocalMachine.OpenSubKey(SubKey, true);
            if (rk == null)
            {
                throw new Exception("HKLM SubKey doesn't exist:" + key);
            }

            if (value == null)
            {
                rk.DeleteValue(key, false);
            }
            else
            {
                rk.SetValue(key, value);
            }
            rk.Close();
            return orgValue;
        }
    }
}
