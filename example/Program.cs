/*
 * Does the host's part for each job: calls the project's classes as the capture station would and
 * prints what comes back. Usage: mono Example.exe <command> [arguments]; the README lists the commands.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using DcAooConverter;
using ExportConnectorSharePoint;
using FlexiCaptureExportConnector;
using Microsoft.Win32;
using Torlatix.InvoiceSettingsSupport;
using Torlatix.OnStatusChangeForm;

namespace Example
{
    static class Program
    {
        const string Usage =
            "usage: Example.exe status <invoice-settings.xml> <status> [current reason]\n" +
            "       Example.exe taxes <invoice-settings.xml> <country> <yyyy-MM-dd> [rate]\n" +
            "       Example.exe convert <input> <output.pdf> [Auto|Document|Table|Presentation]\n" +
            "       Example.exe register | unregister\n" +
            "       Example.exe sharepoint-export <settings.json> <local file> <remote path> [Field=Value ...]\n" +
            "       Example.exe sharepoint-fields <settings.json> <file url> Field=Value ...\n" +
            "       Example.exe sharepoint-remove <settings.json> <file url>\n" +
            "       Example.exe sharepoint-settings [settings.json]";

        [STAThread]
        static int Main(string[] args)
        {
            try
            {
                switch (args.Length > 0 ? args[0] : "")
                {
                    case "status" when args.Length >= 3:
                        return status(args[1], args[2], args.Length > 3 ? args[3] : "");
                    case "taxes" when args.Length >= 4:
                        return taxes(args[1], args[2], args[3], args.Length > 4 ? args[4] : null);
                    case "convert" when args.Length >= 3:
                        return convert(args[1], args[2], args.Length > 3 ? args[3] : "Auto");
                    case "register":
                        return register(true);
                    case "unregister":
                        return register(false);
                    case "sharepoint-export" when args.Length >= 4:
                        return sharePointExport(args[1], args[2], args[3], args.Skip(4));
                    case "sharepoint-fields" when args.Length >= 4:
                        return sharePointFields(args[1], args[2], args.Skip(3));
                    case "sharepoint-remove" when args.Length == 3:
                        return sharePointRemove(args[1], args[2]);
                    case "sharepoint-settings" when args.Length <= 2:
                        return sharePointSettings(args.Length > 1 ? File.ReadAllText(args[1]) : null);
                }
                Console.Error.WriteLine(Usage);
                return 2;
            }
            catch (Exception e)
            {
                Console.Error.WriteLine("error: " + e.Message);
                return 1;
            }
        }

        static int status(string settingsFile, string status, string currentReason)
        {
            var settings = new InvoiceSettings(File.ReadAllBytes(settingsFile));
            var reasons = new StatusChangeReasons(
                settings.GetReasonsForStatus("Valid"), settings.IsCustomReasonAllowed("Valid"),
                settings.GetReasonsForStatus("Exception"), settings.IsCustomReasonAllowed("Exception"),
                settings.GetReasonsForStatus("Rejected"), settings.IsCustomReasonAllowed("Rejected"));
            string[] original = { "OK", "Cancel", "Comment", "Valid", "Exception", "Rejected" };
            string[] localized = { "OK", "Abbrechen", "Kommentar:", "Gültig", "Ausnahme", "Abgelehnt" };

            // The host's main window, which owns the dialog, with the field that was edited.
            using (var host = new Form { Text = "Capture station", StartPosition = FormStartPosition.Manual, Bounds = new System.Drawing.Rectangle(40, 40, 700, 500) })
            {
                var field = new TextBox { Text = status, Location = new System.Drawing.Point(60, 80), Width = 200 };
                host.Controls.Add(field);
                host.Show();
                Application.DoEvents();
                var rect = field.RectangleToScreen(field.ClientRectangle);
                StatusInf result = Torlatix.OnStatusChangeForm.Program.Show(status, currentReason, reasons, original, localized,
                    host.Handle.ToInt32(), rect.Left, rect.Top, rect.Right, rect.Bottom);
                Console.WriteLine("Status: " + result.Status);
                Console.WriteLine("Reason: " + result.Reason);
            }
            return 0;
        }

        static int taxes(string settingsFile, string country, string date, string rate)
        {
            var settings = new InvoiceSettings(File.ReadAllBytes(settingsFile));
            double[] rates = settings.GetTaxRatesForCountry(country, DateTime.ParseExact(date, "yyyy-MM-dd", CultureInfo.InvariantCulture));
            Console.WriteLine("Tax rates of " + country + " on " + date + ": " + InvoiceSettings.FormatTaxRates(rates));
            if (rate != null)
                Console.WriteLine("Rate " + rate + " appropriate: " + settings.IsTaxRateAppropriate(double.Parse(rate, CultureInfo.InvariantCulture), rates));
            return 0;
        }

        static int convert(string input, string output, string type)
        {
            // As a COM client: the class is created and reached through its interface alone.
            IAooConverter converter = new AooConverter();
            try
            {
                converter.Save(input, output, (TAooDocumentType)Enum.Parse(typeof(TAooDocumentType), "AOODT_" + type, true));
            }
            catch (Exception e)
            {
                Console.WriteLine(e.Message);
                return 1;
            }
            Console.WriteLine("PDF written to " + Path.GetFullPath(output));
            return 0;
        }

        // Does what regasm does around the class's registration functions: the CLSID key with the
        // class name as its default value, then [ComRegisterFunction]; or [ComUnregisterFunction], then
        // the key's removal.
        static int register(bool register)
        {
            string clsid = typeof(AooConverter).GUID.ToString("B");
            if (register)
            {
                using (var key = Registry.ClassesRoot.CreateSubKey(@"CLSID\" + clsid))
                    key.SetValue("", typeof(AooConverter).FullName);
                AooConverter.Register(typeof(AooConverter));
            }
            else
            {
                AooConverter.Unregister(typeof(AooConverter));
                Registry.ClassesRoot.DeleteSubKeyTree(@"CLSID\" + clsid, false);
            }
            foreach (string name in new[] { @"CLSID\" + clsid, @"AppID\" + clsid })
            {
                using (var key = Registry.ClassesRoot.OpenSubKey(name))
                {
                    Console.WriteLine(@"HKEY_CLASSES_ROOT\" + name + (key == null ? ": (none)" : ""));
                    if (key != null)
                        foreach (string value in key.GetValueNames())
                            Console.WriteLine("  " + (value == "" ? "(default)" : value) + " = \"" + key.GetValue(value) + "\"");
                }
            }
            return 0;
        }

        // The connector as the host sets it up: culture first, then the settings the user saved.
        static IExportConnector sharePoint(string settingsFile)
        {
            IExportConnector connector = new SharePointExportConnector();
            connector.SetCulture("en-US");
            connector.SetSettings(File.ReadAllText(settingsFile));
            return connector;
        }

        // Field=Value pairs, each typed from the field description of that display or internal name.
        static List<Field> fields(IExportConnector connector, IEnumerable<string> pairs)
        {
            var descriptions = connector.FieldDescriptions().ToList();
            return pairs.Select(pair =>
            {
                int equals = pair.IndexOf('=');
                string name = equals < 0 ? pair : pair.Substring(0, equals);
                var description = descriptions.FirstOrDefault(d => d.DisplayName == name || d.InternalName == name);
                return new Field(name, equals < 0 ? "" : pair.Substring(equals + 1), description.Type);
            }).ToList();
        }

        static void printFields(IExportConnector connector, string url)
        {
            Console.WriteLine("Fields of " + url + ":");
            foreach (var field in connector.GetFileFields(url))
                Console.WriteLine("  " + field.Name + " (" + field.Type + ") = " + field.Value);
        }

        static int sharePointExport(string settingsFile, string localFile, string remotePath, IEnumerable<string> pairs)
        {
            var connector = sharePoint(settingsFile);
            Console.WriteLine("Name: " + connector.Name());
            Console.WriteLine("Connection: " + connector.ConnectionInfo());
            Console.WriteLine("Field descriptions:");
            foreach (var description in connector.FieldDescriptions())
                Console.WriteLine("  " + description.InternalName + " \"" + description.DisplayName + "\": " + description.Type);
            string url = connector.AddFile(localFile, remotePath, fields(connector, pairs));
            Console.WriteLine("Added: " + url);
            printFields(connector, url);
            return 0;
        }

        static int sharePointFields(string settingsFile, string url, IEnumerable<string> pairs)
        {
            var connector = sharePoint(settingsFile);
            connector.SetFileFields(url, fields(connector, pairs));
            printFields(connector, url);
            return 0;
        }

        static int sharePointRemove(string settingsFile, string url)
        {
            sharePoint(settingsFile).RemoveFile(url);
            Console.WriteLine("Removed: " + url);
            return 0;
        }

        static int sharePointSettings(string initialSettings)
        {
            string settings = new SharePointExportConnector().ShowSettingsDialog(initialSettings);
            Console.WriteLine(settings ?? "Cancelled");
            return 0;
        }
    }
}
