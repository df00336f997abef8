/*
 * Edits one connection's sign-in and proxy settings in a modal form, and hands them back only when
 * the user confirms. Every control change is written straight into the private connection.
 * refreshControls then rewrites all controls from it, so the connection stays the single source of
 * truth and the enable states follow it. Because refreshControls assigns Text, Checked and Value,
 * it raises the change handlers again. Those handlers write back the same values, and the
 * recursion stops once no value changes.
 */
using System;
using System.Windows.Forms;

namespace ExportConnectorSharePoint
{
    internal partial class ConnectionDialog : Form
    {
        private Connection connection;

        /// <summary>
        /// Returns null when the form closes with any result other than OK.
        /// </summary>
        public static Connection ShowDialog(Connection connection)
        {
            using (var d = new ConnectionDialog(connection))
                return d.ShowDialog() == DialogResult.OK ? d.connection : null;
        }

        private ConnectionDialog(Connection initialSettings)
        {
            InitializeComponent();
            ShowIcon = false;
            // Edits go to the object from MakeCopy, or to a fresh Connection when none is given;
            // the caller sees them only through the return value.
            this.connection = initialSettings?.MakeCopy() ?? new Connection();
            refreshControls();
        }

        private void refreshControls()
        {
            // The enum's numeric value doubles as the combo index, so the combo's item order must
            // match the Authentication values.
            AuthenticationTypeComboBox.SelectedIndex = (int)connection.Authentication;

            bool needCredentials = connection.Authentication != Authentication.Default;
            UserNameField.Enabled = needCredentials;
            UserNameField.Text = string.IsNullOrEmpty(connection.UserDomain) ? connection.UserName : connection.UserDomain + @"\" + connection.UserName;
            PasswordField.Enabled = needCredentials;
            PasswordField.Text = connection.UserPassword;

            UseProxyServerCheckBox.Checked = connection.UseProxy;

            ProxyAddressField.Enabled = connection.UseProxy;
            ProxyAddressField.Text = connection.ProxyName;

            ProxyPortField.Enabled = connection.UseProxy;
            ProxyPortField.Value = connection.ProxyPort;

            UseProxyAuthenticationCheckBox.Enabled = connection.UseProxy;
            // While the proxy is off, showing this box unchecked raises its CheckedChanged
            // handler, which sets UseProxyCredentials to false; switching the proxy off therefore
            // also clears the proxy credential flag.
            bool needProxyCredentials = connection.UseProxy && connection.UseProxyCredentials;
            UseProxyAuthenticationCheckBox.Checked = needProxyCredentials;

            ProxyLoginField.Enabled = needProxyCredentials;
            ProxyLoginField.Text = connection.ProxyLogin;

            ProxyPasswordField.Enabled = needProxyCredentials;
            ProxyPasswordField.Text = connection.ProxyPassword;
        }

        private void AuthenticationTypeComboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            connection.Authentication = (Authentication)AuthenticationTypeComboBox.SelectedIndex;
            refreshControls();
        }

        private void UseProxyServerCheckBox_CheckedChanged(object sender, EventArgs e)
        {
            connection.UseProxy = UseProxyServerCheckBox.Checked;
            refreshControls();
        }

        private void ProxyAuthenticationCheckBox_CheckedChanged(object sender, EventArgs e)
        {
            connection.UseProxyCredentials = UseProxyAuthenticationCheckBox.Checked;
            refreshControls();
        }

        private void UserNameField_TextChanged(object sender, EventArgs e)
        {
            string s = UserNameField.Text;
            // Only the first backslash splits the text: " CORP \ user " gives domain "CORP" and
            // name "user", while "a\b\c" gives domain "a" and name "b\c". Text with no backslash
            // clears the domain.
            int p = s.IndexOf('\\');
            if (p != -1)
            {
                connection.UserDomain = s.Substring(0, p).Trim();
                connection.UserName = s.Substring(p + 1).Trim();
            }
            else
            {
                connection.UserDomain = "";
                connection.UserName = s.Trim();
            }
        }

        private void PasswordField_TextChanged(object sender, EventArgs e)
        {
            connection.UserPassword = PasswordField.Text;
        }

        private void ProxyAddressField_TextChanged(object sender, EventArgs e)
        {
            connection.ProxyName = ProxyAddressField.Text.Trim();
        }

        private void ProxyLoginField_TextChanged(object sender, EventArgs e)
        {
            connection.ProxyLogin = ProxyLoginField.Text.Trim();
        }

        private void ProxyPasswordField_TextChanged(object sender, EventArgs e)
        {
            connection.ProxyPassword = ProxyPasswordField.Text;
        }

        private void ProxyPortField_ValueChanged(object sender, EventArgs e)
        {
            // The designer limits the field to 0..65535, so the cast to UInt16 cannot overflow.
            connection.ProxyPort = (UInt16)ProxyPortField.Value;
        }

        private void OkButton_Click(object sender, EventArgs e)
        {
            DialogResult = System.Windows.Forms.DialogResult.OK;
            Close();
        }

        private void CancelButton_Click(object sender, EventArgs e)
        {
            DialogResult = System.Windows.Forms.DialogResult.Cancel;
            Close();
        }
    }
}
