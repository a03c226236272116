using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Threading;

namespace SRU2Config
{
    /// <summary>
    /// Builds Modbus RTU request frames, passes them to a writer supplied by the caller, and reads
    /// and decodes each reply through a reader supplied by the caller. A reply is decoded against
    /// the last frame sent, so each request's reply must be read before the next send.
    /// </summary>
    public class Modbus
    {
        #region CONSTANTS
        /// <summary>
        /// Size of the command ring. next == end counts as empty. Both indexes are bytes that wrap
        /// to 0 when they reach this value.
        /// </summary>
        public const byte MAX_QUEUE_CMDS = 255;

        /// <summary>
        /// Selects the last frame sent in GetString(byte, byte). Any other value, RX_BUFF included,
        /// selects the last bytes received.
        /// </summary>
        public const byte TX_BUFF = 1;
        public const byte RX_BUFF = 2;

        /// <summary>
        /// Status codes placed in element 0 of the array that GetModbusResponse returns. BAD_CRC
        /// below belongs to the same set.
        /// </summary>
        public const byte GOOD_PACKET = 0;
        public const byte SHORT_PACKET = 1;
        public const byte LONG_PACKET = 2;
        public const byte NO_PACKET = 3;
        public const byte EXCEPTION_PACKET = 4;
        public const byte NO_COMM_PORT = 5;

        /// <summary>
        /// Format selectors for GetString. Only mbDEC is tested there, and any other value gives
        /// hex.
        /// </summary>
        public const byte mbHEX = 6;
        public const byte mbUNICODE = 7;
        public const byte mbDEC = 8;

        public const byte BAD_CRC = 9;

        /// <summary>
        /// Exception response types
        /// </summary>
        public const byte BAD_FUNCTION = 1;
        public const byte BAD_ADDRESS = 2;
        public const byte BAD_PACKET = 3;

        public const byte FLIP_CRC_16 = 0;
        #endregion

        #region MODBUS CMD queue
        /// <summary>
        /// A queued request. Reading a struct from the queue copies its fields, but mbData is still
        /// an array reference, so EnqueueCmd16 stores a clone.
        /// </summary>
        private struct cmd
        {
            public byte cmdNum;
            public byte modbusid;
            public ushort addressBegin;
            public ushort numRegs;
            public ushort[] mbData; // used only for cmd=16
        }

        /// <summary>
        /// Ring buffer. next is the index of the oldest unsent command, and end is the slot the
        /// next enqueue fills.
        /// </summary>
        private struct cmdQueue
        {
            public cmd[] queue;
            public byte next;
            public byte end;
        }

        /// <summary>
        /// A struct held in a field, so next and end are updated in place here. Copying
        /// waitingQueue to a local and changing the copy would leave the queue unchanged.
        /// </summary>
        private cmdQueue waitingQueue;

        /// <summary>
        /// Lock object used to ensure thread safety.
        /// </summary>
        private object thisLock = new object();

        #endregion

        #region public Queued Command methods
        /// <summary>
        /// Constructor
        /// </summary>
        public Modbus()
        {
            waitingQueue = new cmdQueue();
            // Slots 0 to 254, the same range the next and end indexes cover before they wrap.
            waitingQueue.queue = new cmd[MAX_QUEUE_CMDS];
        }

