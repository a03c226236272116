using System.Collections.Generic;
using System.ComponentModel;
using System.IO.Ports;
using System.Net.Sockets;
using System.Windows.Forms;

namespace SRU2Config {
    public partial class Form1 : Form {
		private const string STR_USER_SETTINGS_SRU2 = "Settings - SRU2";
		private const string STR_USER_SETTINGS_SRULIGHT = "Settings - SRULight";
		private const string STR_USER_SETTINGS_PREMIUM = "Settings - SRU2 with Insulation Monitoring";
		private const string STR_FACTORY_SETTINGS = "Factory Settings";

  		/// <summary>
  		/// These are codes, not pressures, and they are not in pressure order: 8000, 6000 and 500
  		/// follow the first three. A new range takes the next free code, since renumbering would
  		/// change what an existing stored code means.
  		/// </summary>
  		private const ushort PSI5000 = 0;	// defs for HWPSIRANGE
        private const ushort PSI3000 = 1;
        private const ushort PSI1000 = 2;  
  		private const ushort PSI8000 = 3;	// newer
        private const ushort PSI6000 = 4;
        private const ushort PSI500 = 5;

        /// <summary>
        /// The volatile map has gaps (13, 29, 98, 108 and 109, and wider ones above 117), so a
        /// register's address cannot be worked out from its place in this list.
        /// </summary>
        private const ushort VDHVALUE1 = 0; //SRU2 Registers Offsets
        private const ushort VDHVALUE2 = 1;
        private const ushort VDHVALUE3 = 2;
        private const ushort VDHVALUE4 = 3;
        private const ushort VDHVALUE5 = 4;
        private const ushort VDHVALUE6 = 5;
        private const ushort VDHVALUE7 = 6;
        private const ushort VDHVALUE8 = 7;
        private const ushort VTOOLTYPE_EE = 8;
        private const ushort VSETVOLTAGE = 9;
        private const ushort VRAWVOLTAGE = 10;
        private const ushort VRAWCURRENT = 11;
        private const ushort VISAMPTHRESH = 12;
        private const ushort VDECODE = 14;
        private const ushort VLPFFREQ = 15;
        private const ushort VTOTALDHPACKETS = 16;
        private const ushort VBADDHPACKETS = 17;

        private const ushort VPACKETTIME = 18;
        private const ushort VBYTETIME = 19;
        private const ushort VSWVERSION_0 = 20;
        private const ushort VRATIO = 21;
        private const ushort VISAMPLOAV = 22;
        private const ushort VISAMPHIAV = 23;
        private const ushort VAUTOSAVES = 24;
        private const ushort VWATCHRESETS = 25;
        private const ushort VAUTOADJUSTS = 26;
        private const ushort VAUTOADJUSTRUNS = 27;
        private const ushort VSRUMODEL = 28;
        /// <summary>
        /// VMBRAW1..8 take 30 to 37, right after the gap at 29, so VMBRAWn is 29 + n. Like
        /// VDHVALUE1..8 at 0 to 7, they come in a run of eight.
        /// </summary>
        private const ushort VMBRAW1 = 30;
        private const ushort VMBRAW2 = 31;
        private const ushort VMBRAW3 = 32;

        private const ushort VMBRAW4 = 33;
        private const ushort VMBRAW5 = 34;
        private const ushort VMBRAW6 = 35;
        private const ushort VMBRAW7 = 36;
        private const ushort VMBRAW8 = 37;
        /// <summary>
        /// The second set of eight runs from 38 to 45, so VHDHVALUEn is 37 + n, e.g. VHDHVALUE5 at
        /// 42. EHEDHVALUE1..8 start at 1006, which is 968 above this block, not the 979 used for
        /// the relay and analog blocks. No single offset carries across the volatile and EEPROM
        /// maps.
        /// </summary>
        private const ushort VHDHVALUE1 = 38;
        private const ushort VHDHVALUE2 = 39;
        private const ushort VHDHVALUE3 = 40;

