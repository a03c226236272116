using System;
using System.Threading;

namespace SRU2Config
{
    
    /// <summary>
    /// Builds Modbus RTU request frames, queues reads and writes, and decodes replies. Bytes go out
    /// and come in through caller-supplied delegates, so the class holds no port itself.
    /// </summary>
    public class Modbus
    {
        /// <summary>
        /// Status codes and exception types overlap in value, so what a number means depends on
        /// where it is read.
        /// </summary>
        public const byte 
            // status codes for rx buffers
            GOOD_PACKET      = 0,
            SHORT_PACKET     = 1,
            LONG_PACKET      = 2,
            NO_PACKET        = 3,
            EXCEPTION_PACKET = 4,
            NO_COMM_PORT     = 5,
            mbHEX            = 6,
            mbUNICODE        = 7,
            mbDEC            = 8,
            BAD_CRC          = 9,

            // exception type
            BAD_FUNCTION     = 1,
            BAD_ADDRESS      = 2,
            BAD_PACKET       = 3;

        public const byte FLIP_CRC_16 = 0x00;
        /// <summary>
        /// next and end are bytes, and MAX_QUEUE_CMDS is 255, so both stay in 0 to 254 and one slot
        /// is always left free.
        /// </summary>
        public const byte MAX_QUEUE_CMDS = 255,
                            TX_BUFF = 1,
                            RX_BUFF = 2;

        
        public delegate void WriteDelegate(byte [] buffer, int offset, int count);
        /// <summary>
        /// Returns the number of bytes read. GetModbusResponse treats 0 as end of stream and
        /// TimeoutException as a timeout.
        /// </summary>
        public delegate int ReaderDelegate(byte [] buffer, int offset, int count);

        // object used for locking queue
        private object thisLock = new Object();
        /// <summary>
        /// cmdQueue is a struct held in a field, so waitingQueue.end++ and waitingQueue.next++
        /// change the stored queue. Copying it to a local first would drop those updates.
        /// </summary>
        private cmdQueue waitingQueue;
        /// <summary>
        /// Each Send call swaps in a new txbuff. GetModbusResponse decodes against it and
        /// GetString(TX_BUFF) shows it, so both see the frame from the most recent Send.
        /// </summary>
        byte[] txbuff, rxbuff;
        
        /// <summary>
        /// Allocates the ring buffer. next and end both start at 0, which means empty.
        /// </summary>
        public Modbus()
        {
            waitingQueue = new cmdQueue();
            waitingQueue.queue = new cmd[MAX_QUEUE_CMDS];
        }
               
        /// <summary>
        /// Queues a read of holding registers. A full ring throws and keeps what it holds.
        /// </summary>
        public void EnqueueCmd3(byte modbusid, ushort addressBegin, ushort numRegs)
        {
            lock (thisLock)
            {
                cmd thecmd = new cmd();
                thecmd.cmdNum = 3;
                thecmd.modbusid = modbusid;
                thecmd.addressBegin = addressBegin;
                thecmd.numRegs = numRegs;

                // added to queue; next == end means empty, so the ring holds MAX_QUEUE_CMDS - 1
                if ((waitingQueue.end + 1) % MAX_QUEUE_CMDS == waitingQueue.next)
                    throw new InvalidOperationException("Modbus command queue is full");
                // The cmd struct is copied into the slot. For function 3, mbData stays null.
                waitingQueue.queue[waitingQueue.end] = thecmd;
                waitingQueue.end++;
                if (waitingQueue.end >= MAX_QUEUE_CMDS)
                    waitingQueue.end = 0;
            }
        }

        public void EnqueueCmd16(byte modbusid, ushort addressBegin, ushort numRegs, ushort [] mbData)
        {
            lock (thisLock)
            {
                cmd thecmd = new cmd();
                thecmd.cmdNum = 16;
                thecmd.modbusid = modbusid;
                thecmd.addressBegin = addressBegin;
                thecmd.numRegs = numRegs;
                // The data is copied, so the caller can reuse its array after this call.
                thecmd.mbData = (ushort [])mbData.Clone();

                // added to queue
                if ((waitingQueue.end + 1) % MAX_QUEUE_CMDS == waitingQueue.next)
                    throw new InvalidOperationException("Modbus command queue is full");
                waitingQueue.queue[waitingQueue.end] = thecmd;
                waitingQueue.end++;
                if (waitingQueue.end >= MAX_QUEUE_CMDS)
                    waitingQueue.end = 0;
            }
        }