        /// <summary>
        /// Queues a Read Holding Registers request. Only functions 3 and 16 can be queued. Uses the
        /// same lock as SendNextQueuedCmd.
        /// </summary>
        public void EnqueueCmd3(byte modbusid, ushort addressBegin, ushort numRegs)
        {
            lock (thisLock)
            {
                cmd thisCmd = new cmd();
                thisCmd.cmdNum = 3;
                thisCmd.modbusid = modbusid;
                thisCmd.addressBegin = addressBegin;
                thisCmd.numRegs = numRegs;

                // next == end means empty, so a full ring holds MAX_QUEUE_CMDS - 1 commands.
                if ((waitingQueue.end + 1) % MAX_QUEUE_CMDS == waitingQueue.next)
                    throw new InvalidOperationException("Modbus command queue is full");
                // The struct is copied into the slot. Only mbData is shared, and for function 16
                // that is the clone.
                waitingQueue.queue[waitingQueue.end] = thisCmd;
                waitingQueue.end++;
                // end is a byte, so with 255 slots it reaches 255 after slot 254 and is reset here
                // to 0.
                if (waitingQueue.end >= MAX_QUEUE_CMDS)
                {
                    waitingQueue.end = 0;
                }
            }
        }
        /// <summary>
        /// Queues a Write Multiple Registers request under the same lock as EnqueueCmd3, and throws
        /// when the ring is full. mbData is not checked against numRegs here. SendCmd16 reads
        /// numRegs entries from it when the command is sent.
        /// </summary>
        public void EnqueueCmd16(byte modbusid, ushort addressBegin, ushort numRegs, ushort[] mbData)
        {
            lock (thisLock)
            {
                cmd thisCmd = new cmd();
                thisCmd.cmdNum = 16;
                thisCmd.modbusid = modbusid;
                thisCmd.addressBegin = addressBegin;
                thisCmd.numRegs = numRegs;
                // The private copy keeps later changes to the caller's array out of the queued
                // write. A null mbData throws here, before anything is stored.
                thisCmd.mbData = (ushort[])mbData.Clone();

                if ((waitingQueue.end + 1) % MAX_QUEUE_CMDS == waitingQueue.next)
                    throw new InvalidOperationException("Modbus command queue is full");
                waitingQueue.queue[waitingQueue.end] = thisCmd;
                waitingQueue.end++;
                if (waitingQueue.end >= MAX_QUEUE_CMDS)
                {
                    waitingQueue.end = 0;
                }
            }
        }
        /// <summary>
        /// Returns the number of bytes read. GetModbusResponse treats 0 as end of stream and a
        /// TimeoutException as no more bytes in time. Any other exception gives NO_COMM_PORT.
        /// </summary>
        public delegate int ReaderDelegate(byte[] buffer, int offset, int count);
        /// <summary>
        /// Receives each complete frame in one call. Nothing is retried if it throws.
        /// </summary>
        public delegate void WriteDelegate(byte[] buffer, int offset, int count);

        /// <summary>
        /// Sends the oldest queued command and returns the reply length expected for it, or 0 if
        /// the queue is empty. The send, including its 50 ms pause, runs under the lock, so enqueue
        /// calls wait for it to finish.
        /// </summary>
        public ushort SendNextQueuedCmd(WriteDelegate writer)
        {
            ushort retLen;

            lock (thisLock)
            {
                if (waitingQueue.next == waitingQueue.end)
                {
                    return 0;
                }

                cmd thisCmd = waitingQueue.queue[waitingQueue.next];

                if (thisCmd.cmdNum == 3)
                {
                    // SendCmd3 caps numRegs at 100, so a larger queued count is sent as 100 and
                    // the returned length matches the capped frame.
                    retLen = SendCmd3(writer, thisCmd.modbusid, thisCmd.addressBegin, thisCmd.numRegs);
                }
                else if (thisCmd.cmdNum == 16)
                {
                    // SendCmd16 applies no cap. The frame length follows numRegs, and mbData must
                    // hold at least that many entries.
                    retLen = SendCmd16(writer, thisCmd.modbusid, thisCmd.addressBegin, thisCmd.numRegs, thisCmd.mbData);
                }
                else
                {
                    // A command number other than 3 or 16 is discarded with a result of 0, the
                    // same result as an empty queue.
                    retLen = 0;
                }

                // next advances only after the send returns. If the writer throws, next is
                // unchanged and the same command is sent again on the next call.
                waitingQueue.next++;
                // next wraps at the same bound as end, so both stay in 0 to 254.
                if (waitingQueue.next >= MAX_QUEUE_CMDS)
                {
                    waitingQueue.next = 0;
                }
            }

            return retLen;
        }

        /// <summary>
        /// Number of queued commands still to send, allowing for wrap-around. With next = 250 and
        /// end = 3 the count is 255 - 250 + 3 = 8.
        /// </summary>
        public byte QueueCmdsLeft()
        {
            // The result is at most 254, because one slot always stays free, so it fits in a byte.
            byte cmdsInQueue;

            lock (thisLock)
            {
            // next == end gives 0, the empty ring.
            if (waitingQueue.end >= waitingQueue.next)
                {
                cmdsInQueue = (byte)(waitingQueue.end - waitingQueue.next);
            }
            else
            {
                    cmdsInQueue = (byte)(MAX_QUEUE_CMDS - waitingQueue.next + waitingQueue.end);
            }
            }
            return cmdsInQueue;
        }

        #endregion

