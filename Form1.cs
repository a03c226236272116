/*
 * Declares the fixed numbers and shared fields for the main window of a Windows Forms program, a
 * partial class. Two blocks of named 16-bit register numbers make up most of the constants: V
 * names run from 0 to 250 and E names from 1000 to 1150. Several groups in the two blocks line up
 * at a fixed offset. Smaller lists hold pressure-range codes, device-type codes, alert codes and
 * serial-port indices. The fields hold connection objects in current and new pairs, a few status
 * words, and the controls placed on the window, many of them as a text box and numeric box pair
 * per setting.
 */
using System;
using System.Collections.Generic;
using System.IO.Ports;
using System.Net.Sockets;
using System.Net;
using System.Windows.Forms;

namespace SRU2Config
{
    public partial class Form1 : Form
    {
        /// <summary>
        /// Six caption strings: four name a settings view for a device kind, one names factory
        /// settings, and one asks for a connection. Because they are const, the compiler copies
        /// each value into every place in the assembly that uses it, so editing the text here
        /// changes all of those places at once.
        /// </summary>
        const string  STR_USER_SETTINGS_SRU2 = "Settings - SRU2";
        const string STR_USER_SETTINGS_SRULIGHT = "Settings - SRULight";
        const string STR_USER_SETTINGS_PREMIUM = "Settings - SRU2i / SRU3i with Insulation Monitoring";
        const string STR_FACTORY_SETTINGS = "Factory Settings";
        const string STR_SEARCHING = "Connect to SRUlight, SRU2, SRU2i, SRU3i or ADCM";
        const string STR_ADCM = "Settings - Advanced Data Communication Module";

        /// <summary>
        /// Pressure-range codes 0 to 6. They are not in order of range: PSI5000 is 0, PSI1000 is 2,
        /// PSI500 is 5 and PSI10000 is 6. Never sort them or assume a larger code means a larger
        /// range, because the number itself is the code. EPSIRANGE, declared further down, is a
        /// separate register number, not one of these codes.
        /// </summary>
        const ushort PSI5000 = 0;
        const ushort PSI3000 = 1;
        const ushort PSI1000 = 2;
        const ushort PSI8000 = 3;
        const ushort PSI6000 = 4;
        const ushort PSI500 = 5;
        const ushort PSI10000 = 6;

        /// <summary>
        /// Eight numbers in an unbroken run from 0 to 7, so entry n is VDHVALUE1 + n - 1. For
        /// example, entry 5 gives 0 + 4 = 4, which is VDHVALUE5. Keep the run unbroken if any entry
        /// is renumbered.
        /// </summary>
        const ushort VDHVALUE1 = 0;
        const ushort VDHVALUE2 = 1;
        const ushort VDHVALUE3 = 2;
        const ushort VDHVALUE4 = 3;
        const ushort VDHVALUE5 = 4;
        const ushort VDHVALUE6 = 5;
        const ushort VDHVALUE7 = 6;
        const ushort VDHVALUE8 = 7;

        /// <summary>
        /// V numbers 8 to 28 follow straight on from the eight values above, with one gap: no name
        /// in this list takes 13, which falls between VISAMPTHRESH (12) and VDECODE (14). No name
        /// takes 29 either, before the VMBRAW run starts at 30.
        /// </summary>
        const ushort VTOOLTYPE_EE = 8;
        const ushort VSETVOLTAGE = 9;
        const ushort VRAWVOLTAGE = 10;
        const ushort VRAWCURRENT = 11;
        const ushort VISAMPTHRESH = 12;
        const ushort VDECODE = 14;
        const ushort VLPFFREQ = 15;
        const ushort VTOTALDHPACKETS = 16;
        const ushort VBADDHPACKETS = 17;
        const ushort VPACKETTIME = 18;
        const ushort VBYTETIME = 19;
        /// <summary>
        /// VSWVERSION_0 is 20, while the similarly named VSWVERSION further down is 200. They are
        /// two different numbers, so picking one for the other addresses a different register.
        /// </summary>
        const ushort VSWVERSION_0 = 20;
        const ushort VRATIO = 21;
        const ushort VISAMPLOAV = 22;
        const ushort VISAMPHIAV = 23;
        const ushort VAUTOSAVES = 24;
        const ushort VWATCHRESETS = 25;
        const ushort VAUTOADJUSTS = 26;
        const ushort VAUTOADJUSTRUNS = 27;
        const ushort VSRUMODEL = 28;

        /// <summary>
        /// Eight numbers from 30 to 37, so entry n is 29 + n. For example, entry 8 gives 37.
        /// </summary>
        const ushort VMBRAW1 = 30;
        const ushort VMBRAW2 = 31;
        const ushort VMBRAW3 = 32;
        const ushort VMBRAW4 = 33;
        const ushort VMBRAW5 = 34;
        const ushort VMBRAW6 = 35;
        const ushort VMBRAW7 = 36;
        const ushort VMBRAW8 = 37;

        /// <summary>
        /// Eight numbers from 38 to 45. Each is its VDHVALUE partner plus 38: for entry 3, 2 + 38 =
        /// 40, which is VHDHVALUE3. With the EHEDHVALUE run at 1006 to 1013, this makes three
        /// parallel sets of eight, matching the txtDHValue, txtHDHValue and txtHEDHValue text boxes
        /// numbered 1 to 8.
        /// </summary>
        const ushort VHDHVALUE1 = 38;
        const ushort VHDHVALUE2 = 39;
        const ushort VHDHVALUE3 = 40;
        const ushort VHDHVALUE4 = 41;
        const ushort VHDHVALUE5 = 42;
        const ushort VHDHVALUE6 = 43;
        const ushort VHDHVALUE7 = 44;
        const ushort VHDHVALUE8 = 45;

        /// <summary>
        /// Numbers 46 to 55 form an unbroken run. The two relays take three numbers each, in the
        /// order REG, ONSET, OFFSET, so each relay-2 number is its relay-1 partner plus 3. The ERLY
        /// names further down mirror these at an offset of 979: for example, 50 + 979 = 1029
        /// (ERLY1REG) and 55 + 979 = 1034 (ERLY2OFFSET).
        /// </summary>
        const ushort VDECODESTATE = 46;
        const ushort VDECODETIMER = 47;
        const ushort VPIDHBUF     = 48;
        const ushort VRAWTEMP = 49;
        const ushort VRLY1REG = 50;
        const ushort VRLY1ONSET = 51;
        const ushort VRLY1OFFSET =52;
        const ushort VRLY2REG = 53;
        const ushort VRLY2ONSET = 54;
        const ushort VRLY2OFFSET = 55;

