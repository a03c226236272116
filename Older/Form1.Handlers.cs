/*
 * Keeps the form in step with a cached copy of the unit's registers, `mbRegs`, and turns user
 * edits into pending writes. On each `timer1_Tick` the panels, the type label, the edit boxes and
 * the status, counter and clock fields are refreshed from that cache. The send buttons and the
 * serial-number and time buttons do not write anything themselves. They fill shared buffers
 * (`newConfigRegValue` and ready flags, `newTime`, the `newSRU2*` fields) and then raise a ready
 * flag while holding the lock that guards that buffer. The port dialogs get working copies
 * (`newSerialPorts`, `newIpPort`, `newTcpPort`), so the active `mb*` settings stay as they are
 * while the dialog is open.
 */
using System;
using System.Collections.Generic;
using System.Security.Cryptography;
using System.Windows.Forms;
using System.IO.Ports;

namespace SRU2Config
{
    public partial class Form1 : Form
    {
        
        /// <summary>
        /// Pairs each display box and its edit control with the register that feeds it, and passes
        /// a range for numeric controls. The IP octets and netmask use 0 to 255, the Modbus gap 2
        /// to 2000, LPF 5 to 50000 and target 0 to 100. The register numbers here match those that
        /// `btnSendConfigUser_Click` and `btnSendConfigFactory_Click` queue, so a change of address
        /// must be made in both places.
        /// </summary>
        private void UpdateOnDeckDisplays()
        {
            UpdateOnDeckDisplay(txtAn1Reg, numAn1Reg, 1035, 0, 65535);
            UpdateOnDeckDisplay(txtAn1PV1, numAn1PV1, 1036, 0, 65535);
            UpdateOnDeckDisplay(txtAn1PV2, numAn1PV2, 1037, 0, 65535);
            UpdateOnDeckDisplay(txtAn1Out1, numAn1Out1, 1038, 0, 65535);
            UpdateOnDeckDisplay(txtAn1Out2, numAn1Out2, 1039, 0, 65535);
            UpdateOnDeckDisplay(txtAn2Reg, numAn2Reg, 1040, 0, 65535);
            UpdateOnDeckDisplay(txtAn2PV1, numAn2PV1, 1041, 0, 65535);
            UpdateOnDeckDisplay(txtAn2PV2, numAn2PV2, 1042, 0, 65535);
            UpdateOnDeckDisplay(txtAn2Out1, numAn2Out1, 1043, 0, 65535);
            UpdateOnDeckDisplay(txtAn2Out2, numAn2Out2, 1044, 0, 65535);
            UpdateOnDeckDisplay(txtAn3Reg, numAn3Reg, 1045, 0, 65535);
            UpdateOnDeckDisplay(txtAn3PV1, numAn3PV1, 1046, 0, 65535);
            UpdateOnDeckDisplay(txtAn3PV2, numAn3PV2, 1047, 0, 65535);
            UpdateOnDeckDisplay(txtAn3Out1, numAn3Out1, 1048, 0, 65535);
            UpdateOnDeckDisplay(txtAn3Out2, numAn3Out2, 1049, 0, 65535);
            UpdateOnDeckDisplay(txtAn4Reg, numAn4Reg, 1050, 0, 65535);
            UpdateOnDeckDisplay(txtAn4PV1, numAn4PV1, 1051, 0, 65535);
            UpdateOnDeckDisplay(txtAn4PV2, numAn4PV2, 1052, 0, 65535);
            UpdateOnDeckDisplay(txtAn4Out1, numAn4Out1, 1053, 0, 65535);
            UpdateOnDeckDisplay(txtAn4Out2, numAn4Out2, 1054, 0, 65535);

            UpdateOnDeckDisplay(txtRly1Reg, numRly1Reg, 1029, 0, 65535);
            UpdateOnDeckDisplay(txtRly1On, numRly1On, 1030, 0, 65535);
            UpdateOnDeckDisplay(txtRly1Off, numRly1Off, 1031, 0, 65535);

            UpdateOnDeckDisplay(txtRly2Reg, numRly2Reg, 1032, 0, 65535);
            UpdateOnDeckDisplay(txtRly2On, numRly2On, 1033, 0, 65535);
            UpdateOnDeckDisplay(txtRly2Off, numRly2Off, 1034, 0, 65535);

            UpdateOnDeckDisplay(txtIPEnable, cmbIPEnable, 1018);
            UpdateOnDeckDisplay(txtIPAddr1, numIPAddr1, 1019, 0, 255);
            UpdateOnDeckDisplay(txtIPAddr2, numIPAddr2, 1020, 0, 255);
            UpdateOnDeckDisplay(txtIPAddr3, numIPAddr3, 1021, 0, 255);
            UpdateOnDeckDisplay(txtIPAddr4, numIPAddr4, 1022, 0, 255);
            UpdateOnDeckDisplay(txtIPNM1, numIPNM1, 1023, 0, 255);
            UpdateOnDeckDisplay(txtIPNM2, numIPNM2, 1024, 0, 255);
            UpdateOnDeckDisplay(txtIPNM3, numIPNM3, 1025, 0, 255);
            UpdateOnDeckDisplay(txtIPNM4, numIPNM4, 1026, 0, 255);
            UpdateOnDeckDisplay(txtIPPort, numIPPort, 1027, 0, 65535);
            UpdateOnDeckDisplay(txtIPPort2, numIPPort2, 1063, 0, 65535);
            UpdateOnDeckDisplay(txtMBBaud, cmbMBBaud, 1017);
            UpdateOnDeckDisplay(txtMBGap, numMBGap, 1016, 2, 2000);
            UpdateOnDeckDisplay(txtMBID, numMBID, 1015, 0, 65535);
            UpdateOnDeckDisplay(txtTooltype, cmbTooltype, 1003);
            UpdateOnDeckDisplay(txtPSI, cmbPSI, 1005);
            
            // Registers 110 to 117 are low addresses, apart from the 1000-range block. The same
            // addresses are queued at the end of `btnSendConfigUser_Click`.
            UpdateOnDeckDisplay(txtVolatile1, numVolatile1, 110, 0, 65535);
            UpdateOnDeckDisplay(txtVolatile2, numVolatile2, 111, 0, 65535);
            UpdateOnDeckDisplay(txtVolatile3, numVolatile3, 112, 0, 65535);
            UpdateOnDeckDisplay(txtVolatile4, numVolatile4, 113, 0, 65535);
            UpdateOnDeckDisplay(txtVolatile5, numVolatile5, 114, 0, 65535);
            UpdateOnDeckDisplay(txtVolatile6, numVolatile6, 115, 0, 65535);
            UpdateOnDeckDisplay(txtVolatile7, numVolatile7, 116, 0, 65535);
            UpdateOnDeckDisplay(txtVolatile8, numVolatile8, 117, 0, 65535);
            
            UpdateOnDeckDisplay(txtStatic1, numStatic1, 1110, 0, 65535);
            UpdateOnDeckDisplay(txtStatic2, numStatic2, 1111, 0, 65535);
            UpdateOnDeckDisplay(txtStatic3, numStatic3, 1112, 0, 65535);
            UpdateOnDeckDisplay(txtStatic4, numStatic4, 1113, 0, 65535);
            UpdateOnDeckDisplay(txtStatic5, numStatic5, 1114, 0, 65535);
            UpdateOnDeckDisplay(txtStatic6, numStatic6, 1115, 0, 65535);
            UpdateOnDeckDisplay(txtStatic7, numStatic7, 1116, 0, 65535);
            UpdateOnDeckDisplay(txtStatic8, numStatic8, 1117, 0, 65535);
            
            // Builds a four-character string from the low registers 1057 to 1060, one register
            // value cast to one char each. The first operand is a bare char, and adding the string
            // to it turns the whole expression into string concatenation.
            UpdateOnDeckDisplay(txtSite, mtxtSite, 1057,
            new char[1] { (char)mbRegs[1057] }[0] + new string(new char[1] { (char)mbRegs[1058] }) + new string(new char[1] { (char)mbRegs[1059] }) + new string(new char[1] { (char)mbRegs[1060] }));
            UpdateOnDeckDisplay(txtSRU2Type, cmbSRU2Type, 1150);

            UpdateOnDeckDisplay(txtLPF, numLPF, 1001, 5, 50000);
            UpdateOnDeckDisplay(txtTarget, numTarget, 1004, 0, 100);

            // Register 9 and register 1002 are shown as separate pairs. They are also queued
            // separately by the factory send button.
            UpdateOnDeckDisplay(txtSetVoltageRam, numSetVoltageRam, 9, 0, 65535);
            UpdateOnDeckDisplay(txtSetVoltageEE, numSetVoltageEE, 1002, 0, 65535);
        }