        #region Public modbus command methods
        /// <summary>
        /// Last frame sent and last bytes received. GetModbusResponse decodes a reply using the
        /// function code, address and count held in txbuff, and GetString can show either buffer.
        /// </summary>
        private byte[] txbuff;
        private byte[] rxbuff;

        /// <summary>
        /// Sends Modbus Read Discrete Outputs (Coils) command.
        /// </summary>
        /// <param name="modbusid"></param>
        /// <param name="wA"></param>
        /// <param name="numRegs"></param>
        /// <returns></returns>
        public ushort SendCmd1(WriteDelegate writer, byte modbusid, ushort addressBegin, ushort numRegs)
        {
            // txbuff is replaced before anything is written. A reply read afterwards is decoded
            // against this frame, even if the writer throws.
            txbuff = new byte[8];
            Thread.Sleep(50); // Foxboro devices appear to need this to prevent overrun.

            // The count is capped before it is written, so the frame and the expected length both
            // use the capped value.
            if (numRegs > 2000) numRegs = 2000;

            txbuff[0] = modbusid;

            txbuff[1] = 1;

            // Start Address
            txbuff[2] = (byte)(addressBegin >> 8);
            txbuff[3] = (byte)(addressBegin);

            // Number of Coils/Discrete Outputs
            txbuff[4] = (byte)(numRegs >> 8);
            txbuff[5] = (byte)(numRegs);

            // Calculate CRC
            ushort crc = CalcTxCrc(ref txbuff, (uint)(txbuff.Length - 2)); // LSB
            // The CRC goes out low byte first, unlike the big-endian address and count fields.
            txbuff[txbuff.Length - 2] = (byte)(crc);
            txbuff[txbuff.Length - 1] = (byte)(crc >> 8);

            writer(txbuff, 0, txbuff.Length);

            // Id, function, byte count, the packed coil bytes rounded up, and the CRC. For 10
            // coils, 10 / 8 = 1, plus 1 for the remainder, gives 2 data bytes and 7 in all.
            ushort expLen = (ushort)(numRegs / 8 + 5);
            if ((numRegs % 8) != 0)
                expLen++;

            return expLen;
        }

        /// <summary>
        /// Sends Modbus Read Discrete Inputs command.
        /// </summary>
        /// <param name="modbusid"></param>
        /// <param name="wA"></param>
        /// <param name="numInputs"></param>
        /// <returns></returns>
        public ushort SendCmd2(WriteDelegate writer, byte modbusid, ushort addressBegin, ushort numInputs)
        {
            txbuff = new byte[8];
            Thread.Sleep(50); // Foxboro devices appear to need this to prevent overrun.
            // With the cap of 100 the reply is at most (100 + 7) / 8 + 5 = 18 bytes.
            if (numInputs > 100) numInputs = 100;

            txbuff[0] = modbusid;

            txbuff[1] = 2;

            // Start Address
            txbuff[2] = (byte)(addressBegin >> 8);
            txbuff[3] = (byte)(addressBegin);

            // Number of Inputs/Discrete Inputs
            txbuff[4] = (byte)(numInputs >> 8);
            txbuff[5] = (byte)(numInputs);

            // Calculate CRC
            ushort crc = CalcTxCrc(ref txbuff, (uint)(txbuff.Length - 2)); // LSB
            txbuff[txbuff.Length - 2] = (byte)(crc);
            txbuff[txbuff.Length - 1] = (byte)(crc >> 8);

            writer(txbuff, 0, txbuff.Length);

            // Inputs come packed eight to a byte, as coils do.
            ushort expLen = (ushort)((numInputs + 7) / 8 + 5);
            return expLen;
        }

        /// <summary>
        /// Sends Modbus Read Holding Registers command.
        /// </summary>
        /// <param name="mtrAdr"></param>
        /// <param name="wA"></param>
        /// <param name="numRegs"></param>
        /// <returns></returns>
        public ushort SendCmd3(WriteDelegate writer, byte modbusid, ushort addressBegin, ushort numRegs)
        {
            txbuff = new byte[8];
            Thread.Sleep(50); // Foxboro devices appear to need this to prevent overrun.
            if (numRegs > 100) numRegs = 100;

            txbuff[0] = modbusid;

            txbuff[1] = 3;

            // Start Address
            txbuff[2] = (byte)(addressBegin >> 8);
            txbuff[3] = (byte)(addressBegin);

            // Number of Registers
            txbuff[4] = (byte)(numRegs >> 8);
            txbuff[5] = (byte)(numRegs);

            // Calculate CRC
            ushort crc = CalcTxCrc(ref txbuff, (uint)(txbuff.Length - 2)); // LSB
            txbuff[txbuff.Length - 2] = (byte)(crc);
            txbuff[txbuff.Length - 1] = (byte)(crc >> 8);

            // send message
            writer(txbuff, 0, txbuff.Length);

            // The reply is id, function, byte count, two bytes per register and a two-byte CRC.
            // For 10 registers that is 2 * 10 + 5 = 25. The cap of 100 keeps the result at most
            // 205.
            ushort expLen = (ushort)(2 * numRegs + 5);
            return expLen;
        }

