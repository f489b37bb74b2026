/*
 * Handles the add-in's Excel commands. Every ribbon button, command bar button, menu item and
 * context-menu item routes to one of four shared actions: compose SMS, show balance, open the web
 * app, or log in and out. Login state is judged by the saved settings' AuthenticationKey; compose
 * and balance show the login dialog first when it is empty and go on only on OK. Startup copies
 * saved settings into GlobalInfo and relabels the three login controls "Logout (user)", while
 * logout clears both GlobalInfo and settings. Each login control chooses login or logout from its
 * own caption, so all three captions must be changed together.
 */
using System;
using System.Diagnostics;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using AddinExpress.MSO;

namespace ExcelSMS2015
{
    [ProgId("ExcelSMS2015.AddinModule")]
    [Guid("7020FBA6-3DBB-4A7F-8C28-BB0F56B0F047")]
    public partial class AddinModule : ADXAddinModule
    {
        /// <summary>
        /// Runs once at add-in startup and restores a saved session, so a user who logged in
        /// earlier is not asked again.
        /// </summary>
        private void AddinModule_AddinInitialize(object sender, EventArgs e)
        {
            // Version 14 and later are ribbon hosts; here the command-bar context menu is not
            // used, and ExcelRibbonContextMenu serves the cell, column and row menus instead.
            if (HostMajorVersion >= 14)
            {
                ExcelCommandBarContextMenu.UseForRibbon = false;
            }

            //Update login details
            if (!string.IsNullOrEmpty(ExcelSMS2015.Properties.Settings.Default.AuthenticationKey))
            {
                // The "Logout" prefix is what the login click handlers test to choose logout over
                // login, so these captions carry state, not only text.
                tabLogin.Caption = "Logout (" + Properties.Settings.Default.UserName + ")";
                btnLogin.Caption = "Logout (" + Properties.Settings.Default.UserName + ")";
                mnuLogin.Caption = "Logout (" + Properties.Settings.Default.UserName + ")";
                tabLogin.SuperTip = Properties.Settings.Default.UserName;

                // Other code reads the session from GlobalInfo; when no key is saved these values
                // are left untouched.
                GlobalInfo.AuthenticationKey = Properties.Settings.Default.AuthenticationKey;
                GlobalInfo.UserName = Properties.Settings.Default.UserName;
                GlobalInfo.SelectedRoute = Properties.Settings.Default.SelectedRoute;
                GlobalInfo.Routes = Properties.Settings.Default.Routes;
                GlobalInfo.DomainName = Properties.Settings.Default.DomainName;
            }
        }




        /// <summary>
        /// The "as" cast yields null when the selection is not a Range, for example a chart or
        /// shape, and callers treat null as nothing selected.
        /// </summary>
        private Excel.Range GetSelectedRange()
        {
            Excel._Application excelapp = base.HostApplication as Excel._Application;
            object selection = excelapp.Selection;
            return selection as Excel.Range;
        }

        /// <summary>
        /// Opens the balance dialog only for a logged-in user: with no saved key the login dialog
        /// is shown first, and cancelling it ends here. The balance form is created once and reused
        /// on later calls; any exception becomes a generic message.
        /// </summary>
        private void Balance()
        {
            try
            {
                if (string.IsNullOrEmpty(ExcelSMS2015.Properties.Settings.Default.AuthenticationKey))
                {
                    if (Login() == DialogResult.OK)
                    {
                        if (fBalance == null) fBalance = new Forms.frmBalance();
                        fBalance.ShowDialog();
                    }
                }
                else
                {
                    if (fBalance == null) fBalance = new Forms.frmBalance();
                    fBalance.ShowDialog();
                }
            }
            catch (Exception)
            {
                MessageBox.Show("Unexpected error occured. Please try after some time.");
            }
        }


        /// <summary>
        /// Builds a new compose form for the given range on every call and stores it in fCompose,
        /// so a later ComposeSMS reuses this range-bound form rather than a blank one.
        /// </summary>
        private void ComposeSMSWithRange(Excel.Range range)
        {
            try
            {
                if (string.IsNullOrEmpty(ExcelSMS2015.Properties.Settings.Default.AuthenticationKey))
                {
                    if (Login() == DialogResult.OK)
                    {
                        fCompose = new Forms.frmCompose(range);
                        fCompose.ShowDialog();
                    }
                }
                else
                {
                    fCompose = new Forms.frmCompose(range);
                    fCompose.ShowDialog();
                }
            }
            catch (Exception)
            {
                MessageBox.Show("Unexpected error occured. Please try after some time.");
            }
        }

