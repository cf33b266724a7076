/*
 * Fills the About dialog with the application's product name and the entry assembly's version; its
 * OK button closes the dialog.
 */
using System;
using System.Windows.Forms;

namespace TDS
{
    public partial class About : Form
    {
        public About()
        {
            InitializeComponent();
            lblProductName.Text = Application.ProductName;
            lblVersion.Text = "Version " + System.Reflection.Assembly.GetEntryAssembly().GetName().Version;
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