        /// <summary>
        /// Sends at most one queued command and moves past it even if its cmdNum is unknown.
        /// Returns the reply length to read, or 0 when the queue is empty. The write runs inside
        /// the lock, so enqueue calls wait for it.
        /// </summary>
        public ushort SendNextQueuedCmd(WriteDelegate writer)
        {
            ushort retVal;
            cmd thecmd;
            lock(thisLock)
            {
                // no data
                if (waitingQueue.next == waitingQueue.end)
                    return (0);

                // get ref to next command in queue
                thecmd = waitingQueue.queue[waitingQueue.next];
                // Only EnqueueCmd3 and EnqueueCmd16 fill the queue, so these two are the values
                // that arrive from it.
                if (thecmd.cmdNum == 3)
                {
                    // SendCmd3 caps numRegs at 100, and the returned length uses the capped count.
                    retVal = this.SendCmd3(writer, thecmd.modbusid, thecmd.addressBegin, thecmd.numRegs);
                }
                else
                    if (thecmd.cmdNum == 16)
                    {
                        // mbData here is the clone made in EnqueueCmd16 and must hold at least
                        // numRegs entries.
                        retVal = this.SendCmd16(writer, thecmd.modbusid, thecmd.addressBegin, thecmd.numRegs, thecmd.mbData);
                    }
                    else
                        retVal = 0;


                // Advancing only after the send returns means that if the writer throws, next
                // stays put and the same command is sent again on the next call.
                waitingQueue.next++;
                if (waitingQueue.next >= MAX_QUEUE_CMDS)
                    waitingQueue.next = 0;
            } // end lock this

            return retVal;

            
        }

        /// <summary>
        /// The distance from next to end, with wrap-around. For example, next=250 and end=3 gives
        /// 255 - 250 + 3 = 8.
        /// </summary>
        public byte QueueCmdsLeft()
        {
            byte retVal;
            lock(thisLock)
            {
                if (waitingQueue.end >= waitingQueue.next)
                {
                    retVal = (byte)(waitingQueue.end - waitingQueue.next);
                }
                else
                {
                    // When full, end is one behind next, so this is at most 254 and the byte cast
                    // holds. For example, next=1 and end=0 gives 254.
                    retVal = (byte)(MAX_QUEUE_CMDS - waitingQueue.next + waitingQueue.end);
                }
            }
            return (retVal);
        }

        public ushort SendCmd1(WriteDelegate writer, byte modbusid, ushort addressBegin, ushort numRegs)
        {
            // make space for modbus data in buffer
            txbuff = new byte[8];

            // delay to allow reading receive
            Thread.Sleep(50);

            ushort crc16;

            // limit max coils to read
            if (numRegs > 2000)
                numRegs = 2000;

            txbuff[0] = modbusid; // modbus id
            txbuff[1] = 1; // modbus function

            // Modbus sends address and count high byte first, while the CRC goes low byte first.
            txbuff[2] = (byte)((addressBegin >> 8) & 0xFF);
            txbuff[3] = (byte)(addressBegin & 0xFF);
            txbuff[4] = (byte)((numRegs >> 8) & 0xFF);
            txbuff[5] = (byte)(numRegs & 0xFF);

            // The CRC covers the first six bytes, not the two slots it is written into.
            crc16 = CalcTxCrc(ref txbuff, (uint)(txbuff.Length - 2));
            txbuff[txbuff.Length - 2] = (byte)(crc16);				// crc low byte
            txbuff[txbuff.Length - 1] = (byte)(crc16 >> 8);		    // crc hi byte

            writer(txbuff, 0, txbuff.Length);

            // expected answer length
            ushort expectedanswerlen;
            // id, function, byte count, the coil data bytes (numRegs/8, rounded up) and CRC (2)
            expectedanswerlen = (ushort)(numRegs / 8 + 5);
            // For 16 coils this is 16/8 + 5 = 7 with no extra byte. For 17 coils it is 2 + 5 + 1 =
            // 8.
            if (numRegs % 8 != 0)
                expectedanswerlen++;

            return expectedanswerlen;
        }