        /// <summary>
        /// Reuses fCompose if one exists, which may be the form last built by ComposeSMSWithRange;
        /// a fresh rangeless form is created only when none exists yet.
        /// </summary>
        private void ComposeSMS()
        {
            try
            {
                if (string.IsNullOrEmpty(ExcelSMS2015.Properties.Settings.Default.AuthenticationKey))
                {
                    if (Login() == DialogResult.OK)
                    {
                        if (fCompose == null) fCompose = new Forms.frmCompose();
                        fCompose.ShowDialog();
                    }
                }
                else
                {
                    if (fCompose == null) fCompose = new Forms.frmCompose();
                    fCompose.ShowDialog();
                }
            }
            catch (Exception)
            {
                MessageBox.Show("Unexpected error occured. Please try after some time.");
            }
        }

        /// <summary>
        /// Shows the cached settings form and returns its result. On OK the three login captions
        /// switch to "Logout (name)" using GlobalInfo.UserName as it stands after the dialog
        /// closes. If creating or showing the form throws, the result stays Cancel, so callers skip
        /// their action.
        /// </summary>
        private DialogResult Login()
        {
            DialogResult result = DialogResult.Cancel;

            try
            {
                if (fSettings == null) fSettings = new Forms.frmSettings();

                result = fSettings.ShowDialog();

                if (result == DialogResult.OK)
                {
                    tabLogin.Caption = "Logout (" + GlobalInfo.UserName + ")";
                    btnLogin.Caption = "Logout (" + GlobalInfo.UserName + ")";
                    mnuLogin.Caption = "Logout (" + GlobalInfo.UserName + ")";
                    tabLogin.SuperTip = GlobalInfo.UserName;
                }
            }
            catch (Exception)
            {
                MessageBox.Show("Unexpected error occured. Please try after some time.");
            }

            return result;
        }

        private void WebApplicaton()
        {
            try
            {
                if (!string.IsNullOrEmpty(ExcelSMS2015.Properties.Settings.Default.DomainName))
                {
                    string url = Properties.Settings.Default.DomainName;
                    UriBuilder builder = new UriBuilder(url);
                    url = builder.Uri.AbsoluteUri;
                    Process.Start(url);
                }
                else
                {
                    MessageBox.Show("Please enter domain name details in login window.");
                }


            }
            catch (Exception)
            {
                MessageBox.Show("Unexpected error occured. Please try after some time.");
            }
        }

        /// <summary>
        /// Command-bar context-menu entry: composes to the selected range, or asks for a selection
        /// when the selection is not a Range.
        /// </summary>
        private void cmdContextSendSMS_Click(object sender)
        {
            Excel.Range range = GetSelectedRange();
            if (range == null)
            {
                MessageBox.Show("Please select a Range in Excel and choose this option.");
                return;
            }
            else
            {
                ComposeSMSWithRange(range);
            }


        }

        /// <summary>
        /// Ribbon context-menu entry for cells, columns and rows, with the same null-range check as
        /// the command-bar version.
        /// </summary>
        private void ribbonContextSendSMS_OnClick(object sender, AddinExpress.MSO.IRibbonControl control, bool pressed)
        {
            Excel.Range range = GetSelectedRange();
            if (range == null)
            {
                MessageBox.Show("Please select the mobile numbers in Excel sheet and choose this option.");
                return;
            }
            else
            {
                ComposeSMSWithRange(range);
            }

        }

        /// <summary>
        /// The Send SMS buttons on the command bar, menu and ribbon all share ComposeSMS, so each
        /// starts from the same cached form.
        /// </summary>
        private void btnSendSMS_Click(object sender)
        {
            ComposeSMS();

        }

        private void btnCheckBalance_Click(object sender)
        {
            Balance();
        }

        private void btnWebApp_Click(object sender)
        {
            WebApplicaton();
        }

