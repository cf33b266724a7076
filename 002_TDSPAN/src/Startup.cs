/*
 * Starts the PAN program. It loads the saved database path and password through DBConnectHelp and
 * ignores any failure. When either value is missing it shows the database picker modally, then
 * runs frmTDSPan as the main form.
 */
using System;
using System.Windows.Forms;
using TDS;
using TDS.Modules;

namespace TDSPAN
{
    static class Startup
    {
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            try
            {
                Program.Connection = DBConnectHelp.OpenAndReadConnection();
                Program.Password = DBConnectHelp.OpenAndReadPassword();
            }
            catch (Exception) { }
            // The picker sets Program.Connection and Program.Password when it saves.
            if (string.IsNullOrEmpty(Program.Connection) || string.IsNullOrEmpty(Program.Password))
            {
                frmDBSelect DBSF = new frmDBSelect();
                DBSF.ShowDialog();
            }
            // This runs even when the picker was closed without saving.
            Application.Run(new frmTDSPan());
        }
    }
}
