using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace SRU2Config {
partial class Form1 {
    private void UpdateOnDeckDisplays() {
        UpdateOnDeckDisplay(txtAn1Reg, numAn1Reg, EAN1REG, 0, 65535);
        UpdateOnDeckDisplay(txtAn1PV1, numAn1PV1, EAN1PV1, 0, 65535);
        UpdateOnDeckDisplay(txtAn1PV2, numAn1PV2, EAN1PV2, 0, 65535);
        UpdateOnDeckDisplay(txtAn1Out1, numAn1Out1, EAN1OUT1, 0, 65535);
        UpdateOnDeckDisplay(txtAn1Out2, numAn1Out2, EAN1OUT2, 0, 65535);

        UpdateOnDeckDisplay(txtAn2Reg, numAn2Reg, EAN2REG, 0, 65535);
        UpdateOnDeckDisplay(txtAn2PV1, numAn2PV1, EAN2PV1, 0, 65535);
        UpdateOnDeckDisplay(txtAn2PV2, numAn2PV2, EAN2PV2, 0, 65535);
        UpdateOnDeckDisplay(txtAn2Out1, numAn2Out1, EAN2OUT1, 0, 65535);
        UpdateOnDeckDisplay(txtAn2Out2, numAn2Out2, EAN2OUT2, 0, 65535);

        UpdateOnDeckDisplay(txtAn3Reg, numAn3Reg, EAN3REG, 0, 65535);
        UpdateOnDeckDisplay(txtAn3PV1, numAn3PV1, EAN3PV1, 0, 65535);
        UpdateOnDeckDisplay(txtAn3PV2, numAn3PV2, EAN3PV2, 0, 65535);
        UpdateOnDeckDisplay(txtAn3Out1, numAn3Out1, EAN3OUT1, 0, 65535);
        UpdateOnDeckDisplay(txtAn3Out2, numAn3Out2, EAN3OUT2, 0, 65535);

        UpdateOnDeckDisplay(txtAn4Reg, numAn4Reg, EAN4REG, 0, 65535);
        UpdateOnDeckDisplay(txtAn4PV1, numAn4PV1, EAN4PV1, 0, 65535);
        UpdateOnDeckDisplay(txtAn4PV2, numAn4PV2, EAN4PV2, 0, 65535);
        UpdateOnDeckDisplay(txtAn4Out1, numAn4Out1, EAN4OUT1, 0, 65535);
        UpdateOnDeckDisplay(txtAn4Out2, numAn4Out2, EAN4OUT2, 0, 65535);

        UpdateOnDeckDisplay(txtRly1Reg, numRly1Reg, ERLY1REG, 0, 65535);
        UpdateOnDeckDisplay(txtRly1On, numRly1On, ERLY1ONSET, 0, 65535);
        UpdateOnDeckDisplay(txtRly1Off, numRly1Off, ERLY1OFFSET, 0, 65535);

        UpdateOnDeckDisplay(txtRly2Reg, numRly2Reg, ERLY2REG, 0, 65535);
        UpdateOnDeckDisplay(txtRly2On, numRly2On, ERLY2ONSET, 0, 65535);
        UpdateOnDeckDisplay(txtRly2Off, numRly2Off, ERLY2OFFSET, 0, 65535);


        UpdateOnDeckDisplay(txtIPEnable, cmbIPEnable, EMODBUSIPEN);

        UpdateOnDeckDisplay(txtIPAddr1, numIPAddr1, EMODBUSIP1, 0, 255);
        UpdateOnDeckDisplay(txtIPAddr2, numIPAddr2, EMODBUSIP2, 0, 255);
        UpdateOnDeckDisplay(txtIPAddr3, numIPAddr3, EMODBUSIP3, 0, 255);
        UpdateOnDeckDisplay(txtIPAddr4, numIPAddr4, EMODBUSIP4, 0, 255);

        UpdateOnDeckDisplay(txtIPNM1, numIPNM1, EMODBUSNM1, 0, 255);
        UpdateOnDeckDisplay(txtIPNM2, numIPNM2, EMODBUSNM2, 0, 255);
        UpdateOnDeckDisplay(txtIPNM3, numIPNM3, EMODBUSNM3, 0, 255);
        UpdateOnDeckDisplay(txtIPNM4, numIPNM4, EMODBUSNM4, 0, 255);

        UpdateOnDeckDisplay(txtIPPort, numIPPort, EMODBUSIPPORT, 0, 65535);
        UpdateOnDeckDisplay(txtIPPort2, numIPPort2, EMODBUSIPPORT2, 0, 65535);


        UpdateOnDeckDisplay(txtMBBaud, cmbMBBaud, EMODBUSBAUD);

        UpdateOnDeckDisplay(txtMBGap, numMBGap, EMODBUSGAP, 2, 2000);
        UpdateOnDeckDisplay(txtMBID, numMBID, EMODBUSID, 0, 65535);


        UpdateOnDeckDisplay(txtMBBaud2, cmbMBBaud2, EMODBUSBAUD);

        UpdateOnDeckDisplay(txtMBGap2, numMBGap2, EMODBUSGAP, 2, 2000);
        UpdateOnDeckDisplay(txtMBID2, numMBID2, EMODBUSID, 0, 65535);


        UpdateOnDeckDisplay(txt1Reg1, num1Reg1, ECITIPOLL1_1, 0, 65535);
        UpdateOnDeckDisplay(txt1Reg2, num1Reg2, ECITIPOLL1_2, 0, 65535);
        UpdateOnDeckDisplay(txt1Reg3, num1Reg3, ECITIPOLL1_3, 0, 65535);
        UpdateOnDeckDisplay(txt1Reg4, num1Reg4, ECITIPOLL1_4, 0, 65535);
        UpdateOnDeckDisplay(txt1Reg5, num1Reg5, ECITIPOLL1_5, 0, 65535);
        UpdateOnDeckDisplay(txt1Reg6, num1Reg6, ECITIPOLL1_6, 0, 65535);
        UpdateOnDeckDisplay(txt1Reg7, num1Reg7, ECITIPOLL1_7, 0, 65535);
        UpdateOnDeckDisplay(txt1Reg8, num1Reg8, ECITIPOLL1_8, 0, 65535);
        UpdateOnDeckDisplay(txt1Reg9, num1Reg9, ECITIPOLL1_9, 0, 65535);
        UpdateOnDeckDisplay(txt1Reg10, num1Reg10, ECITIPOLL1_10, 0, 65535);
        UpdateOnDeckDisplay(txt1Reg11, num1Reg11, ECITIPOLL1_11, 0, 65535);
        UpdateOnDeckDisplay(txt1Reg12, num1Reg12, ECITIPOLL1_12, 0, 65535);

        UpdateOnDeckDisplay(txt2Reg1, num2Reg1, ECITIPOLL2_1, 0, 65535);
        UpdateOnDeckDisplay(txt2Reg2, num2Reg2, ECITIPOLL2_2, 0, 65535);
        UpdateOnDeckDisplay(txt2Reg3, num2Reg3, ECITIPOLL2_3, 0, 65535);
        UpdateOnDeckDisplay(txt2Reg4, num2Reg4, ECITIPOLL2_4, 0, 65535);
        UpdateOnDeckDisplay(txt2Reg5, num2Reg5, ECITIPOLL2_5, 0, 65535);
        UpdateOnDeckDisplay(txt2Reg6, num2Reg6, ECITIPOLL2_6, 0, 65535);
        UpdateOnDeckDisplay(txt2Reg7, num2Reg7, ECITIPOLL2_7, 0, 65535);
        UpdateOnDeckDisplay(txt2Reg8, num2Reg8, ECITIPOLL2_8, 0, 65535);
        UpdateOnDeckDisplay(txt2Reg9, num2Reg9, ECITIPOLL2_9, 0, 65535);
        UpdateOnDeckDisplay(txt2Reg10, num2Reg10, ECITIPOLL2_10, 0, 65535);
        UpdateOnDeckDisplay(txt2Reg11, num2Reg11, ECITIPOLL2_11, 0, 65535);
        UpdateOnDeckDisplay(txt2Reg12, num2Reg12, ECITIPOLL2_12, 0, 65535);
        UpdateOnDeckDisplay(txt3Reg1, num3Reg1, ECITIPOLL3_1, 0, 65535);
        UpdateOnDeckDisplay(txt3Reg2, num3Reg2, ECITIPOLL3_2, 0, 65535);
        UpdateOnDeckDisplay(txt3Reg3, num3Reg3, ECITIPOLL3_3, 0, 65535);
        UpdateOnDeckDisplay(txt3Reg4, num3Reg4, ECITIPOLL3_4, 0, 65535);
        UpdateOnDeckDisplay(txt3Reg5, num3Reg5, ECITIPOLL3_5, 0, 65535);
        UpdateOnDeckDisplay(txt3Reg6, num3Reg6, ECITIPOLL3_6, 0, 65535);
        UpdateOnDeckDisplay(txt3Reg7, num3Reg7, ECITIPOLL3_7, 0, 65535);
        UpdateOnDeckDisplay(txt3Reg8, num3Reg8, ECITIPOLL3_8, 0, 65535);
        UpdateOnDeckDisplay(txt3Reg9, num3Reg9, ECITIPOLL3_9, 0, 65535);
        UpdateOnDeckDisplay(txt3Reg10, num3Reg10, ECITIPOLL3_10, 0, 65535);
        UpdateOnDeckDisplay(txt3Reg11, num3Reg11, ECITIPOLL3_11, 0, 65535);
        UpdateOnDeckDisplay(txt3Reg12, num3Reg12, ECITIPOLL3_12, 0, 65535);

        UpdateOnDeckDisplay(txtCitiEn, cmbCitiEn, ECITIPOLLENABLED);
        UpdateOnDeckDisplay(txtCitiPollID, numCitiPollID, ECITIPOLLID, 1, 255);
        UpdateOnDeckDisplay(txtCitiPollRate, numCitiPollRate, ECITIPOLLRATE, 50, 5000);

        UpdateOnDeckDisplay(txtTooltype, cmbTooltype, ETOOLTYPE);
        UpdateOnDeckDisplay(txtPSI, cmbPSI, EPSIRANGE);
        UpdateOnDeckDisplay(txtVolatile1, numVolatile1, VUSERVOLATILE1, 0, 65535);
        UpdateOnDeckDisplay(txtVolatile2, numVolatile2, VUSERVOLATILE2, 0, 65535);
        UpdateOnDeckDisplay(txtVolatile3, numVolatile3, VUSERVOLATILE3, 0, 65535);
        UpdateOnDeckDisplay(txtVolatile4, numVolatile4, VUSERVOLATILE4, 0, 65535);
        UpdateOnDeckDisplay(txtVolatile5, numVolatile5, VUSERVOLATILE5, 0, 65535);
        UpdateOnDeckDisplay(txtVolatile6, numVolatile6, VUSERVOLATILE6, 0, 65535);
        UpdateOnDeckDisplay(txtVolatile7, numVolatile7, VUSERVOLATILE7, 0, 65535);
        UpdateOnDeckDisplay(txtVolatile8, numVolatile8, VUSERVOLATILE8, 0, 65535);

        UpdateOnDeckDisplay(txtStatic1, numStatic1, EUSERSTATIC1, 0, 65535);
        UpdateOnDeckDisplay(txtStatic2, numStatic2, EUSERSTATIC2, 0, 65535);
        UpdateOnDeckDisplay(txtStatic3, numStatic3, EUSERSTATIC3, 0, 65535);
        UpdateOnDeckDisplay(txtStatic4, numStatic4, EUSERSTATIC4, 0, 65535);
        UpdateOnDeckDisplay(txtStatic5, numStatic5, EUSERSTATIC5, 0, 65535);
        UpdateOnDeckDisplay(txtStatic6, numStatic6, EUSERSTATIC6, 0, 65535);
        UpdateOnDeckDisplay(txtStatic7, numStatic7, EUSERSTATIC7, 0, 65535);
        UpdateOnDeckDisplay(txtStatic8, numStatic8, EUSERSTATIC8, 0, 65535);

        char[] siteChars = new char[4];
        siteChars[0] = (char)mbRegs[ESITE1];
        siteChars[1] = (char)mbRegs[ESITE2];
        siteChars[2] = (char)mbRegs[ESITE3];
        siteChars[3] = (char)mbRegs[ESITE4];
        UpdateOnDeckDisplay(txtSite, mtxtSite, ESITE1, new string(siteChars));

        UpdateOnDeckDisplay(txtSRU2Type, cmbSRU2Type, ESRU2TYPE);
        UpdateOnDeckDisplay(txtLPF, numLPF, ELPFFREQ, 5, 50000);
        UpdateOnDeckDisplay(txtTarget, numTarget, ETARGETRATIO, 0, 100);
        UpdateOnDeckDisplay(txtSetVoltageRam, numSetVoltageRam, VSETVOLTAGE, 0, 65535);
        UpdateOnDeckDisplay(txtSetVoltageEE, numSetVoltageEE, ESETVOLTAGE, 0, 65535);
    }

    private void UpdateTypeDisplay() {
        if (mbRegs[ESRU2TYPE] == ESRU2TYPE_LIGHT) {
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
                pictureBox1.Image = global::SRU2Config.Properties.Resources.ADCM;
            }
            else {
                if (mbRegs[ESRU2TYPE] == ESRU2TYPE_LIGHT) {
                    lblTabIndicator.Text = STR_USER_SETTINGS_SRULIGHT;
                }
                else if (mbRegs[ESRU2TYPE] == ESRU2TYPE_STANDARD) {
                    lblTabIndicator.Text = STR_USER_SETTINGS_SRU2;
                    pictureBox1.Image = global::SRU2Config.Properties.Resources.SRU3;
                }
                else if (mbRegs[ESRU2TYPE] == ESRU2TYPE_PREMIUM) {
                    lblTabIndicator.Text = STR_USER_SETTINGS_PREMIUM;
                    pictureBox1.Image = global::SRU2Config.Properties.Resources.SRU3;
                }
                else if (mbRegs[ESRU2TYPE] == ESRU2TYPE_ADCM) {
                    lblTabIndicator.Text = STR_ADCM;
                    showADCM = true;
                    tbMain.SelectedTab = tabPage1;
                    pictureBox1.Image = global::SRU2Config.Properties.Resources.ADCM;
                }
                else {
                    lblTabIndicator.Text = STR_SEARCHING;
                    pictureBox1.Image = global::SRU2Config.Properties.Resources.Bitmap1;
                }
            }
        }
    }

    private void timer1_Tick(object sender, EventArgs e) {
        UpdateTypeDisplay();
        UpdateRunningDisplays();
        UpdateOnDeckDisplays();

        switch (commStatus) {
            case Modbus.GOOD_PACKET:
                txtStatus.Text = "OK";
                break;
            case Modbus.SHORT_PACKET:
                txtStatus.Text = "SHORT";
                break;
            case Modbus.LONG_PACKET:
                txtStatus.Text = "LONG";
                break;
            case Modbus.NO_PACKET:
                txtStatus.Text = "NO RESPONSE";
                break;
            case Modbus.EXCEPTION_PACKET:
                txtStatus.Text = "RX EXCEPTION";
                break;
            case Modbus.NO_COMM_PORT:
                txtStatus.Text = "PORT ERROR";
                break;
            default:
                txtStatus.Text = "UNKNOWN ERROR";
                break;
        }

        txtSer232Ok.Text = mbSerialUpdates[SERIAL_232].ToString();
        txtSer485Ok.Text = mbSerialUpdates[SERIAL_485].ToString();
        txtSerUsbOk.Text = mbSerialUpdates[SERIAL_USB].ToString();
        txtEnetOk.Text = mbEnetUpdates.ToString();
        txtTimeNow.Text = mbRegs[VCLKMONTH].ToString("D2") + "/" + mbRegs[VCLKDATE].ToString("D2") + "/" + mbRegs[VCLKYEAR].ToString("D2") +
                        " " + mbRegs[VCLKHOUR].ToString("D2") + ":" + mbRegs[VCLKMINUTE].ToString("D2") + ":" + mbRegs[VCLKSECOND].ToString("D2");

        DateTime datetime = DateTime.Now;
        txtTimePc.Text = datetime.Month.ToString("D2") + "/" + datetime.Day.ToString("D2") + "/" + (datetime.Year % 100).ToString("D2") +
                        " " + datetime.Hour.ToString("D2") + ":" + datetime.Minute.ToString("D2") + ":" + datetime.Second.ToString("D2");
    }
    private void btnEnetConfig_Click(object sender, EventArgs e) {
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
        newSerialPorts[SERIAL_232].PortName = mbSerialPorts[SERIAL_232].PortName;
        newSerialPorts[SERIAL_232].BaudRate = mbSerialPorts[SERIAL_232].BaudRate;
        newSerialPorts[SERIAL_232].ReadTimeout = mbSerialPorts[SERIAL_232].ReadTimeout;
        SerialConfig form = new SerialConfig(ref newSerialPorts[SERIAL_232], ports);
        form.StartPosition = FormStartPosition.CenterParent;
        form.ShowDialog();
    }

    private void btnSerial485Config_Click(object sender, EventArgs e) {
        newSerialPorts[SERIAL_485].PortName = mbSerialPorts[SERIAL_485].PortName;
        newSerialPorts[SERIAL_485].BaudRate = mbSerialPorts[SERIAL_485].BaudRate;
        newSerialPorts[SERIAL_485].ReadTimeout = mbSerialPorts[SERIAL_485].ReadTimeout;
        SerialConfig form = new SerialConfig(ref newSerialPorts[SERIAL_485], ports);
        form.StartPosition = FormStartPosition.CenterParent;
        form.ShowDialog();
    }

    private void btnSerialUsbConfig_Click(object sender, EventArgs e) {
        newSerialPorts[SERIAL_USB].PortName = mbSerialPorts[SERIAL_USB].PortName;
        newSerialPorts[SERIAL_USB].BaudRate = mbSerialPorts[SERIAL_USB].BaudRate;
        newSerialPorts[SERIAL_USB].ReadTimeout = mbSerialPorts[SERIAL_USB].ReadTimeout;
        SerialConfig form = new SerialConfig(ref newSerialPorts[SERIAL_USB], ports);
        form.StartPosition = FormStartPosition.CenterParent;
        form.ShowDialog();
    }
    private void button1_Click(object sender, EventArgs e) {
        lock (newSRU2SNLock) {
            try {
                if (cmbSRU2Type.Text == "Light")
                    newSRU2Type = ESRU2TYPE_LIGHT;

                if (cmbSRU2Type.Text == "Standard")
                    newSRU2Type = ESRU2TYPE_STANDARD;

                if (cmbSRU2Type.Text == "SRU2 with Insulation Monitoring")
                    newSRU2Type = ESRU2TYPE_PREMIUM;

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
            set_newval(ELPFFREQ, (ushort)numLPF.Value);
            set_newval(ETARGETRATIO, (ushort)numTarget.Value);
            set_newval(VSETVOLTAGE, (ushort)numSetVoltageRam.Value);
            set_newval(ESETVOLTAGE, (ushort)numSetVoltageEE.Value);
        }
    }

    #region Windows Form Designer generated code

    /// <summary>
    /// Required method for Designer support - do not modify
    /// the contents of this method with the code editor.
    /// </summary>
    private void InitializeComponent()
    {
        this.components = new System.ComponentModel.Container();
        this.rbSerial232 = new System.Windows.Forms.RadioButton();
        this.rbEthernet = new System.Windows.Forms.RadioButton();
        this.timer1 = new System.Windows.Forms.Timer(this.components);
        this.btnSerial232Config = new System.Windows.Forms.Button();
        this.panel1 = new System.Windows.Forms.Panel();
        this.btnEnetConfig = new System.Windows.Forms.Button();
        this.txtId = new System.Windows.Forms.TextBox();
        this.label1 = new System.Windows.Forms.Label();
        this.txtStatus = new System.Windows.Forms.TextBox();
        this.txtEnetOk = new System.Windows.Forms.TextBox();
        this.txtSer232Ok = new System.Windows.Forms.TextBox();
        this.label11 = new System.Windows.Forms.Label();
        this.label10 = new System.Windows.Forms.Label();
        this.label9 = new System.Windows.Forms.Label();
        this.txtSerUsbOk = new System.Windows.Forms.TextBox();
        this.txtSer485Ok = new System.Windows.Forms.TextBox();
        this.btnSerialUsbConfig = new System.Windows.Forms.Button();
        this.btnSerial485Config = new System.Windows.Forms.Button();
        this.rbSerialUsb = new System.Windows.Forms.RadioButton();
        this.rbSerial485 = new System.Windows.Forms.RadioButton();
        this.label22 = new System.Windows.Forms.Label();
        this.label21 = new System.Windows.Forms.Label();
        this.panelTabHide = new System.Windows.Forms.Panel();
        this.lblTabIndicator = new System.Windows.Forms.Label();
        this.groupBox1 = new System.Windows.Forms.GroupBox();
        this.tabPage1 = new System.Windows.Forms.TabPage();
        this.button2 = new System.Windows.Forms.Button();
        this.tbFactory = new System.Windows.Forms.TabPage();
        this.cmbSRU2Type = new System.Windows.Forms.ComboBox();
        this.button1 = new System.Windows.Forms.Button();
        this.txtDispFW_factory = new System.Windows.Forms.TextBox();
        this.txtSRU2FW_factory = new System.Windows.Forms.TextBox();
        this.txtHWVersionSet = new System.Windows.Forms.TextBox();
        this.txtSRU2SNSet = new System.Windows.Forms.TextBox();
        this.txtSRU2Type = new System.Windows.Forms.TextBox();
        this.txtHWVersion = new System.Windows.Forms.TextBox();
        this.txtSRU2SNNowFactory = new System.Windows.Forms.TextBox();
        this.txtLPF = new System.Windows.Forms.TextBox();
        this.txtSetVoltageEE = new System.Windows.Forms.TextBox();
        this.txtSetVoltageRam = new System.Windows.Forms.TextBox();
        this.txtTarget = new System.Windows.Forms.TextBox();
        this.label75 = new System.Windows.Forms.Label();
        this.numSetVoltageEE = new System.Windows.Forms.NumericUpDown();
        this.label14 = new System.Windows.Forms.Label();
        this.numSetVoltageRam = new System.Windows.Forms.NumericUpDown();
        this.chkMCFactoryClear = new System.Windows.Forms.CheckBox();
        this.label89 = new System.Windows.Forms.Label();
        this.label85 = new System.Windows.Forms.Label();
        this.label3 = new System.Windows.Forms.Label();
        this.numTarget = new System.Windows.Forms.NumericUpDown();
        this.btnSendConfigFactory = new System.Windows.Forms.Button();
        this.label49 = new System.Windows.Forms.Label();
        this.label48 = new System.Windows.Forms.Label();
        this.label47 = new System.Windows.Forms.Label();
        this.label45 = new System.Windows.Forms.Label();
        this.numLPF = new System.Windows.Forms.NumericUpDown();
        this.tbUser = new System.Windows.Forms.TabPage();
        this.label84 = new System.Windows.Forms.Label();
        this.txtTimePc = new System.Windows.Forms.TextBox();
        this.txtSRU2SNNowUser = new System.Windows.Forms.TextBox();
        this.txtDispFW_user = new System.Windows.Forms.TextBox();
        this.txtSite = new System.Windows.Forms.TextBox();
        this.txtSRU2FW_user = new System.Windows.Forms.TextBox();
        this.txtTimeNow = new System.Windows.Forms.TextBox();
        this.label76 = new System.Windows.Forms.Label();
        this.mtxtSite = new System.Windows.Forms.MaskedTextBox();
        this.label77 = new System.Windows.Forms.Label();
        this.label80 = new System.Windows.Forms.Label();
        this.label78 = new System.Windows.Forms.Label();
        this.label79 = new System.Windows.Forms.Label();
        this.button7 = new System.Windows.Forms.Button();
        this.tcMisc = new System.Windows.Forms.TabControl();
        this.tbDownhole = new System.Windows.Forms.TabPage();
        this.txtInsValue = new System.Windows.Forms.TextBox();
        this.label91 = new System.Windows.Forms.Label();
        this.txtHEDHValue8 = new System.Windows.Forms.TextBox();
        this.txtHDHValue8 = new System.Windows.Forms.TextBox();
        this.txtDHValue8 = new System.Windows.Forms.TextBox();
        this.txtHEDHValue4 = new System.Windows.Forms.TextBox();
        this.txtHDHValue4 = new System.Windows.Forms.TextBox();
        this.txtDHValue4 = new System.Windows.Forms.TextBox();
        this.txtHEDHValue6 = new System.Windows.Forms.TextBox();
        this.txtHDHValue6 = new System.Windows.Forms.TextBox();
        this.txtDHValue6 = new System.Windows.Forms.TextBox();
        this.txtHEDHValue2 = new System.Windows.Forms.TextBox();
        this.txtHDHValue2 = new System.Windows.Forms.TextBox();
        this.txtDHValue2 = new System.Windows.Forms.TextBox();
        this.label73 = new System.Windows.Forms.Label();
        this.label69 = new System.Windows.Forms.Label();
        this.label72 = new System.Windows.Forms.Label();
        this.label67 = new System.Windows.Forms.Label();
        this.txtHEDHValue7 = new System.Windows.Forms.TextBox();
        this.txtHDHValue7 = new System.Windows.Forms.TextBox();
        this.txtDHValue7 = new System.Windows.Forms.TextBox();
        this.txtHEDHValue3 = new System.Windows.Forms.TextBox();
        this.txtHDHValue3 = new System.Windows.Forms.TextBox();
        this.txtDHValue3 = new System.Windows.Forms.TextBox();
        this.txtHEDHValue5 = new System.Windows.Forms.TextBox();
        this.txtHDHValue5 = new System.Windows.Forms.TextBox();
        this.txtDHValue5 = new System.Windows.Forms.TextBox();
        this.label71 = new System.Windows.Forms.Label();
        this.txtHEDHValue1 = new System.Windows.Forms.TextBox();
        this.txtHDHValue1 = new System.Windows.Forms.TextBox();
        this.txtDHValue1 = new System.Windows.Forms.TextBox();
        this.label68 = new System.Windows.Forms.Label();
        this.label70 = new System.Windows.Forms.Label();
        this.label83 = new System.Windows.Forms.Label();
        this.label82 = new System.Windows.Forms.Label();
        this.label81 = new System.Windows.Forms.Label();
        this.label66 = new System.Windows.Forms.Label();
        this.tbUserVolatile = new System.Windows.Forms.TabPage();
        this.txtVolatile8 = new System.Windows.Forms.TextBox();
        this.txtVolatile4 = new System.Windows.Forms.TextBox();
        this.label57 = new System.Windows.Forms.Label();
        this.label53 = new System.Windows.Forms.Label();
        this.txtVolatile6 = new System.Windows.Forms.TextBox();
        this.txtVolatile2 = new System.Windows.Forms.TextBox();
        this.txtVolatile7 = new System.Windows.Forms.TextBox();
        this.txtVolatile3 = new System.Windows.Forms.TextBox();
        this.label56 = new System.Windows.Forms.Label();
        this.label51 = new System.Windows.Forms.Label();
        this.numVolatile8 = new System.Windows.Forms.NumericUpDown();
        this.numVolatile4 = new System.Windows.Forms.NumericUpDown();
        this.txtVolatile5 = new System.Windows.Forms.TextBox();
        this.label55 = new System.Windows.Forms.Label();
        this.txtVolatile1 = new System.Windows.Forms.TextBox();
        this.numVolatile6 = new System.Windows.Forms.NumericUpDown();
        this.label52 = new System.Windows.Forms.Label();
        this.numVolatile7 = new System.Windows.Forms.NumericUpDown();
        this.numVolatile2 = new System.Windows.Forms.NumericUpDown();
        this.label54 = new System.Windows.Forms.Label();
        this.numVolatile3 = new System.Windows.Forms.NumericUpDown();
        this.numVolatile5 = new System.Windows.Forms.NumericUpDown();
        this.label50 = new System.Windows.Forms.Label();
        this.numVolatile1 = new System.Windows.Forms.NumericUpDown();
        this.tbUserStatic = new System.Windows.Forms.TabPage();
        this.txtStatic8 = new System.Windows.Forms.TextBox();
        this.txtStatic4 = new System.Windows.Forms.TextBox();
        this.label58 = new System.Windows.Forms.Label();
        this.label59 = new System.Windows.Forms.Label();
        this.txtStatic6 = new System.Windows.Forms.TextBox();
        this.txtStatic2 = new System.Windows.Forms.TextBox();
        this.txtStatic7 = new System.Windows.Forms.TextBox();
        this.txtStatic3 = new System.Windows.Forms.TextBox();
        this.label60 = new System.Windows.Forms.Label();
        this.label61 = new System.Windows.Forms.Label();
        this.numStatic8 = new System.Windows.Forms.NumericUpDown();
        this.numStatic4 = new System.Windows.Forms.NumericUpDown();
        this.txtStatic5 = new System.Windows.Forms.TextBox();
        this.label62 = new System.Windows.Forms.Label();
        this.txtStatic1 = new System.Windows.Forms.TextBox();
        this.numStatic6 = new System.Windows.Forms.NumericUpDown();
        this.label63 = new System.Windows.Forms.Label();
        this.numStatic7 = new System.Windows.Forms.NumericUpDown();
        this.numStatic2 = new System.Windows.Forms.NumericUpDown();
        this.label64 = new System.Windows.Forms.Label();
        this.numStatic3 = new System.Windows.Forms.NumericUpDown();
        this.numStatic5 = new System.Windows.Forms.NumericUpDown();
        this.label65 = new System.Windows.Forms.Label();
        this.numStatic1 = new System.Windows.Forms.NumericUpDown();
        this.tbSerial = new System.Windows.Forms.TabPage();
        this.cmbMBBaud = new System.Windows.Forms.ComboBox();
        this.txtMBGap = new System.Windows.Forms.TextBox();
        this.label88 = new System.Windows.Forms.Label();
        this.txtMBBaud = new System.Windows.Forms.TextBox();
        this.label87 = new System.Windows.Forms.Label();
        this.numMBGap = new System.Windows.Forms.NumericUpDown();
        this.txtMBID = new System.Windows.Forms.TextBox();
        this.label86 = new System.Windows.Forms.Label();
        this.numMBID = new System.Windows.Forms.NumericUpDown();
        this.tbIP = new System.Windows.Forms.TabPage();
        this.cmbIPEnable = new System.Windows.Forms.ComboBox();
        this.label161 = new System.Windows.Forms.Label();
        this.numIPPort2 = new System.Windows.Forms.NumericUpDown();
        this.numIPPort = new System.Windows.Forms.NumericUpDown();
        this.txtIPAddr1 = new System.Windows.Forms.TextBox();
        this.txtIPEnable = new System.Windows.Forms.TextBox();
        this.label36 = new System.Windows.Forms.Label();
        this.label90 = new System.Windows.Forms.Label();
        this.label44 = new System.Windows.Forms.Label();
        this.txtIPAddr2 = new System.Windows.Forms.TextBox();
        this.numIPNM4 = new System.Windows.Forms.NumericUpDown();
        this.numIPAddr1 = new System.Windows.Forms.NumericUpDown();
        this.txtIPAddr3 = new System.Windows.Forms.TextBox();
        this.label43 = new System.Windows.Forms.Label();
        this.label37 = new System.Windows.Forms.Label();
        this.numIPNM3 = new System.Windows.Forms.NumericUpDown();
        this.txtIPAddr4 = new System.Windows.Forms.TextBox();
        this.label42 = new System.Windows.Forms.Label();
        this.numIPAddr2 = new System.Windows.Forms.NumericUpDown();
        this.numIPNM2 = new System.Windows.Forms.NumericUpDown();
        this.txtIPNM1 = new System.Windows.Forms.TextBox();
        this.label41 = new System.Windows.Forms.Label();
        this.label38 = new System.Windows.Forms.Label();
        this.numIPNM1 = new System.Windows.Forms.NumericUpDown();
        this.txtIPNM2 = new System.Windows.Forms.TextBox();
        this.label40 = new System.Windows.Forms.Label();
        this.numIPAddr3 = new System.Windows.Forms.NumericUpDown();
        this.txtIPPort2 = new System.Windows.Forms.TextBox();
        this.txtIPPort = new System.Windows.Forms.TextBox();
        this.txtIPNM3 = new System.Windows.Forms.TextBox();
        this.numIPAddr4 = new System.Windows.Forms.NumericUpDown();
        this.label39 = new System.Windows.Forms.Label();
        this.txtIPNM4 = new System.Windows.Forms.TextBox();
        this.tcAnalog = new System.Windows.Forms.TabControl();
        this.tbAn1 = new System.Windows.Forms.TabPage();
        this.numAn1Out2 = new System.Windows.Forms.NumericUpDown();
        this.label24 = new System.Windows.Forms.Label();
        this.txtAn1Out2 = new System.Windows.Forms.TextBox();
        this.txtAn1Reg = new System.Windows.Forms.TextBox();
        this.numAn1Out1 = new System.Windows.Forms.NumericUpDown();
        this.label4 = new System.Windows.Forms.Label();
        this.txtAn1Out1 = new System.Windows.Forms.TextBox();
        this.numAn1Reg = new System.Windows.Forms.NumericUpDown();
        this.numAn1PV2 = new System.Windows.Forms.NumericUpDown();
        this.label5 = new System.Windows.Forms.Label();
        this.txtAn1PV2 = new System.Windows.Forms.TextBox();
        this.txtAn1PV1 = new System.Windows.Forms.TextBox();
        this.label7 = new System.Windows.Forms.Label();
        this.label6 = new System.Windows.Forms.Label();
        this.numAn1PV1 = new System.Windows.Forms.NumericUpDown();
        this.tbAn2 = new System.Windows.Forms.TabPage();
        this.numAn2Out2 = new System.Windows.Forms.NumericUpDown();
        this.label8 = new System.Windows.Forms.Label();
        this.txtAn2Out2 = new System.Windows.Forms.TextBox();
        this.txtAn2Reg = new System.Windows.Forms.TextBox();
        this.numAn2Out1 = new System.Windows.Forms.NumericUpDown();
        this.label12 = new System.Windows.Forms.Label();
        this.txtAn2Out1 = new System.Windows.Forms.TextBox();
        this.numAn2Reg = new System.Windows.Forms.NumericUpDown();
        this.numAn2PV2 = new System.Windows.Forms.NumericUpDown();
        this.label13 = new System.Windows.Forms.Label();
        this.txtAn2PV2 = new System.Windows.Forms.TextBox();
        this.txtAn2PV1 = new System.Windows.Forms.TextBox();
        this.label15 = new System.Windows.Forms.Label();
        this.label16 = new System.Windows.Forms.Label();
        this.numAn2PV1 = new System.Windows.Forms.NumericUpDown();
        this.tbAn3 = new System.Windows.Forms.TabPage();
        this.numAn3Out2 = new System.Windows.Forms.NumericUpDown();
        this.label17 = new System.Windows.Forms.Label();
        this.txtAn3Out2 = new System.Windows.Forms.TextBox();
        this.txtAn3Reg = new System.Windows.Forms.TextBox();
        this.numAn3Out1 = new System.Windows.Forms.NumericUpDown();
        this.label18 = new System.Windows.Forms.Label();
        this.txtAn3Out1 = new System.Windows.Forms.TextBox();
        this.numAn3Reg = new System.Windows.Forms.NumericUpDown();
        this.numAn3PV2 = new System.Windows.Forms.NumericUpDown();
        this.label19 = new System.Windows.Forms.Label();
        this.txtAn3PV2 = new System.Windows.Forms.TextBox();
        this.txtAn3PV1 = new System.Windows.Forms.TextBox();
        this.label20 = new System.Windows.Forms.Label();
        this.label23 = new System.Windows.Forms.Label();
        this.numAn3PV1 = new System.Windows.Forms.NumericUpDown();
        this.tbAn4 = new System.Windows.Forms.TabPage();
        this.numAn4Out2 = new System.Windows.Forms.NumericUpDown();
        this.label25 = new System.Windows.Forms.Label();
        this.txtAn4Out2 = new System.Windows.Forms.TextBox();
        this.txtAn4Reg = new System.Windows.Forms.TextBox();
        this.numAn4Out1 = new System.Windows.Forms.NumericUpDown();
        this.label26 = new System.Windows.Forms.Label();
        this.txtAn4Out1 = new System.Windows.Forms.TextBox();
        this.numAn4Reg = new System.Windows.Forms.NumericUpDown();
        this.numAn4PV2 = new System.Windows.Forms.NumericUpDown();
        this.label27 = new System.Windows.Forms.Label();
        this.txtAn4PV2 = new System.Windows.Forms.TextBox();
        this.txtAn4PV1 = new System.Windows.Forms.TextBox();
        this.label28 = new System.Windows.Forms.Label();
        this.label29 = new System.Windows.Forms.Label();
        this.numAn4PV1 = new System.Windows.Forms.NumericUpDown();
        this.groupBox3 = new System.Windows.Forms.GroupBox();
        this.cmbTooltype = new System.Windows.Forms.ComboBox();
        this.cmbPSI = new System.Windows.Forms.ComboBox();
        this.txtDHComms = new System.Windows.Forms.TextBox();
        this.txtPSI = new System.Windows.Forms.TextBox();
        this.label74 = new System.Windows.Forms.Label();
        this.label2 = new System.Windows.Forms.Label();
        this.txtTooltype = new System.Windows.Forms.TextBox();
        this.label46 = new System.Windows.Forms.Label();
        this.btnSendConfigUser = new System.Windows.Forms.Button();
        this.tcRelays = new System.Windows.Forms.TabControl();
        this.tbRly1 = new System.Windows.Forms.TabPage();
        this.label30 = new System.Windows.Forms.Label();
        this.txtRly1Reg = new System.Windows.Forms.TextBox();
        this.label31 = new System.Windows.Forms.Label();
        this.numRly1Reg = new System.Windows.Forms.NumericUpDown();
        this.numRly1Off = new System.Windows.Forms.NumericUpDown();
        this.label32 = new System.Windows.Forms.Label();
        this.txtRly1Off = new System.Windows.Forms.TextBox();
        this.txtRly1On = new System.Windows.Forms.TextBox();
        this.numRly1On = new System.Windows.Forms.NumericUpDown();
        this.tbRly2 = new System.Windows.Forms.TabPage();
        this.label33 = new System.Windows.Forms.Label();
        this.txtRly2Reg = new System.Windows.Forms.TextBox();
        this.label34 = new System.Windows.Forms.Label();
        this.numRly2Reg = new System.Windows.Forms.NumericUpDown();
        this.numRly2Off = new System.Windows.Forms.NumericUpDown();
        this.label35 = new System.Windows.Forms.Label();
        this.txtRly2Off = new System.Windows.Forms.TextBox();
        this.txtRly2On = new System.Windows.Forms.TextBox();
        this.numRly2On = new System.Windows.Forms.NumericUpDown();
        this.pnlTimeHide = new System.Windows.Forms.Panel();
        this.tbMain = new System.Windows.Forms.TabControl();
        this.txt1Reg1 = new System.Windows.Forms.TextBox();
        this.num1Reg1 = new System.Windows.Forms.NumericUpDown();
        this.txt1Reg12 = new System.Windows.Forms.TextBox();
        this.num1Reg12 = new System.Windows.Forms.NumericUpDown();
        this.txt1Reg11 = new System.Windows.Forms.TextBox();
        this.num1Reg11 = new System.Windows.Forms.NumericUpDown();
        this.txt1Reg10 = new System.Windows.Forms.TextBox();
        this.num1Reg10 = new System.Windows.Forms.NumericUpDown();
        this.txt1Reg7 = new System.Windows.Forms.TextBox();
        this.txt1Reg8 = new System.Windows.Forms.TextBox();
        this.num1Reg7 = new System.Windows.Forms.NumericUpDown();
        this.num1Reg8 = new System.Windows.Forms.NumericUpDown();
        this.txt1Reg6 = new System.Windows.Forms.TextBox();
        this.txt1Reg9 = new System.Windows.Forms.TextBox();
        this.num1Reg6 = new System.Windows.Forms.NumericUpDown();
        this.num1Reg9 = new System.Windows.Forms.NumericUpDown();
        this.txt1Reg5 = new System.Windows.Forms.TextBox();
        this.num1Reg5 = new System.Windows.Forms.NumericUpDown();
        this.txt1Reg4 = new System.Windows.Forms.TextBox();
        this.num1Reg4 = new System.Windows.Forms.NumericUpDown();
        this.txt1Reg3 = new System.Windows.Forms.TextBox();
        this.num1Reg3 = new System.Windows.Forms.NumericUpDown();
        this.txt1Reg2 = new System.Windows.Forms.TextBox();
        this.num1Reg2 = new System.Windows.Forms.NumericUpDown();
        this.label92 = new System.Windows.Forms.Label();
        this.label94 = new System.Windows.Forms.Label();
        this.label93 = new System.Windows.Forms.Label();
        this.label102 = new System.Windows.Forms.Label();
        this.label103 = new System.Windows.Forms.Label();
        this.label104 = new System.Windows.Forms.Label();
        this.label105 = new System.Windows.Forms.Label();
        this.label98 = new System.Windows.Forms.Label();
        this.label99 = new System.Windows.Forms.Label();
        this.label100 = new System.Windows.Forms.Label();
        this.label101 = new System.Windows.Forms.Label();
        this.label96 = new System.Windows.Forms.Label();
        this.label97 = new System.Windows.Forms.Label();
        this.label95 = new System.Windows.Forms.Label();
        this.numCitiPollID = new System.Windows.Forms.NumericUpDown();
        this.txtCitiPollID = new System.Windows.Forms.TextBox();
        this.cmbCitiEn = new System.Windows.Forms.ComboBox();
        this.label106 = new System.Windows.Forms.Label();
        this.txtCitiEn = new System.Windows.Forms.TextBox();
        this.label107 = new System.Windows.Forms.Label();
        this.txtCitiPollRate = new System.Windows.Forms.TextBox();
        this.numCitiPollRate = new System.Windows.Forms.NumericUpDown();
        this.label108 = new System.Windows.Forms.Label();
        this.txt2Reg12 = new System.Windows.Forms.TextBox();
        this.num2Reg12 = new System.Windows.Forms.NumericUpDown();
        this.txt2Reg11 = new System.Windows.Forms.TextBox();
        this.num2Reg11 = new System.Windows.Forms.NumericUpDown();
        this.txt2Reg10 = new System.Windows.Forms.TextBox();
        this.num2Reg10 = new System.Windows.Forms.NumericUpDown();
        this.txt2Reg7 = new System.Windows.Forms.TextBox();
        this.txt2Reg8 = new System.Windows.Forms.TextBox();
        this.num2Reg7 = new System.Windows.Forms.NumericUpDown();
        this.num2Reg8 = new System.Windows.Forms.NumericUpDown();
        this.txt2Reg6 = new System.Windows.Forms.TextBox();
        this.txt2Reg9 = new System.Windows.Forms.TextBox();
        this.num2Reg6 = new System.Windows.Forms.NumericUpDown();
        this.num2Reg9 = new System.Windows.Forms.NumericUpDown();
        this.txt2Reg5 = new System.Windows.Forms.TextBox();
        this.num2Reg5 = new System.Windows.Forms.NumericUpDown();
        this.txt2Reg4 = new System.Windows.Forms.TextBox();
        this.num2Reg4 = new System.Windows.Forms.NumericUpDown();
        this.txt2Reg3 = new System.Windows.Forms.TextBox();
        this.num2Reg3 = new System.Windows.Forms.NumericUpDown();
        this.txt2Reg2 = new System.Windows.Forms.TextBox();
        this.num2Reg2 = new System.Windows.Forms.NumericUpDown();
        this.txt2Reg1 = new System.Windows.Forms.TextBox();
        this.num2Reg1 = new System.Windows.Forms.NumericUpDown();
        this.label109 = new System.Windows.Forms.Label();
        this.txt3Reg12 = new System.Windows.Forms.TextBox();
        this.num3Reg12 = new System.Windows.Forms.NumericUpDown();
        this.txt3Reg11 = new System.Windows.Forms.TextBox();
        this.num3Reg11 = new System.Windows.Forms.NumericUpDown();
        this.txt3Reg10 = new System.Windows.Forms.TextBox();
        this.num3Reg10 = new System.Windows.Forms.NumericUpDown();
        this.txt3Reg7 = new System.Windows.Forms.TextBox();
        this.txt3Reg8 = new System.Windows.Forms.TextBox();
        this.num3Reg7 = new System.Windows.Forms.NumericUpDown();
        this.num3Reg8 = new System.Windows.Forms.NumericUpDown();
        this.txt3Reg6 = new System.Windows.Forms.TextBox();
        this.txt3Reg9 = new System.Windows.Forms.TextBox();
        this.num3Reg6 = new System.Windows.Forms.NumericUpDown();
        this.num3Reg9 = new System.Windows.Forms.NumericUpDown();
        this.txt3Reg5 = new System.Windows.Forms.TextBox();
        this.num3Reg5 = new System.Windows.Forms.NumericUpDown();
        this.txt3Reg4 = new System.Windows.Forms.TextBox();
        this.num3Reg4 = new System.Windows.Forms.NumericUpDown();
        this.txt3Reg3 = new System.Windows.Forms.TextBox();
        this.num3Reg3 = new System.Windows.Forms.NumericUpDown();
        this.txt3Reg2 = new System.Windows.Forms.TextBox();
        this.num3Reg2 = new System.Windows.Forms.NumericUpDown();
        this.txt3Reg1 = new System.Windows.Forms.TextBox();
        this.num3Reg1 = new System.Windows.Forms.NumericUpDown();
        this.label110 = new System.Windows.Forms.Label();
        this.pictureBox1 = new System.Windows.Forms.PictureBox();
        this.txtFW_user = new System.Windows.Forms.TextBox();
        this.label111 = new System.Windows.Forms.Label();
        this.txtMBGap2 = new System.Windows.Forms.TextBox();
        this.numMBGap2 = new System.Windows.Forms.NumericUpDown();
        this.label115 = new System.Windows.Forms.Label();
        this.label114 = new System.Windows.Forms.Label();
        this.cmbMBBaud2 = new System.Windows.Forms.ComboBox();
        this.txtMBBaud2 = new System.Windows.Forms.TextBox();
        this.label112 = new System.Windows.Forms.Label();
        this.txtMBID2 = new System.Windows.Forms.TextBox();
        this.label113 = new System.Windows.Forms.Label();
        this.numMBID2 = new System.Windows.Forms.NumericUpDown();
        this.button3 = new System.Windows.Forms.Button();
        this.button4 = new System.Windows.Forms.Button();
        this.label116 = new System.Windows.Forms.Label();
        this.button5 = new System.Windows.Forms.Button();
        this.label117 = new System.Windows.Forms.Label();
        this.textBoxCrap = new System.Windows.Forms.TextBox();
        this.button6 = new System.Windows.Forms.Button();
        this.panel1.SuspendLayout();
        this.panelTabHide.SuspendLayout();
        this.groupBox1.SuspendLayout();
        this.tabPage1.SuspendLayout();
        this.tbFactory.SuspendLayout();
        this.tbUser.SuspendLayout();
        this.tcMisc.SuspendLayout();
        this.tbDownhole.SuspendLayout();
        this.tbUserVolatile.SuspendLayout();
        this.tbUserStatic.SuspendLayout();
        this.tbSerial.SuspendLayout();
        this.tbIP.SuspendLayout();
        this.tcAnalog.SuspendLayout();
        this.tbAn1.SuspendLayout();
        this.tbAn2.SuspendLayout();
        this.tbAn3.SuspendLayout();
        this.tbAn4.SuspendLayout();
        this.groupBox3.SuspendLayout();
        this.tcRelays.SuspendLayout();
        this.tbRly1.SuspendLayout();
        this.tbRly2.SuspendLayout();
        this.tbMain.SuspendLayout();
        this.SuspendLayout();
        // 
        // rbSerial232
        // 
        this.rbSerial232.Location = new System.Drawing.Point(8, 40);
        this.rbSerial232.Name = "rbSerial232";
        this.rbSerial232.Size = new System.Drawing.Size(90, 17);
        this.rbSerial232.Text = "RS-232";
        // 
        // rbEthernet
        // 
        this.rbEthernet.Location = new System.Drawing.Point(8, 118);
        this.rbEthernet.Name = "rbEthernet";
        this.rbEthernet.Size = new System.Drawing.Size(90, 17);
        this.rbEthernet.Text = "Ethernet";
        // 
        // btnSerial232Config
        // 
        this.btnSerial232Config.Location = new System.Drawing.Point(100, 38);
        this.btnSerial232Config.Name = "btnSerial232Config";
        this.btnSerial232Config.Size = new System.Drawing.Size(80, 23);
        this.btnSerial232Config.Text = "Setup";
        this.btnSerial232Config.Click += new System.EventHandler(this.btnSerial232Config_Click);
        // 
        // panel1
        // 
        this.panel1.Controls.Add(this.label22);
        this.panel1.Controls.Add(this.label9);
        this.panel1.Controls.Add(this.label10);
        this.panel1.Controls.Add(this.label11);
        this.panel1.Controls.Add(this.rbSerial232);
        this.panel1.Controls.Add(this.btnSerial232Config);
        this.panel1.Controls.Add(this.txtSer232Ok);
        this.panel1.Controls.Add(this.rbSerial485);
        this.panel1.Controls.Add(this.btnSerial485Config);
        this.panel1.Controls.Add(this.txtSer485Ok);
        this.panel1.Controls.Add(this.rbSerialUsb);
        this.panel1.Controls.Add(this.btnSerialUsbConfig);
        this.panel1.Controls.Add(this.txtSerUsbOk);
        this.panel1.Controls.Add(this.rbEthernet);
        this.panel1.Controls.Add(this.btnEnetConfig);
        this.panel1.Controls.Add(this.txtEnetOk);
        this.panel1.Controls.Add(this.label1);
        this.panel1.Controls.Add(this.txtId);
        this.panel1.Controls.Add(this.label21);
        this.panel1.Controls.Add(this.txtStatus);
        this.panel1.Location = new System.Drawing.Point(8, 8);
        this.panel1.Name = "panel1";
        this.panel1.Size = new System.Drawing.Size(330, 176);
        // 
        // btnEnetConfig
        // 
        this.btnEnetConfig.Location = new System.Drawing.Point(100, 116);
        this.btnEnetConfig.Name = "btnEnetConfig";
        this.btnEnetConfig.Size = new System.Drawing.Size(80, 23);
        this.btnEnetConfig.Text = "Setup";
        this.btnEnetConfig.Click += new System.EventHandler(this.btnEnetConfig_Click);
        // 
        // txtId
        // 
        this.txtId.Location = new System.Drawing.Point(60, 148);
        this.txtId.Name = "txtId";
        this.txtId.Size = new System.Drawing.Size(40, 20);
        this.txtId.Text = "1";
        // 
        // label1
        // 
        this.label1.Location = new System.Drawing.Point(8, 151);
        this.label1.Name = "label1";
        this.label1.Size = new System.Drawing.Size(50, 13);
        this.label1.Text = "Unit ID";
        // 
        // txtStatus
        // 
        this.txtStatus.Location = new System.Drawing.Point(160, 148);
        this.txtStatus.Name = "txtStatus";
        this.txtStatus.Size = new System.Drawing.Size(140, 20);
        // 
        // txtEnetOk
        // 
        this.txtEnetOk.Location = new System.Drawing.Point(190, 116);
        this.txtEnetOk.Name = "txtEnetOk";
        this.txtEnetOk.Size = new System.Drawing.Size(70, 20);
        // 
        // txtSer232Ok
        // 
        this.txtSer232Ok.Location = new System.Drawing.Point(190, 38);
        this.txtSer232Ok.Name = "txtSer232Ok";
        this.txtSer232Ok.Size = new System.Drawing.Size(70, 20);
        // 
        // label11
        // 
        this.label11.Location = new System.Drawing.Point(190, 23);
        this.label11.Name = "label11";
        this.label11.Size = new System.Drawing.Size(80, 13);
        this.label11.Text = "Good polls";
        // 
        // label10
        // 
        this.label10.Location = new System.Drawing.Point(100, 23);
        this.label10.Name = "label10";
        this.label10.Size = new System.Drawing.Size(80, 13);
        this.label10.Text = "Settings";
        // 
        // label9
        // 
        this.label9.Location = new System.Drawing.Point(8, 23);
        this.label9.Name = "label9";
        this.label9.Size = new System.Drawing.Size(80, 13);
        this.label9.Text = "Link";
        // 
        // txtSerUsbOk
        // 
        this.txtSerUsbOk.Location = new System.Drawing.Point(190, 90);
        this.txtSerUsbOk.Name = "txtSerUsbOk";
        this.txtSerUsbOk.Size = new System.Drawing.Size(70, 20);
        // 
        // txtSer485Ok
        // 
        this.txtSer485Ok.Location = new System.Drawing.Point(190, 64);
        this.txtSer485Ok.Name = "txtSer485Ok";
        this.txtSer485Ok.Size = new System.Drawing.Size(70, 20);
        // 
        // btnSerialUsbConfig
        // 
        this.btnSerialUsbConfig.Location = new System.Drawing.Point(100, 90);
        this.btnSerialUsbConfig.Name = "btnSerialUsbConfig";
        this.btnSerialUsbConfig.Size = new System.Drawing.Size(80, 23);
        this.btnSerialUsbConfig.Text = "Setup";
        this.btnSerialUsbConfig.Click += new System.EventHandler(this.btnSerialUsbConfig_Click);
        // 
        // btnSerial485Config
        // 
        this.btnSerial485Config.Location = new System.Drawing.Point(100, 64);
        this.btnSerial485Config.Name = "btnSerial485Config";
        this.btnSerial485Config.Size = new System.Drawing.Size(80, 23);
        this.btnSerial485Config.Text = "Setup";
        this.btnSerial485Config.Click += new System.EventHandler(this.btnSerial485Config_Click);
        // 
        // rbSerialUsb
        // 
        this.rbSerialUsb.Location = new System.Drawing.Point(8, 92);
        this.rbSerialUsb.Name = "rbSerialUsb";
        this.rbSerialUsb.Size = new System.Drawing.Size(90, 17);
        this.rbSerialUsb.Text = "USB";
        // 
        // rbSerial485
        // 
        this.rbSerial485.Location = new System.Drawing.Point(8, 66);
        this.rbSerial485.Name = "rbSerial485";
        this.rbSerial485.Size = new System.Drawing.Size(90, 17);
        this.rbSerial485.Text = "RS-485";
        // 
        // label22
        // 
        this.label22.Location = new System.Drawing.Point(8, 5);
        this.label22.Name = "label22";
        this.label22.Size = new System.Drawing.Size(100, 13);
        this.label22.Text = "Connection";
        // 
        // label21
        // 
        this.label21.Location = new System.Drawing.Point(110, 151);
        this.label21.Name = "label21";
        this.label21.Size = new System.Drawing.Size(45, 13);
        this.label21.Text = "Status";
        // 
        // panelTabHide
        // 
        this.panelTabHide.Controls.Add(this.lblTabIndicator);
        this.panelTabHide.Location = new System.Drawing.Point(8, 190);
        this.panelTabHide.Name = "panelTabHide";
        this.panelTabHide.Size = new System.Drawing.Size(984, 24);
        // 
        // lblTabIndicator
        // 
        this.lblTabIndicator.Location = new System.Drawing.Point(4, 2);
        this.lblTabIndicator.Name = "lblTabIndicator";
        this.lblTabIndicator.Size = new System.Drawing.Size(970, 20);
        // 
        // groupBox1
        // 
        this.groupBox1.Controls.Add(this.pictureBox1);
        this.groupBox1.Controls.Add(this.label111);
        this.groupBox1.Controls.Add(this.txtFW_user);
        this.groupBox1.Location = new System.Drawing.Point(346, 8);
        this.groupBox1.Name = "groupBox1";
        this.groupBox1.Size = new System.Drawing.Size(250, 176);
        this.groupBox1.Text = "Unit";
        // 
        // tabPage1
        // 
        this.tabPage1.Controls.Add(this.label92);
        this.tabPage1.Controls.Add(this.label109);
        this.tabPage1.Controls.Add(this.label110);
        this.tabPage1.Controls.Add(this.label93);
        this.tabPage1.Controls.Add(this.txt1Reg1);
        this.tabPage1.Controls.Add(this.num1Reg1);
        this.tabPage1.Controls.Add(this.txt2Reg1);
        this.tabPage1.Controls.Add(this.num2Reg1);
        this.tabPage1.Controls.Add(this.txt3Reg1);
        this.tabPage1.Controls.Add(this.num3Reg1);
        this.tabPage1.Controls.Add(this.label94);
        this.tabPage1.Controls.Add(this.txt1Reg2);
        this.tabPage1.Controls.Add(this.num1Reg2);
        this.tabPage1.Controls.Add(this.txt2Reg2);
        this.tabPage1.Controls.Add(this.num2Reg2);
        this.tabPage1.Controls.Add(this.txt3Reg2);
        this.tabPage1.Controls.Add(this.num3Reg2);
        this.tabPage1.Controls.Add(this.label95);
        this.tabPage1.Controls.Add(this.txt1Reg3);
        this.tabPage1.Controls.Add(this.num1Reg3);
        this.tabPage1.Controls.Add(this.txt2Reg3);
        this.tabPage1.Controls.Add(this.num2Reg3);
        this.tabPage1.Controls.Add(this.txt3Reg3);
        this.tabPage1.Controls.Add(this.num3Reg3);
        this.tabPage1.Controls.Add(this.label96);
        this.tabPage1.Controls.Add(this.txt1Reg4);
        this.tabPage1.Controls.Add(this.num1Reg4);
        this.tabPage1.Controls.Add(this.txt2Reg4);
        this.tabPage1.Controls.Add(this.num2Reg4);
        this.tabPage1.Controls.Add(this.txt3Reg4);
        this.tabPage1.Controls.Add(this.num3Reg4);
        this.tabPage1.Controls.Add(this.label97);
        this.tabPage1.Controls.Add(this.txt1Reg5);
        this.tabPage1.Controls.Add(this.num1Reg5);
        this.tabPage1.Controls.Add(this.txt2Reg5);
        this.tabPage1.Controls.Add(this.num2Reg5);
        this.tabPage1.Controls.Add(this.txt3Reg5);
        this.tabPage1.Controls.Add(this.num3Reg5);
        this.tabPage1.Controls.Add(this.label98);
        this.tabPage1.Controls.Add(this.txt1Reg6);
        this.tabPage1.Controls.Add(this.num1Reg6);
        this.tabPage1.Controls.Add(this.txt2Reg6);
        this.tabPage1.Controls.Add(this.num2Reg6);
        this.tabPage1.Controls.Add(this.txt3Reg6);
        this.tabPage1.Controls.Add(this.num3Reg6);
        this.tabPage1.Controls.Add(this.label99);
        this.tabPage1.Controls.Add(this.txt1Reg7);
        this.tabPage1.Controls.Add(this.num1Reg7);
        this.tabPage1.Controls.Add(this.txt2Reg7);
        this.tabPage1.Controls.Add(this.num2Reg7);
        this.tabPage1.Controls.Add(this.txt3Reg7);
        this.tabPage1.Controls.Add(this.num3Reg7);
        this.tabPage1.Controls.Add(this.label100);
        this.tabPage1.Controls.Add(this.txt1Reg8);
        this.tabPage1.Controls.Add(this.num1Reg8);
        this.tabPage1.Controls.Add(this.txt2Reg8);
        this.tabPage1.Controls.Add(this.num2Reg8);
        this.tabPage1.Controls.Add(this.txt3Reg8);
        this.tabPage1.Controls.Add(this.num3Reg8);
        this.tabPage1.Controls.Add(this.label101);
        this.tabPage1.Controls.Add(this.txt1Reg9);
        this.tabPage1.Controls.Add(this.num1Reg9);
        this.tabPage1.Controls.Add(this.txt2Reg9);
        this.tabPage1.Controls.Add(this.num2Reg9);
        this.tabPage1.Controls.Add(this.txt3Reg9);
        this.tabPage1.Controls.Add(this.num3Reg9);
        this.tabPage1.Controls.Add(this.label102);
        this.tabPage1.Controls.Add(this.txt1Reg10);
        this.tabPage1.Controls.Add(this.num1Reg10);
        this.tabPage1.Controls.Add(this.txt2Reg10);
        this.tabPage1.Controls.Add(this.num2Reg10);
        this.tabPage1.Controls.Add(this.txt3Reg10);
        this.tabPage1.Controls.Add(this.num3Reg10);
        this.tabPage1.Controls.Add(this.label103);
        this.tabPage1.Controls.Add(this.txt1Reg11);
        this.tabPage1.Controls.Add(this.num1Reg11);
        this.tabPage1.Controls.Add(this.txt2Reg11);
        this.tabPage1.Controls.Add(this.num2Reg11);
        this.tabPage1.Controls.Add(this.txt3Reg11);
        this.tabPage1.Controls.Add(this.num3Reg11);
        this.tabPage1.Controls.Add(this.label104);
        this.tabPage1.Controls.Add(this.txt1Reg12);
        this.tabPage1.Controls.Add(this.num1Reg12);
        this.tabPage1.Controls.Add(this.txt2Reg12);
        this.tabPage1.Controls.Add(this.num2Reg12);
        this.tabPage1.Controls.Add(this.txt3Reg12);
        this.tabPage1.Controls.Add(this.num3Reg12);
        this.tabPage1.Controls.Add(this.label105);
        this.tabPage1.Controls.Add(this.label106);
        this.tabPage1.Controls.Add(this.txtCitiEn);
        this.tabPage1.Controls.Add(this.cmbCitiEn);
        this.tabPage1.Controls.Add(this.label107);
        this.tabPage1.Controls.Add(this.txtCitiPollID);
        this.tabPage1.Controls.Add(this.numCitiPollID);
        this.tabPage1.Controls.Add(this.label108);
        this.tabPage1.Controls.Add(this.txtCitiPollRate);
        this.tabPage1.Controls.Add(this.numCitiPollRate);
        this.tabPage1.Controls.Add(this.label114);
        this.tabPage1.Controls.Add(this.label113);
        this.tabPage1.Controls.Add(this.txtMBID2);
        this.tabPage1.Controls.Add(this.numMBID2);
        this.tabPage1.Controls.Add(this.label112);
        this.tabPage1.Controls.Add(this.txtMBBaud2);
        this.tabPage1.Controls.Add(this.cmbMBBaud2);
        this.tabPage1.Controls.Add(this.label115);
        this.tabPage1.Controls.Add(this.txtMBGap2);
        this.tabPage1.Controls.Add(this.numMBGap2);
        this.tabPage1.Controls.Add(this.label116);
        this.tabPage1.Controls.Add(this.button3);
        this.tabPage1.Controls.Add(this.button4);
        this.tabPage1.Controls.Add(this.button5);
        this.tabPage1.Controls.Add(this.button2);
        this.tabPage1.Location = new System.Drawing.Point(4, 22);
        this.tabPage1.Name = "tabPage1";
        this.tabPage1.Size = new System.Drawing.Size(976, 494);
        this.tabPage1.Text = "ADCM";
        // 
        // button2
        // 
        this.button2.Location = new System.Drawing.Point(530, 290);
        this.button2.Name = "button2";
        this.button2.Size = new System.Drawing.Size(252, 30);
        this.button2.Text = "Send ADCM settings";
        this.button2.Click += new System.EventHandler(this.button2_Click);
        // 
        // tbFactory
        // 
        this.tbFactory.Controls.Add(this.label49);
        this.tbFactory.Controls.Add(this.txtSRU2FW_factory);
        this.tbFactory.Controls.Add(this.label48);
        this.tbFactory.Controls.Add(this.txtDispFW_factory);
        this.tbFactory.Controls.Add(this.label47);
        this.tbFactory.Controls.Add(this.txtSRU2SNNowFactory);
        this.tbFactory.Controls.Add(this.txtSRU2SNSet);
        this.tbFactory.Controls.Add(this.label45);
        this.tbFactory.Controls.Add(this.txtHWVersion);
        this.tbFactory.Controls.Add(this.txtHWVersionSet);
        this.tbFactory.Controls.Add(this.label3);
        this.tbFactory.Controls.Add(this.txtSRU2Type);
        this.tbFactory.Controls.Add(this.cmbSRU2Type);
        this.tbFactory.Controls.Add(this.chkMCFactoryClear);
        this.tbFactory.Controls.Add(this.button1);
        this.tbFactory.Controls.Add(this.label75);
        this.tbFactory.Controls.Add(this.txtLPF);
        this.tbFactory.Controls.Add(this.numLPF);
        this.tbFactory.Controls.Add(this.label85);
        this.tbFactory.Controls.Add(this.txtTarget);
        this.tbFactory.Controls.Add(this.numTarget);
        this.tbFactory.Controls.Add(this.label14);
        this.tbFactory.Controls.Add(this.txtSetVoltageRam);
        this.tbFactory.Controls.Add(this.numSetVoltageRam);
        this.tbFactory.Controls.Add(this.label89);
        this.tbFactory.Controls.Add(this.txtSetVoltageEE);
        this.tbFactory.Controls.Add(this.numSetVoltageEE);
        this.tbFactory.Controls.Add(this.btnSendConfigFactory);
        this.tbFactory.Location = new System.Drawing.Point(4, 22);
        this.tbFactory.Name = "tbFactory";
        this.tbFactory.Size = new System.Drawing.Size(976, 494);
        this.tbFactory.Text = "Factory";
        // 
        // cmbSRU2Type
        // 
        this.cmbSRU2Type.Items.AddRange(new object[] {
        "Light",
        "Standard",
        "SRU2 with Insulation Monitoring"});
        this.cmbSRU2Type.Location = new System.Drawing.Point(380, 112);
        this.cmbSRU2Type.Name = "cmbSRU2Type";
        this.cmbSRU2Type.Size = new System.Drawing.Size(200, 21);
        // 
        // button1
        // 
        this.button1.Location = new System.Drawing.Point(120, 164);
        this.button1.Name = "button1";
        this.button1.Size = new System.Drawing.Size(300, 30);
        this.button1.Text = "Set serial number, hardware version and type";
        this.button1.Click += new System.EventHandler(this.button1_Click);
        // 
        // txtDispFW_factory
        // 
        this.txtDispFW_factory.Location = new System.Drawing.Point(120, 34);
        this.txtDispFW_factory.Name = "txtDispFW_factory";
        this.txtDispFW_factory.Size = new System.Drawing.Size(90, 20);
        // 
        // txtSRU2FW_factory
        // 
        this.txtSRU2FW_factory.Location = new System.Drawing.Point(120, 8);
        this.txtSRU2FW_factory.Name = "txtSRU2FW_factory";
        this.txtSRU2FW_factory.Size = new System.Drawing.Size(90, 20);
        // 
        // txtHWVersionSet
        // 
        this.txtHWVersionSet.Location = new System.Drawing.Point(220, 86);
        this.txtHWVersionSet.Name = "txtHWVersionSet";
        this.txtHWVersionSet.Size = new System.Drawing.Size(90, 20);
        // 
        // txtSRU2SNSet
        // 
        this.txtSRU2SNSet.Location = new System.Drawing.Point(220, 60);
        this.txtSRU2SNSet.Name = "txtSRU2SNSet";
        this.txtSRU2SNSet.Size = new System.Drawing.Size(90, 20);
        // 
        // txtSRU2Type
        // 
        this.txtSRU2Type.Location = new System.Drawing.Point(120, 112);
        this.txtSRU2Type.Name = "txtSRU2Type";
        this.txtSRU2Type.Size = new System.Drawing.Size(250, 20);
        // 
        // txtHWVersion
        // 
        this.txtHWVersion.Location = new System.Drawing.Point(120, 86);
        this.txtHWVersion.Name = "txtHWVersion";
        this.txtHWVersion.Size = new System.Drawing.Size(90, 20);
        // 
        // txtSRU2SNNowFactory
        // 
        this.txtSRU2SNNowFactory.Location = new System.Drawing.Point(120, 60);
        this.txtSRU2SNNowFactory.Name = "txtSRU2SNNowFactory";
        this.txtSRU2SNNowFactory.Size = new System.Drawing.Size(90, 20);
        // 
        // txtLPF
        // 
        this.txtLPF.Location = new System.Drawing.Point(120, 220);
        this.txtLPF.Name = "txtLPF";
        this.txtLPF.Size = new System.Drawing.Size(90, 20);
        // 
        // txtSetVoltageEE
        // 
        this.txtSetVoltageEE.Location = new System.Drawing.Point(120, 298);
        this.txtSetVoltageEE.Name = "txtSetVoltageEE";
        this.txtSetVoltageEE.Size = new System.Drawing.Size(90, 20);
        // 
        // txtSetVoltageRam
        // 
        this.txtSetVoltageRam.Location = new System.Drawing.Point(120, 272);
        this.txtSetVoltageRam.Name = "txtSetVoltageRam";
        this.txtSetVoltageRam.Size = new System.Drawing.Size(90, 20);
        // 
        // txtTarget
        // 
        this.txtTarget.Location = new System.Drawing.Point(120, 246);
        this.txtTarget.Name = "txtTarget";
        this.txtTarget.Size = new System.Drawing.Size(90, 20);
        // 
        // label75
        // 
        this.label75.Location = new System.Drawing.Point(8, 223);
        this.label75.Name = "label75";
        this.label75.Size = new System.Drawing.Size(110, 13);
        this.label75.Text = "Low-pass filter";
        // 
        // numSetVoltageEE
        // 
        this.numSetVoltageEE.Location = new System.Drawing.Point(220, 298);
        this.numSetVoltageEE.Minimum = new decimal(new int[] {
        1,
        0,
        0,
        -2147483648});
        this.numSetVoltageEE.Name = "numSetVoltageEE";
        this.numSetVoltageEE.Size = new System.Drawing.Size(90, 20);
        this.numSetVoltageEE.Value = new decimal(new int[] {
        1,
        0,
        0,
        -2147483648});
        // 
        // label14
        // 
        this.label14.Location = new System.Drawing.Point(8, 275);
        this.label14.Name = "label14";
        this.label14.Size = new System.Drawing.Size(110, 13);
        this.label14.Text = "Set voltage (RAM)";
        // 
        // numSetVoltageRam
        // 
        this.numSetVoltageRam.Location = new System.Drawing.Point(220, 272);
        this.numSetVoltageRam.Minimum = new decimal(new int[] {
        1,
        0,
        0,
        -2147483648});
        this.numSetVoltageRam.Name = "numSetVoltageRam";
        this.numSetVoltageRam.Size = new System.Drawing.Size(90, 20);
        this.numSetVoltageRam.Value = new decimal(new int[] {
        1,
        0,
        0,
        -2147483648});
        // 
        // chkMCFactoryClear
        // 
        this.chkMCFactoryClear.Location = new System.Drawing.Point(120, 140);
        this.chkMCFactoryClear.Name = "chkMCFactoryClear";
        this.chkMCFactoryClear.Size = new System.Drawing.Size(150, 17);
        this.chkMCFactoryClear.Text = "Factory clear";
        // 
        // label89
        // 
        this.label89.Location = new System.Drawing.Point(8, 301);
        this.label89.Name = "label89";
        this.label89.Size = new System.Drawing.Size(110, 13);
        this.label89.Text = "Set voltage (EEPROM)";
        // 
        // label85
        // 
        this.label85.Location = new System.Drawing.Point(8, 249);
        this.label85.Name = "label85";
        this.label85.Size = new System.Drawing.Size(110, 13);
        this.label85.Text = "Target ratio";
        // 
        // label3
        // 
        this.label3.Location = new System.Drawing.Point(8, 115);
        this.label3.Name = "label3";
        this.label3.Size = new System.Drawing.Size(110, 13);
        this.label3.Text = "Unit type";
        // 
        // numTarget
        // 
        this.numTarget.Location = new System.Drawing.Point(220, 246);
        this.numTarget.Minimum = new decimal(new int[] {
        1,
        0,
        0,
        -2147483648});
        this.numTarget.Name = "numTarget";
        this.numTarget.Size = new System.Drawing.Size(90, 20);
        this.numTarget.Value = new decimal(new int[] {
        1,
        0,
        0,
        -2147483648});
        // 
        // btnSendConfigFactory
        // 
        this.btnSendConfigFactory.Location = new System.Drawing.Point(120, 330);
        this.btnSendConfigFactory.Name = "btnSendConfigFactory";
        this.btnSendConfigFactory.Size = new System.Drawing.Size(300, 30);
        this.btnSendConfigFactory.Text = "Send factory settings";
        this.btnSendConfigFactory.Click += new System.EventHandler(this.btnSendConfigFactory_Click);
        // 
        // label49
        // 
        this.label49.Location = new System.Drawing.Point(8, 11);
        this.label49.Name = "label49";
        this.label49.Size = new System.Drawing.Size(110, 13);
        this.label49.Text = "SRU firmware";
        // 
        // label48
        // 
        this.label48.Location = new System.Drawing.Point(8, 37);
        this.label48.Name = "label48";
        this.label48.Size = new System.Drawing.Size(110, 13);
        this.label48.Text = "Display firmware";
        // 
        // label47
        // 
        this.label47.Location = new System.Drawing.Point(8, 63);
        this.label47.Name = "label47";
        this.label47.Size = new System.Drawing.Size(110, 13);
        this.label47.Text = "Serial number";
        // 
        // label45
        // 
        this.label45.Location = new System.Drawing.Point(8, 89);
        this.label45.Name = "label45";
        this.label45.Size = new System.Drawing.Size(110, 13);
        this.label45.Text = "Hardware version";
        // 
        // numLPF
        // 
        this.numLPF.Location = new System.Drawing.Point(220, 220);
        this.numLPF.Name = "numLPF";
        this.numLPF.Size = new System.Drawing.Size(90, 20);
        // 
        // tbUser
        // 
        this.tbUser.Controls.Add(this.label78);
        this.tbUser.Controls.Add(this.txtSRU2FW_user);
        this.tbUser.Controls.Add(this.label79);
        this.tbUser.Controls.Add(this.txtDispFW_user);
        this.tbUser.Controls.Add(this.label80);
        this.tbUser.Controls.Add(this.txtSRU2SNNowUser);
        this.tbUser.Controls.Add(this.label77);
        this.tbUser.Controls.Add(this.txtSite);
        this.tbUser.Controls.Add(this.mtxtSite);
        this.tbUser.Controls.Add(this.label76);
        this.tbUser.Controls.Add(this.txtTimeNow);
        this.tbUser.Controls.Add(this.label84);
        this.tbUser.Controls.Add(this.txtTimePc);
        this.tbUser.Controls.Add(this.button7);
        this.tbUser.Controls.Add(this.label117);
        this.tbUser.Controls.Add(this.textBoxCrap);
        this.tbUser.Controls.Add(this.button6);
        this.tbUser.Controls.Add(this.pnlTimeHide);
        this.tbUser.Controls.Add(this.groupBox3);
        this.tbUser.Controls.Add(this.tcMisc);
        this.tbUser.Controls.Add(this.tcAnalog);
        this.tbUser.Controls.Add(this.tcRelays);
        this.tbUser.Controls.Add(this.btnSendConfigUser);
        this.tbUser.Location = new System.Drawing.Point(4, 22);
        this.tbUser.Name = "tbUser";
        this.tbUser.Size = new System.Drawing.Size(976, 494);
        this.tbUser.Text = "User";
        // 
        // label84
        // 
        this.label84.Location = new System.Drawing.Point(240, 67);
        this.label84.Name = "label84";
        this.label84.Size = new System.Drawing.Size(60, 13);
        this.label84.Text = "PC clock";
        // 
        // txtTimePc
        // 
        this.txtTimePc.Location = new System.Drawing.Point(300, 64);
        this.txtTimePc.Name = "txtTimePc";
        this.txtTimePc.Size = new System.Drawing.Size(120, 20);
        // 
        // txtSRU2SNNowUser
        // 
        this.txtSRU2SNNowUser.Location = new System.Drawing.Point(110, 34);
        this.txtSRU2SNNowUser.Name = "txtSRU2SNNowUser";
        this.txtSRU2SNNowUser.Size = new System.Drawing.Size(70, 20);
        // 
        // txtDispFW_user
        // 
        this.txtDispFW_user.Location = new System.Drawing.Point(300, 8);
        this.txtDispFW_user.Name = "txtDispFW_user";
        this.txtDispFW_user.Size = new System.Drawing.Size(70, 20);
        // 
        // txtSite
        // 
        this.txtSite.Location = new System.Drawing.Point(300, 34);
        this.txtSite.Name = "txtSite";
        this.txtSite.Size = new System.Drawing.Size(70, 20);
        // 
        // txtSRU2FW_user
        // 
        this.txtSRU2FW_user.Location = new System.Drawing.Point(110, 8);
        this.txtSRU2FW_user.Name = "txtSRU2FW_user";
        this.txtSRU2FW_user.Size = new System.Drawing.Size(70, 20);
        // 
        // txtTimeNow
        // 
        this.txtTimeNow.Location = new System.Drawing.Point(110, 64);
        this.txtTimeNow.Name = "txtTimeNow";
        this.txtTimeNow.Size = new System.Drawing.Size(120, 20);
        // 
        // label76
        // 
        this.label76.Location = new System.Drawing.Point(8, 67);
        this.label76.Name = "label76";
        this.label76.Size = new System.Drawing.Size(100, 13);
        this.label76.Text = "Unit clock";
        // 
        // mtxtSite
        // 
        this.mtxtSite.Location = new System.Drawing.Point(380, 34);
        this.mtxtSite.Name = "mtxtSite";
        this.mtxtSite.Size = new System.Drawing.Size(70, 20);
        this.mtxtSite.TextChanged += new System.EventHandler(this.mtxtSite_TextChanged);
        // 
        // label77
        // 
        this.label77.Location = new System.Drawing.Point(200, 37);
        this.label77.Name = "label77";
        this.label77.Size = new System.Drawing.Size(100, 13);
        this.label77.Text = "Site code";
        // 
        // label80
        // 
        this.label80.Location = new System.Drawing.Point(8, 37);
        this.label80.Name = "label80";
        this.label80.Size = new System.Drawing.Size(100, 13);
        this.label80.Text = "Serial number";
        // 
        // label78
        // 
        this.label78.Location = new System.Drawing.Point(8, 11);
        this.label78.Name = "label78";
        this.label78.Size = new System.Drawing.Size(100, 13);
        this.label78.Text = "SRU firmware";
        // 
        // label79
        // 
        this.label79.Location = new System.Drawing.Point(200, 11);
        this.label79.Name = "label79";
        this.label79.Size = new System.Drawing.Size(100, 13);
        this.label79.Text = "Display firmware";
        // 
        // button7
        // 
        this.button7.Location = new System.Drawing.Point(430, 62);
        this.button7.Name = "button7";
        this.button7.Size = new System.Drawing.Size(150, 23);
        this.button7.Text = "Set unit clock from PC";
        this.button7.Click += new System.EventHandler(this.button7_Click);
        // 
        // tcMisc
        // 
        this.tcMisc.Controls.Add(this.tbDownhole);
        this.tcMisc.Controls.Add(this.tbUserVolatile);
        this.tcMisc.Controls.Add(this.tbUserStatic);
        this.tcMisc.Controls.Add(this.tbSerial);
        this.tcMisc.Controls.Add(this.tbIP);
        this.tcMisc.Location = new System.Drawing.Point(8, 150);
        this.tcMisc.Name = "tcMisc";
        this.tcMisc.Size = new System.Drawing.Size(640, 330);
        // 
        // tbDownhole
        // 
        this.tbDownhole.Controls.Add(this.label81);
        this.tbDownhole.Controls.Add(this.label82);
        this.tbDownhole.Controls.Add(this.label83);
        this.tbDownhole.Controls.Add(this.label66);
        this.tbDownhole.Controls.Add(this.txtDHValue1);
        this.tbDownhole.Controls.Add(this.txtHDHValue1);
        this.tbDownhole.Controls.Add(this.txtHEDHValue1);
        this.tbDownhole.Controls.Add(this.label67);
        this.tbDownhole.Controls.Add(this.txtDHValue2);
        this.tbDownhole.Controls.Add(this.txtHDHValue2);
        this.tbDownhole.Controls.Add(this.txtHEDHValue2);
        this.tbDownhole.Controls.Add(this.label68);
        this.tbDownhole.Controls.Add(this.txtDHValue3);
        this.tbDownhole.Controls.Add(this.txtHDHValue3);
        this.tbDownhole.Controls.Add(this.txtHEDHValue3);
        this.tbDownhole.Controls.Add(this.label69);
        this.tbDownhole.Controls.Add(this.txtDHValue4);
        this.tbDownhole.Controls.Add(this.txtHDHValue4);
        this.tbDownhole.Controls.Add(this.txtHEDHValue4);
        this.tbDownhole.Controls.Add(this.label70);
        this.tbDownhole.Controls.Add(this.txtDHValue5);
        this.tbDownhole.Controls.Add(this.txtHDHValue5);
        this.tbDownhole.Controls.Add(this.txtHEDHValue5);
        this.tbDownhole.Controls.Add(this.label71);
        this.tbDownhole.Controls.Add(this.txtDHValue6);
        this.tbDownhole.Controls.Add(this.txtHDHValue6);
        this.tbDownhole.Controls.Add(this.txtHEDHValue6);
        this.tbDownhole.Controls.Add(this.label72);
        this.tbDownhole.Controls.Add(this.txtDHValue7);
        this.tbDownhole.Controls.Add(this.txtHDHValue7);
        this.tbDownhole.Controls.Add(this.txtHEDHValue7);
        this.tbDownhole.Controls.Add(this.label73);
        this.tbDownhole.Controls.Add(this.txtDHValue8);
        this.tbDownhole.Controls.Add(this.txtHDHValue8);
        this.tbDownhole.Controls.Add(this.txtHEDHValue8);
        this.tbDownhole.Controls.Add(this.label91);
        this.tbDownhole.Controls.Add(this.txtInsValue);
        this.tbDownhole.Location = new System.Drawing.Point(4, 22);
        this.tbDownhole.Name = "tbDownhole";
        this.tbDownhole.Size = new System.Drawing.Size(632, 304);
        this.tbDownhole.Text = "Downhole";
        // 
        // txtInsValue
        // 
        this.txtInsValue.Location = new System.Drawing.Point(90, 240);
        this.txtInsValue.Name = "txtInsValue";
        this.txtInsValue.Size = new System.Drawing.Size(190, 20);
        // 
        // label91
        // 
        this.label91.Location = new System.Drawing.Point(8, 243);
        this.label91.Name = "label91";
        this.label91.Size = new System.Drawing.Size(80, 13);
        this.label91.Text = "Insulation";
        // 
        // txtHEDHValue8
        // 
        this.txtHEDHValue8.Location = new System.Drawing.Point(290, 208);
        this.txtHEDHValue8.Name = "txtHEDHValue8";
        this.txtHEDHValue8.Size = new System.Drawing.Size(90, 20);
        // 
        // txtHDHValue8
        // 
        this.txtHDHValue8.Location = new System.Drawing.Point(190, 208);
        this.txtHDHValue8.Name = "txtHDHValue8";
        this.txtHDHValue8.Size = new System.Drawing.Size(90, 20);
        // 
        // txtDHValue8
        // 
        this.txtDHValue8.Location = new System.Drawing.Point(90, 208);
        this.txtDHValue8.Name = "txtDHValue8";
        this.txtDHValue8.Size = new System.Drawing.Size(90, 20);
        // 
        // txtHEDHValue4
        // 
        this.txtHEDHValue4.Location = new System.Drawing.Point(290, 104);
        this.txtHEDHValue4.Name = "txtHEDHValue4";
        this.txtHEDHValue4.Size = new System.Drawing.Size(90, 20);
        // 
        // txtHDHValue4
        // 
        this.txtHDHValue4.Location = new System.Drawing.Point(190, 104);
        this.txtHDHValue4.Name = "txtHDHValue4";
        this.txtHDHValue4.Size = new System.Drawing.Size(90, 20);
        // 
        // txtDHValue4
        // 
        this.txtDHValue4.Location = new System.Drawing.Point(90, 104);
        this.txtDHValue4.Name = "txtDHValue4";
        this.txtDHValue4.Size = new System.Drawing.Size(90, 20);
        // 
        // txtHEDHValue6
        // 
        this.txtHEDHValue6.Location = new System.Drawing.Point(290, 156);
        this.txtHEDHValue6.Name = "txtHEDHValue6";
        this.txtHEDHValue6.Size = new System.Drawing.Size(90, 20);
        // 
        // txtHDHValue6
        // 
        this.txtHDHValue6.Location = new System.Drawing.Point(190, 156);
        this.txtHDHValue6.Name = "txtHDHValue6";
        this.txtHDHValue6.Size = new System.Drawing.Size(90, 20);
        // 
        // txtDHValue6
        // 
        this.txtDHValue6.Location = new System.Drawing.Point(90, 156);
        this.txtDHValue6.Name = "txtDHValue6";
        this.txtDHValue6.Size = new System.Drawing.Size(90, 20);
        // 
        // txtHEDHValue2
        // 
        this.txtHEDHValue2.Location = new System.Drawing.Point(290, 52);
        this.txtHEDHValue2.Name = "txtHEDHValue2";
        this.txtHEDHValue2.Size = new System.Drawing.Size(90, 20);
        // 
        // txtHDHValue2
        // 
        this.txtHDHValue2.Location = new System.Drawing.Point(190, 52);
        this.txtHDHValue2.Name = "txtHDHValue2";
        this.txtHDHValue2.Size = new System.Drawing.Size(90, 20);
        // 
        // txtDHValue2
        // 
        this.txtDHValue2.Location = new System.Drawing.Point(90, 52);
        this.txtDHValue2.Name = "txtDHValue2";
        this.txtDHValue2.Size = new System.Drawing.Size(90, 20);
        // 
        // label73
        // 
        this.label73.Location = new System.Drawing.Point(8, 211);
        this.label73.Name = "label73";
        this.label73.Size = new System.Drawing.Size(80, 13);
        this.label73.Text = "Value 8";
        // 
        // label69
        // 
        this.label69.Location = new System.Drawing.Point(8, 107);
        this.label69.Name = "label69";
        this.label69.Size = new System.Drawing.Size(80, 13);
        this.label69.Text = "Value 4";
        // 
        // label72
        // 
        this.label72.Location = new System.Drawing.Point(8, 185);
        this.label72.Name = "label72";
        this.label72.Size = new System.Drawing.Size(80, 13);
        this.label72.Text = "Value 7";
        // 
        // label67
        // 
        this.label67.Location = new System.Drawing.Point(8, 55);
        this.label67.Name = "label67";
        this.label67.Size = new System.Drawing.Size(80, 13);
        this.label67.Text = "Value 2";
        // 
        // txtHEDHValue7
        // 
        this.txtHEDHValue7.Location = new System.Drawing.Point(290, 182);
        this.txtHEDHValue7.Name = "txtHEDHValue7";
        this.txtHEDHValue7.Size = new System.Drawing.Size(90, 20);
        // 
        // txtHDHValue7
        // 
        this.txtHDHValue7.Location = new System.Drawing.Point(190, 182);
        this.txtHDHValue7.Name = "txtHDHValue7";
        this.txtHDHValue7.Size = new System.Drawing.Size(90, 20);
        // 
        // txtDHValue7
        // 
        this.txtDHValue7.Location = new System.Drawing.Point(90, 182);
        this.txtDHValue7.Name = "txtDHValue7";
        this.txtDHValue7.Size = new System.Drawing.Size(90, 20);
        // 
        // txtHEDHValue3
        // 
        this.txtHEDHValue3.Location = new System.Drawing.Point(290, 78);
        this.txtHEDHValue3.Name = "txtHEDHValue3";
        this.txtHEDHValue3.Size = new System.Drawing.Size(90, 20);
        // 
        // txtHDHValue3
        // 
        this.txtHDHValue3.Location = new System.Drawing.Point(190, 78);
        this.txtHDHValue3.Name = "txtHDHValue3";
        this.txtHDHValue3.Size = new System.Drawing.Size(90, 20);
        // 
        // txtDHValue3
        // 
        this.txtDHValue3.Location = new System.Drawing.Point(90, 78);
        this.txtDHValue3.Name = "txtDHValue3";
        this.txtDHValue3.Size = new System.Drawing.Size(90, 20);
        // 
        // txtHEDHValue5
        // 
        this.txtHEDHValue5.Location = new System.Drawing.Point(290, 130);
        this.txtHEDHValue5.Name = "txtHEDHValue5";
        this.txtHEDHValue5.Size = new System.Drawing.Size(90, 20);
        // 
        // txtHDHValue5
        // 
        this.txtHDHValue5.Location = new System.Drawing.Point(190, 130);
        this.txtHDHValue5.Name = "txtHDHValue5";
        this.txtHDHValue5.Size = new System.Drawing.Size(90, 20);
        // 
        // txtDHValue5
        // 
        this.txtDHValue5.Location = new System.Drawing.Point(90, 130);
        this.txtDHValue5.Name = "txtDHValue5";
        this.txtDHValue5.Size = new System.Drawing.Size(90, 20);
        // 
        // label71
        // 
        this.label71.Location = new System.Drawing.Point(8, 159);
        this.label71.Name = "label71";
        this.label71.Size = new System.Drawing.Size(80, 13);
        this.label71.Text = "Value 6";
        // 
        // txtHEDHValue1
        // 
        this.txtHEDHValue1.Location = new System.Drawing.Point(290, 26);
        this.txtHEDHValue1.Name = "txtHEDHValue1";
        this.txtHEDHValue1.Size = new System.Drawing.Size(90, 20);
        // 
        // txtHDHValue1
        // 
        this.txtHDHValue1.Location = new System.Drawing.Point(190, 26);
        this.txtHDHValue1.Name = "txtHDHValue1";
        this.txtHDHValue1.Size = new System.Drawing.Size(90, 20);
        // 
        // txtDHValue1
        // 
        this.txtDHValue1.Location = new System.Drawing.Point(90, 26);
        this.txtDHValue1.Name = "txtDHValue1";
        this.txtDHValue1.Size = new System.Drawing.Size(90, 20);
        // 
        // label68
        // 
        this.label68.Location = new System.Drawing.Point(8, 81);
        this.label68.Name = "label68";
        this.label68.Size = new System.Drawing.Size(80, 13);
        this.label68.Text = "Value 3";
        // 
        // label70
        // 
        this.label70.Location = new System.Drawing.Point(8, 133);
        this.label70.Name = "label70";
        this.label70.Size = new System.Drawing.Size(80, 13);
        this.label70.Text = "Value 5";
        // 
        // label83
        // 
        this.label83.Location = new System.Drawing.Point(290, 7);
        this.label83.Name = "label83";
        this.label83.Size = new System.Drawing.Size(90, 13);
        this.label83.Text = "High (saved)";
        // 
        // label82
        // 
        this.label82.Location = new System.Drawing.Point(190, 7);
        this.label82.Name = "label82";
        this.label82.Size = new System.Drawing.Size(90, 13);
        this.label82.Text = "High";
        // 
        // label81
        // 
        this.label81.Location = new System.Drawing.Point(90, 7);
        this.label81.Name = "label81";
        this.label81.Size = new System.Drawing.Size(90, 13);
        this.label81.Text = "Present";
        // 
        // label66
        // 
        this.label66.Location = new System.Drawing.Point(8, 29);
        this.label66.Name = "label66";
        this.label66.Size = new System.Drawing.Size(80, 13);
        this.label66.Text = "Value 1";
        // 
        // tbUserVolatile
        // 
        this.tbUserVolatile.Controls.Add(this.label50);
        this.tbUserVolatile.Controls.Add(this.txtVolatile1);
        this.tbUserVolatile.Controls.Add(this.numVolatile1);
        this.tbUserVolatile.Controls.Add(this.label51);
        this.tbUserVolatile.Controls.Add(this.txtVolatile2);
        this.tbUserVolatile.Controls.Add(this.numVolatile2);
        this.tbUserVolatile.Controls.Add(this.label52);
        this.tbUserVolatile.Controls.Add(this.txtVolatile3);
        this.tbUserVolatile.Controls.Add(this.numVolatile3);
        this.tbUserVolatile.Controls.Add(this.label53);
        this.tbUserVolatile.Controls.Add(this.txtVolatile4);
        this.tbUserVolatile.Controls.Add(this.numVolatile4);
        this.tbUserVolatile.Controls.Add(this.label54);
        this.tbUserVolatile.Controls.Add(this.txtVolatile5);
        this.tbUserVolatile.Controls.Add(this.numVolatile5);
        this.tbUserVolatile.Controls.Add(this.label55);
        this.tbUserVolatile.Controls.Add(this.txtVolatile6);
        this.tbUserVolatile.Controls.Add(this.numVolatile6);
        this.tbUserVolatile.Controls.Add(this.label56);
        this.tbUserVolatile.Controls.Add(this.txtVolatile7);
        this.tbUserVolatile.Controls.Add(this.numVolatile7);
        this.tbUserVolatile.Controls.Add(this.label57);
        this.tbUserVolatile.Controls.Add(this.txtVolatile8);
        this.tbUserVolatile.Controls.Add(this.numVolatile8);
        this.tbUserVolatile.Location = new System.Drawing.Point(4, 22);
        this.tbUserVolatile.Name = "tbUserVolatile";
        this.tbUserVolatile.Size = new System.Drawing.Size(632, 304);
        this.tbUserVolatile.Text = "User volatile";
        // 
        // txtVolatile8
        // 
        this.txtVolatile8.Location = new System.Drawing.Point(90, 190);
        this.txtVolatile8.Name = "txtVolatile8";
        this.txtVolatile8.Size = new System.Drawing.Size(90, 20);
        // 
        // txtVolatile4
        // 
        this.txtVolatile4.Location = new System.Drawing.Point(90, 86);
        this.txtVolatile4.Name = "txtVolatile4";
        this.txtVolatile4.Size = new System.Drawing.Size(90, 20);
        // 
        // label57
        // 
        this.label57.Location = new System.Drawing.Point(8, 193);
        this.label57.Name = "label57";
        this.label57.Size = new System.Drawing.Size(80, 13);
        this.label57.Text = "Volatile 8";
        // 
        // label53
        // 
        this.label53.Location = new System.Drawing.Point(8, 89);
        this.label53.Name = "label53";
        this.label53.Size = new System.Drawing.Size(80, 13);
        this.label53.Text = "Volatile 4";
        // 
        // txtVolatile6
        // 
        this.txtVolatile6.Location = new System.Drawing.Point(90, 138);
        this.txtVolatile6.Name = "txtVolatile6";
        this.txtVolatile6.Size = new System.Drawing.Size(90, 20);
        // 
        // txtVolatile2
        // 
        this.txtVolatile2.Location = new System.Drawing.Point(90, 34);
        this.txtVolatile2.Name = "txtVolatile2";
        this.txtVolatile2.Size = new System.Drawing.Size(90, 20);
        // 
        // txtVolatile7
        // 
        this.txtVolatile7.Location = new System.Drawing.Point(90, 164);
        this.txtVolatile7.Name = "txtVolatile7";
        this.txtVolatile7.Size = new System.Drawing.Size(90, 20);
        // 
        // txtVolatile3
        // 
        this.txtVolatile3.Location = new System.Drawing.Point(90, 60);
        this.txtVolatile3.Name = "txtVolatile3";
        this.txtVolatile3.Size = new System.Drawing.Size(90, 20);
        // 
        // label56
        // 
        this.label56.Location = new System.Drawing.Point(8, 167);
        this.label56.Name = "label56";
        this.label56.Size = new System.Drawing.Size(80, 13);
        this.label56.Text = "Volatile 7";
        // 
        // label51
        // 
        this.label51.Location = new System.Drawing.Point(8, 37);
        this.label51.Name = "label51";
        this.label51.Size = new System.Drawing.Size(80, 13);
        this.label51.Text = "Volatile 2";
        // 
        // numVolatile8
        // 
        this.numVolatile8.Location = new System.Drawing.Point(190, 190);
        this.numVolatile8.Minimum = new decimal(new int[] {
        1,
        0,
        0,
        -2147483648});
        this.numVolatile8.Name = "numVolatile8";
        this.numVolatile8.Size = new System.Drawing.Size(90, 20);
        this.numVolatile8.Value = new decimal(new int[] {
        1,
        0,
        0,
        -2147483648});
        // 
        // numVolatile4
        // 
        this.numVolatile4.Location = new System.Drawing.Point(190, 86);
        this.numVolatile4.Minimum = new decimal(new int[] {
        1,
        0,
        0,
        -2147483648});
        this.numVolatile4.Name = "numVolatile4";
        this.numVolatile4.Size = new System.Drawing.Size(90, 20);
        this.numVolatile4.Value = new decimal(new int[] {
        1,
        0,
        0,
        -2147483648});
        // 
        // txtVolatile5
        // 
        this.txtVolatile5.Location = new System.Drawing.Point(90, 112);
        this.txtVolatile5.Name = "txtVolatile5";
        this.txtVolatile5.Size = new System.Drawing.Size(90, 20);
        // 
        // label55
        // 
        this.label55.Location = new System.Drawing.Point(8, 141);
        this.label55.Name = "label55";
        this.label55.Size = new System.Drawing.Size(80, 13);
        this.label55.Text = "Volatile 6";
        // 
        // txtVolatile1
        // 
        this.txtVolatile1.Location = new System.Drawing.Point(90, 8);
        this.txtVolatile1.Name = "txtVolatile1";
        this.txtVolatile1.Size = new System.Drawing.Size(90, 20);
        // 
        // numVolatile6
        // 
        this.numVolatile6.Location = new System.Drawing.Point(190, 138);
        this.numVolatile6.Minimum = new decimal(new int[] {
        1,
        0,
        0,
        -2147483648});
        this.numVolatile6.Name = "numVolatile6";
        this.numVolatile6.Size = new System.Drawing.Size(90, 20);
        this.numVolatile6.Value = new decimal(new int[] {
        1,
        0,
        0,
        -2147483648});
        // 
        // label52
        // 
        this.label52.Location = new System.Drawing.Point(8, 63);
        this.label52.Name = "label52";
        this.label52.Size = new System.Drawing.Size(80, 13);
        this.label52.Text = "Volatile 3";
        // 
        // numVolatile7
        // 
        this.numVolatile7.Location = new System.Drawing.Point(190, 164);
        this.numVolatile7.Minimum = new decimal(new int[] {
        1,
        0,
        0,
        -2147483648});
        this.numVolatile7.Name = "numVolatile7";
        this.numVolatile7.Size = new System.Drawing.Size(90, 20);
        this.numVolatile7.Value = new decimal(new int[] {
        1,
        0,
        0,
        -2147483648});
        // 
        // numVolatile2
        // 
        this.numVolatile2.Location = new System.Drawing.Point(190, 34);
        this.numVolatile2.Minimum = new decimal(new int[] {
        1,
        0,
        0,
        -2147483648});
        this.numVolatile2.Name = "numVolatile2";
        this.numVolatile2.Size = new System.Drawing.Size(90, 20);
        this.numVolatile2.Value = new decimal(new int[] {
        1,
        0,
        0,
        -2147483648});
        // 
        // label54
        // 
        this.label54.Location = new System.Drawing.Point(8, 115);
        this.label54.Name = "label54";
        this.label54.Size = new System.Drawing.Size(80, 13);
        this.label54.Text = "Volatile 5";
        // 
        // numVolatile3
        // 
        this.numVolatile3.Location = new System.Drawing.Point(190, 60);
        this.numVolatile3.Minimum = new decimal(new int[] {
        1,
        0,
        0,
        -2147483648});
        this.numVolatile3.Name = "numVolatile3";
        this.numVolatile3.Size = new System.Drawing.Size(90, 20);
        this.numVolatile3.Value = new decimal(new int[] {
        1,
        0,
        0,
        -2147483648});
        // 
        // numVolatile5
        // 
        this.numVolatile5.Location = new System.Drawing.Point(190, 112);
        this.numVolatile5.Minimum = new decimal(new int[] {
        1,
        0,
        0,
        -2147483648});
        this.numVolatile5.Name = "numVolatile5";
        this.numVolatile5.Size = new System.Drawing.Size(90, 20);
        this.numVolatile5.Value = new decimal(new int[] {
        1,
        0,
        0,
        -2147483648});
        // 
        // label50
        // 
        this.label50.Location = new System.Drawing.Point(8, 11);
        this.label50.Name = "label50";
        this.label50.Size = new System.Drawing.Size(80, 13);
        this.label50.Text = "Volatile 1";
        // 
        // numVolatile1
        // 
        this.numVolatile1.Location = new System.Drawing.Point(190, 8);
        this.numVolatile1.Minimum = new decimal(new int[] {
        1,
        0,
        0,
        -2147483648});
        this.numVolatile1.Name = "numVolatile1";
        this.numVolatile1.Size = new System.Drawing.Size(90, 20);
        this.numVolatile1.Value = new decimal(new int[] {
        1,
        0,
        0,
        -2147483648});
        // 
        // tbUserStatic
        // 
        this.tbUserStatic.Controls.Add(this.label58);
        this.tbUserStatic.Controls.Add(this.txtStatic1);
        this.tbUserStatic.Controls.Add(this.numStatic1);
        this.tbUserStatic.Controls.Add(this.label59);
        this.tbUserStatic.Controls.Add(this.txtStatic2);
        this.tbUserStatic.Controls.Add(this.numStatic2);
        this.tbUserStatic.Controls.Add(this.label60);
        this.tbUserStatic.Controls.Add(this.txtStatic3);
        this.tbUserStatic.Controls.Add(this.numStatic3);
        this.tbUserStatic.Controls.Add(this.label61);
        this.tbUserStatic.Controls.Add(this.txtStatic4);
        this.tbUserStatic.Controls.Add(this.numStatic4);
        this.tbUserStatic.Controls.Add(this.label62);
        this.tbUserStatic.Controls.Add(this.txtStatic5);
        this.tbUserStatic.Controls.Add(this.numStatic5);
        this.tbUserStatic.Controls.Add(this.label63);
        this.tbUserStatic.Controls.Add(this.txtStatic6);
        this.tbUserStatic.Controls.Add(this.numStatic6);
        this.tbUserStatic.Controls.Add(this.label64);
        this.tbUserStatic.Controls.Add(this.txtStatic7);
        this.tbUserStatic.Controls.Add(this.numStatic7);
        this.tbUserStatic.Controls.Add(this.label65);
        this.tbUserStatic.Controls.Add(this.txtStatic8);
        this.tbUserStatic.Controls.Add(this.numStatic8);
        this.tbUserStatic.Location = new System.Drawing.Point(4, 22);
        this.tbUserStatic.Name = "tbUserStatic";
        this.tbUserStatic.Size = new System.Drawing.Size(632, 304);
        this.tbUserStatic.Text = "User static";
        // 
        // txtStatic8
        // 
        this.txtStatic8.Location = new System.Drawing.Point(90, 190);
        this.txtStatic8.Name = "txtStatic8";
        this.txtStatic8.Size = new System.Drawing.Size(90, 20);
        // 
        // txtStatic4
        // 
        this.txtStatic4.Location = new System.Drawing.Point(90, 86);
        this.txtStatic4.Name = "txtStatic4";
        this.txtStatic4.Size = new System.Drawing.Size(90, 20);
        // 
        // label58
        // 
        this.label58.Location = new System.Drawing.Point(8, 11);
        this.label58.Name = "label58";
        this.label58.Size = new System.Drawing.Size(80, 13);
        this.label58.Text = "Static 1";
        // 
        // label59
        // 
        this.label59.Location = new System.Drawing.Point(8, 37);
        this.label59.Name = "label59";
        this.label59.Size = new System.Drawing.Size(80, 13);
        this.label59.Text = "Static 2";
        // 
        // txtStatic6
        // 
        this.txtStatic6.Location = new System.Drawing.Point(90, 138);
        this.txtStatic6.Name = "txtStatic6";
        this.txtStatic6.Size = new System.Drawing.Size(90, 20);
        // 
        // txtStatic2
        // 
        this.txtStatic2.Location = new System.Drawing.Point(90, 34);
        this.txtStatic2.Name = "txtStatic2";
        this.txtStatic2.Size = new System.Drawing.Size(90, 20);
        // 
        // txtStatic7
        // 
        this.txtStatic7.Location = new System.Drawing.Point(90, 164);
        this.txtStatic7.Name = "txtStatic7";
        this.txtStatic7.Size = new System.Drawing.Size(90, 20);
        // 
        // txtStatic3
        // 
        this.txtStatic3.Location = new System.Drawing.Point(90, 60);
        this.txtStatic3.Name = "txtStatic3";
        this.txtStatic3.Size = new System.Drawing.Size(90, 20);
        // 
        // label60
        // 
        this.label60.Location = new System.Drawing.Point(8, 63);
        this.label60.Name = "label60";
        this.label60.Size = new System.Drawing.Size(80, 13);
        this.label60.Text = "Static 3";
        // 
        // label61
        // 
        this.label61.Location = new System.Drawing.Point(8, 89);
        this.label61.Name = "label61";
        this.label61.Size = new System.Drawing.Size(80, 13);
        this.label61.Text = "Static 4";
        // 
        // numStatic8
        // 
        this.numStatic8.Location = new System.Drawing.Point(190, 190);
        this.numStatic8.Minimum = new decimal(new int[] {
        1,
        0,
        0,
        -2147483648});
        this.numStatic8.Name = "numStatic8";
        this.numStatic8.Size = new System.Drawing.Size(90, 20);
        this.numStatic8.Value = new decimal(new int[] {
        1,
        0,
        0,
        -2147483648});
        // 
        // numStatic4
        // 
        this.numStatic4.Location = new System.Drawing.Point(190, 86);
        this.numStatic4.Minimum = new decimal(new int[] {
        1,
        0,
        0,
        -2147483648});
        this.numStatic4.Name = "numStatic4";
        this.numStatic4.Size = new System.Drawing.Size(90, 20);
        this.numStatic4.Value = new decimal(new int[] {
        1,
        0,
        0,
        -2147483648});
        // 
        // txtStatic5
        // 
        this.txtStatic5.Location = new System.Drawing.Point(90, 112);
        this.txtStatic5.Name = "txtStatic5";
        this.txtStatic5.Size = new System.Drawing.Size(90, 20);
        // 
        // label62
        // 
        this.label62.Location = new System.Drawing.Point(8, 115);
        this.label62.Name = "label62";
        this.label62.Size = new System.Drawing.Size(80, 13);
        this.label62.Text = "Static 5";
        // 
        // txtStatic1
        // 
        this.txtStatic1.Location = new System.Drawing.Point(90, 8);
        this.txtStatic1.Name = "txtStatic1";
        this.txtStatic1.Size = new System.Drawing.Size(90, 20);
        // 
        // numStatic6
        // 
        this.numStatic6.Location = new System.Drawing.Point(190, 138);
        this.numStatic6.Minimum = new decimal(new int[] {
        1,
        0,
        0,
        -2147483648});
        this.numStatic6.Name = "numStatic6";
        this.numStatic6.Size = new System.Drawing.Size(90, 20);
        this.numStatic6.Value = new decimal(new int[] {
        1,
        0,
        0,
        -2147483648});
        // 
        // label63
        // 
        this.label63.Location = new System.Drawing.Point(8, 141);
        this.label63.Name = "label63";
        this.label63.Size = new System.Drawing.Size(80, 13);
        this.label63.Text = "Static 6";
        // 
        // numStatic7
        // 
        this.numStatic7.Location = new System.Drawing.Point(190, 164);
        this.numStatic7.Minimum = new decimal(new int[] {
        1,
        0,
        0,
        -2147483648});
        this.numStatic7.Name = "numStatic7";
        this.numStatic7.Size = new System.Drawing.Size(90, 20);
        this.numStatic7.Value = new decimal(new int[] {
        1,
        0,
        0,
        -2147483648});
        // 
        // numStatic2
        // 
        this.numStatic2.Location = new System.Drawing.Point(190, 34);
        this.numStatic2.Minimum = new decimal(new int[] {
        1,
        0,
        0,
        -2147483648});
        this.numStatic2.Name = "numStatic2";
        this.numStatic2.Size = new System.Drawing.Size(90, 20);
        this.numStatic2.Value = new decimal(new int[] {
        1,
        0,
        0,
        -2147483648});
        // 
        // label64
        // 
        this.label64.Location = new System.Drawing.Point(8, 167);
        this.label64.Name = "label64";
        this.label64.Size = new System.Drawing.Size(80, 13);
        this.label64.Text = "Static 7";
        // 
        // numStatic3
        // 
        this.numStatic3.Location = new System.Drawing.Point(190, 60);
        this.numStatic3.Minimum = new decimal(new int[] {
        1,
        0,
        0,
        -2147483648});
        this.numStatic3.Name = "numStatic3";
        this.numStatic3.Size = new System.Drawing.Size(90, 20);
        this.numStatic3.Value = new decimal(new int[] {
        1,
        0,
        0,
        -2147483648});
        // 
        // numStatic5
        // 
        this.numStatic5.Location = new System.Drawing.Point(190, 112);
        this.numStatic5.Minimum = new decimal(new int[] {
        1,
        0,
        0,
        -2147483648});
        this.numStatic5.Name = "numStatic5";
        this.numStatic5.Size = new System.Drawing.Size(90, 20);
        this.numStatic5.Value = new decimal(new int[] {
        1,
        0,
        0,
        -2147483648});
        // 
        // label65
        // 
        this.label65.Location = new System.Drawing.Point(8, 193);
        this.label65.Name = "label65";
        this.label65.Size = new System.Drawing.Size(80, 13);
        this.label65.Text = "Static 8";
        // 
        // numStatic1
        // 
        this.numStatic1.Location = new System.Drawing.Point(190, 8);
        this.numStatic1.Minimum = new decimal(new int[] {
        1,
        0,
        0,
        -2147483648});
        this.numStatic1.Name = "numStatic1";
        this.numStatic1.Size = new System.Drawing.Size(90, 20);
        this.numStatic1.Value = new decimal(new int[] {
        1,
        0,
        0,
        -2147483648});
        // 
        // tbSerial
        // 
        this.tbSerial.Controls.Add(this.label86);
        this.tbSerial.Controls.Add(this.txtMBID);
        this.tbSerial.Controls.Add(this.numMBID);
        this.tbSerial.Controls.Add(this.label87);
        this.tbSerial.Controls.Add(this.txtMBBaud);
        this.tbSerial.Controls.Add(this.cmbMBBaud);
        this.tbSerial.Controls.Add(this.label88);
        this.tbSerial.Controls.Add(this.txtMBGap);
        this.tbSerial.Controls.Add(this.numMBGap);
        this.tbSerial.Location = new System.Drawing.Point(4, 22);
        this.tbSerial.Name = "tbSerial";
        this.tbSerial.Size = new System.Drawing.Size(632, 304);
        this.tbSerial.Text = "Modbus serial";
        // 
        // cmbMBBaud
        // 
        this.cmbMBBaud.Items.AddRange(new object[] {
        "1200",
        "2400",
        "4800",
        "9600",
        "19200",
        "38400",
        "57600"});
        this.cmbMBBaud.Location = new System.Drawing.Point(190, 34);
        this.cmbMBBaud.Name = "cmbMBBaud";
        this.cmbMBBaud.Size = new System.Drawing.Size(90, 21);
        // 
        // txtMBGap
        // 
        this.txtMBGap.Location = new System.Drawing.Point(90, 60);
        this.txtMBGap.Name = "txtMBGap";
        this.txtMBGap.Size = new System.Drawing.Size(90, 20);
        // 
        // label88
        // 
        this.label88.Location = new System.Drawing.Point(8, 63);
        this.label88.Name = "label88";
        this.label88.Size = new System.Drawing.Size(80, 13);
        this.label88.Text = "Gap";
        // 
        // txtMBBaud
        // 
        this.txtMBBaud.Location = new System.Drawing.Point(90, 34);
        this.txtMBBaud.Name = "txtMBBaud";
        this.txtMBBaud.Size = new System.Drawing.Size(90, 20);
        // 
        // label87
        // 
        this.label87.Location = new System.Drawing.Point(8, 37);
        this.label87.Name = "label87";
        this.label87.Size = new System.Drawing.Size(80, 13);
        this.label87.Text = "Baud";
        // 
        // numMBGap
        // 
        this.numMBGap.Location = new System.Drawing.Point(190, 60);
        this.numMBGap.Maximum = new decimal(new int[] {
        2000,
        0,
        0,
        0});
        this.numMBGap.Name = "numMBGap";
        this.numMBGap.Size = new System.Drawing.Size(90, 20);
        // 
        // txtMBID
        // 
        this.txtMBID.Location = new System.Drawing.Point(90, 8);
        this.txtMBID.Name = "txtMBID";
        this.txtMBID.Size = new System.Drawing.Size(90, 20);
        // 
        // label86
        // 
        this.label86.Location = new System.Drawing.Point(8, 11);
        this.label86.Name = "label86";
        this.label86.Size = new System.Drawing.Size(80, 13);
        this.label86.Text = "Modbus ID";
        // 
        // numMBID
        // 
        this.numMBID.Location = new System.Drawing.Point(190, 8);
        this.numMBID.Maximum = new decimal(new int[] {
        65535,
        0,
        0,
        0});
        this.numMBID.Minimum = new decimal(new int[] {
        1,
        0,
        0,
        -2147483648});
        this.numMBID.Name = "numMBID";
        this.numMBID.Size = new System.Drawing.Size(90, 20);
        this.numMBID.Value = new decimal(new int[] {
        1,
        0,
        0,
        -2147483648});
        // 
        // tbIP
        // 
        this.tbIP.Controls.Add(this.label36);
        this.tbIP.Controls.Add(this.txtIPEnable);
        this.tbIP.Controls.Add(this.cmbIPEnable);
        this.tbIP.Controls.Add(this.label37);
        this.tbIP.Controls.Add(this.txtIPAddr1);
        this.tbIP.Controls.Add(this.numIPAddr1);
        this.tbIP.Controls.Add(this.label41);
        this.tbIP.Controls.Add(this.txtIPNM1);
        this.tbIP.Controls.Add(this.numIPNM1);
        this.tbIP.Controls.Add(this.label38);
        this.tbIP.Controls.Add(this.txtIPAddr2);
        this.tbIP.Controls.Add(this.numIPAddr2);
        this.tbIP.Controls.Add(this.label42);
        this.tbIP.Controls.Add(this.txtIPNM2);
        this.tbIP.Controls.Add(this.numIPNM2);
        this.tbIP.Controls.Add(this.label39);
        this.tbIP.Controls.Add(this.txtIPAddr3);
        this.tbIP.Controls.Add(this.numIPAddr3);
        this.tbIP.Controls.Add(this.label43);
        this.tbIP.Controls.Add(this.txtIPNM3);
        this.tbIP.Controls.Add(this.numIPNM3);
        this.tbIP.Controls.Add(this.label40);
        this.tbIP.Controls.Add(this.txtIPAddr4);
        this.tbIP.Controls.Add(this.numIPAddr4);
        this.tbIP.Controls.Add(this.label44);
        this.tbIP.Controls.Add(this.txtIPNM4);
        this.tbIP.Controls.Add(this.numIPNM4);
        this.tbIP.Controls.Add(this.label90);
        this.tbIP.Controls.Add(this.txtIPPort);
        this.tbIP.Controls.Add(this.numIPPort);
        this.tbIP.Controls.Add(this.label161);
        this.tbIP.Controls.Add(this.txtIPPort2);
        this.tbIP.Controls.Add(this.numIPPort2);
        this.tbIP.Location = new System.Drawing.Point(4, 22);
        this.tbIP.Name = "tbIP";
        this.tbIP.Size = new System.Drawing.Size(632, 304);
        this.tbIP.Text = "Modbus IP";
        // 
        // cmbIPEnable
        // 
        this.cmbIPEnable.Items.AddRange(new object[] {
        "Enabled",
        "Disabled"});
        this.cmbIPEnable.Location = new System.Drawing.Point(190, 8);
        this.cmbIPEnable.Name = "cmbIPEnable";
        this.cmbIPEnable.Size = new System.Drawing.Size(90, 21);
        // 
        // label161
        // 
        this.label161.Location = new System.Drawing.Point(310, 143);
        this.label161.Name = "label161";
        this.label161.Size = new System.Drawing.Size(80, 13);
        this.label161.Text = "Port 2";
        // 
        // numIPPort2
        // 
        this.numIPPort2.Location = new System.Drawing.Point(492, 140);
        this.numIPPort2.Minimum = new decimal(new int[] {
        1,
        0,
        0,
        -2147483648});
        this.numIPPort2.Name = "numIPPort2";
        this.numIPPort2.Size = new System.Drawing.Size(90, 20);
        this.numIPPort2.Value = new decimal(new int[] {
        1,
        0,
        0,
        -2147483648});
        // 
        // numIPPort
        // 
        this.numIPPort.Location = new System.Drawing.Point(190, 140);
        this.numIPPort.Minimum = new decimal(new int[] {
        1,
        0,
        0,
        -2147483648});
        this.numIPPort.Name = "numIPPort";
        this.numIPPort.Size = new System.Drawing.Size(90, 20);
        this.numIPPort.Value = new decimal(new int[] {
        1,
        0,
        0,
        -2147483648});
        // 
        // txtIPAddr1
        // 
        this.txtIPAddr1.Location = new System.Drawing.Point(90, 34);
        this.txtIPAddr1.Name = "txtIPAddr1";
        this.txtIPAddr1.Size = new System.Drawing.Size(90, 20);
        // 
        // txtIPEnable
        // 
        this.txtIPEnable.Location = new System.Drawing.Point(90, 8);
        this.txtIPEnable.Name = "txtIPEnable";
        this.txtIPEnable.Size = new System.Drawing.Size(90, 20);
        // 
        // label36
        // 
        this.label36.Location = new System.Drawing.Point(8, 11);
        this.label36.Name = "label36";
        this.label36.Size = new System.Drawing.Size(80, 13);
        this.label36.Text = "Ethernet";
        // 
        // label90
        // 
        this.label90.Location = new System.Drawing.Point(8, 143);
        this.label90.Name = "label90";
        this.label90.Size = new System.Drawing.Size(80, 13);
        this.label90.Text = "Port";
        // 
        // label44
        // 
        this.label44.Location = new System.Drawing.Point(310, 115);
        this.label44.Name = "label44";
        this.label44.Size = new System.Drawing.Size(80, 13);
        this.label44.Text = "Netmask 4";
        // 
        // txtIPAddr2
        // 
        this.txtIPAddr2.Location = new System.Drawing.Point(90, 60);
        this.txtIPAddr2.Name = "txtIPAddr2";
        this.txtIPAddr2.Size = new System.Drawing.Size(90, 20);
        // 
        // numIPNM4
        // 
        this.numIPNM4.Location = new System.Drawing.Point(492, 112);
        this.numIPNM4.Minimum = new decimal(new int[] {
        1,
        0,
        0,
        -2147483648});
        this.numIPNM4.Name = "numIPNM4";
        this.numIPNM4.Size = new System.Drawing.Size(90, 20);
        this.numIPNM4.Value = new decimal(new int[] {
        1,
        0,
        0,
        -2147483648});
        // 
        // numIPAddr1
        // 
        this.numIPAddr1.Location = new System.Drawing.Point(190, 34);
        this.numIPAddr1.Minimum = new decimal(new int[] {
        1,
        0,
        0,
        -2147483648});
        this.numIPAddr1.Name = "numIPAddr1";
        this.numIPAddr1.Size = new System.Drawing.Size(90, 20);
        this.numIPAddr1.Value = new decimal(new int[] {
        1,
        0,
        0,
        -2147483648});
        // 
        // txtIPAddr3
        // 
        this.txtIPAddr3.Location = new System.Drawing.Point(90, 86);
        this.txtIPAddr3.Name = "txtIPAddr3";
        this.txtIPAddr3.Size = new System.Drawing.Size(90, 20);
        // 
        // label43
        // 
        this.label43.Location = new System.Drawing.Point(310, 89);
        this.label43.Name = "label43";
        this.label43.Size = new System.Drawing.Size(80, 13);
        this.label43.Text = "Netmask 3";
        // 
        // label37
        // 
        this.label37.Location = new System.Drawing.Point(8, 37);
        this.label37.Name = "label37";
        this.label37.Size = new System.Drawing.Size(80, 13);
        this.label37.Text = "IP address 1";
        // 
        // numIPNM3
        // 
        this.numIPNM3.Location = new System.Drawing.Point(492, 86);
        this.numIPNM3.Minimum = new decimal(new int[] {
        1,
        0,
        0,
        -2147483648});
        this.numIPNM3.Name = "numIPNM3";
        this.numIPNM3.Size = new System.Drawing.Size(90, 20);
        this.numIPNM3.Value = new decimal(new int[] {
        1,
        0,
        0,
        -2147483648});
        // 
        // txtIPAddr4
        // 
        this.txtIPAddr4.Location = new System.Drawing.Point(90, 112);
        this.txtIPAddr4.Name = "txtIPAddr4";
        this.txtIPAddr4.Size = new System.Drawing.Size(90, 20);
        // 
        // label42
        // 
        this.label42.Location = new System.Drawing.Point(310, 63);
        this.label42.Name = "label42";
        this.label42.Size = new System.Drawing.Size(80, 13);
        this.label42.Text = "Netmask 2";
        // 
        // numIPAddr2
        // 
        this.numIPAddr2.Location = new System.Drawing.Point(190, 60);
        this.numIPAddr2.Minimum = new decimal(new int[] {
        1,
        0,
        0,
        -2147483648});
        this.numIPAddr2.Name = "numIPAddr2";
        this.numIPAddr2.Size = new System.Drawing.Size(90, 20);
        this.numIPAddr2.Value = new decimal(new int[] {
        1,
        0,
        0,
        -2147483648});
        // 
        // numIPNM2
        // 
        this.numIPNM2.Location = new System.Drawing.Point(492, 60);
        this.numIPNM2.Minimum = new decimal(new int[] {
        1,
        0,
        0,
        -2147483648});
        this.numIPNM2.Name = "numIPNM2";
        this.numIPNM2.Size = new System.Drawing.Size(90, 20);
        this.numIPNM2.Value = new decimal(new int[] {
        1,
        0,
        0,
        -2147483648});
        // 
        // txtIPNM1
        // 
        this.txtIPNM1.Location = new System.Drawing.Point(392, 34);
        this.txtIPNM1.Name = "txtIPNM1";
        this.txtIPNM1.Size = new System.Drawing.Size(90, 20);
        // 
        // label41
        // 
        this.label41.Location = new System.Drawing.Point(310, 37);
        this.label41.Name = "label41";
        this.label41.Size = new System.Drawing.Size(80, 13);
        this.label41.Text = "Netmask 1";
        // 
        // label38
        // 
        this.label38.Location = new System.Drawing.Point(8, 63);
        this.label38.Name = "label38";
        this.label38.Size = new System.Drawing.Size(80, 13);
        this.label38.Text = "IP address 2";
        // 
        // numIPNM1
        // 
        this.numIPNM1.Location = new System.Drawing.Point(492, 34);
        this.numIPNM1.Minimum = new decimal(new int[] {
        1,
        0,
        0,
        -2147483648});
        this.numIPNM1.Name = "numIPNM1";
        this.numIPNM1.Size = new System.Drawing.Size(90, 20);
        this.numIPNM1.Value = new decimal(new int[] {
        1,
        0,
        0,
        -2147483648});
        // 
        // txtIPNM2
        // 
        this.txtIPNM2.Location = new System.Drawing.Point(392, 60);
        this.txtIPNM2.Name = "txtIPNM2";
        this.txtIPNM2.Size = new System.Drawing.Size(90, 20);
        // 
        // label40
        // 
        this.label40.Location = new System.Drawing.Point(8, 115);
        this.label40.Name = "label40";
        this.label40.Size = new System.Drawing.Size(80, 13);
        this.label40.Text = "IP address 4";
        // 
        // numIPAddr3
        // 
        this.numIPAddr3.Location = new System.Drawing.Point(190, 86);
        this.numIPAddr3.Minimum = new decimal(new int[] {
        1,
        0,
        0,
        -2147483648});
        this.numIPAddr3.Name = "numIPAddr3";
        this.numIPAddr3.Size = new System.Drawing.Size(90, 20);
        this.numIPAddr3.Value = new decimal(new int[] {
        1,
        0,
        0,
        -2147483648});
        // 
        // txtIPPort2
        // 
        this.txtIPPort2.Location = new System.Drawing.Point(392, 140);
        this.txtIPPort2.Name = "txtIPPort2";
        this.txtIPPort2.Size = new System.Drawing.Size(90, 20);
        // 
        // txtIPPort
        // 
        this.txtIPPort.Location = new System.Drawing.Point(90, 140);
        this.txtIPPort.Name = "txtIPPort";
        this.txtIPPort.Size = new System.Drawing.Size(90, 20);
        // 
        // txtIPNM3
        // 
        this.txtIPNM3.Location = new System.Drawing.Point(392, 86);
        this.txtIPNM3.Name = "txtIPNM3";
        this.txtIPNM3.Size = new System.Drawing.Size(90, 20);
        // 
        // numIPAddr4
        // 
        this.numIPAddr4.Location = new System.Drawing.Point(190, 112);
        this.numIPAddr4.Minimum = new decimal(new int[] {
        1,
        0,
        0,
        -2147483648});
        this.numIPAddr4.Name = "numIPAddr4";
        this.numIPAddr4.Size = new System.Drawing.Size(90, 20);
        this.numIPAddr4.Value = new decimal(new int[] {
        1,
        0,
        0,
        -2147483648});
        // 
        // label39
        // 
        this.label39.Location = new System.Drawing.Point(8, 89);
        this.label39.Name = "label39";
        this.label39.Size = new System.Drawing.Size(80, 13);
        this.label39.Text = "IP address 3";
        // 
        // txtIPNM4
        // 
        this.txtIPNM4.Location = new System.Drawing.Point(392, 112);
        this.txtIPNM4.Name = "txtIPNM4";
        this.txtIPNM4.Size = new System.Drawing.Size(90, 20);
        // 
        // tcAnalog
        // 
        this.tcAnalog.Controls.Add(this.tbAn1);
        this.tcAnalog.Controls.Add(this.tbAn2);
        this.tcAnalog.Controls.Add(this.tbAn3);
        this.tcAnalog.Controls.Add(this.tbAn4);
        this.tcAnalog.Location = new System.Drawing.Point(660, 120);
        this.tcAnalog.Name = "tcAnalog";
        this.tcAnalog.Size = new System.Drawing.Size(300, 170);
        // 
        // tbAn1
        // 
        this.tbAn1.Controls.Add(this.label24);
        this.tbAn1.Controls.Add(this.txtAn1Reg);
        this.tbAn1.Controls.Add(this.numAn1Reg);
        this.tbAn1.Controls.Add(this.label4);
        this.tbAn1.Controls.Add(this.txtAn1PV1);
        this.tbAn1.Controls.Add(this.numAn1PV1);
        this.tbAn1.Controls.Add(this.label5);
        this.tbAn1.Controls.Add(this.txtAn1PV2);
        this.tbAn1.Controls.Add(this.numAn1PV2);
        this.tbAn1.Controls.Add(this.label7);
        this.tbAn1.Controls.Add(this.txtAn1Out1);
        this.tbAn1.Controls.Add(this.numAn1Out1);
        this.tbAn1.Controls.Add(this.label6);
        this.tbAn1.Controls.Add(this.txtAn1Out2);
        this.tbAn1.Controls.Add(this.numAn1Out2);
        this.tbAn1.Location = new System.Drawing.Point(4, 22);
        this.tbAn1.Name = "tbAn1";
        this.tbAn1.Size = new System.Drawing.Size(292, 144);
        this.tbAn1.Text = "Analog 1";
        // 
        // numAn1Out2
        // 
        this.numAn1Out2.Location = new System.Drawing.Point(180, 112);
        this.numAn1Out2.Minimum = new decimal(new int[] {
        1,
        0,
        0,
        -2147483648});
        this.numAn1Out2.Name = "numAn1Out2";
        this.numAn1Out2.Size = new System.Drawing.Size(90, 20);
        this.numAn1Out2.Value = new decimal(new int[] {
        1,
        0,
        0,
        -2147483648});
        // 
        // label24
        // 
        this.label24.Location = new System.Drawing.Point(8, 11);
        this.label24.Name = "label24";
        this.label24.Size = new System.Drawing.Size(80, 13);
        this.label24.Text = "Register";
        // 
        // txtAn1Out2
        // 
        this.txtAn1Out2.Location = new System.Drawing.Point(90, 112);
        this.txtAn1Out2.Name = "txtAn1Out2";
        this.txtAn1Out2.Size = new System.Drawing.Size(80, 20);
        // 
        // txtAn1Reg
        // 
        this.txtAn1Reg.Location = new System.Drawing.Point(90, 8);
        this.txtAn1Reg.Name = "txtAn1Reg";
        this.txtAn1Reg.Size = new System.Drawing.Size(80, 20);
        // 
        // numAn1Out1
        // 
        this.numAn1Out1.Location = new System.Drawing.Point(180, 86);
        this.numAn1Out1.Minimum = new decimal(new int[] {
        1,
        0,
        0,
        -2147483648});
        this.numAn1Out1.Name = "numAn1Out1";
        this.numAn1Out1.Size = new System.Drawing.Size(90, 20);
        this.numAn1Out1.Value = new decimal(new int[] {
        1,
        0,
        0,
        -2147483648});
        // 
        // label4
        // 
        this.label4.Location = new System.Drawing.Point(8, 37);
        this.label4.Name = "label4";
        this.label4.Size = new System.Drawing.Size(80, 13);
        this.label4.Text = "PV 1";
        // 
        // txtAn1Out1
        // 
        this.txtAn1Out1.Location = new System.Drawing.Point(90, 86);
        this.txtAn1Out1.Name = "txtAn1Out1";
        this.txtAn1Out1.Size = new System.Drawing.Size(80, 20);
        // 
        // numAn1Reg
        // 
        this.numAn1Reg.Location = new System.Drawing.Point(180, 8);
        this.numAn1Reg.Minimum = new decimal(new int[] {
        1,
        0,
        0,
        -2147483648});
        this.numAn1Reg.Name = "numAn1Reg";
        this.numAn1Reg.Size = new System.Drawing.Size(90, 20);
        this.numAn1Reg.Value = new decimal(new int[] {
        1,
        0,
        0,
        -2147483648});
        // 
        // numAn1PV2
        // 
        this.numAn1PV2.Location = new System.Drawing.Point(180, 60);
        this.numAn1PV2.Minimum = new decimal(new int[] {
        1,
        0,
        0,
        -2147483648});
        this.numAn1PV2.Name = "numAn1PV2";
        this.numAn1PV2.Size = new System.Drawing.Size(90, 20);
        this.numAn1PV2.Value = new decimal(new int[] {
        1,
        0,
        0,
        -2147483648});
        // 
        // label5
        // 
        this.label5.Location = new System.Drawing.Point(8, 63);
        this.label5.Name = "label5";
        this.label5.Size = new System.Drawing.Size(80, 13);
        this.label5.Text = "PV 2";
        // 
        // txtAn1PV2
        // 
        this.txtAn1PV2.Location = new System.Drawing.Point(90, 60);
        this.txtAn1PV2.Name = "txtAn1PV2";
        this.txtAn1PV2.Size = new System.Drawing.Size(80, 20);
        // 
        // txtAn1PV1
        // 
        this.txtAn1PV1.Location = new System.Drawing.Point(90, 34);
        this.txtAn1PV1.Name = "txtAn1PV1";
        this.txtAn1PV1.Size = new System.Drawing.Size(80, 20);
        // 
        // label7
        // 
        this.label7.Location = new System.Drawing.Point(8, 89);
        this.label7.Name = "label7";
        this.label7.Size = new System.Drawing.Size(80, 13);
        this.label7.Text = "Output 1";
        // 
        // label6
        // 
        this.label6.Location = new System.Drawing.Point(8, 115);
        this.label6.Name = "label6";
        this.label6.Size = new System.Drawing.Size(80, 13);
        this.label6.Text = "Output 2";
        // 
        // numAn1PV1
        // 
        this.numAn1PV1.Location = new System.Drawing.Point(180, 34);
        this.numAn1PV1.Minimum = new decimal(new int[] {
        1,
        0,
        0,
        -2147483648});
        this.numAn1PV1.Name = "numAn1PV1";
        this.numAn1PV1.Size = new System.Drawing.Size(90, 20);
        this.numAn1PV1.Value = new decimal(new int[] {
        1,
        0,
        0,
        -2147483648});
        // 
        // tbAn2
        // 
        this.tbAn2.Controls.Add(this.label8);
        this.tbAn2.Controls.Add(this.txtAn2Reg);
        this.tbAn2.Controls.Add(this.numAn2Reg);
        this.tbAn2.Controls.Add(this.label12);
        this.tbAn2.Controls.Add(this.txtAn2PV1);
        this.tbAn2.Controls.Add(this.numAn2PV1);
        this.tbAn2.Controls.Add(this.label13);
        this.tbAn2.Controls.Add(this.txtAn2PV2);
        this.tbAn2.Controls.Add(this.numAn2PV2);
        this.tbAn2.Controls.Add(this.label15);
        this.tbAn2.Controls.Add(this.txtAn2Out1);
        this.tbAn2.Controls.Add(this.numAn2Out1);
        this.tbAn2.Controls.Add(this.label16);
        this.tbAn2.Controls.Add(this.txtAn2Out2);
        this.tbAn2.Controls.Add(this.numAn2Out2);
        this.tbAn2.Location = new System.Drawing.Point(4, 22);
        this.tbAn2.Name = "tbAn2";
        this.tbAn2.Size = new System.Drawing.Size(292, 144);
        this.tbAn2.Text = "Analog 2";
        // 
        // numAn2Out2
        // 
        this.numAn2Out2.Location = new System.Drawing.Point(180, 112);
        this.numAn2Out2.Minimum = new decimal(new int[] {
        1,
        0,
        0,
        -2147483648});
        this.numAn2Out2.Name = "numAn2Out2";
        this.numAn2Out2.Size = new System.Drawing.Size(90, 20);
        this.numAn2Out2.Value = new decimal(new int[] {
        1,
        0,
        0,
        -2147483648});
        // 
        // label8
        // 
        this.label8.Location = new System.Drawing.Point(8, 11);
        this.label8.Name = "label8";
        this.label8.Size = new System.Drawing.Size(80, 13);
        this.label8.Text = "Register";
        // 
        // txtAn2Out2
        // 
        this.txtAn2Out2.Location = new System.Drawing.Point(90, 112);
        this.txtAn2Out2.Name = "txtAn2Out2";
        this.txtAn2Out2.Size = new System.Drawing.Size(80, 20);
        // 
        // txtAn2Reg
        // 
        this.txtAn2Reg.Location = new System.Drawing.Point(90, 8);
        this.txtAn2Reg.Name = "txtAn2Reg";
        this.txtAn2Reg.Size = new System.Drawing.Size(80, 20);
        // 
        // numAn2Out1
        // 
        this.numAn2Out1.Location = new System.Drawing.Point(180, 86);
        this.numAn2Out1.Minimum = new decimal(new int[] {
        1,
        0,
        0,
        -2147483648});
        this.numAn2Out1.Name = "numAn2Out1";
        this.numAn2Out1.Size = new System.Drawing.Size(90, 20);
        this.numAn2Out1.Value = new decimal(new int[] {
        1,
        0,
        0,
        -2147483648});
        // 
        // label12
        // 
        this.label12.Location = new System.Drawing.Point(8, 37);
        this.label12.Name = "label12";
        this.label12.Size = new System.Drawing.Size(80, 13);
        this.label12.Text = "PV 1";
        // 
        // txtAn2Out1
        // 
        this.txtAn2Out1.Location = new System.Drawing.Point(90, 86);
        this.txtAn2Out1.Name = "txtAn2Out1";
        this.txtAn2Out1.Size = new System.Drawing.Size(80, 20);
        // 
        // numAn2Reg
        // 
        this.numAn2Reg.Location = new System.Drawing.Point(180, 8);
        this.numAn2Reg.Minimum = new decimal(new int[] {
        1,
        0,
        0,
        -2147483648});
        this.numAn2Reg.Name = "numAn2Reg";
        this.numAn2Reg.Size = new System.Drawing.Size(90, 20);
        this.numAn2Reg.Value = new decimal(new int[] {
        1,
        0,
        0,
        -2147483648});
        // 
        // numAn2PV2
        // 
        this.numAn2PV2.Location = new System.Drawing.Point(180, 60);
        this.numAn2PV2.Minimum = new decimal(new int[] {
        1,
        0,
        0,
        -2147483648});
        this.numAn2PV2.Name = "numAn2PV2";
        this.numAn2PV2.Size = new System.Drawing.Size(90, 20);
        this.numAn2PV2.Value = new decimal(new int[] {
        1,
        0,
        0,
        -2147483648});
        // 
        // label13
        // 
        this.label13.Location = new System.Drawing.Point(8, 63);
        this.label13.Name = "label13";
        this.label13.Size = new System.Drawing.Size(80, 13);
        this.label13.Text = "PV 2";
        // 
        // txtAn2PV2
        // 
        this.txtAn2PV2.Location = new System.Drawing.Point(90, 60);
        this.txtAn2PV2.Name = "txtAn2PV2";
        this.txtAn2PV2.Size = new System.Drawing.Size(80, 20);
        // 
        // txtAn2PV1
        // 
        this.txtAn2PV1.Location = new System.Drawing.Point(90, 34);
        this.txtAn2PV1.Name = "txtAn2PV1";
        this.txtAn2PV1.Size = new System.Drawing.Size(80, 20);
        // 
        // label15
        // 
        this.label15.Location = new System.Drawing.Point(8, 89);
        this.label15.Name = "label15";
        this.label15.Size = new System.Drawing.Size(80, 13);
        this.label15.Text = "Output 1";
        // 
        // label16
        // 
        this.label16.Location = new System.Drawing.Point(8, 115);
        this.label16.Name = "label16";
        this.label16.Size = new System.Drawing.Size(80, 13);
        this.label16.Text = "Output 2";
        // 
        // numAn2PV1
        // 
        this.numAn2PV1.Location = new System.Drawing.Point(180, 34);
        this.numAn2PV1.Minimum = new decimal(new int[] {
        1,
        0,
        0,
        -2147483648});
        this.numAn2PV1.Name = "numAn2PV1";
        this.numAn2PV1.Size = new System.Drawing.Size(90, 20);
        this.numAn2PV1.Value = new decimal(new int[] {
        1,
        0,
        0,
        -2147483648});
        // 
        // tbAn3
        // 
        this.tbAn3.Controls.Add(this.label17);
        this.tbAn3.Controls.Add(this.txtAn3Reg);
        this.tbAn3.Controls.Add(this.numAn3Reg);
        this.tbAn3.Controls.Add(this.label18);
        this.tbAn3.Controls.Add(this.txtAn3PV1);
        this.tbAn3.Controls.Add(this.numAn3PV1);
        this.tbAn3.Controls.Add(this.label19);
        this.tbAn3.Controls.Add(this.txtAn3PV2);
        this.tbAn3.Controls.Add(this.numAn3PV2);
        this.tbAn3.Controls.Add(this.label20);
        this.tbAn3.Controls.Add(this.txtAn3Out1);
        this.tbAn3.Controls.Add(this.numAn3Out1);
        this.tbAn3.Controls.Add(this.label23);
        this.tbAn3.Controls.Add(this.txtAn3Out2);
        this.tbAn3.Controls.Add(this.numAn3Out2);
        this.tbAn3.Location = new System.Drawing.Point(4, 22);
        this.tbAn3.Name = "tbAn3";
        this.tbAn3.Size = new System.Drawing.Size(292, 144);
        this.tbAn3.Text = "Analog 3";
        // 
        // numAn3Out2
        // 
        this.numAn3Out2.Location = new System.Drawing.Point(180, 112);
        this.numAn3Out2.Minimum = new decimal(new int[] {
        1,
        0,
        0,
        -2147483648});
        this.numAn3Out2.Name = "numAn3Out2";
        this.numAn3Out2.Size = new System.Drawing.Size(90, 20);
        this.numAn3Out2.Value = new decimal(new int[] {
        1,
        0,
        0,
        -2147483648});
        // 
        // label17
        // 
        this.label17.Location = new System.Drawing.Point(8, 11);
        this.label17.Name = "label17";
        this.label17.Size = new System.Drawing.Size(80, 13);
        this.label17.Text = "Register";
        // 
        // txtAn3Out2
        // 
        this.txtAn3Out2.Location = new System.Drawing.Point(90, 112);
        this.txtAn3Out2.Name = "txtAn3Out2";
        this.txtAn3Out2.Size = new System.Drawing.Size(80, 20);
        // 
        // txtAn3Reg
        // 
        this.txtAn3Reg.Location = new System.Drawing.Point(90, 8);
        this.txtAn3Reg.Name = "txtAn3Reg";
        this.txtAn3Reg.Size = new System.Drawing.Size(80, 20);
        // 
        // numAn3Out1
        // 
        this.numAn3Out1.Location = new System.Drawing.Point(180, 86);
        this.numAn3Out1.Minimum = new decimal(new int[] {
        1,
        0,
        0,
        -2147483648});
        this.numAn3Out1.Name = "numAn3Out1";
        this.numAn3Out1.Size = new System.Drawing.Size(90, 20);
        this.numAn3Out1.Value = new decimal(new int[] {
        1,
        0,
        0,
        -2147483648});
        // 
        // label18
        // 
        this.label18.Location = new System.Drawing.Point(8, 37);
        this.label18.Name = "label18";
        this.label18.Size = new System.Drawing.Size(80, 13);
        this.label18.Text = "PV 1";
        // 
        // txtAn3Out1
        // 
        this.txtAn3Out1.Location = new System.Drawing.Point(90, 86);
        this.txtAn3Out1.Name = "txtAn3Out1";
        this.txtAn3Out1.Size = new System.Drawing.Size(80, 20);
        // 
        // numAn3Reg
        // 
        this.numAn3Reg.Location = new System.Drawing.Point(180, 8);
        this.numAn3Reg.Minimum = new decimal(new int[] {
        1,
        0,
        0,
        -2147483648});
        this.numAn3Reg.Name = "numAn3Reg";
        this.numAn3Reg.Size = new System.Drawing.Size(90, 20);
        this.numAn3Reg.Value = new decimal(new int[] {
        1,
        0,
        0,
        -2147483648});
        // 
        // numAn3PV2
        // 
        this.numAn3PV2.Location = new System.Drawing.Point(180, 60);
        this.numAn3PV2.Minimum = new decimal(new int[] {
        1,
        0,
        0,
        -2147483648});
        this.numAn3PV2.Name = "numAn3PV2";
        this.numAn3PV2.Size = new System.Drawing.Size(90, 20);
        this.numAn3PV2.Value = new decimal(new int[] {
        1,
        0,
        0,
        -2147483648});
        // 
        // label19
        // 
        this.label19.Location = new System.Drawing.Point(8, 63);
        this.label19.Name = "label19";
        this.label19.Size = new System.Drawing.Size(80, 13);
        this.label19.Text = "PV 2";
        // 
        // txtAn3PV2
        // 
        this.txtAn3PV2.Location = new System.Drawing.Point(90, 60);
        this.txtAn3PV2.Name = "txtAn3PV2";
        this.txtAn3PV2.Size = new System.Drawing.Size(80, 20);
        // 
        // txtAn3PV1
        // 
        this.txtAn3PV1.Location = new System.Drawing.Point(90, 34);
        this.txtAn3PV1.Name = "txtAn3PV1";
        this.txtAn3PV1.Size = new System.Drawing.Size(80, 20);
        // 
        // label20
        // 
        this.label20.Location = new System.Drawing.Point(8, 89);
        this.label20.Name = "label20";
        this.label20.Size = new System.Drawing.Size(80, 13);
        this.label20.Text = "Output 1";
        // 
        // label23
        // 
        this.label23.Location = new System.Drawing.Point(8, 115);
        this.label23.Name = "label23";
        this.label23.Size = new System.Drawing.Size(80, 13);
        this.label23.Text = "Output 2";
        // 
        // numAn3PV1
        // 
        this.numAn3PV1.Location = new System.Drawing.Point(180, 34);
        this.numAn3PV1.Minimum = new decimal(new int[] {
        1,
        0,
        0,
        -2147483648});
        this.numAn3PV1.Name = "numAn3PV1";
        this.numAn3PV1.Size = new System.Drawing.Size(90, 20);
        this.numAn3PV1.Value = new decimal(new int[] {
        1,
        0,
        0,
        -2147483648});
        // 
        // tbAn4
        // 
        this.tbAn4.Controls.Add(this.label25);
        this.tbAn4.Controls.Add(this.txtAn4Reg);
        this.tbAn4.Controls.Add(this.numAn4Reg);
        this.tbAn4.Controls.Add(this.label26);
        this.tbAn4.Controls.Add(this.txtAn4PV1);
        this.tbAn4.Controls.Add(this.numAn4PV1);
        this.tbAn4.Controls.Add(this.label27);
        this.tbAn4.Controls.Add(this.txtAn4PV2);
        this.tbAn4.Controls.Add(this.numAn4PV2);
        this.tbAn4.Controls.Add(this.label28);
        this.tbAn4.Controls.Add(this.txtAn4Out1);
        this.tbAn4.Controls.Add(this.numAn4Out1);
        this.tbAn4.Controls.Add(this.label29);
        this.tbAn4.Controls.Add(this.txtAn4Out2);
        this.tbAn4.Controls.Add(this.numAn4Out2);
        this.tbAn4.Location = new System.Drawing.Point(4, 22);
        this.tbAn4.Name = "tbAn4";
        this.tbAn4.Size = new System.Drawing.Size(292, 144);
        this.tbAn4.Text = "Analog 4";
        // 
        // numAn4Out2
        // 
        this.numAn4Out2.Location = new System.Drawing.Point(180, 112);
        this.numAn4Out2.Minimum = new decimal(new int[] {
        1,
        0,
        0,
        -2147483648});
        this.numAn4Out2.Name = "numAn4Out2";
        this.numAn4Out2.Size = new System.Drawing.Size(90, 20);
        this.numAn4Out2.Value = new decimal(new int[] {
        1,
        0,
        0,
        -2147483648});
        // 
        // label25
        // 
        this.label25.Location = new System.Drawing.Point(8, 11);
        this.label25.Name = "label25";
        this.label25.Size = new System.Drawing.Size(80, 13);
        this.label25.Text = "Register";
        // 
        // txtAn4Out2
        // 
        this.txtAn4Out2.Location = new System.Drawing.Point(90, 112);
        this.txtAn4Out2.Name = "txtAn4Out2";
        this.txtAn4Out2.Size = new System.Drawing.Size(80, 20);
        // 
        // txtAn4Reg
        // 
        this.txtAn4Reg.Location = new System.Drawing.Point(90, 8);
        this.txtAn4Reg.Name = "txtAn4Reg";
        this.txtAn4Reg.Size = new System.Drawing.Size(80, 20);
        // 
        // numAn4Out1
        // 
        this.numAn4Out1.Location = new System.Drawing.Point(180, 86);
        this.numAn4Out1.Minimum = new decimal(new int[] {
        1,
        0,
        0,
        -2147483648});
        this.numAn4Out1.Name = "numAn4Out1";
        this.numAn4Out1.Size = new System.Drawing.Size(90, 20);
        this.numAn4Out1.Value = new decimal(new int[] {
        1,
        0,
        0,
        -2147483648});
        // 
        // label26
        // 
        this.label26.Location = new System.Drawing.Point(8, 37);
        this.label26.Name = "label26";
        this.label26.Size = new System.Drawing.Size(80, 13);
        this.label26.Text = "PV 1";
        // 
        // txtAn4Out1
        // 
        this.txtAn4Out1.Location = new System.Drawing.Point(90, 86);
        this.txtAn4Out1.Name = "txtAn4Out1";
        this.txtAn4Out1.Size = new System.Drawing.Size(80, 20);
        // 
        // numAn4Reg
        // 
        this.numAn4Reg.Location = new System.Drawing.Point(180, 8);
        this.numAn4Reg.Minimum = new decimal(new int[] {
        1,
        0,
        0,
        -2147483648});
        this.numAn4Reg.Name = "numAn4Reg";
        this.numAn4Reg.Size = new System.Drawing.Size(90, 20);
        this.numAn4Reg.Value = new decimal(new int[] {
        1,
        0,
        0,
        -2147483648});
        // 
        // numAn4PV2
        // 
        this.numAn4PV2.Location = new System.Drawing.Point(180, 60);
        this.numAn4PV2.Minimum = new decimal(new int[] {
        1,
        0,
        0,
        -2147483648});
        this.numAn4PV2.Name = "numAn4PV2";
        this.numAn4PV2.Size = new System.Drawing.Size(90, 20);
        this.numAn4PV2.Value = new decimal(new int[] {
        1,
        0,
        0,
        -2147483648});
        // 
        // label27
        // 
        this.label27.Location = new System.Drawing.Point(8, 63);
        this.label27.Name = "label27";
        this.label27.Size = new System.Drawing.Size(80, 13);
        this.label27.Text = "PV 2";
        // 
        // txtAn4PV2
        // 
        this.txtAn4PV2.Location = new System.Drawing.Point(90, 60);
        this.txtAn4PV2.Name = "txtAn4PV2";
        this.txtAn4PV2.Size = new System.Drawing.Size(80, 20);
        // 
        // txtAn4PV1
        // 
        this.txtAn4PV1.Location = new System.Drawing.Point(90, 34);
        this.txtAn4PV1.Name = "txtAn4PV1";
        this.txtAn4PV1.Size = new System.Drawing.Size(80, 20);
        // 
        // label28
        // 
        this.label28.Location = new System.Drawing.Point(8, 89);
        this.label28.Name = "label28";
        this.label28.Size = new System.Drawing.Size(80, 13);
        this.label28.Text = "Output 1";
        // 
        // label29
        // 
        this.label29.Location = new System.Drawing.Point(8, 115);
        this.label29.Name = "label29";
        this.label29.Size = new System.Drawing.Size(80, 13);
        this.label29.Text = "Output 2";
        // 
        // numAn4PV1
        // 
        this.numAn4PV1.Location = new System.Drawing.Point(180, 34);
        this.numAn4PV1.Minimum = new decimal(new int[] {
        1,
        0,
        0,
        -2147483648});
        this.numAn4PV1.Name = "numAn4PV1";
        this.numAn4PV1.Size = new System.Drawing.Size(90, 20);
        this.numAn4PV1.Value = new decimal(new int[] {
        1,
        0,
        0,
        -2147483648});
        // 
        // groupBox3
        // 
        this.groupBox3.Controls.Add(this.label74);
        this.groupBox3.Controls.Add(this.txtTooltype);
        this.groupBox3.Controls.Add(this.cmbTooltype);
        this.groupBox3.Controls.Add(this.label2);
        this.groupBox3.Controls.Add(this.txtPSI);
        this.groupBox3.Controls.Add(this.cmbPSI);
        this.groupBox3.Controls.Add(this.label46);
        this.groupBox3.Controls.Add(this.txtDHComms);
        this.groupBox3.Location = new System.Drawing.Point(660, 4);
        this.groupBox3.Name = "groupBox3";
        this.groupBox3.Size = new System.Drawing.Size(300, 110);
        this.groupBox3.Text = "Downhole tool";
        // 
        // cmbTooltype
        // 
        this.cmbTooltype.Items.AddRange(new object[] {
        "5X",
        "2",
        "3",
        "4",
        "5",
        "6",
        "7",
        "8",
        "2F"});
        this.cmbTooltype.Location = new System.Drawing.Point(190, 20);
        this.cmbTooltype.Name = "cmbTooltype";
        this.cmbTooltype.Size = new System.Drawing.Size(90, 21);
        // 
        // cmbPSI
        // 
        this.cmbPSI.Items.AddRange(new object[] {
        "500",
        "1000",
        "3000",
        "5000",
        "6000",
        "8000",
        "10000"});
        this.cmbPSI.Location = new System.Drawing.Point(190, 46);
        this.cmbPSI.Name = "cmbPSI";
        this.cmbPSI.Size = new System.Drawing.Size(90, 21);
        // 
        // txtDHComms
        // 
        this.txtDHComms.Location = new System.Drawing.Point(100, 74);
        this.txtDHComms.Name = "txtDHComms";
        this.txtDHComms.Size = new System.Drawing.Size(180, 20);
        // 
        // txtPSI
        // 
        this.txtPSI.Location = new System.Drawing.Point(100, 46);
        this.txtPSI.Name = "txtPSI";
        this.txtPSI.Size = new System.Drawing.Size(80, 20);
        // 
        // label74
        // 
        this.label74.Location = new System.Drawing.Point(8, 23);
        this.label74.Name = "label74";
        this.label74.Size = new System.Drawing.Size(90, 13);
        this.label74.Text = "Tool type";
        // 
        // label2
        // 
        this.label2.Location = new System.Drawing.Point(8, 49);
        this.label2.Name = "label2";
        this.label2.Size = new System.Drawing.Size(90, 13);
        this.label2.Text = "PSI range";
        // 
        // txtTooltype
        // 
        this.txtTooltype.Location = new System.Drawing.Point(100, 20);
        this.txtTooltype.Name = "txtTooltype";
        this.txtTooltype.Size = new System.Drawing.Size(80, 20);
        // 
        // label46
        // 
        this.label46.Location = new System.Drawing.Point(8, 77);
        this.label46.Name = "label46";
        this.label46.Size = new System.Drawing.Size(90, 13);
        this.label46.Text = "Downhole comms";
        // 
        // btnSendConfigUser
        // 
        this.btnSendConfigUser.Location = new System.Drawing.Point(660, 424);
        this.btnSendConfigUser.Name = "btnSendConfigUser";
        this.btnSendConfigUser.Size = new System.Drawing.Size(300, 30);
        this.btnSendConfigUser.Text = "Send user settings";
        this.btnSendConfigUser.Click += new System.EventHandler(this.btnSendConfigUser_Click);
        // 
        // tcRelays
        // 
        this.tcRelays.Controls.Add(this.tbRly1);
        this.tcRelays.Controls.Add(this.tbRly2);
        this.tcRelays.Location = new System.Drawing.Point(660, 296);
        this.tcRelays.Name = "tcRelays";
        this.tcRelays.Size = new System.Drawing.Size(300, 120);
        // 
        // tbRly1
        // 
        this.tbRly1.Controls.Add(this.label30);
        this.tbRly1.Controls.Add(this.txtRly1Reg);
        this.tbRly1.Controls.Add(this.numRly1Reg);
        this.tbRly1.Controls.Add(this.label31);
        this.tbRly1.Controls.Add(this.txtRly1On);
        this.tbRly1.Controls.Add(this.numRly1On);
        this.tbRly1.Controls.Add(this.label32);
        this.tbRly1.Controls.Add(this.txtRly1Off);
        this.tbRly1.Controls.Add(this.numRly1Off);
        this.tbRly1.Location = new System.Drawing.Point(4, 22);
        this.tbRly1.Name = "tbRly1";
        this.tbRly1.Size = new System.Drawing.Size(292, 94);
        this.tbRly1.Text = "Relay 1";
        // 
        // label30
        // 
        this.label30.Location = new System.Drawing.Point(8, 11);
        this.label30.Name = "label30";
        this.label30.Size = new System.Drawing.Size(80, 13);
        this.label30.Text = "Register";
        // 
        // txtRly1Reg
        // 
        this.txtRly1Reg.Location = new System.Drawing.Point(90, 8);
        this.txtRly1Reg.Name = "txtRly1Reg";
        this.txtRly1Reg.Size = new System.Drawing.Size(80, 20);
        // 
        // label31
        // 
        this.label31.Location = new System.Drawing.Point(8, 37);
        this.label31.Name = "label31";
        this.label31.Size = new System.Drawing.Size(80, 13);
        this.label31.Text = "On";
        // 
        // numRly1Reg
        // 
        this.numRly1Reg.Location = new System.Drawing.Point(180, 8);
        this.numRly1Reg.Minimum = new decimal(new int[] {
        1,
        0,
        0,
        -2147483648});
        this.numRly1Reg.Name = "numRly1Reg";
        this.numRly1Reg.Size = new System.Drawing.Size(90, 20);
        this.numRly1Reg.Value = new decimal(new int[] {
        1,
        0,
        0,
        -2147483648});
        // 
        // numRly1Off
        // 
        this.numRly1Off.Location = new System.Drawing.Point(180, 60);
        this.numRly1Off.Minimum = new decimal(new int[] {
        1,
        0,
        0,
        -2147483648});
        this.numRly1Off.Name = "numRly1Off";
        this.numRly1Off.Size = new System.Drawing.Size(90, 20);
        this.numRly1Off.Value = new decimal(new int[] {
        1,
        0,
        0,
        -2147483648});
        // 
        // label32
        // 
        this.label32.Location = new System.Drawing.Point(8, 63);
        this.label32.Name = "label32";
        this.label32.Size = new System.Drawing.Size(80, 13);
        this.label32.Text = "Off";
        // 
        // txtRly1Off
        // 
        this.txtRly1Off.Location = new System.Drawing.Point(90, 60);
        this.txtRly1Off.Name = "txtRly1Off";
        this.txtRly1Off.Size = new System.Drawing.Size(80, 20);
        // 
        // txtRly1On
        // 
        this.txtRly1On.Location = new System.Drawing.Point(90, 34);
        this.txtRly1On.Name = "txtRly1On";
        this.txtRly1On.Size = new System.Drawing.Size(80, 20);
        // 
        // numRly1On
        // 
        this.numRly1On.Location = new System.Drawing.Point(180, 34);
        this.numRly1On.Minimum = new decimal(new int[] {
        1,
        0,
        0,
        -2147483648});
        this.numRly1On.Name = "numRly1On";
        this.numRly1On.Size = new System.Drawing.Size(90, 20);
        this.numRly1On.Value = new decimal(new int[] {
        1,
        0,
        0,
        -2147483648});
        // 
        // tbRly2
        // 
        this.tbRly2.Controls.Add(this.label33);
        this.tbRly2.Controls.Add(this.txtRly2Reg);
        this.tbRly2.Controls.Add(this.numRly2Reg);
        this.tbRly2.Controls.Add(this.label34);
        this.tbRly2.Controls.Add(this.txtRly2On);
        this.tbRly2.Controls.Add(this.numRly2On);
        this.tbRly2.Controls.Add(this.label35);
        this.tbRly2.Controls.Add(this.txtRly2Off);
        this.tbRly2.Controls.Add(this.numRly2Off);
        this.tbRly2.Location = new System.Drawing.Point(4, 22);
        this.tbRly2.Name = "tbRly2";
        this.tbRly2.Size = new System.Drawing.Size(292, 94);
        this.tbRly2.Text = "Relay 2";
        // 
        // label33
        // 
        this.label33.Location = new System.Drawing.Point(8, 11);
        this.label33.Name = "label33";
        this.label33.Size = new System.Drawing.Size(80, 13);
        this.label33.Text = "Register";
        // 
        // txtRly2Reg
        // 
        this.txtRly2Reg.Location = new System.Drawing.Point(90, 8);
        this.txtRly2Reg.Name = "txtRly2Reg";
        this.txtRly2Reg.Size = new System.Drawing.Size(80, 20);
        // 
        // label34
        // 
        this.label34.Location = new System.Drawing.Point(8, 37);
        this.label34.Name = "label34";
        this.label34.Size = new System.Drawing.Size(80, 13);
        this.label34.Text = "On";
        // 
        // numRly2Reg
        // 
        this.numRly2Reg.Location = new System.Drawing.Point(180, 8);
        this.numRly2Reg.Minimum = new decimal(new int[] {
        1,
        0,
        0,
        -2147483648});
        this.numRly2Reg.Name = "numRly2Reg";
        this.numRly2Reg.Size = new System.Drawing.Size(90, 20);
        this.numRly2Reg.Value = new decimal(new int[] {
        1,
        0,
        0,
        -2147483648});
        // 
        // numRly2Off
        // 
        this.numRly2Off.Location = new System.Drawing.Point(180, 60);
        this.numRly2Off.Minimum = new decimal(new int[] {
        1,
        0,
        0,
        -2147483648});
        this.numRly2Off.Name = "numRly2Off";
        this.numRly2Off.Size = new System.Drawing.Size(90, 20);
        this.numRly2Off.Value = new decimal(new int[] {
        1,
        0,
        0,
        -2147483648});
        // 
        // label35
        // 
        this.label35.Location = new System.Drawing.Point(8, 63);
        this.label35.Name = "label35";
        this.label35.Size = new System.Drawing.Size(80, 13);
        this.label35.Text = "Off";
        // 
        // txtRly2Off
        // 
        this.txtRly2Off.Location = new System.Drawing.Point(90, 60);
        this.txtRly2Off.Name = "txtRly2Off";
        this.txtRly2Off.Size = new System.Drawing.Size(80, 20);
        // 
        // txtRly2On
        // 
        this.txtRly2On.Location = new System.Drawing.Point(90, 34);
        this.txtRly2On.Name = "txtRly2On";
        this.txtRly2On.Size = new System.Drawing.Size(80, 20);
        // 
        // numRly2On
        // 
        this.numRly2On.Location = new System.Drawing.Point(180, 34);
        this.numRly2On.Minimum = new decimal(new int[] {
        1,
        0,
        0,
        -2147483648});
        this.numRly2On.Name = "numRly2On";
        this.numRly2On.Size = new System.Drawing.Size(90, 20);
        this.numRly2On.Value = new decimal(new int[] {
        1,
        0,
        0,
        -2147483648});
        // 
        // pnlTimeHide
        // 
        this.pnlTimeHide.Location = new System.Drawing.Point(4, 58);
        this.pnlTimeHide.Name = "pnlTimeHide";
        this.pnlTimeHide.Size = new System.Drawing.Size(590, 32);
        // 
        // tbMain
        // 
        this.tbMain.Controls.Add(this.tbUser);
        this.tbMain.Controls.Add(this.tbFactory);
        this.tbMain.Controls.Add(this.tabPage1);
        this.tbMain.Location = new System.Drawing.Point(8, 190);
        this.tbMain.Name = "tbMain";
        this.tbMain.Size = new System.Drawing.Size(984, 520);
        // 
        // txt1Reg1
        // 
        this.txt1Reg1.Location = new System.Drawing.Point(70, 24);
        this.txt1Reg1.Name = "txt1Reg1";
        this.txt1Reg1.Size = new System.Drawing.Size(60, 20);
        // 
        // num1Reg1
        // 
        this.num1Reg1.Location = new System.Drawing.Point(134, 24);
        this.num1Reg1.Maximum = new decimal(new int[] {
        65535,
        0,
        0,
        0});
        this.num1Reg1.Minimum = new decimal(new int[] {
        1,
        0,
        0,
        -2147483648});
        this.num1Reg1.Name = "num1Reg1";
        this.num1Reg1.Size = new System.Drawing.Size(70, 20);
        this.num1Reg1.Value = new decimal(new int[] {
        1,
        0,
        0,
        -2147483648});
        // 
        // txt1Reg12
        // 
        this.txt1Reg12.Location = new System.Drawing.Point(70, 288);
        this.txt1Reg12.Name = "txt1Reg12";
        this.txt1Reg12.Size = new System.Drawing.Size(60, 20);
        // 
        // num1Reg12
        // 
        this.num1Reg12.Location = new System.Drawing.Point(134, 288);
        this.num1Reg12.Maximum = new decimal(new int[] {
        65535,
        0,
        0,
        0});
        this.num1Reg12.Minimum = new decimal(new int[] {
        1,
        0,
        0,
        -2147483648});
        this.num1Reg12.Name = "num1Reg12";
        this.num1Reg12.Size = new System.Drawing.Size(70, 20);
        this.num1Reg12.Value = new decimal(new int[] {
        1,
        0,
        0,
        -2147483648});
        // 
        // txt1Reg11
        // 
        this.txt1Reg11.Location = new System.Drawing.Point(70, 264);
        this.txt1Reg11.Name = "txt1Reg11";
        this.txt1Reg11.Size = new System.Drawing.Size(60, 20);
        // 
        // num1Reg11
        // 
        this.num1Reg11.Location = new System.Drawing.Point(134, 264);
        this.num1Reg11.Maximum = new decimal(new int[] {
        65535,
        0,
        0,
        0});
        this.num1Reg11.Minimum = new decimal(new int[] {
        1,
        0,
        0,
        -2147483648});
        this.num1Reg11.Name = "num1Reg11";
        this.num1Reg11.Size = new System.Drawing.Size(70, 20);
        this.num1Reg11.Value = new decimal(new int[] {
        1,
        0,
        0,
        -2147483648});
        // 
        // txt1Reg10
        // 
        this.txt1Reg10.Location = new System.Drawing.Point(70, 240);
        this.txt1Reg10.Name = "txt1Reg10";
        this.txt1Reg10.Size = new System.Drawing.Size(60, 20);
        // 
        // num1Reg10
        // 
        this.num1Reg10.Location = new System.Drawing.Point(134, 240);
        this.num1Reg10.Maximum = new decimal(new int[] {
        65535,
        0,
        0,
        0});
        this.num1Reg10.Minimum = new decimal(new int[] {
        1,
        0,
        0,
        -2147483648});
        this.num1Reg10.Name = "num1Reg10";
        this.num1Reg10.Size = new System.Drawing.Size(70, 20);
        this.num1Reg10.Value = new decimal(new int[] {
        1,
        0,
        0,
        -2147483648});
        // 
        // txt1Reg7
        // 
        this.txt1Reg7.Location = new System.Drawing.Point(70, 168);
        this.txt1Reg7.Name = "txt1Reg7";
        this.txt1Reg7.Size = new System.Drawing.Size(60, 20);
        // 
        // txt1Reg8
        // 
        this.txt1Reg8.Location = new System.Drawing.Point(70, 192);
        this.txt1Reg8.Name = "txt1Reg8";
        this.txt1Reg8.Size = new System.Drawing.Size(60, 20);
        // 
        // num1Reg7
        // 
        this.num1Reg7.Location = new System.Drawing.Point(134, 168);
        this.num1Reg7.Maximum = new decimal(new int[] {
        65535,
        0,
        0,
        0});
        this.num1Reg7.Minimum = new decimal(new int[] {
        1,
        0,
        0,
        -2147483648});
        this.num1Reg7.Name = "num1Reg7";
        this.num1Reg7.Size = new System.Drawing.Size(70, 20);
        this.num1Reg7.Value = new decimal(new int[] {
        1,
        0,
        0,
        -2147483648});
        // 
        // num1Reg8
        // 
        this.num1Reg8.Location = new System.Drawing.Point(134, 192);
        this.num1Reg8.Maximum = new decimal(new int[] {
        65535,
        0,
        0,
        0});
        this.num1Reg8.Minimum = new decimal(new int[] {
        1,
        0,
        0,
        -2147483648});
        this.num1Reg8.Name = "num1Reg8";
        this.num1Reg8.Size = new System.Drawing.Size(70, 20);
        this.num1Reg8.Value = new decimal(new int[] {
        1,
        0,
        0,
        -2147483648});
        // 
        // txt1Reg6
        // 
        this.txt1Reg6.Location = new System.Drawing.Point(70, 144);
        this.txt1Reg6.Name = "txt1Reg6";
        this.txt1Reg6.Size = new System.Drawing.Size(60, 20);
        // 
        // txt1Reg9
        // 
        this.txt1Reg9.Location = new System.Drawing.Point(70, 216);
        this.txt1Reg9.Name = "txt1Reg9";
        this.txt1Reg9.Size = new System.Drawing.Size(60, 20);
        // 
        // num1Reg6
        // 
        this.num1Reg6.Location = new System.Drawing.Point(134, 144);
        this.num1Reg6.Maximum = new decimal(new int[] {
        65535,
        0,
        0,
        0});
        this.num1Reg6.Minimum = new decimal(new int[] {
        1,
        0,
        0,
        -2147483648});
        this.num1Reg6.Name = "num1Reg6";
        this.num1Reg6.Size = new System.Drawing.Size(70, 20);
        this.num1Reg6.Value = new decimal(new int[] {
        1,
        0,
        0,
        -2147483648});
        // 
        // num1Reg9
        // 
        this.num1Reg9.Location = new System.Drawing.Point(134, 216);
        this.num1Reg9.Maximum = new decimal(new int[] {
        65535,
        0,
        0,
        0});
        this.num1Reg9.Minimum = new decimal(new int[] {
        1,
        0,
        0,
        -2147483648});
        this.num1Reg9.Name = "num1Reg9";
        this.num1Reg9.Size = new System.Drawing.Size(70, 20);
        this.num1Reg9.Value = new decimal(new int[] {
        1,
        0,
        0,
        -2147483648});
        // 
        // txt1Reg5
        // 
        this.txt1Reg5.Location = new System.Drawing.Point(70, 120);
        this.txt1Reg5.Name = "txt1Reg5";
        this.txt1Reg5.Size = new System.Drawing.Size(60, 20);
        // 
        // num1Reg5
        // 
        this.num1Reg5.Location = new System.Drawing.Point(134, 120);
        this.num1Reg5.Maximum = new decimal(new int[] {
        65535,
        0,
        0,
        0});
        this.num1Reg5.Minimum = new decimal(new int[] {
        1,
        0,
        0,
        -2147483648});
        this.num1Reg5.Name = "num1Reg5";
        this.num1Reg5.Size = new System.Drawing.Size(70, 20);
        this.num1Reg5.Value = new decimal(new int[] {
        1,
        0,
        0,
        -2147483648});
        // 
        // txt1Reg4
        // 
        this.txt1Reg4.Location = new System.Drawing.Point(70, 96);
        this.txt1Reg4.Name = "txt1Reg4";
        this.txt1Reg4.Size = new System.Drawing.Size(60, 20);
        // 
        // num1Reg4
        // 
        this.num1Reg4.Location = new System.Drawing.Point(134, 96);
        this.num1Reg4.Maximum = new decimal(new int[] {
        65535,
        0,
        0,
        0});
        this.num1Reg4.Minimum = new decimal(new int[] {
        1,
        0,
        0,
        -2147483648});
        this.num1Reg4.Name = "num1Reg4";
        this.num1Reg4.Size = new System.Drawing.Size(70, 20);
        this.num1Reg4.Value = new decimal(new int[] {
        1,
        0,
        0,
        -2147483648});
        // 
        // txt1Reg3
        // 
        this.txt1Reg3.Location = new System.Drawing.Point(70, 72);
        this.txt1Reg3.Name = "txt1Reg3";
        this.txt1Reg3.Size = new System.Drawing.Size(60, 20);
        // 
        // num1Reg3
        // 
        this.num1Reg3.Location = new System.Drawing.Point(134, 72);
        this.num1Reg3.Maximum = new decimal(new int[] {
        65535,
        0,
        0,
        0});
        this.num1Reg3.Minimum = new decimal(new int[] {
        1,
        0,
        0,
        -2147483648});
        this.num1Reg3.Name = "num1Reg3";
        this.num1Reg3.Size = new System.Drawing.Size(70, 20);
        this.num1Reg3.Value = new decimal(new int[] {
        1,
        0,
        0,
        -2147483648});
        // 
        // txt1Reg2
        // 
        this.txt1Reg2.Location = new System.Drawing.Point(70, 48);
        this.txt1Reg2.Name = "txt1Reg2";
        this.txt1Reg2.Size = new System.Drawing.Size(60, 20);
        // 
        // num1Reg2
        // 
        this.num1Reg2.Location = new System.Drawing.Point(134, 48);
        this.num1Reg2.Maximum = new decimal(new int[] {
        65535,
        0,
        0,
        0});
        this.num1Reg2.Minimum = new decimal(new int[] {
        1,
        0,
        0,
        -2147483648});
        this.num1Reg2.Name = "num1Reg2";
        this.num1Reg2.Size = new System.Drawing.Size(70, 20);
        this.num1Reg2.Value = new decimal(new int[] {
        1,
        0,
        0,
        -2147483648});
        // 
        // label92
        // 
        this.label92.Location = new System.Drawing.Point(70, 7);
        this.label92.Name = "label92";
        this.label92.Size = new System.Drawing.Size(130, 13);
        this.label92.Text = "Poll list 1";
        // 
        // label94
        // 
        this.label94.Location = new System.Drawing.Point(8, 51);
        this.label94.Name = "label94";
        this.label94.Size = new System.Drawing.Size(60, 13);
        this.label94.Text = "Reg 2";
        // 
        // label93
        // 
        this.label93.Location = new System.Drawing.Point(8, 27);
        this.label93.Name = "label93";
        this.label93.Size = new System.Drawing.Size(60, 13);
        this.label93.Text = "Reg 1";
        // 
        // label102
        // 
        this.label102.Location = new System.Drawing.Point(8, 243);
        this.label102.Name = "label102";
        this.label102.Size = new System.Drawing.Size(60, 13);
        this.label102.Text = "Reg 10";
        // 
        // label103
        // 
        this.label103.Location = new System.Drawing.Point(8, 267);
        this.label103.Name = "label103";
        this.label103.Size = new System.Drawing.Size(60, 13);
        this.label103.Text = "Reg 11";
        // 
        // label104
        // 
        this.label104.Location = new System.Drawing.Point(8, 291);
        this.label104.Name = "label104";
        this.label104.Size = new System.Drawing.Size(60, 13);
        this.label104.Text = "Reg 12";
        // 
        // label105
        // 
        this.label105.Location = new System.Drawing.Point(530, 7);
        this.label105.Name = "label105";
        this.label105.Size = new System.Drawing.Size(200, 13);
        this.label105.Text = "Poll settings";
        // 
        // label98
        // 
        this.label98.Location = new System.Drawing.Point(8, 147);
        this.label98.Name = "label98";
        this.label98.Size = new System.Drawing.Size(60, 13);
        this.label98.Text = "Reg 6";
        // 
        // label99
        // 
        this.label99.Location = new System.Drawing.Point(8, 171);
        this.label99.Name = "label99";
        this.label99.Size = new System.Drawing.Size(60, 13);
        this.label99.Text = "Reg 7";
        // 
        // label100
        // 
        this.label100.Location = new System.Drawing.Point(8, 195);
        this.label100.Name = "label100";
        this.label100.Size = new System.Drawing.Size(60, 13);
        this.label100.Text = "Reg 8";
        // 
        // label101
        // 
        this.label101.Location = new System.Drawing.Point(8, 219);
        this.label101.Name = "label101";
        this.label101.Size = new System.Drawing.Size(60, 13);
        this.label101.Text = "Reg 9";
        // 
        // label96
        // 
        this.label96.Location = new System.Drawing.Point(8, 99);
        this.label96.Name = "label96";
        this.label96.Size = new System.Drawing.Size(60, 13);
        this.label96.Text = "Reg 4";
        // 
        // label97
        // 
        this.label97.Location = new System.Drawing.Point(8, 123);
        this.label97.Name = "label97";
        this.label97.Size = new System.Drawing.Size(60, 13);
        this.label97.Text = "Reg 5";
        // 
        // label95
        // 
        this.label95.Location = new System.Drawing.Point(8, 75);
        this.label95.Name = "label95";
        this.label95.Size = new System.Drawing.Size(60, 13);
        this.label95.Text = "Reg 3";
        // 
        // numCitiPollID
        // 
        this.numCitiPollID.Location = new System.Drawing.Point(694, 50);
        this.numCitiPollID.Name = "numCitiPollID";
        this.numCitiPollID.Size = new System.Drawing.Size(90, 20);
        // 
        // txtCitiPollID
        // 
        this.txtCitiPollID.Location = new System.Drawing.Point(620, 50);
        this.txtCitiPollID.Name = "txtCitiPollID";
        this.txtCitiPollID.Size = new System.Drawing.Size(70, 20);
        // 
        // cmbCitiEn
        // 
        this.cmbCitiEn.Items.AddRange(new object[] {
        "Enabled",
        "Disabled"});
        this.cmbCitiEn.Location = new System.Drawing.Point(694, 24);
        this.cmbCitiEn.Name = "cmbCitiEn";
        this.cmbCitiEn.Size = new System.Drawing.Size(90, 21);
        // 
        // label106
        // 
        this.label106.Location = new System.Drawing.Point(530, 27);
        this.label106.Name = "label106";
        this.label106.Size = new System.Drawing.Size(90, 13);
        this.label106.Text = "Enabled";
        // 
        // txtCitiEn
        // 
        this.txtCitiEn.Location = new System.Drawing.Point(620, 24);
        this.txtCitiEn.Name = "txtCitiEn";
        this.txtCitiEn.Size = new System.Drawing.Size(70, 20);
        // 
        // label107
        // 
        this.label107.Location = new System.Drawing.Point(530, 53);
        this.label107.Name = "label107";
        this.label107.Size = new System.Drawing.Size(90, 13);
        this.label107.Text = "Poll ID";
        // 
        // txtCitiPollRate
        // 
        this.txtCitiPollRate.Location = new System.Drawing.Point(620, 76);
        this.txtCitiPollRate.Name = "txtCitiPollRate";
        this.txtCitiPollRate.Size = new System.Drawing.Size(70, 20);
        // 
        // numCitiPollRate
        // 
        this.numCitiPollRate.Location = new System.Drawing.Point(694, 76);
        this.numCitiPollRate.Name = "numCitiPollRate";
        this.numCitiPollRate.Size = new System.Drawing.Size(90, 20);
        // 
        // label108
        // 
        this.label108.Location = new System.Drawing.Point(530, 79);
        this.label108.Name = "label108";
        this.label108.Size = new System.Drawing.Size(90, 13);
        this.label108.Text = "Poll rate (ms)";
        // 
        // txt2Reg12
        // 
        this.txt2Reg12.Location = new System.Drawing.Point(220, 288);
        this.txt2Reg12.Name = "txt2Reg12";
        this.txt2Reg12.Size = new System.Drawing.Size(60, 20);
        // 
        // num2Reg12
        // 
        this.num2Reg12.Location = new System.Drawing.Point(284, 288);
        this.num2Reg12.Maximum = new decimal(new int[] {
        65535,
        0,
        0,
        0});
        this.num2Reg12.Minimum = new decimal(new int[] {
        1,
        0,
        0,
        -2147483648});
        this.num2Reg12.Name = "num2Reg12";
        this.num2Reg12.Size = new System.Drawing.Size(70, 20);
        this.num2Reg12.Value = new decimal(new int[] {
        1,
        0,
        0,
        -2147483648});
        // 
        // txt2Reg11
        // 
        this.txt2Reg11.Location = new System.Drawing.Point(220, 264);
        this.txt2Reg11.Name = "txt2Reg11";
        this.txt2Reg11.Size = new System.Drawing.Size(60, 20);
        // 
        // num2Reg11
        // 
        this.num2Reg11.Location = new System.Drawing.Point(284, 264);
        this.num2Reg11.Maximum = new decimal(new int[] {
        65535,
        0,
        0,
        0});
        this.num2Reg11.Minimum = new decimal(new int[] {
        1,
        0,
        0,
        -2147483648});
        this.num2Reg11.Name = "num2Reg11";
        this.num2Reg11.Size = new System.Drawing.Size(70, 20);
        this.num2Reg11.Value = new decimal(new int[] {
        1,
        0,
        0,
        -2147483648});
        // 
        // txt2Reg10
        // 
        this.txt2Reg10.Location = new System.Drawing.Point(220, 240);
        this.txt2Reg10.Name = "txt2Reg10";
        this.txt2Reg10.Size = new System.Drawing.Size(60, 20);
        // 
        // num2Reg10
        // 
        this.num2Reg10.Location = new System.Drawing.Point(284, 240);
        this.num2Reg10.Maximum = new decimal(new int[] {
        65535,
        0,
        0,
        0});
        this.num2Reg10.Minimum = new decimal(new int[] {
        1,
        0,
        0,
        -2147483648});
        this.num2Reg10.Name = "num2Reg10";
        this.num2Reg10.Size = new System.Drawing.Size(70, 20);
        this.num2Reg10.Value = new decimal(new int[] {
        1,
        0,
        0,
        -2147483648});
        // 
        // txt2Reg7
        // 
        this.txt2Reg7.Location = new System.Drawing.Point(220, 168);
        this.txt2Reg7.Name = "txt2Reg7";
        this.txt2Reg7.Size = new System.Drawing.Size(60, 20);
        // 
        // txt2Reg8
        // 
        this.txt2Reg8.Location = new System.Drawing.Point(220, 192);
        this.txt2Reg8.Name = "txt2Reg8";
        this.txt2Reg8.Size = new System.Drawing.Size(60, 20);
        // 
        // num2Reg7
        // 
        this.num2Reg7.Location = new System.Drawing.Point(284, 168);
        this.num2Reg7.Maximum = new decimal(new int[] {
        65535,
        0,
        0,
        0});
        this.num2Reg7.Minimum = new decimal(new int[] {
        1,
        0,
        0,
        -2147483648});
        this.num2Reg7.Name = "num2Reg7";
        this.num2Reg7.Size = new System.Drawing.Size(70, 20);
        this.num2Reg7.Value = new decimal(new int[] {
        1,
        0,
        0,
        -2147483648});
        // 
        // num2Reg8
        // 
        this.num2Reg8.Location = new System.Drawing.Point(284, 192);
        this.num2Reg8.Maximum = new decimal(new int[] {
        65535,
        0,
        0,
        0});
        this.num2Reg8.Minimum = new decimal(new int[] {
        1,
        0,
        0,
        -2147483648});
        this.num2Reg8.Name = "num2Reg8";
        this.num2Reg8.Size = new System.Drawing.Size(70, 20);
        this.num2Reg8.Value = new decimal(new int[] {
        1,
        0,
        0,
        -2147483648});
        // 
        // txt2Reg6
        // 
        this.txt2Reg6.Location = new System.Drawing.Point(220, 144);
        this.txt2Reg6.Name = "txt2Reg6";
        this.txt2Reg6.Size = new System.Drawing.Size(60, 20);
        // 
        // txt2Reg9
        // 
        this.txt2Reg9.Location = new System.Drawing.Point(220, 216);
        this.txt2Reg9.Name = "txt2Reg9";
        this.txt2Reg9.Size = new System.Drawing.Size(60, 20);
        // 
        // num2Reg6
        // 
        this.num2Reg6.Location = new System.Drawing.Point(284, 144);
        this.num2Reg6.Maximum = new decimal(new int[] {
        65535,
        0,
        0,
        0});
        this.num2Reg6.Minimum = new decimal(new int[] {
        1,
        0,
        0,
        -2147483648});
        this.num2Reg6.Name = "num2Reg6";
        this.num2Reg6.Size = new System.Drawing.Size(70, 20);
        this.num2Reg6.Value = new decimal(new int[] {
        1,
        0,
        0,
        -2147483648});
        // 
        // num2Reg9
        // 
        this.num2Reg9.Location = new System.Drawing.Point(284, 216);
        this.num2Reg9.Maximum = new decimal(new int[] {
        65535,
        0,
        0,
        0});
        this.num2Reg9.Minimum = new decimal(new int[] {
        1,
        0,
        0,
        -2147483648});
        this.num2Reg9.Name = "num2Reg9";
        this.num2Reg9.Size = new System.Drawing.Size(70, 20);
        this.num2Reg9.Value = new decimal(new int[] {
        1,
        0,
        0,
        -2147483648});
        // 
        // txt2Reg5
        // 
        this.txt2Reg5.Location = new System.Drawing.Point(220, 120);
        this.txt2Reg5.Name = "txt2Reg5";
        this.txt2Reg5.Size = new System.Drawing.Size(60, 20);
        // 
        // num2Reg5
        // 
        this.num2Reg5.Location = new System.Drawing.Point(284, 120);
        this.num2Reg5.Maximum = new decimal(new int[] {
        65535,
        0,
        0,
        0});
        this.num2Reg5.Minimum = new decimal(new int[] {
        1,
        0,
        0,
        -2147483648});
        this.num2Reg5.Name = "num2Reg5";
        this.num2Reg5.Size = new System.Drawing.Size(70, 20);
        this.num2Reg5.Value = new decimal(new int[] {
        1,
        0,
        0,
        -2147483648});
        // 
        // txt2Reg4
        // 
        this.txt2Reg4.Location = new System.Drawing.Point(220, 96);
        this.txt2Reg4.Name = "txt2Reg4";
        this.txt2Reg4.Size = new System.Drawing.Size(60, 20);
        // 
        // num2Reg4
        // 
        this.num2Reg4.Location = new System.Drawing.Point(284, 96);
        this.num2Reg4.Maximum = new decimal(new int[] {
        65535,
        0,
        0,
        0});
        this.num2Reg4.Minimum = new decimal(new int[] {
        1,
        0,
        0,
        -2147483648});
        this.num2Reg4.Name = "num2Reg4";
        this.num2Reg4.Size = new System.Drawing.Size(70, 20);
        this.num2Reg4.Value = new decimal(new int[] {
        1,
        0,
        0,
        -2147483648});
        // 
        // txt2Reg3
        // 
        this.txt2Reg3.Location = new System.Drawing.Point(220, 72);
        this.txt2Reg3.Name = "txt2Reg3";
        this.txt2Reg3.Size = new System.Drawing.Size(60, 20);
        // 
        // num2Reg3
        // 
        this.num2Reg3.Location = new System.Drawing.Point(284, 72);
        this.num2Reg3.Maximum = new decimal(new int[] {
        65535,
        0,
        0,
        0});
        this.num2Reg3.Minimum = new decimal(new int[] {
        1,
        0,
        0,
        -2147483648});
        this.num2Reg3.Name = "num2Reg3";
        this.num2Reg3.Size = new System.Drawing.Size(70, 20);
        this.num2Reg3.Value = new decimal(new int[] {
        1,
        0,
        0,
        -2147483648});
        // 
        // txt2Reg2
        // 
        this.txt2Reg2.Location = new System.Drawing.Point(220, 48);
        this.txt2Reg2.Name = "txt2Reg2";
        this.txt2Reg2.Size = new System.Drawing.Size(60, 20);
        // 
        // num2Reg2
        // 
        this.num2Reg2.Location = new System.Drawing.Point(284, 48);
        this.num2Reg2.Maximum = new decimal(new int[] {
        65535,
        0,
        0,
        0});
        this.num2Reg2.Minimum = new decimal(new int[] {
        1,
        0,
        0,
        -2147483648});
        this.num2Reg2.Name = "num2Reg2";
        this.num2Reg2.Size = new System.Drawing.Size(70, 20);
        this.num2Reg2.Value = new decimal(new int[] {
        1,
        0,
        0,
        -2147483648});
        // 
        // txt2Reg1
        // 
        this.txt2Reg1.Location = new System.Drawing.Point(220, 24);
        this.txt2Reg1.Name = "txt2Reg1";
        this.txt2Reg1.Size = new System.Drawing.Size(60, 20);
        // 
        // num2Reg1
        // 
        this.num2Reg1.Location = new System.Drawing.Point(284, 24);
        this.num2Reg1.Maximum = new decimal(new int[] {
        65535,
        0,
        0,
        0});
        this.num2Reg1.Minimum = new decimal(new int[] {
        1,
        0,
        0,
        -2147483648});
        this.num2Reg1.Name = "num2Reg1";
        this.num2Reg1.Size = new System.Drawing.Size(70, 20);
        this.num2Reg1.Value = new decimal(new int[] {
        1,
        0,
        0,
        -2147483648});
        // 
        // label109
        // 
        this.label109.Location = new System.Drawing.Point(220, 7);
        this.label109.Name = "label109";
        this.label109.Size = new System.Drawing.Size(130, 13);
        this.label109.Text = "Poll list 2";
        // 
        // txt3Reg12
        // 
        this.txt3Reg12.Location = new System.Drawing.Point(370, 288);
        this.txt3Reg12.Name = "txt3Reg12";
        this.txt3Reg12.Size = new System.Drawing.Size(60, 20);
        // 
        // num3Reg12
        // 
        this.num3Reg12.Location = new System.Drawing.Point(434, 288);
        this.num3Reg12.Maximum = new decimal(new int[] {
        65535,
        0,
        0,
        0});
        this.num3Reg12.Minimum = new decimal(new int[] {
        1,
        0,
        0,
        -2147483648});
        this.num3Reg12.Name = "num3Reg12";
        this.num3Reg12.Size = new System.Drawing.Size(70, 20);
        this.num3Reg12.Value = new decimal(new int[] {
        1,
        0,
        0,
        -2147483648});
        // 
        // txt3Reg11
        // 
        this.txt3Reg11.Location = new System.Drawing.Point(370, 264);
        this.txt3Reg11.Name = "txt3Reg11";
        this.txt3Reg11.Size = new System.Drawing.Size(60, 20);
        // 
        // num3Reg11
        // 
        this.num3Reg11.Location = new System.Drawing.Point(434, 264);
        this.num3Reg11.Maximum = new decimal(new int[] {
        65535,
        0,
        0,
        0});
        this.num3Reg11.Minimum = new decimal(new int[] {
        1,
        0,
        0,
        -2147483648});
        this.num3Reg11.Name = "num3Reg11";
        this.num3Reg11.Size = new System.Drawing.Size(70, 20);
        this.num3Reg11.Value = new decimal(new int[] {
        1,
        0,
        0,
        -2147483648});
        // 
        // txt3Reg10
        // 
        this.txt3Reg10.Location = new System.Drawing.Point(370, 240);
        this.txt3Reg10.Name = "txt3Reg10";
        this.txt3Reg10.Size = new System.Drawing.Size(60, 20);
        // 
        // num3Reg10
        // 
        this.num3Reg10.Location = new System.Drawing.Point(434, 240);
        this.num3Reg10.Maximum = new decimal(new int[] {
        65535,
        0,
        0,
        0});
        this.num3Reg10.Minimum = new decimal(new int[] {
        1,
        0,
        0,
        -2147483648});
        this.num3Reg10.Name = "num3Reg10";
        this.num3Reg10.Size = new System.Drawing.Size(70, 20);
        this.num3Reg10.Value = new decimal(new int[] {
        1,
        0,
        0,
        -2147483648});
        // 
        // txt3Reg7
        // 
        this.txt3Reg7.Location = new System.Drawing.Point(370, 168);
        this.txt3Reg7.Name = "txt3Reg7";
        this.txt3Reg7.Size = new System.Drawing.Size(60, 20);
        // 
        // txt3Reg8
        // 
        this.txt3Reg8.Location = new System.Drawing.Point(370, 192);
        this.txt3Reg8.Name = "txt3Reg8";
        this.txt3Reg8.Size = new System.Drawing.Size(60, 20);
        // 
        // num3Reg7
        // 
        this.num3Reg7.Location = new System.Drawing.Point(434, 168);
        this.num3Reg7.Maximum = new decimal(new int[] {
        65535,
        0,
        0,
        0});
        this.num3Reg7.Minimum = new decimal(new int[] {
        1,
        0,
        0,
        -2147483648});
        this.num3Reg7.Name = "num3Reg7";
        this.num3Reg7.Size = new System.Drawing.Size(70, 20);
        this.num3Reg7.Value = new decimal(new int[] {
        1,
        0,
        0,
        -2147483648});
        // 
        // num3Reg8
        // 
        this.num3Reg8.Location = new System.Drawing.Point(434, 192);
        this.num3Reg8.Maximum = new decimal(new int[] {
        65535,
        0,
        0,
        0});
        this.num3Reg8.Minimum = new decimal(new int[] {
        1,
        0,
        0,
        -2147483648});
        this.num3Reg8.Name = "num3Reg8";
        this.num3Reg8.Size = new System.Drawing.Size(70, 20);
        this.num3Reg8.Value = new decimal(new int[] {
        1,
        0,
        0,
        -2147483648});
        // 
        // txt3Reg6
        // 
        this.txt3Reg6.Location = new System.Drawing.Point(370, 144);
        this.txt3Reg6.Name = "txt3Reg6";
        this.txt3Reg6.Size = new System.Drawing.Size(60, 20);
        // 
        // txt3Reg9
        // 
        this.txt3Reg9.Location = new System.Drawing.Point(370, 216);
        this.txt3Reg9.Name = "txt3Reg9";
        this.txt3Reg9.Size = new System.Drawing.Size(60, 20);
        // 
        // num3Reg6
        // 
        this.num3Reg6.Location = new System.Drawing.Point(434, 144);
        this.num3Reg6.Maximum = new decimal(new int[] {
        65535,
        0,
        0,
        0});
        this.num3Reg6.Minimum = new decimal(new int[] {
        1,
        0,
        0,
        -2147483648});
        this.num3Reg6.Name = "num3Reg6";
        this.num3Reg6.Size = new System.Drawing.Size(70, 20);
        this.num3Reg6.Value = new decimal(new int[] {
        1,
        0,
        0,
        -2147483648});
        // 
        // num3Reg9
        // 
        this.num3Reg9.Location = new System.Drawing.Point(434, 216);
        this.num3Reg9.Maximum = new decimal(new int[] {
        65535,
        0,
        0,
        0});
        this.num3Reg9.Minimum = new decimal(new int[] {
        1,
        0,
        0,
        -2147483648});
        this.num3Reg9.Name = "num3Reg9";
        this.num3Reg9.Size = new System.Drawing.Size(70, 20);
        this.num3Reg9.Value = new decimal(new int[] {
        1,
        0,
        0,
        -2147483648});
        // 
        // txt3Reg5
        // 
        this.txt3Reg5.Location = new System.Drawing.Point(370, 120);
        this.txt3Reg5.Name = "txt3Reg5";
        this.txt3Reg5.Size = new System.Drawing.Size(60, 20);
        // 
        // num3Reg5
        // 
        this.num3Reg5.Location = new System.Drawing.Point(434, 120);
        this.num3Reg5.Maximum = new decimal(new int[] {
        65535,
        0,
        0,
        0});
        this.num3Reg5.Minimum = new decimal(new int[] {
        1,
        0,
        0,
        -2147483648});
        this.num3Reg5.Name = "num3Reg5";
        this.num3Reg5.Size = new System.Drawing.Size(70, 20);
        this.num3Reg5.Value = new decimal(new int[] {
        1,
        0,
        0,
        -2147483648});
        // 
        // txt3Reg4
        // 
        this.txt3Reg4.Location = new System.Drawing.Point(370, 96);
        this.txt3Reg4.Name = "txt3Reg4";
        this.txt3Reg4.Size = new System.Drawing.Size(60, 20);
        // 
        // num3Reg4
        // 
        this.num3Reg4.Location = new System.Drawing.Point(434, 96);
        this.num3Reg4.Maximum = new decimal(new int[] {
        65535,
        0,
        0,
        0});
        this.num3Reg4.Minimum = new decimal(new int[] {
        1,
        0,
        0,
        -2147483648});
        this.num3Reg4.Name = "num3Reg4";
        this.num3Reg4.Size = new System.Drawing.Size(70, 20);
        this.num3Reg4.Value = new decimal(new int[] {
        1,
        0,
        0,
        -2147483648});
        // 
        // txt3Reg3
        // 
        this.txt3Reg3.Location = new System.Drawing.Point(370, 72);
        this.txt3Reg3.Name = "txt3Reg3";
        this.txt3Reg3.Size = new System.Drawing.Size(60, 20);
        // 
        // num3Reg3
        // 
        this.num3Reg3.Location = new System.Drawing.Point(434, 72);
        this.num3Reg3.Maximum = new decimal(new int[] {
        65535,
        0,
        0,
        0});
        this.num3Reg3.Minimum = new decimal(new int[] {
        1,
        0,
        0,
        -2147483648});
        this.num3Reg3.Name = "num3Reg3";
        this.num3Reg3.Size = new System.Drawing.Size(70, 20);
        this.num3Reg3.Value = new decimal(new int[] {
        1,
        0,
        0,
        -2147483648});
        // 
        // txt3Reg2
        // 
        this.txt3Reg2.Location = new System.Drawing.Point(370, 48);
        this.txt3Reg2.Name = "txt3Reg2";
        this.txt3Reg2.Size = new System.Drawing.Size(60, 20);
        // 
        // num3Reg2
        // 
        this.num3Reg2.Location = new System.Drawing.Point(434, 48);
        this.num3Reg2.Maximum = new decimal(new int[] {
        65535,
        0,
        0,
        0});
        this.num3Reg2.Minimum = new decimal(new int[] {
        1,
        0,
        0,
        -2147483648});
        this.num3Reg2.Name = "num3Reg2";
        this.num3Reg2.Size = new System.Drawing.Size(70, 20);
        this.num3Reg2.Value = new decimal(new int[] {
        1,
        0,
        0,
        -2147483648});
        // 
        // txt3Reg1
        // 
        this.txt3Reg1.Location = new System.Drawing.Point(370, 24);
        this.txt3Reg1.Name = "txt3Reg1";
        this.txt3Reg1.Size = new System.Drawing.Size(60, 20);
        // 
        // num3Reg1
        // 
        this.num3Reg1.Location = new System.Drawing.Point(434, 24);
        this.num3Reg1.Maximum = new decimal(new int[] {
        65535,
        0,
        0,
        0});
        this.num3Reg1.Minimum = new decimal(new int[] {
        1,
        0,
        0,
        -2147483648});
        this.num3Reg1.Name = "num3Reg1";
        this.num3Reg1.Size = new System.Drawing.Size(70, 20);
        this.num3Reg1.Value = new decimal(new int[] {
        1,
        0,
        0,
        -2147483648});
        // 
        // label110
        // 
        this.label110.Location = new System.Drawing.Point(370, 7);
        this.label110.Name = "label110";
        this.label110.Size = new System.Drawing.Size(130, 13);
        this.label110.Text = "Poll list 3";
        // 
        // pictureBox1
        // 
        this.pictureBox1.Location = new System.Drawing.Point(8, 20);
        this.pictureBox1.Name = "pictureBox1";
        this.pictureBox1.Size = new System.Drawing.Size(120, 120);
        // 
        // txtFW_user
        // 
        this.txtFW_user.Location = new System.Drawing.Point(136, 40);
        this.txtFW_user.Name = "txtFW_user";
        this.txtFW_user.Size = new System.Drawing.Size(80, 20);
        // 
        // label111
        // 
        this.label111.Location = new System.Drawing.Point(136, 23);
        this.label111.Name = "label111";
        this.label111.Size = new System.Drawing.Size(80, 13);
        this.label111.Text = "Firmware";
        // 
        // txtMBGap2
        // 
        this.txtMBGap2.Location = new System.Drawing.Point(620, 182);
        this.txtMBGap2.Name = "txtMBGap2";
        this.txtMBGap2.Size = new System.Drawing.Size(70, 20);
        // 
        // numMBGap2
        // 
        this.numMBGap2.Location = new System.Drawing.Point(694, 182);
        this.numMBGap2.Maximum = new decimal(new int[] {
        2000,
        0,
        0,
        0});
        this.numMBGap2.Minimum = new decimal(new int[] {
        2,
        0,
        0,
        0});
        this.numMBGap2.Name = "numMBGap2";
        this.numMBGap2.Size = new System.Drawing.Size(90, 20);
        this.numMBGap2.Value = new decimal(new int[] {
        2,
        0,
        0,
        0});
        this.numMBGap2.ValueChanged += new System.EventHandler(this.numMBGap2_ValueChanged);
        // 
        // label115
        // 
        this.label115.Location = new System.Drawing.Point(530, 185);
        this.label115.Name = "label115";
        this.label115.Size = new System.Drawing.Size(90, 13);
        this.label115.Text = "Gap";
        // 
        // label114
        // 
        this.label114.Location = new System.Drawing.Point(530, 113);
        this.label114.Name = "label114";
        this.label114.Size = new System.Drawing.Size(200, 13);
        this.label114.Text = "Modbus serial";
        // 
        // cmbMBBaud2
        // 
        this.cmbMBBaud2.Items.AddRange(new object[] {
        "1200",
        "2400",
        "4800",
        "9600",
        "19200",
        "38400",
        "57600"});
        this.cmbMBBaud2.Location = new System.Drawing.Point(694, 156);
        this.cmbMBBaud2.Name = "cmbMBBaud2";
        this.cmbMBBaud2.Size = new System.Drawing.Size(90, 21);
        this.cmbMBBaud2.SelectedIndexChanged += new System.EventHandler(this.cmbMBBaud2_SelectedIndexChanged);
        // 
        // txtMBBaud2
        // 
        this.txtMBBaud2.Location = new System.Drawing.Point(620, 156);
        this.txtMBBaud2.Name = "txtMBBaud2";
        this.txtMBBaud2.Size = new System.Drawing.Size(70, 20);
        // 
        // label112
        // 
        this.label112.Location = new System.Drawing.Point(530, 159);
        this.label112.Name = "label112";
        this.label112.Size = new System.Drawing.Size(90, 13);
        this.label112.Text = "Baud";
        // 
        // txtMBID2
        // 
        this.txtMBID2.Location = new System.Drawing.Point(620, 130);
        this.txtMBID2.Name = "txtMBID2";
        this.txtMBID2.Size = new System.Drawing.Size(70, 20);
        // 
        // label113
        // 
        this.label113.Location = new System.Drawing.Point(530, 133);
        this.label113.Name = "label113";
        this.label113.Size = new System.Drawing.Size(90, 13);
        this.label113.Text = "Modbus ID";
        // 
        // numMBID2
        // 
        this.numMBID2.Location = new System.Drawing.Point(694, 130);
        this.numMBID2.Maximum = new decimal(new int[] {
        65535,
        0,
        0,
        0});
        this.numMBID2.Name = "numMBID2";
        this.numMBID2.Size = new System.Drawing.Size(90, 20);
        this.numMBID2.ValueChanged += new System.EventHandler(this.numMBID2_ValueChanged);
        // 
        // button3
        // 
        this.button3.Location = new System.Drawing.Point(530, 236);
        this.button3.Name = "button3";
        this.button3.Size = new System.Drawing.Size(80, 23);
        this.button3.Text = "Preset 1";
        this.button3.Click += new System.EventHandler(this.button3_Click);
        // 
        // button4
        // 
        this.button4.Location = new System.Drawing.Point(616, 236);
        this.button4.Name = "button4";
        this.button4.Size = new System.Drawing.Size(80, 23);
        this.button4.Text = "Preset 2";
        this.button4.Click += new System.EventHandler(this.button4_Click);
        // 
        // label116
        // 
        this.label116.Location = new System.Drawing.Point(530, 219);
        this.label116.Name = "label116";
        this.label116.Size = new System.Drawing.Size(200, 13);
        this.label116.Text = "Presets";
        // 
        // button5
        // 
        this.button5.Location = new System.Drawing.Point(702, 236);
        this.button5.Name = "button5";
        this.button5.Size = new System.Drawing.Size(80, 23);
        this.button5.Text = "Preset 3";
        this.button5.Click += new System.EventHandler(this.button5_Click);
        // 
        // label117
        // 
        this.label117.Location = new System.Drawing.Point(8, 99);
        this.label117.Name = "label117";
        this.label117.Size = new System.Drawing.Size(100, 13);
        this.label117.Text = "Compatibility mode";
        // 
        // textBoxCrap
        // 
        this.textBoxCrap.Location = new System.Drawing.Point(110, 96);
        this.textBoxCrap.Name = "textBoxCrap";
        this.textBoxCrap.Size = new System.Drawing.Size(470, 20);
        // 
        // button6
        // 
        this.button6.Location = new System.Drawing.Point(110, 120);
        this.button6.Name = "button6";
        this.button6.Size = new System.Drawing.Size(200, 23);
        this.button6.Text = "Compatibility mode";
        this.button6.Click += new System.EventHandler(this.button6_Click);
        // 
        // timer1
        // 
        this.timer1.Enabled = true;
        this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
        // 
        // Form1
        // 
        this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
        this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
        this.ClientSize = new System.Drawing.Size(1000, 720);
        this.Controls.Add(this.panel1);
        this.Controls.Add(this.groupBox1);
        this.Controls.Add(this.panelTabHide);
        this.Controls.Add(this.tbMain);
        this.KeyPreview = true;
        this.Name = "Form1";
        this.Text = "SRU2Config";
        this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.Form1_FormClosed);
        this.Load += new System.EventHandler(this.Form1_Load);
        this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Form1_KeyDown);
        this.tbMain.ResumeLayout(false);
        this.tbRly2.ResumeLayout(false);
        this.tbRly2.PerformLayout();
        this.tbRly1.ResumeLayout(false);
        this.tbRly1.PerformLayout();
        this.tcRelays.ResumeLayout(false);
        this.groupBox3.ResumeLayout(false);
        this.groupBox3.PerformLayout();
        this.tbAn4.ResumeLayout(false);
        this.tbAn4.PerformLayout();
        this.tbAn3.ResumeLayout(false);
        this.tbAn3.PerformLayout();
        this.tbAn2.ResumeLayout(false);
        this.tbAn2.PerformLayout();
        this.tbAn1.ResumeLayout(false);
        this.tbAn1.PerformLayout();
        this.tcAnalog.ResumeLayout(false);
        this.tbIP.ResumeLayout(false);
        this.tbIP.PerformLayout();
        this.tbSerial.ResumeLayout(false);
        this.tbSerial.PerformLayout();
        this.tbUserStatic.ResumeLayout(false);
        this.tbUserStatic.PerformLayout();
        this.tbUserVolatile.ResumeLayout(false);
        this.tbUserVolatile.PerformLayout();
        this.tbDownhole.ResumeLayout(false);
        this.tbDownhole.PerformLayout();
        this.tcMisc.ResumeLayout(false);
        this.tbUser.ResumeLayout(false);
        this.tbUser.PerformLayout();
        this.tbFactory.ResumeLayout(false);
        this.tbFactory.PerformLayout();
        this.tabPage1.ResumeLayout(false);
        this.tabPage1.PerformLayout();
        this.groupBox1.ResumeLayout(false);
        this.groupBox1.PerformLayout();
        this.panelTabHide.ResumeLayout(false);
        this.panelTabHide.PerformLayout();
        this.panel1.ResumeLayout(false);
        this.panel1.PerformLayout();
        this.ResumeLayout(false);

    }

    #endregion
}
}
