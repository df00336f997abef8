using System;
using System.Windows.Forms;

namespace ExportConnectorSharePoint
{
    partial class SharePointDialog
    {
        /// <summary>
        /// Guballod&#225;s dialogusa.
        /// </summary>
        /// <param name="settings">A connection, libary, folder, content-type be a add-file mode.</param>
        /// <returns>Az &#250;j, sz&#252;ks&#233;g eset&#233;n ellen&#337;rz&#246;tt connection, libary, folder, content-type be a add-file mode.</returns>
        public static string ShowDialog(string settings)
        {
            using (var dialog = new SharePointDialog(settings))
                return dialog.ShowDialog() == DialogResult.OK ? dialog.settings.ToJson() : null;
        }

        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Kieg&#233;szt&#337; er&#337;forr&#225;sok felszabad&#237;t&#225;sa.
        /// </summary>
        /// <param name="disposing">Ha az &#233;rt&#233;ke igaz, akkor fel kell szabad&#237;tani a fel&#252;gyelt &#233;s a fel&#252;gyelet n&#233;lk&#252;li er&#337;forr&#225;sokat; ha az &#233;rt&#233;ke hamis, akkor csak a fel&#252;gyelet n&#233;lk&#252;li er&#337;forr&#225;sokat.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region WindowsFormsAG k&#246;d

