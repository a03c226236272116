using System;
using System.Drawing;
using System.IO.Ports;
using System.Net;
using System.Net.Sockets;
using System.Windows.Forms;
using SRU2Config;
using Xunit;

namespace SRU2Config.Tests
{
    /// <summary>The rules that Form1's work rests on.</summary>
    public class FormRuleTests
    {
        /// <summary>
        /// Index 0 of the array RunModbusCmds returns is 0 after a clean exchange and nonzero once
        /// a request fails; the tests below check only that element.
        /// </summary>
        static ushort[] Run(Form1 form, Link link)
        {
            return (ushort[])Priv.Call(form, "RunModbusCmds", link.Writer, link.Reader);
        }

        /// <summary>Seeds the on-deck editors as the first good poll of a fresh stand-in does.</summary>
        static void Seed(Form1 form)
        {
            new SRU2Config.Stubs.UnitStandIn(0).Registers.CopyTo(Priv.Get<ushort[]>(form, "mbRegs"), 0);
            Priv.Set(form, "mbRegsInited", true);
            Priv.Call(form, "UpdateOnDeckDisplays");
        }

        [Fact]
        public void StagingTakesOnlyValuesThatDifferFromTheCache()
        {
            using (var form = new Form1())
            {
                // Staging compares against the mbRegs cache, so a value equal to the cached 5 is
                // dropped. Only 6 raises the register's flag and the any-flag.
                Priv.Get<ushort[]>(form, "mbRegs")[1035] = 5;
                Priv.Call(form, "set_newval", (ushort)1035, (ushort)5);
                Assert.False(Priv.Get<bool>(form, "newConfigRegReadyAny"));
                Priv.Call(form, "set_newval", (ushort)1035, (ushort)6);
                Assert.True(Priv.Get<bool[]>(form, "newConfigRegReady")[1035]);
                Assert.Equal(6, Priv.Get<ushort[]>(form, "newConfigRegValue")[1035]);
                Assert.True(Priv.Get<bool>(form, "newConfigRegReadyAny"));
            }
        }

        [Fact]
        public void BurstsFillGapsFromTheCacheOnlyAfterAGoodPoll_AndKeepFlagsWhenAWriteFails()
        {
            using (var form = new Form1())
            using (var link = new Link())
            {
                // Before mbRegsInited is set, the cache is not trusted to fill the gap at 1016, so
                // 1015 and 1017 go out as two one-register writes.
                link.Unit[1016] = 44;
                Priv.Call(form, "set_newval", (ushort)1015, (ushort)7);
                Priv.Call(form, "set_newval", (ushort)1017, (ushort)9);
                Assert.Equal(0, Run(form, link)[0]);
                Assert.EndsWith("16:1015/1 16:1017/1", link.Frames());

                link.Sent.Clear();
                // Once a poll has succeeded, 1015..1017 become one three-register burst, with 1016
                // taken from the cache. The unit's 44 must survive that burst.
                Priv.Set(form, "mbRegsInited", true);
                Priv.Call(form, "set_newval", (ushort)1015, (ushort)8);
                Priv.Call(form, "set_newval", (ushort)1017, (ushort)10);
                // A failed write leaves the flags set and the unit still holding the 7 from the
                // first burst, so the next Run sends the whole burst again.
                link.CorruptWrites = true;
                Assert.NotEqual(0, Run(form, link)[0]);
                Assert.True(Priv.Get<bool[]>(form, "newConfigRegReady")[1017]);
                Assert.Equal(7, link.Unit[1015]);

                link.Sent.Clear();
                link.CorruptWrites = false;
                Assert.Equal(0, Run(form, link)[0]);
                Assert.EndsWith("16:1015/3", link.Frames());
                Assert.Equal(new ushort[] { 8, 44, 10 }, new[] { link.Unit[1015], link.Unit[1016], link.Unit[1017] });
                Assert.False(Priv.Get<bool[]>(form, "newConfigRegReady")[1017]);
                Assert.False(Priv.Get<bool>(form, "newConfigRegReadyAny"));
            }
        }

