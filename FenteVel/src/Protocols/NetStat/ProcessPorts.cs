using System;
using System.Collections.Generic;
using System.Diagnostics;

namespace FenteVel.Protocols.NetStat
{
    /// <summary>
    /// Maps the TCP and UDP ports of this machine to the processes holding them, read from the
    /// listing of "netstat -a -n -o".
    /// </summary>
    public static class ProcessPorts
    {
        /// <summary>
        /// Runs netstat on every call, so the map is always current.
        /// </summary>
        public static List<ProcessPort> ProcessPortMap
        {
            get { return GetNetStatPorts(); }
        }

        private static List<ProcessPort> GetNetStatPorts()
        {
            List<ProcessPort> processPorts = new List<ProcessPort>();

            ProcessStartInfo startInfo = new ProcessStartInfo("netstat", "-a -n -o");
            startInfo.UseShellExecute = false;
            startInfo.RedirectStandardOutput = true;
            startInfo.CreateNoWindow = true;

            string output;
            using (Process process = Process.Start(startInfo))
            {
                output = process.StandardOutput.ReadToEnd();
                process.WaitForExit();
            }

            // Rows look like "TCP 0.0.0.0:135 0.0.0.0:0 LISTENING 1234" or
            // "UDP [::]:500 *:* 5678": protocol, local address, ..., process id last.
            foreach (string line in output.Split(new char[] { '\r', '\n' }, StringSplitOptions.RemoveEmptyEntries))
            {
                string[] tokens = line.Split(new char[] { ' ', '\t' }, StringSplitOptions.RemoveEmptyEntries);
                if (tokens.Length < 4) continue;
                string protocol = tokens[0].ToUpper();
                if (protocol != "TCP" && protocol != "UDP") continue;

                string localAddress = tokens[1];
                int port;
                int processId;
                if (!int.TryParse(localAddress.Substring(localAddress.LastIndexOf(':') + 1), out port)) continue;
                if (!int.TryParse(tokens[tokens.Length - 1], out processId)) continue;

                processPorts.Add(new ProcessPort(GetProcessName(processId), processId, protocol, port));
            }
            return processPorts;
        }

        /// <summary>
        /// An empty name when the process is gone or not visible.
        /// </summary>
        private static string GetProcessName(int processId)
        {
            try
            {
                return Process.GetProcessById(processId).ProcessName;
            }
            catch (Exception)
            {
                return "";
            }
        }
    }

    /// <summary>
    /// One port held by one process.
    /// </summary>
    public class ProcessPort
    {
        public string ProcessName { get; private set; }

        public int ProcessId { get; private set; }

        public string Protocol { get; private set; }

        public int PortNumber { get; private set; }

        public string ProcessPortDescription
        {
            get { return string.Format("{0} ({1} port {2}, pid {3})", ProcessName, Protocol, PortNumber, ProcessId); }
        }

        public ProcessPort(string processName, int processId, string protocol, int portNumber)
        {
            ProcessName = processName;
            ProcessId = processId;
            Protocol = protocol;
            PortNumber = portNumber;
        }
    }
}
