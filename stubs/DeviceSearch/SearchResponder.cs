// Stand-in for the terminals' side of the network search (the devices answer a search request
// themselves; here they are files): every simulated standalone terminal, a device file
// <ip>_<port>.txt in the devices' folder that is not powered off, answers a search request on the
// search port of 127.0.0.1 with "IP=<ip>\tPort=<port>\tSN=<its SerialNumber option>".
// Run it beside the program while searching: mono DeviceSearch.exe <search port>.
using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;

namespace DeviceStandIns
{
    public sealed class SearchResponder : IDisposable
    {
        /// <summary>
        /// The request the program's terminal search sends.
        /// </summary>
        public const string Request = "SEARCH TERMINAL";

        private readonly UdpClient udp;

        public SearchResponder(int port)
        {
            udp = new UdpClient(new IPEndPoint(IPAddress.Loopback, port));
            new Thread(Answer) { IsBackground = true }.Start();
        }

        public static void Main(string[] args)
        {
            using (new SearchResponder(int.Parse(args[0])))
            {
                Console.WriteLine("Simulated terminals in " + DeviceFile.Folder() + " answer searches on port " + args[0] + ".");
                Thread.Sleep(Timeout.Infinite);
            }
        }

        public void Dispose()
        {
            udp.Close();
        }

        private void Answer()
        {
            while (true)
            {
                IPEndPoint from = new IPEndPoint(IPAddress.Any, 0);
                byte[] request;
                try
                {
                    request = udp.Receive(ref from);
                }
                catch (Exception)
                {
                    return;
                }
                if (Encoding.ASCII.GetString(request) != Request)
                    continue;
                foreach (string answer in Answers())
                {
                    byte[] data = Encoding.ASCII.GetBytes(answer);
                    udp.Send(data, data.Length, from);
                }
            }
        }

        private static List<string> Answers()
        {
            List<string> answers = new List<string>();
            string folder = DeviceFile.Folder();
            if (!Directory.Exists(folder))
                return answers;
            string[] files = Directory.GetFiles(folder, "*_*.txt");
            Array.Sort(files, StringComparer.Ordinal);
            foreach (string file in files)
            {
                string name = Path.GetFileNameWithoutExtension(file);
                int at = name.LastIndexOf('_');
                IPAddress ip;
                int port;
                if (!IPAddress.TryParse(name.Substring(0, at), out ip) || !int.TryParse(name.Substring(at + 1), out port))
                    continue;
                DeviceFile device = DeviceFile.Open(name, string.Empty, d => { });
                lock (device)
                {
                    device.Refresh();
                    if (device.Option("PowerOff") != "1")
                        answers.Add("IP=" + ip + "\tPort=" + port + "\tSN=" + device.Option("SerialNumber"));
                }
            }
            return answers;
        }
    }
}
