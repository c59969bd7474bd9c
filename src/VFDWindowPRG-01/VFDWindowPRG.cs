/*
 * Implements the main screen of a tool that composes commands for a 384x32 or 512x32 dot display,
 * shows them as a hex log, and sends them over a serial port or a TCP connection. Almost every
 * control handler follows the same path: call one or more command builders on the shared _command
 * object, read the bytes back with RET_DATA and append them as hex to outputMsg, then call
 * SendData, which reads the same bytes again, clears the command object and writes them out, and
 * finally call ClosePort. The serial port is therefore opened and closed around each command,
 * while the TCP client stays connected between sends. Child dialogs for window layout, scroll
 * action, serial and TCP settings are reused instances, so their values persist between openings.
 * The current settings can be saved to and loaded from a line-based text file whose line order is
 * shared by the save and open routines.
 */
using System;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.IO.Ports;
using System.Net;
using System.Net.Sockets;
using System.Windows.Forms;

namespace VFDWindowPRG_01 {
    public partial class VFDWindowPRG : Form {
        /// <summary>
        /// Transport choices; the member values are cast to int and stored in the connection field,
        /// which SendData switches on.
        /// </summary>
        public enum connectionType {
            serial,
            tcpip
        }

        // Const
        private const int IMG_DATA_SIZE = 65536;

        /// <summary>
        /// Holds a connectionType value as int; serial is 0 and tcpip is 1, and any other value
        /// makes SendData do nothing.
        /// </summary>
        public int connection;

        // Member
        private TcpClient _socket;
        /// <summary>
        /// Settings dialog for TCP; its ipAddress and portNumber are read when the TCP menu item
        /// connects _socket.
        /// </summary>
        private TCPIP _tcpip_connection;
        /// <summary>
        /// Settings dialog for the serial link; its string properties are parsed into _serialPort
        /// settings each time the port is opened.
        /// </summary>
        private RS232Com _rs232_Connection;
        private SerialPort _serialPort;
        /// <summary>
        /// Shared command builder; its bytes are read by RET_DATA and cleared by CLEAR_DATA inside
        /// SendData, so it holds exactly the commands queued since the last send.
        /// </summary>
        private GU3000 _command;
        /// <summary>
        /// Preview form for the loaded bitmap; it is filled only when the image fits the display.
        /// </summary>
        private DispImage _displayImage;
        private Bitmap _bitMapImage;
        /// <summary>
        /// Window layout dialog; its WindowNEnable flags and geometry drive windowSetting and the
        /// radio buttons' enabled state.
        /// </summary>
        private VFDWindow _vfdWindows;
        private Action _actionVFD;
        /// <summary>
        /// Radio button of the window currently in use; retCurrentWindow reads its Text to get the
        /// window number.
        /// </summary>
        private RadioButton selectedRB;
        private ByteData _dispByteData;
        private Help _help;
        private string _baudRate = string.Empty;

        /// <summary>
        /// Running hex log of every command built, appended to by each handler and shown by
        /// btnCode_Click; it is emptied only by btnReset_Click.
        /// </summary>
        public string outputMsg;
        /// <summary>
        /// Packed image produced by retBitMapToByteArray; a zero-length array means no usable image
        /// is loaded, which is what imageInputCheck tests.
        /// </summary>
        private byte[] _byteImageData;

        /// <summary>
        /// Image width in dot columns, passed as the X size of the realtime image command.
        /// </summary>
        private UInt32 imgX;
        /// <summary>
        /// Image height in bytes per column (dot rows divided by 8), passed as the Y size of the
        /// realtime image command.
        /// </summary>
        private UInt32 imgY;
        
        /// <summary>
        /// Records whether the last accepted Action dialog had scrolling turned on.
        /// </summary>
        private bool scrollOnOff;

        /// <summary>
        /// True once the settings have a file path, either from Save As or from Open; it decides
        /// whether Save writes directly or asks for a file.
        /// </summary>
        private bool savedAsOnce;
        /// <summary>
        /// Full path of the last saved or opened file; an empty value makes the file dialogs start
        /// on the desktop.
        /// </summary>
        private string currentSaveFilePath;
        private string currentSaveFileName;

