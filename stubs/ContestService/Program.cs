// Stands in for the contest web service: runs ContestServer with seed.json on the address given as the
// first argument (default http://127.0.0.1:18080/, the one GameInfo.ini names) until killed.
using System;
using System.IO;
using System.Threading;

namespace ContestService
{
    public static class Program
    {
        public static void Main(string[] args)
        {
            string prefix = args.Length > 0 ? args[0] : "http://127.0.0.1:18080/";
            var server = new ContestServer(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "seed.json"));
            server.Start(prefix);
            Console.WriteLine("Contest service listening on " + prefix);
            Thread.Sleep(Timeout.Infinite);
        }
    }
}
