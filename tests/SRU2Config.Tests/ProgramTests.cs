using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Net;
using System.IO.Ports;
using System.Threading;
using System.Windows.Forms;
using SRU2Config;
using SRU2Config.Stubs;
using Xunit;

namespace SRU2Config.Tests
{
    /// <summary>What the program does, one short test each, through Form1 as the program joins it.</summary>
    public class ProgramTests
    {
        [Fact]
        public void StartShowsPortErrorWithoutLink_AndClosingStopsThePoller()
        {
            var form = new Form1();
            form.Show();
            Assert.NotNull(Priv.Get<List<string>>(form, "ports"));
            // Without a link the poller settles on status 5, which the timer shows as PORT ERROR.
            Assert.True(Priv.Until(() => Priv.Get<ushort>(form, "commStatus") == 5));
            Priv.Click(form, "timer1_Tick");
            Assert.Equal("PORT ERROR", Priv.Get<TextBox>(form, "txtStatus").Text);

            form.Close();
            // Close clears UpdaterRunning; the waits give a live poller time to overwrite
            // commStatus, so 77 surviving shows it has stopped.
            Assert.False(Priv.Get<bool>(form, "UpdaterRunning"));
            Thread.Sleep(500);
            Priv.Set(form, "commStatus", (ushort)77);
            Thread.Sleep(1000);
            Assert.Equal(77, Priv.Get<ushort>(form, "commStatus"));
            form.Dispose();
        }

        [Fact]
        public void SerialLinkPollsOverCom1_AndTheSetupDialogSetsThePort()
        {
            UnitStandIn unit = Rig.StartUnit(201, 4321);
            string com1 = Path.Combine(Directory.GetCurrentDirectory(), "COM1");
            Process socat = Process.Start(new ProcessStartInfo("socat", "pty,link=" + com1 + ",raw,echo=0 tcp:127.0.0.1:" + unit.Port) { UseShellExecute = false });
            Form1 form = null;
            try
            {
                // Wait for socat to create the link before Form1 looks for ports.
                Assert.True(Priv.Until(() => File.Exists(com1)));
                form = new Form1();
                form.Show();
                Assert.Contains("COM1", Priv.Get<List<string>>(form, "ports"));
                // This is the form's own counter array, so ok[0] (RS-232) and ok[1] (RS-485) are
                // read live while the poller updates them.
                uint[] ok = Priv.Get<uint[]>(form, "mbSerialUpdates");
                Assert.True(Priv.Until(() => ok[0] >= 2), "no poll over RS-232");

                // The dialog edits newSerialPorts; the poller takes it over into mbSerialPorts,
                // which two further good polls show.
                Priv.WithDialog(() => Priv.Click(form, "btnSerial232Config_Click"), dialog =>
                {
                    dialog.Controls["txtTimeout"].Text = "1500";
                    ((Button)dialog.Controls["button1"]).PerformClick();
                });
                Assert.Equal(1500, Priv.Get<SerialPort[]>(form, "newSerialPorts")[0].ReadTimeout);
                uint before = ok[0];
                Assert.True(Priv.Until(() => ok[0] >= before + 2));
                Assert.Equal(1500, Priv.Get<SerialPort[]>(form, "mbSerialPorts")[0].ReadTimeout);

                // RS-485 runs over the same COM1 link.
                Priv.Get<RadioButton>(form, "rbSerial485").Checked = true;
                Assert.True(Priv.Until(() => ok[1] >= 2), "no poll over RS-485");
                Priv.Click(form, "timer1_Tick");
                Assert.Equal("OK", Priv.Get<TextBox>(form, "txtStatus").Text);
                Assert.NotEqual("0", Priv.Get<TextBox>(form, "txtSer485Ok").Text);
                Assert.Equal("4321", Priv.Get<TextBox>(form, "txtSRU2SNNowUser").Text);
            }
            finally
            {
                if (form != null)
                {
                    form.Close();
                    form.Dispose();
                }
                socat.Kill();
                socat.WaitForExit();
                // File.Delete does nothing if socat has already removed the link.
                File.Delete(com1);
                unit.Stop();
            }
        }

