// SQL Server stand-in for Rentavel's tests and runs: the console start.
// mono SqlServer.exe [--port N] [--data DIR]   (defaults: 1433 and ./data)
using System;
using System.Threading;

namespace SqlServer
{
    public static class Program
    {
        public static void Main(string[] args)
        {
            int port = 1433;
            string data = "./data";
            for (int i = 0; i + 1 < args.Length; i += 2)
            {
                if (args[i] == "--port") port = int.Parse(args[i + 1]);
                else if (args[i] == "--data") data = args[i + 1];
            }
            var server = TdsServer.Start(port, data);
            Console.WriteLine("SQL Server stand-in listening on 127.0.0.1," + server.Port + ", data in " + server.DataFolder);
            Thread.Sleep(Timeout.Infinite);
        }
    }
}
