using System;
using System.Linq;
using Microsoft.Win32;

namespace DcAooConverter
{
    static class ComRegistrator
    {
        /// <summary>
        /// An empty surrogate path makes COM use the system default surrogate host.
        /// </summary>
        public static void EnableDllSurrogate(Type t, string dllSurrogatePath = "")
        {
            var clsid = GetCLSID(t);

            // Read current server
            string currentServer = "";
            var clState = "CLSID\\" + clsid;
            // The CLSID key must already exist, so registration has to have written it before this
            // runs.
            using (var key = Registry.ClassesRoot.OpenSubKey(clState, true))
            {
                if (key == null) throw new Exception(string.Format("Unable to open reg key {0}", clState));
                // The key's default value becomes the AppID name.
                currentServer = key.GetValue("", "").ToString();
                // The AppID value reuses the CLSID string, which ties this class to the AppID key
                // created below.
                key.SetValue("AppID", clsid, RegistryValueKind.String);
            }

            var appId = "AppID\\" + clsid;
            using (var key = Registry.ClassesRoot.CreateSubKey(appId))
            {
                if (key == null) throw new Exception(string.Format("Unable to create reg key {0}", appId));
                key.SetValue("", currentServer, RegistryValueKind.String);
                key.SetValue("DllSurrogate", dllSurrogatePath, RegistryValueKind.String);
            }
        }

        public static void DisableDllSurrogate(Type t)
        {
            var clsid = GetCLSID(t);

            //Remove CLSID from AppID
            var clState = "CLSID\\" + clsid;
            using (var key = Registry.ClassesRoot.OpenSubKey(clState, true))
            {
                // Missing keys or values are ignored, so unregistering twice does not throw.
                if (key != null) key.DeleteValue("AppID", false);
            }

            var appId = "AppID\\" + clsid;
            Registry.ClassesRoot.DeleteSubKeyTree(appId, false);
        }

        public static string GetCLSID(Type t)
        {
            // "B" format gives the braced form "{xxxxxxxx-...}" used in registry key names.
            return t.GUID.ToString("B");
        }
    }
}
