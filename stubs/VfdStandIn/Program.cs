// Stand-in for the GU-3000 VFD module, which is a device and is not rebuilt here.
// It receives what VFDWindowPRG sends and prints it as hex with the printable text beside it.
//   mono VfdStandIn.exe tcp PORT     listens on 127.0.0.1:PORT; a doubled FF is taken as one FF,
//                                    as the display's network interface does
//   mono VfdStandIn.exe serial PATH  reads a serial device (e.g. one end of a socat pty pair)
using System;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading.Tasks;

namespace VfdStandIn {
    static class Program {
        static int Main(string[] args) {
            if (args.Length == 2 && args[0] == "tcp") {
                TcpListener listener = new TcpListener(IPAddress.Loopback, int.Parse(args[1]));
                listener.Start();
                Console.WriteLine("listening on 127.0.0.1:" + args[1]);
                while (true) {
                    using (TcpClient client = listener.AcceptTcpClient()) {
                        Console.WriteLine("connected: " + client.Client.RemoteEndPoint);
                        Print(client.GetStream(), true);
                        Console.WriteLine("disconnected");
                    }
                }
            }
            if (args.Length == 2 && args[0] == "serial") {
                using (FileStream port = new FileStream(args[1], FileMode.Open, FileAccess.Read)) {
                    Console.WriteLine("reading " + args[1]);
                    Print(port, false);
                }
                return 0;
            }
            Console.Error.WriteLine("usage: VfdStandIn.exe tcp PORT | serial PATH");
            return 2;
        }

        // Prints what arrives, a line each time the link has been quiet for 100 ms, until it closes.
        static void Print(Stream link, bool collapseFF) {
            byte[] buffer = new byte[4096];
            MemoryStream received = new MemoryStream();
            bool pendingFF = false;
            Task<int> reading = link.ReadAsync(buffer, 0, buffer.Length);
            while (true) {
                if (!reading.Wait(100)) {
                    PrintLine(received.ToArray());
                    received.SetLength(0);
                    reading.Wait();
                }
                if (reading.Result == 0) {
                    break;
                }
                for (int i = 0; i < reading.Result; i++) {
                    if (collapseFF && buffer[i] == 0xFF) {
                        pendingFF = !pendingFF;
                        if (pendingFF) {
                            continue; // the first of a pair; its twin follows
                        }
                    }
                    received.WriteByte(buffer[i]);
                }
                reading = link.ReadAsync(buffer, 0, buffer.Length);
            }
            PrintLine(received.ToArray());
        }

        static void PrintLine(byte[] data) {
            if (data.Length == 0) {
                return;
            }
            StringBuilder hex = new StringBuilder();
            StringBuilder text = new StringBuilder();
            foreach (byte b in data) {
                hex.Append(b.ToString("X2")).Append(' ');
                text.Append(b >= 0x20 && b < 0x7F ? (char)b : '.');
            }
            Console.WriteLine(hex.ToString().TrimEnd() + "  |" + text + "|");
        }
    }
}
