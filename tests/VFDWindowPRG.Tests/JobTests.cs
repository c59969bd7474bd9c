/*
 * Drives the program end to end through its own windows. Most facts open a Session, fill controls
 * and dialogs by name, click buttons and menu items, then check the bytes sent on the link, the
 * outputMsg log, the messages shown and the state of controls. The start and exit facts instead
 * run the program's real Main on its own thread and act on it from timer ticks. Answers to dialogs
 * are queued with Dialogs.Then before the click that opens them, one handler per dialog, taken in
 * the order the dialogs appear. DefineWindow1 and SetAction wrap the two multi-field dialogs that
 * several facts share.
 */
using System;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Threading;
using System.Windows.Forms;
using Xunit;
using static VFDWindowPRG_01.Tests.Session;

namespace VFDWindowPRG_01.Tests {
    /// <summary>
    /// One test a job of ../shared/jobs.md, used as the user does.
    /// </summary>
    public class JobTests {
        /// <summary>
        /// runs the program's own Main on a thread of its own until it ends
        /// </summary>
        private static void RunMain(EventHandler onTick) {
            // Filled in by the worker thread and read only after Join, so a failure inside Main is
            // reported by this test instead of escaping on a thread the test framework does not
            // watch.
            Exception error = null;
            Thread thread = new Thread(() => {
                try {
                    // A Windows Forms timer raises Tick on the thread that created it, and only
                    // while that thread pumps messages. Creating it here, before Main starts, is
                    // what lets onTick reach the running program every 50 ms.
                    using (System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer { Interval = 50 }) {
                        timer.Tick += onTick;
                        timer.Start();
                        // Main is reached through the assembly's entry point, so the real start-up
                        // path runs. Anything it throws comes back wrapped by reflection and is
                        // caught below.
                        typeof(VFDWindowPRG).Assembly.EntryPoint.Invoke(null, null);
                    }
                }
                catch (Exception e) {
                    error = e;
                }
            });
            // Windows Forms needs a single-threaded apartment. A new thread would otherwise start
            // without one.
            thread.SetApartmentState(ApartmentState.STA);
            thread.Start();
            // Main must return within 30 seconds, which it does only once the onTick handler has
            // closed or exited the main window.
            Assert.True(thread.Join(TimeSpan.FromSeconds(30)), "the program did not end");
            Assert.Null(error);
        }

        /// <summary>
        /// Returns null until a main window is actually visible, so early ticks that fire while
        /// Main is still starting do nothing.
        /// </summary>
        private static VFDWindowPRG ShownMainForm() {
            return Application.OpenForms.OfType<VFDWindowPRG>().FirstOrDefault(f => f.Visible);
        }

        private static void DefineWindow1(Session s) {
            // The handler is queued before the click because the click opens the window dialog;
            // the handler sets window 1 to X 8, width 128 and the first Y and height entries, then
            // presses Set.
            s.Dialogs.Then(d => {
                Set(d, "txtBoxWin1TopX", "8");
                Set(d, "cmbBoxWin1TopY", 1);
                Set(d, "txtBoxWin1Width", "128");
                Set(d, "cmbBoxWin1Height", 1);
                Press(d, "btnSet");
            });
            s.Click("btnWindow");
        }

        private static void SetAction(Session s, bool scroll, bool horizontal, int speed, bool continuous) {
            // The two radio buttons are exclusive, so setting one to true picks the scroll
            // direction. The speed and the continuous flag are set on the same dialog before Set
            // is pressed.
            s.Dialogs.Then(d => {
                Set(d, "chkBoxScroll", scroll);
                Set(d, horizontal ? "rdoBtnHorizontal" : "rdoBtnVertical", true);
                Set(d, "numUpDownSpeed", speed);
                Set(d, "chkBoxContinuous", continuous);
                Press(d, "btnSet");
            });
            s.Click("btnAction");
        }

