/*
 * Asks for a database file path and its password, then writes each to its settings file through
 * DBConnectHelp and copies both into Program.Connection and Program.Password. The dialog closes
 * only when DBConnectHelp.IsConnected returns true. Otherwise, or when any step throws, it shows
 * an error and stays open for another try.
 */
using System;
using System.IO;
using System.Windows.Forms;
using TDS.Modules;

namespace TDS
{
    public partial class frmDBSelect : Form
    {
        public frmDBSelect()
        {
            InitializeComponent();
        }

        private void btnBrowse_Click(object sender, EventArgs e)
        {
            using (OpenFileDialog ofd = new OpenFileDialog())
            {
                ofd.Filter = "Access Database (*.mdb)|*.mdb|All Files (*.*)|*.*";
                if (ofd.ShowDialog() == DialogResult.OK)
                {
                    txtDBPath.Text = ofd.FileName;
                }
            }
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            // Both fields must be non-empty, but text made only of spaces still passes this check.
            if (string.IsNullOrEmpty(txtDBPath.Text) || string.IsNullOrEmpty(txtDBPassword.Text))
            {
                MessageBox.Show("Please enter database path and password.", "Info");
                return;
            }
            try
            {
                // The Create writers refuse an existing file, the Open writers a missing one.
                if (File.Exists("ConnectionString.exe"))
                {
                    // The writers receive the TextBox controls themselves, not their text.
                    DBConnectHelp.OpenAndWriteConnection(txtDBPath);
                }
                else
                {
                    DBConnectHelp.CreateAndWriteConnection(txtDBPath);
                }
                if (File.Exists("Password.exe"))
                {
                    DBConnectHelp.OpenAndWritePassword(txtDBPassword);
                }
                else
                {
                    DBConnectHelp.CreateAndWritePassword(txtDBPassword);
                }
                // These assignments come before the test, so after a refusal Program still holds
                // the rejected path and password.
                Program.Connection = txtDBPath.Text;
                Program.Password = txtDBPassword.Text;
                // IsConnected removes both settings files when the database refuses.
                if (DBConnectHelp.IsConnected())
                {
                    Close();
                }
                else
                {
                    MessageBox.Show("Can't connect to database. Please check path and password.", "Error");
                }
            }
            catch (Exception)
            {
                // Exceptions from the writers and from IsConnected all end here, and the dialog
                // stays open.
                MessageBox.Show("Can't save database settings.", "Error");
            }
        }
    }
}
