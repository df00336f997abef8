/*
 * Runs the export settings dialog. It loads settings from JSON and shows the saved values
 * read-only while disconnected. After a successful connect it fills the library, content-type and
 * add-file-mode lists from the server through spConnector. Every edit writes into the shared
 * settings object, which the static ShowDialog serializes on OK. Each combo box's Enabled flag
 * tells its change handler whether a selection came from the user or from a refresh.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using SPConnectorLib;

namespace ExportConnectorSharePoint
{
    /// <summary>
    /// A be&#225;ll&#237;t&#225;sok k&#233;r&#233;s&#233;re &#233;s m&#243;dos&#237;t&#225;s&#225;ra szolg&#225;l&#243; &#250;rlap.
    /// </summary>
    internal partial class SharePointDialog : Form
    {
        /// <summary>
        /// &#218;rlap konstruktora.
        /// </summary>
        /// <param name="jsonSettings">Connection, libary, folder and content-type settings in JSON stucture.</param>
        private SharePointDialog(string jsonSettings)
        {
            Application.EnableVisualStyles();
            InitializeComponent();
            ShowIcon = false;
            // disconnect reads settings to fill the controls, so settings must be loaded first.
            settings = SharePointSettings.FromJson(jsonSettings);
            disconnect();
        }

        /// <summary>
        /// Connects only once; later calls, made after a library change, skip to refreshing folder,
        /// content types and add-file modes. Any exception is shown to the user and drops back to
        /// the disconnected state.
        /// </summary>
        private void connect()
        {
            try
            {
                if (!isConnected)
                {
                    // The trimmed URL is what gets stored, e.g. " srv " becomes "srv". It is
                    // written back into the text box only after isConnected is set, so the
                    // text-changed handler sees a matching URL and does not disconnect.
                    settings.Connection.ServerUrl = ServerUrlField.Text.Trim();
                    spConnector.SetConnection(settings.Connection);
                    refreshLibraries();

                    ConnectionStateLabel.Text = Resources.Connected;
                    isConnected = true;

                    ServerUrlField.Text = settings.Connection.ServerUrl;
                }

                // The dependent lists query by library name, so they load only when
                // refreshLibraries kept a library.
                if (!string.IsNullOrEmpty(settings.Library?.Name))
                {
                    refreshFolder();
                    refreshContentTypes();
                    refreshAddFileModes();
                }
            }
            catch (Exception e)
            {
				MessageBox.Show(e.Message);
                disconnect();
            }
        }

        /// <summary>
        /// Shows the saved settings as single, disabled entries without querying the server.
        /// </summary>
        private void disconnect()
        {
            isConnected = false;
            ServerUrlField.Text = settings.Connection.ServerUrl;

            ConnectionStateLabel.Text = Resources.Disconnected;

            LibrariesComboBox.Enabled = false;
            LibrariesComboBox.Items.Clear();
            if (!string.IsNullOrEmpty(settings.Library?.Name))
            {
                LibrariesComboBox.Items.Add(settings.Library.Name);
                LibrariesComboBox.SelectedIndex = 0;
            }

            FolderPathField.Text = settings.Folder;
            BrowseButton.Enabled = false;

            ContentTypeComboBox.Enabled = false;
            ContentTypeComboBox.Items.Clear();
            if (!string.IsNullOrEmpty(settings.ContentTypeName))
            {
                ContentTypeComboBox.Items.Add(settings.ContentTypeName);
                ContentTypeComboBox.SelectedIndex = 0;
            }

            AddFileModeComboBox.Enabled = false;
            AddFileModeComboBox.Items.Clear();
            AddFileModeComboBox.Items.Add(addFileModeText(settings.AddFileMode));
            AddFileModeComboBox.SelectedIndex = 0;
        }

        /// <summary>
        /// Keeps libraryUrls parallel to the combo items by index. A library is selected when its
        /// id or name matches the saved one, and the saved entry is replaced by one holding only
        /// the name. If nothing matches, settings.Library is cleared. The box stays disabled until
        /// the end, so the selection handler ignores these changes.
        /// </summary>
        private void refreshLibraries()
        {
            libraryUrls.Clear();

            var libraries = spConnector.GetDocumentLibraries();

            LibrariesComboBox.Items.Clear();
            LibrariesComboBox.SelectedIndex = -1;

            for (int i = 0; i < libraries.Count(); ++i)
            {
                var library = libraries.Item(i);
                libraryUrls.Add(library.StartingUrl());

                LibrariesComboBox.Items.Add(library.ExternalName());
                if (settings.Library?.Id != library.Id() && settings.Library?.Name != library.ExternalName())
                    continue;

                settings.Library = new Library {Name = library.ExternalName()};
                LibrariesComboBox.SelectedIndex = i;
            }

            if (LibrariesComboBox.SelectedIndex == -1)
                settings.Library = null;

            LibrariesComboBox.Enabled = true;
        }

        private void refreshFolder()
        {
            FolderPathField.Text = settings.Folder;
            FolderPathField.Enabled = true;
            BrowseButton.Enabled = true;
        }

        /// <summary>
        /// Reselects the saved content type, or clears it if the library no longer offers it.
        /// </summary>
        private void refreshContentTypes()
        {
            IContentTypes contentTypes = spConnector.GetListContentTypes(settings.Library.Name);

            ContentTypeComboBox.Items.Clear();
            ContentTypeComboBox.SelectedIndex = -1;

            for (int i = 0; i < contentTypes.Count(); ++i)
            {
                string contentTypeName = contentTypes.Item(i).GetName();

                ContentTypeComboBox.Items.Add(contentTypeName);
                if (settings.ContentTypeName == contentTypeName)
                    ContentTypeComboBox.SelectedIndex = i;
            }

            if (ContentTypeComboBox.SelectedIndex == -1)
                settings.ContentTypeName = null;

            ContentTypeComboBox.Enabled = true;
        }

        /// <summary>
        /// Items are added in enum order, so an item's index equals its AddFileMode value. Without
        /// versioning only two items exist, so a saved IncrementVersion (2) would be out of range;
        /// it is downgraded to CreateNew (0) first.
        /// </summary>
        private void refreshAddFileModes()
        {
            AddFileModeComboBox.Items.Clear();
            AddFileModeComboBox.Items.Add(addFileModeText(AddFileMode.CreateNew));
            AddFileModeComboBox.Items.Add(addFileModeText(AddFileMode.Overwrite));

	        if (spConnector.FileVersioningEnabled(settings.Library.Name))
                AddFileModeComboBox.Items.Add(addFileModeText(AddFileMode.IncrementVersion));
            else if (settings.AddFileMode == AddFileMode.IncrementVersion)
	            settings.AddFileMode = AddFileMode.CreateNew;

            AddFileModeComboBox.SelectedIndex = (int) settings.AddFileMode;

	        AddFileModeComboBox.Enabled = true;
        }

        private string addFileModeText(AddFileMode addFileMode)
        {
            switch (addFileMode)
            {
                case AddFileMode.CreateNew:
                    return Resources.AddFileModeCreateNew;
				case AddFileMode.Overwrite:
					return Resources.AddFileModeOverwrite;
				case AddFileMode.IncrementVersion:
					return Resources.AddFileModeIncrementVersion;
			}
            throw new InvalidOperationException();
        }

        private void ServerUrlField_TextChanged(object sender, EventArgs e)
        {
            // Editing the URL while connected drops the connection and stores the untrimmed text
            // until the next connect.
            if (isConnected && ServerUrlField.Text != settings.Connection.ServerUrl)
            {
                settings.Connection.ServerUrl = ServerUrlField.Text;
                disconnect();
            }

            ConnectButton.Enabled = !isConnected && !string.IsNullOrWhiteSpace(ServerUrlField.Text);
        }

        private void ConnectionSettingsButton_Click(object sender, EventArgs e)
        {
            var connectionSettings = ConnectionDialog.ShowDialog(settings.Connection);
            // Null means the connection dialog was cancelled, and the settings stay unchanged.
            if (connectionSettings== null)
                return;

            settings.Connection = connectionSettings;
            // The URL in the text box overrides the returned object's URL. Disconnecting then
            // forces a reconnect with the new options.
            settings.Connection.ServerUrl = ServerUrlField.Text;
            disconnect();
        }

        private void ConnectButton_Click(object sender, EventArgs e)
        {
            connect();
        }

        private void LibrariesComboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Ignores index changes made by refreshLibraries or disconnect while the box is
            // disabled.
            if (!LibrariesComboBox.Enabled)
                return;

            settings.Library = new Library {Name = (string)LibrariesComboBox.SelectedItem};
            // Choosing a library resets the folder to that library's starting URL. connect,
            // already connected, then reloads the dependent lists.
            settings.Folder = libraryUrls[LibrariesComboBox.SelectedIndex];
            connect();
        }

        private void SharePointDialog_Load(object sender, EventArgs e)
        {
            ServerUrlField.Select();
        }

        private void BrowseButton_Click(object sender, EventArgs e)
        {
            // Passes the selected library's URL and the current folder to the browse dialog, and
            // stores whatever it returns.
            settings.Folder =
                BrowseFolderDialog.ShowDialog(spConnector, libraryUrls[LibrariesComboBox.SelectedIndex], settings.Folder);
            FolderPathField.Text = settings.Folder;
        }

        private void ContentTypeComboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (ContentTypeComboBox.Enabled)
                settings.ContentTypeName = ContentTypeComboBox.GetItemText(ContentTypeComboBox.SelectedItem);
        }

        private void UploadTypeComboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Relies on each item's index matching its AddFileMode value, as refreshAddFileModes
            // arranges. The single saved entry that disconnect shows, at index 0, is not a choice.
            if (AddFileModeComboBox.Enabled)
                settings.AddFileMode = (AddFileMode)AddFileModeComboBox.SelectedIndex;
        }

        private void ButtonOk_Click(object sender, EventArgs e)
        {
            // OK makes the static ShowDialog return the settings as JSON, while Cancel makes it
            // return null.
            DialogResult = DialogResult.OK;
            Close();
        }

        private void ButtonCancel_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
            Close();
        }

        private readonly SPConnectorWrapper spConnector = new SPConnectorWrapper();
        private readonly List<string> libraryUrls = new List<string>();

        /// <summary>
        /// Edited in place by every handler and serialized when the dialog closes with OK.
        /// </summary>
        private readonly SharePointSettings settings;

        private bool isConnected;
    }
}