        [Fact]
        public void Start_OpensTheMainWindowWithItsDefaults() {
            // Stays null until the first tick that finds the window. That tick records the title
            // and default selections and closes the window, and the null check stops any later
            // tick from reading a closed form.
            string seen = null;
            RunMain((sender, e) => {
                VFDWindowPRG main = ShownMainForm();
                if (main != null && seen == null) {
                    seen = string.Join("|", main.Text, Field<ComboBox>(main, "cmbVFDType").Text, Field<ComboBox>(main, "cmbInterFont").Text,
                        Field<ComboBox>(main, "cmbBoxFontSize").Text, Field<RadioButton>(main, "rdoBtnBase").Checked);
                    main.Close();
                }
            });
            // The recorded values appear in this order: title, display type, international font,
            // font size, and whether the base window radio button is checked.
            Assert.Equal("Screen Layout Tool|512x32|US English|6x8|True", seen);
        }

        [Fact]
        public void SendText_PutsTheTextOnTheDisplay() {
            using (Session s = new Session()) {
                s.Get<TextBox>("txtBox").Text = "Hello";
                s.Click("btnSendText");
                Assert.Equal(Bytes("48 65 6C 6C 6F"), s.Sent("Send"));
            }
        }

        [Fact]
        public void InternationalFont_SendsTheSetAndMapsTheText() {
            using (Session s = new Session()) {
                // Choosing a font from the list is enough to send its command; no button press is
                // needed.
                s.Get<ComboBox>("cmbInterFont").SelectedIndex = 2; // German
                Assert.Equal(Bytes("1B 52 02 1F 28 67 02 00"), s.Sent("Languange "));
                s.Get<TextBox>("txtBox").Text = "Größe";
                s.Click("btnSendText");
                // The two non-ASCII letters in "Größe" each become a single byte, so five
                // characters give five bytes.
                Assert.Equal(Bytes("47 72 7C 7E 65"), s.Sent("Send"));
            }
        }

        [Fact]
        public void FontSize_SendsTheFontSizeCommand() {
            using (Session s = new Session()) {
                s.Get<ComboBox>("cmbBoxFontSize").SelectedIndex = 3; // 16x32
                Assert.Equal(Bytes("1F 28 67 01 04"), s.Sent("FONT SIZE"));
            }
        }

        [Fact]
        public void DisplayType_384LimitsTheImageWidth() {
            using (Session s = new Session()) {
                // Choosing the device from the menu also updates the display-type box, which the
                // next line checks.
                s.Click("device384X32ToolStripMenuItem"); // Tool > Device > 384X32
                Assert.Equal("384x32", s.Get<ComboBox>("cmbVFDType").Text);
                // A 400-pixel-wide image is wider than 384, so it is refused with a message and
                // the preview stays hidden.
                s.LoadImage(new Bitmap(400, 8));
                Assert.Contains("The image data size must be equal or less than your VFD size", s.Dialogs.Messages);
                Assert.False(s.Get<DispImage>("_displayImage").Visible);
            }
        }

        [Fact]
        public void Window_SendsTheDefinitionsAndEnablesTheirButtons() {
            using (Session s = new Session()) {
                DefineWindow1(s);
                // Defining only window 1 enables its own radio button and the clear button, but
                // leaves window 2 disabled.
                Assert.Equal(Bytes("1F 28 77 02 01 01 08 00 01 00 80 00 02 00"), s.Sent("Window 1"));
                Assert.True(s.Get<RadioButton>("rdoBtnWin1").Enabled);
                Assert.False(s.Get<RadioButton>("rdoBtnWin2").Enabled);
                Assert.True(s.Get<Button>("btnWindowClear").Enabled);
            }
        }