        public ushort SendCmd2(WriteDelegate writer, byte modbusid, ushort addressBegin, ushort numInputs)
        {
           // make space for modbus data in buffer
            txbuff = new byte[8];

            // delay to allow reading receive
            Thread.Sleep(50);

            ushort crc16;

            // limit max coils to read
            if (numInputs > 100)
                numInputs = 100;

            txbuff[0] = modbusid; // modbus id
            txbuff[1] = 2;

            txbuff[2] = (byte)((addressBegin >> 8) & 0xFF);
            txbuff[3] = (byte)(addressBegin & 0xFF);
            txbuff[4] = (byte)((numInputs >> 8) & 0xFF);
            txbuff[5] = (byte)(numInputs & 0xFF);
          
            crc16 = CalcTxCrc(ref txbuff, (uint)(txbuff.Length - 2));
            txbuff[txbuff.Length - 2] = (byte)(crc16);				// crc low byte
            txbuff[txbuff.Length - 1] = (byte)(crc16 >> 8);		    // crc hi byte

            writer(txbuff, 0, txbuff.Length);

            // A read reply is id, function, byte count, the inputs packed 8 to a byte, and CRC (2).
            // For 10 inputs that is 7 bytes.
            ushort expectedanswerlen = (ushort)((numInputs + 7) / 8 + 5);
            return expectedanswerlen;
        }
       
        public ushort SendCmd3(WriteDelegate writer, byte modbusid, ushort addressBegin, ushort numRegs)
        {
            // make space for modbus data in buffer
            txbuff = new byte[8];

            // delay to allow reading receive
            Thread.Sleep(50);
            ushort expectedanswerlen;


            ushort crc16;

            // limit to 100 regs
            if (numRegs > 100)
                numRegs = 100;
            
            txbuff[0] = modbusid; // modbus id
            txbuff[1] = 3;

            txbuff[2] = (byte)((addressBegin >> 8) & 0xFF);
            txbuff[3] = (byte)(addressBegin & 0xFF);
            txbuff[4] = (byte)((numRegs >> 8) & 0xFF);
            txbuff[5] = (byte)(numRegs & 0xFF);

            crc16 = CalcTxCrc(ref txbuff, (uint)(txbuff.Length - 2));
            txbuff[txbuff.Length - 2] = (byte)(crc16);				// crc low byte
            txbuff[txbuff.Length - 1] = (byte)(crc16 >> 8);		    // crc hi byte

            writer(txbuff, 0, txbuff.Length);
            
            // A read reply is id, function, byte count, two bytes per register, and CRC (2). For
            // 10 registers that is 2*10 + 5 = 25.
            expectedanswerlen = (ushort)(2 * numRegs + 5);
            return expectedanswerlen;

        }

        public ushort SendCmd4(WriteDelegate writer, byte modbusid, ushort addressBegin, ushort numRegs)
        {
            // make space for modbus data in buffer
            txbuff = new byte[8];

            // delay to allow reading receive
            Thread.Sleep(50);
            ushort expectedanswerlen;

            ushort crc16;

            // limit max regs
            if (numRegs > 100)
                numRegs = 100;

            txbuff[0] = modbusid; // modbus id
            txbuff[1] = 4;

            txbuff[2] = (byte)((addressBegin >> 8) & 0xFF);
            txbuff[3] = (byte)(addressBegin & 0xFF);
            txbuff[4] = (byte)((numRegs >> 8) & 0xFF);
            txbuff[5] = (byte)(numRegs & 0xFF);

            crc16 = CalcTxCrc(ref txbuff, (uint)(txbuff.Length - 2));
            txbuff[txbuff.Length - 2] = (byte)(crc16);				// crc low byte
            txbuff[txbuff.Length - 1] = (byte)(crc16 >> 8);		    // crc hi byte

            writer(txbuff, 0, txbuff.Length);

            // Same reply shape as function 3.
            expectedanswerlen = (ushort)(2 * numRegs + 5);
            return expectedanswerlen;

        }

