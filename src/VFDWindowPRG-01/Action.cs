using System;
using System.Windows.Forms;

namespace VFDWindowPRG_01 {
    public partial class Action : Form {
        public bool clickSet;

        private bool continuousScroll;

        public bool SetScroll { get; private set; }
        public bool ScrollType { get; private set; } // true: horizontal, false: vertical
        public byte ScrollSpeed { get; private set; }
        public bool HorizontalScrollOn { // continuous horizontal scroll
            get { return SetScroll && ScrollType && continuousScroll; }
        }

        public Action() {
            InitializeComponent();
            storeSetting();
            clickSet = false;
        }
        /// <summary>
        /// keep the settings chosen in the dialog
        /// </summary>
        private void storeSetting() {
            SetScroll = chkBoxScroll.Checked;
            ScrollType = rdoBtnHorizontal.Checked;
            ScrollSpeed = (byte)numUpDownSpeed.Value;
            continuousScroll = chkBoxContinuous.Checked;
        }
        /// <summary>
        /// return the settings as one line for the layout file
        /// </summary>
        public string retGUIData() {
            return SetScroll + "," + ScrollType + "," + ScrollSpeed + "," + continuousScroll;
        }
        /// <summary>
        /// put a line of retGUIData back into the dialog
        /// </summary>
        /// <param name="dataInput">saved settings</param>
        public void setData(string dataInput) {
            string[] split = dataInput.Split(new char[] { ',' });
            chkBoxScroll.Checked = Convert.ToBoolean(split[0]);
            rdoBtnHorizontal.Checked = Convert.ToBoolean(split[1]);
            rdoBtnVertical.Checked = !rdoBtnHorizontal.Checked;
            numUpDownSpeed.Value = Convert.ToByte(split[2]);
            chkBoxContinuous.Checked = Convert.ToBoolean(split[3]);
            storeSetting();
        }
        /// <summary>
        /// Button function for setting the action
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
            clickSet = false;
            Close();
        }
    }
}
