using System;
using System.Drawing;
using System.Windows.Forms;
using System.IO.Ports;

namespace SRU2Config
{
    public partial class Form1 : Form
    {
        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void btnSendConfigUser_Click(object sender, EventArgs e)
        {
            // Every staged write in this handler happens while newConfigRegLock is held, so other
            // code taking the same lock sees all or none of this batch.
            lock (newConfigRegLock)
            {
                // Casting a decimal Value to ushort drops the fraction and throws
                // OverflowException outside 0..65535.
                set_newval(EAN1REG, (ushort)this.numAn1Reg.Value);
                set_newval(EAN1PV1, (ushort)this.numAn1PV1.Value);
                set_newval(EAN1PV2, (ushort)this.numAn1PV2.Value);
                set_newval(EAN1OUT1, (ushort)this.numAn1Out1.Value);
                set_newval(EAN1OUT2, (ushort)this.numAn1Out2.Value);
                set_newval(EAN2REG, (ushort)this.numAn2Reg.Value);
                set_newval(EAN2PV1, (ushort)this.numAn2PV1.Value);
                set_newval(EAN2PV2, (ushort)this.numAn2PV2.Value);
                set_newval(EAN2OUT1, (ushort)this.numAn2Out1.Value);
                set_newval(EAN2OUT2, (ushort)this.numAn2Out2.Value);
                set_newval(EAN3REG, (ushort)this.numAn3Reg.Value);
                set_newval(EAN3PV1, (ushort)this.numAn3PV1.Value);
                set_newval(EAN3PV2, (ushort)this.numAn3PV2.Value);
                set_newval(EAN3OUT1, (ushort)this.numAn3Out1.Value);
                set_newval(EAN3OUT2, (ushort)this.numAn3Out2.Value);
                set_newval(EAN4REG, (ushort)this.numAn4Reg.Value);
                set_newval(EAN4PV1, (ushort)this.numAn4PV1.Value);
                set_newval(EAN4PV2, (ushort)this.numAn4PV2.Value);
                set_newval(EAN4OUT1, (ushort)this.numAn4Out1.Value);
                set_newval(EAN4OUT2, (ushort)this.numAn4Out2.Value);

                set_newval(ERLY1REG, (ushort)this.numRly1Reg.Value);
                set_newval(ERLY1ONSET, (ushort)this.numRly1On.Value);
                set_newval(ERLY1OFFSET, (ushort)this.numRly1Off.Value);
                set_newval(ERLY2REG, (ushort)this.numRly2Reg.Value);
                set_newval(ERLY2ONSET, (ushort)this.numRly2On.Value);
                set_newval(ERLY2OFFSET, (ushort)this.numRly2Off.Value);

                set_newval(EMODBUSIPEN, (ushort)(this.cmbIPEnable.Text == "Enabled" ? 1 : 0));
                set_newval(EMODBUSIP1, (ushort)this.numIPAddr1.Value);
                set_newval(EMODBUSIP2, (ushort)this.numIPAddr2.Value);
                set_newval(EMODBUSIP3, (ushort)this.numIPAddr3.Value);
                set_newval(EMODBUSIP4, (ushort)this.numIPAddr4.Value);
                set_newval(EMODBUSNM1, (ushort)this.numIPNM1.Value);
                set_newval(EMODBUSNM2, (ushort)this.numIPNM2.Value);
                set_newval(EMODBUSNM3, (ushort)this.numIPNM3.Value);
                set_newval(EMODBUSNM4, (ushort)this.numIPNM4.Value);
                set_newval(EMODBUSIPPORT, (ushort)this.numIPPort.Value);
                set_newval(EMODBUSIPPORT2, (ushort)this.numIPPort2.Value);

                set_newval(ECITIPOLL1_1, (ushort)this.num1Reg1.Value);
                set_newval(ECITIPOLL1_2, (ushort)this.num1Reg2.Value);
                set_newval(ECITIPOLL1_3, (ushort)this.num1Reg3.Value);
                set_newval(ECITIPOLL1_4, (ushort)this.num1Reg4.Value);
                set_newval(ECITIPOLL1_5, (ushort)this.num1Reg5.Value);
                set_newval(ECITIPOLL1_6, (ushort)this.num1Reg6.Value);
                set_newval(ECITIPOLL1_7, (ushort)this.num1Reg7.Value);
                set_newval(ECITIPOLL1_8, (ushort)this.num1Reg8.Value);
                set_newval(ECITIPOLL1_9, (ushort)this.num1Reg9.Value);
                set_newval(ECITIPOLL1_10, (ushort)this.num1Reg10.Value);
                set_newval(ECITIPOLL1_11, (ushort)this.num1Reg11.Value);
                set_newval(ECITIPOLL1_12, (ushort)this.num1Reg12.Value);

                set_newval(ECITIPOLL2_1, (ushort)this.num2Reg1.Value);
                set_newval(ECITIPOLL2_2, (ushort)this.num2Reg2.Value);
                set_newval(ECITIPOLL2_3, (ushort)this.num2Reg3.Value);
                set_newval(ECITIPOLL2_4, (ushort)this.num2Reg4.Value);
                set_newval(ECITIPOLL2_5, (ushort)this.num2Reg5.Value);
                set_newval(ECITIPOLL2_6, (ushort)this.num2Reg6.Value);
                set_newval(ECITIPOLL2_7, (ushort)this.num2Reg7.Value);
                set_newval(ECITIPOLL2_8, (ushort)this.num2Reg8.Value);
                set_newval(ECITIPOLL2_9, (ushort)this.num2Reg9.Value);
                set_newval(ECITIPOLL2_10, (ushort)this.num2Reg10.Value);
                set_newval(ECITIPOLL2_11, (ushort)this.num2Reg11.Value);
                set_newval(ECITIPOLL2_12, (ushort)this.num2Reg12.Value);

                set_newval(ECITIPOLL3_1, (ushort)this.num3Reg1.Value);
                set_newval(ECITIPOLL3_2, (ushort)this.num3Reg2.Value);
                set_newval(ECITIPOLL3_3, (ushort)this.num3Reg3.Value);
                set_newval(ECITIPOLL3_4, (ushort)this.num3Reg4.Value);
                set_newval(ECITIPOLL3_5, (ushort)this.num3Reg5.Value);
                set_newval(ECITIPOLL3_6, (ushort)this.num3Reg6.Value);
                set_newval(ECITIPOLL3_7, (ushort)this.num3Reg7.Value);
                set_newval(ECITIPOLL3_8, (ushort)this.num3Reg8.Value);
                set_newval(ECITIPOLL3_9, (ushort)this.num3Reg9.Value);
                set_newval(ECITIPOLL3_10, (ushort)this.num3Reg10.Value);
                set_newval(ECITIPOLL3_11, (ushort)this.num3Reg11.Value);
                set_newval(ECITIPOLL3_12, (ushort)this.num3Reg12.Value);

                set_newval(ECITIPOLLID, (ushort)this.numCitiPollID.Value);
                set_newval(ECITIPOLLRATE, (ushort)this.numCitiPollRate.Value);
                set_newval(ECITIPOLLENABLED, (ushort)(this.cmbCitiEn.Text == "Enabled" ? 1 : 0));

                // Any baud text not listed below, including empty text, is sent as 38400. The
                // chosen rate is mirrored into cmbMBBaud2, whose handler copies its selected index
                // back to cmbMBBaud, so both combo boxes must list the rates in the same order.
                if (cmbMBBaud.Text == "1200")
                {
                    set_newval(EMODBUSBAUD, 1200);
                    cmbMBBaud2.Text = "1200";
                }
                else if (cmbMBBaud.Text == "2400")
                {
                    set_newval(EMODBUSBAUD, 2400);
                    cmbMBBaud2.Text = "2400";
                }
                else if (cmbMBBaud.Text == "4800")
                {
                    set_newval(EMODBUSBAUD, 4800);
                    cmbMBBaud2.Text = "4800";
                }
                else if (cmbMBBaud.Text == "9600")
                {
                    set_newval(EMODBUSBAUD, 9600);
                    cmbMBBaud2.Text = "9600";
                }
                else if (cmbMBBaud.Text == "19200")
                {
                    set_newval(EMODBUSBAUD, 19200);
                    cmbMBBaud2.Text = "19200";
                }
                else if (cmbMBBaud.Text == "57600")
                {
                    set_newval(EMODBUSBAUD, 57600);
                    cmbMBBaud2.Text = "57600";
                }
                else
                {
                    set_newval(EMODBUSBAUD, 38400);
                    cmbMBBaud2.Text = "38400";
                }

                set_newval(EMODBUSGAP, (ushort)this.numMBGap.Value);
                // Setting the mirror control raises its ValueChanged, which writes the same value
                // back. NumericUpDown raises ValueChanged only when the value actually changes, so
                // this does not loop.
                numMBGap2.Value = this.numMBGap.Value;
                set_newval(EMODBUSID, (ushort)this.numMBID.Value);
                numMBID2.Value = this.numMBID.Value;

                if (cmbTooltype.Text == "5X")
                {
                    set_newval(ETOOLTYPE, 1);
                }
                else if (cmbTooltype.Text == "2F")
                {
                    set_newval(ETOOLTYPE, 9);
                }
                else
                {
                    // Any other tool type text is staged only when it is plain digits in
                    // 0..65535. Other text leaves the unit's tool type as it is.
                    ushort toolType;
                    if (ushort.TryParse(cmbTooltype.Text, out toolType)) set_newval(ETOOLTYPE, toolType);
                }

                // The pressure codes do not follow pressure order. Unlisted text falls back to 2,
                // the same code as 1000.
                if (cmbPSI.Text == "500")
                {
                    set_newval(EPSIRANGE, PSI500);
                }
                else if (cmbPSI.Text == "1000")
                {
                    set_newval(EPSIRANGE, PSI1000);
                }
                else if (cmbPSI.Text == "3000")
                {
                    set_newval(EPSIRANGE, PSI3000);
                }
                else if (cmbPSI.Text == "5000")
                {
                    set_newval(EPSIRANGE, PSI5000);
                }
                else if (cmbPSI.Text == "6000")
                {
                    set_newval(EPSIRANGE, PSI6000);
                }
                else if (cmbPSI.Text == "8000")
                {
                    set_newval(EPSIRANGE, PSI8000);
                }
                else if (cmbPSI.Text == "10000")
                {
                    set_newval(EPSIRANGE, PSI10000);
                }
                else
                {
                    set_newval(EPSIRANGE, PSI1000);
                }

                // Registers 110..117 take the volatile settings and 1110..1117 the static ones.
                // Both blocks are written on every send.
                set_newval(VUSERVOLATILE1, (ushort)numVolatile1.Value);
                set_newval(VUSERVOLATILE2, (ushort)numVolatile2.Value);
                set_newval(VUSERVOLATILE3, (ushort)numVolatile3.Value);
                set_newval(VUSERVOLATILE4, (ushort)numVolatile4.Value);
                set_newval(VUSERVOLATILE5, (ushort)numVolatile5.Value);
                set_newval(VUSERVOLATILE6, (ushort)numVolatile6.Value);
                set_newval(VUSERVOLATILE7, (ushort)numVolatile7.Value);
                set_newval(VUSERVOLATILE8, (ushort)numVolatile8.Value);
                set_newval(EUSERSTATIC1, (ushort)numStatic1.Value);
                set_newval(EUSERSTATIC2, (ushort)numStatic2.Value);
                set_newval(EUSERSTATIC3, (ushort)numStatic3.Value);
                set_newval(EUSERSTATIC4, (ushort)numStatic4.Value);
                set_newval(EUSERSTATIC5, (ushort)numStatic5.Value);
                set_newval(EUSERSTATIC6, (ushort)numStatic6.Value);
                set_newval(EUSERSTATIC7, (ushort)numStatic7.Value);
                set_newval(EUSERSTATIC8, (ushort)numStatic8.Value);

               
                // The site code must be exactly four characters. Longer text is cut to the first
                // four, and shorter text is padded on the right with '0'. The checks run in
                // ascending length order, so one pass can add several zeros. Each assignment also
                // raises mtxtSite_TextChanged, which pads the same way.
                if (mtxtSite.Text.Length > 4)mtxtSite.Text = mtxtSite.Text.Substring(0, 4);
				if (mtxtSite.Text.Length == 0)mtxtSite.Text += "0";
				if (mtxtSite.Text.Length == 1)mtxtSite.Text += "0";
				if (mtxtSite.Text.Length == 2)mtxtSite.Text += "0";
				if (mtxtSite.Text.Length == 3)mtxtSite.Text += "0";

                // Each character is sent as its UTF-16 code, one per register. For example, "12"
                // is padded to "1200" and sent as 49, 50, 48, 48.
                char[] d = mtxtSite.Text.ToCharArray();
                set_newval(ESITE1, d[0]);
                set_newval(ESITE2, d[1]);
                set_newval(ESITE3, d[2]);
                set_newval(ESITE4, d[3]);
                
            }
        }