        /// <summary>
        /// Register 1150 holds the unit type. It uses the same three codes that `button1_Click`
        /// assigns: 41394 for "Light", 39321 for "Standard" and 31395 for insulation monitoring.
        /// </summary>
        private void UpdateTypeDisplay()
        {
            // For the Light code, the relay and analog tab controls are hidden, the IP tab is
            // removed and `pnlTimeHide` is raised. Every other value, including unknown ones, gets
            // the full layout.
            if (mbRegs[1150] == 41394)
            {
                this.pnlTimeHide.BringToFront();
                this.tcRelays.Visible = false;
                // Both branches check `Contains` first, so calling this every tick never adds
                // `tbIP` twice and never removes a tab that is already gone.
                if (this.tcMisc.TabPages.Contains(this.tbIP))
                {
                    this.tcMisc.TabPages.Remove(this.tbIP);
                }
                this.tcAnalog.Visible = false;
            }
            else
            {
                this.pnlTimeHide.SendToBack();
                this.tcRelays.Visible = true;
                if (!this.tcMisc.TabPages.Contains(this.tbIP))
                {
                    this.tcMisc.TabPages.Add(this.tbIP);
                }
                this.tcAnalog.Visible = true;
            }

            // The factory view overrides the type label. If the type code matches none of the
            // three values, the label keeps whatever text it had before.
            if (showFactory)
            {
                lblTabIndicator.Text = STR_FACTORY_SETTINGS;
            }
            else if (mbRegs[1150] == 41394)
            {
                lblTabIndicator.Text = STR_USER_SETTINGS_SRULIGHT;
            }
            else if (mbRegs[1150] == 39321)
            {
                lblTabIndicator.Text = STR_USER_SETTINGS_SRU2;
            }
            else if (mbRegs[1150] == 31395)
            {
                lblTabIndicator.Text = STR_USER_SETTINGS_PREMIUM;
            }            
        }

