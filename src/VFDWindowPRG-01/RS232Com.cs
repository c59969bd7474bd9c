/*
 * Dialog for choosing serial-port settings, kept as the plain text of its combo boxes. The
 * constructor lists the ports found on the machine, preselects default values and stores them at
 * once. Set copies the current choices into the public fields and sets clickSet before closing.
 * Close leaves the fields unchanged, so the caller should check clickSet after the dialog closes.
 */
using System;
using System.IO.Ports;
using System.Windows.Forms;

namespace VFDWindowPRG_01 {
    public partial class RS232Com : Form {
        public VFDWindowPRG parent;
        public bool clickSet;

        public string PortName;
        public string BaudRateSet;
        public string ParityBit;
        public string DataBit;
        public string StopBit;
        public string HandShake;

        public RS232Com() {
            InitializeComponent();
            cmbBoxPortName.Items.AddRange(SerialPort.GetPortNames());
            // With no ports found, nothing is selected and the box's own text is what gets stored.
            if (cmbBoxPortName.Items.Count > 0) { // the first port found
                cmbBoxPortName.SelectedIndex = 0;
            }
            cmbBoxBaudRate.SelectedItem = "38400";
            cmbBoxParity.SelectedItem = "None";
            cmbBoxDataBit.SelectedItem = "8";
            cmbBoxStopBit.SelectedItem = "One";
            cmbBoxHandShake.SelectedItem = "None";
            // Storing here means the public fields already hold the defaults if the user never
            // clicks Set.
            storeSetting();
            clickSet = false;
        }
        /// <summary>
        /// keep the settings chosen in the boxes for SendData
        /// </summary>
        private void storeSetting() {
            PortName = cmbBoxPortName.Text;
            BaudRateSet = cmbBoxBaudRate.Text;
            ParityBit = cmbBoxParity.Text;
            DataBit = cmbBoxDataBit.Text;
            StopBit = cmbBoxStopBit.Text;
            HandShake = cmbBoxHandShake.Text;
        }
        /// <summary>
        /// Button function for setting the serial communication
        /// </summary>
        private void btnSet_Click(object sender, EventArgs e) {
            storeSetting();
            clickSet = true;
            Close();
        }
        /// <summary>
        /// Button function for closing without setting
        /// </summary>
        private void btnClose_Click(object sender, EventArgs e) {
            // The fields keep the values from the last Set, or the defaults if Set was never
            // clicked.
            clickSet = false;
            Close();
        }
    }
}
