// Stand-in for the component's registry class (xnRegistryClass), handed on to Mono's
// Microsoft.Win32.Registry, which keeps its hives under ~/.mono/registry or /etc/mono/registry.
namespace WelraVan.Stubs
{
    using System;
    using System.IO;
    using System.Runtime.InteropServices;
    using System.Security;
    using Microsoft.Win32;

    [ComVisible(true), ClassInterface(ClassInterfaceType.None)]
    public class RegistryComponent : xnRegistry
    {
        public string xnWhoCreatedMe()
        {
            return AppDomain.CurrentDomain.FriendlyName;
        }

        /// <summary>
        /// Creates the key when missing and sets the value; false when it can't be written.
        /// </summary>
        public bool xnSetRegistryValue(xn_eHkey hkey, string KeyName, string ValueName, ref object Value)
        {
            try
            {
                using (RegistryKey key = Hive(hkey).CreateSubKey(KeyName))
                    key.SetValue(ValueName, Value);
                return true;
            }
            catch (Exception e) when (e is UnauthorizedAccessException || e is IOException || e is SecurityException || e is ArgumentException)
            {
                return false;
            }
        }

        public object xnGetRegistryValue(xn_eHkey hkey, string KeyName, string ValueName, ref object DefaultValue)
        {
            using (RegistryKey key = Hive(hkey).OpenSubKey(KeyName))
                return key == null ? DefaultValue : key.GetValue(ValueName, DefaultValue);
        }

        private static RegistryKey Hive(xn_eHkey hkey)
        {
            return RegistryKey.OpenBaseKey((RegistryHive) hkey, RegistryView.Default);
        }
    }
}
