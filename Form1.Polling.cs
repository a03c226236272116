using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using System.IO.Ports;
using System.Net.Sockets;
using System.Net;
using System.Threading;

namespace SRU2Config
{
    public partial class Form1 : Form
    {
        private Boolean showFactory = false;
        private Boolean showADCM = false;
            private uint[] mbSerialUpdates = new uint[NUM_SERIAL];
        private uint mbEnetUpdates = 0;
        private Modbus mb = new Modbus();
        private ushort[] mbRegs = new ushort[65536];
        private Boolean mbRegsInited = false;
        private Boolean[] mbOndecksInited = new Boolean[65536];
        private Boolean newSRU2SNReady = false;
        private Boolean newSRU2FactoryClear = false;
        private object newSRU2SNLock = new object();
        private Boolean newConfigRegReadyAny = false;
        private Boolean[] newConfigRegReady = new Boolean[65536];
        private ushort[] newConfigRegValue = new ushort[65536];
        private Boolean[] newConfigRegLock = new Boolean[65536];
        private object newTimeLock = new object();
        private ushort[] newTime = new ushort[6];
        private Boolean newTimeReady = false;
        private System.ComponentModel.IContainer components = null;

        public Form1()
        {
            InitializeComponent();
        }


        /// <summary>
        /// Treats a reply as a read of holding registers only when status word 0 is 0 and word 1 is
        /// function code 3. Word 2 is the start address and word 3 the count, and the register
        /// values begin at index 4. A reply with start 100 and count 100 fills mbRegs[100..199].
        /// Write replies and error replies leave the cache as it is.
        /// </summary>
        private void UpdateRegs(ushort[] results)
        {
            if ((results[0] == Modbus.GOOD_PACKET) && (results[1] == 0x0003))
            {
                System.Array.Copy(results, 4, mbRegs, results[2], results[3]);
            }
        }

        private Boolean TcpPortsMatch(IPEndPoint ep1, IPEndPoint ep2, TcpClient tp1, TcpClient tp2)
        {
            if (!ep1.Address.Equals(ep2.Address)) return false;
            if (ep1.Port != ep2.Port) return false;
            if (tp1.ReceiveTimeout != tp2.ReceiveTimeout) return false;
            return true;
        }
        private Boolean SerialPortsMatch(SerialPort sp1, SerialPort sp2)
        {
            if (sp1.PortName != sp2.PortName) return false;
            if (sp1.BaudRate != sp2.BaudRate) return false;
            if (sp1.ReadTimeout != sp2.ReadTimeout) return false;
            return true;
        }

        private void PrintBuffs(ushort[] results)
        {
            Console.WriteLine("tx: " + mb.GetString(Modbus.TX_BUFF, Modbus.mbHEX));
            Console.WriteLine("rx: " + mb.GetString(Modbus.RX_BUFF, Modbus.mbHEX));
            Console.WriteLine("res: " + mb.GetString(results, Modbus.mbHEX));
        }

