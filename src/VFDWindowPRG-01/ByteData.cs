using System;
using System.Windows.Forms;

namespace VFDWindowPRG_01 {
    public partial class ByteData : Form {
        public VFDWindowPRG parent;

        public ByteData() {
            InitializeComponent();
        }
        /// <summary>
        /// show the commands sent so far, one a line
        /// </summary>
        /// <param name="data">outputMsg of the main form</param>
        public void LoadData(string data) {
            txtBoxData.Text = data.Replace("\n", Environment.NewLine);
        }
        /// <summary>
        /// hide instead of closing, so that the form can be shown again
        /// </summary>
        protected override void OnFormClosing(FormClosingEventArgs e) {
            if (e.CloseReason == CloseReason.UserClosing) {
                e.Cancel = true;
                Hide();
            }
            base.OnFormClosing(e);
        }
    }
}
