/*
 * Drives the connector's WinForms dialogs through a FormDriver given a sequence of steps that act
 * on the shown forms. The steps are written in the order the dialogs are expected to need them,
 * and the driver records the message boxes that appear. Every test creates a fresh SharePointSite,
 * so the settings dialog connects to a real folder tree with two libraries. The tests read combo
 * box contents at the moment the dialog fills them, then press OK or Cancel and check the JSON
 * string, Connection object or folder path that is handed back.
 */
using System.Linq;
using System.Windows.Forms;
using ExportConnectorSharePoint;
using Xunit;
using static Tests.FormDriver;

namespace Tests
{
    public class SharePointDialogTests : System.IDisposable
    {
        readonly SharePointSite site = new SharePointSite();

        public void Dispose()
        {
            site.Dispose();
        }

        /// <summary>
        /// Returns a combo box's items as strings. The Cast throws if any item is not a string.
        /// </summary>
        static string[] items(Form f, string comboBox)
        {
            return Get<ComboBox>(f, comboBox).Items.Cast<string>().ToArray();
        }

        /// <summary>
        /// Types the URL and presses Connect. The resulting connection state is read in a later
        /// step.
        /// </summary>
        static void connect(Form f, string url)
        {
            Get<TextBox>(f, "ServerUrlField").Text = url;
            Get<Button>(f, "ConnectButton").PerformClick();
        }

        static void ok(Form f) { Get<Button>(f, "ButtonOk").PerformClick(); }

        [Fact]
        public void SettingsDialogConnectsListsTheLibraryAndReturnsTheSettings()
        {
            // The state text, item lists and folder are captured inside the steps, because the
            // form no longer exists once ShowSettingsDialog returns.
            string state = null, folder = null;
            string[] libraries = null, contentTypes = null, modes = null, archiveModes = null;
            FormDriver driver;
            string json;
            // The first connect targets a folder that does not exist, which produces the one
            // message box asserted below. The second wraps the path in spaces, which the dialog
            // trims, since the returned ServerUrl has none.
            using (driver = new FormDriver(
                f => connect(f, site.Folder + "-none"),
                f => { state = Get<Label>(f, "ConnectionStateLabel").Text; connect(f, " " + site.Folder + " "); },
                f =>
                {
                    libraries = items(f, "LibrariesComboBox");
                    // Archive, at index 1, has no versioning, so only two add modes are offered.
                    // Switching back to Invoices restores all three and fills the folder from that
                    // library's StartingFolder.
                    Get<ComboBox>(f, "LibrariesComboBox").SelectedIndex = 1;
                    archiveModes = items(f, "AddFileModeComboBox");
                    Get<ComboBox>(f, "LibrariesComboBox").SelectedIndex = 0;
                    folder = Get<TextBox>(f, "FolderPathField").Text;
                    contentTypes = items(f, "ContentTypeComboBox");
                    modes = items(f, "AddFileModeComboBox");
                    // Document, at index 1, and Increment Version, at index 2, are the choices
                    // that appear in the returned JSON.
                    Get<ComboBox>(f, "ContentTypeComboBox").SelectedIndex = 1;
                    Get<ComboBox>(f, "AddFileModeComboBox").SelectedIndex = 2;
                    state += ", " + Get<Label>(f, "ConnectionStateLabel").Text;
                },
                ok))
                json = new SharePointExportConnector().ShowSettingsDialog(null);

            Assert.Single(driver.MessageBoxes);
            Assert.Equal("Disconnected, Connected", state);
            Assert.Equal(new[] { "Invoices", "Archive" }, libraries);
            Assert.Equal(new[] { "Create New", "Overwrite" }, archiveModes);
            Assert.Equal("Invoices", folder);
            Assert.Equal(new[] { "Invoice", "Document" }, contentTypes);
            Assert.Equal(new[] { "Create New", "Overwrite", "Increment Version" }, modes);
            Assert.Equal("{\"Connection\":{\"ServerUrl\":\"" + site.Folder + "\"},\"Library\":{\"Name\":\"Invoices\"},\"ContentTypeName\":\"Document\","
                + "\"Folder\":\"Invoices\",\"AddFileMode\":\"IncrementVersion\"}", json);

            // Closing the window instead of pressing OK makes ShowSettingsDialog return null, even
            // when it was given settings.
            using (new FormDriver(f => f.Close()))
                Assert.Null(new SharePointExportConnector().ShowSettingsDialog(json));
        }

