// Stand-in server for the remote services: the exe's entry point. Usage: ServiceStandIn.exe [port] (default 8765).
using System;
using System.Threading;

namespace ServiceStandIn
{
    static class Program
    {
        static int Main(string[] args)
        {
            int port = args.Length > 0 ? int.Parse(args[0]) : Server.DefaultPort;
            Server.Start(port);
            Console.WriteLine("Service stand-in listening on http://127.0.0.1:{0}/", port);
            Thread.Sleep(Timeout.Infinite);
            return 0;
        }
    }
}