        /// <summary>
        /// Runs on every timer tick on the UI thread and redraws everything from the cached
        /// registers and counters. The type layout is applied first, so the panels are set before
        /// their contents are refreshed.
        /// </summary>
        private void timer1_Tick(object sender, EventArgs e)
        {
            UpdateTypeDisplay();
            UpdateRunningDisplays();
            UpdateOnDeckDisplays();

            // `commStatus` is compared against `CommStatus` members cast to ushort. Any value not
            // listed here shows "UNKNOWN ERROR".
            switch (commStatus)
            {
                case (ushort)CommStatus.OK:
                    txtStatus.Text = "OK";
                    break;
                case (ushort)CommStatus.ERR_SHORT:
                    txtStatus.Text = "SHORT";
                    break;
                case (ushort)CommStatus.ERR_LONG:
                    txtStatus.Text = "LONG";
                    break;
                case (ushort)CommStatus.ERR_NO_RESPONSE:
                    txtStatus.Text = "NO RESPONSE";
                    break;
                case (ushort)CommStatus.ERR_RX_EXCEPTION:
                    txtStatus.Text = "RX EXCEPTION";
                    break;
                case (ushort)CommStatus.ERR_PORT:
                    txtStatus.Text = "PORT ERROR";
                    break;
                default:
                    txtStatus.Text = "UNKNOWN ERROR";
                    break;
            }

            // The counter indexes follow the serial buttons below: 0 is RS-232, 1 is RS-485 and 2
            // is USB.
            txtSer232Ok.Text = mbSerialUpdates[0].ToString();
            txtSer485Ok.Text = mbSerialUpdates[1].ToString();
            txtSerUsbOk.Text = mbSerialUpdates[2].ToString();
            txtEnetOk.Text = mbEnetUpdates.ToString();
            
            // The unit clock is read from registers 83 to 88 and shown as month/day/year
            // hour:min:sec. Register 84 is the month, 85 the day and 83 the year. Each field is
            // zero-padded to two digits by "D2".
            txtTimeNow.Text = mbRegs[84].ToString("D2") + "/" + mbRegs[85].ToString("D2") + "/" + mbRegs[83].ToString("D2")
                + " " + mbRegs[86].ToString("D2") + ":" + mbRegs[87].ToString("D2") + ":" + mbRegs[88].ToString("D2");

            DateTime pcNow = DateTime.Now;
            // The PC clock uses the same layout so the two fields can be compared side by side.
            // `Year % 100` keeps only the last two digits, and "D2" restores a leading zero, so a
            // year ending in 07 shows as "07".
            txtTimePc.Text = pcNow.Month.ToString("D2") + "/" + pcNow.Day.ToString("D2") + "/" + (pcNow.Year % 100).ToString("D2")
                + " " + pcNow.Hour.ToString("D2") + ":" + pcNow.Minute.ToString("D2") + ":" + pcNow.Second.ToString("D2");

        }

