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
            private uint[] mbSerialUpdates = new uint[3];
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
            if ((results[0] == 0x0000) && (results[1] == 0x0003))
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
            Console.WriteLine("tx: " + mb.GetString(1, 6));
            Console.WriteLine("rx: " + mb.GetString(2, 6));
            Console.WriteLine("res: " + mb.GetString(results, 6));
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
                    bytecount = mb.SendCmd16(writer, id, 89, 6, newTime);
                    results = mb.GetModbusResponse(reader, bytecount);
                    UpdateRegs(results);
                    PrintBuffs(results);
                    if (results[0] != 0x0000) return results;

                    bytecount = mb.SendCmd6(writer, id, 95, 54321);
                    results = mb.GetModbusResponse(reader, bytecount);
                    UpdateRegs(results);
                    PrintBuffs(results);
                    if (results[0] != 0x0000) return results;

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
            if (results[0] != 0x0000) return results;

            bytecount = mb.SendCmd3(writer, id, 100, 100);
            results = mb.GetModbusResponse(reader, bytecount);
            UpdateRegs(results);
            PrintBuffs(results);
            if (results[0] != 0x0000) return results;

            bytecount = mb.SendCmd3(writer, id, 200, 50);
            results = mb.GetModbusResponse(reader, bytecount);
            UpdateRegs(results);
            PrintBuffs(results);
            if (results[0] != 0x0000) return results;

            bytecount = mb.SendCmd3(writer, id, 1000, 100);
            results = mb.GetModbusResponse(reader, bytecount);
            UpdateRegs(results);
            PrintBuffs(results);
            if (results[0] != 0x0000) return results;

            bytecount = mb.SendCmd3(writer, id, 1100, 51);
            results = mb.GetModbusResponse(reader, bytecount);
            UpdateRegs(results);
            PrintBuffs(results);
            if (results[0] != 0x0000) return results;

            // Queued writes are grouped into Modbus function 16 bursts. Each burst starts at a
            // ready register and covers at most 100 registers. wrstart keeps moving to the last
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
                            int wrstart = rp;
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
                                    wrstart = rs;
                                }
                            }
                            // The burst length runs from rp through the last ready register, gaps
                            // included.
                            ushort[] outvals = new ushort[wrstart - rp + 1];
                            Array.Copy(newConfigRegValue, rp, outvals, 0, outvals.Length);
                            bytecount = mb.SendCmd16(writer, id, (ushort)(rp), (ushort)(outvals.Length), outvals);
                            results = mb.GetModbusResponse(reader, bytecount);
                            PrintBuffs(results);
                            // Ready flags are cleared only after the unit accepts the burst. If
                            // the write fails, every flag stays set and the whole queue is sent
                            // again next cycle.
                            if (results[0] != 0x0000) return results;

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
                    bytecount = mb.SendCmd6(writer, id, (ushort)(1000 + 61), 48879);
                    results = mb.GetModbusResponse(reader, bytecount);
                    PrintBuffs(results);
                    bytecount = mb.SendCmd6(writer, id, (ushort)(1000 + 0), newSRU2SN);
                    results = mb.GetModbusResponse(reader, bytecount);
                    PrintBuffs(results);
                    bytecount = mb.SendCmd6(writer, id, (ushort)(1000 + 62), newHWVersion);
                    results = mb.GetModbusResponse(reader, bytecount);
                    PrintBuffs(results);
                    bytecount = mb.SendCmd6(writer, id, (ushort)(1000 + 150), newSRU2Type);
                    results = mb.GetModbusResponse(reader, bytecount);
                    PrintBuffs(results);

                    // When factory clear is chosen, also writes 22 to register 1028 and 0 to
                    // register 1014.
                    if (newSRU2FactoryClear)
                    {
                        bytecount = mb.SendCmd6(writer, id, 1028, 22);
                        results = mb.GetModbusResponse(reader, bytecount);
                        PrintBuffs(results);
                        bytecount = mb.SendCmd6(writer, id, 1014, 0);
                        results = mb.GetModbusResponse(reader, bytecount);
                        PrintBuffs(results);
                    }

                    // Only the status of the last write in this group decides whether
                    // newSRU2SNReady is cleared. A failure earlier in the group is not seen here.
                    if (results[0] != 0x0000) return results;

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
                            WaitHandle wHandle = result.AsyncWaitHandle;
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
                        if (results[0] == 0x0000)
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
                            sernum = 0;
                        }
                        else if (rbSerial485.Checked)
                        {
                            sernum = 1;
                        }
                        else
                        {
                            sernum = 2;
                        }

                        // Closes the two serial ports that are not in use, so that switching the
                        // radio button frees their COM ports.
                        for (int i = 0; i < 3; i++)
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
                            if (results[0] == 0x0000)
                            {
                                mbSerialUpdates[sernum]++;
                                mbRegsInited = true;
                            }
                    }
                    else
                    {
                        results = new ushort[1];
                        results[0] = 5;
                    }
                }
                catch (Exception e)
                {
                    results = new ushort[1];
                    results[0] = 5;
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

            newSerialPorts = new SerialPort[3];
            mbSerialPorts = new SerialPort[3];
            for (int i = 0; i < 3; i++)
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
            val = mbRegs[200];
            valm = (ushort)(val / 10);
            vall = (ushort)(val % 10);
            txtSRU2FW_user.Text = valm.ToString() + "." + vall.ToString();
            txtFW_user.Text = valm.ToString() + "." + vall.ToString();
            val = mbRegs[202];
            valm = (ushort)(val / 10);
            vall = (ushort)(val % 10);
            txtDispFW_user.Text = valm.ToString() + "." + vall.ToString();

            //update outputs
            txtAn1Reg.Text = mbRegs[1035].ToString();
            txtAn1PV1.Text = mbRegs[1036].ToString();
            txtAn1PV2.Text = mbRegs[1037].ToString();
            txtAn1Out1.Text = mbRegs[1038].ToString();
            txtAn1Out2.Text = mbRegs[1039].ToString();
            txtAn2Reg.Text = mbRegs[1040].ToString();
            txtAn2PV1.Text = mbRegs[1041].ToString();
            txtAn2PV2.Text = mbRegs[1042].ToString();
            txtAn2Out1.Text = mbRegs[1043].ToString();
            txtAn2Out2.Text = mbRegs[1044].ToString();
            txtAn3Reg.Text = mbRegs[1045].ToString();
            txtAn3PV1.Text = mbRegs[1046].ToString();
            txtAn3PV2.Text = mbRegs[1047].ToString();
            txtAn3Out1.Text = mbRegs[1048].ToString();
            txtAn3Out2.Text = mbRegs[1049].ToString();
            txtAn4Reg.Text = mbRegs[1050].ToString();
            txtAn4PV1.Text = mbRegs[1051].ToString();
            txtAn4PV2.Text = mbRegs[1052].ToString();
            txtAn4Out1.Text = mbRegs[1053].ToString();
            txtAn4Out2.Text = mbRegs[1054].ToString();
            txtRly1Reg.Text = mbRegs[1029].ToString();
            txtRly1On.Text = mbRegs[1030].ToString();
            txtRly1Off.Text = mbRegs[1031].ToString();
            txtRly2Reg.Text = mbRegs[1032].ToString();
            txtRly2On.Text = mbRegs[1033].ToString();
            txtRly2Off.Text = mbRegs[1034].ToString();

            //update comm displays
            txtIPEnable.Text = (mbRegs[1018] == 1) ? "Enabled" : "Disabled";
            txtIPAddr1.Text = mbRegs[1019].ToString();
            txtIPAddr2.Text = mbRegs[1020].ToString();
            txtIPAddr3.Text = mbRegs[1021].ToString();
            txtIPAddr4.Text = mbRegs[1022].ToString();
            txtIPNM1.Text = mbRegs[1023].ToString();
            txtIPNM2.Text = mbRegs[1024].ToString();
            txtIPNM3.Text = mbRegs[1025].ToString();
            txtIPNM4.Text = mbRegs[1026].ToString();
            txtIPPort.Text = mbRegs[1027].ToString();
            txtIPPort2.Text = mbRegs[1063].ToString();
            txtMBBaud.Text = mbRegs[1017].ToString();
            txtMBGap.Text = mbRegs[1016].ToString();
            txtMBID.Text = mbRegs[1015].ToString();
            txtMBGap2.Text = mbRegs[1016].ToString();
            txtMBBaud2.Text = mbRegs[1017].ToString();
            txtMBID2.Text = mbRegs[1015].ToString();

            //update citipool displays
            txt1Reg1.Text = mbRegs[1070].ToString();
            txt1Reg2.Text = mbRegs[1071].ToString();
            txt1Reg3.Text = mbRegs[1072].ToString();
            txt1Reg4.Text = mbRegs[1073].ToString();
            txt1Reg5.Text = mbRegs[1074].ToString();
            txt1Reg6.Text = mbRegs[1075].ToString();
            txt1Reg7.Text = mbRegs[1076].ToString();
            txt1Reg8.Text = mbRegs[1077].ToString();
            txt1Reg9.Text = mbRegs[1078].ToString();
            txt1Reg10.Text = mbRegs[1079].ToString();
            txt1Reg11.Text = mbRegs[1080].ToString();
            txt1Reg12.Text = mbRegs[1081].ToString();
            txt2Reg1.Text = mbRegs[1082].ToString();
            txt2Reg2.Text = mbRegs[1083].ToString();
            txt2Reg3.Text = mbRegs[1084].ToString();
            txt2Reg4.Text = mbRegs[1085].ToString();
            txt2Reg5.Text = mbRegs[1086].ToString();
            txt2Reg6.Text = mbRegs[1087].ToString();
            txt2Reg7.Text = mbRegs[1088].ToString();
            txt2Reg8.Text = mbRegs[1089].ToString();
            txt2Reg9.Text = mbRegs[1090].ToString();
            txt2Reg10.Text = mbRegs[1091].ToString();
            txt2Reg11.Text = mbRegs[1092].ToString();
            txt2Reg12.Text = mbRegs[1093].ToString();
            txt3Reg1.Text = mbRegs[1094].ToString();
            txt3Reg2.Text = mbRegs[1095].ToString();
            txt3Reg3.Text = mbRegs[1096].ToString();
            txt3Reg4.Text = mbRegs[1097].ToString();
            txt3Reg5.Text = mbRegs[1098].ToString();
            txt3Reg6.Text = mbRegs[1099].ToString();
            txt3Reg7.Text = mbRegs[1100].ToString();
            txt3Reg8.Text = mbRegs[1101].ToString();
            txt3Reg9.Text = mbRegs[1102].ToString();
            txt3Reg10.Text = mbRegs[1103].ToString();
            txt3Reg11.Text = mbRegs[1104].ToString();
            txt3Reg12.Text = mbRegs[1105].ToString();
            txtCitiPollID.Text = mbRegs[1106].ToString();
            txtCitiPollRate.Text = mbRegs[1108].ToString();
            txtCitiEn.Text = (mbRegs[1107] == 1) ? "Enabled" : "Disabled";

            //update tooltype display
            if (mbRegs[1003] > 0)
            {
                // A tooltype register value of n selects combo item n-1. A value larger than the
                // item count throws ArgumentOutOfRangeException.
                txtTooltype.Text = cmbTooltype.Items[mbRegs[1003] - 1].ToString();
            }
            else
            {
                txtTooltype.Text = "0";
            }

            //uothod comms indicator
            switch (mbRegs[97])
            {
                case 0:
                    txtDHComms.Text = "OK";
                    break;
                case 1:
                    txtDHComms.Text = "Connecting";
                    break;
                case 2:
                    txtDHComms.Text = "Open Circuit";
                    break;
                case 3:
                    txtDHComms.Text = "Short Circuit";
                    break;
                case 4:
                    txtDHComms.Text = "Lost";
                    break;
                default:
                    txtDHComms.Text = "unknown";
                    break;
            }

            //Update PSI Decimal Point Display
            switch (mbRegs[1005])
            {
                case 5:
                    txtPSI.Text = "500"; 
                    break;
                case 2:
                    txtPSI.Text = "1000"; 
                    break;
                case 1:
                    txtPSI.Text = "3000"; 
                    break;
                case 0:
                    txtPSI.Text = "5000"; 
                    break;
                case 4:
                    txtPSI.Text = "6000"; 
                    break;
                case 3:
                    txtPSI.Text = "8000";
                    break;
                case 6:
                    txtPSI.Text = "10000"; 
                    break;
                default:
                    txtPSI.Text = "invalid"; 
                    break;
            }

            //Update Compatibility Mode
            if (mbRegs[1066] == 2989)
            {
                textBoxCrap.Text = "Missing channels, low resolution, low accuracy GE Apollo VSD / grc compatibility mode. Call GE to upgrade VSD S/W to support ACE";
                textBoxCrap.BackColor = System.Drawing.Color.PeachPuff; 
                button6.Text = "Borets VSD downgrade";
            }
            else if (mbRegs[1066] == 3499)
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
                if (mbRegs[200] > 38)               // show for firmware 3.9 and higher
                    button6.Text = "GE Apollo VSD downgrade";
            }

            //update volatile displays
            txtVolatile1.Text = mbRegs[110].ToString();
            txtVolatile2.Text = mbRegs[111].ToString();
            txtVolatile3.Text = mbRegs[112].ToString();
            txtVolatile4.Text = mbRegs[113].ToString();
            txtVolatile5.Text = mbRegs[114].ToString();
            txtVolatile6.Text = mbRegs[115].ToString();
            txtVolatile7.Text = mbRegs[116].ToString();
            txtVolatile8.Text = mbRegs[117].ToString();

            txtStatic1.Text = mbRegs[1110].ToString();
            txtStatic2.Text = mbRegs[1111].ToString();
            txtStatic3.Text = mbRegs[1112].ToString();
            txtStatic4.Text = mbRegs[1113].ToString();
            txtStatic5.Text = mbRegs[1114].ToString();
            txtStatic6.Text = mbRegs[1115].ToString();
            txtStatic7.Text = mbRegs[1116].ToString();
            txtStatic8.Text = mbRegs[1117].ToString();

            //update uothod displays
            val = mbRegs[0];
            valm = (ushort)(val / 10);
            vall = (ushort)(val % 10);
            txtDHValue1.Text = valm.ToString() + "." + vall.ToString();
            val = mbRegs[38];
            valm = (ushort)(val / 10);
            vall = (ushort)(val % 10);
            txtHDHValue1.Text = valm.ToString() + "." + vall.ToString();
            val = mbRegs[1006];
            valm = (ushort)(val / 10);
            vall = (ushort)(val % 10);
            txtHEDHValue1.Text = valm.ToString() + "." + vall.ToString();

            txtDHValue2.Text = mbRegs[1].ToString();
            txtHDHValue2.Text = mbRegs[39].ToString();
            txtHEDHValue2.Text = mbRegs[1007].ToString();

            val = mbRegs[2];
            valm = (ushort)(val / 10);
            vall = (ushort)(val % 10);
            txtDHValue3.Text = valm.ToString() + "." + vall.ToString();
            val = mbRegs[40];
            valm = (ushort)(val / 10);
            vall = (ushort)(val % 10);
            txtHDHValue3.Text = valm.ToString() + "." + vall.ToString();
            val = mbRegs[1008];
            valm = (ushort)(val / 10);
            vall = (ushort)(val % 10);
            txtHEDHValue3.Text = valm.ToString() + "." + vall.ToString();

            val = mbRegs[3];
            // Example: a register value of 12345 becomes 12, then remainder 345, and shows as
            // "12.345". The D3 format keeps leading zeros, so 7 shows as "0.007".
            valm = (ushort)(val / 1000);
            vall = (ushort)(val % 1000);
            txtDHValue4.Text = valm.ToString() + "." + vall.ToString("D3");
            val = mbRegs[41];
            valm = (ushort)(val / 1000);
            vall = (ushort)(val % 1000);
            txtHDHValue4.Text = valm.ToString() + "." + vall.ToString("D3");
            val = mbRegs[1009];
            valm = (ushort)(val / 1000);
            vall = (ushort)(val % 1000);
            txtHEDHValue4.Text = valm.ToString() + "." + vall.ToString("D3");

            val = mbRegs[4];
            valm = (ushort)(val / 1000);
            vall = (ushort)(val % 1000);
            txtDHValue5.Text = valm.ToString() + "." + vall.ToString("D3");
            val = mbRegs[42];
            valm = (ushort)(val / 1000);
            vall = (ushort)(val % 1000);
            txtHDHValue5.Text = valm.ToString() + "." + vall.ToString("D3");
            val = mbRegs[1010];
            valm = (ushort)(val / 1000);
            vall = (ushort)(val % 1000);
            txtHEDHValue5.Text = valm.ToString() + "." + vall.ToString("D3");

            txtDHValue6.Text = mbRegs[5].ToString();
            txtHDHValue6.Text = mbRegs[43].ToString();
            txtHEDHValue6.Text = mbRegs[1011].ToString();

            val = mbRegs[6];
            valm = (ushort)(val / 10);
            vall = (ushort)(val % 10);
            txtDHValue7.Text = valm.ToString() + "." + vall.ToString();
            val = mbRegs[44];
            valm = (ushort)(val / 10);
            vall = (ushort)(val % 10);
            txtHDHValue7.Text = valm.ToString() + "." + vall.ToString();
            val = mbRegs[1012];
            valm = (ushort)(val / 10);
            vall = (ushort)(val % 10);
            txtHEDHValue7.Text = valm.ToString() + "." + vall.ToString();

            val = mbRegs[7];
            valm = (ushort)(val / 10);
            vall = (ushort)(val % 10);
            txtDHValue8.Text = valm.ToString() + "." + vall.ToString();
            val = mbRegs[45];
            valm = (ushort)(val / 10);
            vall = (ushort)(val % 10);
            txtHDHValue8.Text = valm.ToString() + "." + vall.ToString();
            val = mbRegs[1013];
            valm = (ushort)(val / 10);
            vall = (ushort)(val % 10);
            txtHEDHValue8.Text = valm.ToString() + "." + vall.ToString();




            if (mbRegs[1150] == 0x7AA3)
            {
                val = mbRegs[214];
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
            if ((mbRegs[1057] != 0x0000) && (mbRegs[1058] != 0x0000) && (mbRegs[1059] != 0x0000) && (mbRegs[1060] != 0x0000))
            {
                char[] charchars = new[] { (char)mbRegs[1057], (char)mbRegs[1058], (char)mbRegs[1059], (char)mbRegs[1060] };
                txtSite.Text = new string(charchars);
            }
            else
            {
                txtSite.Text = "----";
            }

            //update SRU2 S/N and firmware version
            txtSRU2SNNowUser.Text = mbRegs[201].ToString("D");
            txtHWVersion.Text = mbRegs[1062].ToString("D");
            txtSRU2SNNowFactory.Text = mbRegs[201].ToString("D");
            val = mbRegs[200];
            valm = (ushort)(val / 10);
            vall = (ushort)(val % 10);
            txtSRU2FW_factory.Text = valm.ToString() + "." + vall.ToString();
            val = mbRegs[202];
            valm = (ushort)(val / 10);
            vall = (ushort)(val % 10);
            txtDispFW_factory.Text = valm.ToString() + "." + vall.ToString();

            //update low pass filter, target
            txtLPF.Text = mbRegs[1001].ToString();
            txtTarget.Text = mbRegs[1004].ToString();
            txtSetVoltageRam.Text = mbRegs[9].ToString();
            txtSetVoltageEE.Text = mbRegs[1002].ToString();

            //update sru2 type
            txtSRU2Type.Text = (mbRegs[1150] == 0xA1B2) ? "Light" : "Standard";
            if (mbRegs[1150] == 0xA1B2) txtSRU2Type.Text = "Light";
            if (mbRegs[1150] == 0x9999) txtSRU2Type.Text = "Standard";
            if (mbRegs[1150] == 0x7AA3) txtSRU2Type.Text = "SRU2/3 with Insulation Monitoring";
            if (mbRegs[1150] == 0x4321) txtSRU2Type.Text = "ADCM - Advanced Data Communication Module";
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
            Color cwhite = Color.White;
            Color clgreen = Color.LightGreen;

            ondeck.BackColor = (ondeck.Text == current.Text) ? cwhite : clgreen;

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