        private const ushort VHDHVALUE4 = 41;
        private const ushort VHDHVALUE5 = 42;
        private const ushort VHDHVALUE6 = 43;
        private const ushort VHDHVALUE7 = 44;
        private const ushort VHDHVALUE8 = 45;
        private const ushort VDECODESTATE = 46;
        private const ushort VDECODETIMER = 47;
        private const ushort VPIDHBUF = 48;
        private const ushort VRAWTEMP = 49;
        /// <summary>
        /// The relay and analog block mirrors ERLY1REG..EAN4OUT2 in EEPROM. Each volatile register
        /// is 979 below its EEPROM twin, e.g. VRLY1REG 50 and ERLY1REG 1029, VAN4OUT2 75 and
        /// EAN4OUT2 1054. Keep both blocks in step when adding or moving an entry.
        /// </summary>
        private const ushort VRLY1REG = 50; // added for fw version 100
        private const ushort VRLY1ONSET = 51;
        private const ushort VRLY1OFFSET = 52;
        /// <summary>
        /// Each relay takes three consecutive registers, REG, ONSET and OFFSET, so relay 2 starts
        /// three after relay 1 (50, 53).
        /// </summary>
        private const ushort VRLY2REG = 53;
        private const ushort VRLY2ONSET = 54;

        private const ushort VRLY2OFFSET = 55;
        /// <summary>
        /// Each analog channel takes five consecutive registers in the order REG, PV1, PV2, OUT1,
        /// OUT2, so channel n starts at 56 + 5 × (n − 1): 56, 61, 66, 71.
        /// </summary>
        private const ushort VAN1REG = 56;
        private const ushort VAN1PV1 = 57;
        private const ushort VAN1PV2 = 58;
        private const ushort VAN1OUT1 = 59;
        private const ushort VAN1OUT2 = 60;
        private const ushort VAN2REG = 61;
        private const ushort VAN2PV1 = 62;
        private const ushort VAN2PV2 = 63;
        private const ushort VAN2OUT1 = 64;

        private const ushort VAN2OUT2 = 65;
        private const ushort VAN3REG = 66;
        private const ushort VAN3PV1 = 67;
        private const ushort VAN3PV2 = 68;
        private const ushort VAN3OUT1 = 69;
        private const ushort VAN3OUT2 = 70;
        private const ushort VAN4REG = 71;
        private const ushort VAN4PV1 = 72;
        private const ushort VAN4PV2 = 73;
        private const ushort VAN4OUT1 = 74;

        private const ushort VAN4OUT2 = 75;
        /// <summary>
        /// The CALC registers 76 to 79 have no EEPROM twin; the EEPROM block runs straight from
        /// EAN4OUT2 at 1054 to EISHORT at 1055.
        /// </summary>
        private const ushort VAN1CALC = 76;
        private const ushort VAN2CALC = 77;
        private const ushort VAN3CALC = 78;
        private const ushort VAN4CALC = 79;
        private const ushort VPERFORM0 = 80;
        private const ushort VPERFORM1 = 81;
        private const ushort VFACTORY = 82;
        private const ushort VCLKYEAR = 83; // 110608 added
        private const ushort VCLKMONTH = 84;

        private const ushort VCLKDATE = 85;
        private const ushort VCLKHOUR = 86;
        private const ushort VCLKMINUTE = 87;
        private const ushort VCLKSECOND = 88;

        /// <summary>
        /// The RTC block repeats the CLK block's year-to-second order six registers later (VCLKYEAR
        /// 83, VRTCYEAR 89), with VRTCCOMMAND following the second.
        /// </summary>
        private const ushort VRTCYEAR = 89; // 130412 added
        private const ushort VRTCMONTH = 90;
        private const ushort VRTCDATE = 91;
        private const ushort VRTCHOUR = 92;
        private const ushort VRTCMINUTE = 93;
        private const ushort VRTCSECOND = 94;
        private const ushort VRTCCOMMAND = 95;
        private const ushort VHIGHSCLEARED = 96;
        private const ushort VALERTSTATE = 97;
        /// <summary>
        /// VTESTVALUESHOW takes 99, after the gap at 98, and VTESTVALUE1..8 follow at 100 to 107,
        /// so VTESTVALUEn is 99 + n. 108 and 109 stay unnamed before VUSERVOLATILE1 at 110.
        /// </summary>
        private const ushort VTESTVALUESHOW = 99;
        private const ushort VTESTVALUE1 = 100;
        private const ushort VTESTVALUE2 = 101;
        private const ushort VTESTVALUE3 = 102;
        private const ushort VTESTVALUE4 = 103;
        private const ushort VTESTVALUE5 = 104;
        private const ushort VTESTVALUE6 = 105;
        private const ushort VTESTVALUE7 = 106;
        private const ushort VTESTVALUE8 = 107;

