/*
 * Edits HKEY_CLASSES_ROOT so a COM class gets, or later loses, DllSurrogate registration. Both
 * methods build the braced CLSID string from the type's GUID. Enabling points the CLSID key at an
 * AppID key of the same name, and disabling removes that value and that key.
 */
using System;
using System.Linq;
using Microsoft.Win32;

namespace DcAooConverter
{
    static class ComRegistrator
    {
        /// <summary>
        /// The AppID key takes the CLSID string as its name and copies the CLSID key's default
        /// value. The CLSID key is opened writable because the AppID value is added to it.
        /// </summary>
        public static void EnableDllSurrogate(Type t, string dllSurrogatePath = "")
        {
            var clsid = GetCLSID(t);

            // Read current server
            string currentServer = "";
            var clsidKeyName = "CLSID\\" + clsid;
            using (var key = Registry.ClassesRoot.OpenSubKey(clsidKeyName, true))
            {
                if (key == null) throw new Exception(string.Format("Unable to open reg key {0}", clsidKeyName));
                // A missing default value is read as "", so the AppID default becomes empty.
                currentServer = key.GetValue("", "").ToString();
                key.SetValue("AppID", clsid, RegistryValueKind.String);
            }

            var appIdKeyName = "AppID\\" + clsid;
            using (var key = Registry.ClassesRoot.CreateSubKey(appIdKeyName))
            {
                if (key == null) throw new Exception(string.Format("Unable to create reg key {0}", appIdKeyName));
                key.SetValue("", currentServer, RegistryValueKind.String);
                key.SetValue("DllSurrogate", dllSurrogatePath, RegistryValueKind.String);
            }
        }

        public static void DisableDllSurrogate(Type t)
        {
            var clsid = GetCLSID(t);

            //Remove CLSID from AppID
            var clsidKeyName = "CLSID\\" + clsid;
            using (var key = Registry.ClassesRoot.OpenSubKey(clsidKeyName, true))
            {
                // Passing false makes a missing value or key a no-op rather than an exception, so
                // unregistering twice does not fail.
                if (key != null) key.DeleteValue("AppID", false);
            }

            var appIdKeyName = "AppID\\" + clsid;
            Registry.ClassesRoot.DeleteSubKeyTree(appIdKeyName, false);
        }

        public static string GetCLSID(Type t)
        {
            // The "B" format wraps the hyphenated GUID in braces, the form used for CLSID and
            // AppID key names.
            return t.GUID.ToString("B");
        }
    }
}