        [Fact]
        public void WindowSelection_SendsTheCurrentWindow() {
            using (Session s = new Session()) {
                DefineWindow1(s);
                // Taking what was already received, and dropping it, clears the traffic from the
                // window definition before the selection is checked.
                s.Received();
                s.Get<RadioButton>("rdoBtnWin1").PerformClick();
                Assert.Equal(Bytes("1F 28 77 01 01"), s.Sent("Set Window 1"));
            }
        }

        [Fact]
        public void WindowClear_CancelsAllFourWindowsAfterAsking() {
            using (Session s = new Session()) {
                DefineWindow1(s);
                s.Received();
                s.Click("btnWindowClear");
                // The confirmation dialog has no queued handler, so it takes the session's default
                // answer, and the clear goes ahead.
                Assert.Contains("Do you really clear all Window data?", s.Dialogs.Messages);
                // One command goes out for each of the four windows, each with all-zero settings.
                // Afterwards the window controls are disabled again.
                Assert.Equal(Bytes("1F 28 77 02 01 00 00 00 00 00 00 00 00 00 1F 28 77 02 02 00 00 00 00 00 00 00 00 00" +
                    " 1F 28 77 02 03 00 00 00 00 00 00 00 00 00 1F 28 77 02 04 00 00 00 00 00 00 00 00 00"), s.Received());
                Assert.False(s.Get<RadioButton>("rdoBtnWin1").Enabled);
                Assert.False(s.Get<Button>("btnWindowClear").Enabled);
            }
        }

        [Fact]
        public void ClearDisplay_SendsTheClearCommand() {
            using (Session s = new Session()) {
                s.Click("btnClearDisplay");
                Assert.Equal(Bytes("0C"), s.Sent("Clear Base Window"));
            }
        }

        [Fact]
        public void SelectImage_LoadsAndPreviewsTheBitmap() {
            using (Session s = new Session()) {
                s.LoadImage(new Bitmap(100, 16));
                DispImage preview = s.Get<DispImage>("_displayImage");
                Assert.True(preview.Visible);
                Assert.True(preview.ImageLoaded);
                Assert.Equal(new Size(100, 16), Field<PictureBox>(preview, "picBoxImage").Image.Size);
            }
        }

        [Fact]
        public void PreviewImage_ShowsTheImageAgainAfterItWasClosed() {
            using (Session s = new Session()) {
                s.LoadImage(new Bitmap(100, 16), "imageLoadToolStripMenuItem");
                DispImage preview = s.Get<DispImage>("_displayImage");
                preview.Close();
                Assert.False(preview.Visible);
                s.Click("btnPreviewImage");
                Assert.True(preview.Visible);
            }
        }

        [Fact]
        public void SendImage_SendsColumnBytesWithFFDoubledOnTheLink() {
            using (Session s = new Session()) {
                // The Cancel answer is for the file chooser that opens when no image has been
                // loaded, so the first click only shows the message and nothing reaches the link.
                s.Dialogs.Then(d => d.DialogResult = DialogResult.Cancel); // no image loaded, none chosen: nothing sent
                s.Click("btnSendImage");
                Assert.Equal(new[] { "Please select an image first!" }, s.Dialogs.Messages);
                Assert.Empty(s.Received());
                // A white 2x16 bitmap gives two columns of two bytes each. Only the black pixels
                // set below become 1 bits, top row in the highest bit.
                Bitmap image = new Bitmap(2, 16);
                using (Graphics g = Graphics.FromImage(image)) {
                    g.Clear(Color.White);
                }
                for (int y = 0; y < 8; y++) {
                    image.SetPixel(0, y, Color.Black); // column 0, rows 0-7: FF
                }
                image.SetPixel(0, 15, Color.Black);    // column 0, rows 8-15: 01
                image.SetPixel(1, 8, Color.Black);     // column 1, rows 8-15: 80
                s.LoadImage(image);
                s.Click("btnSendImage");
                // On the link the FF data byte is sent twice. The log on the next line shows it
                // only once, so the doubling is applied to the link alone.
                Assert.Equal(Bytes("0C 1F 24 00 00 00 00 1F 28 66 11 02 00 02 00 01 FF FF 01 00 80"), s.Received());
                Assert.EndsWith("<<Image send>> PRT:" + Hex(Bytes("0C 1F 24 00 00 00 00 1F 28 66 11 02 00 02 00 01 FF 01 00 80")) + ";\n",
                    s.Form.outputMsg);
            }
        }