        /// <summary>
        /// The user volatile registers 110 to 117 sit exactly 1000 below their static counterparts
        /// EUSERSTATIC1..8 at 1110 to 1117.
        /// </summary>
        private const ushort VUSERVOLATILE1 = 110;
        private const ushort VUSERVOLATILE2 = 111;
        private const ushort VUSERVOLATILE3 = 112;
        private const ushort VUSERVOLATILE4 = 113;
        private const ushort VUSERVOLATILE5 = 114;
        private const ushort VUSERVOLATILE6 = 115;
        private const ushort VUSERVOLATILE7 = 116;
        private const ushort VUSERVOLATILE8 = 117;

        // for Times fw (Date & Time)
        private const ushort VSECTIMFIRST = 150;
        /// <summary>
        /// VSECTIMFIRST and VSECTIMLAST bound the timer block, 150 to 157 inclusive, eight
        /// registers. A timer added after 157 needs VSECTIMLAST moved too, or it falls outside the
        /// span these two name.
        /// </summary>
        private const ushort VSECTIMAUTOSAVE = VSECTIMFIRST;	// 150
        private const ushort VSECTIMAUTOADJUSTDISABLED = 151;
        private const ushort VSECTIMGOODREADING = 152;
        private const ushort VSECTIMSCROLL = 153;
        private const ushort VSECTIMTIMETOSCROLL = 154;
        private const ushort VSECTIMUNLOCKED = 155;
        private const ushort VSECTIMWATCHDOG = 156;
        private const ushort VSECTIMSAVEANAS = 157;
        private const ushort VSECTIMLAST = VSECTIMSAVEANAS;	// 157

        /// <summary>
        /// This is a different register from VSWVERSION_0 at 20; choose between them by address,
        /// not by the similar name.
        /// </summary>
        private const ushort VSWVERSION = 200;
        private const ushort VSERIALNUMBERUP = 201;
        private const ushort VDISPSWVERSION = 202;
        /// <summary>
        /// The map skips 203 to 213, and VINSVALUE is the only named register between
        /// VDISPSWVERSION at 202 and VLAST at 250.
        /// </summary>
        private const ushort VINSVALUE = 214;

        /// <summary>
        /// Highest volatile address. The EEPROM addresses start at 1000, so nothing from 251 to 999
        /// is named in this map.
        /// </summary>
        private const ushort VLAST = 250; //Last volatile Address

