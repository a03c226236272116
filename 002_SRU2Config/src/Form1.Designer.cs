using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace SRU2Config {
partial class Form1 {
    private void UpdateOnDeckDisplays() {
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


        UpdateOnDeckDisplay(txtMBBaud2, cmbMBBaud2, 1017);

        UpdateOnDeckDisplay(txtMBGap2, numMBGap2, 1016, 2, 2000);
        UpdateOnDeckDisplay(txtMBID2, numMBID2, 1015, 0, 65535);


        UpdateOnDeckDisplay(txt1Reg1, num1Reg1, 1070, 0, 65535);
        UpdateOnDeckDisplay(txt1Reg2, num1Reg2, 1071, 0, 65535);
        UpdateOnDeckDisplay(txt1Reg3, num1Reg3, 1072, 0, 65535);
        UpdateOnDeckDisplay(txt1Reg4, num1Reg4, 1073, 0, 65535);
        UpdateOnDeckDisplay(txt1Reg5, num1Reg5, 1074, 0, 65535);
        UpdateOnDeckDisplay(txt1Reg6, num1Reg6, 1075, 0, 65535);
        UpdateOnDeckDisplay(txt1Reg7, num1Reg7, 1076, 0, 65535);
        UpdateOnDeckDisplay(txt1Reg8, num1Reg8, 1077, 0, 65535);
        UpdateOnDeckDisplay(txt1Reg9, num1Reg9, 1078, 0, 65535);
        UpdateOnDeckDisplay(txt1Reg10, num1Reg10, 1079, 0, 65535);
        UpdateOnDeckDisplay(txt1Reg11, num1Reg11, 1080, 0, 65535);
        UpdateOnDeckDisplay(txt1Reg12, num1Reg12, 1081, 0, 65535);

        UpdateOnDeckDisplay(txt2Reg1, num2Reg1, 1082, 0, 65535);
        UpdateOnDeckDisplay(txt2Reg2, num2Reg2, 1083, 0, 65535);
        UpdateOnDeckDisplay(txt2Reg3, num2Reg3, 1084, 0, 65535);
        UpdateOnDeckDisplay(txt2Reg4, num2Reg4, 1085, 0, 65535);
        UpdateOnDeckDisplay(txt2Reg5, num2Reg5, 1086, 0, 65535);
        UpdateOnDeckDisplay(txt2Reg6, num2Reg6, 1087, 0, 65535);
        UpdateOnDeckDisplay(txt2Reg7, num2Reg7, 1088, 0, 65535);
        UpdateOnDeckDisplay(txt2Reg8, num2Reg8, 1089, 0, 65535);
        UpdateOnDeckDisplay(txt2Reg9, num2Reg9, 1090, 0, 65535);
        UpdateOnDeckDisplay(txt2Reg10, num2Reg10, 1091, 0, 65535);
        UpdateOnDeckDisplay(txt2Reg11, num2Reg11, 1092, 0, 65535);
        UpdateOnDeckDisplay(txt2Reg12, num2Reg12, 1093, 0, 65535);
        UpdateOnDeckDisplay(txt3Reg1, num3Reg1, 1094, 0, 65535);
        UpdateOnDeckDisplay(txt3Reg2, num3Reg2, 1095, 0, 65535);
        UpdateOnDeckDisplay(txt3Reg3, num3Reg3, 1096, 0, 65535);
        UpdateOnDeckDisplay(txt3Reg4, num3Reg4, 1097, 0, 65535);
        UpdateOnDeckDisplay(txt3Reg5, num3Reg5, 1098, 0, 65535);
        UpdateOnDeckDisplay(txt3Reg6, num3Reg6, 1099, 0, 65535);
        UpdateOnDeckDisplay(txt3Reg7, num3Reg7, 1100, 0, 65535);
        UpdateOnDeckDisplay(txt3Reg8, num3Reg8, 1101, 0, 65535);
        UpdateOnDeckDisplay(txt3Reg9, num3Reg9, 1102, 0, 65535);
        UpdateOnDeckDisplay(txt3Reg10, num3Reg10, 1103, 0, 65535);
        UpdateOnDeckDisplay(txt3Reg11, num3Reg11, 1104, 0, 65535);
        UpdateOnDeckDisplay(txt3Reg12, num3Reg12, 1105, 0, 65535);

        UpdateOnDeckDisplay(txtCitiEn, cmbCitiEn, 1107);
        UpdateOnDeckDisplay(txtCitiPollID, numCitiPollID, 1106, 1, 255);
        UpdateOnDeckDisplay(txtCitiPollRate, numCitiPollRate, 1108, 50, 5000);

        UpdateOnDeckDisplay(txtTooltype, cmbTooltype, 1003);
        UpdateOnDeckDisplay(txtPSI, cmbPSI, 1005);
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

        char[] siteChars = new char[4];
        siteChars[0] = (char)mbRegs[1057];
        siteChars[1] = (char)mbRegs[1058];
        siteChars[2] = (char)mbRegs[1059];
        siteChars[3] = (char)mbRegs[1060];
        UpdateOnDeckDisplay(txtSite, mtxtSite, 1057, new string(siteChars));

        UpdateOnDeckDisplay(txtSRU2Type, cmbSRU2Type, 1150);
        UpdateOnDeckDisplay(txtLPF, numLPF, 1001, 5, 50000);
        UpdateOnDeckDisplay(txtTarget, numTarget, 1004, 0, 100);
        UpdateOnDeckDisplay(txtSetVoltageRam, numSetVoltageRam, 9, 0, 65535);
        UpdateOnDeckDisplay(txtSetVoltageEE, numSetVoltageEE, 1002, 0, 65535);
    }

    private void UpdateTypeDisplay() {
        if (mbRegs[1150] == 0xA1B2) {
            pnlTimeHide.BringToFront();
            tcRelays.Visible = false;
            if (tcMisc.TabPages.Contains(tbIP))
                tcMisc.TabPages.Remove(tbIP);
            tcAnalog.Visible = false;
        }
        else {
            pnlTimeHide.SendToBack();
            tcRelays.Visible = true;
            if (!tcMisc.TabPages.Contains(tbIP))
                tcMisc.TabPages.Add(tbIP);
            tcAnalog.Visible = true;
        }

        if (showFactory) {
            lblTabIndicator.Text = STR_FACTORY_SETTINGS;
        }
        else {
            if (showADCM) {
                lblTabIndicator.Text = STR_ADCM;
                pictureBox1.Image = global::WindowsFormsApplication1.Properties.Resources.ADCM;
            }
            else {
                if (mbRegs[1150] == 0xA1B2) {
                    lblTabIndicator.Text = STR_USER_SETTINGS_SRULIGHT;
                }
                else if (mbRegs[1150] == 0x9999) {
                    lblTabIndicator.Text = STR_USER_SETTINGS_SRU2;
                    pictureBox1.Image = global::WindowsFormsApplication1.Properties.Resources.SRU3;
                }
                else if (mbRegs[1150] == 0x7AA3) {
                    lblTabIndicator.Text = STR_USER_SETTINGS_PREMIUM;
                    pictureBox1.Image = global::WindowsFormsApplication1.Properties.Resources.SRU3;
                }
                else if (mbRegs[1150] == 0x4321) {
                    lblTabIndicator.Text = STR_ADCM;
                    showADCM = true;
                    tbMain.SelectedTab = tabPage1;
                    pictureBox1.Image = global::WindowsFormsApplication1.Properties.Resources.ADCM;
                }
                else {
                    lblTabIndicator.Text = STR_SEARCHING;
                    pictureBox1.Image = global::WindowsFormsApplication1.Properties.Resources.Bitmap1;
                }
            }
        }
    }

    private void timer1_Tick(object sender, EventArgs e) {
        UpdateTypeDisplay();
        UpdateRunningDisplays();
        UpdateOnDeckDisplays();

        switch (commStatus) {
            case 0:
                txtStatus.Text = "OK";
                break;
            case 1:
                txtStatus.Text = "SHORT";
                break;
            case 2:
                txtStatus.Text = "LONG";
                break;
            case 3:
                txtStatus.Text = "NO RESPONSE";
                break;
            case 4:
                txtStatus.Text = "RX EXCEPTION";
                break;
            case 5:
                txtStatus.Text = "PORT ERROR";
                break;
            default:
                txtStatus.Text = "UNKNOWN ERROR";
                break;
        }

        txtSer232Ok.Text = mbSerialUpdates[0].ToString();
        txtSer485Ok.Text = mbSerialUpdates[1].ToString();
        txtSerUsbOk.Text = mbSerialUpdates[2].ToString();
        txtEnetOk.Text = mbEnetUpdates.ToString();
        txtTimeNow.Text = mbRegs[84].ToString("D2") + "/" + mbRegs[85].ToString("D2") + "/" + mbRegs[83].ToString("D2") +
                        " " + mbRegs[86].ToString("D2") + ":" + mbRegs[87].ToString("D2") + ":" + mbRegs[88].ToString("D2");

        DateTime datetime = DateTime.Now;
        txtTimePc.Text = datetime.Month.ToString("D2") + "/" + datetime.Day.ToString("D2") + "/" + (datetime.Year % 100).ToString("D2") +
                        " " + datetime.Hour.ToString("D2") + ":" + datetime.Minute.ToString("D2") + ":" + datetime.Second.ToString("D2");
    }
    private void bthEnetConfig_Click(object sender, EventArgs e) {
        newIpPort.Address = mbIpPort.Address;
        newIpPort.Port = mbIpPort.Port;
        newTcpPort.ReceiveTimeout = mbTcpPort.ReceiveTimeout;
        EnetConfig form = new EnetConfig(ref newTcpPort, ref newIpPort);
        form.StartPosition = FormStartPosition.CenterParent;
        form.ShowDialog();
    }

    private List<String> searchPorts() {
        int i;
        List<String> portsFound = new List<String>(32);
        for (i = 1; i <= 32; ++i) {
            String portName = "COM" + i.ToString();
            System.IO.Ports.SerialPort currSerialPort = new System.IO.Ports.SerialPort(portName);
            try {
                // Open the port.
                currSerialPort.Open();
                currSerialPort.Close();
                // If it made it this far, no exception, add it to list
                portsFound.Add(portName);
            }
            catch (Exception) {
                // Do nothing, port was locked, no point displaying to the user, probably in use already.
            }
        }
        return portsFound;
    }



    private void btnSerial232Config_Click(object sender, EventArgs e) {
        newSerialPorts[0].PortName = mbSerialPorts[0].PortName;
        newSerialPorts[0].BaudRate = mbSerialPorts[0].BaudRate;
        newSerialPorts[0].ReadTimeout = mbSerialPorts[0].ReadTimeout;
        SerialConfig form = new SerialConfig(ref newSerialPorts[0], ports);
        form.StartPosition = FormStartPosition.CenterParent;
        form.ShowDialog();
    }

    private void btnSerial485Config_Click(object sender, EventArgs e) {
        newSerialPorts[1].PortName = mbSerialPorts[1].PortName;
        newSerialPorts[1].BaudRate = mbSerialPorts[1].BaudRate;
        newSerialPorts[1].ReadTimeout = mbSerialPorts[1].ReadTimeout;
        SerialConfig form = new SerialConfig(ref newSerialPorts[1], ports);
        form.StartPosition = FormStartPosition.CenterParent;
        form.ShowDialog();
    }

    private void btnSerialUsbConfig_Click(object sender, EventArgs e) {
        newSerialPorts[2].PortName = mbSerialPorts[2].PortName;
        newSerialPorts[2].BaudRate = mbSerialPorts[2].BaudRate;
        newSerialPorts[2].ReadTimeout = mbSerialPorts[2].ReadTimeout;
        SerialConfig form = new SerialConfig(ref newSerialPorts[2], ports);
        form.StartPosition = FormStartPosition.CenterParent;
        form.ShowDialog();
    }
    private void button1_Click(object sender, EventArgs e) {
        lock (newSRU2SNLock) {
            try {
                if (cmbSRU2Type.Text == "Light")
                    newSRU2Type = 0xA1B2;

                if (cmbSRU2Type.Text == "Standard")
                    newSRU2Type = 0x9999;

                if (cmbSRU2Type.Text == "SRU2 with Insulation Monitoring")
                    newSRU2Type = 0x7AA3;

                newSRU2FactoryClear = chkMCFactoryClear.Checked;
                newSRU2SN = UInt16.Parse(txtSRU2SNSet.Text);
                newHWVersion = UInt16.Parse(txtHWVersionSet.Text);
                txtSRU2SNSet.Text = (newSRU2SN + 1).ToString();
                newSRU2SNReady = true;
            }
            catch {
            }
        }
    }

    private void set_newval(ushort address, ushort value) {
        if (value != mbRegs[address]) {
            newConfigRegValue[address] = value;
            newConfigRegReady[address] = true;
            newConfigRegReadyAny = true;
        }
    }

    private void btnSendConfigFactory_Click(object sender, EventArgs e) {
        lock (newConfigRegLock) {
            set_newval(1001, (ushort)numLPF.Value);
            set_newval(1004, (ushort)numTarget.Value);
            set_newval(9, (ushort)numSetVoltageRam.Value);
            set_newval(1002, (ushort)numSetVoltageEE.Value);
        }
    }
}
}