        [Fact]
        public void EthernetPolls_AndTheDialogRebuildsTheConnection()
        {
            UnitStandIn other = Rig.StartUnit(201, 2222);
            try
            {
                using (var rig = new Rig(201, 1111))
                {
                    rig.Tick();
                    Assert.Equal("OK", rig.Text("txtStatus"));
                    Assert.NotEqual("0", rig.Text("txtEnetOk"));
                    Assert.Equal("1111", rig.Text("txtSRU2SNNowUser"));

                    Priv.WithDialog(() => rig.Click("btnEnetConfig"), dialog =>
                    {
                        // The dialog opens with the address Rig set.
                        Assert.Equal("127.0.0.1", dialog.Controls["txtAddress"].Text);
                        dialog.Controls["txtPort"].Text = other.Port.ToString();
                        dialog.Controls["txtTimeout"].Text = "800";
                        ((Button)dialog.Controls["button1"]).PerformClick();
                    });
                    // Wait for the poller to take the new endpoint, then for a whole cycle against
                    // the other unit before the display is read.
                    Assert.True(Priv.Until(() => rig.C<IPEndPoint>("mbIpPort").Port == other.Port));
                    rig.Polled();
                    rig.Tick();
                    Assert.Equal("2222", rig.Text("txtSRU2SNNowUser"));
                    // The dialog's timeout lands on the TcpClient as ReceiveTimeout.
                    Assert.Equal(800, rig.C<System.Net.Sockets.TcpClient>("mbTcpPort").ReceiveTimeout);
                }
            }
            finally
            {
                other.Stop();
            }
        }

        [Fact]
        public void LiveDisplayShowsTheUnitsRegisters()
        {
            // Register pairs are address then value; chars go in as their codes.
            using (var rig = new Rig(200, 39, 202, 12, 201, 1234, 1062, 3, 1035, 11, 1029, 21, 1018, 1, 1019, 10,
                1027, 502, 1017, 19200, 1015, 7, 1070, 5, 1003, 9, 1005, 3, 0, 123, 3, 7, 1006, 55, 1150, 0x7AA3,
                214, 5000, 1057, 'S', 1058, 'I', 1059, 'T', 1060, 'E', 97, 2, 1066, 3499, 1107, 1,
                83, 26, 84, 12, 85, 13, 86, 9, 87, 5, 88, 1))
            {
                rig.Tick();
                // Firmware register 200 = 39 shows as 3.9.
                Assert.Equal("3.9", rig.Text("txtSRU2FW_user"));
                Assert.Equal("1.2", rig.Text("txtDispFW_user"));
                Assert.Equal("1234", rig.Text("txtSRU2SNNowUser"));
                Assert.Equal("3", rig.Text("txtHWVersion"));
                Assert.Equal("11", rig.Text("txtAn1Reg"));
                Assert.Equal("21", rig.Text("txtRly1Reg"));
                Assert.Equal("Enabled", rig.Text("txtIPEnable"));
                Assert.Equal("10", rig.Text("txtIPAddr1"));
                Assert.Equal("502", rig.Text("txtIPPort"));
                Assert.Equal("19200", rig.Text("txtMBBaud2"));
                Assert.Equal("7", rig.Text("txtMBID"));
                Assert.Equal("5", rig.Text("txt1Reg1"));
                Assert.Equal("Enabled", rig.Text("txtCitiEn"));
                // 1003 = 9 shows as tool type 2F and 1005 = 3 as 8000 PSI; the send test relies on
                // the same mapping.
                Assert.Equal("2F", rig.Text("txtTooltype"));
                Assert.Equal("8000", rig.Text("txtPSI"));
                Assert.Equal("12.3", rig.Text("txtDHValue1"));
                Assert.Equal("0.007", rig.Text("txtDHValue4"));
                Assert.Equal("5.5", rig.Text("txtHEDHValue1"));
                Assert.Equal("5000 KOhm", rig.Text("txtInsValue"));
                Assert.Equal("SITE", rig.Text("txtSite"));
                Assert.Equal("Open Circuit", rig.Text("txtDHComms"));
                Assert.Contains("Borets compatibility mode", rig.Text("textBoxCrap"));
                // Registers 83 to 88 hold year, month, day, hour, minute and second:
                // 26,12,13,9,5,1 reads 12/13/26 09:05:01.
                Assert.Equal("12/13/26 09:05:01", rig.Text("txtTimeNow"));
                // Only the date part of the PC time is compared, since the seconds move on.
                Assert.Equal(DateTime.Now.ToString("MM'/'dd'/'yy"), rig.Text("txtTimePc").Substring(0, 8));
            }
        }