        /// <summary>
        /// Runs one poll cycle on the open link and returns the last reply, whose word 0 is 0 on
        /// success. The order is fixed. A pending clock write goes first, then the five block reads
        /// that refresh mbRegs, then queued config writes, then the serial number and type writes.
        /// The first nonzero status stops the cycle and leaves the later steps pending for the next
        /// pass.
        /// </summary>
        private ushort[] RunModbusCmds(Modbus.WriteDelegate writer, Modbus.ReaderDelegate reader)
        {
            ushort[] results;
            ushort bytecount;

            // Throws on a blank or non-numeric id or one above 255. The updater's catch turns that
            // into status 5 for the whole cycle.
            Byte id = byte.Parse(txtId.Text);

            // The clock write goes to registers 89..94 as six words, and then 54321 is written to
            // register 95. newTimeReady is cleared only after both replies come back with status
            // 0, so a failed attempt is retried on the next cycle.
            lock (newTimeLock)
            {
                if (newTimeReady)
                {
                    bytecount = mb.SendCmd16(writer, id, VRTCYEAR, 6, newTime);
                    results = mb.GetModbusResponse(reader, bytecount);
                    UpdateRegs(results);
                    PrintBuffs(results);
                    if (results[0] != Modbus.GOOD_PACKET) return results;

                    bytecount = mb.SendCmd6(writer, id, VRTCCOMMAND, 54321);
                    results = mb.GetModbusResponse(reader, bytecount);
                    UpdateRegs(results);
                    PrintBuffs(results);
                    if (results[0] != Modbus.GOOD_PACKET) return results;

                    newTimeReady = false;
                }
            }

            // Reads the blocks 0..99, 100..199, 200..249, 1000..1099 and 1100..1150.
            // UpdateRunningDisplays reads only from inside these ranges, for example 1150 for the
            // unit type and 214 for insulation.
            bytecount = mb.SendCmd3(writer, id, 0, 100);
            results = mb.GetModbusResponse(reader, bytecount);
            UpdateRegs(results);
            PrintBuffs(results);
            if (results[0] != Modbus.GOOD_PACKET) return results;

            bytecount = mb.SendCmd3(writer, id, 100, 100);
            results = mb.GetModbusResponse(reader, bytecount);
            UpdateRegs(results);
            PrintBuffs(results);
            if (results[0] != Modbus.GOOD_PACKET) return results;

            bytecount = mb.SendCmd3(writer, id, 200, 50);
            results = mb.GetModbusResponse(reader, bytecount);
            UpdateRegs(results);
            PrintBuffs(results);
            if (results[0] != Modbus.GOOD_PACKET) return results;

            bytecount = mb.SendCmd3(writer, id, 1000, 100);
            results = mb.GetModbusResponse(reader, bytecount);
            UpdateRegs(results);
            PrintBuffs(results);
            if (results[0] != Modbus.GOOD_PACKET) return results;

            bytecount = mb.SendCmd3(writer, id, 1100, 51);
            results = mb.GetModbusResponse(reader, bytecount);
            UpdateRegs(results);
            PrintBuffs(results);
            if (results[0] != Modbus.GOOD_PACKET) return results;

            // Queued writes are grouped into Modbus function 16 bursts. Each burst starts at a
            // ready register and covers at most 100 registers. wrlast keeps moving to the last
            // ready register seen in the window. Gaps between ready registers are filled with the
            // cached mbRegs values once a read has succeeded. Before that, the burst is cut short
            // at the first gap.
            lock (newConfigRegLock)
            {
                if (newConfigRegReadyAny)
                {
                    for (int rp = 0x0000; rp < newConfigRegValue.Length; rp++)
                    {
                        if (newConfigRegReady[rp])
                        {
                            int wrlast = rp;
                            int wrend = rp + 100;
                            // Worked example with mbRegsInited true and ready flags set at 1015
                            // and 1017. The burst covers 1015..1017, and 1016 is taken from
                            // mbRegs[1016]. With mbRegsInited false, wrend drops to 1016 at the
                            // gap and the burst is only 1015. Register 1017 is then picked up
                            // later as its own burst.
                            for (int rs = rp; rs < newConfigRegValue.Length && rs < wrend; rs++)
                            {
                                if (!newConfigRegReady[rs])
                                {
                                    if (mbRegsInited)
                                    {
                                        newConfigRegValue[rs] = mbRegs[rs];
                                    }
                                    else
                                    {
                                    	wrend = rs;
                                    }
                                }
                                else
                                {
                                    wrlast = rs;
                                }
                            }
                            // The burst length runs from rp through the last ready register, gaps
                            // included.
                            ushort[] outvals = new ushort[wrlast - rp + 1];
                            Array.Copy(newConfigRegValue, rp, outvals, 0, outvals.Length);
                            bytecount = mb.SendCmd16(writer, id, (ushort)(rp), (ushort)(outvals.Length), outvals);
                            results = mb.GetModbusResponse(reader, bytecount);
                            PrintBuffs(results);
                            // Ready flags are cleared only after the unit accepts the burst. If
                            // the write fails, every flag stays set and the whole queue is sent
                            // again next cycle.
                            if (results[0] != Modbus.GOOD_PACKET) return results;

                            // The outer loop then carries on past the cleared flags, so each
                            // register is written at most once per cycle.
                            for (int i = rp; i < (rp + outvals.Length); i++)
                            {
                                newConfigRegReady[i] = false;
                            }
                        }
                    }
                    newConfigRegReadyAny = false;
                }
            }

            lock (newSRU2SNLock)
            {
                if (newSRU2SNReady)
                {
                    // Writes 48879 to register 1061 before the serial number, hardware version and
                    // type writes. These four replies are not checked one by one.
                    bytecount = mb.SendCmd6(writer, id, ELOCK, 48879);
                    results = mb.GetModbusResponse(reader, bytecount);
                    PrintBuffs(results);
                    bytecount = mb.SendCmd6(writer, id, ESERIALNUMBERUP, newSRU2SN);
                    results = mb.GetModbusResponse(reader, bytecount);
                    PrintBuffs(results);
                    bytecount = mb.SendCmd6(writer, id, EHWVERSION, newHWVersion);
                    results = mb.GetModbusResponse(reader, bytecount);
                    PrintBuffs(results);
                    bytecount = mb.SendCmd6(writer, id, ESRU2TYPE, newSRU2Type);
                    results = mb.GetModbusResponse(reader, bytecount);
                    PrintBuffs(results);

                    // When factory clear is chosen, also writes 22 to register 1028 and 0 to
                    // register 1014.
                    if (newSRU2FactoryClear)
                    {
                        bytecount = mb.SendCmd6(writer, id, ESETDEFAULTS, 22);
                        results = mb.GetModbusResponse(reader, bytecount);
                        PrintBuffs(results);
                        bytecount = mb.SendCmd6(writer, id, ERUNTIME, 0);
                        results = mb.GetModbusResponse(reader, bytecount);
                        PrintBuffs(results);
                    }

                    // Only the status of the last write in this group decides whether
                    // newSRU2SNReady is cleared. A failure earlier in the group is not seen here.
                    if (results[0] != Modbus.GOOD_PACKET) return results;

                    newSRU2SNReady = false;
                }
            }
            return results;
        }
        /// <summary>
        /// Background loop started from Form1_Load. It runs until UpdaterRunning goes false. Each
        /// pass picks the link from the radio buttons, opens or reopens that link if its settings
        /// changed, runs one command cycle, and posts the status to commStatus. Status 5 means no
        /// link was chosen or an exception was thrown.
        /// </summary>
        private void ModbusUpdater()
        {
            ushort[] results;
            while (UpdaterRunning)
            {
                try
                {
                    if (rbEthernet.Checked)
                    {
                        // If the address, port or timeout the user wants differs from the live
                        // client, the old client is closed and a new one is built. A TcpClient
                        // cannot be reconnected once it has been closed.
                        if (!TcpPortsMatch(mbIpPort, newIpPort, mbTcpPort, newTcpPort))
                        {
                            try
                            {
                                mbTcpPort.Close();
                            }
                            catch
                            {
                            }
                            mbIpPort.Address = newIpPort.Address;
                            mbIpPort.Port = newIpPort.Port;
                            mbTcpPort = new TcpClient();
                            mbTcpPort.ReceiveTimeout = newTcpPort.ReceiveTimeout;
                            // reset connection
                        }
                        // Waits at most 1000 ms for the connect. If it times out, the code still
                        // goes on, and GetStream then throws. The outer catch reports that as
                        // status 5, and the next pass tries again.
                        if (!mbTcpPort.Connected)
                        {
                            mbTcpPort.Close();
                            mbTcpPort = new TcpClient();
                            mbTcpPort.ReceiveTimeout = newTcpPort.ReceiveTimeout;
                            IAsyncResult result = mbTcpPort.BeginConnect(mbIpPort.Address, mbIpPort.Port, null, null);
                            try
                            {
                                if (result.AsyncWaitHandle.WaitOne(1000, false))
                                {
                                    mbTcpPort.EndConnect(result);
                                }
                            }
                            catch
                            {
                            }
                        }
                        // Data sent by the unit but never read is not dropped by this Flush. Only
                        // the serial path discards input, through ReadExisting.
                        mbTcpPort.GetStream().Flush();
                        results = RunModbusCmds(mbTcpPort.GetStream().Write, mbTcpPort.GetStream().Read);
                        // A successful cycle marks the cache as valid. From then on,
                        // UpdateOnDeckDisplay may seed its editors and config bursts may fill gaps
                        // from mbRegs.
                        if (results[0] == Modbus.GOOD_PACKET)
                        {
                            mbEnetUpdates++;
                            mbRegsInited = true;
                        }
                    }
                    else if ((rbSerial232.Checked) || (rbSerial485.Checked) || (rbSerialUsb.Checked))
                    {
                        // Index 0 is RS-232, 1 is RS-485 and 2 is USB. The same index selects the
                        // entries in mbSerialPorts, newSerialPorts and mbSerialUpdates.
                        int sernum;
                        if(rbSerial232.Checked)
                        {
                            sernum = SERIAL_232;
                        }
                        else if (rbSerial485.Checked)
                        {
                            sernum = SERIAL_485;
                        }
                        else
                        {
                            sernum = SERIAL_USB;
                        }

                        // Closes the two serial ports that are not in use, so that switching the
                        // radio button frees their COM ports.
                        for (int i = 0; i < NUM_SERIAL; i++)
                        {
                            if (i != sernum)
                            {
                                try
                                {
                                    mbSerialPorts[i].Close();
                                }
                                catch
                                {
                                }
                            }
                        }

                            // The port is reconfigured while it is closed. PortName cannot be
                            // changed on an open SerialPort.
                            if (!SerialPortsMatch(mbSerialPorts[sernum], newSerialPorts[sernum]))
                            {
                                try
                                {
                                    mbSerialPorts[sernum].Close();
                                }
                                catch
                                {
                                }
                                mbSerialPorts[sernum].PortName = newSerialPorts[sernum].PortName;
                                mbSerialPorts[sernum].BaudRate = newSerialPorts[sernum].BaudRate;
                                mbSerialPorts[sernum].ReadTimeout = newSerialPorts[sernum].ReadTimeout;
                                mbSerialPorts[sernum].Open();
                            }
                            if (!mbSerialPorts[sernum].IsOpen)
                            {
                                mbSerialPorts[sernum].Open();
                            }
                            // Clears any stale bytes out of the input buffer before sending, so an
                            // old reply cannot be taken as the answer to this request.
                            mbSerialPorts[sernum].ReadExisting();
                            results = RunModbusCmds(mbSerialPorts[sernum].Write, mbSerialPorts[sernum].Read);
                            if (results[0] == Modbus.GOOD_PACKET)
                            {
                                mbSerialUpdates[sernum]++;
                                mbRegsInited = true;
                            }
                    }
                    else
                    {
                        results = new ushort[1];
                        results[0] = Modbus.NO_COMM_PORT;
                    }
                }
                catch (Exception e)
                {
                    results = new ushort[1];
                    results[0] = Modbus.NO_COMM_PORT;
                    Console.WriteLine(e.ToString());
                }
                // The UI reads commStatus. It is 0 after a good cycle.
                commStatus = results[0];
            }
        }

