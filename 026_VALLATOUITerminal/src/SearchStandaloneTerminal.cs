/*
 * Sends one ASCII search request by UDP from a free local port to the address and port read from
 * the app settings. It then collects answers until a receive waits a second without one, and turns
 * each answer into a Terminal. A socket that cannot be opened gives null with ZKProtocolNotOpen,
 * and a failed send gives null with ConnectToIPFailed. Otherwise the list, which may be empty,
 * comes back with S_OK.
 */
using System;
using System.Collections.Generic;
using System.Net;
using System.Net.Sockets;
using System.Text;
using VALLATO.Global.Core;
using VALLATO.Global.Utilities;
using VALLATO.Log;
using VALLATO.UI.Interfaces;

namespace VALLATO.UI.Terminal
{
    /// <summary>
    /// Finds the standalone terminals on the network: one search request goes to the search port
    /// (setting SearchTerminalPort) of the address set by SearchTerminalAddress (the network's
    /// broadcast address, or this machine), and each answer that comes before a second passes without
    /// one is a terminal: "IP=&lt;address&gt;\tPort=&lt;port&gt;\tSN=&lt;serial number&gt;".
    /// </summary>
    public class SearchStandaloneTerminal : ISearchTerminal
    {
        public const string Request = "SEARCH TERMINAL";

        public List<object> SearchTerminal(out ST_ErrorCode st_error)
        {
            List<object> terminals = new List<object>();
            UdpClient udp;
            try
            {
                // Port 0 lets the system pick any free local port; broadcast must be enabled
                // before a broadcast address can be the destination.
                udp = new UdpClient(0) { EnableBroadcast = true };
            }
            catch (SocketException ex)
            {
                LogHelper.Error(ex.Message, ex);
                st_error = ST_ErrorCode.ZKProtocolNotOpen;
                return null;
            }
            using (udp)
            {
                try
                {
                    byte[] request = Encoding.ASCII.GetBytes(Request);
                    udp.Send(request, request.Length, AppSettingHelper.GetAppSetElement("SearchTerminalAddress"), AppSettingHelper.GetAppSetElement("SearchTerminalPort").ToInt());
                }
                catch (Exception ex)
                {
                    LogHelper.Error(ex.Message, ex);
                    st_error = ST_ErrorCode.ConnectToIPFailed;
                    return null;
                }
                // Each Receive waits at most 1000 ms, and the first wait that times out throws and
                // ends the loop below.
                udp.Client.ReceiveTimeout = 1000;
                try
                {
                    while (true)
                    {
                        IPEndPoint from = null;
                        terminals.Add(ToTerminal(Encoding.ASCII.GetString(udp.Receive(ref from))));
                    }
                }
                catch (SocketException)
                {
                    // No more answers.
                }
            }
            st_error = ST_ErrorCode.S_OK;
            return terminals;
        }

        /// <summary>
        /// A found terminal, active, listed as its address, port and serial number.
        /// </summary>
        private static Entities.Terminals.Terminal ToTerminal(string answer)
        {
            // Splits the answer on tabs into name=value pairs. A field with no '=', or one
            // starting with it, is skipped, and a name that repeats keeps its last value.
            Dictionary<string, string> fields = new Dictionary<string, string>();
            foreach (string field in answer.Split('\t'))
            {
                int at = field.IndexOf('=');
                if (at > 0)
                    fields[field.Substring(0, at)] = field.Substring(at + 1);
            }
            string ip, port, sn;
            fields.TryGetValue("IP", out ip);
            fields.TryGetValue("Port", out port);
            fields.TryGetValue("SN", out sn);
            long number;
            // A serial that is missing or not a number leaves terminal_sn at 0, while terminal_sns
            // keeps whatever text came.
            long.TryParse(sn, out number);
            // E.g. "Port=4370\tSN=AB12" with no IP field gives the name ":4370 AB12", an empty
            // address and terminal_sn 0.
            return new Entities.Terminals.Terminal
            {
                terminal_name = string.Format("{0}:{1} {2}", ip, port, sn),
                terminal_tcpip = ip ?? string.Empty,
                terminal_port = port.ToInt(),
                terminal_sns = sn,
                terminal_sn = number,
                terminal_category = (int)TerminalCategory.Linux,
                terminal_status = 1
            };
        }
    }
}
