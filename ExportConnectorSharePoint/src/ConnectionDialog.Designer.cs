using System.Windows.Forms;

namespace ExportConnectorSharePoint
{
    partial class ConnectionDialog
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ConnectionDialog));
            this.AuthenticationTypeComboBox = new System.Windows.Forms.ComboBox();
            this.lblAuthType = new System.Windows.Forms.Label();
            this.UserNameField = new System.Windows.Forms.TextBox();
            this.lblUserName = new System.Windows.Forms.Label();
            this.lblPassword = new System.Windows.Forms.Label();
            this.PasswordField = new System.Windows.Forms.TextBox();
            this.UseProxyServerCheckBox = new System.Windows.Forms.CheckBox();
            this.lblProxyAddress = new System.Windows.Forms.Label();
            this.ProxyAddressField = new System.Windows.Forms.TextBox();
            this.lblProxyPort = new System.Windows.Forms.Label();
            this.lblProxyLogin = new System.Windows.Forms.Label();
            this.lblProxyPassword = new System.Windows.Forms.Label();
            this.ProxyPasswordField = new System.Windows.Forms.TextBox();
            this.ProxyLoginField = new System.Windows.Forms.TextBox();
            this.UseProxyAuthenticationCheckBox = new System.Windows.Forms.CheckBox();
            this.ButtonCancel = new System.Windows.Forms.Button();
            this.ButtonOk = new System.Windows.Forms.Button();
            this.ProxyPortField = new System.Windows.Forms.NumericUpDown();
            ((System.ComponentModel.ISupportInitialize)(this.ProxyPortField)).BeginInit();
            this.SuspendLayout();
            // 
            // AuthenticationTypeComboBox
            // 
            this.AuthenticationTypeComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.AuthenticationTypeComboBox.FormattingEnabled = true;
            this.AuthenticationTypeComboBox.Items.AddRange(new object[] {
            Resources.AuthTypeWindows,
            Resources.AuthTypeBasic,
            Resources.AuthTypeSharePoint});
            resources.ApplyResources(this.AuthenticationTypeComboBox, "AuthenticationTypeComboBox");
            this.AuthenticationTypeComboBox.Name = "AuthenticationTypeComboBox";
            this.AuthenticationTypeComboBox.SelectedIndexChanged += new System.EventHandler(this.AuthenticationTypeComboBox_SelectedIndexChanged);
            // 
            // lblAuthType
            // 
            resources.ApplyResources(this.lblAuthType, "lblAuthType");
            this.lblAuthType.Name = "lblAuthType";
            this.lblAuthType.Text = Resources.AuthTypeLbl;
            // 
            // UserNameField
            // 
            resources.ApplyResources(this.UserNameField, "UserNameField");
            this.UserNameField.Name = "UserNameField";
            this.UserNameField.TextChanged += new System.EventHandler(this.UserNameField_TextChanged);
            // 
            // lblUserName
            // 
            resources.ApplyResources(this.lblUserName, "lblUserName");
            this.lblUserName.Name = "lblUserName";
            this.lblUserName.Text = Resources.UserNameLbl;
            // 
            // lblPassword
            // 
            resources.ApplyResources(this.lblPassword, "lblPassword");
            this.lblPassword.Name = "lblPassword";
            this.lblPassword.Text = Resources.PasswordLbl;
            // 
            // PasswordField
            // 
            resources.ApplyResources(this.PasswordField, "PasswordField");
            this.PasswordField.Name = "PasswordField";
            this.PasswordField.TextChanged += new System.EventHandler(this.PasswordField_TextChanged);
            // 
            // UseProxyServerCheckBox
            // 
            resources.ApplyResources(this.UseProxyServerCheckBox, "UseProxyServerCheckBox");
            this.UseProxyServerCheckBox.Name = "UseProxyServerCheckBox";
            this.UseProxyServerCheckBox.Text = Resources.UseProxyServer;
            this.UseProxyServerCheckBox.UseVisualStyleBackColor = true;
            this.UseProxyServerCheckBox.CheckedChanged += new System.EventHandler(this.UseProxyServerCheckBox_CheckedChanged);
            // 
            // lblProxyAddress
            // 
            resources.ApplyResources(this.lblProxyAddress, "lblProxyAddress");
            this.lblProxyAddress.Name = "lblProxyAddress";
            this.lblProxyAddress.Text = Resources.ProxyAddressLbl;
            // 
            // ProxyAddressField
            // 
            resources.ApplyResources(this.ProxyAddressField, "ProxyAddressField");
            this.ProxyAddressField.Name = "ProxyAddressField";
            this.ProxyAddressField.TextChanged += new System.EventHandler(this.ProxyAddressField_TextChanged);
            // 
            // lblProxyPort
            // 
            resources.ApplyResources(this.lblProxyPort, "lblProxyPort");
            this.lblProxyPort.Name = "lblProxyPort";
            this.lblProxyPort.Text = Resources.ProxyPortLbl;
            // 
            // lblProxyLogin
            // 
            resources.ApplyResources(this.lblProxyLogin, "lblProxyLogin");
            this.lblProxyLogin.Name = "lblProxyLogin";
            this.lblProxyLogin.Text = Resources.ProxyLoginLbl;
            // 
            // lblProxyPassword
            // 
            resources.ApplyResources(this.lblProxyPassword, "lblProxyPassword");
            this.lblProxyPassword.Name = "lblProxyPassword";
            this.lblProxyPassword.Text = Resources.ProxyPasswordLbl;
            // 
            // ProxyPasswordField
            // 
            resources.ApplyResources(this.ProxyPasswordField, "ProxyPasswordField");
            this.ProxyPasswordField.Name = "ProxyPasswordField";
            this.ProxyPasswordField.TextChanged += new System.EventHandler(this.ProxyPasswordField_TextChanged);
            // 
            // ProxyLoginField
            // 
            resources.ApplyResources(this.ProxyLoginField, "ProxyLoginField");
            this.ProxyLoginField.Name = "ProxyLoginField";
            this.ProxyLoginField.TextChanged += new System.EventHandler(this.ProxyLoginField_TextChanged);
            // 
            // UseProxyAuthenticationCheckBox
            // 
            resources.ApplyResources(this.UseProxyAuthenticationCheckBox, "UseProxyAuthenticationCheckBox");
            this.UseProxyAuthenticationCheckBox.Name = "UseProxyAuthenticationCheckBox";
            this.UseProxyAuthenticationCheckBox.Text = Resources.UseProxyAuthParams;
            this.UseProxyAuthenticationCheckBox.UseVisualStyleBackColor = true;
            this.UseProxyAuthenticationCheckBox.CheckedChanged += new System.EventHandler(this.ProxyAuthenticationCheckBox_CheckedChanged);
            // 
            // ButtonCancel
            // 
            this.ButtonCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            resources.ApplyResources(this.ButtonCancel, "ButtonCancel");
            this.ButtonCancel.Name = "ButtonCancel";
            this.ButtonCancel.Text = Resources.Cancel;
            this.ButtonCancel.UseVisualStyleBackColor = true;
            this.ButtonCancel.Click += new System.EventHandler(this.CancelButton_Click);
            // 
            // ButtonOk
            // 
            resources.ApplyResources(this.ButtonOk, "ButtonOk");
            this.ButtonOk.Name = "ButtonOk";
            this.ButtonOk.Text = Resources.OK;
            this.ButtonOk.UseVisualStyleBackColor = true;
            this.ButtonOk.Click += new System.EventHandler(this.OkButton_Click);
            // 
            // ProxyPortField
            // 
            resources.ApplyResources(this.ProxyPortField, "ProxyPortField");
            this.ProxyPortField.Maximum = new decimal(new int[] {
            65535,
            0,
            0,
            0});
            this.ProxyPortField.Name = "ProxyPortField";
            this.ProxyPortField.ValueChanged += new System.EventHandler(this.ProxyPortField_ValueChanged);
            // 
            // ConnectionDialog
            // 
            this.AcceptButton = this.ButtonOk;
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.ProxyPortField);
            this.Controls.Add(this.ButtonOk);
            this.Controls.Add(this.ButtonCancel);
            this.Controls.Add(this.UseProxyAuthenticationCheckBox);
            this.Controls.Add(this.ProxyLoginField);
            this.Controls.Add(this.ProxyPasswordField);
            this.Controls.Add(this.lblProxyPassword);
            this.Controls.Add(this.lblProxyLogin);
            this.Controls.Add(this.lblProxyPort);
            this.Controls.Add(this.ProxyAddressField);
            this.Controls.Add(this.lblProxyAddress);
            this.Controls.Add(this.UseProxyServerCheckBox);
            this.Controls.Add(this.PasswordField);
            this.Controls.Add(this.lblPassword);
            this.Controls.Add(this.lblUserName);
            this.Controls.Add(this.UserNameField);
            this.Controls.Add(this.lblAuthType);
            this.Controls.Add(this.AuthenticationTypeComboBox);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "ConnectionDialog";
            this.Text = Resources.SharePointConnectionSettings;
            ((System.ComponentModel.ISupportInitialize)(this.ProxyPortField)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.ComboBox AuthenticationTypeComboBox;
        private System.Windows.Forms.Label lblAuthType;
        private System.Windows.Forms.TextBox UserNameField;
        private System.Windows.Forms.Label lblUserName;
        private System.Windows.Forms.Label lblPassword;
        private System.Windows.Forms.TextBox PasswordField;
        private System.Windows.Forms.CheckBox UseProxyServerCheckBox;
        private System.Windows.Forms.Label lblProxyAddress;
        private System.Windows.Forms.TextBox ProxyAddressField;
        private System.Windows.Forms.Label lblProxyPort;
        private System.Windows.Forms.Label lblProxyLogin;
        private System.Windows.Forms.Label lblProxyPassword;
        private System.Windows.Forms.TextBox ProxyPasswordField;
        private System.Windows.Forms.TextBox ProxyLoginField;
        private System.Windows.Forms.CheckBox UseProxyAuthenticationCheckBox;
        private System.Windows.Forms.Button ButtonCancel;
        private System.Windows.Forms.Button ButtonOk;
        private System.Windows.Forms.NumericUpDown ProxyPortField;
    }
}