        /// <summary>
        /// Creates all helpers and dialogs before the combo box indices are set, because setting
        /// SelectedIndex fires the change handlers, which use _command and SendData.
        /// </summary>
        public VFDWindowPRG() {
            InitializeComponent();
            // Serial is the starting transport, matching the menu item that the designer marks as
            // checked.
            connection = (int)connectionType.serial;
            _rs232_Connection = new RS232Com();
            _socket = new TcpClient();
            _tcpip_connection = new TCPIP();
            _serialPort = new SerialPort();
            _command = new GU3000();
            _displayImage = new DispImage();
            _vfdWindows = new VFDWindow();
            _actionVFD = new Action();
            _dispByteData = new ByteData();
            _help = new Help();
            _byteImageData = new byte[0];
            outputMsg = string.Empty;
            imgX = 0;
            imgY = 0;
            // Starts at 512x32, matching the VFD type combo's default of index 1.
            _command.DispXDots = 512;
            _command.DispYDots = 32;
            // Window Clear and the four window radio buttons stay disabled until windowSetting
            // finds a defined window.
            btnWindowClear.Enabled = false;
            rdoBtnWin1.Enabled = false;
            rdoBtnWin2.Enabled = false;
            rdoBtnWin3.Enabled = false;
            rdoBtnWin4.Enabled = false;
            // The designer checks the Base button before its CheckedChanged handler is attached,
            // so no event fires for it and the selection is recorded here instead.
            selectedRB = rdoBtnBase;
            // Changing SelectedIndex from -1 fires cmbVFDType_SelectedIndexChanged, which parses
            // the "512x32" item into the display dot counts.
            cmbVFDType.SelectedIndex = 1;
            // Index 0 fires cmbInterFont_SelectedIndexChanged, which builds the US English
            // character-set commands and sends them over the serial link right away.
            cmbInterFont.SelectedIndex = 0;
            // Index 0 fires cmbBoxFontSize_SelectedIndexChanged, which builds and sends the 6x8
            // font size command.
            cmbBoxFontSize.SelectedIndex = 0;
            scrollOnOff = false;
            savedAsOnce = false;
            currentSaveFilePath = string.Empty;
            currentSaveFileName = string.Empty;
            FormBorderStyle = FormBorderStyle.FixedDialog;
            StartPosition = FormStartPosition.CenterScreen;
        }
        #region Functions
        /// <summary>
        /// Maps the VFD type combo to a device code: index 1 (512x32) gives 2, and index 0, -1 or
        /// any other index gives 1 (384x32).
        /// </summary>
        private int retDevice() {
            switch (cmbVFDType.SelectedIndex) {
                case 0:
                default:
                return 1;
                case 1:
                return 2;
            }
        }
        /// <summary>
        /// Select VFD character table
        /// </summary>
        /// <param name="msgSend">sending data</param>
        /// <returns>converted byte array</returns>
        private byte[] setLanguage(string msgSend) {
            // Converts with the plain table only, whatever language is chosen; ConvertToByte is
            // the language-aware version.
            return _command.ConvertStrToByte(msgSend);
        }
        /// <summary>
        /// return current Window
        /// </summary>
        /// <returns>current window for set</returns>
        private byte retCurrentWindow() {
            // Derives the window number from the button caption, so the cases must match the
            // designer's Text values exactly; any unknown caption falls back to 0, the base
            // window.
            switch (selectedRB.Text) {
                case "Base":
                default:
                return 0;
                case "Window 1":
                return 1;
                case "Window 2":
                return 2;
                case "Window 3":
                return 3;
                case "Window 4":
                return 4;
            }
        }
        /// <summary>
        /// RadioButton event for base window
        /// </summary>
        private void rdoBtnBase_CheckedChanged(object sender, EventArgs e) {
            // CheckedChanged fires both for the button being cleared and for the one being set, so
            // the Checked test below limits the send to the newly chosen one.
            var _rb = sender as RadioButton; // parameter transform
            // The cast gives null only when the handler is called with a sender that is not a
            // RadioButton.
            if (_rb == null) { // have the function processed if paramter is null
                MessageBox.Show("You have not select your Window. Please select Window.");
                return;
            }
            if (_rb.Checked) { // when _rb is selected, have the function processed
                selectedRB = _rb;
                // Sends the current-window command immediately, so every later text or clear
                // command applies to the base window.
                setCurrentWindow(0);
            }
        }
        /// <summary>
        /// RadioButton event for self-defining window 1
        /// </summary>
        private void rdoBtnWin1_CheckedChanged(object sender, EventArgs e) {
            var _rb = sender as RadioButton; // parameter transform
            if (_rb == null) { // have the function processed if paramter is null
                MessageBox.Show("You have not select your Window. Please select Window.");
                return;
            }
            if (_rb.Checked) { // when _rb is selected, have the function processed
                selectedRB = _rb;
                // Window 1 is reachable only after windowSetting has enabled this button.
                setCurrentWindow(1);
            }
        }
        /// <summary>
        /// RadioButton event for self-defining window 2
        /// </summary>
        private void rdoBtnWin2_CheckedChanged(object sender, EventArgs e) {
            var _rb = sender as RadioButton; // parameter transform
            if (_rb == null) { // have the function processed if paramter is null
                MessageBox.Show("You have not select your Window. Please select Window.");
                return;
            }
            if (_rb.Checked) { // when _rb is selected, have the function processed
                selectedRB = _rb;
                // Same pattern as Window 1, with window number 2.
                setCurrentWindow(2);
            }
        }
        /// <summary>
        /// RadioButton event for self-defining window 3
        /// </summary>
        private void rdoBtnWin3_CheckedChanged(object sender, EventArgs e) {
            var _rb = sender as RadioButton; // parameter transform
            if (_rb == null) { // have the function processed if paramter is null
                MessageBox.Show("You have not select your Window. Please select Window.");
                return;
            }
            if (_rb.Checked) { // when _rb is selected, have the function processed
                selectedRB = _rb;
                // Same pattern as Window 1, with window number 3.
                setCurrentWindow(3);
            }
        }
        /// <summary>
        /// RadioButton event for self-defining window 4
        /// </summary>
        private void rdoBtnWin4_CheckedChanged(object sender, EventArgs e) {
            var _rb = sender as RadioButton; // parameter transform
            if (_rb == null) { // have the function processed if paramter is null
                MessageBox.Show("You have not select your Window. Please select Window.");
                return;
            }
            if (_rb.Checked) { // when _rb is selected, have the function processed
                selectedRB = _rb;
                // Same pattern as Window 1, with window number 4.
                setCurrentWindow(4);
            }
        }
        /// <summary>
        /// Creat Form to set self-defining window
        /// </summary>
        private void windowSettingOpen() {
            // Shows the reused layout dialog modally, so values entered earlier are still shown
            // when it reopens.
            _vfdWindows.StartPosition = FormStartPosition.CenterParent;
            _vfdWindows.FormBorderStyle = FormBorderStyle.FixedDialog;
            _vfdWindows.ShowDialog();
            // Nothing is sent if the dialog was closed without Set.
            if (_vfdWindows.clickSet) { // wether the user clicked set or not
                windowSetting();
            }
        }
        /// <summary>
        /// enable and disable the radio button, according to the window set
        /// </summary>
        private void windowSetting() {
            // Only the window that is currently selected can produce an error, so at most one
            // message is collected and shown after all four windows are handled.
            string errmsg = string.Empty;
            // Read before any change, so a window that was active but is now disabled can be
            // detected.
            byte currentSelectedRB = retCurrentWindow();
            bool btnEnableFlag = false;
            // For each of windows 1 to 4, an enabled window is defined on the device with its
            // top-left corner, width and height, and each definition is logged and sent
            // separately.
            if (_vfdWindows.Window1Enable) { // when window 1 was set
                btnEnableFlag = true;
                // The second argument 1 defines the window; btnWindowClear_Click passes 0 with
                // zero geometry to cancel it.
                _command.WINDOW_DEF_CANCEL(1, 1, _vfdWindows.Window1TopX, _vfdWindows.Window1TopY, _vfdWindows.Window1Width, _vfdWindows.Window1Height);
                byte[] outputData = _command.RET_DATA(); // retrieve transmit data
                outputMsg += "<<Window 1>> PRT:";
                outputMsg += retByteArraytoString(outputData); // retrieve output data in GUI
                outputMsg += ";\n";
                SendData();
                ClosePort();
            }
            else { // when window 1 was not set
                // The active window has just been turned off, so focus is moved to the Base button
                // and the user is told.
                if (currentSelectedRB == 1) {
                    errmsg = "Window 1 is not enabled!";
                    rdoBtnBase.Select();
                }
            }
            if (_vfdWindows.Window2Enable) { // when window 2 was set
                btnEnableFlag = true;
                _command.WINDOW_DEF_CANCEL(2, 1, _vfdWindows.Window2TopX, _vfdWindows.Window2TopY, _vfdWindows.Window2Width, _vfdWindows.Window2Height);
                byte[] outputData = _command.RET_DATA(); // retrieve transmit data
                outputMsg += "<<Window 2>> PRT:";
                outputMsg += retByteArraytoString(outputData); // retrieve output data in GUI
                outputMsg += ";\n";
                SendData();
                ClosePort();
            }
            else { // when window 2 was not set
                if (currentSelectedRB == 2) {
                    errmsg = "Window 2 is not enabled!";
                    rdoBtnBase.Select();
                }
            }
            if (_vfdWindows.Window3Enable) { // when window 3 was set
                btnEnableFlag = true;
                _command.WINDOW_DEF_CANCEL(3, 1, _vfdWindows.Window3TopX, _vfdWindows.Window3TopY, _vfdWindows.Window3Width, _vfdWindows.Window3Height);
                byte[] outputData = _command.RET_DATA(); // retrieve transmit data
                outputMsg += "<<Window 3>> PRT:";
                outputMsg += retByteArraytoString(outputData); // retrieve output data in GUI
                outputMsg += ";\n";
                SendData();
                ClosePort();
            }
            else { // when window 3 was not set
                if (currentSelectedRB == 3) {
                    errmsg = "Window 3 is not enabled!";
                    rdoBtnBase.Select();
                }
            }
            if (_vfdWindows.Window4Enable) { // when window 4 was set
                btnEnableFlag = true;
                _command.WINDOW_DEF_CANCEL(4, 1, _vfdWindows.Window4TopX, _vfdWindows.Window4TopY, _vfdWindows.Window4Width, _vfdWindows.Window4Height);
                byte[] outputData = _command.RET_DATA(); // retrieve transmit data
                outputMsg += "<<Window 4>> PRT:";
                outputMsg += retByteArraytoString(outputData); // retrieve output data in GUI
                outputMsg += ";\n";
                SendData();
                ClosePort();
            }
            else { // when window 4 was not set
                if (currentSelectedRB == 4) {
                    errmsg = "Window 4 is not enabled!";
                    rdoBtnBase.Select();
                }
            }
            // The radio buttons follow the dialog flags, so a window can be selected only while it
            // is defined.
            rdoBtnWin1.Enabled = _vfdWindows.Window1Enable;
            rdoBtnWin2.Enabled = _vfdWindows.Window2Enable;
            rdoBtnWin3.Enabled = _vfdWindows.Window3Enable;
            rdoBtnWin4.Enabled = _vfdWindows.Window4Enable;
            // Window Clear is offered only when at least one window was defined in this pass.
            btnWindowClear.Enabled = btnEnableFlag;
            if (!string.IsNullOrEmpty(errmsg)) {
                MessageBox.Show(errmsg);
            }
        }
        /// <summary>
        /// Set current window for all VFD data sending.
        /// </summary>
        /// <param name="currentWindow">current window number</param>
        private void setCurrentWindow(byte currentWindow) { // set curnet window
            // Used by the radio handlers; it queues the current-window command and sends it at
            // once.
            _command.CURRENT_WINDOW(currentWindow);
            byte[] outputData = _command.RET_DATA(); // retrieve transmit data
            // Window 0 is labelled as the base window in the log; the others use their number, for
            // example "<<Set Window 3>>".
            if (currentWindow == 0) {
                outputMsg += "<<Set Base Window>> PRT:";
            }
            else {
                outputMsg += "<<Set Window " + currentWindow + ">> PRT:";
            }
            outputMsg += retByteArraytoString(outputData); // retrieve output data in GUI
            outputMsg += ";\n";
            SendData();
            ClosePort();
        }
        /// <summary>
        /// Convert Bitmap to byte array
        /// </summary>
        /// <param name="img">inputting bitmap</param>
        /// <returns>converted byte array</returns>
        private byte[] retBitMapToByteArray(Bitmap img) {
            // Packs the bitmap into one byte per 8 vertical pixels, column by column: a 512x32
            // image gives 512 * 4 = 2048 bytes. Rows past the last full group of 8 are dropped,
            // and an image under 8 pixels tall yields an empty array.
            byte[] BitImageData = new byte[img.Width * (img.Height / 8)];
            byte _tempData;
            for (int i = 0; i < img.Width; i++) {
                for (int j = 0; j < (img.Height / 8); j++) {
                    // Each of the eight pixels adds one bit and the value is doubled before the
                    // next, so the top pixel of the group ends in bit 7 and the bottom one in bit
                    // 0.
                    _tempData = 0;
                    Color color1 = img.GetPixel(i, (j * 8));
                    // A pixel counts as lit when its green channel is below 128, so dark pixels
                    // become set bits; only green is tested.
                    if (color1.G < 128) {
                        _tempData = 1;
                    }
                    _tempData += _tempData;
                    Color color2 = img.GetPixel(i, (j * 8) + 1);
                    if (color2.G < 128) {
                        _tempData += 1;
                    }
                    _tempData += _tempData;
                    Color color3 = img.GetPixel(i, (j * 8) + 2);
                    if (color3.G < 128) {
                        _tempData += 1;
                    }
                    _tempData += _tempData;
                    Color color4 = img.GetPixel(i, (j * 8) + 3);
                    if (color4.G < 128) {
                        _tempData += 1;
                    }
                    _tempData += _tempData;
                    Color color5 = img.GetPixel(i, (j * 8) + 4);
                    if (color5.G < 128) {
                        _tempData += 1;
                    }
                    _tempData += _tempData;
                    Color color6 = img.GetPixel(i, (j * 8) + 5);
                    if (color6.G < 128) {
                        _tempData += 1;
                    }
                    _tempData += _tempData;
                    Color color7 = img.GetPixel(i, (j * 8) + 6);
                    if (color7.G < 128) {
                        _tempData += 1;
                    }
                    _tempData += _tempData;
                    Color color8 = img.GetPixel(i, (j * 8) + 7);
                    if (color8.G < 128) {
                        _tempData += 1;
                    }
                    // Column-major index: with a 32-pixel height (4 bytes per column), column 3
                    // and band 2 land at 3 * 4 + 2 = 14.
                    BitImageData[(i * (img.Height / 8)) + j] = _tempData;
                }
            }
            return BitImageData;
        }
        /// <summary>
        /// Convert bytearray to string
        /// </summary>
        /// <param name="inputData">converting byte array</param>
        /// <returns>converted string</returns>
        private string retByteArraytoString(byte[] inputData) {
            // Builds the log text; each byte becomes a space and four upper-case hex digits, so
            // 0x1B prints as " 001B".
            string str = string.Empty;
            for (int i = 0; i < inputData.Length; i++) {
                str += " " + inputData[i].ToString("X4");
            }
            return str;
        }
        /// <summary>
        /// Selecting image file for upload VFD
        /// </summary>
        private void imageDataSetting() {
            // Lets the user pick a bitmap, packs it into _byteImageData and shows a preview only
            // when it fits the selected display.
            Stream myStream = null;
            OpenFileDialog openFileDialog1 = new OpenFileDialog();
            openFileDialog1.Filter = "image files (*.bmp)|*.bmp|All files (*.*)|*.*";
            // Index 2 selects the "All files" entry, so any file can be picked; non-image files
            // fail in the Bitmap constructor and land in the catch below.
            openFileDialog1.FilterIndex = 2;
            openFileDialog1.RestoreDirectory = true;
            openFileDialog1.InitialDirectory = Environment.GetFolderPath(Environment.SpecialFolder.MyPictures);
            if (openFileDialog1.ShowDialog() == DialogResult.OK) {
                try {
                    if ((myStream = openFileDialog1.OpenFile()) != null) {
                        using (myStream) {
                            _bitMapImage = new Bitmap(myStream);
                            // Marks the preview as not yet loaded before the new image is set into
                            // it.
                            _displayImage.ImageLoaded = false;

                            // The packed data is stored before the size check; the else branch
                            // below empties it again when the image is too large.
                            _byteImageData = retBitMapToByteArray(_bitMapImage);

                            // The display size is refreshed from the combo box so the size check
                            // below uses the current device.
                            if (cmbVFDType.SelectedIndex.Equals(0)) {       // if 384x32, dispaly image size is 384x32
                                _command.DispXDots = 384;
                                _command.DispYDots = 32;
                            }
                            else if (cmbVFDType.SelectedIndex.Equals(1)) {  // if 512x32, dispaly image size is 512x32
                                _command.DispXDots = 512;
                                _command.DispYDots = 32;
                            }
                            imgX = Convert.ToUInt16(_bitMapImage.Width);
                            // Height is stored in 8-row bytes; a 32-row image gives 4.
                            imgY = Convert.ToUInt16(_bitMapImage.Height / 8);
                            // For a 512x32 display the image may be up to 512 wide and up to 39
                            // rows high, since 39 / 8 is 4 in integer division.
                            if (imgX <= _command.DispXDots && imgY <= (_command.DispYDots / 8)) { // bitmap size must be less than bitmap
                                _displayImage.SetDispImage(_bitMapImage);
                                _displayImage.Show();
                            }
                            else {
                                // An empty array makes imageInputCheck fail, so Send Image will
                                // prompt for a new file.
                                _byteImageData = new byte[0]; // not kept for sending
                                MessageBox.Show("The image data size must be equal or less than your VFD size", "Error",
                                    MessageBoxButtons.OK, MessageBoxIcon.Error);
                            }
                        }
                    }
                }
                catch (Exception ex) {
                    // Also catches the OverflowException from Convert.ToUInt16 for a width above
                    // 65535.
                    MessageBox.Show("Could not read file from disk. Original error: " + ex.Message, "Error",
                        MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
        }
        /// <summary>
        /// Try to open COM-port
        /// </summary>
        private void SerialOpen() {
            // try port open
            if (!_serialPort.IsOpen) {
                // Copies the string settings from the serial dialog into the port; a value that
                // does not parse, or a port that cannot open, ends in the catch below with the
                // port still closed.
                try {
                    _serialPort.PortName = _rs232_Connection.PortName;
                    _serialPort.BaudRate = int.Parse(_rs232_Connection.BaudRateSet);
                    // The dialog's parity, stop bit and handshake strings must equal enum member
                    // names for Enum.Parse to succeed.
                    _serialPort.Parity = (Parity)Enum.Parse(typeof(Parity), _rs232_Connection.ParityBit); // parse string to enum
                    _serialPort.DataBits = int.Parse(_rs232_Connection.DataBit);
                    _serialPort.StopBits = (StopBits)Enum.Parse(typeof(StopBits), _rs232_Connection.StopBit);
                    _serialPort.Handshake = (Handshake)Enum.Parse(typeof(Handshake), _rs232_Connection.HandShake);
                    // Reads give up after 100 ms.
                    _serialPort.ReadTimeout = 100;
                    _serialPort.Open();
                }
                catch {
                    MessageBox.Show("Port cannot be opened.");
                }
            }
            else { // opened before
                MessageBox.Show("Port has already opened.");
            }
        }
        /// <summary>
        /// Send the data
        /// </summary>
        /// <param name="msg">sending data</param>
        public void SendData(byte[] msg = null){
            // With no argument, sends whatever the command object holds and then clears it;
            // callers usually read RET_DATA for the log before calling this, so the bytes are read
            // twice.
            switch(connection){
                case (int)connectionType.serial:
                    // Opens the port with the same settings as SerialOpen if it is not open
                    // already; ClosePort after each send means this usually runs every time.
                    if (!_serialPort.IsOpen) {
                        try {
                            _serialPort.PortName = _rs232_Connection.PortName;
                            _serialPort.BaudRate = int.Parse(_rs232_Connection.BaudRateSet);
                            _serialPort.Parity = (Parity)Enum.Parse(typeof(Parity), _rs232_Connection.ParityBit); // parse string to enum
                            _serialPort.DataBits = int.Parse(_rs232_Connection.DataBit);
                            _serialPort.StopBits = (StopBits)Enum.Parse(typeof(StopBits), _rs232_Connection.StopBit);
                            _serialPort.Handshake = (Handshake)Enum.Parse(typeof(Handshake), _rs232_Connection.HandShake);
                            _serialPort.ReadTimeout = 100;
                            _serialPort.Open();
                        }
                        catch {
                            MessageBox.Show("Port cannot be opened.");
                            // When opening fails nothing is written and CLEAR_DATA is not called
                            // on this path.
                            break;
                        }
                    }
                    if (msg == null){
                        // Read then clear, so the next command starts from an empty buffer.
                        msg = _command.RET_DATA();
                        _command.CLEAR_DATA();
                    }
                    _serialPort.Write(msg, 0, msg.Length);
                                   
                    break;
                case (int)connectionType.tcpip:
                    // TCP never connects here; it relies on the TCP menu having connected _socket,
                    // otherwise the user is warned and nothing is sent or cleared.
                    if (!(_socket.Connected)) {
                        MessageBox.Show("Please check connection!");
                        break;
                    }

                    if (msg == null) {
                        msg = _command.RET_DATA();
                        _command.CLEAR_DATA();
                    }

                    // Sends one byte per call; any 0xFF byte is sent a second time, so a message
                    // of 0x41 0xFF becomes 0x41 0xFF 0xFF on the wire.
                    foreach (byte s in msg){
                        byte[] temp = new byte[1] { s };
                        _socket.Client.Send(temp, 0, temp.Length, SocketFlags.None);
                        if (s == 0xff) {
                            _socket.Client.Send(temp, 0, temp.Length, SocketFlags.None);
                        }
                    }
                    break;
                default: break;
            }
        }
        /// <summary>
        /// Close the PORT
        /// </summary>
        public void ClosePort() {
            // Called after every send; on the TCP path the serial port is normally closed, so only
            // the console note below is written.
            if (_serialPort.IsOpen) {
                try {
                    _serialPort.Close();
                }
                catch{
                    Console.WriteLine("Port cannot be closed.");
                }
            }
            else {
                Console.WriteLine("Port has already closed.");
            }
        }
        /// <summary>
        /// Calculate single byte character string length
        /// </summary>
        /// <param name="inputData">inputting string</param>
        /// <param name="font">inputting font type</param>
        /// <returns>out put string</returns>
        private string retHorizontalScrollSingleStr(string inputData, string font) {
            // Pads the text with spaces so it spans the width of the active window for horizontal
            // scrolling. With a 512-dot base window, 10 characters and the 6x8 font, (512 - 60) /
            // 6 = 75 spaces are added.
            int i;
            int charLength = inputData.Length;
            int pixelX = 0;
            int totalPixelY = 0;
            string str = string.Empty;
            int xLength = 0;
            // The width comes from the checked radio button: the base window uses the display
            // width, a user window its own defined width; with none checked it stays 0.
            if (rdoBtnBase.Checked){
                xLength = _command.DispXDots;
            }
            if (rdoBtnWin1.Checked) {
                xLength = (int)_vfdWindows.Window1Width;
            }
            if (rdoBtnWin2.Checked) {
                xLength = (int)_vfdWindows.Window2Width;
            }
            if (rdoBtnWin3.Checked) {
                xLength = (int)_vfdWindows.Window3Width;
            }
            if (rdoBtnWin4.Checked) {
                xLength = (int)_vfdWindows.Window4Width;
            }
            // Only the four combo box sizes are known; any other font string leaves the padding
            // count at 0.
            switch (font) { 
                case "6x8":
                    pixelX = 6;
                    totalPixelY = (xLength - (charLength * pixelX)) / pixelX;
                    break;
                case "8x16":
                    pixelX = 8;
                    totalPixelY = (xLength - (charLength * pixelX)) / pixelX;
                    break;
                case "12x24":
                    pixelX = 12;
                    totalPixelY = (xLength - (charLength * pixelX)) / pixelX;
                    break;
                case "16x32":
                    pixelX = 16;
                    totalPixelY = (xLength - (charLength * pixelX)) / pixelX;
                    break;
            }
            str = inputData;
            // A negative count, from text wider than the window, makes the loop add nothing.
            for (i = 0; i < totalPixelY; i++){
                str += " ";
            }
            return str;
        }
        /// <summary>
        /// Calculate double byte character string length
        /// </summary>
        /// <param name="inputData">inputting string</param>
        /// <param name="fontSize">inputting font type</param>
        /// <returns>out put string</returns>
        private string retHorizontalScrollDoubleStr(string inputData, int fontSize) { 
            // Same padding as the single-byte version, but against the full display width and with
            // double-width characters counted twice; only the 8x16 (2) and 16x32 (4) font codes
            // add padding.
            int i;
            int charLength = retDoubleCharStringSize(inputData);
            int pixelX = 0;
            int totalPixelY = 0;
            string str = string.Empty;
            switch (fontSize) {
                case 2: // 8x16
                    pixelX = 8;
                    totalPixelY = (_command.DispXDots - (charLength * pixelX)) / pixelX;
                    break;
                case 4: // 16x32
                    pixelX = 16;
                    totalPixelY = (_command.DispXDots - (charLength * pixelX)) / pixelX;
                    break;
            }
            str = inputData;
            for (i = 0; i < totalPixelY; i++) {
                str += " ";
            }
            return str;
        }
        /// <summary>
        /// Calculate double byte string xcount length
        /// </summary>
        /// <param name="inputData">inputting string</param>
        /// <returns>out put string length</returns>
        private int retDoubleCharStringSize(string inputData) { // calculate real character size with different language
            // Characters up to 0xFF count as one column and all others as two, so "AB" plus two
            // kanji gives 2 + 4 = 6.
            char[] charArray = inputData.ToCharArray();
            int charCount = 0;
            foreach(char c in charArray){
                if (c <= 0xff){
                    charCount++;
                }
                else {
                    charCount += 2;
                }
            }
            return charCount;
        }    
        /// <summary>
        /// Function for save file as
        /// </summary>
        private void saveAsFunction() {
            // Writes the settings file after asking for a name, starting in the folder of the last
            // file, or on the desktop when there is none.
            Stream myStream;
            SaveFileDialog saveFileDialog1 = new SaveFileDialog();
            if (currentSaveFilePath.Equals(string.Empty)) {
                saveFileDialog1.InitialDirectory = Environment.GetFolderPath(Environment.SpecialFolder.Desktop);
            }
            else {
                saveFileDialog1.InitialDirectory = Path.GetDirectoryName(currentSaveFilePath);
            }

            saveFileDialog1.Filter = "txt files (*.txt)|*.txt|All files (*.*)|*.*";
            saveFileDialog1.FilterIndex = 2;
            saveFileDialog1.RestoreDirectory = true;

            if (saveFileDialog1.ShowDialog() == DialogResult.OK) {
                if ((myStream = saveFileDialog1.OpenFile()) != null) {
                    using (StreamWriter outputFile = new StreamWriter(myStream)) {

                        // Line layout: header, window info, VFD type index, font size index,
                        // language index, action data, input text. openToolStripMenuItem_Click
                        // reads the lines back in this same order, so both must change together.
                        string saveData = "VFDWindowPRG Ver. 1.0" + Environment.NewLine;
                        saveData += _vfdWindows.retSavingInfo() + Environment.NewLine;
                        saveData += cmbVFDType.SelectedIndex.ToString() + Environment.NewLine;
                        saveData += cmbBoxFontSize.SelectedIndex.ToString() + Environment.NewLine;
                        saveData += cmbInterFont.SelectedIndex.ToString() + Environment.NewLine;
                        saveData += _actionVFD.retGUIData() + Environment.NewLine;
                        saveData += txtBox.Text + Environment.NewLine;
                        // WriteLine adds one more line break after the last NewLine, so the file
                        // ends with an empty line.
                        outputFile.WriteLine(saveData);
                    }
                    // Remembering the path lets Save write straight to this file and the dialogs
                    // start in its folder.
                    currentSaveFilePath = Path.GetFullPath(saveFileDialog1.FileName);
                    currentSaveFileName = Path.GetFileName(saveFileDialog1.FileName);
                    myStream.Close();
                    savedAsOnce = true;
                }
            }
        }
        /// <summary>
        /// function for saving
        /// </summary>
        private void saveFunction() {
            // Overwrites the remembered file with the same line layout as saveAsFunction; any I/O
            // error is shown in a message box.
            try {
                TextWriter outputFile = new StreamWriter(currentSaveFilePath);
                string saveData = "VFDWindowPRG Ver. 1.0" + Environment.NewLine;
                saveData += _vfdWindows.retSavingInfo() + Environment.NewLine;
                saveData += cmbVFDType.SelectedIndex.ToString() + Environment.NewLine;
                saveData += cmbBoxFontSize.SelectedIndex.ToString() + Environment.NewLine;
                saveData += cmbInterFont.SelectedIndex.ToString() + Environment.NewLine;
                saveData += _actionVFD.retGUIData() + Environment.NewLine;
                saveData += txtBox.Text + Environment.NewLine;
                outputFile.WriteLine(saveData);
                outputFile.Close();
            }
            catch (Exception Error) {
                MessageBox.Show(Error.Message);
            }
        }

        #endregion

        #region tooStrip Menu Functions
        /// <summary>
        /// tooStrip menu function for open
        /// </summary>
        private void openToolStripMenuItem_Click(object sender, EventArgs e) {
            // Loads a settings file written by the save routines and applies each line to the
            // matching control or dialog.
            Stream myStream = null;
            OpenFileDialog openFileDialog1 = new OpenFileDialog();
            if (currentSaveFilePath.Length == 0) {
                openFileDialog1.InitialDirectory = Environment.GetFolderPath(Environment.SpecialFolder.Desktop);
            }
            else {
                openFileDialog1.InitialDirectory = Path.GetDirectoryName(currentSaveFilePath);
            }
            openFileDialog1.Filter = "txt files (*.txt)|*.txt|All files (*.*)|*.*";
            openFileDialog1.FilterIndex = 2;
            openFileDialog1.RestoreDirectory = true;
            if (openFileDialog1.ShowDialog() == DialogResult.OK) {
                try {
                    if ((myStream = openFileDialog1.OpenFile()) != null) {
                        using (StreamReader loadFile = new StreamReader(myStream)) {
                            string loadData = string.Empty;
                            int loadID = 0;
                            bool fileHeader = true;
                            bool correctFile = false;
                            while (!loadFile.EndOfStream) {
                                loadData = loadFile.ReadLine();
                                if (fileHeader) {
                                    fileHeader = false;
                                    // The first line must match the header exactly; any other
                                    // first line ends reading before a setting is applied.
                                    if (loadData == "VFDWindowPRG Ver. 1.0") {
                                        correctFile = true;
                                        continue;
                                    }
                                    else {
                                        MessageBox.Show("Error, your file is wrong format. Please check your data file");
                                        break;
                                    }
                                }
                                // loadID counts the lines after the header: 0 window info, 1 VFD
                                // type, 2 font size, 3 language, 4 action data, 5 input text;
                                // later lines only increase the counter.
                                if (correctFile) {
                                    if (loadID == 0) {
                                        // An empty window line leaves the current window dialog
                                        // settings as they are.
                                        if (loadData.Length != 0) {
                                            _vfdWindows.setSavingInfo(loadData);
                                        }
                                    }
                                    else if (loadID == 1) {
                                        // Setting SelectedIndex fires the combo's change handler,
                                        // so loading also sends the font and language commands to
                                        // the device; a non-numeric line throws and is reported by
                                        // the catch below.
                                        cmbVFDType.SelectedIndex = Convert.ToInt16(loadData);
                                    }
                                    else if (loadID == 2) {
                                        cmbBoxFontSize.SelectedIndex = Convert.ToInt16(loadData);
                                    }
                                    else if (loadID == 3) {
                                        cmbInterFont.SelectedIndex = Convert.ToInt16(loadData);
                                    }
                                    else if (loadID == 4) {
                                        _actionVFD.setData(loadData);
                                    }
                                    else if (loadID == 5) {
                                        txtBox.Text = loadData;
                                    }
                                    loadID++;
                                }
                            }
                            // After loading, Save writes back to this same file.
                            currentSaveFileName = openFileDialog1.SafeFileName;
                            currentSaveFilePath = openFileDialog1.FileName;
                            savedAsOnce = true;
                            myStream.Close();
                        }
                    }
                }
                catch (Exception Error) {
                    MessageBox.Show("Error: Could not read file from disk. Original error: " + Error.Message);
                }
            }

        }
        /// <summary>
        /// tooStrip menu function for saving
        /// </summary>
        private void saveToolStripMenuItem_Click(object sender, EventArgs e) {
            // The first Save asks for a file name; later ones overwrite the remembered file.
            if (savedAsOnce) { // wether program was saved before
                saveFunction();
            }
            else { // if not,gave the file name and directory
                saveAsFunction();
            }   
        }
        /// <summary>
        /// tooStrip menu function for save as
        /// </summary>
        private void saveAsToolStripMenuItem_Click(object sender, EventArgs e) {
            saveAsFunction();
        }
        /// <summary>
        /// tooStrip menu function for exitting the program
        /// </summary>
        private void exitToolStripMenuItem_Click(object sender, EventArgs e) {
            Application.Exit();
        }
        /// <summary>
        ///  tooStrip menu function for setting the window
        /// </summary>
        private void windowsToolStripMenuItem_Click(object sender, EventArgs e) { // Window menu in tooStrip
            // Tells the window dialog the display size, so windows can be sized against the
            // selected device.
            if (retDevice() == 1){ 
                _vfdWindows.vfdX = 384; 
                _vfdWindows.vfdY = 32;
            }
            else if (retDevice() == 2){ 
                _vfdWindows.vfdX = 512; 
                _vfdWindows.vfdY = 32;
            }
            windowSettingOpen();
        }
        /// <summary>
        ///  tooStrip menu function for setting the display device "GU384X32A-U4401"
        /// </summary>
        private void device384X32ToolStripMenuItem_Click(object sender, EventArgs e) { // setting the display device "GU384X32A-U4401"
            // Changing the combo index also fires cmbVFDType_SelectedIndexChanged, which sets the
            // same dot counts again from the item text.
            _command.DispXDots = 384;
            _command.DispYDots = 32;
            cmbVFDType.SelectedIndex = 0;
        }
        /// <summary>
        /// tooStrip menu function for setting the display device "GU512X32A-L4401"

        /// </summary>
        private void device512X32ToolStripMenuItem_Click(object sender, EventArgs e) { // setting the display device "GU512X32A-L4401"
            // Same as the 384x32 item, with index 1 and 512 columns.
            _command.DispXDots = 512;
            _command.DispYDots = 32;
            cmbVFDType.SelectedIndex = 1;
        }
        /// <summary>
        /// tooStrip menu function for selecting image data
        /// </summary>
        private void imageLoadToolStripMenuItem_Click(object sender, EventArgs e) { 
            imageDataSetting();
        }

        #endregion

        #region Button Function
        /// <summary>
        /// Button function for sending text
        /// </summary>
        private void btnSendText_Click(object sender, EventArgs e) {   
            // Empty or whitespace-only input is rejected before any command is built.
            if (string.IsNullOrWhiteSpace(txtBox.Text)) {
                MessageBox.Show("Please input text!", "Error",
                        MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;          
            }
            string str = txtBox.Text;
            // With horizontal scroll on, the text is padded to fill the window width before
            // conversion.
            if (_actionVFD.HorizontalScrollOn) {
                // The padding uses the font size text from the combo box, for example "8x16".
                str = retHorizontalScrollSingleStr(str, cmbBoxFontSize.SelectedItem.ToString());
            }
            byte[] inputData = ConvertToByte(str);
            // Queues the converted text as display data; SendData below writes it out and clears
            // it.
            _command.SET_DATA(inputData);
            byte[] outputData = _command.RET_DATA(); // retrieve transmit data
            outputMsg += "<<Send>> PRT:";
            outputMsg += retByteArraytoString(outputData); // retrieve output data in GUI
            outputMsg += ";\n";
            SendData();
            ClosePort();
        }
        /// <summary>
        /// Converting sending data to byte array
        /// </summary>
        /// <param name="msgSend">sending data</param>
        /// <returns>converted byte array</returns>
        private byte[] ConvertToByte(string msgSend) {
            // Picks the converter for the language chosen in the combo box; several entries share
            // one: UK uses the plain table, both Danish entries the Danish one, and Spanish 2 and
            // Latin America the Spanish one. Index -1 or an unknown index uses the plain table.
            switch (cmbInterFont.SelectedIndex) { // select fonts with each language
                case 0: //US_English
                default:
                return _command.ConvertStrToByte(msgSend);
                case 1: //FRA
                return _command.ConvertStrToFRAByte(msgSend);
                case 2: //DEU
                return _command.ConvertStrToDEUByte(msgSend);
                case 3: //GBR
                return _command.ConvertStrToByte(msgSend);
                case 4: //DNK1
                return _command.ConvertStrToDNKByte(msgSend);
                case 5: //SWE
                return _command.ConvertStrToSWEByte(msgSend);
                case 6: //ITA
                return _command.ConvertStrToITAByte(msgSend);
                case 7: //ESP1
                return _command.ConvertStrToESPByte(msgSend);
                case 8: //JPN
                return _command.ConvertStrToJPNByte(msgSend);
                case 9: //NORWEAY
                return _command.ConvertStrToNORByte(msgSend); 
                case 10: //DNK2
                return _command.ConvertStrToDNKByte(msgSend);
                case 11: //ESP2
                return _command.ConvertStrToESPByte(msgSend);
                case 12: //LATINAMERICA
                return _command.ConvertStrToESPByte(msgSend);
                case 13: // KOR
                return _command.ConvertStrToKORByte(msgSend); 
                case 14: // CHN1
                return _command.ConvertStrToCHN1Byte(msgSend); 
                case 15: // CHN2
                return _command.ConvertStrToCHN2Byte(msgSend); 
            }
        }
        /// <summary>
        /// Button function for create form for setting self-defining window
        /// </summary>
        private void btnWindow_Click(object sender, EventArgs e) { // Window set for VFD
            // Same as the Tool > Windows menu item: sets the dialog's display size, then opens it.
            if (retDevice() == 1) {
                _vfdWindows.vfdX = 384;
                _vfdWindows.vfdY = 32;
            }
            else if (retDevice() == 2) {
                _vfdWindows.vfdX = 512;
                _vfdWindows.vfdY = 32;
            }
            windowSettingOpen();
        }
        /// <summary>
        /// Button function for clear display command
        /// </summary>
        private void btnClearDisplay_Click(object sender, EventArgs e) { // display clear
            // The clear command goes to whichever window was last made current; the number here
            // only labels the log line.
            byte currentSelectedRB = retCurrentWindow();
            _command.DISPLAY_CLEAR();
            byte[] outputData = _command.RET_DATA(); // retrieve transmit data
            if (currentSelectedRB == 0) {
                outputMsg += "<<Clear Base Window>> PRT:";
            }
            else {
                outputMsg += "<<Clear Window " + currentSelectedRB + ">> PRT:";
            }
            outputMsg += retByteArraytoString(outputData); // retrieve output data in GUI
            outputMsg += ";\n";
            SendData();
            ClosePort();
        }
        /// <summary>
        /// Button function for clearing self-defining window
        /// </summary>
        private void btnWindowClear_Click(object sender, EventArgs e) { // clear window for defined
            // After confirmation, each of windows 1 to 4 is cancelled with its own command and
            // send, then the dialog data and the radio buttons are reset.
            DialogResult result = MessageBox.Show("Do you really clear all Window data?", "Clear Window", MessageBoxButtons.YesNo);
            if (result == DialogResult.Yes) {
                // Second argument 0 with zero geometry cancels window 1; windowSetting passes 1 to
                // define it.
                _command.WINDOW_DEF_CANCEL(1, 0, 0, 0, 0, 0);
                byte[] outputData = _command.RET_DATA(); // retrieve transmit data
                outputMsg += "<<Window 1>> PRT:";
                outputMsg += retByteArraytoString(outputData); // retrieve output data in GUI
                outputMsg += ";\n";
                SendData();
                ClosePort();
                _command.WINDOW_DEF_CANCEL(2, 0, 0, 0, 0, 0);
                outputData = _command.RET_DATA(); // retrieve transmit data
                outputMsg += "<<Window 2>> PRT:";
                outputMsg += retByteArraytoString(outputData); // retrieve output data in GUI
                outputMsg += ";\n";
                SendData();
                ClosePort();
                _command.WINDOW_DEF_CANCEL(3, 0, 0, 0, 0, 0);
                outputData = _command.RET_DATA(); // retrieve transmit data
                outputMsg += "<<Window 3>> PRT:";
                outputMsg += retByteArraytoString(outputData); // retrieve output data in GUI
                outputMsg += ";\n";
                SendData();
                ClosePort();
                _command.WINDOW_DEF_CANCEL(4, 0, 0, 0, 0, 0);
                outputData = _command.RET_DATA(); // retrieve transmit data
                outputMsg += "<<Window 4>> PRT:";
                outputMsg += retByteArraytoString(outputData); // retrieve output data in GUI
                outputMsg += ";\n";
                SendData();
                ClosePort();
                // Clears the dialog's stored windows so reopening it starts empty.
                _vfdWindows.clearWindow();
                // Focus returns to the Base button because the user windows no longer exist.
                rdoBtnBase.Select();
                rdoBtnWin1.Enabled = false;
                rdoBtnWin2.Enabled = false;
                rdoBtnWin3.Enabled = false;
                rdoBtnWin4.Enabled = false;
                btnWindowClear.Enabled = false;
            }
        }
        /// <summary>
        /// Button function for selecting image
        /// </summary>
        private void btnImage_Click(object sender, EventArgs e) { // load image
            imageDataSetting();
        }
        /// <summary>
        /// Button function for action
        /// </summary>
        private void btnAction_Click(object sender, EventArgs e) { // open Action
            // Shows the reused Action dialog modally; the mode commands are sent only if Set was
            // clicked.
            _actionVFD.StartPosition = FormStartPosition.CenterParent;
            _actionVFD.FormBorderStyle = FormBorderStyle.FixedDialog;
            _actionVFD.ShowDialog();
            if (_actionVFD.clickSet) {
                actionSetting();
            }
        }
        /// <summary>
        /// function for actionSetting command
        /// </summary>
        private void actionSetting() {
            // Builds one of three mode commands from the dialog, logs it and sends it: horizontal
            // scroll with speed, vertical scroll, or overwrite.
            scrollOnOff = _actionVFD.SetScroll;
            if (_actionVFD.SetScroll) {
                // ScrollType true means horizontal and false means vertical.
                if (_actionVFD.ScrollType){
                    _command.HOR_SCROLL_MODE();
                    _command.HOR_SCROLL_SEPEED(_actionVFD.ScrollSpeed);
                    // The horizontal scroll-on command is added only when the dialog asks for it;
                    // HorizontalScrollOn also makes btnSendText_Click pad the text.
                    if (_actionVFD.HorizontalScrollOn) {
                        _command.HOR_SCROLL_MODE_ON();
                    }
                    byte[] outputData = _command.RET_DATA(); // retrieve transmit data
                    outputMsg += "<<Horizontal Scroll>> PRT:";
                    outputMsg += retByteArraytoString(outputData);
                    outputMsg += ";\n";
                }
                else{
                    _command.VER_SCROLL_MODE();
                    byte[] outputData = _command.RET_DATA(); // retrieve transmit data
                    outputMsg += "<<Vertical Scroll>> PRT:";
                    outputMsg += retByteArraytoString(outputData);
                    outputMsg += ";\n";
                }
            }
            else {
                _command.OVER_WRITE_MODE();
                byte[] outputData = _command.RET_DATA(); // retrieve transmit data
                outputMsg += "<<Overwrite>> PRT:";
                outputMsg += retByteArraytoString(outputData);
                outputMsg += ";\n";
            }
            // All commands queued in whichever branch ran leave in this single send.
            SendData();
            ClosePort();
        }
        /// <summary>
        /// tooStrip menu function for copy data from text input
        /// </summary>
        private void copyToolStripMenuItem_Click(object sender, EventArgs e) {
            // Copy, cut and paste act only when a TextBox has focus; with focus elsewhere they do
            // nothing.
            Control ActiveC = ActiveControl;
            if (ActiveC != null && ActiveC is TextBox)            {
                TextBox ActiveTB = ((TextBox) ActiveC);
                ActiveTB.Copy();
            }  
        }
        /// <summary>
        /// tooStrip menu function for cut data from text input
        /// </summary>
        private void cutToolStripMenuItem_Click(object sender, EventArgs e) {
            Control ActiveC = ActiveControl;
            if (ActiveC != null && ActiveC is TextBox)            {
                TextBox ActiveTB = ((TextBox) ActiveC);
                ActiveTB.Cut();
            }
        }
        /// <summary>
        /// tooStrip menu function for paste data
        /// </summary>
        private void pasteToolStripMenuItem_Click(object sender, EventArgs e) {
            Control ActiveC = ActiveControl;
            if (ActiveC != null && ActiveC is TextBox)            {
                TextBox ActiveTB = ((TextBox) ActiveC);
                ActiveTB.Paste();
            }

        }
        /// <summary>
        /// tooStrip menu function about info
        /// </summary>
        private void aboutVFDWindowPRGToolStripMenuItem_Click(object sender, EventArgs e) {
            // Shows the reused about form modally.
            _help.StartPosition = FormStartPosition.CenterParent;
            _help.FormBorderStyle = FormBorderStyle.FixedDialog;
            _help.ShowDialog();
        }
        /// <summary>
        /// Button function for showing data code
        /// </summary>
        private void btnCode_Click(object sender, EventArgs e) {
            // Hands the log text as it is now to the byte-data form, which is shown modelessly, so
            // commands sent later appear only after pressing the button again.
            _dispByteData.parent = this;
            _dispByteData.LoadData(outputMsg);
            _dispByteData.Show();
        }
        /// <summary>
        /// Button function for reset all setting
        /// </summary>
        private void btnReset_Click(object sender, EventArgs e) {
            // These assignments fire the change handlers only if the index actually changes; those
            // handlers send their commands and log them before the log is emptied below.
            cmbBoxFontSize.SelectedIndex = 0;
            cmbInterFont.SelectedIndex = 0;
            // Drops any queued command bytes, and the log is emptied so the code view starts
            // fresh.
            _command.CLEAR_DATA();
            outputMsg = string.Empty;
            // No SendData call follows here, so the initialise command is not written out by this
            // handler.
            _command.INIT_DISP();
        }
        /// <summary>
        /// ToolStrip menu function for action setting
        /// </summary>
        private void actionToolStripMenuItem_Click(object sender, EventArgs e) {
            // Same as btnAction_Click, reached from the Tool menu.
            _actionVFD.StartPosition = FormStartPosition.CenterParent;
            _actionVFD.FormBorderStyle = FormBorderStyle.FixedDialog;
            _actionVFD.ShowDialog();
            if (_actionVFD.clickSet) {
                actionSetting();
            }
        }
        /// <summary>
        /// ComboBox for selecting font size
        /// </summary>
        private void cmbBoxFontSize_SelectedIndexChanged(object sender, EventArgs e) {
            // Maps the combo text to the font size code; any text other than the four sizes falls
            // back to 6x8.
            byte _fontSize;
            switch (cmbBoxFontSize.SelectedItem.ToString()) {
                case "6x8": 
                    _fontSize = (byte)fontSize.fontSize6X8;
                    break;
                case "8x16":
                    _fontSize = (byte)fontSize.fontSize8X16;
                    break;
                case "12x24":
                    _fontSize = (byte)fontSize.fontSize12X24;
                    break;
                case "16x32":
                    _fontSize = (byte)fontSize.fontSize16X32;
                    break;
                default: // when default, font size is same to “6x8”
                    _fontSize = (byte)fontSize.fontSize6X8;
                    break;
            }
            // Queues, logs and sends the font size command at once, so the device changes as soon
            // as the selection changes.
            _command.FONT_SIZE(_fontSize);
            byte[] outputData = _command.RET_DATA(); // retrieve transmit data
            outputMsg += "<<FONT SIZE>> PRT:";
            outputMsg += retByteArraytoString(outputData); // retrieve output data in GUI
            outputMsg += ";\n";
            SendData();
            ClosePort();
        }
        /// <summary>
        /// ComboBox for selecting languange
        /// </summary>
        private void cmbInterFont_SelectedIndexChanged(object sender, EventArgs e) {
            // Re-enabled first, undoing the lock set by the Chinese entries below when a different
            // language is chosen.
            cmbBoxFontSize.Enabled = true;
            // Each case queues the character-set, two-byte mode and table-type commands for its
            // language; French and German queue no table-type command, and the Chinese cases queue
            // no INTER_CHAR_SET.
            switch (cmbInterFont.SelectedIndex) { // set character table
                case 0: //US_English
                    _command.INTER_CHAR_SET((byte)language.US_English);
                    _command.TWO_BYTE_CHAR_MODE((byte)byteCharacterMode.disable);
                    _command.CHARACTER_TABLE_TYPE((byte)characterTableType.Normal);
                    break;
                case 1: //FRA
                    _command.INTER_CHAR_SET((byte)language.FRA);
                    _command.TWO_BYTE_CHAR_MODE((byte)byteCharacterMode.disable); 
                    break;
                case 2: //DEU
                    _command.INTER_CHAR_SET((byte)language.DEU);
                    _command.TWO_BYTE_CHAR_MODE((byte)byteCharacterMode.disable); break;
                case 3: //GBR
                    _command.INTER_CHAR_SET((byte)language.US_English);
                    _command.TWO_BYTE_CHAR_MODE((byte)byteCharacterMode.disable); 
                    _command.CHARACTER_TABLE_TYPE((byte)characterTableType.Normal);
                    break;
                case 4: //DNK1
                    _command.INTER_CHAR_SET((byte)language.DNK1);
                    // Danish, Swedish, Norwegian and Danish 2 select the RAM table type; the other
                    // single-byte languages with a table command select Normal.
                    _command.CHARACTER_TABLE_TYPE((byte)characterTableType.RAM);
                    _command.TWO_BYTE_CHAR_MODE((byte)byteCharacterMode.disable);
                    break;
                case 5: //SWE
                    _command.INTER_CHAR_SET((byte)language.SWE);
                    _command.CHARACTER_TABLE_TYPE((byte)characterTableType.RAM);
                    _command.TWO_BYTE_CHAR_MODE((byte)byteCharacterMode.disable); 
                    break;
                case 6: //ITA
                    _command.INTER_CHAR_SET((byte)language.ITA);
                    _command.TWO_BYTE_CHAR_MODE((byte)byteCharacterMode.disable);
                    _command.CHARACTER_TABLE_TYPE((byte)characterTableType.Normal);
                    break;
                case 7: //ESP1
                    _command.INTER_CHAR_SET((byte)language.ESP1);
                    _command.TWO_BYTE_CHAR_MODE((byte)byteCharacterMode.disable);
                    _command.CHARACTER_TABLE_TYPE((byte)characterTableType.Normal);
                    break;
                case 8: //JPN
                    _command.INTER_CHAR_SET((byte)language.JPN);
                    // Japanese switches on two-byte mode with the Normal two-byte type.
                    _command.TWO_BYTE_CHAR_MODE((byte)byteCharacterMode.enable);
                    _command.TWO_BYTE_CHAR_TYPE((byte)byteCharacterType.Normal);
                    break;
                case 9: //NOR
                    _command.INTER_CHAR_SET((byte)language.NORWAY);
                    _command.CHARACTER_TABLE_TYPE((byte)characterTableType.RAM);
                    _command.TWO_BYTE_CHAR_MODE((byte)byteCharacterMode.disable); 
                    break;
                case 10: //DNK2
                    _command.INTER_CHAR_SET((byte)language.DNK2);
                    _command.CHARACTER_TABLE_TYPE((byte)characterTableType.RAM);
                    _command.TWO_BYTE_CHAR_MODE((byte)byteCharacterMode.disable);
                    break;
                case 11: //ESP2
                    _command.INTER_CHAR_SET((byte)language.ESP2);
                    _command.TWO_BYTE_CHAR_MODE((byte)byteCharacterMode.disable); 
                    _command.CHARACTER_TABLE_TYPE((byte)characterTableType.Normal);
                    break;
                case 12: //LATINAMERIA
                    _command.INTER_CHAR_SET((byte)language.LATINAMERICA);
                    _command.TWO_BYTE_CHAR_MODE((byte)byteCharacterMode.disable);
                    _command.CHARACTER_TABLE_TYPE((byte)characterTableType.Normal);
                    break;
                case 13: // KOR
                    // Forcing index 1 (8x16) fires the font-size handler, which sends and clears
                    // the command buffer before the Korean commands below are queued.
                    cmbBoxFontSize.SelectedIndex = 1;
                    _command.INTER_CHAR_SET((byte)language.KOR);
                    _command.TWO_BYTE_CHAR_MODE((byte)byteCharacterMode.enable);
                    _command.TWO_BYTE_CHAR_TYPE((byte)byteCharacterType.KOR);
                    break;
                case 14: // CHN1
                    cmbBoxFontSize.SelectedIndex = 1;
                    // The Chinese entries fix the font at 8x16 and lock the combo until another
                    // language is chosen.
                    cmbBoxFontSize.Enabled = false;
                    _command.TWO_BYTE_CHAR_TYPE((byte)byteCharacterType.CHN1);
                    _command.TWO_BYTE_CHAR_MODE((byte)byteCharacterMode.enable);
                    break;
                case 15: // CHN2
                    cmbBoxFontSize.SelectedIndex = 1;
                    cmbBoxFontSize.Enabled = false;
                    _command.TWO_BYTE_CHAR_TYPE((byte)byteCharacterType.CHN2);
                    _command.TWO_BYTE_CHAR_MODE((byte)byteCharacterMode.enable);
                    break;
                default: //US_English
                    _command.INTER_CHAR_SET((byte)language.US_English);
                    _command.TWO_BYTE_CHAR_MODE((byte)byteCharacterMode.disable);
                    _command.CHARACTER_TABLE_TYPE((byte)characterTableType.Normal);
                    break;
            }
            // All commands queued by the chosen case leave in one send.
            byte[] outputData = _command.RET_DATA(); // retrieve transmit data
            outputMsg += "<<Languange >> PRT:";
            outputMsg += retByteArraytoString(outputData); // retrieve output data in GUI
            outputMsg += ";\n";
            SendData();
            ClosePort();        
        }
        /// <summary>
        /// Checking wether image data have already inputted or not.
        /// </summary>
        /// <param name="imagedata">inputting image</param>
        /// <returns>true if image data exists</returns>
        private bool imageInputCheck(byte[] imagedata){
            // A zero-length array means no image is loaded or the last one was rejected as too
            // large.
            if (imagedata.Length == 0){
                return false;
            }
            return true;
        }
        /// <summary>
        /// Button function for sending image
        /// </summary>
        private void btnSendImage_Click(object sender, EventArgs e) { 
            // With no image loaded, the user is warned and the file picker opens; the send stops
            // if that still yields no usable image.
            if (!imageInputCheck(_byteImageData)){
                MessageBox.Show("Please select an image first!", "Warning",
                            MessageBoxButtons.OK, MessageBoxIcon.Warning); 
                imageDataSetting();
                if (!imageInputCheck(_byteImageData)) { // no image was chosen
                    return;
                }
            }
            // The display is cleared and the cursor set to the top-left before the image, so the
            // picture starts at dot 0,0.
            _command.DISPLAY_CLEAR();
            _command.CURSOR_SET(0, 0);
            // imgX is the width in columns and imgY the height in bytes, matching the column-major
            // layout of _byteImageData.
            _command.REALTIME_IMAGE_DISP(imgX, imgY, _byteImageData);
            byte[] outputData = _command.RET_DATA(); // retrieve transmit data
            outputMsg += "<<Image send>> PRT:";
            outputMsg += retByteArraytoString(outputData); // retrieve output data in GUI
            outputMsg += ";\n";
            SendData();
            ClosePort();     
        }
        /// <summary>
        /// Button function for preview the image
        /// </summary>
        private void btnPreviewImage_Click(object sender, EventArgs e) {
            // Shows whatever the preview form last received; it is filled only when an image
            // passed the size check.
            _displayImage.Show();
        }
        /// <summary>
        /// ComboBox for selecting VFD type
        /// </summary>
        private void cmbVFDType_SelectedIndexChanged(object sender, EventArgs e) { // ComboBox event for VFD type selected
            // Splits an item such as "384x32" on 'x' into "384" and "32" and stores them as the
            // display's horizontal and vertical dot counts.
            string str = cmbVFDType.SelectedItem.ToString();
            var sArr = str.Split('x');
            string hDots = sArr[0];
            string vDots = sArr[1];
            _command.DispXDots = Convert.ToInt16(hDots);
            _command.DispYDots = Convert.ToInt16(vDots);
        }
        /// <summary>
        /// ToolStrip menu function for opening instruction
        /// </summary>
        private void userManualToolStripMenuItem_Click(object sender, EventArgs e) { // User Manual
            // The manual is opened by a relative file name, so it is looked up in the process's
            // current directory.
            if (Environment.OSVersion.Platform == PlatformID.Unix) { // Mono cannot shell-open a document: hand it to the desktop's opener
                Process.Start("xdg-open", "instruction.html");
            }
            else {
                Process.Start("instruction.html");
            }
        }
        /// <summary>
        /// ToolStrip menu function for opening serial connection
        /// </summary>
        private void serialCommunicationToolStripMenuItem_Click(object sender, EventArgs e) { // open RS232 connection
            // Shows the serial dialog modally with this form as its parent; only a Set click
            // switches the transport to serial and updates the menu checks and status label.
            _rs232_Connection.parent = this;
            _rs232_Connection.FormBorderStyle = FormBorderStyle.FixedDialog;
            _rs232_Connection.StartPosition = FormStartPosition.CenterParent;
            _rs232_Connection.ShowDialog();
            if(_rs232_Connection.clickSet){ // when Set button in Seiral form clicked
                connection = (int)connectionType.serial;
                serialCommunicationToolStripMenuItem.CheckState = CheckState.Checked;
                tCPIPCommunicationToolStripMenuItem.CheckState = CheckState.Unchecked;
                lblConnection.Text = "Serial";  
            }
        }
        /// <summary>
        /// ToolStrip menu function for opening tcp/ip connection
        /// </summary>
        private void tCPIPCommunicationToolStripMenuItem_Click(object sender, EventArgs e) { // open TCP/IP connection
            // Shows the TCP dialog modally; on Set, the old client is closed, a new one is made
            // and connected to the entered address and port, and the menu checks and status label
            // are updated only if Connect succeeds.
            _tcpip_connection.parent = this;
            _tcpip_connection.FormBorderStyle = FormBorderStyle.FixedDialog;
            _tcpip_connection.StartPosition = FormStartPosition.CenterParent;
            _tcpip_connection.ShowDialog();
            if(_tcpip_connection.clickSet) { // when Set button in TCP/IP form clicked
                try {
                    _socket.Close();
                    // A closed TcpClient cannot be connected again, so a new instance is made for
                    // each attempt.
                    _socket = new TcpClient();
                    // Connect blocks until the connection succeeds or fails, so the form does not
                    // respond meanwhile.
                    _socket.Connect(new IPEndPoint(_tcpip_connection.ipAddress, _tcpip_connection.portNumber)); // socket setting
                    serialCommunicationToolStripMenuItem.CheckState = CheckState.Unchecked;
                    tCPIPCommunicationToolStripMenuItem.CheckState = CheckState.Checked;
                    lblConnection.Text = "TCP/IP";
                }
                catch (SocketException err) { // socket connection error
                    // Only refused and timed-out connections get a message; other socket error
                    // codes fall through silently.
                    if (err.SocketErrorCode == SocketError.ConnectionRefused)
                    {
                        MessageBox.Show("The connection failed because the host is occupied");
                    }

                    if (err.SocketErrorCode == SocketError.TimedOut)
                    {
                        MessageBox.Show("The connection failed because the host has no response");
                    }
                    // After any socket error the transport is set back to serial.
                    connection = (int)connectionType.serial;
                }

            }
        }
        #endregion
    }
}