        /// <summary>
        /// Four analog channels take five numbers each, in the order REG, PV1, PV2, OUT1, OUT2, so
        /// channel k starts at 56 + 5 × (k - 1). For channel 3 that gives 56 + 10 = 66, which is
        /// VAN3REG. The EAN names keep the same 979 offset as the relays, so 75 + 979 = 1054 is
        /// EAN4OUT2. The four CALC numbers, 76 to 79, follow the channels and have no E partner:
        /// 1055 is EISHORT.
        /// </summary>
        const ushort VAN1REG = 56;
        const ushort VAN1PV1 = 57;
        const ushort VAN1PV2 = 58;
        const ushort VAN1OUT1 = 59;
        const ushort VAN1OUT2 = 60;
        const ushort VAN2REG = 61;
        const ushort VAN2PV1 = 62;
        const ushort VAN2PV2 = 63;
        const ushort VAN2OUT1 = 64;
        const ushort VAN2OUT2 = 65;
        const ushort VAN3REG = 66;
        const ushort VAN3PV1 = 67;
        const ushort VAN3PV2 = 68;
        const ushort VAN3OUT1 = 69;
        const ushort VAN3OUT2 = 70;
        const ushort VAN4REG = 71;
        const ushort VAN4PV1 = 72;
        const ushort VAN4PV2 = 73;
        const ushort VAN4OUT1 = 74;
        const ushort VAN4OUT2 = 75;
        const ushort VAN1CALC = 76;
        const ushort VAN2CALC = 77;
        const ushort VAN3CALC = 78;
        const ushort VAN4CALC = 79;

        /// <summary>
        /// Three single names from 80 to 82 close the run that began at 46.
        /// </summary>
        const ushort VPERFORM0 = 80;
        const ushort VPERFORM1 = 81; 

        const ushort VFACTORY = 82;

        /// <summary>
        /// Two sets of six time fields in the same order, year, month, date, hour, minute, second.
        /// Each VRTC number is its VCLK partner plus 6: for example, VCLKHOUR 86 + 6 = 92, which is
        /// VRTCHOUR. VRTCCOMMAND takes the next number, 95.
        /// </summary>
        const ushort VCLKYEAR = 83;
        const ushort VCLKMONTH = 84;
        const ushort VCLKDATE = 85;
        const ushort VCLKHOUR = 86;
        const ushort VCLKMINUTE = 87;
        const ushort VCLKSECOND = 88;
        const ushort VRTCYEAR = 89;
        const ushort VRTCMONTH = 90;
        const ushort VRTCDATE = 91;
        const ushort VRTCHOUR = 92;
        const ushort VRTCMINUTE = 93;
        const ushort VRTCSECOND = 94;
        const ushort VRTCCOMMAND = 95;

        /// <summary>
        /// VALERTSTATE sits at 97, next to 96. The ALERT_ values further down are codes from 0 to
        /// 4, not register numbers, so they must not be used as an address.
        /// </summary>
        const ushort VHIGHSCLEARED = 96;
        const ushort VALERTSTATE = 97;

        /// <summary>
        /// VTESTVALUESHOW is 99, and the eight test values run from 100 to 107, so entry n is 99 +
        /// n. No name takes 98.
        /// </summary>
        const ushort VTESTVALUESHOW = 99;
        const ushort VTESTVALUE1 = 100;
        const ushort VTESTVALUE2 = 101;
        const ushort VTESTVALUE3 = 102;
        const ushort VTESTVALUE4 = 103;
        const ushort VTESTVALUE5 = 104;
        const ushort VTESTVALUE6 = 105;
        const ushort VTESTVALUE7 = 106;
        const ushort VTESTVALUE8 = 107;

        /// <summary>
        /// Eight numbers from 110 to 117. Each EUSERSTATIC partner is exactly 1000 higher: for
        /// entry 3, 112 + 1000 = 1112, which is EUSERSTATIC3. Both sets line up with the
        /// numVolatile and numStatic boxes numbered 1 to 8.
        /// </summary>
        const ushort VUSERVOLATILE1 = 110;
        const ushort VUSERVOLATILE2 = 111;
        const ushort VUSERVOLATILE3 = 112;
        const ushort VUSERVOLATILE4 = 113;
        const ushort VUSERVOLATILE5 = 114;
        const ushort VUSERVOLATILE6 = 115;
        const ushort VUSERVOLATILE7 = 116;
        const ushort VUSERVOLATILE8 = 117;

        /// <summary>
        /// VSECTIMFIRST has the same value as VSECTIMAUTOSAVE, 150, and VSECTIMLAST the same as
        /// VSECTIMSAVEANAS, 157. Together they mark an inclusive span of 157 - 150 + 1 = 8 names. A
        /// new timer added after 157 falls outside the FIRST to LAST span unless VSECTIMLAST is
        /// moved with it.
        /// </summary>
        const ushort VSECTIMFIRST = 150;
        const ushort VSECTIMAUTOSAVE = 150;
        const ushort VSECTIMAUTOADJUSTDISABLED = 151;
        const ushort VSECTIMGOODREADING = 152;
        const ushort VSECTIMSCROLL = 153;
        const ushort VSECTIMTIMETOSCROLL = 154;
        const ushort VSECTIMUNLOCKED = 155;
        const ushort VSECTIMWATCHDOG = 156;
        const ushort VSECTIMSAVEANAS = 157;
        const ushort VSECTIMLAST = 157;

        /// <summary>
        /// Three numbers from 200 to 202. VSERIALNUMBERUP here is 201, while the ESERIALNUMBERUP
        /// with a similar name is 1000, so the two must not be swapped.
        /// </summary>
        const ushort VSWVERSION = 200;
        const ushort VSERIALNUMBERUP = 201;
        const ushort VDISPSWVERSION = 202;

        /// <summary>
        /// VINSVALUE, at 214, is the highest V number below VLAST.
        /// </summary>
        const ushort VINSVALUE = 214;

        /// <summary>
        /// At 250, VLAST is above every other V number declared here and below 1000, where the E
        /// block starts.
        /// </summary>
        const ushort VLAST = 250;



        

