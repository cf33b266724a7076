/*
 * Stores a database path and password as single length-prefixed strings in two local files, reads
 * them back, and tests whether a Jet OLE DB connection built from Program.Connection and
 * Program.Password opens. The Create methods need each file to be absent, while the Open write
 * methods need it to exist. A failed connection test deletes both files, so a later save must go
 * through the Create methods. A separate check reports whether Program.OnlineCheckUrl can be
 * reached.
 */
using System;
using System.Data.OleDb;
using System.IO;
using System.Net;
using System.Windows.Forms;

namespace TDS.Modules
{
    class DBConnectHelp
    {
        /// <summary>
        /// Returns true only if a stream to Program.OnlineCheckUrl opens; any exception from the
        /// request yields false, and the stream is closed without being read.
        /// </summary>
        public static bool CheckForInternetConnection()
        {
            try
            {
                using (var client = new WebClient())
                {
                    using (client.OpenRead(Program.OnlineCheckUrl))
                        return true;
                }
            }
            catch
            {
                return false;
            }
        }

        public static string OpenAndReadConnection()
        {
            string s;
            // ReadString expects the length prefix written by BinaryWriter.Write(string); a
            // missing file throws to the caller.
            using (FileStream FS = new FileStream("ConnectionString.exe", FileMode.Open, FileAccess.Read))
            {
                using (BinaryReader br = new BinaryReader(FS))
                {
                    s = br.ReadString();
                }
            }
            return s;
        }

        public static string OpenAndReadPassword()
        {
            string s;
            using (FileStream FS = new FileStream("Password.exe", FileMode.Open, FileAccess.Read))
            {
                using (BinaryReader br = new BinaryReader(FS))
                {
                    s = br.ReadString();
                }
            }
            return s;
        }

        public static void CreateAndWriteConnection(TextBox txtDBPath)
        {
            // FileMode.CreateNew throws IOException if the file already exists.
            using (FileStream FS = new FileStream("ConnectionString.exe", FileMode.CreateNew, FileAccess.Write))
            {
                using (BinaryWriter BW = new BinaryWriter(FS))
                {
                    BW.Write(txtDBPath.Text);
                }
            }
        }

        public static void CreateAndWritePassword(TextBox txtDBPassword)
        {
            using (FileStream FS = new FileStream("Password.exe", FileMode.CreateNew, FileAccess.Write))
            {
                using (BinaryWriter BW = new BinaryWriter(FS))
                {
                    BW.Write(txtDBPassword.Text);
                }
            }
        }

        public static void OpenAndWriteConnection(TextBox txtDBPath)
        {
            // FileMode.Open writes from offset 0 without truncating, and ReadString stops at the
            // length prefix, so any longer old bytes after it are not read back.
            using (FileStream FS = new FileStream("ConnectionString.exe", FileMode.Open, FileAccess.Write))
            {
                using (BinaryWriter BW = new BinaryWriter(FS))
                {
                    BW.Write(txtDBPath.Text);
                }
            }
        }

        public static void OpenAndWritePassword(TextBox txtDBPassword)
        {
            using (FileStream FS = new FileStream("Password.exe", FileMode.Open, FileAccess.Write))
            {
                using (BinaryWriter BW = new BinaryWriter(FS))
                {
                    BW.Write(txtDBPassword.Text);
                }
            }
        }

        public static bool IsConnected()
        {
            bool IsConnected;
            try
            {
                OleDbConnection cn = new OleDbConnection();
                cn.ConnectionString = "Provider=Microsoft.Jet.OLEDB.4.0;Data Source=" + Program.Connection + ";Persist Security Info=True;Jet OLEDB:Database Password=" + Program.Password + ";";
                cn.Open();
                cn.Close();
                IsConnected = true;
            }
            catch (Exception)
            {
                // Both files are removed on any failure to open; File.Delete does not throw when a
                // file is already absent.
                File.Delete("ConnectionString.exe");
                File.Delete("Password.exe");
                IsConnected = false;
            }
            return IsConnected;
        }
    }
}