        private void btnEnetConfig_Click(object sender, EventArgs e)
        {
            // take deep copies of Ip and Port (struct copy shallow) in case canceled
            newIpPort.Address = mbIpPort.Address;
            newIpPort.Port = mbIpPort.Port;
            newTcpPort.ReceiveTimeout = mbTcpPort.ReceiveTimeout;

            // The dialog gets the working copies by ref, not `mbTcpPort` or `mbIpPort`, so its
            // edits land in the `new*` fields. Only the address, the port and `ReceiveTimeout` are
            // refreshed from the active settings before it opens.
            EnetConfig ec = new EnetConfig(ref newTcpPort, ref newIpPort);
            ec.StartPosition = FormStartPosition.CenterParent;

            ec.ShowDialog();
        }

        /// <summary>
        /// Tries COM1 to COM32 in turn and keeps each name that opens and closes without an
        /// exception. Ports that are already held open by another program fail to open and are left
        /// out, so the list shows usable ports, not every port that exists.
        /// </summary>
        private List<string> searchPorts()
        {
            List<string> result = new List<string>(32);
            // search all ports

            for (int i = 1; i <= 32; i++)
            {
                string port = "COM" + i.ToString();
                SerialPort p = new SerialPort(port);
                // look for port, and add it if able to be opened

                try
                {
                    p.Open();
                    p.Close();
                    result.Add(port);
                }
                catch (Exception)
                {
                    // do nothing, means port doesn't exist or can't be opened
                }
            }

            return result;
        }

        /// <summary>
        /// Index 0 of the serial port arrays is the RS-232 link. Only the port name, baud rate and
        /// read timeout are copied into the working copy before the dialog edits it.
        /// </summary>
        private void btnSerial232Config_Click(object sender, EventArgs e)
        {
            newSerialPorts[0].PortName = mbSerialPorts[0].PortName;
            newSerialPorts[0].BaudRate = mbSerialPorts[0].BaudRate;
            newSerialPorts[0].ReadTimeout = mbSerialPorts[0].ReadTimeout;

            SerialConfig ser = new SerialConfig(ref newSerialPorts[0], ports);
            ser.StartPosition = FormStartPosition.CenterParent;

            ser.ShowDialog();
        }

        /// <summary>
        /// Same copy-then-edit flow as the RS-232 button, for index 1 (RS-485).
        /// </summary>
        private void btnSerial485Config_Click(object sender, EventArgs e)
        {
            newSerialPorts[1].PortName = mbSerialPorts[1].PortName;
            newSerialPorts[1].BaudRate = mbSerialPorts[1].BaudRate;
            newSerialPorts[1].ReadTimeout = mbSerialPorts[1].ReadTimeout;

            SerialConfig ser = new SerialConfig(ref newSerialPorts[1], ports);
            ser.StartPosition = FormStartPosition.CenterParent;

            ser.ShowDialog();
        }

        /// <summary>
        /// Same copy-then-edit flow, for index 2 (USB).
        /// </summary>
        private void btnSerialUsbConfig_Click(object sender, EventArgs e)
        {
            newSerialPorts[2].PortName = mbSerialPorts[2].PortName;
            newSerialPorts[2].BaudRate = mbSerialPorts[2].BaudRate;
            newSerialPorts[2].ReadTimeout = mbSerialPorts[2].ReadTimeout;

            SerialConfig ser = new SerialConfig(ref newSerialPorts[2], ports);
            ser.StartPosition = FormStartPosition.CenterParent;

            ser.ShowDialog();
        }