        /// <summary>
        /// Seeds all three serial slots with COM1 at 38400 8N1 and a 1000 ms timeout, and seeds TCP
        /// with a 1000 ms timeout and a default endpoint. The "new" objects hold the settings the
        /// user wants, and the "mb" objects are the live ones the updater compares against. All of
        /// these must exist before the updater thread starts, because it reads them straight away.
        /// </summary>
        private void Form1_Load(object sender, EventArgs e)
        {
            lblTabIndicator.Text = "Waiting to connect to SRU........";
            ports = searchPorts();
            rbSerial232.Checked = true;

            newSerialPorts = new SerialPort[NUM_SERIAL];
            mbSerialPorts = new SerialPort[NUM_SERIAL];
            for (int i = 0; i < NUM_SERIAL; i++)
            {
                newSerialPorts[i] = new SerialPort();
                newSerialPorts[i].PortName = "COM1";
                newSerialPorts[i].BaudRate = 38400;
                newSerialPorts[i].Parity = Parity.None;
                newSerialPorts[i].DataBits = 8;
                newSerialPorts[i].StopBits = StopBits.One;
                newSerialPorts[i].ReadTimeout = 1000;
                mbSerialPorts[i] = new SerialPort();
                mbSerialPorts[i].PortName = newSerialPorts[i].PortName;
                mbSerialPorts[i].BaudRate = newSerialPorts[i].BaudRate;
                mbSerialPorts[i].ReadTimeout = newSerialPorts[i].ReadTimeout;
            }

            newTcpPort = new TcpClient();
            newTcpPort.ReceiveTimeout = 1000;
            mbTcpPort = new TcpClient();
            mbTcpPort.ReceiveTimeout = newTcpPort.ReceiveTimeout;

            panelTabHide.BringToFront();

            for (int i = 0; i < newConfigRegReady.Length; i++)
                newConfigRegReady[i] = false;

            newIpPort = new IPEndPoint(new IPAddress(new byte[] { 192, 168, 0, 123 }), 9764);
            mbIpPort = new IPEndPoint(new IPAddress(new byte[] { 192, 168, 0, 123 }), 9764);

            UpdaterRunning = true;
            // The thread is not a background thread. The process stays alive until FormClosed sets
            // UpdaterRunning to false and the current cycle finishes.
            new Thread(ModbusUpdater).Start();
        }

