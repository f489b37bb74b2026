/*
 * Composes and sends one SMS to a list of numbers. The range constructor fills the number box from
 * sheet cells, and each showing reloads routes from GlobalInfo and templates from the saved
 * settings. Picking a route or saving a template writes to the settings at once. Send builds one
 * XML message holding the key, route, Unicode flag, text and an ADDRESS element per number, posts
 * it as the form field data, and shows the reply.
 */
using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Linq;
using System.Security;
using System.Text;
using System.Web;
using System.Windows.Forms;
using ExcelSMS2015.Classes;

namespace ExcelSMS2015.Forms
{
    public partial class frmCompose : Form
    {
        public frmCompose()
        {
            InitializeComponent();
        }

        public frmCompose(Excel.Range range)
        {
            InitializeComponent();
            // A whole-column selection runs to the end of the sheet; cells are read row by row
            // only down to the last row that holds a value.
            int lastRow = LastCell.GetLastUsedRow(range.Worksheet);
            foreach (Excel.Range cell in range)
            {
                if (cell.Row > lastRow) break;
                // Empty cells are skipped, so blank rows in the selection leave no blank lines.
                if (cell.Value != null) txtNumbers.AppendText(cell.Value + Environment.NewLine);
            }
        }

        /// <summary>
        /// The form can be reshown after a new login, so routes and templates are filled on every
        /// showing.
        /// </summary>
        private void frmCompose_VisibleChanged(object sender, EventArgs e)
        {
            if (!this.Visible) return;
            cmbRoute.Items.Clear();
            foreach (string route in GlobalInfo.Routes) cmbRoute.Items.Add(route);
            // The saved index is clamped to the last route: a saved "3" with two routes selects
            // index 1, and a changed SelectedIndex raises cmbRoute_SelectedIndexChanged, which
            // saves it back.
            if (cmbRoute.Items.Count > 0)
                cmbRoute.SelectedIndex = Math.Min(int.Parse(GlobalInfo.SelectedRoute), cmbRoute.Items.Count - 1);
            lstTemplates.Items.Clear();
            // Entries are shortened by Truncate(40), but their positions match the saved
            // Templates, which lstTemplates_SelectedIndexChanged relies on.
            if (Properties.Settings.Default.Templates != null)
                foreach (string template in Properties.Settings.Default.Templates) lstTemplates.Items.Add(template.Truncate(40));
        }

        private void cmbRoute_SelectedIndexChanged(object sender, EventArgs e)
        {
            GlobalInfo.SelectedRoute = cmbRoute.SelectedIndex.ToString();
            Properties.Settings.Default.SelectedRoute = GlobalInfo.SelectedRoute;
            Properties.Settings.Default.Save();
        }

        private void lstTemplates_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The check skips the -1 index reported when nothing is selected, and the full
            // template goes into the message box.
            if (lstTemplates.SelectedIndex >= 0)
                txtMessage.Text = Properties.Settings.Default.Templates[lstTemplates.SelectedIndex];
        }

        private void btnNewTemplate_Click(object sender, EventArgs e)
        {
            frmNewTemplate f = new frmNewTemplate(txtMessage.Text);
            if (f.ShowDialog() == DialogResult.OK)
            {
                // Templates is null until the first one is saved; appending to both settings and
                // list keeps their positions aligned.
                StringCollection templates = Properties.Settings.Default.Templates ?? new StringCollection();
                templates.Add(f.strTemplate);
                Properties.Settings.Default.Templates = templates;
                Properties.Settings.Default.Save();
                lstTemplates.Items.Add(f.strTemplate.Truncate(40));
            }
        }

        private void btnSend_Click(object sender, EventArgs e)
        {
            List<string> numbers = new List<string>();
            foreach (string line in txtNumbers.Lines)
            {
                string number = Server.FormatNumber(line);
                // Lines that FormatNumber turns into an empty string, such as blank lines, are
                // dropped.
                if (number != "") numbers.Add(number);
            }
            if (numbers.Count == 0)
            {
                MessageBox.Show("Please enter mobile numbers.");
                return;
            }
            if (txtMessage.Text.Trim() == "")
            {
                MessageBox.Show("Please enter the message.");
                return;
            }

            // Any character outside ASCII sends the whole message as Unicode, in hex.
            string text = txtMessage.Text;
            // For example "Café" holds é, code 233, so the text goes through ConvertToHexa and
            // UNICODE is 1.
            string unicode = text.Any(c => c > 127) ? "1" : "0";
            if (unicode == "1") text = HexaConvert.ConvertToHexa(text);

            // SecurityElement.Escape keeps characters such as & and quotes from breaking the XML
            // in the route and the TEXT attribute.
            StringBuilder xml = new StringBuilder("<MESSAGE><AUTHKEY>" + GlobalInfo.AuthenticationKey + "</AUTHKEY><ROUTE>"
                + SecurityElement.Escape(cmbRoute.Text) + "</ROUTE><UNICODE>" + unicode + "</UNICODE><SMS TEXT=\"" + SecurityElement.Escape(text) + "\">");
            foreach (string number in numbers) xml.Append("<ADDRESS TO=\"" + number + "\"/>");
            xml.Append("</SMS></MESSAGE>");

            ExcelStatusBar status = new ExcelStatusBar();
            status.ShowStatus("Sending SMS...");
            string result = Server.PostXML("data=" + HttpUtility.UrlEncode(xml.ToString()));
            status.RemoveStatus();
            MessageBox.Show(result);
        }
    }
}
