/*
 * Modal dialog for editing one message template: the constructor's text is shown on load, OK
 * copies the edited text back into strTemplate and closes with DialogResult.OK, and any other
 * close leaves strTemplate as given and reports Cancel. The caller reads strTemplate after the
 * dialog returns.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace ExcelSMS2015.Forms
{
    public partial class frmNewTemplate : Form
    {
        public string strTemplate = "";
        public frmNewTemplate()
        {
            InitializeComponent();
        }

        public frmNewTemplate(string str)
        {
            InitializeComponent();
            strTemplate = str;
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            strTemplate = txtMessage.Text;
            this.DialogResult = DialogResult.OK;
        }

        private void frmNewTemplate_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Closing by the title bar or Escape counts as Cancel, so strTemplate keeps the value
            // it was constructed with.
            // Mono reports a close by DialogResult as UserClosing too, so OK is kept.
            if (e.CloseReason == CloseReason.UserClosing && this.DialogResult != DialogResult.OK)
                this.DialogResult = DialogResult.Cancel;
        }

        private void frmNewTemplate_Load(object sender, EventArgs e)
        {
            txtMessage.Text = strTemplate;
            
        }

        private void CharsAvailable()
        {
            int CharTyped = txtMessage.TextLength;
            if (CharTyped > 160)
                txtMessage.ForeColor = Color.Red;
            else
                txtMessage.ForeColor = Color.Black;
            // Text over 160 characters turns red and the count goes negative, e.g. 170 typed shows
            // "-10 characters available."; this runs only on TextChanged, so the designer's label
            // text stays until the box first changes.
            lblChar.Text = (160 - CharTyped) + " characters available.";
        }

        private void txtMessage_TextChanged(object sender, EventArgs e)
        {
            this.CharsAvailable();
        }

        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            if (keyData == Keys.Escape)
            {
                // Escape closes the form, and FormClosing turns that close into Cancel.
                this.Close();
                return true;
            }
            return base.ProcessCmdKey(ref msg, keyData);
        }

        
    }
}
