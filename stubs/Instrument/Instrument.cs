// Plain stand-in for the instrument, which these machines lack: a Modbus TCP device on 127.0.0.1 that keeps holding registers.
using System;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Threading;

namespace Instrument {
    public class Device {
        public readonly ushort[] Registers = new ushort[65536];
        public readonly TcpListener Listener;
        public Device(int port) {
            this.Listener = new TcpListener(IPAddress.Loopback, port);
            this.Listener.Start();
        }

        static void Main(string[] args) {
            new Device(args.Length > 0 ? int.Parse(args[0]) : 502).Run();
        }

        public void Run() {
            while (true) {
                TcpClient client = this.Listener.AcceptTcpClient();
                new Thread(() => this.Serve(client.GetStream())) { IsBackground = true }.Start();
            }
        }

        private void Serve(NetworkStream stream) {
            var reader = new BinaryReader(stream);
            try {
                while (true) {
                    byte[] header = reader.ReadBytes(6);
                    if (header.Length < 6)
                        return;
                    byte[] pdu = reader.ReadBytes(header[4] * 256 + header[5]);
                    byte[] reply = { pdu[0], (byte)(pdu[1] | 0x80), 0x01 };
                    if (pdu[1] == 0x10) {
                        int start = pdu[2] * 256 + pdu[3];
                        string line = start.ToString("X4") + ":";
                        for (int i = 0; i < pdu[4] * 256 + pdu[5]; i++) {
                            this.Registers[start + i] = (ushort)(pdu[7 + 2 * i] * 256 + pdu[8 + 2 * i]);
                            line += " " + this.Registers[start + i].ToString("X4");
                        }
                        Console.WriteLine(line);
                        reply = new byte[] { pdu[0], 0x10, pdu[2], pdu[3], pdu[4], pdu[5] };
                    }
                    header[4] = 0;
                    header[5] = (byte)reply.Length;
                    stream.Write(header, 0, 6);
                    stream.Write(reply, 0, reply.Length);
                }
            } catch (IOException) {
            }
        }
    }
}