        public ushort SendCmd5(WriteDelegate writer, byte modbusid, ushort coilAddress, ushort value)
        {
            // make space for modbus data in buffer
            txbuff = new byte[8];

            // delay to allow reading receive
            Thread.Sleep(50);

            ushort expectedanswerlen;

            ushort crc16;

            // a coil takes 0xFF00 for on and 0 for off
            if (value != 0)
                value = 0xFF00;

            txbuff[0] = modbusid; // modbus id
            txbuff[1] = 5;

            txbuff[2] = (byte)((coilAddress >> 8) & 0xFF);
            txbuff[3] = (byte)(coilAddress & 0xFF);
            txbuff[4] = (byte)((value >> 8) & 0xFF);
            txbuff[5] = (byte)(value & 0xFF);

            crc16 = CalcTxCrc(ref txbuff, (uint)(txbuff.Length - 2));
            txbuff[txbuff.Length - 2] = (byte)(crc16);				// crc low byte
            txbuff[txbuff.Length - 1] = (byte)(crc16 >> 8);		    // crc hi byte

            writer(txbuff, 0, txbuff.Length);

            // Single writes echo the 8-byte request.
            expectedanswerlen = 8;
            return expectedanswerlen;

        }

        public ushort SendCmd6(WriteDelegate writer, byte modbusid, ushort addressBegin, ushort value)
        {
            // make space for modbus data in buffer
            txbuff = new byte[8];

            // delay to allow reading receive
            Thread.Sleep(50);

            ushort expectedanswerlen;

            ushort crc16;

            txbuff[0] = modbusid; // modbus id
            txbuff[1] = 6;

            txbuff[2] = (byte)((addressBegin >> 8) & 0xFF);
            txbuff[3] = (byte)(addressBegin & 0xFF);
            txbuff[4] = (byte)((value >> 8) & 0xFF);
            txbuff[5] = (byte)(value & 0xFF);

            crc16 = CalcTxCrc(ref txbuff, (uint)(txbuff.Length - 2));
            txbuff[txbuff.Length - 2] = (byte)(crc16);				// crc low byte
            txbuff[txbuff.Length - 1] = (byte)(crc16 >> 8);		    // crc hi byte

            writer(txbuff, 0, txbuff.Length);

            expectedanswerlen = 8;
            return expectedanswerlen;

        }

        public ushort SendCmd15(WriteDelegate writer, byte modbusid, ushort addressBegin, ushort numRegs, ushort[] mbData)
        {   
            // delay to allow reading receive
            Thread.Sleep(50);
            ushort expectedanswerlen;
            ushort packetlen;

            // packet length without last crc byte
            // 8 bytes + 1 byte for number of bytes (+1 if numRegs not byte multiple)
            // #Regs	  ByteCnt
            // 1 to 8     1
            // 9 to 16    2
            // 17 to 24   3
            packetlen = (ushort)((numRegs / 8) + 8);
            // A partial group of up to 7 coils still needs a whole data byte. For 10 coils,
            // packetlen = 1 + 8 + 1 = 10 and the frame is 11 bytes.
            if (numRegs % 8 != 0)
                packetlen++;

            // txbuff size is byte count + 9
            txbuff = new byte[packetlen + 1];

            // response length always 8
            expectedanswerlen = 8;

            ushort crc16;
            
            // Layout is id, function, start (2), count (2), byte count, coil bytes, and CRC (2).
            // Coil data fills index 7 up to, but not including, the two CRC bytes.
            txbuff[0] = modbusid;
            txbuff[1] = 15;
            txbuff[2] = (byte)((addressBegin >> 8) & 0xFF);
            txbuff[3] = (byte)(addressBegin & 0xFF);
            txbuff[4] = (byte)((numRegs >> 8) & 0xFF);
            txbuff[5] = (byte)(numRegs & 0xFF);
            // The byte count is packetlen - 8, which is the number of coil data bytes.
            txbuff[6] = (byte)(packetlen - 8);
            
            // fill out coil data
            for(ushort i1=7; i1 < packetlen-1; i1++)
             for(ushort i2=0; i2 < 8; i2++)
             {
                 // calculate register number for 8 registers
                 ushort regnum = (ushort)(8 * (i1-7) + i2 + 1);
                 // Bits past numRegs in the last data byte stay 0. mbData must hold at least
                 // numRegs entries.
                 if( regnum <= numRegs)  // make sure register number does not exceed number expected
                    if( mbData[regnum-1] != 0)
                        txbuff[i1] |= (byte) (1 << i2);
             }
            
            // txbuff.Length - 2 equals packetlen - 1, which is every byte before the CRC.
            crc16 = CalcTxCrc(ref txbuff, (uint)(txbuff.Length-2));
            txbuff[txbuff.Length-2] = (byte) (crc16);				// crc low byte
            txbuff[txbuff.Length-1] = (byte) (crc16 >> 8);		    // crc hi byte
             
            writer(txbuff, 0, txbuff.Length);
            
            return expectedanswerlen;
        }