        [Fact]
        public void UnitTypePicksCaptionAndWhatIsShown()
        {
            // Register 1150 picks the unit type: 0xA1B2 gives SRULight, which hides relays and
            // analog and drops the IP page.
            using (var rig = new Rig(1150, 0xA1B2))
            {
                rig.Tick();
                Assert.Equal("Settings - SRULight", rig.Text("lblTabIndicator"));
                Assert.False(rig.C<TabControl>("tcRelays").Visible);
                Assert.False(rig.C<TabControl>("tcAnalog").Visible);
                Assert.False(rig.C<TabControl>("tcMisc").TabPages.Contains(rig.C<TabPage>("tbIP")));

                // Polled makes sure the form has read the new value before the tick redraws.
                rig.Unit[1150] = 0x9999;
                rig.Polled();
                rig.Tick();
                Assert.Equal("Settings - SRU2", rig.Text("lblTabIndicator"));
                Assert.True(rig.C<TabControl>("tcRelays").Visible);
                Assert.True(rig.C<TabControl>("tcMisc").TabPages.Contains(rig.C<TabPage>("tbIP")));

                // 0x4321 gives the ADCM caption and selects its page.
                rig.Unit[1150] = 0x4321;
                rig.Polled();
                rig.Tick();
                Assert.Equal("Settings - Advanced Data Communication Module", rig.Text("lblTabIndicator"));
                Assert.Same(rig.C<TabPage>("tabPage1"), rig.C<TabControl>("tbMain").SelectedTab);
            }
        }

        [Fact]
        public void OnDeckEditorsAreSeededOnceAndGreenWhileTheyDiffer()
        {
            using (var rig = new Rig(1035, 11, 1015, 7, 1017, 9600))
            {
                // The first tick seeds the editors, and the second must leave them as they are,
                // white because they match.
                rig.Tick();
                rig.Tick();
                foreach (var seeded in new[] { "numAn1Reg", "numMBID", "numLPF" })
                {
                    Assert.Equal(rig.Text(seeded.Replace("num", "txt")), rig.Text(seeded));
                    Assert.Equal(Color.White, rig.C<Control>(seeded).BackColor);
                }
                var lpf = rig.C<NumericUpDown>("numLPF");
                Assert.Equal(100, lpf.Value);
                Assert.Equal("9600", rig.Text("cmbMBBaud"));

                // The unit changes while the editor keeps its seeded 100; because they differ, it
                // turns light green.
                rig.Unit[1001] = 200;
                rig.Polled();
                rig.Tick();
                Assert.Equal("200", rig.Text("txtLPF"));
                Assert.Equal(100, lpf.Value);
                Assert.Equal(Color.LightGreen, lpf.BackColor);
                // A cleared combo stays cleared, since seeding happens only once.
                rig.C<ComboBox>("cmbMBBaud").Text = "";
                rig.Tick();
                Assert.Equal("", rig.Text("cmbMBBaud"));
            }
        }

        [Fact]
        public void SendUserSettingsWritesTheChangedEditors()
        {
            using (var rig = new Rig(1017, 19200, 1057, 'S', 1058, 'I', 1059, 'T', 1060, 'E', 1036, 9, 1019, 10, 1070, 3, 111, 4))
            {
                rig.Tick();
                // Snapshot, to prove at the end that nothing but the edited registers changed.
                ushort[] before = (ushort[])rig.Unit.Registers.Clone();
                // This send before any edit is also covered by the final comparison.
                rig.Click("btnSendConfigUser");
                rig.C<NumericUpDown>("numAn1Reg").Value = 5;
                rig.C<ComboBox>("cmbTooltype").Text = "2F";
                rig.C<ComboBox>("cmbPSI").Text = "8000";
                rig.C<ComboBox>("cmbMBBaud").Text = "9600";
                // The site is four characters; AB is sent padded with '0'.
                rig.C<MaskedTextBox>("mtxtSite").Text = "AB";
                rig.C<NumericUpDown>("numVolatile1").Value = 7;
                rig.C<NumericUpDown>("numStatic1").Value = 8;
                rig.Click("btnSendConfigUser");

                // Wait on the static register, then check the rest.
                Assert.True(Priv.Until(() => rig.Unit[1110] == 8));
                Assert.Equal(5, rig.Unit[1035]);
                Assert.Equal(9, rig.Unit[1003]);
                Assert.Equal(3, rig.Unit[1005]);
                Assert.Equal(9600, rig.Unit[1017]);
                Assert.Equal(new[] { 'A', 'B', '0', '0' }, new[] { (char)rig.Unit[1057], (char)rig.Unit[1058], (char)rig.Unit[1059], (char)rig.Unit[1060] });
                Assert.Equal(7, rig.Unit[110]);
                Assert.Equal("9600", rig.Text("cmbMBBaud2"));
                // XX is no tool type, so 1003 keeps 9, while PSI 500 still goes out as 5.
                rig.C<ComboBox>("cmbTooltype").Text = "XX";
                rig.C<ComboBox>("cmbPSI").Text = "500";
                rig.Click("btnSendConfigUser");
                Assert.True(Priv.Until(() => rig.Unit[1005] == 5));
                Assert.Equal(9, rig.Unit[1003]);
                // Put back the registers this test wrote; any other difference fails the
                // comparison.
                foreach (int sent in new[] { 1035, 1003, 1005, 1017, 1057, 1058, 1059, 1060, 110, 1110 }) rig.Unit[sent] = before[sent];
                Assert.Equal(before, rig.Unit.Registers);
            }
        }

