using System;
using System.Windows.Forms;

namespace ExcelSMS2015.Forms
{
    public partial class frmBalance : Form
    {
        public frmBalance()
        {
            InitializeComponent();
        }

        /// <summary>
        /// The form is created once and reshown, so the balance is fetched each time it is shown.
        /// </summary>
        private void frmBalance_VisibleChanged(object sender, EventArgs e)
        {
            if (!this.Visible) return;
            string balance = Server.CheckBalance();
            try
            {
                dgvBalance.DataSource = XMLToDataTable.ConvertToDataTable(balance);
                lblMessage.Text = "";
            }
            catch (Exception)
            {
                // Not XML: an error from the gateway or "No internet connection."
                dgvBalance.DataSource = null;
                lblMessage.Text = balance;
            }
        }
    }
}