        public ushort SendCmd16(WriteDelegate writer, byte modbusid, ushort addressBegin, ushort numRegs, ushort[] mbData)
        {
            // Frame size is id, function, address (2), count (2), byte count (1), 2 bytes per
            // register, and CRC (2). That is 2 * numRegs + 9.
            txbuff = new byte[2 * numRegs + 9];

            // delay to allow reading receive
            Thread.Sleep(50);
            ushort expectedanswerlen;

            ushort crc16;
            int i;

            // response length always 8
            expectedanswerlen = 8;
        
            txbuff[0] = modbusid; // modbus id
            txbuff[1] = 16;

            txbuff[2] = (byte)((addressBegin >> 8) & 0xFF);
            txbuff[3] = (byte)(addressBegin & 0xFF);
            txbuff[4] = (byte)((numRegs >> 8) & 0xFF);
            txbuff[5] = (byte)(numRegs & 0xFF);
            // The byte count fits in one byte only up to 127 registers. Above that the cast cuts
            // it down.
            txbuff[6] = (byte)(2 * numRegs);

            // write data
            for (i = 7; i < 2 * numRegs + 7; i++)
            {
                // Register k goes to bytes 7+2k (high) and 8+2k (low). On the high byte i is odd,
                // so (i/2)-3 gives k; after i++ it is even, so (i/2)-4 gives the same k. For
                // example, i=9 and i=10 both pick mbData[1].
                txbuff[i] = (byte)((mbData[(i / 2) - 3] >> 8) & 0xFF);
                i++;
                // The loop steps i twice per pass, once here and once in the for header, so every
                // pass writes one whole register.
                txbuff[i] = (byte)(mbData[(i / 2) - 4] & 0xFF);
            }

             
            // txbuff.Length - 2 is 2 * numRegs + 7, the header plus all register bytes.
            crc16 = CalcTxCrc(ref txbuff, (uint)(txbuff.Length-2));
            txbuff[txbuff.Length-2] = (byte) (crc16);				// crc low byte
            txbuff[txbuff.Length-1] = (byte) (crc16 >> 8);		    // crc hi byte

             
            writer(txbuff, 0, txbuff.Length);
            return expectedanswerlen;
        }

