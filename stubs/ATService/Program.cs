// Stand-in for the AT (Autoridade Tributária) invoice and transport-document web services, which
// can't be reached from here. Not the real service: see ATServiceHost.
using System;
using System.Threading;

namespace ATService
{
    class Program
    {
        /// <summary>
        /// Usage: ATService.exe PORT. Serves until the process is stopped.
        /// </summary>
        static void Main(string[] args)
        {
            int port = int.Parse(args[0]);
            new ATServiceHost(port).Start();
            Console.WriteLine("AT stand-in listening on http://*:{0}/", port);
            Thread.Sleep(Timeout.Infinite);
        }
    }
}