        //EEPROM ADDRESSES	// note SRU2 is in word addresses! for linear add 1
        private const ushort ESERIALNUMBERUP = 1000;
        private const ushort ELPFFREQ = 1001;
        private const ushort ESETVOLTAGE = 1002;
        private const ushort ETOOLTYPE = 1003;
        private const ushort ETARGETRATIO = 1004;
        private const ushort EPSIRANGE = 1005;
        private const ushort EHEDHVALUE1 = 1006;// 130313 added for Downhole Setpts
        private const ushort EHEDHVALUE2 = 1007;
        private const ushort EHEDHVALUE3 = 1008;
        private const ushort EHEDHVALUE4 = 1009;
        private const ushort EHEDHVALUE5 = 1010;
        private const ushort EHEDHVALUE6 = 1011;
        private const ushort EHEDHVALUE7 = 1012;
        private const ushort EHEDHVALUE8 = 1013;
        private const ushort ERUNTIME = 1014;	// 140313
        private const ushort EMODBUSID = 1015;	// 101212 added
        private const ushort EMODBUSGAP = 1016;
        private const ushort EMODBUSBAUD = 1017;
        private const ushort EMODBUSIPEN = 1018;
        /// <summary>
        /// The address and the netmask take four registers each, IP1..IP4 at 1019 to 1022 and
        /// NM1..NM4 at 1023 to 1026, so EMODBUSNMn is four above EMODBUSIPn.
        /// </summary>
        private const ushort EMODBUSIP1 = 1019;
        private const ushort EMODBUSIP2 = 1020;
        private const ushort EMODBUSIP3 = 1021;
        private const ushort EMODBUSIP4 = 1022;
        private const ushort EMODBUSNM1 = 1023;
        private const ushort EMODBUSNM2 = 1024;
        private const ushort EMODBUSNM3 = 1025;
        private const ushort EMODBUSNM4 = 1026;
        private const ushort EMODBUSIPPORT = 1027;
        private const ushort ESETDEFAULTS = 1028;
        /// <summary>
        /// Relay n starts at 1029 + 3 × (n − 1), giving 1029 and 1032. Analog channel n starts at
        /// 1035 + 5 × (n − 1), giving 1035, 1040, 1045 and 1050. These are the same strides as the
        /// volatile blocks, each address 979 higher.
        /// </summary>
        private const ushort ERLY1REG = 1029; // 170612 added
        private const ushort ERLY1ONSET = 1030;
        private const ushort ERLY1OFFSET = 1031;
        private const ushort ERLY2REG = 1032;
        private const ushort ERLY2ONSET = 1033;
        private const ushort ERLY2OFFSET = 1034;
        private const ushort EAN1REG = 1035;
        private const ushort EAN1PV1 = 1036;
        private const ushort EAN1PV2 = 1037;
        private const ushort EAN1OUT1 = 1038;
        private const ushort EAN1OUT2 = 1039;
        private const ushort EAN2REG = 1040;
        private const ushort EAN2PV1 = 1041;
        private const ushort EAN2PV2 = 1042;
        private const ushort EAN2OUT1 = 1043;
        private const ushort EAN2OUT2 = 1044;
        private const ushort EAN3REG = 1045;
        private const ushort EAN3PV1 = 1046;
        private const ushort EAN3PV2 = 1047;
        private const ushort EAN3OUT1 = 1048;
        private const ushort EAN3OUT2 = 1049;
        private const ushort EAN4REG = 1050;
        private const ushort EAN4PV1 = 1051;
        private const ushort EAN4PV2 = 1052;
        private const ushort EAN4OUT1 = 1053;
        private const ushort EAN4OUT2 = 1054;
        private const ushort EISHORT = 1055;	// 031212 added for ANALOG board
        private const ushort EIOPEN = 1056;
        private const ushort ESITE1 = 1057;
        private const ushort ESITE2 = 1058;
        private const ushort ESITE3 = 1059;
        private const ushort ESITE4 = 1060;
        private const ushort ELOCK = 1061;
        private const ushort EHWVERSION = 1062;
        /// <summary>
        /// The second IP port lives at 1063, after EHWVERSION, not next to EMODBUSIPPORT at 1027,
        /// so the two port registers are not reachable from each other by a fixed offset.
        /// </summary>
        private const ushort EMODBUSIPPORT2 = 1063;// 131112 added
        /// <summary>
        /// Nothing is named from 1064 to 1109. The static block resumes at 1110, which keeps
        /// EUSERSTATICn exactly 1000 above VUSERVOLATILEn.
        /// </summary>
        private const ushort EUSERSTATIC1 = 1110;
        private const ushort EUSERSTATIC2 = 1111;
        private const ushort EUSERSTATIC3 = 1112;//140630 so add1 gives Targetratio2
        private const ushort EUSERSTATIC4 = 1113;
        private const ushort EUSERSTATIC5 = 1114;
        private const ushort EUSERSTATIC6 = 1115;
        private const ushort EUSERSTATIC7 = 1116;
        private const ushort EUSERSTATIC8 = 1117;

        // for V204 i need to store serial number and hwversion for STANDARD AND PREMIUM
        private const ushort ESRU2TYPE = 1150;
        /// <summary>
        /// These three are values held at ESRU2TYPE, not register addresses, despite the E prefix.
        /// They lie far above the whole EEPROM map, which ends at 1150.
        /// </summary>
        private const ushort ESRU2TYPE_LIGHT = 41394;
        private const ushort ESRU2TYPE_PREMIUM = 31395;
        private const ushort ESRU2TYPE_STANDARD = 39321;

