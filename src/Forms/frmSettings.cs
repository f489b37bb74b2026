/*
 * Logs in to the SMS gateway. The fields start from the saved settings; Login checks they are
 * filled, validates the domain, logs in for a key, checks the IP, then loads the user's routes. A
 * failed step shows the server's answer and stops. Only when every step passes are domain, key,
 * user, password and routes saved and the dialog result set to OK.
 */
using System;
using System.Collections.Specialized;
using System.Data;
using System.Text.RegularExpressions;
using System.Windows.Forms;

namespace ExcelSMS2015.Forms
{
    public partial class frmSettings : Form
    {
        public frmSettings()
        {
            InitializeComponent();
        }

        private void frmSettings_Load(object sender, EventArgs e)
        {
            txtDomain.Text = Properties.Settings.Default.DomainName;
            txtUserName.Text = Properties.Settings.Default.UserName;
            txtPassword.Text = Properties.Settings.Default.Password;
        }

        private void btnLogin_Click(object sender, EventArgs e)
        {
            string domain = txtDomain.Text.Trim();
            if (domain == "" || txtUserName.Text.Trim() == "" || txtPassword.Text == "")
            {
                MessageBox.Show("Please enter domain name, user name and password.");
                return;
            }

            string result = Server.ValidateDomain(domain);
            if (result != "valid")
            {
                MessageBox.Show(result == "invalid" ? "Invalid domain name." : result);
                return;
            }

            // The gateway answers a login with the key (32 hex digits) or with the reason it refused.
            string key = Server.Login(domain, txtUserName.Text.Trim(), txtPassword.Text);
            if (!Regex.IsMatch(key, "^[0-9a-fA-F]{32}$"))
            {
                MessageBox.Show(key);
                return;
            }
            // GlobalInfo is set before the IP check and route fetch, so if the IP check fails
            // these stay set while the settings keep the earlier values.
            GlobalInfo.DomainName = domain;
            GlobalInfo.AuthenticationKey = key;
            GlobalInfo.UserName = txtUserName.Text.Trim();

            result = Server.ValidateIP();
            if (result != "valid")
            {
                MessageBox.Show(result);
                return;
            }

            StringCollection routes = new StringCollection();
            // Each row of the user details table gives one route, from its name column, in row
            // order.
            foreach (DataRow row in XMLToDataTable.ConvertToDataTable(Server.UserDetails()).Rows)
                routes.Add(row["name"].ToString());
            GlobalInfo.Routes = routes;
            // The route choice restarts at the first route, index 0, for the new login.
            GlobalInfo.SelectedRoute = "0";

            Properties.Settings.Default.DomainName = GlobalInfo.DomainName;
            Properties.Settings.Default.AuthenticationKey = key;
            Properties.Settings.Default.UserName = GlobalInfo.UserName;
            Properties.Settings.Default.Password = txtPassword.Text;
            Properties.Settings.Default.Routes = routes;
            Properties.Settings.Default.SelectedRoute = "0";
            Properties.Settings.Default.Save();
            // Setting DialogResult closes the form when it was opened with ShowDialog.
            this.DialogResult = DialogResult.OK;
        }
    }
}