        /// <summary>
        /// E numbers run unbroken from 1000 up to ECRAPMODE at 1066, then skip 1067 to 1069 before
        /// the ECITIPOLL runs begin at 1070. All of them fit easily in the ushort range of 0 to
        /// 65535.
        /// </summary>
        const ushort ESERIALNUMBERUP = 1000;
        const ushort ELPFFREQ = 1001;
        const ushort ESETVOLTAGE = 1002;
        const ushort ETOOLTYPE = 1003;
        const ushort ETARGETRATIO = 1004;
        const ushort EPSIRANGE = 1005;
        /// <summary>
        /// Eight numbers from 1006 to 1013, so entry n is 1005 + n. For example, entry 8 gives
        /// 1013, the partner of VDHVALUE8 and VHDHVALUE8.
        /// </summary>
        const ushort EHEDHVALUE1 = 1006;
        const ushort EHEDHVALUE2 = 1007;
        const ushort EHEDHVALUE3 = 1008;
        const ushort EHEDHVALUE4 = 1009;
        const ushort EHEDHVALUE5 = 1010;
        const ushort EHEDHVALUE6 = 1011;
        const ushort EHEDHVALUE7 = 1012;
        const ushort EHEDHVALUE8 = 1013;
        const ushort ERUNTIME = 1014;

        /// <summary>
        /// EMODBUSID, EMODBUSGAP and EMODBUSBAUD are single names from 1015 to 1017. There is only
        /// this one set, yet the window carries two sets of ID, gap and baud controls, the plain
        /// ones and the ones ending in 2.
        /// </summary>
        const ushort EMODBUSID = 1015;
        const ushort EMODBUSGAP = 1016;
        const ushort EMODBUSBAUD = 1017;
        const ushort EMODBUSIPEN = 1018;
        /// <summary>
        /// One number per IPv4 octet, from 1019 to 1022, and one per netmask octet, from 1023 to
        /// 1026. Netmask octet n is therefore address octet n plus 4. Each octet is 0 to 255 but
        /// gets a whole 16-bit number of its own, matching the numIPAddr1 to 4 and numIPNM1 to 4
        /// boxes.
        /// </summary>
        const ushort EMODBUSIP1 = 1019;
        const ushort EMODBUSIP2 = 1020;
        const ushort EMODBUSIP3 = 1021;
        const ushort EMODBUSIP4 = 1022;
        const ushort EMODBUSNM1 = 1023;
        const ushort EMODBUSNM2 = 1024;
        const ushort EMODBUSNM3 = 1025;
        const ushort EMODBUSNM4 = 1026;

        /// <summary>
        /// The first IP port number is 1027, but the second, EMODBUSIPPORT2, is 1063. The two are
        /// not next to each other, so 1028 cannot be taken as the second port.
        /// </summary>
        const ushort EMODBUSIPPORT = 1027;

        /// <summary>
        /// ESETDEFAULTS, at 1028, sits between the IP block and the relay block.
        /// </summary>
        const ushort ESETDEFAULTS = 1028;
        /// <summary>
        /// The E relay numbers run from 1029 to 1034, in the same REG, ONSET, OFFSET order and with
        /// the same step of 3 between relays as the V set.
        /// </summary>
        const ushort ERLY1REG = 1029;
        const ushort ERLY1ONSET = 1030;
        const ushort ERLY1OFFSET = 1031;
        const ushort ERLY2REG = 1032;
        const ushort ERLY2ONSET = 1033;
        const ushort ERLY2OFFSET = 1034;

        /// <summary>
        /// The E analog numbers run from 1035 to 1054: four channels of five, with channel k
        /// starting at 1035 + 5 × (k - 1). For channel 4 that gives 1035 + 15 = 1050, which is
        /// EAN4REG.
        /// </summary>
        const ushort EAN1REG = 1035;
        const ushort EAN1PV1 = 1036;
        const ushort EAN1PV2 = 1037;
        const ushort EAN1OUT1 = 1038;
        const ushort EAN1OUT2 = 1039;
        const ushort EAN2REG = 1040;
        const ushort EAN2PV1 = 1041;
        const ushort EAN2PV2 = 1042;
        const ushort EAN2OUT1 = 1043;
        const ushort EAN2OUT2 = 1044;
        const ushort EAN3REG = 1045;
        const ushort EAN3PV1 = 1046;
        const ushort EAN3PV2 = 1047;
        const ushort EAN3OUT1 = 1048;
        const ushort EAN3OUT2 = 1049;
        const ushort EAN4REG = 1050;
        const ushort EAN4PV1 = 1051;
        const ushort EAN4PV2 = 1052;
        const ushort EAN4OUT1 = 1053;
        const ushort EAN4OUT2 = 1054;

        /// <summary>
        /// Two single numbers, 1055 and 1056, follow the last analog number directly.
        /// </summary>
        const ushort EISHORT = 1055;
        const ushort EIOPEN = 1056;

        /// <summary>
        /// Four consecutive numbers from 1057 to 1060, one per word.
        /// </summary>
        const ushort ESITE1 = 1057;
        const ushort ESITE2 = 1058;
        const ushort ESITE3 = 1059;
        const ushort ESITE4 = 1060;

        /// <summary>
        /// The single names from 1061 to 1066 fill the E run without gaps. ESRU2TYPEA, at 1064, is
        /// a different number from ESRU2TYPE, at 1150.
        /// </summary>
        const ushort ELOCK = 1061;
        const ushort EHWVERSION = 1062;
        const ushort EMODBUSIPPORT2 = 1063;
        const ushort ESRU2TYPEA = 1064;

        const ushort EINSHOURS = 1065;

        const ushort ECRAPMODE = 1066;

        /// <summary>
        /// Three sets of twelve numbers. Item i of set s is 1070 + 12 × (s - 1) + (i - 1). For
        /// example, set 2, item 5 gives 1070 + 12 + 4 = 1086, which is ECITIPOLL2_5, and set 3,
        /// item 12 gives 1070 + 24 + 11 = 1105. The 36 items match the num1Reg1 to num3Reg12 boxes.
        /// </summary>
        const ushort ECITIPOLL1_1 = 1070;
        const ushort ECITIPOLL1_2 = 1071;
        const ushort ECITIPOLL1_3 = 1072;
        const ushort ECITIPOLL1_4 = 1073;
        const ushort ECITIPOLL1_5 = 1074;
        const ushort ECITIPOLL1_6 = 1075;
        const ushort ECITIPOLL1_7 = 1076;
        const ushort ECITIPOLL1_8 = 1077;
        const ushort ECITIPOLL1_9 = 1078;
        const ushort ECITIPOLL1_10 = 1079;
        const ushort ECITIPOLL1_11 = 1080;
        const ushort ECITIPOLL1_12 = 1081;