        private void Form1_FormClosed(object sender, FormClosedEventArgs e)
        {
            UpdaterRunning = false;     //terminates ModbusUpdater thread
        }


        /// <summary>
        /// Copies the cached registers into the controls. Values stored in tenths are shown as
        /// whole.tenth, so 39 shows as "3.9". Values in thousandths are padded to three decimals,
        /// so 1050 shows as "1.050".
        /// </summary>
        private void UpdateRunningDisplays()
        {
            ushort val;
            ushort valm;
            ushort vall;

            //update version number displays
            val = mbRegs[VSWVERSION];
            valm = (ushort)(val / 10);
            vall = (ushort)(val % 10);
            txtSRU2FW_user.Text = valm.ToString() + "." + vall.ToString();
            txtFW_user.Text = valm.ToString() + "." + vall.ToString();
            val = mbRegs[VDISPSWVERSION];
            valm = (ushort)(val / 10);
            vall = (ushort)(val % 10);
            txtDispFW_user.Text = valm.ToString() + "." + vall.ToString();

            //update outputs
            txtAn1Reg.Text = mbRegs[EAN1REG].ToString();
            txtAn1PV1.Text = mbRegs[EAN1PV1].ToString();
            txtAn1PV2.Text = mbRegs[EAN1PV2].ToString();
            txtAn1Out1.Text = mbRegs[EAN1OUT1].ToString();
            txtAn1Out2.Text = mbRegs[EAN1OUT2].ToString();
            txtAn2Reg.Text = mbRegs[EAN2REG].ToString();
            txtAn2PV1.Text = mbRegs[EAN2PV1].ToString();
            txtAn2PV2.Text = mbRegs[EAN2PV2].ToString();
            txtAn2Out1.Text = mbRegs[EAN2OUT1].ToString();
            txtAn2Out2.Text = mbRegs[EAN2OUT2].ToString();
            txtAn3Reg.Text = mbRegs[EAN3REG].ToString();
            txtAn3PV1.Text = mbRegs[EAN3PV1].ToString();
            txtAn3PV2.Text = mbRegs[EAN3PV2].ToString();
            txtAn3Out1.Text = mbRegs[EAN3OUT1].ToString();
            txtAn3Out2.Text = mbRegs[EAN3OUT2].ToString();
            txtAn4Reg.Text = mbRegs[EAN4REG].ToString();
            txtAn4PV1.Text = mbRegs[EAN4PV1].ToString();
            txtAn4PV2.Text = mbRegs[EAN4PV2].ToString();
            txtAn4Out1.Text = mbRegs[EAN4OUT1].ToString();
            txtAn4Out2.Text = mbRegs[EAN4OUT2].ToString();
            txtRly1Reg.Text = mbRegs[ERLY1REG].ToString();
            txtRly1On.Text = mbRegs[ERLY1ONSET].ToString();
            txtRly1Off.Text = mbRegs[ERLY1OFFSET].ToString();
            txtRly2Reg.Text = mbRegs[ERLY2REG].ToString();
            txtRly2On.Text = mbRegs[ERLY2ONSET].ToString();
            txtRly2Off.Text = mbRegs[ERLY2OFFSET].ToString();

            //update comm displays
            txtIPEnable.Text = (mbRegs[EMODBUSIPEN] == 1) ? "Enabled" : "Disabled";
            txtIPAddr1.Text = mbRegs[EMODBUSIP1].ToString();
            txtIPAddr2.Text = mbRegs[EMODBUSIP2].ToString();
            txtIPAddr3.Text = mbRegs[EMODBUSIP3].ToString();
            txtIPAddr4.Text = mbRegs[EMODBUSIP4].ToString();
            txtIPNM1.Text = mbRegs[EMODBUSNM1].ToString();
            txtIPNM2.Text = mbRegs[EMODBUSNM2].ToString();
            txtIPNM3.Text = mbRegs[EMODBUSNM3].ToString();
            txtIPNM4.Text = mbRegs[EMODBUSNM4].ToString();
            txtIPPort.Text = mbRegs[EMODBUSIPPORT].ToString();
            txtIPPort2.Text = mbRegs[EMODBUSIPPORT2].ToString();
            txtMBBaud.Text = mbRegs[EMODBUSBAUD].ToString();
            txtMBGap.Text = mbRegs[EMODBUSGAP].ToString();
            txtMBID.Text = mbRegs[EMODBUSID].ToString();
            txtMBGap2.Text = mbRegs[EMODBUSGAP].ToString();
            txtMBBaud2.Text = mbRegs[EMODBUSBAUD].ToString();
            txtMBID2.Text = mbRegs[EMODBUSID].ToString();

            //update citipool displays
            txt1Reg1.Text = mbRegs[ECITIPOLL1_1].ToString();
            txt1Reg2.Text = mbRegs[ECITIPOLL1_2].ToString();
            txt1Reg3.Text = mbRegs[ECITIPOLL1_3].ToString();
            txt1Reg4.Text = mbRegs[ECITIPOLL1_4].ToString();
            txt1Reg5.Text = mbRegs[ECITIPOLL1_5].ToString();
            txt1Reg6.Text = mbRegs[ECITIPOLL1_6].ToString();
            txt1Reg7.Text = mbRegs[ECITIPOLL1_7].ToString();
            txt1Reg8.Text = mbRegs[ECITIPOLL1_8].ToString();
            txt1Reg9.Text = mbRegs[ECITIPOLL1_9].ToString();
            txt1Reg10.Text = mbRegs[ECITIPOLL1_10].ToString();
            txt1Reg11.Text = mbRegs[ECITIPOLL1_11].ToString();
            txt1Reg12.Text = mbRegs[ECITIPOLL1_12].ToString();
            txt2Reg1.Text = mbRegs[ECITIPOLL2_1].ToString();
            txt2Reg2.Text = mbRegs[ECITIPOLL2_2].ToString();
            txt2Reg3.Text = mbRegs[ECITIPOLL2_3].ToString();
            txt2Reg4.Text = mbRegs[ECITIPOLL2_4].ToString();
            txt2Reg5.Text = mbRegs[ECITIPOLL2_5].ToString();
            txt2Reg6.Text = mbRegs[ECITIPOLL2_6].ToString();
            txt2Reg7.Text = mbRegs[ECITIPOLL2_7].ToString();
            txt2Reg8.Text = mbRegs[ECITIPOLL2_8].ToString();
            txt2Reg9.Text = mbRegs[ECITIPOLL2_9].ToString();
            txt2Reg10.Text = mbRegs[ECITIPOLL2_10].ToString();
            txt2Reg11.Text = mbRegs[ECITIPOLL2_11].ToString();
            txt2Reg12.Text = mbRegs[ECITIPOLL2_12].ToString();
            txt3Reg1.Text = mbRegs[ECITIPOLL3_1].ToString();
            txt3Reg2.Text = mbRegs[ECITIPOLL3_2].ToString();
            txt3Reg3.Text = mbRegs[ECITIPOLL3_3].ToString();
            txt3Reg4.Text = mbRegs[ECITIPOLL3_4].ToString();
            txt3Reg5.Text = mbRegs[ECITIPOLL3_5].ToString();
            txt3Reg6.Text = mbRegs[ECITIPOLL3_6].ToString();
            txt3Reg7.Text = mbRegs[ECITIPOLL3_7].ToString();
            txt3Reg8.Text = mbRegs[ECITIPOLL3_8].ToString();
            txt3Reg9.Text = mbRegs[ECITIPOLL3_9].ToString();
            txt3Reg10.Text = mbRegs[ECITIPOLL3_10].ToString();
            txt3Reg11.Text = mbRegs[ECITIPOLL3_11].ToString();
            txt3Reg12.Text = mbRegs[ECITIPOLL3_12].ToString();
            txtCitiPollID.Text = mbRegs[ECITIPOLLID].ToString();
            txtCitiPollRate.Text = mbRegs[ECITIPOLLRATE].ToString();
            txtCitiEn.Text = (mbRegs[ECITIPOLLENABLED] == 1) ? "Enabled" : "Disabled";

            //update tooltype display
            if (mbRegs[ETOOLTYPE] > 0)
            {
                // A tooltype register value of n selects combo item n-1. A value larger than the
                // item count throws ArgumentOutOfRangeException.
                txtTooltype.Text = cmbTooltype.Items[mbRegs[ETOOLTYPE] - 1].ToString();
            }
            else
            {
                txtTooltype.Text = "0";
            }

            //uothod comms indicator
            switch (mbRegs[VALERTSTATE])
            {
                case ALERT_OK:
                    txtDHComms.Text = "OK";
                    break;
                case ALERT_INIT:
                    txtDHComms.Text = "Connecting";
                    break;
                case ALERT_OPEN:
                    txtDHComms.Text = "Open Circuit";
                    break;
                case ALERT_SHORT:
                    txtDHComms.Text = "Short Circuit";
                    break;
                case ALERT_DECODE:
                    txtDHComms.Text = "Lost";
                    break;
                default:
                    txtDHComms.Text = "unknown";
                    break;
            }

            //Update PSI Decimal Point Display
            switch (mbRegs[EPSIRANGE])
            {
                case PSI500:
                    txtPSI.Text = "500"; 
                    break;
                case PSI1000:
                    txtPSI.Text = "1000"; 
                    break;
                case PSI3000:
                    txtPSI.Text = "3000"; 
                    break;
                case PSI5000:
                    txtPSI.Text = "5000"; 
                    break;
                case PSI6000:
                    txtPSI.Text = "6000"; 
                    break;
                case PSI8000:
                    txtPSI.Text = "8000";
                    break;
                case PSI10000:
                    txtPSI.Text = "10000"; 
                    break;
                default:
                    txtPSI.Text = "invalid"; 
                    break;
            }

            //Update Compatibility Mode
            if (mbRegs[ECRAPMODE] == 2989)
            {
                textBoxCrap.Text = "Missing channels, low resolution, low accuracy GE Apollo VSD / grc compatibility mode. Call GE to upgrade VSD S/W to support ACE";
                textBoxCrap.BackColor = System.Drawing.Color.PeachPuff; 
                button6.Text = "Borets VSD downgrade";
            }
            else if (mbRegs[ECRAPMODE] == 3499)
            {
                textBoxCrap.Text = "Low resolution, missing channels, low accuracy Borets compatibility mode. Call Borets to upgrade VSD S/W to support ACE";
                textBoxCrap.BackColor = System.Drawing.Color.Pink; 
                button6.Text = "UPGRADE To ACE Registers";

            }
            else
            {
                textBoxCrap.Text = "Normal ACE Full Function, High Accuracy, High Resolution and Metric Register Support Mode.     Good Choice!";
                textBoxCrap.BackColor = System.Drawing.Color.PaleGreen;
                // When register 200 is 38 or less, button6 is not changed and keeps its previous
                // text.
                if (mbRegs[VSWVERSION] > 38)               // show for firmware 3.9 and higher
                    button6.Text = "GE Apollo VSD downgrade";
            }

            //update volatile displays
            txtVolatile1.Text = mbRegs[VUSERVOLATILE1].ToString();
            txtVolatile2.Text = mbRegs[VUSERVOLATILE2].ToString();
            txtVolatile3.Text = mbRegs[VUSERVOLATILE3].ToString();
            txtVolatile4.Text = mbRegs[VUSERVOLATILE4].ToString();
            txtVolatile5.Text = mbRegs[VUSERVOLATILE5].ToString();
            txtVolatile6.Text = mbRegs[VUSERVOLATILE6].ToString();
            txtVolatile7.Text = mbRegs[VUSERVOLATILE7].ToString();
            txtVolatile8.Text = mbRegs[VUSERVOLATILE8].ToString();

            txtStatic1.Text = mbRegs[EUSERSTATIC1].ToString();
            txtStatic2.Text = mbRegs[EUSERSTATIC2].ToString();
            txtStatic3.Text = mbRegs[EUSERSTATIC3].ToString();
            txtStatic4.Text = mbRegs[EUSERSTATIC4].ToString();
            txtStatic5.Text = mbRegs[EUSERSTATIC5].ToString();
            txtStatic6.Text = mbRegs[EUSERSTATIC6].ToString();
            txtStatic7.Text = mbRegs[EUSERSTATIC7].ToString();
            txtStatic8.Text = mbRegs[EUSERSTATIC8].ToString();

            //update uothod displays
            val = mbRegs[VDHVALUE1];
            valm = (ushort)(val / 10);
            vall = (ushort)(val % 10);
            txtDHValue1.Text = valm.ToString() + "." + vall.ToString();
            val = mbRegs[VHDHVALUE1];
            valm = (ushort)(val / 10);
            vall = (ushort)(val % 10);
            txtHDHValue1.Text = valm.ToString() + "." + vall.ToString();
            val = mbRegs[EHEDHVALUE1];
            valm = (ushort)(val / 10);
            vall = (ushort)(val % 10);
            txtHEDHValue1.Text = valm.ToString() + "." + vall.ToString();

            txtDHValue2.Text = mbRegs[VDHVALUE2].ToString();
            txtHDHValue2.Text = mbRegs[VHDHVALUE2].ToString();
            txtHEDHValue2.Text = mbRegs[EHEDHVALUE2].ToString();

            val = mbRegs[VDHVALUE3];
            valm = (ushort)(val / 10);
            vall = (ushort)(val % 10);
            txtDHValue3.Text = valm.ToString() + "." + vall.ToString();
            val = mbRegs[VHDHVALUE3];
            valm = (ushort)(val / 10);
            vall = (ushort)(val % 10);
            txtHDHValue3.Text = valm.ToString() + "." + vall.ToString();
            val = mbRegs[EHEDHVALUE3];
            valm = (ushort)(val / 10);
            vall = (ushort)(val % 10);
            txtHEDHValue3.Text = valm.ToString() + "." + vall.ToString();

            val = mbRegs[VDHVALUE4];
            // Example: a register value of 12345 becomes 12, then remainder 345, and shows as
            // "12.345". The D3 format keeps leading zeros, so 7 shows as "0.007".
            valm = (ushort)(val / 1000);
            vall = (ushort)(val % 1000);
            txtDHValue4.Text = valm.ToString() + "." + vall.ToString("D3");
            val = mbRegs[VHDHVALUE4];
            valm = (ushort)(val / 1000);
            vall = (ushort)(val % 1000);
            txtHDHValue4.Text = valm.ToString() + "." + vall.ToString("D3");
            val = mbRegs[EHEDHVALUE4];
            valm = (ushort)(val / 1000);
            vall = (ushort)(val % 1000);
            txtHEDHValue4.Text = valm.ToString() + "." + vall.ToString("D3");

            val = mbRegs[VDHVALUE5];
            valm = (ushort)(val / 1000);
            vall = (ushort)(val % 1000);
            txtDHValue5.Text = valm.ToString() + "." + vall.ToString("D3");
            val = mbRegs[VHDHVALUE5];
            valm = (ushort)(val / 1000);
            vall = (ushort)(val % 1000);
            txtHDHValue5.Text = valm.ToString() + "." + vall.ToString("D3");
            val = mbRegs[EHEDHVALUE5];
            valm = (ushort)(val / 1000);
            vall = (ushort)(val % 1000);
            txtHEDHValue5.Text = valm.ToString() + "." + vall.ToString("D3");

            txtDHValue6.Text = mbRegs[VDHVALUE6].ToString();
            txtHDHValue6.Text = mbRegs[VHDHVALUE6].ToString();
            txtHEDHValue6.Text = mbRegs[EHEDHVALUE6].ToString();

            val = mbRegs[VDHVALUE7];
            valm = (ushort)(val / 10);
            vall = (ushort)(val % 10);
            txtDHValue7.Text = valm.ToString() + "." + vall.ToString();
            val = mbRegs[VHDHVALUE7];
            valm = (ushort)(val / 10);
            vall = (ushort)(val % 10);
            txtHDHValue7.Text = valm.ToString() + "." + vall.ToString();
            val = mbRegs[EHEDHVALUE7];
            valm = (ushort)(val / 10);
            vall = (ushort)(val % 10);
            txtHEDHValue7.Text = valm.ToString() + "." + vall.ToString();

            val = mbRegs[VDHVALUE8];
            valm = (ushort)(val / 10);
            vall = (ushort)(val % 10);
            txtDHValue8.Text = valm.ToString() + "." + vall.ToString();
            val = mbRegs[VHDHVALUE8];
            valm = (ushort)(val / 10);
            vall = (ushort)(val % 10);
            txtHDHValue8.Text = valm.ToString() + "." + vall.ToString();
            val = mbRegs[EHEDHVALUE8];
            valm = (ushort)(val / 10);
            vall = (ushort)(val % 10);
            txtHEDHValue8.Text = valm.ToString() + "." + vall.ToString();




            if (mbRegs[ESRU2TYPE] == ESRU2TYPE_PREMIUM)
            {
                val = mbRegs[VINSVALUE];
                // Insulation is read only when the type register is 0x7AA3. Values are in kilohms,
                // and the text clamps at both ends, above 60000 and below 50.
                if (val > 60000)
                    txtInsValue.Text = "> 60 Meg Ohm";
                else if (val < 50)
                    txtInsValue.Text = "< 50,000 Ohms";
                else
                    txtInsValue.Text = val.ToString() + " KOhm";
            }
            else
            {
                txtInsValue.Text = "Not Detected";
            }

            //update site display
            if ((mbRegs[ESITE1] != 0x0000) && (mbRegs[ESITE2] != 0x0000) && (mbRegs[ESITE3] != 0x0000) && (mbRegs[ESITE4] != 0x0000))
            {
                char[] siteChars = new[] { (char)mbRegs[ESITE1], (char)mbRegs[ESITE2], (char)mbRegs[ESITE3], (char)mbRegs[ESITE4] };
                txtSite.Text = new string(siteChars);
            }
            else
            {
                txtSite.Text = "----";
            }

            //update SRU2 S/N and firmware version
            txtSRU2SNNowUser.Text = mbRegs[VSERIALNUMBERUP].ToString("D");
            txtHWVersion.Text = mbRegs[EHWVERSION].ToString("D");
            txtSRU2SNNowFactory.Text = mbRegs[VSERIALNUMBERUP].ToString("D");
            val = mbRegs[VSWVERSION];
            valm = (ushort)(val / 10);
            vall = (ushort)(val % 10);
            txtSRU2FW_factory.Text = valm.ToString() + "." + vall.ToString();
            val = mbRegs[VDISPSWVERSION];
            valm = (ushort)(val / 10);
            vall = (ushort)(val % 10);
            txtDispFW_factory.Text = valm.ToString() + "." + vall.ToString();

            //update low pass filter, target
            txtLPF.Text = mbRegs[ELPFFREQ].ToString();
            txtTarget.Text = mbRegs[ETARGETRATIO].ToString();
            txtSetVoltageRam.Text = mbRegs[VSETVOLTAGE].ToString();
            txtSetVoltageEE.Text = mbRegs[ESETVOLTAGE].ToString();

            //update sru2 type
            txtSRU2Type.Text = (mbRegs[ESRU2TYPE] == ESRU2TYPE_LIGHT) ? "Light" : "Standard";
            if (mbRegs[ESRU2TYPE] == ESRU2TYPE_LIGHT) txtSRU2Type.Text = "Light";
            if (mbRegs[ESRU2TYPE] == ESRU2TYPE_STANDARD) txtSRU2Type.Text = "Standard";
            if (mbRegs[ESRU2TYPE] == ESRU2TYPE_PREMIUM) txtSRU2Type.Text = "SRU2/3 with Insulation Monitoring";
            if (mbRegs[ESRU2TYPE] == ESRU2TYPE_ADCM) txtSRU2Type.Text = "ADCM - Advanced Data Communication Module";
        }