        //Status
        private const ushort ALERT_OK = 0;
        private const ushort ALERT_INIT = 1;
        private const ushort ALERT_OPEN = 2;
        private const ushort ALERT_SHORT = 3;
        private const ushort ALERT_DECODE = 4;

        //Serial Port number defines
        private const ushort SERIAL_232 = 0;
        private const ushort SERIAL_485 = 1;
        private const ushort SERIAL_USB = 2;
        /// <summary>
        /// NUM_SERIAL is the count of the three port kinds above and also the next free index. A
        /// new kind goes before it, and NUM_SERIAL rises by one.
        /// </summary>
        private const ushort NUM_SERIAL = 3;

        private IContainer components;
        private RadioButton rbSerial232;
        private RadioButton rbEthernet;
        private Timer timer1;
        private Button btnSerial232Config;
        private Panel panel1;
        private Button btnEnetConfig;
        private TextBox txtId;
        private Label label1;
        private Button button1;
        private TextBox txtSRU2SNNowFactory;
        private TextBox txtStatus;
        private TextBox txtSRU2SNSet;
        private Label label3;
        private TextBox txtEnetOk;
        private TextBox txtSer232Ok;
        private Label label11;
        private Label label10;
        private Label label9;
        private CheckBox chkMCFactoryClear;
        private TextBox txtSRU2FW_factory;
        private Label label14;
        private TextBox txtSerUsbOk;
        private TextBox txtSer485Ok;
        private Button btnSerialUsbConfig;
        private Button btnSerial485Config;
        private RadioButton rbSerialUsb;
        private RadioButton rbSerial485;
        private Label label22;
        private Label label21;
        private TabControl tcAnalog;
        private TabPage tbAn1;
        private NumericUpDown numAn1Out2;
        private Label label24;
        private TextBox txtAn1Out2;
        private TextBox txtAn1Reg;
        private NumericUpDown numAn1Out1;
        private Label label4;
        private TextBox txtAn1Out1;
        private NumericUpDown numAn1Reg;
        private NumericUpDown numAn1PV2;
        private Label label5;
        private TextBox txtAn1PV2;
        private TextBox txtAn1PV1;
        private Label label7;
        private Label label6;
        private NumericUpDown numAn1PV1;
        private TabPage tbAn2;
        private NumericUpDown numAn2Out2;
        private Label label8;
        private TextBox txtAn2Out2;
        private TextBox txtAn2Reg;
        private NumericUpDown numAn2Out1;
        private Label label12;
        private TextBox txtAn2Out1;
        private NumericUpDown numAn2Reg;
        private NumericUpDown numAn2PV2;
        private Label label13;
        private TextBox txtAn2PV2;
        private TextBox txtAn2PV1;
        private Label label15;
        private Label label16;
        private NumericUpDown numAn2PV1;
        private TabPage tbAn3;
        private NumericUpDown numAn3Out2;
        private Label label17;
        private TextBox txtAn3Out2;
        private TextBox txtAn3Reg;
        private NumericUpDown numAn3Out1;
        private Label label18;
        private TextBox txtAn3Out1;
        private NumericUpDown numAn3Reg;
        private NumericUpDown numAn3PV2;
        private Label label19;
        private TextBox txtAn3PV2;
        private TextBox txtAn3PV1;
        private Label label20;
        private Label label23;
        private NumericUpDown numAn3PV1;
        private TabPage tbAn4;
        private NumericUpDown numAn4Out2;
        private Label label25;
        private TextBox txtAn4Out2;
        private TextBox txtAn4Reg;
        private NumericUpDown numAn4Out1;
        private Label label26;
        private TextBox txtAn4Out1;
        private NumericUpDown numAn4Reg;
        private NumericUpDown numAn4PV2;
        private Label label27;
        private TextBox txtAn4PV2;
        private TextBox txtAn4PV1;
        private Label label28;
        private Label label29;
        private NumericUpDown numAn4PV1;
        private Button btnSendConfigUser;
        private TabControl tcRelays;
        private TabPage tbRly1;
        private Label label30;
        private TextBox txtRly1Reg;
        private Label label31;
        private NumericUpDown numRly1Reg;
        private NumericUpDown numRly1Off;
        private Label label32;
        private TextBox txtRly1Off;
        private TextBox txtRly1On;
        private NumericUpDown numRly1On;
        private TabPage tbRly2;
        private Label label33;
        private TextBox txtRly2Reg;
        private Label label34;
        private NumericUpDown numRly2Reg;
        private NumericUpDown numRly2Off;
        private Label label35;
        private TextBox txtRly2Off;
        private TextBox txtRly2On;
        private NumericUpDown numRly2On;
        private ComboBox cmbIPEnable;
        private TextBox txtIPEnable;
        private Label label161;
        private NumericUpDown numIPPort;
        private Label label44;
        private NumericUpDown numIPNM4;
        private Label label43;
        private NumericUpDown numIPNM3;
        private Label label42;
        private NumericUpDown numIPNM2;
        private Label label41;
        private NumericUpDown numIPNM1;
        private Label label40;
        private TextBox txtIPPort;
        private NumericUpDown numIPAddr4;
        private TextBox txtIPNM4;
        private Label label39;
        private TextBox txtIPNM3;
        private NumericUpDown numIPAddr3;
        private TextBox txtIPNM2;
        private Label label38;
        private TextBox txtIPNM1;
        private NumericUpDown numIPAddr2;
        private TextBox txtIPAddr4;
        private Label label37;
        private TextBox txtIPAddr3;
        private NumericUpDown numIPAddr1;
        private TextBox txtIPAddr2;
        private Label label36;
        private TextBox txtIPAddr1;
        private GroupBox groupBox3;
        private ComboBox cmbPSI;
        private NumericUpDown numTarget;
        private TextBox txtPSI;
        private TextBox txtTarget;
        private NumericUpDown numLPF;
        private Label label2;
        private TextBox txtTooltype;
        private Label label47;
        private TextBox txtLPF;
        private Label label46;
        private Label label45;
        private TabControl tbMain;
        private TabPage tbUser;
        private TabPage tbFactory;
        private Panel panelTabHide;
        private Label lblTabIndicator;
        private NumericUpDown numSetVoltageRam;
        private Label label48;
        private TextBox txtSetVoltageRam;
        private NumericUpDown numSetVoltageEE;
        private Label label49;
        private TextBox txtSetVoltageEE;
        private Button btnSendConfigFactory;
        private TabControl tcMisc;
        private TabPage tbUserVolatile;
        private TextBox txtVolatile1;
        private Label label50;
        private NumericUpDown numVolatile1;
        private TabPage tbUserStatic;
        private TabPage tbIP;
        private TextBox txtVolatile8;
        private TextBox txtVolatile4;
        private Label label57;
        private Label label53;
        private TextBox txtVolatile6;
        private TextBox txtVolatile2;
        private TextBox txtVolatile7;
        private TextBox txtVolatile3;
        private Label label56;
        private Label label51;
        private NumericUpDown numVolatile8;
        private NumericUpDown numVolatile4;
        private TextBox txtVolatile5;
        private Label label55;
        private NumericUpDown numVolatile6;
        private Label label52;
        private NumericUpDown numVolatile7;
        private NumericUpDown numVolatile2;
        private Label label54;
        private NumericUpDown numVolatile3;
        private NumericUpDown numVolatile5;
        private TextBox txtStatic8;
        private TextBox txtStatic4;
        private Label label58;
        private Label label59;
        private TextBox txtStatic6;
        private TextBox txtStatic2;
        private TextBox txtStatic7;
        private TextBox txtStatic3;
        private Label label60;
        private Label label61;
        private NumericUpDown numStatic8;
        private NumericUpDown numStatic4;
        private TextBox txtStatic5;
        private Label label62;
        private TextBox txtStatic1;
        private NumericUpDown numStatic6;
        private Label label63;
        private NumericUpDown numStatic7;
        private NumericUpDown numStatic2;
        private Label label64;
        private NumericUpDown numStatic3;
        private NumericUpDown numStatic5;
        private Label label65;
        private NumericUpDown numStatic1;
        private TabPage tbDownhole;
        private TextBox txtDHValue8;
        private TextBox txtDHValue6;
        private TextBox txtDHValue2;
        private Label label73;
        private Label label69;
        private Label label72;
        private Label label67;
        private TextBox txtDHValue7;
        private TextBox txtDHValue3;
        private TextBox txtDHValue5;
        private Label label71;
        private TextBox txtDHValue1;
        private Label label68;
        private Label label70;
        private Label label66;
        private TextBox txtDHComms;
        private Label label74;
        private GroupBox groupBox1;
        private TextBox txtDispFW_factory;
        private Label label75;
        private TextBox txtTimePc;
        private TextBox txtTimeNow;
        private Button button7;
        private Label label76;
        private Label label77;
        private TextBox txtDispFW_user;
        private TextBox txtSRU2FW_user;
        private Label label78;
        private Label label79;
        private TextBox txtSite;
        private Label label80;
        private MaskedTextBox mtxtSite;
        private TextBox txtHEDHValue8;
        private TextBox txtHDHValue8;
        private TextBox txtHEDHValue4;
        private TextBox txtHDHValue4;
        private TextBox txtDHValue4;
        private TextBox txtHEDHValue6;
        private TextBox txtHDHValue6;
        private TextBox txtHEDHValue2;
        private TextBox txtHDHValue2;
        private TextBox txtHEDHValue7;
        private TextBox txtHDHValue7;
        private TextBox txtHEDHValue3;
        private TextBox txtHDHValue3;
        private TextBox txtHEDHValue5;
        private TextBox txtHDHValue5;
        private TextBox txtHEDHValue1;
        private TextBox txtHDHValue1;
        private Label label83;
        private Label label82;
        private Label label81;
        private Label label84;
        private TextBox txtSRU2SNNowUser;
        private Label label85;
        private TextBox txtHWVersionSet;
        private TextBox txtHWVersion;
        private ComboBox cmbTooltype;
        private TabPage tbSerial;
        private TextBox txtMBGap;
        private Label label88;
        private TextBox txtMBBaud;
        private Label label87;
        private NumericUpDown numMBGap;
        private TextBox txtMBID;
        private Label label86;
        private NumericUpDown numMBID;
        private ComboBox cmbMBBaud;
        private Panel pnlTimeHide;
        private ComboBox cmbSRU2Type;
        private Label label89;
        private TextBox txtSRU2Type;
        private NumericUpDown numIPPort2;
        private Label label90;
        private TextBox txtIPPort2;
        private TextBox txtInsValue;
        private Label label91;

