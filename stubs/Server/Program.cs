// Replacement server (a stand-in for the directory servers the app calls): run alone, `dotnet run --project stubs/Server -- [port]`.
using System;
using System.Threading;

namespace StandIn
{
    public static class Program
    {
        public static void Main(string[] args)
        {
            int port = args.Length > 0 ? int.Parse(args[0]) : 5123;
            ReplacementServer.Log = Console.WriteLine;
            Console.WriteLine(ReplacementServer.Start(port));
            Thread.Sleep(Timeout.Infinite);
        }
    }
}
