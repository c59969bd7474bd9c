/*
 * Form with no logic of its own beyond building its designer controls.
 */
using System;
using System.Windows.Forms;

namespace VFDWindowPRG_01 {
    public partial class Help : Form {
        public Help() {
            InitializeComponent();
        }
    }
}