        /// <summary>
        /// Tervez&#337;i t&#225;mogat&#225;s sz&#252;ks&#233;ges – ne m&#243;dos&#237;tsa ennek a met&#243;dusnak a tartalm&#225;t a k&#243;dszerkeszt&#337;vel.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SharePointDialog));
            this.ServerUrlField = new System.Windows.Forms.TextBox();
            this.lblServerUrl = new System.Windows.Forms.Label();
            this.ConnectionSettingsButton = new System.Windows.Forms.Button();
            this.ConnectButton = new System.Windows.Forms.Button();
            this.ConnectionStateLabel = new System.Windows.Forms.Label();
            this.LibrariesComboBox = new System.Windows.Forms.ComboBox();
            this.lblSelectSharePointLibrary = new System.Windows.Forms.Label();
            this.FolderPathField = new System.Windows.Forms.TextBox();
            this.lblFolder = new System.Windows.Forms.Label();
            this.BrowseButton = new System.Windows.Forms.Button();
            this.ContentTypeComboBox = new System.Windows.Forms.ComboBox();
            this.lblContentType = new System.Windows.Forms.Label();
            this.ButtonCancel = new System.Windows.Forms.Button();
            this.ButtonOk = new System.Windows.Forms.Button();
            this.lblAddFileMode = new System.Windows.Forms.Label();
            this.AddFileModeComboBox = new System.Windows.Forms.ComboBox();
            this.SuspendLayout();
            // 
            // ServerUrlField
            // 
            resources.ApplyResources(this.ServerUrlField, "ServerUrlField");
            this.ServerUrlField.Name = "ServerUrlField";
            this.ServerUrlField.TextChanged += new System.EventHandler(this.ServerUrlField_TextChanged);
            // 
            // lblServerUrl
            // 
            resources.ApplyResources(this.lblServerUrl, "lblServerUrl");
            this.lblServerUrl.Name = "lblServerUrl";
			this.lblServerUrl.Text = Resources.ServerUrlLbl;
            // 
            // ConnectionSettingsButton
            // 
            resources.ApplyResources(this.ConnectionSettingsButton, "ConnectionSettingsButton");
            this.ConnectionSettingsButton.Name = "ConnectionSettingsButton";
			this.ConnectionSettingsButton.Text = Resources.ConnectionSettings;
			this.ConnectionSettingsButton.UseVisualStyleBackColor = true;
            this.ConnectionSettingsButton.Click += new System.EventHandler(this.ConnectionSettingsButton_Click);
            // 
            // ConnectButton
            // 
            resources.ApplyResources(this.ConnectButton, "ConnectButton");
            this.ConnectButton.Name = "ConnectButton";
            this.ConnectButton.Text = Resources.Connect;
            this.ConnectButton.UseVisualStyleBackColor = true;
            this.ConnectButton.Click += new System.EventHandler(this.ConnectButton_Click);
            // 
            // ConnectionStateLabel
            // 
            resources.ApplyResources(this.ConnectionStateLabel, "ConnectionStateLabel");
            this.ConnectionStateLabel.Name = "ConnectionStateLabel";
            this.ConnectionStateLabel.Text = Resources.Disconnected;
            // 
            // LibrariesComboBox
            // 
            this.LibrariesComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            resources.ApplyResources(this.LibrariesComboBox, "LibrariesComboBox");
            this.LibrariesComboBox.FormattingEnabled = true;
            this.LibrariesComboBox.Name = "LibrariesComboBox";
            this.LibrariesComboBox.SelectedIndexChanged += new System.EventHandler(this.LibrariesComboBox_SelectedIndexChanged);
            // 
            // lblSelectSharePointLibrary
            // 
            resources.ApplyResources(this.lblSelectSharePointLibrary, "lblSelectSharePointLibrary");
            this.lblSelectSharePointLibrary.Name = "lblSelectSharePointLibrary";
            this.lblSelectSharePointLibrary.Text = Resources.SelectSharePointLibLbl;
            // 
            // FolderPathField
            // 
            resources.ApplyResources(this.FolderPathField, "FolderPathField");
            this.FolderPathField.Name = "FolderPathField";
            this.FolderPathField.ReadOnly = true;
            this.FolderPathField.TabStop = false;
            // 
            // lblFolder
            // 
            resources.ApplyResources(this.lblFolder, "lblFolder");
            this.lblFolder.Name = "lblFolder";
            this.lblFolder.Text = Resources.FolderInDocLibLbl;
            // 
            // BrowseButton
            // 
            resources.ApplyResources(this.BrowseButton, "BrowseButton");
            this.BrowseButton.Name = "BrowseButton";
            this.BrowseButton.Text = Resources.Browse;
            this.BrowseButton.UseVisualStyleBackColor = true;
            this.BrowseButton.Click += new System.EventHandler(this.BrowseButton_Click);
            // 
            // ContentTypeComboBox
            // 
            this.ContentTypeComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            resources.ApplyResources(this.ContentTypeComboBox, "ContentTypeComboBox");
            this.ContentTypeComboBox.FormattingEnabled = true;
            this.ContentTypeComboBox.Name = "ContentTypeComboBox";
            this.ContentTypeComboBox.SelectedIndexChanged += new System.EventHandler(this.ContentTypeComboBox_SelectedIndexChanged);
            // 
            // lblContentType
            // 
            resources.ApplyResources(this.lblContentType, "lblContentType");
            this.lblContentType.Name = "lblContentType";
            this.lblContentType.Text = Resources.ContentTypeLbl;
            // 
            // ButtonCancel
            // 
            resources.ApplyResources(this.ButtonCancel, "ButtonCancel");
            this.ButtonCancel.Name = "ButtonCancel";
            this.ButtonCancel.Text = Resources.Cancel;
            this.ButtonCancel.UseVisualStyleBackColor = true;
            this.ButtonCancel.Click += new System.EventHandler(this.ButtonCancel_Click);
            // 
            // ButtonOk
            // 
            resources.ApplyResources(this.ButtonOk, "ButtonOk");
            this.ButtonOk.Name = "ButtonOk";
            this.ButtonOk.Text = Resources.OK;
            this.ButtonOk.UseVisualStyleBackColor = true;
            this.ButtonOk.Click += new System.EventHandler(this.ButtonOk_Click);
            // 
            // lblAddFileMode
            // 
            resources.ApplyResources(this.lblAddFileMode, "lblAddFileMode");
            this.lblAddFileMode.Name = "lblAddFileMode";
            this.lblAddFileMode.Text = Resources.AddFileModeLbl;
            // 
            // AddFileModeComboBox
            // 
            this.AddFileModeComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            resources.ApplyResources(this.AddFileModeComboBox, "AddFileModeComboBox");
            this.AddFileModeComboBox.FormattingEnabled = true;
            this.AddFileModeComboBox.Name = "AddFileModeComboBox";
            this.AddFileModeComboBox.SelectedIndexChanged += new System.EventHandler(this.UploadTypeComboBox_SelectedIndexChanged);
            // 
            // SharePointDialog
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.AddFileModeComboBox);
            this.Controls.Add(this.lblAddFileMode);
            this.Controls.Add(this.ButtonOk);
            this.Controls.Add(this.ButtonCancel);
            this.Controls.Add(this.lblContentType);
            this.Controls.Add(this.ContentTypeComboBox);
            this.Controls.Add(this.BrowseButton);
            this.Controls.Add(this.lblFolder);
            this.Controls.Add(this.FolderPathField);
            this.Controls.Add(this.lblSelectSharePointLibrary);
            this.Controls.Add(this.LibrariesComboBox);
            this.Controls.Add(this.ConnectionStateLabel);
            this.Controls.Add(this.ConnectButton);
            this.Controls.Add(this.ConnectionSettingsButton);
            this.Controls.Add(this.lblServerUrl);
            this.Controls.Add(this.ServerUrlField);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "SharePointDialog";
            this.Text = Resources.SharePoint;
            this.Load += new System.EventHandler(this.SharePointDialog_Load);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

		private System.Windows.Forms.TextBox ServerUrlField;
        private System.Windows.Forms.Label lblServerUrl;
        private System.Windows.Forms.Button ConnectionSettingsButton;
        private System.Windows.Forms.Button ConnectButton;
        private System.Windows.Forms.Label ConnectionStateLabel;
        private System.Windows.Forms.ComboBox LibrariesComboBox;
        private System.Windows.Forms.Label lblSelectSharePointLibrary;
        private System.Windows.Forms.TextBox FolderPathField;
        private System.Windows.Forms.Label lblFolder;
        private System.Windows.Forms.Button BrowseButton;
        private System.Windows.Forms.ComboBox ContentTypeComboBox;
        private System.Windows.Forms.Label lblContentType;
        private System.Windows.Forms.Button ButtonCancel;
        private System.Windows.Forms.Button ButtonOk;
        private System.Windows.Forms.Label lblAddFileMode;
        private System.Windows.Forms.ComboBox AddFileModeComboBox;
    }
}
