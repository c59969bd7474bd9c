/*
 * Tests the GU3000 command builder directly, and the VFDWindowPRG form as a user drives it through
 * Session. Session shows the form, links it over TCP to a loopback listener, answers modal dialogs
 * with handlers queued by Dialogs.Then, and reads back the bytes that reached the listener. A
 * handler must be queued before the click that opens its dialog, because the click does not return
 * until that dialog is answered. Handlers run in the order they were queued, one per dialog.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;
using static VFDWindowPRG_01.Tests.Session;

namespace VFDWindowPRG_01.Tests {
    /// <summary>
    /// The rules, branches and error paths that the jobs rest on.
    /// </summary>
    public class RuleTests {
        [Fact]
        public void GU3000_BuildsTheDisplaysCommandBytes() {
            // Each case pairs an action on a GU3000 with the bytes expected from it, written as
            // spaced hex.
            var cases = new (System.Action<GU3000> call, string bytes)[] {
                (c => c.INIT_DISP(), "1B 40"),
                (c => c.DISPLAY_CLEAR(), "0C"),
                (c => c.CURSOR_SET(0x0102, 3), "1F 24 02 01 03 00"),
                (c => c.CURRENT_WINDOW(4), "1F 28 77 01 04"),
                (c => c.WINDOW_DEF_CANCEL(2, 1, 300, 2, 0x0180, 1), "1F 28 77 02 02 01 2C 01 02 00 80 01 01 00"),
                (c => c.FONT_SIZE(3), "1F 28 67 01 03"),
                (c => c.INTER_CHAR_SET(13), "1B 52 0D"),
                (c => c.CHARACTER_TABLE_TYPE(5), "1B 74 05"),
                (c => c.TWO_BYTE_CHAR_MODE(1), "1F 28 67 02 01"),
                (c => c.TWO_BYTE_CHAR_TYPE(3), "1F 28 67 0F 03"),
                (c => c.OVER_WRITE_MODE(), "1F 01"),
                (c => c.VER_SCROLL_MODE(), "1F 02"),
                (c => c.HOR_SCROLL_MODE(), "1F 03"),
                (c => { c.DispXDots = 384; c.DispYDots = 32; c.HOR_SCROLL_SEPEED(0x1F); c.HOR_SCROLL_MODE_ON(); },
                    "1F 73 1F 1F 28 61 10 04 00 80 01 1F"),
                (c => c.REALTIME_IMAGE_DISP(2, 1, new byte[] { 0xAA, 0x55, 0x99 }), "1F 28 66 11 02 00 01 00 01 AA 55"),
            };
            foreach (var command in cases) {
                // A fresh instance per case keeps one case's bytes from carrying into the next.
                GU3000 gu = new GU3000();
                command.call(gu);
                // BitConverter.ToString joins bytes with dashes, for example "1B-40", so the
                // dashes are swapped for spaces to match the expected strings.
                Assert.Equal(command.bytes, BitConverter.ToString(gu.RET_DATA()).Replace('-', ' '));
            }
        }

        /// <summary>
        /// Each row gives a converter method's name, the text to convert, and the bytes expected
        /// for it.
        /// </summary>
        [Theory]
        [InlineData("ConvertStrToByte", "A£é", "41 9C 82")]
        [InlineData("ConvertStrToFRAByte", "à°çé@", "40 5B 5C 7B 40")]
        [InlineData("ConvertStrToDEUByte", "§ÄÖÜäöüß", "40 5B 5C 5D 7B 7C 7D 7E")]
        [InlineData("ConvertStrToDNKByte", "ÆØÅæøåÉ", "5B 5C 5D 7B 7C 7D 90")]
        [InlineData("ConvertStrToSWEByte", "¤ÉÄÖÅÜéäöåü", "24 40 5B 5C 5D 5E 60 7B 7C 7D 7E")]
        [InlineData("ConvertStrToITAByte", "°éùàòèì", "5B 5D 60 7B 7C 7D 7E")]
        [InlineData("ConvertStrToESPByte", "₧¡Ñ¿¨ñá", "23 5B 5C 5D 7B 7C A0")]
        [InlineData("ConvertStrToNORByte", "¤ÉÆØÅÜéæøåü", "24 40 5B 5C 5D 5E 60 7B 7C 7D 7E")]
        [InlineData("ConvertStrToJPNByte", "日本", "93 FA 96 7B")]
        [InlineData("ConvertStrToKORByte", "한", "C7 D1")]
        [InlineData("ConvertStrToCHN1Byte", "中文", "D6 D0 CE C4")]
        [InlineData("ConvertStrToCHN2Byte", "中文", "A4 A4 A4 E5")]
        public void GU3000_ConvertsTextToEachLanguagesCodes(string converter, string text, string bytes) {
            // The converter is looked up by name and called with the text as its one argument. A
            // misspelt name makes GetMethod return null, and the test then fails at Invoke.
            byte[] converted = (byte[])typeof(GU3000).GetMethod(converter).Invoke(new GU3000(), new object[] { text });
            Assert.Equal(bytes, BitConverter.ToString(converted).Replace('-', ' '));
        }

        /// <summary>
        /// windows given as "TopX,TopY index,Width,Height index"
        /// </summary>
        [Theory]
        [InlineData("500,0,20,0", "0,0,0,0", "Please check Window 1 width\n")]
        [InlineData("0,3,100,1", "0,0,0,0", "Please check Window 1 height setting\n")]
        [InlineData("0,0,abc,0", "0,0,0,0", "Please check Window 1 width setting\n")]
        [InlineData("0,0,100,0", "50,0,100,0", " Window 1 and Window 2 are overrapped each other\n")]
        [InlineData("0,0,100,1", "100,0,100,1", null)]
        [InlineData("0,0,512,0", "0,1,512,0", null)]
        public void VFDWindow_ChecksTheLayoutBeforeSending(string window1, string window2, string error) {
            using (Session s = new Session()) {
                s.Dialogs.Then(d => {
                    foreach (var window in new[] { Tuple.Create("Win1", window1), Tuple.Create("Win2", window2) }) {
                        // Fields 0 and 2 are typed as text. Fields 1 and 3 are parsed to ints, so
                        // Set picks that index in the combo box.
                        string[] values = window.Item2.Split(',');
                        Set(d, "txtBox" + window.Item1 + "TopX", values[0]);
                        Set(d, "cmbBox" + window.Item1 + "TopY", int.Parse(values[1]));
                        Set(d, "txtBox" + window.Item1 + "Width", values[2]);
                        Set(d, "cmbBox" + window.Item1 + "Height", int.Parse(values[3]));
                    }
                    Press(d, "btnSet");
                });
                // On an error the window dialog is expected to stay open, so a second handler
                // presses btnClose.
                if (error != null) {
                    s.Dialogs.Then(d => Press(d, "btnClose"));
                }
                s.Click("btnWindow");
                if (error != null) {
                    // The shown message is the row's text with one more newline, so it ends in
                    // two.
                    Assert.Equal(new[] { error + "\n" }, s.Dialogs.Messages);
                    Assert.Empty(s.Received());
                    // After a rejected layout, Window 1 cannot be selected.
                    Assert.False(s.Get<RadioButton>("rdoBtnWin1").Enabled);
                }
                else {
                    Assert.Empty(s.Dialogs.Messages);
                    // An accepted layout logs a Window 2 entry and enables its radio button.
                    Assert.Contains("<<Window 2>> PRT:", s.Form.outputMsg);
                    Assert.True(s.Get<RadioButton>("rdoBtnWin2").Enabled);
                }
            }
        }

        [Fact]
        public void SendText_WithoutTextShowsAnErrorAndSendsNothing() {
            using (Session s = new Session()) {
                // Text made only of spaces counts as no text.
                s.Get<TextBox>("txtBox").Text = "  ";
                s.Click("btnSendText");
                Assert.Equal(new[] { "Please input text!" }, s.Dialogs.Messages);
                Assert.Empty(s.Received());
            }
        }

        [Fact]
        public void ContinuousScroll_PadsTheTextToTheSelectedWindowsWidth() {
            using (Session s = new Session()) {
                // The first handler answers the window dialog opened by btnWindow, and the second
                // answers the action dialog opened by btnAction, in that order.
                s.Dialogs.Then(d => {
                    Set(d, "txtBoxWin1Width", "60");
                    Press(d, "btnSet");
                }).Then(d => {
                    Set(d, "chkBoxScroll", true);
                    Set(d, "chkBoxContinuous", true);
                    Press(d, "btnSet");
                });
                s.Click("btnWindow");
                s.Click("btnAction");
                s.Get<RadioButton>("rdoBtnWin1").PerformClick();
                // Discards whatever selecting the window sent, so Sent below sees only the text.
                s.Received();
                s.Get<TextBox>("txtBox").Text = "AB";
                s.Click("btnSendText");
                // 60 minus 12 leaves 48, and 48 divided by 6 gives the eight 0x20 bytes after 0x41
                // 0x42.
                Assert.Equal(Bytes("41 42 20 20 20 20 20 20 20 20"), s.Sent("Send")); // (60 - 2 * 6) / 6 spaces
            }
        }

        [Fact]
        public void Action_VerticalAndOffSendTheirModes() {
            using (Session s = new Session()) {
                // The first handler turns on vertical scroll for btnAction. The second turns
                // scrolling off for the menu item, which opens the same kind of dialog.
                s.Dialogs.Then(d => {
                    Set(d, "chkBoxScroll", true);
                    Set(d, "rdoBtnVertical", true);
                    Press(d, "btnSet");
                }).Then(d => {
                    Set(d, "chkBoxScroll", false);
                    Press(d, "btnSet");
                });
                s.Click("btnAction");
                // Sent also checks that the log's newest entry has this label and these bytes.
                Assert.Equal(Bytes("1F 02"), s.Sent("Vertical Scroll"));
                s.Click("actionToolStripMenuItem");
                Assert.Equal(Bytes("1F 01"), s.Sent("Overwrite"));
            }
        }

        [Fact]
        public void Open_RejectsAFileOfAnotherFormat() {
            string path = Path.Combine(Path.GetTempPath(), Guid.NewGuid() + ".txt");
            // Content that the program should not accept as a layout file.
            File.WriteAllText(path, "not a layout\n0\n");
            using (Session s = new Session()) {
                s.Get<TextBox>("txtBox").Text = "kept";
                // The file dialog gets the path typed in and is accepted.
                s.Dialogs.Then(FileName(path));
                s.Click("openToolStripMenuItem");
                Assert.Equal(new[] { "Error, your file is wrong format. Please check your data file" }, s.Dialogs.Messages);
                // The text box is unchanged, showing nothing from the file was loaded.
                Assert.Equal("kept", s.Get<TextBox>("txtBox").Text);
            }
            // Deleted only after the session is disposed.
            File.Delete(path);
        }
    }
}