        [Fact]
        public void ToolTypePsiAndBaudMapToTheirRegisterCodes()
        {
            using (var form = new Form1())
            {
                Seed(form);
                ushort[] regs = Priv.Get<ushort[]>(form, "mbRegs");
                ushort[] staged = Priv.Get<ushort[]>(form, "newConfigRegValue");
                Func<string, string, ushort> send = (combo, text) =>
                {
                    // 99 matches none of the codes, so every send differs from the cache and gets
                    // staged. Tool type is reset to "1" so each call starts from the same entry.
                    regs[1003] = regs[1005] = regs[1017] = 99;
                    Priv.Get<ComboBox>(form, "cmbTooltype").Text = "1";
                    Priv.Get<ComboBox>(form, combo).Text = text;
                    Priv.Click(form, "btnSendConfigUser_Click");
                    return staged[combo == "cmbTooltype" ? 1003 : combo == "cmbPSI" ? 1005 : 1017];
                };
                Assert.Equal(1, send("cmbTooltype", "5X"));
                Assert.Equal(9, send("cmbTooltype", "2F"));
                Assert.Equal(4, send("cmbTooltype", "4"));
                string[] psi = { "500", "1000", "3000", "5000", "6000", "8000", "10000", "" };
                // The PSI codes do not follow pressure order: 500→5, 1000→2, 3000→1, 5000→0,
                // 6000→4, 8000→3, 10000→6. An empty box takes the 1000 code.
                ushort[] psiCode = { 5, 2, 1, 0, 4, 3, 6, 2 };
                for (int i = 0; i < psi.Length; i++) Assert.Equal(psiCode[i], send("cmbPSI", psi[i]));
                // Baud is stored as the rate itself, and the second baud box follows the first. An
                // empty box gives 38400.
                foreach (string baud in new[] { "1200", "2400", "4800", "9600", "19200", "57600" })
                {
                    Assert.Equal(ushort.Parse(baud), send("cmbMBBaud", baud));
                    Assert.Equal(baud, Priv.Get<ComboBox>(form, "cmbMBBaud2").Text);
                }
                Assert.Equal(38400, send("cmbMBBaud", ""));
                Assert.Equal("38400", Priv.Get<ComboBox>(form, "cmbMBBaud2").Text);
            }
        }

        [Fact]
        public void SiteCodeIsCutOrPaddedToFourCharacters()
        {
            using (var form = new Form1())
            {
                var site = Priv.Get<MaskedTextBox>(form, "mtxtSite");
                // The mask cuts text to four characters and pads short text with '0'. Each
                // character is staged as its char code, one per register, 1057..1060.
                site.Text = "ABCDEF";
                Assert.Equal("ABCD", site.Text);
                site.Text = "Z";
                Assert.Equal("Z000", site.Text);
                Seed(form);
                Priv.Get<ComboBox>(form, "cmbTooltype").Text = "1";
                Priv.Click(form, "btnSendConfigUser_Click");
                ushort[] staged = Priv.Get<ushort[]>(form, "newConfigRegValue");
                Assert.Equal("Z000", new string(new[] { (char)staged[1057], (char)staged[1058], (char)staged[1059], (char)staged[1060] }));
            }
        }

        [Fact]
        public void TypeDisplayFollowsRegister1150AndTheShownPage()
        {
            using (var form = new Form1())
            {
                ushort[] regs = Priv.Get<ushort[]>(form, "mbRegs");
                var caption = Priv.Get<Label>(form, "lblTabIndicator");
                var misc = Priv.Get<TabControl>(form, "tcMisc");
                var ip = Priv.Get<TabPage>(form, "tbIP");
                Action<int> show = type => { regs[1150] = (ushort)type; Priv.Call(form, "UpdateTypeDisplay"); };

                // Caption and IP tab come from register 1150. Only the 0x7AA3 type shows the IP
                // tab and the picture. Any other nonzero type falls back to SRU2, and 0 asks for a
                // connection.
                show(0xA1B2);
                Assert.Equal("Settings - SRULight", caption.Text);
                Assert.False(misc.TabPages.Contains(ip));
                show(0x7AA3);
                Assert.Equal("Settings - SRU2i / SRU3i with Insulation Monitoring", caption.Text);
                Assert.True(misc.TabPages.Contains(ip));
                Assert.NotNull(Priv.Get<PictureBox>(form, "pictureBox1").Image);
                show(0x9999);
                Assert.Equal("Settings - SRU2", caption.Text);
                show(0);
                Assert.Equal("Connect to SRUlight, SRU2, SRU2i, SRU3i or ADCM", caption.Text);
                // showFactory replaces the caption whatever the type.
                Priv.Set(form, "showFactory", true);
                show(0x9999);
                Assert.Equal("Factory Settings", caption.Text);
                Priv.Set(form, "showFactory", false);
                show(0x4321);
                Assert.Equal("Settings - Advanced Data Communication Module", caption.Text);
                // showADCM stays set after 1150 changes, so a later type keeps the ADCM caption.
                Assert.True(Priv.Get<bool>(form, "showADCM"));
                show(0x9999);
                Assert.Equal("Settings - Advanced Data Communication Module", caption.Text);
            }
        }