        /// <summary>
        /// Sends Modbus Read Input Registers command.
        /// </summary>
        /// <param name="modbusid"></param>
        /// <param name="wA"></param>
        /// <param name="numRegs"></param>
        /// <returns>Expected Response Length</returns>
        public ushort SendCmd4(WriteDelegate writer, byte modbusid, ushort addressBegin, ushort numRegs)
        {
            txbuff = new byte[8];
            Thread.Sleep(50); // Foxboro devices appear to need this to prevent overrun.
            // The capped count goes into the frame and into the returned length, as for function
            // 3.
            if (numRegs > 100) numRegs = 100;

            txbuff[0] = modbusid;

            txbuff[1] = 4;

            // Start Address
            txbuff[2] = (byte)(addressBegin >> 8);
            txbuff[3] = (byte)(addressBegin);

            // Number of Input Registers
            txbuff[4] = (byte)(numRegs >> 8);
            txbuff[5] = (byte)(numRegs);

            // Calculate CRC
            ushort crc = CalcTxCrc(ref txbuff, (uint)(txbuff.Length - 2)); // LSB
            txbuff[txbuff.Length - 2] = (byte)(crc);
            txbuff[txbuff.Length - 1] = (byte)(crc >> 8);

            // send message
            writer(txbuff, 0, txbuff.Length);

            // Same reply layout as function 3: 10 registers give 2 * 10 + 5 = 25 bytes.
            ushort expLen = (ushort)(2 * numRegs + 5);
            return expLen;
        }

        /// <summary>
        /// Sends Modbus forceSingleCoil.
        /// </summary>
        /// <param name="modbusid"></param>
        /// <param name="coilAddress"></param>
        /// <param name="value"></param>
        /// <returns>Expected Response Length</returns>
        public ushort SendCmd5(WriteDelegate writer, byte modbusid, ushort coilAddress, ushort value)
        {
            txbuff = new byte[8];
            Thread.Sleep(50); // Foxboro devices appear to need this to prevent overrun.

            // A coil takes 0xFF00 for on and 0 for off, so any nonzero value switches it on.
            if (value != 0) value = 0xFF00;

            txbuff[0] = modbusid;

            txbuff[1] = 5;

            // Start Address
            txbuff[2] = (byte)(coilAddress >> 8);
            txbuff[3] = (byte)(coilAddress);

            // Coil Value
            txbuff[4] = (byte)(value >> 8);
            txbuff[5] = (byte)(value);

            // Calculate CRC
            ushort crc = CalcTxCrc(ref txbuff, (uint)(txbuff.Length - 2)); // LSB
            txbuff[txbuff.Length - 2] = (byte)(crc);
            txbuff[txbuff.Length - 1] = (byte)(crc >> 8);

            // send message
            writer(txbuff, 0, txbuff.Length);

            // A single write is answered by an 8-byte echo of id, function, address, value and
            // CRC.
            ushort expLen = 8;
            return expLen;
        }

        /// <summary>
        /// Send Preset Holding Register
        /// </summary>
        /// <param name="modbusid"></param>
        /// <param name="wA"></param>
        /// <param name="value"></param>
        /// <returns></returns>
        public ushort SendCmd6(WriteDelegate writer, byte modbusid, ushort addressBegin, ushort value)
        {
            txbuff = new byte[8];
            Thread.Sleep(50); // Foxboro devices appear to need this to prevent overrun.

            // The value is sent exactly as given, unlike SendCmd5, which maps any nonzero value to
            // 0xFF00.
            txbuff[0] = modbusid;

            txbuff[1] = 6;

            // Start Address
            txbuff[2] = (byte)(addressBegin >> 8);
            txbuff[3] = (byte)(addressBegin);

            // Preset Value
            txbuff[4] = (byte)(value >> 8);
            txbuff[5] = (byte)(value);

            // Calculate CRC
            ushort crc = CalcTxCrc(ref txbuff, (uint)(txbuff.Length - 2)); // LSB
            txbuff[txbuff.Length - 2] = (byte)(crc);
            txbuff[txbuff.Length - 1] = (byte)(crc >> 8);

            // send message
            writer(txbuff, 0, txbuff.Length);

            // The reply to a single register write is an 8-byte echo of the request.
            ushort expLen = 8;
            return expLen;
        }

