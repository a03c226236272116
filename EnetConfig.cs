using System;
using System.Net;
using System.Net.Sockets;
using System.Windows.Forms;

namespace SRU2Config
{
    public partial class EnetConfig : Form
    {
        private TcpClient t;
        private IPEndPoint ip;

        /// <summary>
        /// Changes the caller's TcpClient timeout and IPEndPoint directly.
        /// </summary>
        public EnetConfig(ref TcpClient parentPort, ref IPEndPoint parentIp)
        {
            InitializeComponent();
            // Only references are kept, so edits change the caller's objects, but assigning a new
            // object to t or ip would not reach the caller.
            t = parentPort;
            ip = parentIp;
        }
        private void EnetConfig_Load(object sender, EventArgs e)
        {
            txtAddress.Text = ip.Address.ToString();
            txtPort.Text = ip.Port.ToString();
            txtTimeout.Text = t.ReceiveTimeout.ToString();
        }

        /// <summary>
        /// FormClosing also calls this, so every way of closing, Escape included, writes the
        /// control values back. A box that does not parse falls back to the program's default.
        /// </summary>
        private void ExitDialog()
        {
            try
            {
                ip.Address = IPAddress.Parse(txtAddress.Text);
            }
            catch
            {
                ip.Address = new IPAddress(new byte[] { 192, 168, 0, 123 });
            }
            try
            {
                // A port outside 0 to 65535 throws in the setter, so it also takes the fallback.
                ip.Port = int.Parse(txtPort.Text);
            }
            catch
            {
                ip.Port = 9764;
            }
            try
            {
                // A timeout below -1 throws in the setter and falls back as well.
                t.ReceiveTimeout = int.Parse(txtTimeout.Text);
            }
            catch
            {
                t.ReceiveTimeout = 1000;
            }
        }
        private void KeyPressed(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                ExitDialog();
                // Close raises FormClosing, which runs ExitDialog again with the same box values.
                this.Close();
            }
            if (e.KeyCode == Keys.Escape)
            {
                this.Close();
            }
        }
        private void EnetConfig_FormClosing(object sender, FormClosingEventArgs e)
        {
            ExitDialog();
        }

        private void button1_Click(object sender, EventArgs e)
        {
            ExitDialog();
            this.Close();
        }
    }
}