        /// <summary>
        /// Reads one byte at a time until numexpected bytes arrive, the reader times out or its
        /// stream ends, or a five-byte exception reply is in. Element 0 of the result is a status
        /// code. On GOOD_PACKET, element 1 is the function code and elements 2 and 3 echo the
        /// request fields. Reads also carry values from element 4 on.
        /// </summary>
        public ushort[] GetModbusResponse(ReaderDelegate reader, ushort numexpected)
        {
            int numRead;
            int i;
            ushort [] buffer;
            
            byte temp8;
            ushort temp16;

            // make space for number of bytes to read
            buffer = new ushort[5000];
            // make space for actual bytes read
            rxbuff = new byte[numexpected];

            // try to read number of bytes expected
            try
            {
                numRead = 0;
                bool timeout = false;
                while ((numRead < numexpected) && (timeout == false))
                {
                    try
                    {
                        // Reading one byte per call lets a timeout end the loop with whatever
                        // bytes have already arrived.
                        int got = reader(rxbuff, numRead, 1);
                        // 0 bytes is the end of the stream (the unit closed the TCP connection)
                        if (got == 0)
                            break;
                        // If an exception reply is detected after this, numexpected drops to 5.
                        // That ends the loop and lets the length checks below accept the 5 bytes.
                        // rxbuff keeps its first size, so later checks use numRead, and
                        // GetString(RX_BUFF) also shows any unfilled trailing zero bytes.
                        numRead += got;
                        // an exception reply is id, function + 0x80, code and CRC: 5 bytes
                        if ((numRead == 5) && ((rxbuff[1] & 0x80) != 0))
                            numexpected = 5;
                    }
                    catch (TimeoutException)
                    {
                        // time out reached
                        timeout = true;
                    }
                }
            } // end try
            catch // port not open
            {
                // Any exception from the reader other than TimeoutException lands here and is
                // reported as NO_COMM_PORT.
                buffer = new ushort[1]; 
                buffer[0] = NO_COMM_PORT;
                return buffer;
            }

            // check for gross packet errors
            if (numRead < 2)
            {
                // This covers a timeout or end of stream before two bytes arrived, including no
                // bytes at all.
                buffer = new ushort[1];
                buffer[0] = NO_PACKET;
                return buffer;
            }


            // numRead can never go above numexpected in this loop, so the LONG_PACKET branch below
            // is not reached here.
            if (numRead < numexpected)     // too short
            {
                buffer[0] = SHORT_PACKET;
                // Array.Resize keeps element 0, so the status written above survives the shrink to
                // length 1.
                Array.Resize<ushort>(ref buffer, 1);
                return buffer;
            }
            else
            {
                if (numRead > numexpected)     // too long packet
                {
                    buffer[0] = LONG_PACKET;
                    Array.Resize<ushort>(ref buffer, 1);
                    return buffer;
                }
            }

            // length is good, lets check crcs
            if (CalcTxCrc(ref rxbuff, (uint)numRead) != 0)
            {
                // crc error
                buffer[0] = BAD_CRC;
                // A frame whose trailing CRC bytes do not match the rest gives a nonzero result
                // and is reported as BAD_CRC.
                Array.Resize<ushort>(ref buffer, 1);
                return buffer;
            }
            else
            {
                // store function code
                buffer[1] = txbuff[1];
            }


            // check function code
            try
            {
                // return if packet ok
                buffer[0] = GOOD_PACKET;
                // Decoding depends on txbuff, so a Send call made before this response is read
                // would change how it is decoded.
                if (txbuff[1] == 1)  // function 1 response
                {
                    // check for error code
                    if (rxbuff[1] == 0x81)
                    {
                        // Thrown only to reach the catch at the end, which returns
                        // EXCEPTION_PACKET with the code from rxbuff[2]. Any other exception
                        // raised while decoding ends there too, including an index past the end of
                        // rxbuff.
                        throw new Exception();
                    }

                    // The address and count are taken from the request, not from the reply.
                    buffer[2] = (ushort)((txbuff[2] << 8) + txbuff[3]);
                    buffer[3] = (ushort)((txbuff[4] << 8) + txbuff[5]);

                    temp8 = rxbuff[2];

                    // The coil count is taken from the request, not from the reply's byte count in
                    // rxbuff[2]. Bits are unpacked one value per element, so 10 coils give a
                    // buffer of 14.
                    temp16 = (ushort)((txbuff[4] << 8) + txbuff[5]);
                    for (i=0; i < temp16; i++)
                    {
                        // Bit i of the request lives in data byte i/8 at bit i%8, least
                        // significant first; for 10 coils, coil 9 is bit 1 of rxbuff[4].
                        if ((rxbuff[3 + i/8] & (1 << i%8)) != 0)
                            buffer[i+4] = 1;
                        else
                            buffer[i+4] = 0;
                    }
                    
                    // truncate buffer to read size
                    Array.Resize<ushort>(ref buffer, temp16+4);
                }
                else 
                    if (txbuff[1] == 2) // function 2 response
                    {
                        // check for error code
                        if (rxbuff[1] == 0x82)
                        {
                            throw new Exception();
                        }

                        buffer[2] = (ushort)((txbuff[2] << 8) + txbuff[3]);
                        buffer[3] = (ushort)((txbuff[4] << 8) + txbuff[5]);

                        temp8 = rxbuff[2];

                        temp16 = (ushort)((txbuff[4] << 8) + txbuff[5]);
                        for (i = 0; i < temp16; i++)
                        {
                            if ((rxbuff[3 + i / 8] & (1 << i % 8)) != 0)
                                buffer[i + 4] = 1;
                            else
                                buffer[i + 4] = 0;
                        }

                        // truncate buffer to read size
                        Array.Resize<ushort>(ref buffer, temp16 + 4);
                    }
                    else 
                if( (txbuff[1] == 3) || (txbuff[1] == 4)) // function 3 or 4 response
                {
                    // get address and number of registers
                    buffer[2] = (ushort)( (txbuff[2] << 8) + txbuff[3]);
                    // Unlike functions 1 and 2, the number of values comes from the reply's byte
                    // count in rxbuff[2], as temp8 / 2 registers, each high byte first. For 2
                    // registers rxbuff[2] is 4 and the values sit at rxbuff[3] to rxbuff[6].
                    buffer[3] = (ushort)( (txbuff[4] << 8) + txbuff[5]);
                    
                    // check for error code
                    if ((rxbuff[1] == 0x83) || (rxbuff[1] == 0x84))
                    {
                        throw new Exception();
                    }

                    // store # bytes
                    temp8 = rxbuff[2];

                    // read each register
                    for (i = 0; i < (temp8 / 2); i++)
                    {
                        // store registers in buffer
                        buffer[i + 4] = (ushort)( (rxbuff[(2 * i) + 3] << 8) + rxbuff[(2 * i) + 4]);
                    }
                    
                    // truncate buffer to read size
                    Array.Resize<ushort>(ref buffer, (temp8 / 2) + 4);
                }
                else
                    if (txbuff[1] == 5) // write coil response
                    {
                        // check for error code
                        if (rxbuff[1] == 0x85)
                        {
                            throw new Exception();
                        }

                        // buffer[3] is the value as sent, so it reads 0xFF00 or 0 rather than the
                        // caller's original value.
                        buffer[2] = (ushort)((txbuff[2] << 8) + txbuff[3]);
                        buffer[3] = (ushort)((txbuff[4] << 8) + txbuff[5]);
                        
                        // truncate buffer to read size
                        Array.Resize<ushort>(ref buffer, 4);
                    } // end if write coil response
                    else
                        if (txbuff[1] == 6) // write register response
                        {
                            // check for error code
                            if (rxbuff[1] == 0x86)
                            {
                                throw new Exception();
                            }

                            buffer[2] = (ushort)((txbuff[2] << 8) + txbuff[3]);
                            buffer[3] = (ushort)((txbuff[4] << 8) + txbuff[5]);

                            // truncate buffer to read size
                            Array.Resize<ushort>(ref buffer, 4);
                        } // end if write register response
                        else
                    if ((txbuff[1] == 15) || (txbuff[1] == 16)) // response for function 15: write multiple coils, function 16: write multiple registers
                    {
                        // check for error code, which would be function code + 128
                        if ((rxbuff[1] == 15 + 128) || (rxbuff[1] == 16 + 128))
                        {
                            throw new Exception();
                        }
                        else
                        {
                            // For functions 15 and 16, buffer[3] is the count that was requested.
                            buffer[2] = (ushort)((txbuff[2] << 8) + txbuff[3]);
                            buffer[3] = (ushort)((txbuff[4] << 8) + txbuff[5]);

                            // truncate buffer to read size
                            Array.Resize<ushort>(ref buffer, 4);
                        }

                    } // end if write reg reponse, function 16
                       else
                    {
                        // unsupported function
                        throw new Exception();
                    }

            } // end try getting modbus id from return packet
            catch // packets does not return modbus id (ie. exception packet)
            {
                // Exception replies carry the exception code in byte 2. It is reported in
                // buffer[1], with EXCEPTION_PACKET in buffer[0].
                buffer = new ushort[2];
                buffer[0] = EXCEPTION_PACKET;
                buffer[1] = rxbuff[2];
                return buffer;
            }

            return buffer;
        }


