using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace VFDWindowPRG_01.Tests {
    /// <summary>
    /// Answers the modal dialogs that a click opens, as the user would: a message box is read and
    /// confirmed (OK, or Yes where it asks); any other dialog goes to the next handler given to Then.
    /// Two timers, since a timer does not tick again while its own handler runs: one answers message
    /// boxes, also those that a dialog handler's click opens, the other runs the dialog handlers.
    /// </summary>
    sealed class Dialogs : IDisposable {
        /// <summary>
        /// Windows Forms timers tick in any message loop on this thread, a modal dialog's included.
        /// That is how handlers run while PerformClick is blocked.
        /// </summary>
        private readonly Timer messageTimer = new Timer { Interval = 20 };
        private readonly Timer dialogTimer = new Timer { Interval = 20 };
        private readonly Queue<Action<Form>> handlers = new Queue<Action<Form>>();
        public readonly List<string> Messages = new List<string>();

        public Dialogs() {
            messageTimer.Tick += (sender, e) => {
                // MessageBoxForm and msgbox_text are Mono's private names, so the text is read by
                // reflection.
                foreach (Form f in open().Where(f => f.GetType().Name == "MessageBoxForm")) {
                    Messages.Add((string)f.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(f));
                    // Yes is chosen where the box offers it, so confirmation questions go ahead.
                    f.DialogResult = f.Controls.OfType<Button>().Any(b => b.Text == "Yes") ? DialogResult.Yes : DialogResult.OK;
                }
            };
            dialogTimer.Tick += (sender, e) => {
                foreach (Form f in open().Where(f => f.GetType().Name != "MessageBoxForm")) {
                    if (handlers.Count > 0) {
                        handlers.Dequeue()(f);
                    }
                    else {
                        // Recording it lets a test that asserts on Messages fail rather than hang
                        // on the dialog.
                        Messages.Add("unexpected dialog: " + f.Text);
                        f.DialogResult = DialogResult.Cancel;
                    }
                }
            };
            messageTimer.Start();
            dialogTimer.Start();
        }

        private static List<Form> open() {
            // Only modal, visible forms are taken; the main form and modeless previews are left
            // alone.
            return Application.OpenForms.Cast<Form>().Where(f => f.Modal && f.Visible).ToList();
        }

        public Dialogs Then(Action<Form> handler) {
            handlers.Enqueue(handler);
            return this;
        }

        public void Dispose() {
            messageTimer.Dispose();
            dialogTimer.Dispose();
        }
    }

    /// <summary>
    /// The program as its user runs it: the main form, shown, and linked through its own TCP/IP dialog
    /// to a listener on 127.0.0.1 that stands where the display would be.
    /// </summary>
    sealed class Session : IDisposable {
        public readonly Dialogs Dialogs = new Dialogs();
        public readonly VFDWindowPRG Form = new VFDWindowPRG();
        private readonly TcpListener listener = new TcpListener(IPAddress.Loopback, 0);
        private readonly Socket display;

        public Session() {
            // Mono's file dialog stops at a warning box when its last folder and the desktop folder are both gone
            Directory.CreateDirectory(Environment.GetFolderPath(Environment.SpecialFolder.Desktop));
            Form.Show();
            // Started before the click, since the program connects during it. The connection waits
            // in the backlog until AcceptSocket below.
            listener.Start();
            string port = ((IPEndPoint)listener.LocalEndpoint).Port.ToString();
            Dialogs.Then(d => {
                Set(d, "txtBoxIPAddress", "127.0.0.1");
                Set(d, "txtBoxPort", port);
                Press(d, "btnSet");
            });
            Click("tCPIPCommunicationToolStripMenuItem");
            display = listener.AcceptSocket();
        }

        public T Get<T>(string name) {
            return Field<T>(Form, name);
        }

        /// <summary>
        /// clicks a button or menu item of the main form
        /// </summary>
        public void Click(string name) {
            object item = Field<object>(Form, name);
            if (item is Button) {
                ((Button)item).PerformClick();
            }
            else {
                ((ToolStripItem)item).PerformClick();
            }
        }

        /// <summary>
        /// the bytes that reached the display since the last call
        /// </summary>
        public byte[] Received() {
            List<byte> data = new List<byte>();
            byte[] buffer = new byte[65536];
            // Poll waits up to 100 ms for data. The loop ends once the link has been quiet that
            // long, or when the program closed it (readable with nothing available).
            while (display.Poll(100000, SelectMode.SelectRead) && display.Available > 0) {
                int count = display.Receive(buffer);
                data.AddRange(buffer.Take(count));
            }
            return data.ToArray();
        }

        /// <summary>
        /// the bytes that reached the display, checked against the newest View Code entry
        /// </summary>
        public byte[] Sent(string label) {
            byte[] data = Received();
            // Hex writes each byte as four digits after a space, so 0C becomes " 000C", as in
            // "PRT: 000C;".
            Assert.EndsWith("<<" + label + ">> PRT:" + Hex(data) + ";\n", Form.outputMsg);
            return data;
        }

        /// <summary>
        /// loads a bitmap through the Select Image button's file dialog
        /// </summary>
        public void LoadImage(Bitmap image, string menuOrButton = "btnImage") {
            string path = Path.Combine(Path.GetTempPath(), Guid.NewGuid() + ".bmp");
            image.Save(path, System.Drawing.Imaging.ImageFormat.Bmp);
            Dialogs.Then(FileName(path));
            Click(menuOrButton);
            File.Delete(path);
        }

        public void Dispose() {
            Dialogs.Dispose();
            display.Close();
            listener.Stop();
            // Disposing every open form, dialogs and previews included, leaves
            // Application.OpenForms empty for the next test.
            foreach (Form f in Application.OpenForms.Cast<Form>().ToList()) {
                f.Dispose();
            }
        }

        public static T Field<T>(object owner, string name) {
            // With these flags, private fields declared in a base class are not found.
            return (T)owner.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance).GetValue(owner);
        }

        /// <summary>
        /// fills a control of a dialog: text, a combo box's index, a check box or radio button, a number
        /// </summary>
        public static void Set(Form dialog, string name, object value) {
            object control = Field<object>(dialog, name);
            // CheckBox and RadioButton each declare Checked, but ButtonBase does not, so it is set
            // by reflection. An int picks a combo box entry by index; any other value is cast to
            // string and set as Text, as for the port name.
            if (control is ButtonBase) {
                control.GetType().GetProperty("Checked").SetValue(control, value);
            }
            else if (control is NumericUpDown) {
                ((NumericUpDown)control).Value = Convert.ToDecimal(value);
            }
            else if (control is ComboBox && value is int) {
                ((ComboBox)control).SelectedIndex = (int)value;
            }
            else {
                ((Control)control).Text = (string)value;
            }
        }

        public static void Press(Form dialog, string name) {
            Field<Button>(dialog, name).PerformClick();
        }

        /// <summary>
        /// a handler that types a path into a file dialog and accepts it
        /// </summary>
        public static Action<Form> FileName(string path) {
            return d => {
                // In Mono's file dialog, the editable drop-down is the file name box.
                d.Controls.OfType<ComboBox>().First(c => c.DropDownStyle == ComboBoxStyle.DropDown).Text = path;
                d.Controls.OfType<Button>().First(b => b.Text == "Open" || b.Text == "Save").PerformClick();
            };
        }

        public static string Hex(byte[] data) {
            return string.Concat(data.Select(b => " " + b.ToString("X4")));
        }

        public static byte[] Bytes(string hex) {
            // Empty entries are dropped, so doubled spaces in joined strings do no harm.
            return hex.Split(new[] { ' ' }, StringSplitOptions.RemoveEmptyEntries).Select(h => Convert.ToByte(h, 16)).ToArray();
        }
    }
}