        [Fact]
        public void ConnectionDialogHandsBackItsSettingsOnOkOnly()
        {
            var initial = new Connection { ServerUrl = "x", UserName = "old" };
            bool userEnabledForDefault = true, proxyLoginEnabledWithoutProxy = true;
            char mask = '\0';
            Connection result;
            using (new FormDriver(f =>
            {
                // The default authentication leaves the user name box disabled. Checking proxy
                // authentication while no proxy is used leaves the proxy login box disabled.
                userEnabledForDefault = Get<TextBox>(f, "UserNameField").Enabled;
                Get<CheckBox>(f, "UseProxyAuthenticationCheckBox").Checked = true;
                proxyLoginEnabledWithoutProxy = Get<TextBox>(f, "ProxyLoginField").Enabled;
                mask = Get<TextBox>(f, "PasswordField").PasswordChar;
                Get<ComboBox>(f, "AuthenticationTypeComboBox").SelectedIndex = 1;
                // The dialog splits this text at the first backslash and trims each part, giving a
                // domain "CORP" and a user name that keeps the second backslash: " CORP \ bob\x "
                // becomes "CORP" and "bob\x".
                Get<TextBox>(f, "UserNameField").Text = @" CORP \ bob\x ";
                Get<TextBox>(f, "PasswordField").Text = "secret";
                Get<CheckBox>(f, "UseProxyServerCheckBox").Checked = true;
                Get<TextBox>(f, "ProxyAddressField").Text = " proxy.local ";
                Get<NumericUpDown>(f, "ProxyPortField").Value = 8080;
                Get<CheckBox>(f, "UseProxyAuthenticationCheckBox").Checked = true;
                Get<TextBox>(f, "ProxyLoginField").Text = "alice";
                Get<TextBox>(f, "ProxyPasswordField").Text = "pw";
            }, ok))
                result = ConnectionDialog.ShowDialog(initial);

            Assert.False(userEnabledForDefault);
            Assert.False(proxyLoginEnabledWithoutProxy);
            Assert.Equal('*', mask);
            // ServerUrl is carried over from the initial Connection, the port comes back as a
            // ushort, and the proxy address is trimmed.
            Assert.Equal(new object[] { "x", Authentication.Custom, "CORP", @"bob\x", "secret", true, "proxy.local", (ushort)8080, true, "alice", "pw" },
                new object[] { result.ServerUrl, result.Authentication, result.UserDomain, result.UserName, result.UserPassword, result.UseProxy,
                    result.ProxyName, result.ProxyPort, result.UseProxyCredentials, result.ProxyLogin, result.ProxyPassword });

            // On Cancel the result is null, and the text typed into the dialog does not reach the
            // Connection that was passed in.
            using (new FormDriver(f => Get<TextBox>(f, "UserNameField").Text = "changed", f => Get<Button>(f, "ButtonCancel").PerformClick()))
                Assert.Null(ConnectionDialog.ShowDialog(initial));
            Assert.Equal("old", initial.UserName);
        }

        [Fact]
        public void FolderBrowserReturnsTheChosenFolder()
        {
            var connector = new SPConnectorLib.Connector();
            // Points the library's connector straight at the site folder with default credentials,
            // so the browser can list its folders.
            connector.SetServerInfoWithDefaultCredentials(site.Folder);
            string[] children = null;
            string chosen;
            using (new FormDriver(f =>
            {
                var tree = Get<TreeView>(f, "MainTreeView");
                // Node 0 is the Invoices root. Expanding it and then 2025 loads that folder's
                // children, of which Q1 is the only one, and Q1 is then selected.
                tree.Nodes[0].Expand();
                tree.Nodes[0].Nodes[0].Expand();
                children = tree.Nodes[0].Nodes[0].Nodes.Cast<TreeNode>().Select(n => n.Text).ToArray();
                tree.SelectedNode = tree.Nodes[0].Nodes[0].Nodes[0];
            }, ok))
                chosen = BrowseFolderDialog.ShowDialog(connector, "Invoices", "Invoices/");
            Assert.Equal(new[] { "Q1" }, children);
            // On OK the selected folder's path comes back with "/" separators and a trailing
            // slash. On Cancel the passed path "Invoices/" is returned unchanged.
            Assert.Equal("Invoices/2025/Q1/", chosen);

            using (new FormDriver(f => Get<Button>(f, "ButtonCancel").PerformClick()))
                Assert.Equal("Invoices/", BrowseFolderDialog.ShowDialog(connector, "Invoices", "Invoices/"));
        }

        [Fact]
        public void SavedChoicesTheSiteNoLongerOffersAreDowngradedOrCleared()
        {
            // Runs the caller's steps against the dialog as loaded from the saved settings, then
            // connects to the site and presses OK, returning the dialog's JSON.
            string show(string settings, params System.Action<Form>[] steps)
            {
                using (new FormDriver(steps.Concat(new System.Action<Form>[] { f => connect(f, site.Folder), ok }).ToArray()))
                    return new SharePointExportConnector().ShowSettingsDialog(settings);
            }
            string prefix = "{\"Connection\":{\"ServerUrl\":\"" + site.Folder + "\"}";

            bool enabled = true;
            string[] saved = null;
            // Archive has no versioning, so the saved Increment Version mode is gone from the
            // output while library, content type and folder stay.
            Assert.Equal(prefix + ",\"Library\":{\"Name\":\"Archive\"},\"ContentTypeName\":\"Document\",\"Folder\":\"Archive\"}",
                show(site.Settings("\"Name\":\"Archive\"", "Document", "Archive", "IncrementVersion"), f =>
                {
                    // Before connecting, both the library and mode boxes are disabled and list
                    // only the saved values.
                    enabled = Get<ComboBox>(f, "LibrariesComboBox").Enabled || Get<ComboBox>(f, "AddFileModeComboBox").Enabled;
                    saved = items(f, "LibrariesComboBox").Concat(items(f, "AddFileModeComboBox")).ToArray();
                }));
            Assert.False(enabled);
            Assert.Equal(new[] { "Archive", "Increment Version" }, saved);

            // A library that the site does not offer drops the Library entry but keeps the content
            // type, folder and mode as saved.
            Assert.Equal(prefix + ",\"ContentTypeName\":\"Invoice\",\"Folder\":\"Payroll\",\"AddFileMode\":\"Overwrite\"}",
                show(site.Settings("\"Name\":\"Payroll\"", "Invoice", "Payroll", "Overwrite")));
            // A content type that the site does not offer drops ContentTypeName. The saved
            // CreateNew mode does not appear in the output.
            Assert.Equal(prefix + ",\"Library\":{\"Name\":\"Invoices\"},\"Folder\":\"Invoices\"}",
                show(site.Settings(contentType: "Receipt")));
        }
    }
}