        /// <summary>
        /// Formats the last transmit or receive frame. Any type other than TX_BUFF picks rxbuff.
        /// </summary>
        public string GetString(byte buffType, byte frmt)
        {
            byte[] buff;

            // get the right ref
            if (buffType == TX_BUFF)
                buff = txbuff;
            else
                buff = rxbuff;

            // txbuff is null until the first Send call, and rxbuff until the first
            // GetModbusResponse call.
            return GetString(buff, frmt);
        }


        public string GetString(byte[] buff, byte frmt)
        {
             int i;
             // For bytes 1 and 171 this gives "01,AB" in hex, or "1,171" with mbDEC.
             System.Text.StringBuilder sb = new System.Text.StringBuilder(buff.Length * 2);

             // convert each byte
             for (i = 0; i < buff.Length; i++)
             {
                 // Any format other than mbDEC gives two hex digits per byte, separated by commas.
                 if (frmt == mbDEC)
                     sb.Append(buff[i].ToString("D") + ",");
                 else
                     sb.Append(buff[i].ToString("X2") + ",");
             }

             // nothing, return empty string
             if (sb.Length == 0)
                 return "";

             // remove last comma
             sb.Remove(sb.Length - 1, 1);
             return sb.ToString();
        }

        /// <summary>
        /// For the values 0x1234 and 5 this gives "1234,0005" in hex, or "4660,5" with mbDEC.
        /// </summary>
        public string GetString(ushort[] buff, byte frmt)
        {
            int i;

            // initial size is a guess
            System.Text.StringBuilder sb = new System.Text.StringBuilder(buff.Length * 2);

            // convert each byte
            for (i = 0; i < buff.Length; i++)
            {
                // Any format other than mbDEC gives four hex digits per value.
                if (frmt == mbDEC)
                    sb.Append(buff[i].ToString("D") + ",");
                else
                    sb.Append(buff[i].ToString("X4") + ",");
            }

            // nothing, return empty string
            if (sb.Length == 0)
                return "";

            // remove last comma
            sb.Remove(sb.Length - 1, 1);
            return sb.ToString();
        }