        /// <summary>
        /// Write Multiple Coils. Each nonzero entry in mbData sets its coil, and mbData needs at
        /// least numRegs entries.
        /// </summary>
        public ushort SendCmd15(WriteDelegate writer, byte modbusid, ushort addressBegin, ushort numRegs, ushort[] mbData)
        {
            Thread.Sleep(50); // Foxboro devices appear to need this to prevent overrun.
            ushort expLen;
            // txBytes is 8 plus the number of packed data bytes, which is one less than the frame
            // length. For 10 coils, 10 / 8 = 1, plus 8 gives 9, and the remainder brings it to 10.
            // The frame is then 11 bytes and the byte count field is 2.
            ushort txBytes = (ushort)((numRegs / 8) + 8);

            if ((numRegs % 8) != 0)
                txBytes++;

            txbuff = new byte[txBytes + 1];

            // The reply to a multiple write is 8 bytes: id, function, start address, count and
            // CRC. It holds no data, whatever the count.
            expLen = 8;
            txbuff[0] = modbusid;

            txbuff[1] = 15;

            // Start Address
            txbuff[2] = (byte)(addressBegin >> 8);
            txbuff[3] = (byte)(addressBegin);

            // Number of Outputs
            txbuff[4] = (byte)(numRegs >> 8);
            txbuff[5] = (byte)(numRegs);

            // Byte Count
            txbuff[6] = (byte)(txBytes - 8);

            ushort i, j;
            // Coil k (counted from zero) goes to byte 7 + k / 8, bit k % 8, lowest bit first. The
            // new buffer starts zeroed, so only bits that are set need writing. The last two bytes
            // are left for the CRC.
            for (i = 7; i < (txBytes - 1); i++)
            {
                for (j = 0; j < 8; j++)
                {
                    ushort mbVal = (ushort)(((i - 7) * 8) + j + 1);
                    // mbVal counts from 1, so the unused bits in the last byte stay 0.
                    if (mbVal > numRegs)
                        break;

                    if (mbData[mbVal - 1] != 0)
                        txbuff[i] |= (byte)(1 << j);
                }
            }

            // Calculate CRC
            ushort crc = CalcTxCrc(ref txbuff, (uint)(txbuff.Length - 2)); // LSB
            txbuff[txbuff.Length - 2] = (byte)(crc);
            txbuff[txbuff.Length - 1] = (byte)(crc >> 8);

            // send message
            writer(txbuff, 0, txbuff.Length);

            return expLen;
        }

        /// <summary>
        /// Send Preset Holding Registers if numRegs > 1
        /// </summary>
        /// <param name="modbusid"></param>
        /// <param name="wA"></param>
        /// <param name="numRegs"></param>
        /// <param name="mbData"></param>
        /// <returns></returns>
        public ushort SendCmd16(WriteDelegate writer, byte modbusid, ushort addressBegin, ushort numRegs, ushort[] mbData)
        {
            // The frame is 7 header bytes, two bytes per register and a two-byte CRC, so 3
            // registers give 15 bytes.
            txbuff = new byte[(2 * numRegs) + 9];
            Thread.Sleep(50); // Foxboro devices appear to need this to prevent overrun.

            ushort expLen;

            // As for function 15, the reply is an 8-byte echo of id, function, address, count and
            // CRC.
            expLen = 8;
            txbuff[0] = modbusid;

            txbuff[1] = 16;

            // Start Address
            txbuff[2] = (byte)(addressBegin >> 8);
            txbuff[3] = (byte)(addressBegin);

            // Number of Registers
            txbuff[4] = (byte)(numRegs >> 8);
            txbuff[5] = (byte)(numRegs);

            // Byte Count
            txbuff[6] = (byte)(2 * numRegs);

            // Registers
            for (ushort i = 7; i < (2 * numRegs) + 7; i++)
            {
                // Each register goes out high byte first. For i = 7 the index is 7 / 2 - 3 = 0,
                // and after the increment it is 8 / 2 - 4 = 0, so both bytes come from mbData[0].
                // The loop's own increment then moves to the next register.
                txbuff[i] = (byte)(mbData[(i / 2) - 3] >> 8);
                i++;
                // The cast keeps the low byte of the register.
                txbuff[i] = (byte)mbData[(i / 2) - 4];
            }

            // Calculate CRC
            ushort crc = CalcTxCrc(ref txbuff, (uint)(txbuff.Length - 2)); // LSB
            txbuff[txbuff.Length - 2] = (byte)(crc);
            txbuff[txbuff.Length - 1] = (byte)(crc >> 8);

            // send message
            writer(txbuff, 0, txbuff.Length);

            return expLen;
        }

