using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using SRU2Config;
using Xunit;

namespace SRU2Config.Tests
{
    /// <summary>The Modbus class as Form1 uses it: frames, reply decoding, the queue, GetString.</summary>
    public class ModbusTests
    {
        readonly Modbus mb = new Modbus();
        readonly List<byte[]> sent = new List<byte[]>();

        /// <summary>
        /// Keeps a copy of each frame written, cut to the range the sender passed.
        /// </summary>
        void Write(byte[] buffer, int offset, int count)
        {
            sent.Add(buffer.Skip(offset).Take(count).ToArray());
        }

        /// <summary>
        /// Appends the CRC low byte first, as frames carry it: the request 1,3,0,0,0,10 becomes
        /// 1,3,0,0,0,10,0xC5,0xCD.
        /// </summary>
        byte[] Crc(params byte[] frame)
        {
            byte[] whole = frame.Concat(new byte[2]).ToArray();
            ushort crc = mb.CalcTxCrc(ref whole, (uint)frame.Length);
            whole[frame.Length] = (byte)crc;
            whole[frame.Length + 1] = (byte)(crc >> 8);
            return whole;
        }

        /// <summary>A reader that hands out the bytes given, per call at most perCall, then times out.</summary>
        static Modbus.ReaderDelegate Reply(byte[] bytes, int perCall = 1)
        {
            int next = 0;
            return (buffer, offset, count) =>
            {
                // Once the bytes run out, every further read times out, and that is how a reply
                // ends.
                if (next >= bytes.Length) throw new TimeoutException();
                int n = Math.Min(perCall, bytes.Length - next);
                // Clipping to the buffer end keeps Array.Copy from throwing when the reply is
                // longer than the buffer.
                Array.Copy(bytes, next, buffer, offset, Math.Min(n, buffer.Length - offset));
                next += n;
                return n;
            };
        }

        [Fact]
        public void CrcHasTheModbusCheckValueAndIsZeroOverAWholeFrame()
        {
            byte[] text = System.Text.Encoding.ASCII.GetBytes("123456789");
            // 0x4B37 is the CRC-16/Modbus check value of the nine ASCII digits.
            Assert.Equal(0x4B37, mb.CalcTxCrc(ref text, 9));
            byte[] frame = Crc(1, 3, 0, 0, 0, 10);
            Assert.Equal(new byte[] { 1, 3, 0, 0, 0, 10, 0xC5, 0xCD }, frame);
            // A frame with its own CRC appended gives a CRC of zero.
            Assert.Equal(0, mb.CalcTxCrc(ref frame, 8));
        }

        [Fact]
        public void RequestFramesHaveTheirLayoutAndExpectedReplyLengths()
        {
            // Each SendCmd returns the reply length to expect: ten coils pack into 2 bytes, so 3
            // header + 2 + 2 CRC = 7.
            Assert.Equal(7, mb.SendCmd1(Write, 1, 0x0102, 10));
            Assert.Equal(Crc(1, 1, 1, 2, 0, 10), sent.Last());
            Assert.Equal(7, mb.SendCmd2(Write, 2, 5, 10));
            Assert.Equal(Crc(2, 2, 0, 5, 0, 10), sent.Last());
            // A count of 120 goes out as 100, and the expected reply is 3 + 2*100 + 2 = 205.
            Assert.Equal(205, mb.SendCmd3(Write, 3, 1000, 120));
            Assert.Equal(Crc(3, 3, 3, 0xE8, 0, 100), sent.Last());
            Assert.Equal(25, mb.SendCmd4(Write, 4, 7, 10));
            Assert.Equal(Crc(4, 4, 0, 7, 0, 10), sent.Last());
            Assert.Equal(8, mb.SendCmd5(Write, 5, 9, 1));
            // A coil set on is sent as 0xFF00.
            Assert.Equal(Crc(5, 5, 0, 9, 0xFF, 0), sent.Last());
            Assert.Equal(8, mb.SendCmd6(Write, 6, 95, 54321));
            Assert.Equal(Crc(6, 6, 0, 95, 0xD4, 0x31), sent.Last());
            // Coils pack low bit first, eight to a byte: 1,0,1,0,0,0,0,0 gives 0x05 and 1,1 gives
            // 0x03.
            Assert.Equal(8, mb.SendCmd15(Write, 7, 3, 10, new ushort[] { 1, 0, 1, 0, 0, 0, 0, 0, 1, 1 }));
            Assert.Equal(Crc(7, 15, 0, 3, 0, 10, 2, 0x05, 0x03), sent.Last());
            Assert.Equal(8, mb.SendCmd16(Write, 8, 1015, 3, new ushort[] { 0x0102, 0x0304, 0xFFEE }));
            Assert.Equal(Crc(8, 16, 3, 0xF7, 0, 3, 6, 1, 2, 3, 4, 0xFF, 0xEE), sent.Last());
        }

