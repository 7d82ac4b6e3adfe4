// Stand-in for the HslCommunication library, which NuGet does not serve here: only the members that C_Windows_1 calls.
using System;
using System.IO;
using System.Net.Sockets;

namespace HslCommunication {
    public class OperateResult {
        public bool IsSuccess { get; set; }
        public string Message { get; set; }
        public string ToMessageShowString() {
            // This stub returns Message alone; HslCommunication's own method puts the error code
            // ahead of the text.
            return this.Message;
        }
    }

    public class OperateResult<T> : OperateResult {
        public T Content { get; set; }
    }
}

namespace HslCommunication.BasicFramework {
    public static class SoftBasic {
        public static byte[] HexStringToBytes(string hex) {
            hex = hex.Replace(" ", "");
            byte[] bytes = new byte[hex.Length / 2];
            for (int i = 0; i < bytes.Length; i++)
                bytes[i] = Convert.ToByte(hex.Substring(2 * i, 2), 16);
            return bytes;
        }

        public static string ByteToHexString(byte[] bytes, char separator) {
            return BitConverter.ToString(bytes).Replace('-', separator);
        }
    }
}

namespace HslCommunication.ModBus {
    public class ModbusTcpNet {
        private readonly string ipAddress;
        private readonly int port;
        private TcpClient client;
        private ushort transactionId;
        public ModbusTcpNet(string ipAddress, int port) {
            this.ipAddress = ipAddress;
            this.port = port;
        }

        public OperateResult ConnectServer() {
            try {
                this.client = new TcpClient(this.ipAddress, this.port);
                return new OperateResult { IsSuccess = true };
            } catch (Exception ex) {
                return new OperateResult { Message = ex.Message };
            }
        }

        // send is station + PDU; the Modbus TCP header (transaction id, protocol 0, length) goes in front.
        public OperateResult<byte[]> ReadFromCoreServer(byte[] send) {
            try {
                this.transactionId++;
                byte[] frame = new byte[6 + send.Length];
                frame[0] = (byte)(this.transactionId >> 8);
                frame[1] = (byte)this.transactionId;
                frame[4] = (byte)(send.Length >> 8);
                frame[5] = (byte)send.Length;
                send.CopyTo(frame, 6);
                NetworkStream stream = this.client.GetStream();
                stream.Write(frame, 0, frame.Length);
                var reader = new BinaryReader(stream);
                byte[] header = reader.ReadBytes(6);
                return new OperateResult<byte[]> { IsSuccess = true, Content = reader.ReadBytes(header[4] * 256 + header[5]) };
            } catch (Exception ex) {
                return new OperateResult<byte[]> { Message = ex.Message };
            }
        }
    }
}