        private bool showFactory = false;
        List<string> ports = new List<string>();
        public SerialPort[] mbSerialPorts;
        public SerialPort[] newSerialPorts;
        public TcpClient mbTcpPort;
        public TcpClient newTcpPort;
        /// <summary>
        /// Incrementing a uint past 4294967295 wraps to 0 in an unchecked context and throws
        /// OverflowException in a checked one.
        /// </summary>
        private uint mbEnetUpdates = 0;						// Track enability checks.
        public System.Net.IPEndPoint mbIpPort;
        public System.Net.IPEndPoint newIpPort;
        private bool UpdaterRunning = false;
        private bool mbRegsInited = false;

        // Now display SRU2's and display SN and Tool type and Setpt after opening port
        private ushort commStatus;// 290112
        private ushort newSRU2SN;	// keep this as local too so we can open 2 config forms at once
        private ushort newHWVersion;// 150113 keep this now too tooo!
        private ushort newSRU2Type;
        private bool newSRU2SNReady;// 220112 added
        private bool newSRU2FactoryClear;
        private bool newConfigRegReadyAny;// when we send any config regs to SRU2 redo form
        private bool newTimeReady;	// for Time in Factory Form

        /// <summary>
        /// disposing is false when this runs from the finalizer. In that case only the base class
        /// runs, because managed objects such as components may already have been finalized.
        /// components stays null when the designer added nothing that needs disposal.
        /// </summary>
        protected override void Dispose(bool disposing) {
            if (disposing && components != null) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