        [Fact]
        public void SendFactorySettingsWritesFilterTargetAndVoltages()
        {
            using (var rig = new Rig())
            {
                rig.Tick();
                rig.C<NumericUpDown>("numLPF").Value = 50;
                rig.C<NumericUpDown>("numTarget").Value = 60;
                rig.C<NumericUpDown>("numSetVoltageRam").Value = 70;
                rig.C<NumericUpDown>("numSetVoltageEE").Value = 80;
                Priv.Click(rig.Form, "btnSendConfigFactory_Click");

                // numLPF goes to 1001, numTarget to 1004, the RAM voltage to 9 and the EEPROM
                // voltage to 1002.
                Assert.True(Priv.Until(() => rig.Unit[1002] == 80));
                Assert.Equal(50, rig.Unit[1001]);
                Assert.Equal(60, rig.Unit[1004]);
                Assert.Equal(70, rig.Unit[9]);
            }
        }

        [Fact]
        public void SerialNumberHardwareTypeAndFactoryClear()
        {
            using (var rig = new Rig(1014, 5))
            {
                rig.C<ComboBox>("cmbSRU2Type").Text = "Standard";
                rig.C<TextBox>("txtSRU2SNSet").Text = "4321";
                rig.C<TextBox>("txtHWVersionSet").Text = "7";
                rig.C<CheckBox>("chkMCFactoryClear").Checked = true;
                Priv.Click(rig.Form, "button1_Click");
                // After the send, the serial-number field advances by one, ready for the next
                // unit.
                Assert.Equal("4322", rig.Text("txtSRU2SNSet"));

                // Factory clear drives 1014 from 5 to 0 and writes 1061 and 1028; Standard writes
                // 1150 = 0x9999, the SRU2 type.
                Assert.True(Priv.Until(() => rig.Unit[1014] == 0));
                Assert.Equal(48879, rig.Unit[1061]);
                Assert.Equal(4321, rig.Unit[1000]);
                Assert.Equal(7, rig.Unit[1062]);
                Assert.Equal(0x9999, rig.Unit[1150]);
                Assert.Equal(22, rig.Unit[1028]);
            }
        }

        [Fact]
        public void SetTheUnitClockFromThePc()
        {
            using (var rig = new Rig())
            {
                rig.Click("button7");
                DateTime now = DateTime.Now;
                // Register 95 is waited on, then the two-digit year is checked in 89 and the
                // month, day and hour in 90 to 92.
                Assert.True(Priv.Until(() => rig.Unit[95] == 54321));
                Assert.Equal(now.Year % 100, rig.Unit[89]);
                Assert.Equal(now.Month, rig.Unit[90]);
                Assert.Equal(now.Day, rig.Unit[91]);
                Assert.Equal(now.Hour, rig.Unit[92]);
            }
        }