        [Fact]
        public void ReplyStatuses()
        {
            ushort n = mb.SendCmd3(Write, 1, 200, 2);
            // A decoded reply starts with status 0 and the request's function, address and count,
            // then the values.
            Assert.Equal(new ushort[] { 0, 3, 200, 2, 0x0102, 39 }, mb.GetModbusResponse(Reply(Crc(1, 3, 4, 1, 2, 0, 39)), n));
            Assert.Equal(new ushort[] { Modbus.SHORT_PACKET }, mb.GetModbusResponse(Reply(new byte[] { 1, 3, 4 }), n));
            // Bytes past those received read as zero, so nothing of the earlier full reply is left
            // in RX_BUFF.
            Assert.Equal(new byte[] { 1, 3, 4, 0, 0, 0, 0, 0, 0 }, GetRx());
            // A single byte counts as no reply at all, the same as none.
            Assert.Equal(new ushort[] { Modbus.NO_PACKET }, mb.GetModbusResponse(Reply(new byte[] { 1 }), n));
            Assert.Equal(new ushort[] { Modbus.NO_PACKET }, mb.GetModbusResponse(Reply(new byte[0]), n));
            // Ten bytes against the nine expected make a long packet.
            Assert.Equal(new ushort[] { Modbus.LONG_PACKET }, mb.GetModbusResponse(Reply(new byte[10], 2), n));
            byte[] spoilt = Crc(1, 3, 4, 1, 2, 0, 39);
            spoilt[4] ^= 1;
            Assert.Equal(new ushort[] { Modbus.BAD_CRC }, mb.GetModbusResponse(Reply(spoilt), n));
            Assert.Equal(new ushort[] { Modbus.NO_COMM_PORT }, mb.GetModbusResponse((b, o, c) => { throw new IOException(); }, n));

            n = mb.SendCmd6(Write, 1, 95, 1);
            Assert.Equal(new ushort[] { 0, 6, 95, 1 }, mb.GetModbusResponse(Reply(Crc(1, 6, 0, 95, 0, 1)), n));
            // An exception reply sets the high bit of the function and carries the code, though it
            // is shorter than the 8 bytes expected.
            Assert.Equal(new ushort[] { Modbus.EXCEPTION_PACKET, 2 }, mb.GetModbusResponse(Reply(Crc(1, 0x86, 2)), n));
            n = mb.SendCmd16(Write, 1, 89, 1, new ushort[] { 1 });
            Assert.Equal(new ushort[] { 0, 16, 89, 1 }, mb.GetModbusResponse(Reply(Crc(1, 16, 0, 89, 0, 1)), n));
            n = mb.SendCmd1(Write, 1, 0, 10);
            // Coils come back one value each, low bit of each byte first.
            Assert.Equal(new ushort[] { 0, 1, 0, 10, 1, 0, 1, 0, 0, 0, 0, 0, 1, 1 }, mb.GetModbusResponse(Reply(Crc(1, 1, 2, 0x05, 0x03)), n));
            n = mb.SendCmd4(Write, 1, 7, 1);
            Assert.Equal(new ushort[] { 0, 4, 7, 1, 0x0102 }, mb.GetModbusResponse(Reply(Crc(1, 4, 2, 1, 2)), n));

            // A stream whose far end has closed reads 0 bytes, as NetworkStream does.
            ushort[] closed = null;
            // The read runs on a background thread, so a loop on zero-byte reads fails the join
            // instead of hanging the run.
            var reading = new System.Threading.Thread(() => closed = mb.GetModbusResponse((b, o, c) => 0, n)) { IsBackground = true };
            reading.Start();
            Assert.True(reading.Join(5000), "reading a closed stream does not return");
            Assert.Equal(new ushort[] { Modbus.NO_PACKET }, closed);
        }

