/*
 * Asks to confirm logout; its buttons return OK or Cancel.
 */
using System.Windows.Forms;

namespace ExcelSMS2015.Forms
{
    public partial class frmLogout : Form
    {
        public frmLogout()
        {
            InitializeComponent();
        }
    }
}