        /// <summary>
        /// Queues a new type, factory-clear choice, serial number and hardware version under
        /// `newSRU2SNLock`. `newSRU2SNReady` is set last, so the flag goes up only after both
        /// numbers have parsed.
        /// </summary>
        private void button1_Click(object sender, EventArgs e)
        {
            lock (newSRU2SNLock)
            {
                try
                {
                    // Combo text that matches none of the three strings leaves `newSRU2Type` at
                    // its previous value.
                    if (cmbSRU2Type.Text == "Light")
                    {
                        newSRU2Type = 41394;
                    }
                    if (cmbSRU2Type.Text == "Standard")
                    {
                        newSRU2Type = 39321;
                    }
                    if (cmbSRU2Type.Text == "SRU2 with Insulation Monitoring")
                    {
                        newSRU2Type = 31395;
                    }
                    newSRU2FactoryClear = chkMCFactoryClear.Checked;
                    // `ushort.Parse` throws on empty text, non-digits or values above 65535. The
                    // catch then skips the ready flag, although the type and factory-clear fields
                    // set above have already been changed.
                    newSRU2SN = ushort.Parse(txtSRU2SNSet.Text);
                    newHWVersion = ushort.Parse(txtHWVersionSet.Text);
                    // Moves the box on to the next serial number, so SN 120 becomes "121" for the
                    // next unit. At 65535 the sum is the int 65536, which fails to parse on the
                    // next click.
                    txtSRU2SNSet.Text = (newSRU2SN + 1).ToString();
                    newSRU2SNReady = true;
                }
                catch
                {
                    // do nothing
                }
            }
        }

        /// <summary>
        /// Queues a register write only if the value differs from the cached register. For example,
        /// with `mbRegs[1015]` at 5, an ID of 5 queues nothing and an ID of 7 queues 7. An equal
        /// value does not clear a flag that was raised earlier for the same address.
        /// `newConfigRegReadyAny` is a summary flag raised together with the per-address flag.
        /// </summary>
        private void set_newval(ushort address, ushort value)
        {
            if (value != mbRegs[address])
            {
                newConfigRegValue[address] = value;
                newConfigRegReady[address] = true;
                newConfigRegReadyAny = true;
            }
        }

        /// <summary>
        /// Queues the factory registers. Callers hold `newConfigRegLock` around the `set_newval`
        /// calls so the value and its flags are written together.
        /// </summary>
        private void btnSendConfigFactory_Click(object sender, EventArgs e)
        {
            lock (newConfigRegLock)
            {
                set_newval(1001, (ushort)numLPF.Value);
                set_newval(1004, (ushort)numTarget.Value);

                set_newval(9, (ushort)numSetVoltageRam.Value);
                set_newval(1002, (ushort)numSetVoltageEE.Value);
            }
        }

