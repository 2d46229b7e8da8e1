using System;
using System.Net.NetworkInformation;

namespace FenteVel.Protocols.NetStat
{
    class Example
    {
        /// <summary>
        /// Both queries print one line for each map entry they match.
        /// </summary>
        static void Main(string[] args)
        {
            // Get all processes with a certain name.
            foreach (var ports in ProcessPorts.ProcessPortMap.FindAll(x => x.ProcessName.ToLower() == "myprocess"))
            {
                Console.WriteLine(ports.ProcessPortDescription);
            }

            // Get all processes that host a certain port.
            foreach (var ports in ProcessPorts.ProcessPortMap.FindAll(x => x.PortNumber == 4444))
            {
                Console.WriteLine(ports.ProcessPortDescription);
            }

            Console.WriteLine("Press any key to continue...");
            Console.ReadLine();
        }
    }
}