        /// <summary>
        /// Picks logout when this button's caption starts with "Logout", otherwise shows the login
        /// dialog.
        /// </summary>
        private void btnLogin_Click(object sender)
        {
            if (btnLogin.Caption.StartsWith("Logout"))
            {
                // logout
                var f = new Forms.frmLogout();

                // Logout happens only when the confirmation returns OK. It clears the session in
                // GlobalInfo and in the saved settings, including the password, and resets the
                // route to "0". The save stops the next startup from restoring the session.
                if (f.ShowDialog() == DialogResult.OK)
                {
                    GlobalInfo.AuthenticationKey = string.Empty;
                    GlobalInfo.UserName = string.Empty;
                    GlobalInfo.DomainName = string.Empty;
                    GlobalInfo.Routes = null;
                    GlobalInfo.SelectedRoute = "0";
                    ExcelSMS2015.Properties.Settings.Default.AuthenticationKey = string.Empty;
                    ExcelSMS2015.Properties.Settings.Default.UserName = string.Empty;
                    ExcelSMS2015.Properties.Settings.Default.Password = string.Empty;
                    ExcelSMS2015.Properties.Settings.Default.DomainName = string.Empty;
                    ExcelSMS2015.Properties.Settings.Default.SelectedRoute = "0";
                    ExcelSMS2015.Properties.Settings.Default.Routes = null;
                    ExcelSMS2015.Properties.Settings.Default.Save();
                    // All three login controls are reset so that whichever one is clicked next
                    // goes to login.
                    tabLogin.Caption = "Login";
                    btnLogin.Caption = "Login";
                    mnuLogin.Caption = "Login";
                }
            }
            else
            {
                //login 
                Login();
            }
        }

        private void mnuSendSMS_Click(object sender)
        {
            ComposeSMS();

        }

        private void mnuCheckBalance_Click(object sender)
        {
            Balance();

        }

        private void mnuWebApp_Click(object sender)
        {
            WebApplicaton();
        }

        /// <summary>
        /// Same logout and login flow as btnLogin_Click, keyed on this menu item's caption; keep
        /// the three copies in step when changing one.
        /// </summary>
        private void mnuLogin_Click(object sender)
        {
            if (mnuLogin.Caption.StartsWith("Logout"))
            {
                // logout
                var f = new Forms.frmLogout();

                if (f.ShowDialog() == DialogResult.OK)
                {
                    GlobalInfo.AuthenticationKey = string.Empty;
                    GlobalInfo.UserName = string.Empty;
                    GlobalInfo.DomainName = string.Empty;
                    GlobalInfo.Routes = null;
                    GlobalInfo.SelectedRoute = "0";
                    ExcelSMS2015.Properties.Settings.Default.AuthenticationKey = string.Empty;
                    ExcelSMS2015.Properties.Settings.Default.UserName = string.Empty;
                    ExcelSMS2015.Properties.Settings.Default.Password = string.Empty;
                    ExcelSMS2015.Properties.Settings.Default.DomainName = string.Empty;
                    ExcelSMS2015.Properties.Settings.Default.SelectedRoute = "0";
                    ExcelSMS2015.Properties.Settings.Default.Routes = null;
                    ExcelSMS2015.Properties.Settings.Default.Save();
                    tabLogin.Caption = "Login";
                    btnLogin.Caption = "Login";
                    mnuLogin.Caption = "Login";
                }
            }
            else
            {
                //login 
                Login();
            }
        }

        private void tabSendSMS_OnClick(object sender, AddinExpress.MSO.IRibbonControl control, bool pressed)
        {
            ComposeSMS();

        }

        private void tabCheckBalance_OnClick(object sender, AddinExpress.MSO.IRibbonControl control, bool pressed)
        {
            Balance();

        }

        private void tabWebApp_OnClick(object sender, AddinExpress.MSO.IRibbonControl control, bool pressed)
        {
            WebApplicaton();
        }

        /// <summary>
        /// Ribbon copy of the login and logout toggle; it reads tabLogin's caption, which Login and
        /// AddinInitialize also set.
        /// </summary>
        private void tabLogin_OnClick(object sender, AddinExpress.MSO.IRibbonControl control, bool pressed)
        {
            if (tabLogin.Caption.StartsWith("Logout"))
            {
                // logout
                var f = new Forms.frmLogout();

                if (f.ShowDialog() == DialogResult.OK)
                {
                    GlobalInfo.AuthenticationKey = string.Empty;
                    GlobalInfo.UserName = string.Empty;
                    GlobalInfo.DomainName = string.Empty;
                    GlobalInfo.Routes = null;
                    GlobalInfo.SelectedRoute = "0";
                    ExcelSMS2015.Properties.Settings.Default.AuthenticationKey = string.Empty;
                    ExcelSMS2015.Properties.Settings.Default.UserName = string.Empty;
                    ExcelSMS2015.Properties.Settings.Default.Password = string.Empty;
                    ExcelSMS2015.Properties.Settings.Default.DomainName = string.Empty;
                    ExcelSMS2015.Properties.Settings.Default.SelectedRoute = "0";
                    ExcelSMS2015.Properties.Settings.Default.Routes = null;
                    ExcelSMS2015.Properties.Settings.Default.Save();
                    tabLogin.Caption = "Login";
                    btnLogin.Caption = "Login";
                    mnuLogin.Caption = "Login";
                }
            }
            else
            {
                //login 
                Login();
            }
        }


    } //AddinModule
}