        private void Form1_KeyDown(object sender, KeyEventArgs e)
        {
            // Ctrl+Alt+Shift+F flips showFactory, selecting tbFactory when it becomes true and
            // tbUser when it becomes false.
            if (e.KeyCode == Keys.F && e.Alt && e.Control && e.Shift)
            {
                if (showFactory == true)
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

            // Ctrl+Alt+Shift+A flips showADCM. Turning it off returns to tbUser and sets the
            // picture, while turning it on selects tabPage1.
            if (e.KeyCode == Keys.A && e.Alt && e.Control && e.Shift)
            {
                if (showADCM == true)
                {
                    showADCM = false;
                    tbMain.SelectedTab = tbUser;
                    pictureBox1.Image = SRU2Config.Properties.Resources.IXBETRO;
                }
                else
                {
                    showADCM = true;
                    tbMain.SelectedTab = tabPage1;
                }
            }
        }

        private void button7_Click(object sender, EventArgs e)
        {
            lock (newTimeLock)
            {
                try
                {
                   
                    DateTime d = DateTime.Now;
                    // Only the last two digits of the year are kept, so years a century apart give
                    // the same value. The time comes from the PC's local clock.
                    newTime[0] = (ushort)(d.Year % 100);
                    newTime[1] = (ushort)d.Month;
                    newTime[2] = (ushort)d.Day;
                    newTime[3] = (ushort)d.Hour;
                    newTime[4] = (ushort)d.Minute;
                    newTime[5] = (ushort)d.Second;
                    // The ready flag is raised only after all six fields are filled, all under
                    // newTimeLock.
                    newTimeReady = true;
                }
                catch
                {

                }
            }
        }

        /// <summary>
        /// This keeps the site code at four characters while editing. Each assignment re-enters
        /// this handler, and the nesting stops once the length is exactly four.
        /// </summary>
        private void mtxtSite_TextChanged(object sender, EventArgs e)
        {
            if (mtxtSite.Text.Length > 4) mtxtSite.Text = mtxtSite.Text.Substring(0, 4);
            if (mtxtSite.Text.Length == 0) mtxtSite.Text += "0";
            if (mtxtSite.Text.Length == 1) mtxtSite.Text += "0";
            if (mtxtSite.Text.Length == 2) mtxtSite.Text += "0";
            if (mtxtSite.Text.Length == 3) mtxtSite.Text += "0";
        }

        private void txtTooltype_TextChanged(object sender, EventArgs e)
        {

        }

        private void txtPSI_TextChanged(object sender, EventArgs e)
        {

        }

        private void cmbSRU2Type_SelectedIndexChanged(object sender, EventArgs e)
        {

        }

        private void lblTabIndicator_Click(object sender, EventArgs e)
        {

        }

        private void tbIP_Click(object sender, EventArgs e)
        {

        }

        private void tcMisc_SelectedIndexChanged(object sender, EventArgs e)
        {

        }

        private void textBox1_TextChanged(object sender, EventArgs e)
        {

        }

        private void button2_Click(object sender, EventArgs e)
        {
            // This stages exactly what the main send button stages.
            btnSendConfigUser_Click(sender, e);
        }

        private void label92_Click(object sender, EventArgs e)
        {

        }

        private void label94_Click(object sender, EventArgs e)
        {

        }

        private void label108_Click(object sender, EventArgs e)
        {

        }

        private void numMBGap2_ValueChanged(object sender, EventArgs e)
        {
            // These three handlers copy the mirror controls back to the primary ones, which are
            // what the send handler reads.
            numMBGap.Value = numMBGap2.Value;
        }

        private void cmbMBBaud2_SelectedIndexChanged(object sender, EventArgs e)
        {
            cmbMBBaud.SelectedIndex = cmbMBBaud2.SelectedIndex;
        }

        private void numMBID2_ValueChanged(object sender, EventArgs e)
        {
            numMBID.Value = numMBID2.Value;
        }

        private void button3_Click(object sender, EventArgs e)
        {
            // Presets change only the on-screen controls, and nothing is staged until a send
            // button is pressed. Serial settings are set through the mirror controls, whose
            // handlers copy them into numMBGap, cmbMBBaud and numMBID.
            num1Reg1.Value = 0;
            num1Reg2.Value = 1;
            num1Reg3.Value = 2;
            num1Reg4.Value = 3;
            num1Reg5.Value = 4;
            num1Reg6.Value = 5;
            num1Reg7.Value = 6;
            num1Reg8.Value = 7;
            num1Reg9.Value = 0;
            num1Reg10.Value = 0;
            num1Reg11.Value = 0;
            num1Reg12.Value = 0;

            num2Reg1.Value = 0;
            num2Reg2.Value = 0;
            num2Reg3.Value = 0;
            num2Reg4.Value = 0;
            num2Reg5.Value = 0;
            num2Reg6.Value = 0;
            num2Reg7.Value = 0;
            num2Reg8.Value = 0;
            num2Reg9.Value = 0;
            num2Reg10.Value = 0;
            num2Reg11.Value = 0;
            num2Reg12.Value = 0;
            
            num3Reg1.Value = 0;
            num3Reg2.Value = 0;
            num3Reg3.Value = 0;
            num3Reg4.Value = 0;
            num3Reg5.Value = 0;
            num3Reg6.Value = 0;
            num3Reg7.Value = 0;
            num3Reg8.Value = 0;
            num3Reg9.Value = 0;
            num3Reg10.Value = 0;
            num3Reg11.Value = 0;
            num3Reg12.Value = 0;

            numMBGap2.Value = 3;
            cmbMBBaud2.Text = "38400";
            numMBID2.Value = 234;


        }

        private void button4_Click(object sender, EventArgs e)
        {
            num1Reg1.Value = 0;
            num1Reg2.Value = 1;
            num1Reg3.Value = 2;
            num1Reg4.Value = 3;
            num1Reg5.Value = 4;
            num1Reg6.Value = 5;
            num1Reg7.Value = 6;
            num1Reg8.Value = 7;
            num1Reg9.Value = 214;
            num1Reg10.Value = 97;
            num1Reg11.Value = 16;
            num1Reg12.Value = 17;

            num2Reg1.Value = 38;
            num2Reg2.Value = 39;
            num2Reg3.Value = 40;
            num2Reg4.Value = 41;
            num2Reg5.Value = 42;
            num2Reg6.Value = 43;
            num2Reg7.Value = 44;
            num2Reg8.Value = 45;
            // These controls' Maximum must be at least 65535, or NumericUpDown throws
            // ArgumentOutOfRangeException.
            num2Reg9.Value = 65535;
            num2Reg10.Value = 65535;
            num2Reg11.Value = 65535;
            num2Reg12.Value = 65535;

            num3Reg1.Value = 8;
            num3Reg2.Value = 9;
            num3Reg3.Value = 10;
            num3Reg4.Value = 11;
            num3Reg5.Value = 12;
            num3Reg6.Value = 14;
            num3Reg7.Value = 1005;
            num3Reg8.Value = 20;
            num3Reg9.Value = 146;
            num3Reg10.Value = 147;
            num3Reg11.Value = 148;
            num3Reg12.Value = 0;
            numMBGap2.Value = 3;
            cmbMBBaud2.Text = "38400";
            numMBID2.Value = 234;

        }

        private void cmbPSI_SelectedIndexChanged(object sender, EventArgs e)
        {

        }

        private void button5_Click(object sender, EventArgs e)
        {
            num1Reg1.Value = 136;
            num1Reg2.Value = 135;
            num1Reg3.Value = 139;
            num1Reg4.Value = 140;
            num1Reg5.Value = 144;
            num1Reg6.Value = 137;
            num1Reg7.Value = 136;
            num1Reg8.Value = 0;
            num1Reg9.Value = 0;
            num1Reg10.Value = 0;
            num1Reg11.Value = 0;
            num1Reg12.Value = 0;

            num2Reg1.Value = 0;
            num2Reg2.Value = 0;
            num2Reg3.Value = 0;
            num2Reg4.Value = 0;
            num2Reg5.Value = 0;
            num2Reg6.Value = 0;
            num2Reg7.Value = 0;
            num2Reg8.Value = 0;
            num2Reg9.Value = 0;
            num2Reg10.Value = 0;
            num2Reg11.Value = 0;
            num2Reg12.Value = 0;

            num3Reg1.Value = 0;
            num3Reg2.Value = 0;
            num3Reg3.Value = 0;
            num3Reg4.Value = 0;
            num3Reg5.Value = 0;
            num3Reg6.Value = 0;
            num3Reg7.Value = 0;
            num3Reg8.Value = 0;
            num3Reg9.Value = 0;
            num3Reg10.Value = 0;
            num3Reg11.Value = 0;
            num3Reg12.Value = 0;

            numMBGap2.Value = 3;
            cmbMBBaud2.Text = "19200";
            numMBID2.Value = 234;

        }

        private void label117_Click(object sender, EventArgs e)
        {

        }

        private void textBox1_TextChanged_1(object sender, EventArgs e)
        {

        }

        private void button6_Click(object sender, EventArgs e)
        {
            // This acts only when mbRegs[200] is above 38; otherwise the click does nothing.
            if (mbRegs[VSWVERSION] > 38)
            {
                // This cycles register 1066 through 2989, 3499 and 0, and any other value restarts
                // at 2989. The choice reads mbRegs, not the staged value, so repeated clicks stage
                // the same next value until mbRegs changes.
                if (mbRegs[ECRAPMODE] == 2989)
                {
                    set_newval(ECRAPMODE, 3499);
                }
                else if (mbRegs[ECRAPMODE] == 3499)
                {
                    set_newval(ECRAPMODE, 0);
                }
                else
                {
                    set_newval(ECRAPMODE, 2989);
                }
            }
        }
    }
}