        /// <summary>
        /// Queues every user setting shown on the form in one pass under `newConfigRegLock`. Only
        /// the registers whose value differs from the cache are actually marked ready.
        /// </summary>
        private void btnSendConfigUser_Click(object sender, EventArgs e)
        {
            lock (newConfigRegLock)
            {
                set_newval(1035, (ushort)numAn1Reg.Value);
                set_newval(1036, (ushort)numAn1PV1.Value);
                set_newval(1037, (ushort)numAn1PV2.Value);
                set_newval(1038, (ushort)numAn1Out1.Value);
                set_newval(1039, (ushort)numAn1Out2.Value);

                set_newval(1040, (ushort)numAn2Reg.Value);
                set_newval(1041, (ushort)numAn2PV1.Value);
                set_newval(1042, (ushort)numAn2PV2.Value);
                set_newval(1043, (ushort)numAn2Out1.Value);
                set_newval(1044, (ushort)numAn2Out2.Value);

                set_newval(1045, (ushort)numAn3Reg.Value);
                set_newval(1046, (ushort)numAn3PV1.Value);
                set_newval(1047, (ushort)numAn3PV2.Value);
                set_newval(1048, (ushort)numAn3Out1.Value);
                set_newval(1049, (ushort)numAn3Out2.Value);

                set_newval(1050, (ushort)numAn4Reg.Value);
                set_newval(1051, (ushort)numAn4PV1.Value);
                set_newval(1052, (ushort)numAn4PV2.Value);
                set_newval(1053, (ushort)numAn4Out1.Value);
                set_newval(1054, (ushort)numAn4Out2.Value);

                set_newval(1029, (ushort)numRly1Reg.Value);
                set_newval(1030, (ushort)numRly1On.Value);
                set_newval(1031, (ushort)numRly1Off.Value);

                set_newval(1032, (ushort)numRly2Reg.Value);
                set_newval(1033, (ushort)numRly2On.Value);
                set_newval(1034, (ushort)numRly2Off.Value);

                // The IP enable register is 1 only for the exact text "Enabled"; any other text
                // queues 0.
                set_newval(1018, (cmbIPEnable.Text == "Enabled" ? (ushort)1 : (ushort)0));
                set_newval(1019, (ushort)numIPAddr1.Value);
                set_newval(1020, (ushort)numIPAddr2.Value);
                set_newval(1021, (ushort)numIPAddr3.Value);
                set_newval(1022, (ushort)numIPAddr4.Value);
                set_newval(1023, (ushort)numIPNM1.Value);
                set_newval(1024, (ushort)numIPNM2.Value);
                set_newval(1025, (ushort)numIPNM3.Value);
                set_newval(1026, (ushort)numIPNM4.Value);
                set_newval(1027, (ushort)numIPPort.Value);
                set_newval(1063, (ushort)numIPPort2.Value);

                // Any baud text not listed here, including "38400" itself, falls through to 38400.
                if (cmbMBBaud.Text == "1200")
                {
                    set_newval(1017, 1200);
                }
                else if (cmbMBBaud.Text == "2400")
                {
                    set_newval(1017, 2400);
                }
                else if (cmbMBBaud.Text == "4800")
                {
                    set_newval(1017, 4800);
                }
                else if (cmbMBBaud.Text == "9600")
                {
                    set_newval(1017, 9600);
                }
                else if (cmbMBBaud.Text == "19200")
                {
                    set_newval(1017, 19200);
                }
                else if (cmbMBBaud.Text == "57600")
                {
                    set_newval(1017, 57600);
                }
                else
                {
                    set_newval(1017, 38400);
                }

                set_newval(1016, (ushort)numMBGap.Value);
                set_newval(1015, (ushort)numMBID.Value);
                
                // "5X" and "2F" map to fixed codes. Any other text is queued only when it parses
                // as a number; a non-numeric entry leaves the unit's tool type as it is.
                ushort toolType;
                if (cmbTooltype.Text == "5X") { set_newval(1003, 1); }
                else if (cmbTooltype.Text == "2F") { set_newval(1003, 9); }
                else if (ushort.TryParse(cmbTooltype.Text, out toolType)) { set_newval(1003, toolType); }

                // Maps the pressure rating text to a device code, so "3000" is sent as 1.
                // Unmatched text falls back to 2, the same code as "1000".
                if (cmbPSI.Text == "500") { set_newval(1005, 5); }
                else if (cmbPSI.Text == "1000") { set_newval(1005, 2); }
                else if (cmbPSI.Text == "3000") { set_newval(1005, 1); }
                else if (cmbPSI.Text == "5000") { set_newval(1005, 0); }
                else if (cmbPSI.Text == "6000") { set_newval(1005, 4); }
                else if (cmbPSI.Text == "8000") { set_newval(1005, 3); }
                else { set_newval(1005, 2); }

                set_newval(110, (ushort)numVolatile1.Value);
                set_newval(111, (ushort)numVolatile2.Value);
                set_newval(112, (ushort)numVolatile3.Value);
                set_newval(113, (ushort)numVolatile4.Value);
                set_newval(114, (ushort)numVolatile5.Value);
                set_newval(115, (ushort)numVolatile6.Value);
                set_newval(116, (ushort)numVolatile7.Value);
                set_newval(117, (ushort)numVolatile8.Value);

                set_newval(1110, (ushort)numStatic1.Value);
                set_newval(1111, (ushort)numStatic2.Value);
                set_newval(1112, (ushort)numStatic3.Value);
                set_newval(1113, (ushort)numStatic4.Value);
                set_newval(1114, (ushort)numStatic5.Value);
                set_newval(1115, (ushort)numStatic6.Value);
                set_newval(1116, (ushort)numStatic7.Value);
                set_newval(1117, (ushort)numStatic8.Value);

                // Trims or pads the site text to exactly four characters before indexing. The ifs
                // run in sequence, so "7" becomes "70", then "700", then "7000", and empty text
                // becomes "0000". Without this, `chrs[3]` below could index past the end.
                if (mtxtSite.Text.Length > 4)
                {
                    mtxtSite.Text = mtxtSite.Text.Substring(0, 4);
                }
                if (mtxtSite.Text.Length == 0)
                {
                    mtxtSite.Text = mtxtSite.Text + "0";
                }
                if (mtxtSite.Text.Length == 1)
                {
                    mtxtSite.Text = mtxtSite.Text + "0";
                }
                if (mtxtSite.Text.Length == 2)
                {
                    mtxtSite.Text = mtxtSite.Text + "0";
                }
                if (mtxtSite.Text.Length == 3)
                {
                    mtxtSite.Text = mtxtSite.Text + "0";
                }

                // Each character is stored as its char code in one register, 1057 to 1060. This
                // matches how `UpdateOnDeckDisplays` rebuilds the string by casting each register
                // back to a char.
                char[] chrs = mtxtSite.Text.ToCharArray();
                set_newval(1057, chrs[0]);
                set_newval(1058, chrs[1]);
                set_newval(1059, chrs[2]);
                set_newval(1060, chrs[3]);

            }
        }

