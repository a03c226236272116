// Stand-in for an SRU-family surface unit, a device these machines lack. It is a Modbus RTU slave
// on 127.0.0.1 (RTU frames on a TCP stream) with 65536 holding registers, all zero but for a few
// settings that a unit keeps inside the ranges the program's editors take (1001 = 100, 1016 = 3,
// 1106 = 1, 1108 = 500), unless set at start. It answers only its own unit id, ignores a request
// whose CRC fails, serves functions 3, 6 and 16 on its table and answers any other function with
// an exception reply (illegal function).
// Usage: mono UnitStandIn.exe [--port N] [--id N] [ADDRESS=VALUE ...]   (0x for hex)
using System;
using System.Net;
using System.Net.Sockets;
using System.Threading;

namespace SRU2Config.Stubs
{
    public class UnitStandIn
    {
        public readonly ushort[] Registers = new ushort[65536];
        public byte UnitId = 1;
        private readonly TcpListener listener;

        public UnitStandIn(int port)
        {
            listener = new TcpListener(IPAddress.Loopback, port);
            Registers[1001] = 100;
            Registers[1016] = 3;
            Registers[1106] = 1;
            Registers[1108] = 500;
        }

        public int Port
        {
            get { return ((IPEndPoint)listener.LocalEndpoint).Port; }
        }

        public ushort this[int address]
        {
            get { lock (Registers) return Registers[address]; }
            set { lock (Registers) Registers[address] = value; }
        }

        public void Start()
        {
            listener.Start();
            new Thread(AcceptLoop) { IsBackground = true }.Start();
        }

        public void Stop()
        {
            listener.Stop();
        }

        private void AcceptLoop()
        {
            while (true)
            {
                TcpClient client;
                try
                {
                    client = listener.AcceptTcpClient();
                }
                catch
                {
                    return;
                }
                new Thread(() => Serve(client)) { IsBackground = true }.Start();
            }
        }

        private void Serve(TcpClient client)
        {
            using (client)
            {
                NetworkStream stream = client.GetStream();
                byte[] frame = new byte[300];
                try
                {
                    while (true)
                    {
                        // Header: id, function, two address bytes, two count or value bytes, and
                        // for 15 and 16 the byte count that says how much follows.
                        int got = ReadSome(stream, frame, 0, 2);
                        if (got < 2) return;
                        int length = (frame[1] == 15 || frame[1] == 16) ? 7 : 8;
                        if (ReadSome(stream, frame, 2, length - 2) < length - 2) return;
                        if (length == 7)
                        {
                            length = 9 + frame[6];
                            if (ReadSome(stream, frame, 7, length - 7) < length - 7) return;
                        }
                        if (Crc(frame, length) != 0 || frame[0] != UnitId) continue;
                        byte[] reply = Answer(frame);
                        ushort crc = Crc(reply, reply.Length - 2);
                        reply[reply.Length - 2] = (byte)crc;
                        reply[reply.Length - 1] = (byte)(crc >> 8);
                        stream.Write(reply, 0, reply.Length);
                    }
                }
                catch
                {
                }
            }
        }

        private static int ReadSome(NetworkStream stream, byte[] buffer, int offset, int count)
        {
            int got = 0;
            while (got < count)
            {
                int n = stream.Read(buffer, offset + got, count - got);
                if (n == 0) break;
                got += n;
            }
            return got;
        }

        /// <summary>
        /// Builds the reply to a request whose CRC and id are good, leaving two bytes for the CRC.
        /// </summary>
        private byte[] Answer(byte[] frame)
        {
            byte function = frame[1];
            int address = (frame[2] << 8) | frame[3];
            int count = (frame[4] << 8) | frame[5];
            byte[] reply;
            lock (Registers)
            {
                if (function == 3 && count >= 1 && count <= 125 && address + count <= 65536)
                {
                    reply = new byte[5 + 2 * count];
                    reply[2] = (byte)(2 * count);
                    for (int i = 0; i < count; i++)
                    {
                        reply[3 + 2 * i] = (byte)(Registers[address + i] >> 8);
                        reply[4 + 2 * i] = (byte)Registers[address + i];
                    }
                }
                else if (function == 6)
                {
                    Registers[address] = (ushort)count;
                    reply = new byte[8];
                    Array.Copy(frame, 2, reply, 2, 4);
                }
                else if (function == 16 && count >= 1 && frame[6] == 2 * count && address + count <= 65536)
                {
                    for (int i = 0; i < count; i++)
                    {
                        Registers[address + i] = (ushort)((frame[7 + 2 * i] << 8) | frame[8 + 2 * i]);
                    }
                    reply = new byte[8];
                    Array.Copy(frame, 2, reply, 2, 4);
                }
                else
                {
                    reply = new byte[5];
                    function |= 0x80;
                    reply[2] = (byte)((function == 0x83 || function == 0x90) ? 3 : 1);
                }
            }
            reply[0] = UnitId;
            reply[1] = function;
            return reply;
        }

        /// <summary>
        /// CRC-16 as Modbus RTU uses it; over a whole frame, its own CRC included, it gives 0.
        /// </summary>
        private static ushort Crc(byte[] data, int length)
        {
            int crc = 0xFFFF;
            for (int i = 0; i < length; i++)
            {
                crc ^= data[i];
                for (int bit = 0; bit < 8; bit++)
                {
                    crc = ((crc & 1) != 0) ? (crc >> 1) ^ 0xA001 : crc >> 1;
                }
            }
            return (ushort)crc;
        }

        private static int Number(string text)
        {
            return text.StartsWith("0x") ? Convert.ToInt32(text.Substring(2), 16) : int.Parse(text);
        }

        public static void Main(string[] args)
        {
            int port = 9764;
            byte id = 1;
            for (int i = 0; i < args.Length; i++)
            {
                if (args[i] == "--port") port = Number(args[++i]);
                else if (args[i] == "--id") id = (byte)Number(args[++i]);
            }
            UnitStandIn unit = new UnitStandIn(port);
            unit.UnitId = id;
            foreach (string arg in args)
            {
                string[] pair = arg.Split('=');
                if (pair.Length == 2) unit.Registers[Number(pair[0])] = (ushort)Number(pair[1]);
            }
            unit.Start();
            Console.WriteLine("Unit stand-in, id " + id + ", listening on 127.0.0.1:" + unit.Port);
            Thread.Sleep(Timeout.Infinite);
        }
    }
}