        [Fact]
        public void InsulationThresholdsAndDecimalDisplays()
        {
            using (var form = new Form1())
            {
                ushort[] regs = Priv.Get<ushort[]>(form, "mbRegs");
                var ins = Priv.Get<TextBox>(form, "txtInsValue");
                Func<int, int, string> show = (type, value) =>
                {
                    regs[1150] = (ushort)type;
                    regs[214] = (ushort)value;
                    Priv.Call(form, "UpdateRunningDisplays");
                    return ins.Text;
                };
                // Register 214 is shown in KOhm between 50 and 60000 inclusive. 60001 and above
                // reads "> 60 Meg Ohm", and 49 and below reads "< 50,000 Ohms". Types without
                // insulation monitoring show "Not Detected".
                Assert.Equal("> 60 Meg Ohm", show(0x7AA3, 60001));
                Assert.Equal("60000 KOhm", show(0x7AA3, 60000));
                Assert.Equal("50 KOhm", show(0x7AA3, 50));
                Assert.Equal("< 50,000 Ohms", show(0x7AA3, 49));
                Assert.Equal("Not Detected", show(0x9999, 5000));
                Assert.Equal("Standard", Priv.Get<TextBox>(form, "txtSRU2Type").Text);

                // Register 6 holds tenths and register 4 thousandths: 39 shows as "3.9", and 12345
                // as "12.345".
                regs[6] = 39;
                regs[4] = 12345;
                regs[1003] = 0;
                Priv.Call(form, "UpdateRunningDisplays");
                Assert.Equal("3.9", Priv.Get<TextBox>(form, "txtDHValue7").Text);
                Assert.Equal("12.345", Priv.Get<TextBox>(form, "txtDHValue5").Text);
                Assert.Equal("0", Priv.Get<TextBox>(form, "txtTooltype").Text);
            }
        }

        [Fact]
        public void OnDeckSeedingWaitsForAGoodPollAndKeepsUserEdits()
        {
            using (var form = new Form1())
            {
                ushort[] regs = Priv.Get<ushort[]>(form, "mbRegs");
                regs[1003] = 2;
                regs[1106] = 20;
                regs[1015] = 7;
                regs[1016] = 3;
                regs[1001] = 100;
                regs[1108] = 500;
                regs[1057] = regs[1058] = regs[1059] = regs[1060] = 'Q';
                var tool = Priv.Get<ComboBox>(form, "cmbTooltype");
                var poll = Priv.Get<NumericUpDown>(form, "numCitiPollID");
                Action update = () =>
                {
                    Priv.Call(form, "UpdateRunningDisplays");
                    Priv.Call(form, "UpdateOnDeckDisplays");
                };
                // Before mbRegsInited, the on-deck editors stay blank or zero even though the
                // cache holds values.
                update();
                Assert.Equal("", tool.Text);
                Assert.Equal(0, poll.Value);

                Priv.Set(form, "mbRegsInited", true);
                // A value the user chose before seeding is kept; the other editors take the cached
                // registers.
                Priv.Get<ComboBox>(form, "cmbPSI").Text = "6000";
                update();
                Assert.Equal("2", tool.Text);
                Assert.Equal("6000", Priv.Get<ComboBox>(form, "cmbPSI").Text);
                Assert.Equal(20, poll.Value);
                Assert.Equal(7, Priv.Get<NumericUpDown>(form, "numMBID").Value);
                Assert.Equal("QQQQ", Priv.Get<MaskedTextBox>(form, "mtxtSite").Text);

                // After seeding, a register change does not overwrite the editor. The editor keeps
                // 20 and turns LightGreen.
                regs[1106] = 30;
                update();
                Assert.Equal(20, poll.Value);
                Assert.Equal(Color.LightGreen, poll.BackColor);
            }
        }