        /// <summary>
        /// Gets a Modbus response and sets modbus interpreted values.
        /// Returns 1st Modbus value field length.
        /// Does *not* do local dropout processing. (reading blanket)
        /// </summary>
        /// <param name="mtrAdr"></param>
        /// <returns></returns>
        public ushort[] GetModbusResponse(ReaderDelegate reader, ushort numexpected)
        {
            // Element 0 of the result is a status code. For GOOD_PACKET, element 1 is the function
            // that was sent, element 2 the start address and element 3 the count (the value for
            // a single write). Reads return the values from element 4. EXCEPTION_PACKET carries
            // the code in element 1, and every other status returns element 0 only.
            int numReceived;
            ushort i;
            // Scratch size, trimmed before every return. The largest use is 2000 coils plus 4
            // leading entries.
            ushort[] mbVal = new ushort[5000];
            // Sized to the expected reply, so reading stops at that many bytes even if the device
            // sends more.
            rxbuff = new byte[numexpected];

            byte start;
            ushort numRegs;

            try
            {

                // The rxbuff passed to the reader is the new array allocated for this reply. Bytes
                // left over from an earlier reply are never counted.
                numReceived = 0;
                bool timedOut = false;
                // The loop ends at numexpected bytes, on a timeout, or on end of stream. In the
                // last two cases fewer bytes than expected may be held.
                while ((numReceived < numexpected) && !timedOut)
                {
                    try
                    {
                        // Reads one byte per call so that partial deliveries add up. A
                        // TimeoutException ends the loop and keeps whatever has arrived.
                        int got = reader(rxbuff, numReceived, 1);
                        // A read of 0 bytes is the end of the stream: the unit closed the TCP
                        // connection, so nothing more will arrive.
                        if (got == 0) break;
                        numReceived += got;
                        // An exception reply is id, function + 0x80, code and CRC, five bytes in
                        // all, and is decoded below.
                        if (numReceived == 5 && (rxbuff[1] & 0x80) != 0) numexpected = 5;

                    }
                    catch (TimeoutException)
                    {
                        // Comm fault occurred and n_status is bad, no need to crash it out.
                        timedOut = true;
                    }
                }
            }
            catch
            {
                // Leave mbValue = 0.
                mbVal = new ushort[1];
                // Any exception from the reader other than a timeout ends here as NO_COMM_PORT.
                mbVal[0] = NO_COMM_PORT;
                // rxbuff still holds whatever arrived before the failure, so GetString can show
                // it.
                return mbVal;
            }
            // Fewer than 2 bytes is treated as no reply at all.
            if (numReceived < 2)
            {
                mbVal = new ushort[1];
                mbVal[0] = NO_PACKET;
                return mbVal;
            }
            else if (numReceived < numexpected)
            {
                // A timeout or end of stream after at least 2 bytes lands here. An exception reply
                // has already reduced numexpected to 5, so five bytes of it pass on to the CRC
                // check.
                mbVal[0] = SHORT_PACKET;
                Array.Resize(ref mbVal, 1);
                return mbVal;
            }
            else if (numReceived > numexpected)
            {
                mbVal[0] = LONG_PACKET;
                Array.Resize(ref mbVal, 1);
                return mbVal;
            }

            // Check CRC - for command with data
            if (CalcTxCrc(ref rxbuff, (uint)numReceived) != 0)
            {
                // Reached when the CRC over the whole reply, its own low-byte-first CRC included,
                // is nonzero. An intact frame gives 0.
                mbVal[0] = BAD_CRC;
                // Every failure status returns an array of length 1, so callers can test the
                // length before reading values.
                Array.Resize(ref mbVal, 1);
                return mbVal;
            }
            else
            {
                // Decoding follows the function code that was sent, not the code in the reply.
                mbVal[1] = txbuff[1]; // original function

                try
                {
                    // Set before decoding. The catch below replaces the whole array, so a partly
                    // filled result is never returned.
                    mbVal[0] = GOOD_PACKET;

                    // Check function code
                    if (txbuff[1] == 1)
                    {
                        // An exception reply echoes the function code with 0x80 added. Throwing
                        // sends it to the catch below, which returns the exception code.
                        if (rxbuff[1] == 0x81) throw new Exception();

                        // Address and count are taken from the request, not from the reply.
                        mbVal[2] = (ushort)((txbuff[2] << 8) + txbuff[3]);
                        mbVal[3] = (ushort)((txbuff[4] << 8) + txbuff[5]);

                        // SendCmd1 caps the count at 2000, so numRegs + 4 fits in the 5000-entry
                        // scratch array.
                        numRegs = (ushort)((txbuff[4] << 8) + txbuff[5]);

                        for (i = 0; i < numRegs; i++)
                        {
                            // Coil i is bit i % 8 of data byte 3 + i / 8, lowest bit first, so
                            // coil 10 is bit 2 of rxbuff[4].
                            if (((1 << (i % 8)) > 0) && ((rxbuff[3 + (i / 8)] & (1 << (i % 8))) != 0))
                            {
                                mbVal[i + 4] = 1;
                            }
                            else
                                mbVal[i + 4] = 0;
                        }

                        // The trim leaves 4 leading entries and one per coil: 10 coils give 14
                        // elements.
                        Array.Resize(ref mbVal, (numRegs + 4));
                    }
                    else if (txbuff[1] == 2)
                    {
                        // Function 2 packs its inputs the same way as function 1, so the decoding
                        // below matches it.
                        if (rxbuff[1] == 0x82) throw new Exception();

                        mbVal[2] = (ushort)((txbuff[2] << 8) + txbuff[3]);
                        mbVal[3] = (ushort)((txbuff[4] << 8) + txbuff[5]);

                        numRegs = (ushort)((txbuff[4] << 8) + txbuff[5]);

                        for (i = 0; i < numRegs; i++)
                        {
                            if (((1 << (i % 8)) > 0) && ((rxbuff[3 + (i / 8)] & (1 << (i % 8))) != 0))
                            {
                                mbVal[i + 4] = 1;
                            }
                            else
                                mbVal[i + 4] = 0;
                        }

                        Array.Resize(ref mbVal, (numRegs + 4));
                    }
                    else if (txbuff[1] == 3 || txbuff[1] == 4)
                    {
                        mbVal[2] = (ushort)((txbuff[2] << 8) + txbuff[3]);
                        mbVal[3] = (ushort)((txbuff[4] << 8) + txbuff[5]);

                        // Elements 2 and 3 are already filled here. The catch builds a new array,
                        // so on an exception reply they are dropped.
                        if (rxbuff[1] == 0x83 || rxbuff[1] == 0x84) throw new Exception();

                        // Reply byte 2 is the data byte count.
                        start = rxbuff[2];

                        // The count comes from the reply's byte count, not from the request. A
                        // byte count of 20 yields 10 values at elements 4 to 13.
                        for (i = 0; i < (start / 2); i++)
                        {
                            mbVal[i + 4] = (ushort)((rxbuff[2 * i + 3] << 8) + rxbuff[2 * i + 4]);
                        }

                        // An odd byte count loses its last byte to the integer division: 21 bytes
                        // give 10 values and 14 elements.
                        Array.Resize(ref mbVal, (start / 2) + 4);
                    }
                    else if (txbuff[1] == 5)
                    {
                        if (rxbuff[1] == 0x85) throw new Exception();

                        // The value in element 3 is read back from the request, so it is 0xFF00 or
                        // 0 after the mapping in SendCmd5.
                        mbVal[2] = (ushort)((txbuff[2] << 8) + txbuff[3]);
                        mbVal[3] = (ushort)((txbuff[4] << 8) + txbuff[5]);

                        // A single write returns status, function, address and value.
                        Array.Resize(ref mbVal, 4);

                    }
                    else if (txbuff[1] == 6)
                    {
                        if (rxbuff[1] == 0x86) throw new Exception();

                        // Echoes send regardless of number requested
                        mbVal[2] = (ushort)((txbuff[2] << 8) + txbuff[3]);
                        mbVal[3] = (ushort)((txbuff[4] << 8) + txbuff[5]);

                        Array.Resize(ref mbVal, 4);
                    }
                    else if (txbuff[1] == 15 || txbuff[1] == 16)
                    {
                        if (rxbuff[1] == 0x8f || rxbuff[1] == 0x90) throw new Exception();

                        // Echoes send regardless of number requested
                        mbVal[2] = (ushort)((txbuff[2] << 8) + txbuff[3]);
                        mbVal[3] = (ushort)((txbuff[4] << 8) + txbuff[5]);

                        Array.Resize(ref mbVal, 4);

                    }
                    else throw new Exception();
                }
                catch
                {
                    // Some kind of exception response.
                    mbVal = new ushort[2];
                    // Any throw during decoding ends up here, including an index past the received
                    // bytes. Element 1 is reply byte 2, which holds the exception code in an
                    // exception reply.
                    mbVal[0] = EXCEPTION_PACKET;
                    mbVal[1] = rxbuff[2];
                    return mbVal;
                }

                return mbVal;
            }

        }
        #endregion