        /// <summary>
        /// Standard Modbus CRC-16: start at 0xFFFF, reflected polynomial 0xA001, over the first len
        /// bytes. Callers store the low byte first. len must not be greater than byteArray.Length.
        /// </summary>
        public ushort CalcTxCrc(ref byte[] byteArray, uint len) 
		{
			byte temp;						// to store next byte in array
            ushort temp2 = 0xffff;				// crc
			int i, j;					// for loop indexes
            ushort temp3;             // temp shift strore

			for(i = 0; i < len; i++)	// cycle through all bytes in buffer
			{
				// use temp to store next byte of array
				temp = byteArray[i];

                temp3 = (ushort)(temp);
                // xor the first byte with our current calculated 16 bit value
                temp2 = (ushort)(temp2 ^ temp3);
                
				for( j = 0; j < 8; j++)
				{
					// Keep the value from before the shift, because the low bit it shifts out
					// decides whether the polynomial is applied.
					temp3 = (ushort)(temp2);

					// shift one right
                    temp2 = (ushort)(temp2 / 2);

					// check for overflow
					if((temp3 & 0x01) == 0x01 )  
						temp2 = (ushort)(temp2 ^ 0xA001); // xor 1010000000000001
				}
			
			} // end for each byte in array
			
			// Running this over a whole received frame, including its stored CRC, gives 0 when the
			// CRC matches. GetModbusResponse relies on that to check replies.
			return temp2;
		}


        // fifo of queued commands
        struct cmdQueue
        {
            public cmd[] queue;
            /// <summary>
            /// next is the slot to send from and end is the slot to fill. They are equal only when
            /// the queue is empty.
            /// </summary>
            public byte next, end;
        }

        /// <summary>
        /// cmdNum is the Modbus function code, 3 or 16 as enqueued. Slots never written keep cmdNum
        /// 0.
        /// </summary>
        struct cmd
        {
            public byte cmdNum;
            public byte modbusid;
            public ushort addressBegin;
            public ushort numRegs;
            public ushort[] mbData;
        }
    }
}