        const ushort ECITIPOLL2_1 = 1082;
        const ushort ECITIPOLL2_2 = 1083;
        const ushort ECITIPOLL2_3 = 1084;
        const ushort ECITIPOLL2_4 = 1085;
        const ushort ECITIPOLL2_5 = 1086;
        const ushort ECITIPOLL2_6 = 1087;
        const ushort ECITIPOLL2_7 = 1088;
        const ushort ECITIPOLL2_8 = 1089;
        const ushort ECITIPOLL2_9 = 1090;
        const ushort ECITIPOLL2_10 = 1091;
        const ushort ECITIPOLL2_11 = 1092;
        const ushort ECITIPOLL2_12 = 1093;

        const ushort ECITIPOLL3_1 = 1094;
        const ushort ECITIPOLL3_2 = 1095;
        const ushort ECITIPOLL3_3 = 1096;
        const ushort ECITIPOLL3_4 = 1097;
        const ushort ECITIPOLL3_5 = 1098;
        const ushort ECITIPOLL3_6 = 1099;
        const ushort ECITIPOLL3_7 = 1100;
        const ushort ECITIPOLL3_8 = 1101;
        const ushort ECITIPOLL3_9 = 1102;
        const ushort ECITIPOLL3_10 = 1103;
        const ushort ECITIPOLL3_11 = 1104;
        const ushort ECITIPOLL3_12 = 1105;

        /// <summary>
        /// Three single numbers from 1106 to 1108 follow the last poll item directly, matching
        /// numCitiPollID, cmbCitiEn and numCitiPollRate.
        /// </summary>
        const ushort ECITIPOLLID = 1106;
        const ushort ECITIPOLLENABLED = 1107;
        const ushort ECITIPOLLRATE = 1108;

        /// <summary>
        /// Eight numbers from 1110 to 1117, each 1000 above its VUSERVOLATILE partner. No name
        /// takes 1109.
        /// </summary>
        const ushort EUSERSTATIC1 = 1110;
        const ushort EUSERSTATIC2 = 1111;
        const ushort EUSERSTATIC3 = 1112;
        const ushort EUSERSTATIC4 = 1113;
        const ushort EUSERSTATIC5 = 1114;
        const ushort EUSERSTATIC6 = 1115;
        const ushort EUSERSTATIC7 = 1116;
        const ushort EUSERSTATIC8 = 1117;
        /// <summary>
        /// At 1150, ESRU2TYPE is the highest E number, well past the run that ends at 1117.
        /// </summary>
        const ushort ESRU2TYPE = 1150;

        /// <summary>
        /// Four distinct 16-bit device-type codes, not register numbers. Each is well above 1150,
        /// so none can be mistaken for a V or E name. The newSRU2Type field has the same ushort
        /// type, so a code can be stored in it without conversion.
        /// </summary>
        const ushort ESRU2TYPE_LIGHT = 0xA1B2;
        const ushort ESRU2TYPE_PREMIUM = 0x7AA3;
        const ushort ESRU2TYPE_ADCM = 0x4321;
        const ushort ESRU2TYPE_STANDARD = 0x9999;

        /// <summary>
        /// Five alert codes from 0 to 4, with ALERT_OK at zero. Because a ushort field with no
        /// initializer starts at zero, such a value reads as ALERT_OK until it is assigned.
        /// </summary>
        const ushort ALERT_OK = 0x00;
        const ushort ALERT_INIT = 0x01;
        const ushort ALERT_OPEN = 0x02; 
        const ushort ALERT_SHORT = 0x03;
        const ushort ALERT_DECODE = 0x04;

        /// <summary>
        /// A list of strings with no initializer, so it is null until a List is assigned to it.
        /// </summary>
        List<String> ports;
        /// <summary>
        /// Serial-port indices 0 to 2. NUM_SERIAL equals 3, the count of those indices, so an index
        /// is valid only while it is less than NUM_SERIAL.
        /// </summary>
        const ushort SERIAL_232 = 0;
        const ushort SERIAL_485 = 1;
        const ushort SERIAL_USB = 2;
        const ushort NUM_SERIAL= 3;

        /// <summary>
        /// Each transport appears twice, under an mb name and a new name: serial-port arrays, TCP
        /// clients and IP end points. None has an initializer, so each starts as null. The serial
        /// arrays are declared with no length, so their size is set by whatever array is assigned
        /// to them.
        /// </summary>
        public SerialPort []mbSerialPorts;
        public SerialPort []newSerialPorts;
        public TcpClient mbTcpPort;
        public TcpClient newTcpPort;

        public IPEndPoint mbIpPort;
        public IPEndPoint newIpPort;
        /// <summary>
        /// Starts as false when the form is constructed.
        /// </summary>
        bool UpdaterRunning = false;
        
        /// <summary>
        /// A 16-bit status word that starts at zero.
        /// </summary>
        ushort commStatus;

        /// <summary>
        /// These three hold 16-bit values, 0 to 65535, so a serial number, hardware version or type
        /// above that cannot be kept without loss. Each starts at zero.
        /// </summary>
        ushort newSRU2SN;	

        ushort newHWVersion;
        ushort newSRU2Type;

