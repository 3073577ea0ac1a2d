/*
 * Keeps a list of registry keys, each with the value returned when a new value was written, so
 * that value can be written back later. The constructor picks RegistryInfo for subkeys that
 * contain WOW6432Node, matched with case, and CurrentRegistryInfo otherwise; set and restore use
 * the first, CurrentUserset and CurrentUserrestore the second.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using PcDmisDispatcher.Interfaces;

namespace PcDmisDispatcher.SharedUtilities
{
    public class RegistrySettings: IRegistrySettings
    {
        private class Item
        {
            public string Key { get; set; }
            public object Value { get; set; }
        }
        private List<Item> Items { get; set; }
        private RegistryInfo RegistryInfo { get; set; }
        private CurrentRegistryInfo CurrentRegistryInfo { get; set; }

        public RegistrySettings(string subKey)
        {
            if(subKey.Contains("WOW6432Node"))
            {
                RegistryInfo = new RegistryInfo(subKey);
                Items = new List<Item>();
            }
            else
            {
                CurrentRegistryInfo = new CurrentRegistryInfo(subKey);
                Items = new List<Item>();
            }
        }


        public void set(string key, object newValue)
        {
            Items.Add(new Item { Key = key, Value = RegistryInfo.write(key, newValue) });
        }

        public void restore()
        {
            // Writes every stored pair back in the order they were set; the list is not cleared,
            // so a second restore writes the same values again.
            Items.ForEach(r => RegistryInfo.write(r.Key, r.Value));
        }

        #region IRegistrySettings Members

        public void CurrentUserset(string key, object newValue)
        {
            Items.Add(new Item { Key = key, Value = CurrentRegistryInfo.CurrentUserwrite(key, newValue) });
        }

        public void CurrentUserrestore()
        {
            Items.ForEach(r => CurrentRegistryInfo.CurrentUserwrite(r.Key, r.Value));
        }

        #endregion
    }
}