        [Fact]
        public void CompatibilityButtonCyclesOnlyAboveFirmware38()
        {
            using (var form = new Form1())
            {
                ushort[] regs = Priv.Get<ushort[]>(form, "mbRegs");
                bool[] ready = Priv.Get<bool[]>(form, "newConfigRegReady");
                ushort[] staged = Priv.Get<ushort[]>(form, "newConfigRegValue");
                var button = Priv.Get<Button>(form, "button6");
                // At firmware 38 and below, the button neither offers the downgrade nor stages
                // 1066.
                regs[200] = 38;
                Priv.Call(form, "UpdateRunningDisplays");
                Assert.NotEqual("GE Apollo VSD downgrade", button.Text);
                Priv.Click(form, "button6_Click");
                Assert.False(ready[1066]);

                regs[200] = 39;
                // Above 38, each click cycles 1066 as 0→2989→3499→0, and any other value restarts
                // at 2989. The flag is cleared after each step so the next click is seen on its
                // own.
                foreach (var step in new[] { new ushort[] { 0, 2989 }, new ushort[] { 2989, 3499 }, new ushort[] { 3499, 0 }, new ushort[] { 7, 2989 } })
                {
                    regs[1066] = step[0];
                    Priv.Click(form, "button6_Click");
                    Assert.True(ready[1066]);
                    Assert.Equal(step[1], staged[1066]);
                    ready[1066] = false;
                }
                regs[1066] = 3499;
                Priv.Call(form, "UpdateRunningDisplays");
                Assert.Equal("UPGRADE To ACE Registers", button.Text);
            }
        }

        [Fact]
        public void ClockWriteIsRetriedUntilBothWritesSucceed()
        {
            using (var form = new Form1())
            using (var link = new Link())
            {
                Priv.Click(form, "button7_Click");
                // With writes failing, the clock stays staged and register 95 stays 0.
                link.CorruptWrites = true;
                Assert.NotEqual(0, Run(form, link)[0]);
                Assert.True(Priv.Get<bool>(form, "newTimeReady"));
                Assert.Equal(0, link.Unit[95]);

                link.CorruptWrites = false;
                link.Sent.Clear();
                Assert.Equal(0, Run(form, link)[0]);
                // The six clock registers from 89 are written first, then the single write to 95,
                // and only then the poll read of 0..99.
                Assert.StartsWith("16:89/6 6:95/54321 3:0/100", link.Frames());
                Assert.False(Priv.Get<bool>(form, "newTimeReady"));
                Assert.Equal(DateTime.Now.Month, link.Unit[90]);
            }
        }

        [Fact]
        public void SerialNumberNeedsBothNumbersAndWritesAfterTheUnlock()
        {
            using (var form = new Form1())
            using (var link = new Link())
            {
                Priv.Get<TextBox>(form, "txtSRU2SNSet").Text = "12";
                // A non-numeric hardware version stages nothing. With both numbers valid, 12 is
                // staged and the box moves on to 13.
                Priv.Get<TextBox>(form, "txtHWVersionSet").Text = "x";
                Priv.Click(form, "button1_Click");
                Assert.False(Priv.Get<bool>(form, "newSRU2SNReady"));
                Priv.Get<TextBox>(form, "txtHWVersionSet").Text = "2";
                Priv.Click(form, "button1_Click");
                Assert.Equal("13", Priv.Get<TextBox>(form, "txtSRU2SNSet").Text);
                Run(form, link);
                // The write to 1061 goes ahead of the serial number (1000), the hardware version
                // (1062) and the clear of 1150.
                Assert.EndsWith("6:1061/48879 6:1000/12 6:1062/2 6:1150/0", link.Frames());
                Assert.False(Priv.Get<bool>(form, "newSRU2SNReady"));
            }
        }