        #region Format GetString for testing

        /// <summary>
        /// TX_BUFF selects the last frame sent, and any other value the last bytes received. Before
        /// the first send or receive that buffer is null.
        /// </summary>
        public string GetString(byte buffType, byte frmt)
        {
            // Returns the buffer itself, not a copy. The next send or receive replaces it.
            byte[] buff = (buffType == TX_BUFF) ? txbuff : rxbuff;
            return GetString(buff, frmt);
        }

        /// <summary>
        /// Formats bytes as comma-separated decimal or two-digit hex. An empty buffer gives "".
        /// </summary>
        public string GetString(byte[] buff, byte frmt)
        {
            int i;
            // The capacity is only a starting size. The builder grows as the text lengthens. A
            // null buff throws here.
            StringBuilder returnString = new StringBuilder(buff.Length * 2);

            for (i = 0; i < buff.Length; i++)
            {
                if (frmt == mbDEC)
                {
                    returnString.Append(buff[i].ToString("D") + ',');
                }
                else
                {
                    returnString.Append(buff[i].ToString("X2") + ',');
                }
            }
            // Reached only for an empty buffer, because every element appends at least two
            // characters.
            if (returnString.Length == 0)
            {
                return "";
            }
            else
            {
                // Drops the trailing comma left by the loop.
                returnString.Remove(returnString.Length - 1, 1);
                return returnString.ToString();
            }
        }