        /// <summary>
        /// The overloads forward to the full version. Zero min, max and increment are used for
        /// editors that are not numeric, and an empty initstring is used for editors that are not
        /// text boxes.
        /// </summary>
        private void UpdateOnDeckDisplay(Control current, Control ondeck, ushort address)
        {
            UpdateOnDeckDisplay(current, ondeck, address, 0, 0, 0, 0, "");
        }
        private void UpdateOnDeckDisplay(Control current, Control ondeck, ushort address, decimal nummin, decimal nummax)
        {
            UpdateOnDeckDisplay(current, ondeck, address, nummin, nummax, 1, 0, "");
        }
        private void UpdateOnDeckDisplay(Control current, Control ondeck, ushort address, decimal nummin, decimal nummax, decimal numinc, int numplaces)
        {
            UpdateOnDeckDisplay(current, ondeck, address, nummin, nummax, numinc, numplaces, "");
        }
        private void UpdateOnDeckDisplay(Control current, Control ondeck, ushort address, string initstring)
        {
            UpdateOnDeckDisplay(current, ondeck, address, 0, 0, 0, 0, initstring);
        }
        /// <summary>
        /// The on-deck editor turns light green whenever its text differs from the current value.
        /// The first time a valid cache is seen, each address is seeded once, driven by
        /// mbOndecksInited[address]. A ComboBox takes the current text if empty. A NumericUpDown
        /// takes the register times numinc if its value is out of range. A TextBox takes initstring
        /// if empty. After that, only the numeric limits are kept in step, so user edits are never
        /// overwritten.
        /// </summary>
        private void UpdateOnDeckDisplay(Control current, Control ondeck, ushort address, decimal nummin, decimal nummax, decimal numinc, int numplaces, string initstring)
        {
            ondeck.BackColor = (ondeck.Text == current.Text) ? Color.White : Color.LightGreen;

            if (mbRegsInited && !mbOndecksInited[address])
            {
                if (address == 1070)
                {
                    address++;
                    address--;
                }
                if (ondeck.GetType() == typeof(ComboBox))
                {
                    if (ondeck.Text == "")
                    {
                        ondeck.Text = current.Text;
                    }
                }

                if (ondeck.GetType() == typeof(NumericUpDown))
                {
                    NumericUpDown ondeckx = (NumericUpDown)ondeck;

                    if ((ondeckx.Value < nummin) || (ondeckx.Value > nummax))
                    {
                        ondeckx.Minimum = nummin;
                        ondeckx.Maximum = nummax;
                        ondeckx.Increment = numinc;
                        ondeckx.DecimalPlaces = numplaces;
                        // If register times increment falls outside the new min and max, setting
                        // Value throws ArgumentOutOfRangeException.
                        ondeckx.Value = mbRegs[address] * numinc;
                    }
                }

                if ((ondeck.GetType() == typeof(TextBox)) || (ondeck.GetType() == typeof(MaskedTextBox)))
                {
                    if (ondeck.Text == "")
                    {
                        ondeck.Text = initstring;
                    }
                }

                mbOndecksInited[address] = true;
            }
            if (mbOndecksInited[address])
            {
                if (ondeck.GetType() == typeof(NumericUpDown))
                {
                    NumericUpDown ondeckx = (NumericUpDown)ondeck;
                    if (ondeckx.Minimum != nummin) ondeckx.Minimum = nummin;
                    if (ondeckx.Maximum != nummax) ondeckx.Maximum = nummax;
                    if (ondeckx.Increment != numinc) ondeckx.Increment = numinc;
                    if (ondeckx.DecimalPlaces != numplaces) ondeckx.DecimalPlaces = numplaces;
                }
            }
        }
    }
}