        [Fact]
        public void Action_SetsHorizontalScrollAndPadsTheText() {
            using (Session s = new Session()) {
                SetAction(s, true, true, 5, true);
                // The action settings are sent as soon as Set is pressed in the dialog.
                Assert.Equal(Bytes("1F 03 1F 73 05 1F 28 61 10 04 00 00 02 05"), s.Sent("Horizontal Scroll"));
                s.Get<TextBox>("txtBox").Text = "AB";
                s.Click("btnSendText");
                // With horizontal scrolling on, "AB" is followed by (512 - 12) / 6 = 83 spaces.
                Assert.Equal(Bytes("41 42").Concat(Enumerable.Repeat((byte)0x20, (512 - 12) / 6)).ToArray(), s.Sent("Send"));
            }
        }

        [Fact]
        public void ViewCode_ListsTheCommandsSentSoFar() {
            using (Session s = new Session()) {
                s.Click("btnClearDisplay");
                s.Click("btnCode");
                ByteData code = s.Get<ByteData>("_dispByteData");
                TextBox list = Field<TextBox>(code, "txtBoxData");
                Assert.True(code.Visible);
                // Each log entry ends with a newline, so one entry splits into the entry plus an
                // empty last line. After the second clear, there are two entries plus the empty
                // line, giving the 3 lines checked below.
                Assert.Equal(new[] { "<<Clear Base Window>> PRT: 000C;", "" }, list.Lines);
                // Closing the byte view does not discard it; the same object is shown again by the
                // next click on the code button.
                code.Close();
                s.Click("btnClearDisplay");
                s.Click("btnCode");
                Assert.True(code.Visible);
                Assert.Equal(3, list.Lines.Length);
            }
        }

        [Fact]
        public void Reset_RestoresTheFontBoxesClearsTheLogAndQueuesInitialize() {
            using (Session s = new Session()) {
                s.Get<ComboBox>("cmbInterFont").SelectedIndex = 2;
                s.Get<ComboBox>("cmbBoxFontSize").SelectedIndex = 2;
                // After Reset both font boxes are back at index 0 and the log is empty. The
                // initialize command is not sent yet.
                s.Click("btnReset");
                Assert.Equal(0, s.Get<ComboBox>("cmbInterFont").SelectedIndex);
                Assert.Equal(0, s.Get<ComboBox>("cmbBoxFontSize").SelectedIndex);
                Assert.Equal("", s.Form.outputMsg);
                s.Received();
                s.Click("btnClearDisplay");
                // The initialize bytes go out in front of the next command and are logged under
                // that command's label.
                Assert.Equal(Bytes("1B 40 0C"), s.Received());
                Assert.Equal("<<Clear Base Window>> PRT: 001B 0040 000C;\n", s.Form.outputMsg);
            }
        }

