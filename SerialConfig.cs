/*
 * Edits the port name, baud rate and read timeout of a SerialPort owned by the caller, writing
 * them straight into that object. Load fills the controls from the port's current settings. Every
 * way of closing the dialog passes through FormClosing, which copies the controls back, so Enter,
 * OK and Escape all apply the choices.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.IO.Ports;

namespace SRU2Config
{
    public partial class SerialConfig : Form
    {
        private SerialPort s;
        private List<string> ports;

        public SerialConfig(ref SerialPort parentPort, List<string> portList)
        {
            InitializeComponent();
            s = parentPort;
            ports = portList;
        }
        private void SerialConfig_Load(object sender, EventArgs e)
        {
            int i;

            for (i = 0; i < ports.Count; i++)
            {
                cmbPort.Items.Add(ports[i]);
            }
            cmbPort.SelectedIndex = 0;
            for (i = 0; i < ports.Count; i++)
            {
                // When several entries match the current name, the last one stays selected.
                if (ports[i].Equals(s.PortName.ToString()))
                {
                    cmbPort.SelectedIndex = i;
                }
            }
            // A rate not in the list leaves no item selected, and ExitDialog then falls back to
            // 9600.
            cmbBaud.SelectedItem = s.BaudRate.ToString();
            txtTimeout.Text = s.ReadTimeout.ToString();
        }

        private void ExitDialog()
        {
            if (cmbPort.SelectedItem == null)
            {
                s.PortName = "COM1";
            }
            else
            {
                s.PortName = cmbPort.SelectedItem.ToString();
            }
            try
            {
                // A null selection throws here too, so it also ends in 9600.
                s.BaudRate = int.Parse(cmbBaud.SelectedItem.ToString());
            }
            catch
            {
                s.BaudRate = 9600;
            }
            try
            {
                s.ReadTimeout = int.Parse(txtTimeout.Text);
            }
            catch
            {
                s.ReadTimeout = 1000;
            }
        }
        private void KeyPressed(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                // Close raises FormClosing, which runs ExitDialog a second time with the same
                // values.
                ExitDialog();
                this.Close();
            }
            if (e.KeyCode == Keys.Escape)
            {
                this.Close();
            }
        }
        private void SerialConfig_FormClosing(object sender, FormClosingEventArgs e)
        {
            ExitDialog();
        }
        private void label6_Click(object sender, EventArgs e)
        {

        }

        private void button1_Click(object sender, EventArgs e)
        {
            ExitDialog();
            this.Close();
        }
    }
}