        /// <summary>
        /// Same format as the byte overload but with four hex digits per value. This suits the
        /// arrays returned by GetModbusResponse.
        /// </summary>
        public string GetString(ushort[] buff, byte frmt)
        {
            int i;
            StringBuilder returnString = new StringBuilder(buff.Length * 2);

            for (i = 0; i < buff.Length; i++)
            {
                if (frmt == mbDEC)
                {
                    returnString.Append(buff[i].ToString("D") + ',');
                }
                else
                {
                    returnString.Append(buff[i].ToString("X4") + ',');
                }
            }
            if (returnString.Length == 0)
            {
                return "";
            }
            else
            {
                returnString.Remove(returnString.Length - 1, 1);
                return returnString.ToString();
            }
        }

        #endregion

        #region CRC16 calculation method
        /// <summary>
        /// CRC-16/MODBUS over the first len bytes, starting at 0xFFFF with the reflected polynomial
        /// 0xA001. The ASCII string "123456789" gives 0x4B37. len must not exceed the array length.
        /// </summary>
        public ushort CalcTxCrc(ref byte[] byteArray, uint len)
        {
            byte b;
            int i, j;

            ushort tmp2, work_reg;

            // With len 0 the loop does not run, and the result is the starting value 0xFFFF.
            work_reg = 0xffff;

            for (i = 0; i < len; i++)
            {
                b = byteArray[i];
                tmp2 = (ushort)b;
                // Each byte is folded into the low 8 bits of the register, and the 8 shifts then
                // spread it through the register.
                work_reg ^= tmp2;

                for (j = 0; j < 8; j++)
                {
                    tmp2 = work_reg;
                    work_reg >>= 1;
                    if ((tmp2 & 0x1) == 1)
                    {
                        work_reg ^= 0xA001;
                    }
                }
            }
            // The low byte of the result is the one sent first. Running this over a received frame
            // together with its CRC gives 0 when the frame is intact.
            return work_reg;
        }
        #endregion
    }
}