        /// <summary>
        /// None of the control fields has an initializer, so each is null until it is assigned.
        /// Using one before that throws a NullReferenceException.
        /// </summary>
        private System.Windows.Forms.RadioButton rbSerial232;
        private System.Windows.Forms.RadioButton rbEthernet;
        private System.Windows.Forms.Timer timer1;
        private System.Windows.Forms.Button btnSerial232Config;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Button btnEnetConfig;
        /// <summary>
        /// txtId is a plain text box. Any number typed into it arrives as a string and must be
        /// parsed before it can be used as a number.
        /// </summary>
        private System.Windows.Forms.TextBox txtId;
        private System.Windows.Forms.Label label1;
        /// <summary>
        /// Status text box with separate boxes for the Ethernet, RS-232, RS-485 and USB links,
        /// matching rbEthernet, rbSerial232, rbSerial485 and rbSerialUsb and their config buttons.
        /// </summary>
        private System.Windows.Forms.TextBox txtStatus;
        private System.Windows.Forms.TextBox txtEnetOk;
        private System.Windows.Forms.TextBox txtSer232Ok;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.TextBox txtSerUsbOk;
        private System.Windows.Forms.TextBox txtSer485Ok;
        private System.Windows.Forms.Button btnSerialUsbConfig;
        private System.Windows.Forms.Button btnSerial485Config;
        private System.Windows.Forms.RadioButton rbSerialUsb;
        private System.Windows.Forms.RadioButton rbSerial485;
        private System.Windows.Forms.Label label22;
        private System.Windows.Forms.Label label21;
        private System.Windows.Forms.Panel panelTabHide;
        private System.Windows.Forms.Label lblTabIndicator;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.TabPage tabPage1;
        private System.Windows.Forms.Button button2;
        /// <summary>
        /// On the factory tab, a text box showing the current value sits next to a numeric box for
        /// the new one, as with txtLPF and numLPF, and with the set-voltage boxes that come in a
        /// RAM pair and an EE pair.
        /// </summary>
        private System.Windows.Forms.TabPage tbFactory;
        private System.Windows.Forms.ComboBox cmbSRU2Type;
        private System.Windows.Forms.Button button1;
        private System.Windows.Forms.TextBox txtDispFW_factory;
        private System.Windows.Forms.TextBox txtSRU2FW_factory;
        private System.Windows.Forms.TextBox txtHWVersionSet;
        private System.Windows.Forms.TextBox txtSRU2SNSet;
        private System.Windows.Forms.TextBox txtSRU2Type;
        private System.Windows.Forms.TextBox txtHWVersion;
        private System.Windows.Forms.TextBox txtSRU2SNNowFactory;
        private System.Windows.Forms.TextBox txtLPF;
        private System.Windows.Forms.TextBox txtSetVoltageEE;
        private System.Windows.Forms.TextBox txtSetVoltageRam;
        private System.Windows.Forms.TextBox txtTarget;
        private System.Windows.Forms.Label label75;
        private System.Windows.Forms.NumericUpDown numSetVoltageEE;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.NumericUpDown numSetVoltageRam;
        private System.Windows.Forms.CheckBox chkMCFactoryClear;
        private System.Windows.Forms.Label label89;
        private System.Windows.Forms.Label label85;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.NumericUpDown numTarget;
        private System.Windows.Forms.Button btnSendConfigFactory;
        private System.Windows.Forms.Label label49;
        private System.Windows.Forms.Label label48;
        private System.Windows.Forms.Label label47;
        private System.Windows.Forms.Label label45;
        private System.Windows.Forms.NumericUpDown numLPF;
        /// <summary>
        /// On the user tab, the site appears both in a plain text box, txtSite, and in a masked
        /// one, mtxtSite. A MaskedTextBox restricts input to the pattern set in its Mask property.
        /// </summary>
        private System.Windows.Forms.TabPage tbUser;
        private System.Windows.Forms.Label label84;
        private System.Windows.Forms.TextBox txtTimePc;
        private System.Windows.Forms.TextBox txtSRU2SNNowUser;
        private System.Windows.Forms.TextBox txtDispFW_user;
        private System.Windows.Forms.TextBox txtSite;
        private System.Windows.Forms.TextBox txtSRU2FW_user;
        private System.Windows.Forms.TextBox txtTimeNow;
        private System.Windows.Forms.Label label76;
        private System.Windows.Forms.MaskedTextBox mtxtSite;
        private System.Windows.Forms.Label label77;
        private System.Windows.Forms.Label label80;
        private System.Windows.Forms.Label label78;
        private System.Windows.Forms.Label label79;
        private System.Windows.Forms.Button button7;
        private System.Windows.Forms.TabControl tcMisc;
        /// <summary>
        /// Three boxes per downhole value, n from 1 to 8, matching the VDHVALUE, VHDHVALUE and
        /// EHEDHVALUE numbers. txtInsValue matches VINSVALUE.
        /// </summary>
        private System.Windows.Forms.TabPage tbDownhole;
        private System.Windows.Forms.TextBox txtInsValue;
        private System.Windows.Forms.Label label91;
        private System.Windows.Forms.TextBox txtHEDHValue8;
        private System.Windows.Forms.TextBox txtHDHValue8;
        private System.Windows.Forms.TextBox txtDHValue8;
        private System.Windows.Forms.TextBox txtHEDHValue4;
        private System.Windows.Forms.TextBox txtHDHValue4;
        private System.Windows.Forms.TextBox txtDHValue4;
        private System.Windows.Forms.TextBox txtHEDHValue6;
        private System.Windows.Forms.TextBox txtHDHValue6;
        private System.Windows.Forms.TextBox txtDHValue6;
        private System.Windows.Forms.TextBox txtHEDHValue2;
        private System.Windows.Forms.TextBox txtHDHValue2;
        private System.Windows.Forms.TextBox txtDHValue2;
        private System.Windows.Forms.Label label73;
        private System.Windows.Forms.Label label69;
        private System.Windows.Forms.Label label72;
        private System.Windows.Forms.Label label67;
        private System.Windows.Forms.TextBox txtHEDHValue7;
        private System.Windows.Forms.TextBox txtHDHValue7;
        private System.Windows.Forms.TextBox txtDHValue7;
        private System.Windows.Forms.TextBox txtHEDHValue3;
        private System.Windows.Forms.TextBox txtHDHValue3;
        private System.Windows.Forms.TextBox txtDHValue3;
        private System.Windows.Forms.TextBox txtHEDHValue5;
        private System.Windows.Forms.TextBox txtHDHValue5;
        private System.Windows.Forms.TextBox txtDHValue5;
        private System.Windows.Forms.Label label71;
        private System.Windows.Forms.TextBox txtHEDHValue1;
        private System.Windows.Forms.TextBox txtHDHValue1;
        private System.Windows.Forms.TextBox txtDHValue1;
        private System.Windows.Forms.Label label68;
        private System.Windows.Forms.Label label70;
        private System.Windows.Forms.Label label83;
        private System.Windows.Forms.Label label82;
        private System.Windows.Forms.Label label81;
        private System.Windows.Forms.Label label66;
        /// <summary>
        /// Eight text and numeric pairs, one per VUSERVOLATILE number. A NumericUpDown holds a
        /// decimal, so it must be converted before it fits a ushort, and its Minimum and Maximum
        /// decide whether values outside 0 to 65535 can be entered.
        /// </summary>
        private System.Windows.Forms.TabPage tbUserVolatile;
        private System.Windows.Forms.TextBox txtVolatile8;
        private System.Windows.Forms.TextBox txtVolatile4;
        private System.Windows.Forms.Label label57;
        private System.Windows.Forms.Label label53;
        private System.Windows.Forms.TextBox txtVolatile6;
        private System.Windows.Forms.TextBox txtVolatile2;
        private System.Windows.Forms.TextBox txtVolatile7;
        private System.Windows.Forms.TextBox txtVolatile3;
        private System.Windows.Forms.Label label56;
        private System.Windows.Forms.Label label51;
        private System.Windows.Forms.NumericUpDown numVolatile8;
        private System.Windows.Forms.NumericUpDown numVolatile4;
        private System.Windows.Forms.TextBox txtVolatile5;
        private System.Windows.Forms.Label label55;
        private System.Windows.Forms.TextBox txtVolatile1;
        private System.Windows.Forms.NumericUpDown numVolatile6;
        private System.Windows.Forms.Label label52;
        private System.Windows.Forms.NumericUpDown numVolatile7;
        private System.Windows.Forms.NumericUpDown numVolatile2;
        private System.Windows.Forms.Label label54;
        private System.Windows.Forms.NumericUpDown numVolatile3;
        private System.Windows.Forms.NumericUpDown numVolatile5;
        private System.Windows.Forms.Label label50;
        private System.Windows.Forms.NumericUpDown numVolatile1;
        /// <summary>
        /// Eight text and numeric pairs, one per EUSERSTATIC number, in the same layout as the
        /// volatile tab.
        /// </summary>
        private System.Windows.Forms.TabPage tbUserStatic;
        private System.Windows.Forms.TextBox txtStatic8;
        private System.Windows.Forms.TextBox txtStatic4;
        private System.Windows.Forms.Label label58;
        private System.Windows.Forms.Label label59;
        private System.Windows.Forms.TextBox txtStatic6;
        private System.Windows.Forms.TextBox txtStatic2;
        private System.Windows.Forms.TextBox txtStatic7;
        private System.Windows.Forms.TextBox txtStatic3;
        private System.Windows.Forms.Label label60;
        private System.Windows.Forms.Label label61;
        private System.Windows.Forms.NumericUpDown numStatic8;
        private System.Windows.Forms.NumericUpDown numStatic4;
        private System.Windows.Forms.TextBox txtStatic5;
        private System.Windows.Forms.Label label62;
        private System.Windows.Forms.TextBox txtStatic1;
        private System.Windows.Forms.NumericUpDown numStatic6;
        private System.Windows.Forms.Label label63;
        private System.Windows.Forms.NumericUpDown numStatic7;
        private System.Windows.Forms.NumericUpDown numStatic2;
        private System.Windows.Forms.Label label64;
        private System.Windows.Forms.NumericUpDown numStatic3;
        private System.Windows.Forms.NumericUpDown numStatic5;
        private System.Windows.Forms.Label label65;
        private System.Windows.Forms.NumericUpDown numStatic1;
        /// <summary>
        /// The serial tab has ID, gap and baud controls, and a second set whose names end in 2. The
        /// baud rate is picked from a combo box rather than a numeric box.
        /// </summary>
        private System.Windows.Forms.TabPage tbSerial;
        private System.Windows.Forms.ComboBox cmbMBBaud;
        private System.Windows.Forms.TextBox txtMBGap;
        private System.Windows.Forms.Label label88;
        private System.Windows.Forms.TextBox txtMBBaud;
        private System.Windows.Forms.Label label87;
        private System.Windows.Forms.NumericUpDown numMBGap;
        private System.Windows.Forms.TextBox txtMBID;
        private System.Windows.Forms.Label label86;
        private System.Windows.Forms.NumericUpDown numMBID;
        /// <summary>
        /// Address and netmask octets each get a text and numeric pair, numbered 1 to 4, matching
        /// EMODBUSIP1 to 4 and EMODBUSNM1 to 4. Two port boxes match EMODBUSIPPORT and
        /// EMODBUSIPPORT2, and cmbIPEnable matches EMODBUSIPEN.
        /// </summary>
        private System.Windows.Forms.TabPage tbIP;
        private System.Windows.Forms.ComboBox cmbIPEnable;
        private System.Windows.Forms.Label label161;
        private System.Windows.Forms.NumericUpDown numIPPort2;
        private System.Windows.Forms.NumericUpDown numIPPort;
        private System.Windows.Forms.TextBox txtIPAddr1;
        private System.Windows.Forms.TextBox txtIPEnable;
        private System.Windows.Forms.Label label36;
        private System.Windows.Forms.Label label90;
        private System.Windows.Forms.Label label44;
        private System.Windows.Forms.TextBox txtIPAddr2;
        private System.Windows.Forms.NumericUpDown numIPNM4;
        private System.Windows.Forms.NumericUpDown numIPAddr1;
        private System.Windows.Forms.TextBox txtIPAddr3;
        private System.Windows.Forms.Label label43;
        private System.Windows.Forms.Label label37;
        private System.Windows.Forms.NumericUpDown numIPNM3;
        private System.Windows.Forms.TextBox txtIPAddr4;
        private System.Windows.Forms.Label label42;
        private System.Windows.Forms.NumericUpDown numIPAddr2;
        private System.Windows.Forms.NumericUpDown numIPNM2;
        private System.Windows.Forms.TextBox txtIPNM1;
        private System.Windows.Forms.Label label41;
        private System.Windows.Forms.Label label38;
        private System.Windows.Forms.NumericUpDown numIPNM1;
        private System.Windows.Forms.TextBox txtIPNM2;
        private System.Windows.Forms.Label label40;
        private System.Windows.Forms.NumericUpDown numIPAddr3;
        private System.Windows.Forms.TextBox txtIPPort2;
        private System.Windows.Forms.TextBox txtIPPort;
        private System.Windows.Forms.TextBox txtIPNM3;
        private System.Windows.Forms.NumericUpDown numIPAddr4;
        private System.Windows.Forms.Label label39;
        private System.Windows.Forms.TextBox txtIPNM4;
        /// <summary>
        /// Four analog tabs, each with Reg, PV1, PV2, Out1 and Out2 pairs, in the same
        /// five-per-channel order as the VAN and EAN numbers.
        /// </summary>
        private System.Windows.Forms.TabControl tcAnalog;
        private System.Windows.Forms.TabPage tbAn1;
        private System.Windows.Forms.NumericUpDown numAn1Out2;
        private System.Windows.Forms.Label label24;
        private System.Windows.Forms.TextBox txtAn1Out2;
        private System.Windows.Forms.TextBox txtAn1Reg;
        private System.Windows.Forms.NumericUpDown numAn1Out1;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.TextBox txtAn1Out1;
        private System.Windows.Forms.NumericUpDown numAn1Reg;
        private System.Windows.Forms.NumericUpDown numAn1PV2;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.TextBox txtAn1PV2;
        private System.Windows.Forms.TextBox txtAn1PV1;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.NumericUpDown numAn1PV1;
        private System.Windows.Forms.TabPage tbAn2;
        private System.Windows.Forms.NumericUpDown numAn2Out2;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.TextBox txtAn2Out2;
        private System.Windows.Forms.TextBox txtAn2Reg;
        private System.Windows.Forms.NumericUpDown numAn2Out1;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.TextBox txtAn2Out1;
        private System.Windows.Forms.NumericUpDown numAn2Reg;
        private System.Windows.Forms.NumericUpDown numAn2PV2;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.TextBox txtAn2PV2;
        private System.Windows.Forms.TextBox txtAn2PV1;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.Label label16;
        private System.Windows.Forms.NumericUpDown numAn2PV1;
        private System.Windows.Forms.TabPage tbAn3;
        private System.Windows.Forms.NumericUpDown numAn3Out2;
        private System.Windows.Forms.Label label17;
        private System.Windows.Forms.TextBox txtAn3Out2;
        private System.Windows.Forms.TextBox txtAn3Reg;
        private System.Windows.Forms.NumericUpDown numAn3Out1;
        private System.Windows.Forms.Label label18;
        private System.Windows.Forms.TextBox txtAn3Out1;
        private System.Windows.Forms.NumericUpDown numAn3Reg;
        private System.Windows.Forms.NumericUpDown numAn3PV2;
        private System.Windows.Forms.Label label19;
        private System.Windows.Forms.TextBox txtAn3PV2;
        private System.Windows.Forms.TextBox txtAn3PV1;
        private System.Windows.Forms.Label label20;
        private System.Windows.Forms.Label label23;
        private System.Windows.Forms.NumericUpDown numAn3PV1;
        private System.Windows.Forms.TabPage tbAn4;
        private System.Windows.Forms.NumericUpDown numAn4Out2;
        private System.Windows.Forms.Label label25;
        private System.Windows.Forms.TextBox txtAn4Out2;
        private System.Windows.Forms.TextBox txtAn4Reg;
        private System.Windows.Forms.NumericUpDown numAn4Out1;
        private System.Windows.Forms.Label label26;
        private System.Windows.Forms.TextBox txtAn4Out1;
        private System.Windows.Forms.NumericUpDown numAn4Reg;
        private System.Windows.Forms.NumericUpDown numAn4PV2;
        private System.Windows.Forms.Label label27;
        private System.Windows.Forms.TextBox txtAn4PV2;
        private System.Windows.Forms.TextBox txtAn4PV1;
        private System.Windows.Forms.Label label28;
        private System.Windows.Forms.Label label29;
        private System.Windows.Forms.NumericUpDown numAn4PV1;
        private System.Windows.Forms.GroupBox groupBox3;
        /// <summary>
        /// Tool type and pressure range are chosen in combo boxes. The PSI codes are not in range
        /// order, so a combo box's selected index matches a code only if its items are listed in
        /// code order, PSI5000 first.
        /// </summary>
        private System.Windows.Forms.ComboBox cmbTooltype;
        private System.Windows.Forms.ComboBox cmbPSI;
        private System.Windows.Forms.TextBox txtDHComms;
        private System.Windows.Forms.TextBox txtPSI;
        private System.Windows.Forms.Label label74;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox txtTooltype;
        private System.Windows.Forms.Label label46;
        private System.Windows.Forms.Button btnSendConfigUser;
        /// <summary>
        /// Two relay tabs, each with Reg, On and Off pairs, matching the REG, ONSET and OFFSET
        /// numbers.
        /// </summary>
        private System.Windows.Forms.TabControl tcRelays;
        private System.Windows.Forms.TabPage tbRly1;
        private System.Windows.Forms.Label label30;
        private System.Windows.Forms.TextBox txtRly1Reg;
        private System.Windows.Forms.Label label31;
        private System.Windows.Forms.NumericUpDown numRly1Reg;
        private System.Windows.Forms.NumericUpDown numRly1Off;
        private System.Windows.Forms.Label label32;
        private System.Windows.Forms.TextBox txtRly1Off;
        private System.Windows.Forms.TextBox txtRly1On;
        private System.Windows.Forms.NumericUpDown numRly1On;
        private System.Windows.Forms.TabPage tbRly2;
        private System.Windows.Forms.Label label33;
        private System.Windows.Forms.TextBox txtRly2Reg;
        private System.Windows.Forms.Label label34;
        private System.Windows.Forms.NumericUpDown numRly2Reg;
        private System.Windows.Forms.NumericUpDown numRly2Off;
        private System.Windows.Forms.Label label35;
        private System.Windows.Forms.TextBox txtRly2Off;
        private System.Windows.Forms.TextBox txtRly2On;
        private System.Windows.Forms.NumericUpDown numRly2On;
        private System.Windows.Forms.Panel pnlTimeHide;
        private System.Windows.Forms.TabControl tbMain;
        /// <summary>
        /// The poll register pairs are named by set, then item, so num2Reg5 matches ECITIPOLL2_5.
        /// The declarations are not in numeric order, so a control cannot be found by its position
        /// here.
        /// </summary>
        private System.Windows.Forms.TextBox txt1Reg1;
        private System.Windows.Forms.NumericUpDown num1Reg1;
        private System.Windows.Forms.TextBox txt1Reg12;
        private System.Windows.Forms.NumericUpDown num1Reg12;
        private System.Windows.Forms.TextBox txt1Reg11;
        private System.Windows.Forms.NumericUpDown num1Reg11;
        private System.Windows.Forms.TextBox txt1Reg10;
        private System.Windows.Forms.NumericUpDown num1Reg10;
        private System.Windows.Forms.TextBox txt1Reg7;
        private System.Windows.Forms.TextBox txt1Reg8;
        private System.Windows.Forms.NumericUpDown num1Reg7;
        private System.Windows.Forms.NumericUpDown num1Reg8;
        private System.Windows.Forms.TextBox txt1Reg6;
        private System.Windows.Forms.TextBox txt1Reg9;
        private System.Windows.Forms.NumericUpDown num1Reg6;
        private System.Windows.Forms.NumericUpDown num1Reg9;
        private System.Windows.Forms.TextBox txt1Reg5;
        private System.Windows.Forms.NumericUpDown num1Reg5;
        private System.Windows.Forms.TextBox txt1Reg4;
        private System.Windows.Forms.NumericUpDown num1Reg4;
        private System.Windows.Forms.TextBox txt1Reg3;
        private System.Windows.Forms.NumericUpDown num1Reg3;
        private System.Windows.Forms.TextBox txt1Reg2;
        private System.Windows.Forms.NumericUpDown num1Reg2;
        private System.Windows.Forms.Label label92;
        private System.Windows.Forms.Label label94;
        private System.Windows.Forms.Label label93;
        private System.Windows.Forms.Label label102;
        private System.Windows.Forms.Label label103;
        private System.Windows.Forms.Label label104;
        private System.Windows.Forms.Label label105;
        private System.Windows.Forms.Label label98;
        private System.Windows.Forms.Label label99;
        private System.Windows.Forms.Label label100;
        private System.Windows.Forms.Label label101;
        private System.Windows.Forms.Label label96;
        private System.Windows.Forms.Label label97;
        private System.Windows.Forms.Label label95;
        private System.Windows.Forms.NumericUpDown numCitiPollID;
        private System.Windows.Forms.TextBox txtCitiPollID;
        private System.Windows.Forms.ComboBox cmbCitiEn;
        private System.Windows.Forms.Label label106;
        private System.Windows.Forms.TextBox txtCitiEn;
        private System.Windows.Forms.Label label107;
        private System.Windows.Forms.TextBox txtCitiPollRate;
        private System.Windows.Forms.NumericUpDown numCitiPollRate;
        private System.Windows.Forms.Label label108;
        private System.Windows.Forms.TextBox txt2Reg12;
        private System.Windows.Forms.NumericUpDown num2Reg12;
        private System.Windows.Forms.TextBox txt2Reg11;
        private System.Windows.Forms.NumericUpDown num2Reg11;
        private System.Windows.Forms.TextBox txt2Reg10;
        private System.Windows.Forms.NumericUpDown num2Reg10;
        private System.Windows.Forms.TextBox txt2Reg7;
        private System.Windows.Forms.TextBox txt2Reg8;
        private System.Windows.Forms.NumericUpDown num2Reg7;
        private System.Windows.Forms.NumericUpDown num2Reg8;
        private System.Windows.Forms.TextBox txt2Reg6;
        private System.Windows.Forms.TextBox txt2Reg9;
        private System.Windows.Forms.NumericUpDown num2Reg6;
        private System.Windows.Forms.NumericUpDown num2Reg9;
        private System.Windows.Forms.TextBox txt2Reg5;
        private System.Windows.Forms.NumericUpDown num2Reg5;
        private System.Windows.Forms.TextBox txt2Reg4;
        private System.Windows.Forms.NumericUpDown num2Reg4;
        private System.Windows.Forms.TextBox txt2Reg3;
        private System.Windows.Forms.NumericUpDown num2Reg3;
        private System.Windows.Forms.TextBox txt2Reg2;
        private System.Windows.Forms.NumericUpDown num2Reg2;
        private System.Windows.Forms.TextBox txt2Reg1;
        private System.Windows.Forms.NumericUpDown num2Reg1;
        private System.Windows.Forms.Label label109;
        private System.Windows.Forms.TextBox txt3Reg12;
        private System.Windows.Forms.NumericUpDown num3Reg12;
        private System.Windows.Forms.TextBox txt3Reg11;
        private System.Windows.Forms.NumericUpDown num3Reg11;
        private System.Windows.Forms.TextBox txt3Reg10;
        private System.Windows.Forms.NumericUpDown num3Reg10;
        private System.Windows.Forms.TextBox txt3Reg7;
        private System.Windows.Forms.TextBox txt3Reg8;
        private System.Windows.Forms.NumericUpDown num3Reg7;
        private System.Windows.Forms.NumericUpDown num3Reg8;
        private System.Windows.Forms.TextBox txt3Reg6;
        private System.Windows.Forms.TextBox txt3Reg9;
        private System.Windows.Forms.NumericUpDown num3Reg6;
        private System.Windows.Forms.NumericUpDown num3Reg9;
        private System.Windows.Forms.TextBox txt3Reg5;
        private System.Windows.Forms.NumericUpDown num3Reg5;
        private System.Windows.Forms.TextBox txt3Reg4;
        private System.Windows.Forms.NumericUpDown num3Reg4;
        private System.Windows.Forms.TextBox txt3Reg3;
        private System.Windows.Forms.NumericUpDown num3Reg3;
        private System.Windows.Forms.TextBox txt3Reg2;
        private System.Windows.Forms.NumericUpDown num3Reg2;
        private System.Windows.Forms.TextBox txt3Reg1;
        private System.Windows.Forms.NumericUpDown num3Reg1;
        private System.Windows.Forms.Label label110;
        /// <summary>
        /// The remaining controls include a picture box, a firmware text box, the second set of
        /// serial ID, gap and baud controls, several buttons and textBoxCrap. Like the controls
        /// above, all are null until assigned.
        /// </summary>
        private System.Windows.Forms.PictureBox pictureBox1;
        private System.Windows.Forms.TextBox txtFW_user;
        private System.Windows.Forms.Label label111;
        private System.Windows.Forms.TextBox txtMBGap2;
        private System.Windows.Forms.NumericUpDown numMBGap2;
        private System.Windows.Forms.Label label115;
        private System.Windows.Forms.Label label114;
        private System.Windows.Forms.ComboBox cmbMBBaud2;
        private System.Windows.Forms.TextBox txtMBBaud2;
        private System.Windows.Forms.Label label112;
        private System.Windows.Forms.TextBox txtMBID2;
        private System.Windows.Forms.Label label113;
        private System.Windows.Forms.NumericUpDown numMBID2;
        private System.Windows.Forms.Button button3;
        private System.Windows.Forms.Button button4;
        private System.Windows.Forms.Label label116;
        private System.Windows.Forms.Button button5;
        private System.Windows.Forms.Label label117;
        private System.Windows.Forms.TextBox textBoxCrap;
        private System.Windows.Forms.Button button6;
    }
}
