// Stand-in for the measuring devices (OP-1, EGM-1, TZ-1, TZ-2): not the real devices, a plain
// program that answers the program's requests on this machine's loopback addresses so that its
// jobs can run here. UDP 127.0.0.1:20002 answers "I?" with one announcement a device; each device
// listens on its address, port 20000 (an announced 0.0.0.0 on 127.0.0.1, the direct address).
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;

namespace Devices
{
    public class Device
    {
        public int Id;
        public string Version, Address;
        public string Ssid = "", Password = "";
        // OP-1: "BLOCK LINE" -> "A B C"; EGM-1: "SLOT" -> "FRONT LEFT RIGHT".
        public Dictionary<string, string> Memory = new Dictionary<string, string>();
        int block;

        /// <summary>spec is ID,VERSION,ADDRESS[,MEMORYFILE].</summary>
        public Device(string spec)
        {
            string[] parts = spec.Split(',');
            Id = int.Parse(parts[0]);
            Version = parts[1];
            Address = parts[2];
            if (parts.Length > 3)
            {
                int keyFields = Id == 10 ? 2 : 1;
                foreach (string line in File.ReadAllLines(parts[3]))
                {
                    string[] words = line.Split('#')[0].Split(new[] { ' ', '\t' }, StringSplitOptions.RemoveEmptyEntries);
                    if (words.Length > keyFields)
                        Memory[string.Join(" ", words.Take(keyFields))] = string.Join(" ", words.Skip(keyFields));
                }
            }
        }

        public string Announcement => "I:" + Id + "," + Version + "," + Address;

        public string Answer(string request)
        {
            if (request == "I?") return Announcement;
            if (request == "S?") return "S:" + Ssid;
            if (request == "P?") return "P:" + Password;
            if (request.StartsWith("S="))
            {
                Ssid = request.Substring(2);
                return "OK";
            }
            if (request.StartsWith("P="))
            {
                Password = request.Substring(2);
                return "OK";
            }
            if (Id == 10 && request.StartsWith("L") && int.TryParse(request.Substring(1), out int b))
            {
                block = b;
                return "OK";
            }
            string key = null;
            if (Id == 10 && request.StartsWith("D")) key = block + " " + request.Substring(1);
            if (Id == 11 && request.StartsWith("D")) key = request.Substring(1);
            return key != null && Memory.TryGetValue(key, out string value) ? value : "E";
        }
    }

    public class StandIn : IDisposable
    {
        public List<Device> Devices;
        UdpClient udp;
        List<TcpListener> listeners = new List<TcpListener>();

        public StandIn(IEnumerable<string> specs)
        {
            Devices = specs.Select(s => new Device(s)).ToList();
            udp = new UdpClient(new IPEndPoint(IPAddress.Loopback, 20002));
            new Thread(Discovery) { IsBackground = true }.Start();
            foreach (Device d in Devices)
            {
                var listener = new TcpListener(d.Address == "0.0.0.0" ? IPAddress.Loopback : IPAddress.Parse(d.Address), 20000);
                listener.Server.SetSocketOption(SocketOptionLevel.Socket, SocketOptionName.ReuseAddress, true);
                listener.Start();
                listeners.Add(listener);
                new Thread(() => Accept(listener, d)) { IsBackground = true }.Start();
            }
        }

        void Discovery()
        {
            try
            {
                while (true)
                {
                    var from = new IPEndPoint(IPAddress.Any, 0);
                    byte[] query = udp.Receive(ref from);
                    if (Encoding.ASCII.GetString(query) != "I?")
                        continue;
                    foreach (Device d in Devices)
                    {
                        byte[] reply = Encoding.ASCII.GetBytes(d.Announcement);
                        udp.Send(reply, reply.Length, from);
                    }
                }
            }
            catch (Exception) { } // closed by Dispose
        }

        void Accept(TcpListener listener, Device d)
        {
            try
            {
                while (true)
                {
                    TcpClient client = listener.AcceptTcpClient();
                    new Thread(() => Serve(client, d)) { IsBackground = true }.Start();
                }
            }
            catch (Exception) { } // closed by Dispose
        }

        /// <summary>Each read is one request, as the program sends one and waits for the reply.</summary>
        static void Serve(TcpClient client, Device d)
        {
            using (client)
            {
                try
                {
                    NetworkStream stream = client.GetStream();
                    byte[] buffer = new byte[256];
                    int n;
                    while ((n = stream.Read(buffer, 0, buffer.Length)) > 0)
                    {
                        string answer;
                        lock (d)
                            answer = d.Answer(Encoding.ASCII.GetString(buffer, 0, n));
                        byte[] reply = Encoding.ASCII.GetBytes(answer);
                        stream.Write(reply, 0, reply.Length);
                    }
                }
                catch (IOException) { } // the program closed the connection
            }
        }

        public void Dispose()
        {
            udp.Close();
            foreach (TcpListener listener in listeners)
                listener.Stop();
        }
    }
}