        [Fact]
        public void SaveSaveAsAndOpen_WriteTheLayoutAndReadItBack() {
            // A fresh GUID name keeps this file apart from any other file in the temp folder.
            string path = Path.Combine(Path.GetTempPath(), Guid.NewGuid() + ".txt");
            using (Session s = new Session()) {
                SetAction(s, true, true, 5, true);
                s.Get<ComboBox>("cmbBoxFontSize").SelectedIndex = 2;
                s.Get<TextBox>("txtBox").Text = "Hello";
                // Answers the save-as dialog with the temp path, so the first save writes there.
                s.Dialogs.Then(FileName(path));
                s.Click("saveAsToolStripMenuItem");
                Assert.Equal("VFDWindowPRG Ver. 1.0", File.ReadLines(path).First());
                s.Get<TextBox>("txtBox").Text = "Hello again";
                s.Click("saveToolStripMenuItem"); // saved once: no dialog
            }
            // A second Session starts from defaults, so every value checked here can only have
            // come from the file.
            using (Session s = new Session()) {
                s.Dialogs.Then(FileName(path));
                s.Click("openToolStripMenuItem");
                Assert.Equal("Hello again", s.Get<TextBox>("txtBox").Text);
                Assert.Equal(2, s.Get<ComboBox>("cmbBoxFontSize").SelectedIndex);
                Action action = s.Get<Action>("_actionVFD");
                Assert.True(Field<CheckBox>(action, "chkBoxScroll").Checked);
                Assert.Equal(5m, Field<NumericUpDown>(action, "numUpDownSpeed").Value);
                Assert.True(action.HorizontalScrollOn);
                // No message was shown while opening, so the saved file was read back without
                // complaint.
                Assert.Empty(s.Dialogs.Messages);
            }
            File.Delete(path);
        }

        [Fact]
        public void SerialCommunication_SettingsAreUsedBySendData() {
            using (Session s = new Session()) {
                s.Dialogs.Then(d => {
                    // The port path does not exist, so opening the port fails at the first send.
                    // The settings from the dialog are still on the port object checked below.
                    Set(d, "cmbBoxPortName", "/nonexistent/vfd");
                    Set(d, "cmbBoxBaudRate", 1);   // 9600
                    Set(d, "cmbBoxParity", 2);     // Even
                    Set(d, "cmbBoxDataBit", 0);    // 7
                    Set(d, "cmbBoxStopBit", 2);    // Two
                    Set(d, "cmbBoxHandShake", 1);  // XOnXOff
                    Press(d, "btnSet");
                });
                s.Click("serialCommunicationToolStripMenuItem");
                Assert.Equal("Serial", s.Get<Label>("lblConnection").Text);
                s.Click("btnClearDisplay");
                // The only message is the failure to open the port; nothing else is shown.
                Assert.Equal(new[] { "Port cannot be opened." }, s.Dialogs.Messages);
                System.IO.Ports.SerialPort port = s.Get<System.IO.Ports.SerialPort>("_serialPort");
                Assert.Equal("/nonexistent/vfd 9600 Even 7 Two XOnXOff",
                    string.Join(" ", port.PortName, port.BaudRate, port.Parity, port.DataBits, port.StopBits, port.Handshake));
            }
        }

        [Fact]
        public void TcpIpCommunication_RejectsBadInputAndFallsBackToSerialWhenRefused() {
            using (Session s = new Session()) {
                // The program starts set to TCP/IP.
                Assert.Equal("TCP/IP", s.Get<Label>("lblConnection").Text);
                // Binding to port 0 gets a free port from the system. Stopping the listener then
                // leaves that port closed, so a connection to it is refused.
                TcpListener closed = new TcpListener(IPAddress.Loopback, 0);
                closed.Start();
                string port = ((IPEndPoint)closed.LocalEndpoint).Port.ToString();
                closed.Stop();
                s.Dialogs.Then(d => {
                    Set(d, "txtBoxIPAddress", "127.0.0.1");
                    // 70000 is above 65535, the highest TCP port, so the first Set is rejected and
                    // the dialog comes back for the second handler.
                    Set(d, "txtBoxPort", "70000");
                    Press(d, "btnSet");
                }).Then(d => {
                    Set(d, "txtBoxPort", port);
                    Press(d, "btnSet");
                });
                s.Click("tCPIPCommunicationToolStripMenuItem");
                Assert.Equal(new[] { "Please check IP address and port number", "The connection failed because the host is occupied" },
                    s.Dialogs.Messages);
                // After the refused connection the program switches itself to serial.
                Assert.Equal((int)VFDWindowPRG.connectionType.serial, s.Form.connection);
            }
        }

