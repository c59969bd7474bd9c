/*
 * Dialog that reads an IP address and port for a TCP/IP connection. Set accepts the input only if
 * both parse; it then stores them, switches the parent's connection type to TCP/IP and closes. Bad
 * input shows an error and keeps the dialog open.
 */
using System;
using System.Net;
using System.Windows.Forms;

namespace VFDWindowPRG_01 {
    public partial class TCPIP : Form {
        public VFDWindowPRG parent;
        public bool clickSet;

        public IPAddress ipAddress;
        public int portNumber;

        public TCPIP() {
            InitializeComponent();
            clickSet = false;
        }
        /// <summary>
        /// Button function for setting the TCP/IP communication
        /// </summary>
        private void btnSet_Click(object sender, EventArgs e) {
            IPAddress address;
            int port;
            // The port must lie between 1 and 65535, because MinPort (0) is excluded; "0" and
            // "70000" are both rejected.
            if (!IPAddress.TryParse(txtBoxIPAddress.Text, out address) ||
                !int.TryParse(txtBoxPort.Text, out port) ||
                port <= IPEndPoint.MinPort || port > IPEndPoint.MaxPort) {
                MessageBox.Show("Please check IP address and port number", "Error",
                    MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            ipAddress = address;
            portNumber = port;
            // parent must be assigned before Set is clicked, since it is dereferenced here.
            parent.connection = (int)VFDWindowPRG.connectionType.tcpip;
            clickSet = true;
            Close();
        }
        /// <summary>
        /// Button function for closing without setting
        /// </summary>
        private void btnClose_Click(object sender, EventArgs e) {
            clickSet = false;
            Close();
        }
    }
}