        byte[] GetRx()
        {
            return mb.GetString(Modbus.RX_BUFF, Modbus.mbDEC).Split(',').Select(byte.Parse).ToArray();
        }

        [Fact]
        public void QueueSendsInOrderAcrossTheWrap()
        {
            Assert.Equal(0, mb.SendNextQueuedCmd(Write));
            FieldInfo queueField = typeof(Modbus).GetField("waitingQueue", BindingFlags.NonPublic | BindingFlags.Instance);
            object queue = queueField.GetValue(mb);
            // With both indexes at 254, the three commands cross the byte wrap from 255 to 0.
            queue.GetType().GetField("next").SetValue(queue, (byte)254);
            queue.GetType().GetField("end").SetValue(queue, (byte)254);
            // Written back because GetValue hands out a boxed copy when the queue is a struct.
            queueField.SetValue(mb, queue);

            ushort[] data = { 1, 2 };
            mb.EnqueueCmd3(1, 10, 2);
            mb.EnqueueCmd16(2, 20, 2, data);
            mb.EnqueueCmd3(3, 30, 4);
            // Changing the array after EnqueueCmd16 must not change what is sent; the last check
            // still sees 1 and 2.
            data[0] = 99;
            Assert.Equal(3, mb.QueueCmdsLeft());
            // SendNextQueuedCmd returns the expected reply length: 9 for two registers, 8 for a
            // write, 13 for four registers.
            Assert.Equal(9, mb.SendNextQueuedCmd(Write));
            Assert.Equal(8, mb.SendNextQueuedCmd(Write));
            Assert.Equal(13, mb.SendNextQueuedCmd(Write));
            Assert.Equal(0, mb.QueueCmdsLeft());
            Assert.Equal(0, mb.SendNextQueuedCmd(Write));
            // Only the low address byte is compared, since every address here is below 256.
            Assert.Equal(new[] { "1:3:10", "2:16:20", "3:3:30" }, sent.Select(f => f[0] + ":" + f[1] + ":" + f[3]));
            // Bytes 7 to 10 of a function 16 frame are the register data, after the byte count.
            Assert.Equal(new byte[] { 0, 1, 0, 2 }, sent[1].Skip(7).Take(4));
        }

        [Fact]
        public void GetStringFormats()
        {
            Assert.Equal("1,2,255", mb.GetString(new byte[] { 1, 2, 255 }, Modbus.mbDEC));
            Assert.Equal("01,02,FF", mb.GetString(new byte[] { 1, 2, 255 }, Modbus.mbHEX));
            // mbUNICODE prints each word as four hex digits.
            Assert.Equal("0001,FFFF", mb.GetString(new ushort[] { 1, 65535 }, Modbus.mbUNICODE));
            Assert.Equal("1,65535", mb.GetString(new ushort[] { 1, 65535 }, Modbus.mbDEC));
            Assert.Equal("", mb.GetString(new byte[0], Modbus.mbDEC));
            mb.SendCmd6(Write, 1, 95, 1);
            // TX_BUFF holds the last frame sent, CRC included.
            Assert.Equal("01,06,00,5F,00,01,78,18", mb.GetString(Modbus.TX_BUFF, Modbus.mbHEX));
        }
    }
}
