using System;
using System.Diagnostics;
using System.IO;
using System.Net;
using System.Net.Sockets;

namespace Tests
{
    /// <summary>
    /// The sample database, the working folder and the portal stand-in, as the start command sets
    /// them up, and TDS.Program's settings (PortalUrl, OnlineCheckUrl) pointed at them.
    /// </summary>
    static class Env
    {
        public static readonly string Root = FindRoot();
        public static readonly Type Program = typeof(TDS.frmTDSMain).Assembly.GetType("TDS.Program");
        static Portal.PortalServer portal;
        public static string PortalUrl;

        static string FindRoot()
        {
            string dir = Path.GetDirectoryName(typeof(Env).Assembly.Location);
            while (!File.Exists(Path.Combine(dir, "db", "schema.sql")))
            {
                dir = Path.GetDirectoryName(dir.TrimEnd('/'));
            }
            return dir;
        }

        /// <summary>A new working folder holding a new sample database; returns the database path.</summary>
        public static string NewWorkingFolder()
        {
            string dir = Path.Combine(Path.GetTempPath(), "tdstests", Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(dir);
            Environment.CurrentDirectory = dir;
            string db = Path.Combine(dir, "sample.db");
            foreach (string script in new[] { "db/schema.sql", "stubs/sample.sql" })
            {
                Sql(db, File.ReadAllText(Path.Combine(Root, script)));
            }
            return db;
        }

        public static void Sql(string db, string sql)
        {
            ProcessStartInfo psi = new ProcessStartInfo("sqlite3", db);
            psi.UseShellExecute = false;
            psi.RedirectStandardInput = true;
            using (Process p = Process.Start(psi))
            {
                p.StandardInput.Write(sql);
                p.StandardInput.Close();
                p.WaitForExit();
            }
        }

        /// <summary>New folder and database, used as TDS.Program's saved settings, and the portal.</summary>
        public static string Setup()
        {
            string db = NewWorkingFolder();
            Ui.Set(Program, "Connection", db);
            Ui.Set(Program, "Password", "tds123");
            StartPortal();
            return db;
        }

        public static void StartPortal()
        {
            if (portal == null)
            {
                PortalUrl = "http://127.0.0.1:" + FreePort();
                portal = new Portal.PortalServer(PortalUrl + "/", Path.Combine(Root, "stubs", "Portal"));
                portal.Start();
            }
            Ui.Set(Program, "PortalUrl", PortalUrl);
            Ui.Set(Program, "OnlineCheckUrl", PortalUrl + "/generate_204");
        }

        /// <summary>A loopback port that nothing listens on.</summary>
        public static int FreePort()
        {
            TcpListener probe = new TcpListener(IPAddress.Loopback, 0);
            probe.Start();
            int port = ((IPEndPoint)probe.LocalEndpoint).Port;
            probe.Stop();
            return port;
        }
    }
}