        [Fact]
        public void AWrongUnitIdOrABadIdTextGivesPortError()
        {
            using (var rig = new Rig())
            {
                rig.C<TextBox>("txtId").Text = "2";
                Assert.True(Priv.Until(() => Priv.Get<ushort>(rig.Form, "commStatus") == 5));
                rig.Tick();
                Assert.Equal("PORT ERROR", rig.Text("txtStatus"));
                rig.C<TextBox>("txtId").Text = "1";
                rig.Polled();
                // 300 does not fit a one-byte unit id and also ends at status 5.
                rig.C<TextBox>("txtId").Text = "300";
                Assert.True(Priv.Until(() => Priv.Get<ushort>(rig.Form, "commStatus") == 5));
            }
        }

        [Fact]
        public void SerialDialogFillsFromThePortAndFallsBackOnClose()
        {
            var port = new SerialPort("COM2", 19200) { ReadTimeout = 1500 };
            using (var dialog = new SerialConfig(ref port, new System.Collections.Generic.List<string> { "COM1", "COM2" }))
            {
                dialog.Show();
                Assert.Equal("COM2", dialog.Controls["cmbPort"].Text);
                Assert.Equal("19200", dialog.Controls["cmbBaud"].Text);
                Assert.Equal("1500", dialog.Controls["txtTimeout"].Text);
                ((ComboBox)dialog.Controls["cmbPort"]).SelectedIndex = 0;
                ((ComboBox)dialog.Controls["cmbBaud"]).SelectedIndex = -1;
                // On Escape, the chosen port name is kept, but an unselected baud falls back to
                // 9600 and an unreadable timeout to 1000.
                dialog.Controls["txtTimeout"].Text = "soon";
                Priv.Call(dialog, "KeyPressed", dialog, new KeyEventArgs(Keys.Escape));
                Assert.Equal("COM1", port.PortName);
                Assert.Equal(9600, port.BaudRate);
                Assert.Equal(1000, port.ReadTimeout);
            }
            // Return keeps the port's own baud when the box is left alone, takes the typed timeout
            // and hides the dialog.
            port.BaudRate = 4800;
            using (var dialog = new SerialConfig(ref port, new System.Collections.Generic.List<string> { "COM1" }))
            {
                dialog.Show();
                dialog.Controls["txtTimeout"].Text = "250";
                Priv.Call(dialog, "KeyPressed", dialog, new KeyEventArgs(Keys.Return));
                Assert.False(dialog.Visible);
                Assert.Equal(4800, port.BaudRate);
                Assert.Equal(250, port.ReadTimeout);
            }
        }

        [Fact]
        public void EthernetDialogWritesBackOrFallsBackToTheDefaults()
        {
            var client = new TcpClient { ReceiveTimeout = 700 };
            var ip = new IPEndPoint(IPAddress.Loopback, 1502);
            using (var dialog = new EnetConfig(ref client, ref ip))
            {
                dialog.Show();
                Assert.Equal("127.0.0.1", dialog.Controls["txtAddress"].Text);
                Assert.Equal("1502", dialog.Controls["txtPort"].Text);
                Assert.Equal("700", dialog.Controls["txtTimeout"].Text);
                dialog.Controls["txtAddress"].Text = "10.1.2.3";
                dialog.Controls["txtPort"].Text = "502";
                dialog.Controls["txtTimeout"].Text = "800";
                // Return writes the address, port and timeout back through the ref arguments.
                Priv.Call(dialog, "KeyPressed", dialog, new KeyEventArgs(Keys.Return));
                Assert.Equal("10.1.2.3:502", ip.ToString());
                Assert.Equal(800, client.ReceiveTimeout);
            }
            using (var dialog = new EnetConfig(ref client, ref ip))
            {
                dialog.Show();
                // An unparsable address, a port above 65535 and a negative timeout are all
                // replaced on close by the defaults asserted below.
                dialog.Controls["txtAddress"].Text = "unit";
                dialog.Controls["txtPort"].Text = "99999";
                dialog.Controls["txtTimeout"].Text = "-5";
                dialog.Close();
                Assert.Equal("192.168.0.123:9764", ip.ToString());
                Assert.Equal(1000, client.ReceiveTimeout);
            }
            client.Close();
        }
    }
}
