/*
 * Network carries a two-player game over UDP port 9050 with no message framing. The host calls
 * host and the joiner calls join; names then go through sendname and getname, and moves through
 * send and receive as "x,y" text. Remote holds the peer's endpoint: each ReceiveFrom overwrites it
 * with that datagram's sender, and every send goes there. Messages carry no type tag, so both
 * sides must call these methods in matching order.
 */
using System;
using System.Linq;
using System.Text;
using System.Net;
using System.Net.Sockets;

namespace Luffarshack {
    public class Network {
        private byte[] data = new byte[1024];   
        private IPEndPoint ipep;
        private Socket server;
        private IPEndPoint sender;
        private EndPoint Remote;

        /// <summary>
        /// Binds to the first IPv4 address of this host, then blocks until any datagram arrives,
        /// normally the joiner's "ehlo". ReceiveFrom sets Remote to the sender, and all later sends
        /// go there.
        /// </summary>
        public int host() {
            string hostName = Dns.GetHostName();
            IPHostEntry IPhost = Dns.GetHostEntry(hostName);
            // First throws InvalidOperationException if the host has no IPv4 address.
            string myIP = IPhost.AddressList.First(address => address.AddressFamily == AddressFamily.InterNetwork).ToString();

            this.prep(myIP);

            server.Bind(ipep);
            sender = new IPEndPoint(IPAddress.Any, 0);
            Remote = sender;
            server.ReceiveFrom(data, ref Remote);

            return 1;
        }

        public int join(string ip) {

            this.prep(ip);

            // The host's blocking ReceiveFrom waits for this hello. Sending it also gives the
            // unbound socket a local port, so the later receives on this socket work.
            data = Encoding.ASCII.GetBytes("ehlo");
            server.SendTo(data, data.Length, SocketFlags.None, ipep);

            // Remote starts as a wildcard, and the first ReceiveFrom in getname sets it to the
            // host's address.
            sender = new IPEndPoint(IPAddress.Any, 0);
            Remote = sender;
            return 1;
        }

        public string getname() {
            data = new byte[1024];
            int recv = server.ReceiveFrom(data, ref Remote);
            return Encoding.ASCII.GetString(data, 0, recv);
        }

        public int sendname(string name) {
            data = Encoding.ASCII.GetBytes(name);
            server.SendTo(data, data.Length, SocketFlags.None, Remote);
            return 1;
        }

        /// <summary>
        /// Frees the socket, and with it the host's port for the next game.
        /// </summary>
        public void close() {
            server.Close();
        }

        public int send(int x, int y) {
            // For example, send(3, 12) puts the four ASCII bytes "3,12" into one datagram.
            string position = Convert.ToString(x) + "," + Convert.ToString(y);

            data = Encoding.ASCII.GetBytes(position);
            server.SendTo(data, data.Length, SocketFlags.None, Remote);
            return 1;
        }

        public int[] receive() {
            data = new byte[1024];
            int recv = server.ReceiveFrom(data, ref Remote);
            string position = Encoding.ASCII.GetString(data, 0, recv);

            return decode(position);

        }

        private int[] decode(string position) {
            int[] returnarray = new int[2];
            string[] temparray = position.Split(',');

            // Any text that does not split into exactly two parts comes back as {0, 0} after a
            // console note. Convert.ToInt16 throws FormatException for non-numeric parts and
            // OverflowException outside -32768..32767.
            if (temparray.Length == 2) {
                returnarray[0] = Convert.ToInt16(temparray[0]);
                returnarray[1] = Convert.ToInt16(temparray[1]);
                return returnarray;
            } else {
                Console.WriteLine("Fick annat än position");
                return returnarray;
            }
        }
        
        private void prep(string ip) {
            // Both sides use port 9050: the host binds to it and the joiner sends to it.
            ipep = new IPEndPoint(IPAddress.Parse(ip), 9050);
            server = new Socket(AddressFamily.InterNetwork, SocketType.Dgram, ProtocolType.Udp);
        }
    }
}
