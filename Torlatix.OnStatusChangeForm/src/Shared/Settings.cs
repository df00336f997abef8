/*
 * Builds the per-user registry path under which components keep their settings; the path ends in
 * the host's major version followed by .0. It is computed on the first request and cached in a
 * static field.
 */
using System;
using Microsoft.Win32;
using System.Diagnostics;

namespace Torlatix.Shared
{
    public static class Settings
    {
        static private string _RegKeyName;

        /// <summary>
        /// Returns path to HKCU-key to store FlexiCapture settings which does not depend on application major version
        /// </summary>
        public static string GetFlexiCaptureRegKeyName() 
        {
            if (String.IsNullOrEmpty(_RegKeyName))
                _RegKeyName = retrieveFlexiCaptureRegKeyName();
            return _RegKeyName;
        }

        /// <summary>
        /// Example: a process whose product version is 12.3 gives a path ending in 12.0.
        /// </summary>
        public static string retrieveFlexiCaptureRegKeyName()
        {
            int applicationMajorVersion = retrieveCallingProcessMajorVersion();
            return @"Software\TORLATIX\FlexiCapture\" + Convert.ToString(applicationMajorVersion) + @".0"; 
        }

        /// <summary>
        /// Reads the product major version from the current process's main executable. Any
        /// exception, or a null along the way, yields the fixed default 11.
        /// </summary>
        private static int retrieveCallingProcessMajorVersion()
        {
            try
            {
                Process proc = Process.GetCurrentProcess();
                if (proc != null)
                {
                    ProcessModule module = proc.MainModule;
                    if (module != null)
                    {
                        FileVersionInfo versionInfo = module.FileVersionInfo;
                        if (versionInfo != null)
                            return versionInfo.ProductMajorPart; 
                    }
                }
            }
            catch (Exception)
            {
                // Если не смогли получить, возвращаем номер версии по умолчанию
            }

            return 11;
        }



    }
}
