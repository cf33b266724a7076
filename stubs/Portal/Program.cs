// Stand-in of the tax deductors' portal (a remote web service): serves only the pages and element
// ids the programs use, with real checks. Usage: Portal.exe <prefix> <data directory>, e.g.
// Portal.exe http://127.0.0.1:8085/ stubs/Portal
using System;
using System.Threading;

namespace Portal
{
    internal static class Program
    {
        private static void Main(string[] args)
        {
            string prefix = args.Length > 0 ? args[0] : "http://127.0.0.1:8085/";
            string dataDirectory = args.Length > 1 ? args[1] : ".";
            PortalServer server = new PortalServer(prefix, dataDirectory);
            server.Start();
            Console.WriteLine("Portal stand-in listening on " + prefix);
            Thread.Sleep(Timeout.Infinite);
        }
    }
}