        /// <summary>
        /// Ctrl+Alt+Shift+F toggles the factory view and switches the main tab to match.
        /// `showFactory` also takes over `lblTabIndicator` on the next tick.
        /// </summary>
        private void Form1_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F && e.Alt && e.Control && e.Shift)
            {
                if (showFactory)
                {
                    showFactory = false;
                    tbMain.SelectedTab = tbUser;
                }
                else
                {
                    showFactory = true;
                    tbMain.SelectedTab = tbFactory;
                }
            }
        }

        /// <summary>
        /// Captures the PC time in the order year, month, day, hour, minute, second. This is the
        /// same order the tick reads the unit clock from registers 83 to 88. The year is reduced to
        /// its last two digits, and `newTimeReady` is raised last, inside `newTimeLock`.
        /// </summary>
        private void button7_Click(object sender, EventArgs e)
        {
            lock (newTimeLock)
            {
                try
                {
                    DateTime pcNow = DateTime.Now;
                    newTime[0] = (ushort)(pcNow.Year % 100);
                    newTime[1] = (ushort)pcNow.Month;
                    newTime[2] = (ushort)pcNow.Day;
                    newTime[3] = (ushort)pcNow.Hour;
                    newTime[4] = (ushort)pcNow.Minute;
                    newTime[5] = (ushort)pcNow.Second;
                    newTimeReady = true;
                }
                catch
                {
                    // do nothing
                }
            }
        }

        /// <summary>
        /// Keeps the site box at exactly four characters with the same trim-and-pad steps as the
        /// send button, so "AB" becomes "AB00". Each `Text` assignment can raise this handler
        /// again. Once the text has four characters none of the checks fire, so the nested calls
        /// stop.
        /// </summary>
        private void mtxtSite_TextChanged(object sender, EventArgs e)
        {
            if (mtxtSite.Text.Length > 4)
            {
                mtxtSite.Text = mtxtSite.Text.Substring(0, 4);
            }
            if (mtxtSite.Text.Length == 0)
            {
                mtxtSite.Text = mtxtSite.Text + "0";
            }
            if (mtxtSite.Text.Length == 1)
            {
                mtxtSite.Text = mtxtSite.Text + "0";
            }
            if (mtxtSite.Text.Length == 2)
            {
                mtxtSite.Text = mtxtSite.Text + "0";
            }
            if (mtxtSite.Text.Length == 3)
            {
                mtxtSite.Text = mtxtSite.Text + "0";
            }
        }

        /// <summary>
        /// Does nothing; the tool type is read from `cmbTooltype` only when the user send button
        /// runs.
        /// </summary>
        private void txtTooltype_TextChanged(object sender, EventArgs e)
        {
        }

        private void txtPSI_TextChanged(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Does nothing; the type combo is read only when `button1_Click` runs.
        /// </summary>
        private void cmbSRU2Type_SelectedIndexChanged(object sender, EventArgs e)
        {

        }

        private void lblTabIndicator_Click(object sender, EventArgs e)
        {

        }
    }
}
