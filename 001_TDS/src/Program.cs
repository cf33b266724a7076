/*
 * Starts the desktop program by showing a loading dialog, then filling the shared connection
 * string and password through DBConnectHelp before running the main window. If either of two files
 * is missing, or the first read leaves either value null or empty, the database selection dialog
 * is shown and both values are read again. Read exceptions are swallowed, so a value can stay
 * null.
 */
using System;
using System.Windows.Forms;
using TDS.Modules;

namespace TDS
{
    static class Program
    {
        /// <summary>
        /// Main sets these before the main window opens; they may remain null or empty if every
        /// read fails.
        /// </summary>
        public static string Connection = null;
        public static string Password = null;
        // The portal's address, without a trailing slash; each program's App.config sets it.
        public static string PortalUrl = System.Configuration.ConfigurationManager.AppSettings["PortalUrl"];
        // The address the online check asks; each program's App.config sets it.
        public static string OnlineCheckUrl = System.Configuration.ConfigurationManager.AppSettings["OnlineCheckUrl"];
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            Loading LoadingForm = new Loading();
            LoadingForm.ShowDialog();
            if (System.IO.File.Exists("ConnectionString.exe") && System.IO.File.Exists("Password.exe"))
            {
                try
                {
                    Connection = DBConnectHelp.OpenAndReadConnection();
                    Password = DBConnectHelp.OpenAndReadPassword();
                }
                catch (Exception) { }
                // Covers both a read that threw, which leaves null, and one that returned an empty
                // string. The selection dialog runs at most once here, and whatever the second
                // read gives is kept.
                if (Connection == "" || Connection == null || Password == "" || Password == null)
                {
                    frmDBSelect DBSF = new frmDBSelect();
                    DBSF.ShowDialog();
                    try
                    {
                        Connection = DBConnectHelp.OpenAndReadConnection();
                        Password = DBConnectHelp.OpenAndReadPassword();
                    }
                    catch (Exception) { }
                }
            }
            else
            {
                // When either file is missing, no first read is tried and the selection dialog
                // opens at once.
                frmDBSelect DBSF = new frmDBSelect();
                DBSF.ShowDialog();
                try
                {
                    Connection = DBConnectHelp.OpenAndReadConnection();
                    Password = DBConnectHelp.OpenAndReadPassword();
                }
                catch (Exception) { }
            }
            try
            {
                // An exception escaping the main window ends the program with its message shown.
                Application.Run(new frmTDSMain());
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Error");
            }
        }
    }
}
