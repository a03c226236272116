using System;
using System.Collections.Generic;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using SRU2Config;
using SRU2Config.Stubs;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace SRU2Config.Tests
{
    /// <summary>Reaches private members by reflection.</summary>
    static class Priv
    {
        /// <summary>
        /// Public as well, so the helpers reach designer fields whatever their access.
        /// </summary>
        const BindingFlags All = BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public;

        public static T Get<T>(object o, string name)
        {
            // GetField on the runtime type does not see private fields of a base class.
            return (T)o.GetType().GetField(name, All).GetValue(o);
        }

        public static void Set(object o, string name, object value)
        {
            o.GetType().GetField(name, All).SetValue(o, value);
        }

        public static object Call(object o, string name, params object[] args)
        {
            try
            {
                // Single picks the one method with this name and number of parameters, and throws
                // if there are none or several.
                return o.GetType().GetMethods(All).Single(m => m.Name == name && m.GetParameters().Length == args.Length).Invoke(o, args);
            }
            catch (TargetInvocationException e)
            {
                // Unwrapped so a failing handler shows its own exception.
                throw e.InnerException;
            }
        }

        public static void Click(object o, string handler)
        {
            Call(o, handler, o, EventArgs.Empty);
        }

        /// <summary>
        /// Polls every 50 ms up to ms and checks at least once; it returns false on timeout so the
        /// caller's assert can say what was awaited.
        /// </summary>
        public static bool Until(Func<bool> condition, int ms = 15000)
        {
            DateTime end = DateTime.Now.AddMilliseconds(ms);
            while (!condition())
            {
                if (DateTime.Now > end) return false;
                Thread.Sleep(50);
            }
            return true;
        }

        /// <summary>
        /// Runs open, which shows a modal dialog, and acts on the dialog once it is up.
        /// </summary>
        public static void WithDialog(Action open, Action<Form> act)
        {
            // A Forms timer ticks on the UI thread and ShowDialog pumps messages, so the tick runs
            // while open() is blocked in the dialog.
            var timer = new System.Windows.Forms.Timer { Interval = 300 };
            timer.Tick += (s, e) =>
            {
                Form dialog = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.Modal);
                if (dialog != null)
                {
                    // Stopped first so that act runs only once.
                    timer.Stop();
                    act(dialog);
                }
            };
            timer.Start();
            open();
            timer.Dispose();
        }
    }

    /// <summary>
    /// Form1 as the program shows it, polling the unit's stand-in over Ethernet on 127.0.0.1.
    /// </summary>
    sealed class Rig : IDisposable
    {
        public readonly UnitStandIn Unit;
        public readonly Form1 Form = new Form1();

        /// <summary>
        /// Starts a stand-in on a free port with the register pairs given (address, value).
        /// </summary>
        public static UnitStandIn StartUnit(params int[] registers)
        {
            var unit = new UnitStandIn(0);
            // A trailing unpaired value is ignored, and values are cut to 16 bits.
            for (int i = 0; i + 1 < registers.Length; i += 2)
            {
                unit[registers[i]] = (ushort)registers[i + 1];
            }
            unit.Start();
            return unit;
        }

        public Rig(params int[] registers)
        {
            Unit = StartUnit(registers);
            Form.Show();
            // The form's pending endpoint is changed in place; then Ethernet is chosen and the
            // poller takes it up.
            IPEndPoint ip = Priv.Get<IPEndPoint>(Form, "newIpPort");
            ip.Address = IPAddress.Loopback;
            ip.Port = Unit.Port;
            C<RadioButton>("rbEthernet").Checked = true;
            Polled();
        }

        public T C<T>(string name)
        {
            return Priv.Get<T>(Form, name);
        }

        public string Text(string name)
        {
            return C<Control>(name).Text;
        }

        public uint Polls
        {
            get { return Priv.Get<uint>(Form, "mbEnetUpdates"); }
        }

        /// <summary>Waits for two more good polls, so one whole cycle has run since the call.</summary>
        public void Polled()
        {
            // Two polls, because the first may have started before the call.
            uint start = Polls;
            Assert.True(Priv.Until(() => Polls >= start + 2), "no good poll");
        }

        public void Tick()
        {
            Priv.Click(Form, "timer1_Tick");
        }

        public void Click(string button)
        {
            C<Button>(button).PerformClick();
        }

        public void Dispose()
        {
            Form.Close();
            Form.Dispose();
            // Gives the closed form's poller time to stop before its unit goes away.
            Thread.Sleep(300);
            Unit.Stop();
        }
    }

    /// <summary>
    /// A Modbus link to the stand-in over TCP, recording every frame written.
    /// </summary>
    sealed class Link : IDisposable
    {
        public readonly UnitStandIn Unit = new UnitStandIn(0);
        public readonly List<byte[]> Sent = new List<byte[]>();
        public readonly Modbus.WriteDelegate Writer;
        public readonly Modbus.ReaderDelegate Reader;
        /// <summary>Spoils the CRC of each function 16 frame, which the unit then ignores.</summary>
        public bool CorruptWrites;
        private readonly TcpClient client = new TcpClient();

        public Link()
        {
            Unit.Start();
            // A missing reply then ends as a read timeout rather than a hang.
            client.ReceiveTimeout = 500;
            client.Connect(IPAddress.Loopback, Unit.Port);
            NetworkStream stream = client.GetStream();
            Writer = (b, o, c) =>
            {
                // A copy, so spoiling the CRC leaves the sender's buffer alone; Sent holds the
                // same array, so it records the spoilt bytes.
                byte[] frame = b.Skip(o).Take(c).ToArray();
                Sent.Add(frame);
                // Flips the last byte, the high byte of the CRC.
                if (CorruptWrites && frame[1] == 16) frame[c - 1] ^= 0xFF;
                stream.Write(frame, 0, c);
            };
            Reader = stream.Read;
        }

        /// <summary>The (function, address, count) of each frame written.</summary>
        public string Frames()
        {
            // Each frame as function:address/count, for example 16:1000/3.
            return string.Join(" ", Sent.Select(f => f[1] + ":" + ((f[2] << 8) | f[3]) + "/" + ((f[4] << 8) | f[5])));
        }

        public void Dispose()
        {
            client.Close();
            Unit.Stop();
        }
    }
}