        [Fact]
        public void KeysToggleTheFactoryAndAdcmPages()
        {
            using (var form = new Form1())
            {
                var main = Priv.Get<TabControl>(form, "tbMain");
                // OnKeyDown is called directly with Ctrl+Alt+Shift held; KeyPreview lets the form
                // see keys while a child control has focus.
                Action<Keys> press = key => Priv.Call(form, "OnKeyDown", new KeyEventArgs(key | Keys.Control | Keys.Alt | Keys.Shift));
                // Each chord switches to its page, and the same chord again goes back to the user
                // page.
                press(Keys.F);
                Assert.Same(Priv.Get<TabPage>(form, "tbFactory"), main.SelectedTab);
                press(Keys.F);
                Assert.Same(Priv.Get<TabPage>(form, "tbUser"), main.SelectedTab);
                press(Keys.A);
                Assert.Same(Priv.Get<TabPage>(form, "tabPage1"), main.SelectedTab);
                press(Keys.A);
                Assert.Same(Priv.Get<TabPage>(form, "tbUser"), main.SelectedTab);
                Assert.True(form.KeyPreview);
            }
        }

        [Fact]
        public void AdcmPresetsFillTheEditorsAndItsButtonSends()
        {
            using (var rig = new Rig())
            {
                rig.Tick();
                // The presets are pressed with the ADCM page selected.
                rig.C<TabControl>("tbMain").SelectedTab = rig.C<TabPage>("tabPage1");
                rig.Click("button3");
                Assert.Equal(7, rig.C<NumericUpDown>("num1Reg8").Value);
                rig.Click("button5");
                Assert.Equal(136, rig.C<NumericUpDown>("num1Reg1").Value);
                Assert.Equal("19200", rig.Text("cmbMBBaud"));
                rig.Click("button4");
                Assert.Equal(65535, rig.C<NumericUpDown>("num2Reg9").Value);
                Assert.Equal(234, rig.C<NumericUpDown>("numMBID").Value);
                Assert.Equal("38400", rig.Text("cmbMBBaud"));
                Assert.Equal(3, rig.C<NumericUpDown>("numMBGap").Value);

                rig.Click("button2");
                // 1015 is waited on because it carries the preset station id 234.
                Assert.True(Priv.Until(() => rig.Unit[1015] == 234));
                Assert.Equal(214, rig.Unit[1078]);
                Assert.Equal(65535, rig.Unit[1090]);
                Assert.Equal(1005, rig.Unit[1100]);
                Assert.Equal(38400, rig.Unit[1017]);
            }
        }

        [Fact]
        public void CompatibilityButtonCyclesRegister1066()
        {
            using (var rig = new Rig(200, 39))
            {
                rig.Tick();
                // With 1066 unset the mode is Normal ACE, and the button offers the next mode.
                Assert.Contains("Normal ACE", rig.Text("textBoxCrap"));
                Assert.Equal("GE Apollo VSD downgrade", rig.Text("button6"));
                rig.Click("button6");
                // One click writes 2989 to 1066; after a poll, the text and the button move on to
                // the next mode.
                Assert.True(Priv.Until(() => rig.Unit[1066] == 2989));
                rig.Polled();
                rig.Tick();
                Assert.Contains("GE Apollo VSD / grc compatibility mode", rig.Text("textBoxCrap"));
                Assert.Equal("Borets VSD downgrade", rig.Text("button6"));
            }
        }

        [Fact]
        public void ModbusWritesAndReadsTheUnit()
        {
            using (var link = new Link())
            {
                var mb = new Modbus();
                // Writes 1, 2 and 0xBEEF to 1000-1002 and 77 to 1003, then reads 999-1003 back,
                // with 999 still 0.
                ushort n = mb.SendCmd16(link.Writer, 1, 1000, 3, new ushort[] { 1, 2, 0xBEEF });
                Assert.Equal(new ushort[] { 0, 16, 1000, 3 }, mb.GetModbusResponse(link.Reader, n));
                n = mb.SendCmd6(link.Writer, 1, 1003, 77);
                Assert.Equal(new ushort[] { 0, 6, 1003, 77 }, mb.GetModbusResponse(link.Reader, n));
                n = mb.SendCmd3(link.Writer, 1, 999, 5);
                Assert.Equal(new ushort[] { 0, 3, 999, 5, 0, 1, 2, 0xBEEF, 77 }, mb.GetModbusResponse(link.Reader, n));
                n = mb.SendCmd4(link.Writer, 1, 999, 5);
                Assert.Equal(new ushort[] { Modbus.EXCEPTION_PACKET, 1 }, mb.GetModbusResponse(link.Reader, n));
            }
        }
    }
}