        [Fact]
        public void CopyCutPaste_WorkOnTheFocusedTextBox() {
            using (Session s = new Session()) {
                TextBox box = s.Get<TextBox>("txtBox");
                box.Text = "Hello";
                // Copy, cut and paste act on the focused box, so the box is made the active
                // control first.
                s.Form.ActiveControl = box;
                box.SelectAll();
                s.Click("copyToolStripMenuItem");
                s.Click("pasteToolStripMenuItem");
                Assert.Equal("Hello", box.Text);
                box.SelectAll();
                s.Click("cutToolStripMenuItem");
                Assert.Equal("", box.Text);
                s.Click("pasteToolStripMenuItem");
                // Cut left "Hello" on the clipboard, so pasting twice into the emptied box gives
                // it twice.
                s.Click("pasteToolStripMenuItem");
                Assert.Equal("HelloHello", box.Text);
            }
        }

        [Fact]
        public void UserManual_HandsInstructionHtmlToTheDesktopsOpener() {
            string bin = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString());
            string opened = Path.Combine(bin, "opened");
            Directory.CreateDirectory(bin);
            // A script named xdg-open is put in a new folder placed first on PATH. It writes the
            // full path of the file it is asked to open into "opened", so the test can see what
            // the program handed to the desktop's opener.
            File.WriteAllText(Path.Combine(bin, "xdg-open"), "#!/bin/sh\necho \"$PWD/$1\" > " + opened + "\n");
            System.Diagnostics.Process.Start("chmod", "+x " + Path.Combine(bin, "xdg-open")).WaitForExit();
            string path = Environment.GetEnvironmentVariable("PATH");
            Environment.SetEnvironmentVariable("PATH", bin + ":" + path);
            try {
                using (Session s = new Session()) {
                    s.Click("userManualToolStripMenuItem");
                    // The opener may run as a separate process, so the test waits up to 50 x 100
                    // ms = 5 seconds for its output to appear.
                    for (int i = 0; i < 50 && !File.Exists(opened); i++) {
                        Thread.Sleep(100);
                    }
                    string file = File.ReadAllText(opened).Trim();
                    Assert.EndsWith("/instruction.html", file);
                    Assert.Contains("User Manual", File.ReadAllText(file));
                }
            }
            finally {
                // PATH is restored and the folder removed even if an assertion above fails.
                Environment.SetEnvironmentVariable("PATH", path);
                Directory.Delete(bin, true);
            }
        }

        [Fact]
        public void About_ShowsNameVersionAndCopyright() {
            using (Session s = new Session()) {
                string seen = null;
                s.Dialogs.Then(d => {
                    // The label texts are sorted before joining, so the check does not depend on
                    // the order of the dialog's controls.
                    seen = string.Join("|", d.Controls.OfType<Label>().Select(l => l.Text).OrderBy(t => t));
                    Press(d, "btnOK");
                });
                s.Click("aboutVFDWindowPRGToolStripMenuItem");
                Assert.Equal("Copyright (C) 2014 Quaretia Co., Inc. All rights reserved.|Screen Layout Tool|Ver. 1.0", seen);
                // After OK is pressed, the about dialog is no longer visible.
                Assert.False(s.Get<Help>("_help").Visible);
            }
        }

        [Fact]
        public void Exit_EndsTheProgram() {
            // Set on the first tick that finds the window, so Exit is clicked only once even
            // though the timer keeps ticking while Main shuts down.
            bool clicked = false;
            RunMain((sender, e) => {
                VFDWindowPRG main = ShownMainForm();
                if (main != null && !clicked) {
                    clicked = true;
                    Field<ToolStripMenuItem>(main, "exitToolStripMenuItem").PerformClick();
                }
            });
            Assert.True(clicked);
        }
    }
}
