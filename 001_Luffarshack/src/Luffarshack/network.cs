using System;
using System.Net;
using System.Net.Sockets;
using System.Text;
namespace Luffarshack
{
    /// <summary>
    /// UDP peer on port 9050. After host or join, Remote holds the other side's endpoint, and every
    /// later send and receive goes through it.
    /// </summary>
    public class Network
    {
        public int host()
        {
            //Skapa sockets 
            //Hämta lokal IP
            string myIP = Array.Find(System.Net.Dns.GetHostEntry(System.Net.Dns.GetHostName()).AddressList, address => address.AddressFamily == AddressFamily.InterNetwork).ToString();
            prep(myIP);
            server.Bind(ipep); // Starta lyssning på socketn

            //Vänta på anslutning, läs enbart första paketet.
            sender = new IPEndPoint(IPAddress.Any, 0);
            Remote = (EndPoint)(sender);
            // The first datagram's contents are dropped. Only its sender is kept in Remote, so the
            // host's replies go to whoever joined.
            int recv = server.ReceiveFrom(data, ref Remote); // Vänta på första anslutningen
            return 1;
        }

        public int join(string ip)
        {
            prep(ip);
            data = Encoding.ASCII.GetBytes("ehlo");
            // Sending "ehlo" lets the host learn our address. SendTo binds this socket to a local
            // port, and the host's replies come back there.
            server.SendTo(data, data.Length, SocketFlags.None, ipep);
            sender = new IPEndPoint(IPAddress.Any, 0);
            // Remote accepts any sender until the first ReceiveFrom fills it in.
            Remote = (EndPoint)(sender);
            return 1;
        }

        /// <summary>
        /// Blocks until one datagram arrives and reads it as ASCII, at most the 1024-byte buffer.
        /// </summary>
        public string getname()
        {
            data = new byte[1024];
            int recv = server.ReceiveFrom(data, ref Remote);
            return Encoding.ASCII.GetString(data, 0, recv);
        }
        public int sendname(string name)
        {
            data = new byte[1024];
            data = Encoding.ASCII.GetBytes(name);
            server.SendTo(data, data.Length, SocketFlags.None, Remote);
            return 1;
        }
        /// <summary>
        /// Packet format is ASCII "x,y", e.g. (3,12) becomes "3,12", four bytes.
        /// </summary>
        public int send(int x, int y) // Skicka x och y i ett paket i stället för ett objekt som ska deserialiseras.
        {
            data = new byte[1024];
            string packet = Convert.ToString(x) + "," + Convert.ToString(y);
            data = Encoding.ASCII.GetBytes(packet);
            server.SendTo(data, data.Length, SocketFlags.None, Remote);
            return 1;
        }

        public int[] receive() // Motsvarande ovan, returnar senast mottagna paketets innehåll som int array.
        {
            data = new byte[1024];
            int recv = server.ReceiveFrom(data, ref Remote);
            string packet = Encoding.ASCII.GetString(data, 0, recv);
            return decode(packet);
        }
        /// <summary>
        /// Needs exactly two comma-separated parts, otherwise it returns {0,0}. Convert.ToInt16
        /// throws on non-numeric text or values outside the short range.
        /// </summary>
        private int[] decode(string position) // Avkoda paket och skicka tillbaka innehåll i en int array. Paketets ska inhålla x och y.
        {
            int[] ret = new int[2];
            string[] positionstrings = position.Split(',');
            if (positionstrings.Length == 2)
            { //Packet innehåller x & y.
                ret[0] = Convert.ToInt16(positionstrings[0]);
                ret[1] = Convert.ToInt16(positionstrings[1]);
                return ret;
            }
            else
            { //Paketet var kass.
                Console.WriteLine("Fick annat än position");
                return ret;
            }
        }
        private byte[] data = new byte[1024];
        private IPEndPoint ipep;
        private Socket server;
        private IPEndPoint sender;
        private EndPoint Remote;
        private void prep(string ip)
        {
            ipep = new IPEndPoint(IPAddress.Parse(ip), 9050);
            server = new Socket(AddressFamily.InterNetwork, SocketType.Dgram, ProtocolType.Udp);
        }
    }
}
