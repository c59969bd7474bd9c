namespace VFDWindowPRG_01 {
    partial class VFDWindowPRG {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent() {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(VFDWindowPRG));
            this.rdoBtnBase = new System.Windows.Forms.RadioButton();
            this.rdoBtnWin1 = new System.Windows.Forms.RadioButton();
            this.rdoBtnWin2 = new System.Windows.Forms.RadioButton();
            this.rdoBtnWin3 = new System.Windows.Forms.RadioButton();
            this.rdoBtnWin4 = new System.Windows.Forms.RadioButton();
            this.lblTxtInput = new System.Windows.Forms.Label();
            this.txtBox = new System.Windows.Forms.TextBox();
            this.btnAction = new System.Windows.Forms.Button();
            this.grpBoxWinSelection = new System.Windows.Forms.GroupBox();
            this.btnImage = new System.Windows.Forms.Button();
            this.lblFontSize = new System.Windows.Forms.Label();
            this.cmbBoxFontSize = new System.Windows.Forms.ComboBox();
            this.lblInternationalFont = new System.Windows.Forms.Label();
            this.cmbInterFont = new System.Windows.Forms.ComboBox();
            this.lblVFDType = new System.Windows.Forms.Label();
            this.cmbVFDType = new System.Windows.Forms.ComboBox();
            this.btnSendText = new System.Windows.Forms.Button();
            this.btnWindow = new System.Windows.Forms.Button();
            this.btnClearDisplay = new System.Windows.Forms.Button();
            this.btnWindowClear = new System.Windows.Forms.Button();
            this.fileToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.openToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.saveToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.saveAsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.exitToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.windowsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.communicationToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.serialCommunicationToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.tCPIPCommunicationToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.imageLoadToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.actionToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.deviceToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.device384X32ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.device512X32ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.helpToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.manualToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.userManualToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.aboutVFDWindowPRGToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.menuStrip1 = new System.Windows.Forms.MenuStrip();
            this.editToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.copyToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.cutToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.pasteToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.btnCode = new System.Windows.Forms.Button();
            this.btnReset = new System.Windows.Forms.Button();
            this.btnSendImage = new System.Windows.Forms.Button();
            this.btnPreviewImage = new System.Windows.Forms.Button();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.lblConnection = new System.Windows.Forms.Label();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.grpBoxWinSelection.SuspendLayout();
            this.menuStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // rdoBtnBase
            // 
            this.rdoBtnBase.AutoSize = true;
            this.rdoBtnBase.Checked = true;
            this.rdoBtnBase.Location = new System.Drawing.Point(15, 18);
            this.rdoBtnBase.Name = "rdoBtnBase";
            this.rdoBtnBase.Size = new System.Drawing.Size(49, 17);
            this.rdoBtnBase.TabIndex = 1;
            this.rdoBtnBase.TabStop = true;
            this.rdoBtnBase.Text = "Base";
            this.rdoBtnBase.UseVisualStyleBackColor = true;
            this.rdoBtnBase.CheckedChanged += new System.EventHandler(this.rdoBtnBase_CheckedChanged);
            // 
            // rdoBtnWin1
            // 
            this.rdoBtnWin1.AutoSize = true;
            this.rdoBtnWin1.Location = new System.Drawing.Point(70, 18);
            this.rdoBtnWin1.Name = "rdoBtnWin1";
            this.rdoBtnWin1.Size = new System.Drawing.Size(73, 17);
            this.rdoBtnWin1.TabIndex = 2;
            this.rdoBtnWin1.Text = "Window 1";
            this.rdoBtnWin1.UseVisualStyleBackColor = true;
            this.rdoBtnWin1.CheckedChanged += new System.EventHandler(this.rdoBtnWin1_CheckedChanged);
            // 
            // rdoBtnWin2
            // 
            this.rdoBtnWin2.AutoSize = true;
            this.rdoBtnWin2.Location = new System.Drawing.Point(150, 18);
            this.rdoBtnWin2.Name = "rdoBtnWin2";
            this.rdoBtnWin2.Size = new System.Drawing.Size(73, 17);
            this.rdoBtnWin2.TabIndex = 3;
            this.rdoBtnWin2.Text = "Window 2";
            this.rdoBtnWin2.UseVisualStyleBackColor = true;
            this.rdoBtnWin2.CheckedChanged += new System.EventHandler(this.rdoBtnWin2_CheckedChanged);
            // 
            // rdoBtnWin3
            // 
            this.rdoBtnWin3.AutoSize = true;
            this.rdoBtnWin3.Location = new System.Drawing.Point(230, 18);
            this.rdoBtnWin3.Name = "rdoBtnWin3";
            this.rdoBtnWin3.Size = new System.Drawing.Size(73, 17);
            this.rdoBtnWin3.TabIndex = 4;
            this.rdoBtnWin3.Text = "Window 3";
            this.rdoBtnWin3.UseVisualStyleBackColor = true;
            this.rdoBtnWin3.CheckedChanged += new System.EventHandler(this.rdoBtnWin3_CheckedChanged);
            // 
            // rdoBtnWin4
            // 
            this.rdoBtnWin4.AutoSize = true;
            this.rdoBtnWin4.Location = new System.Drawing.Point(310, 18);
            this.rdoBtnWin4.Name = "rdoBtnWin4";
            this.rdoBtnWin4.Size = new System.Drawing.Size(73, 17);
            this.rdoBtnWin4.TabIndex = 5;
            this.rdoBtnWin4.Text = "Window 4";
            this.rdoBtnWin4.UseVisualStyleBackColor = true;
            this.rdoBtnWin4.CheckedChanged += new System.EventHandler(this.rdoBtnWin4_CheckedChanged);
            // 
            // lblTxtInput
            // 
            this.lblTxtInput.AutoSize = true;
            this.lblTxtInput.Location = new System.Drawing.Point(7, 180);
            this.lblTxtInput.Name = "lblTxtInput";
            this.lblTxtInput.Size = new System.Drawing.Size(55, 13);
            this.lblTxtInput.TabIndex = 6;
            this.lblTxtInput.Text = "Text Input";
            // 
            // txtBox
            // 
            this.txtBox.Location = new System.Drawing.Point(10, 196);
            this.txtBox.Name = "txtBox";
            this.txtBox.Size = new System.Drawing.Size(295, 20);
            this.txtBox.TabIndex = 7;
            // 
            // btnAction
            // 
            this.btnAction.Location = new System.Drawing.Point(204, 97);
            this.btnAction.Name = "btnAction";
            this.btnAction.Size = new System.Drawing.Size(75, 23);
            this.btnAction.TabIndex = 8;
            this.btnAction.Text = "Action";
            this.btnAction.UseVisualStyleBackColor = true;
            this.btnAction.Click += new System.EventHandler(this.btnAction_Click);
            // 
            // grpBoxWinSelection
            // 
            this.grpBoxWinSelection.Controls.Add(this.rdoBtnBase);
            this.grpBoxWinSelection.Controls.Add(this.rdoBtnWin1);
            this.grpBoxWinSelection.Controls.Add(this.rdoBtnWin2);
            this.grpBoxWinSelection.Controls.Add(this.rdoBtnWin3);
            this.grpBoxWinSelection.Controls.Add(this.rdoBtnWin4);
            this.grpBoxWinSelection.Location = new System.Drawing.Point(10, 50);
            this.grpBoxWinSelection.Name = "grpBoxWinSelection";
            this.grpBoxWinSelection.Size = new System.Drawing.Size(394, 41);
            this.grpBoxWinSelection.TabIndex = 9;
            this.grpBoxWinSelection.TabStop = false;
            this.grpBoxWinSelection.Text = "Window Selection";
            // 
            // btnImage
            // 
            this.btnImage.Location = new System.Drawing.Point(317, 97);
            this.btnImage.Name = "btnImage";
            this.btnImage.Size = new System.Drawing.Size(87, 23);
            this.btnImage.TabIndex = 10;
            this.btnImage.Text = "Select Image";
            this.btnImage.UseVisualStyleBackColor = true;
            this.btnImage.Click += new System.EventHandler(this.btnImage_Click);
            // 
            // lblFontSize
            // 
            this.lblFontSize.AutoSize = true;
            this.lblFontSize.Location = new System.Drawing.Point(215, 132);
            this.lblFontSize.Name = "lblFontSize";
            this.lblFontSize.Size = new System.Drawing.Size(51, 13);
            this.lblFontSize.TabIndex = 11;
            this.lblFontSize.Text = "Font Size";
            // 
            // cmbBoxFontSize
            // 
            this.cmbBoxFontSize.FormattingEnabled = true;
            this.cmbBoxFontSize.Items.AddRange(new object[] {
            "6x8",
            "8x16",
            "12x24",
            "16x32"});
            this.cmbBoxFontSize.Location = new System.Drawing.Point(218, 149);
            this.cmbBoxFontSize.Name = "cmbBoxFontSize";
            this.cmbBoxFontSize.Size = new System.Drawing.Size(61, 21);
            this.cmbBoxFontSize.TabIndex = 12;
            this.cmbBoxFontSize.Text = "6x8";
            this.cmbBoxFontSize.SelectedIndexChanged += new System.EventHandler(this.cmbBoxFontSize_SelectedIndexChanged);
            // 
            // lblInternationalFont
            // 
            this.lblInternationalFont.AutoSize = true;
            this.lblInternationalFont.Location = new System.Drawing.Point(97, 132);
            this.lblInternationalFont.Name = "lblInternationalFont";
            this.lblInternationalFont.Size = new System.Drawing.Size(89, 13);
            this.lblInternationalFont.TabIndex = 13;
            this.lblInternationalFont.Text = "International Font";
            // 
            // cmbInterFont
            // 
            this.cmbInterFont.FormattingEnabled = true;
            this.cmbInterFont.Items.AddRange(new object[] {
            "US English",
            "French",
            "German",
            "UK England",
            "Danish",
            "Swedish",
            "Italian",
            "Spanish 1",
            "Japanese",
            "Norwegian",
            "Danish 2",
            "Spanish 2",
            "Latin America",
            "Korean",
            "Simplfied Chinese",
            "Traditional Chinese"});
            this.cmbInterFont.Location = new System.Drawing.Point(95, 149);
            this.cmbInterFont.Name = "cmbInterFont";
            this.cmbInterFont.Size = new System.Drawing.Size(109, 21);
            this.cmbInterFont.TabIndex = 14;
            this.cmbInterFont.Text = "US English";
            this.cmbInterFont.SelectedIndexChanged += new System.EventHandler(this.cmbInterFont_SelectedIndexChanged);
            // 
            // lblVFDType
            // 
            this.lblVFDType.AutoSize = true;
            this.lblVFDType.Location = new System.Drawing.Point(7, 132);
            this.lblVFDType.Name = "lblVFDType";
            this.lblVFDType.Size = new System.Drawing.Size(55, 13);
            this.lblVFDType.TabIndex = 20;
            this.lblVFDType.Text = "VFD Type";
            // 
            // cmbVFDType
            // 
            this.cmbVFDType.FormattingEnabled = true;
            this.cmbVFDType.Items.AddRange(new object[] {
            "384x32",
            "512x32"});
            this.cmbVFDType.Location = new System.Drawing.Point(10, 149);
            this.cmbVFDType.Name = "cmbVFDType";
            this.cmbVFDType.Size = new System.Drawing.Size(64, 21);
            this.cmbVFDType.TabIndex = 21;
            this.cmbVFDType.Text = "512x32";
            this.cmbVFDType.SelectedIndexChanged += new System.EventHandler(this.cmbVFDType_SelectedIndexChanged);
            // 
            // btnSendText
            // 
            this.btnSendText.Location = new System.Drawing.Point(317, 193);
            this.btnSendText.Name = "btnSendText";
            this.btnSendText.Size = new System.Drawing.Size(87, 23);
            this.btnSendText.TabIndex = 22;
            this.btnSendText.Text = "Send Text";
            this.btnSendText.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            this.btnSendText.UseVisualStyleBackColor = true;
            this.btnSendText.Click += new System.EventHandler(this.btnSendText_Click);
            // 
            // btnWindow
            // 
            this.btnWindow.Location = new System.Drawing.Point(10, 97);
            this.btnWindow.Name = "btnWindow";
            this.btnWindow.Size = new System.Drawing.Size(75, 23);
            this.btnWindow.TabIndex = 23;
            this.btnWindow.Text = "Window ";
            this.btnWindow.UseVisualStyleBackColor = true;
            this.btnWindow.Click += new System.EventHandler(this.btnWindow_Click);
            // 
            // btnClearDisplay
            // 
            this.btnClearDisplay.Location = new System.Drawing.Point(104, 222);
            this.btnClearDisplay.Name = "btnClearDisplay";
            this.btnClearDisplay.Size = new System.Drawing.Size(87, 23);
            this.btnClearDisplay.TabIndex = 24;
            this.btnClearDisplay.Text = "Clear Display";
            this.btnClearDisplay.UseVisualStyleBackColor = true;
            this.btnClearDisplay.Click += new System.EventHandler(this.btnClearDisplay_Click);
            // 
            // btnWindowClear
            // 
            this.btnWindowClear.Location = new System.Drawing.Point(100, 97);
            this.btnWindowClear.Name = "btnWindowClear";
            this.btnWindowClear.Size = new System.Drawing.Size(91, 23);
            this.btnWindowClear.TabIndex = 25;
            this.btnWindowClear.Text = "Window Clear";
            this.btnWindowClear.UseVisualStyleBackColor = true;
            this.btnWindowClear.Click += new System.EventHandler(this.btnWindowClear_Click);
            // 
            // fileToolStripMenuItem
            // 
            this.fileToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.openToolStripMenuItem,
            this.saveToolStripMenuItem,
            this.saveAsToolStripMenuItem,
            this.exitToolStripMenuItem});
            this.fileToolStripMenuItem.Name = "fileToolStripMenuItem";
            this.fileToolStripMenuItem.Size = new System.Drawing.Size(40, 20);
            this.fileToolStripMenuItem.Text = "File ";
            // 
            // openToolStripMenuItem
            // 
            this.openToolStripMenuItem.Name = "openToolStripMenuItem";
            this.openToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.O)));
            this.openToolStripMenuItem.Size = new System.Drawing.Size(186, 22);
            this.openToolStripMenuItem.Text = "Open";
            this.openToolStripMenuItem.Click += new System.EventHandler(this.openToolStripMenuItem_Click);
            // 
            // saveToolStripMenuItem
            // 
            this.saveToolStripMenuItem.Name = "saveToolStripMenuItem";
            this.saveToolStripMenuItem.ShortcutKeyDisplayString = "Ctrl + S";
            this.saveToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.S)));
            this.saveToolStripMenuItem.Size = new System.Drawing.Size(186, 22);
            this.saveToolStripMenuItem.Text = "Save";
            this.saveToolStripMenuItem.Click += new System.EventHandler(this.saveToolStripMenuItem_Click);
            // 
            // saveAsToolStripMenuItem
            // 
            this.saveAsToolStripMenuItem.Name = "saveAsToolStripMenuItem";
            this.saveAsToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)(((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.Shift) 
            | System.Windows.Forms.Keys.S)));
            this.saveAsToolStripMenuItem.Size = new System.Drawing.Size(186, 22);
            this.saveAsToolStripMenuItem.Text = "Save As";
            this.saveAsToolStripMenuItem.Click += new System.EventHandler(this.saveAsToolStripMenuItem_Click);
            // 
            // exitToolStripMenuItem
            // 
            this.exitToolStripMenuItem.Name = "exitToolStripMenuItem";
            this.exitToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.Q)));
            this.exitToolStripMenuItem.Size = new System.Drawing.Size(186, 22);
            this.exitToolStripMenuItem.Text = "Exit";
            this.exitToolStripMenuItem.Click += new System.EventHandler(this.exitToolStripMenuItem_Click);
            // 
            // toolToolStripMenuItem
            // 
            this.toolToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.communicationToolStripMenuItem,
            this.deviceToolStripMenuItem,
            this.toolStripSeparator2,
            this.windowsToolStripMenuItem,
            this.imageLoadToolStripMenuItem,
            this.actionToolStripMenuItem});
            this.toolToolStripMenuItem.Name = "toolToolStripMenuItem";
            this.toolToolStripMenuItem.Size = new System.Drawing.Size(43, 20);
            this.toolToolStripMenuItem.Text = "Tool";
            // 
            // windowsToolStripMenuItem
            // 
            this.windowsToolStripMenuItem.Name = "windowsToolStripMenuItem";
            this.windowsToolStripMenuItem.Size = new System.Drawing.Size(161, 22);
            this.windowsToolStripMenuItem.Text = "Windows";
            this.windowsToolStripMenuItem.Click += new System.EventHandler(this.windowsToolStripMenuItem_Click);
            // 
            // communicationToolStripMenuItem
            // 
            this.communicationToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.serialCommunicationToolStripMenuItem,
            this.tCPIPCommunicationToolStripMenuItem});
            this.communicationToolStripMenuItem.Name = "communicationToolStripMenuItem";
            this.communicationToolStripMenuItem.Size = new System.Drawing.Size(161, 22);
            this.communicationToolStripMenuItem.Text = "Communication";
            // 
            // serialCommunicationToolStripMenuItem
            // 
            this.serialCommunicationToolStripMenuItem.Checked = true;
            this.serialCommunicationToolStripMenuItem.CheckState = System.Windows.Forms.CheckState.Checked;
            this.serialCommunicationToolStripMenuItem.Name = "serialCommunicationToolStripMenuItem";
            this.serialCommunicationToolStripMenuItem.Size = new System.Drawing.Size(201, 22);
            this.serialCommunicationToolStripMenuItem.Text = "Serial Communication";
            this.serialCommunicationToolStripMenuItem.Click += new System.EventHandler(this.serialCommunicationToolStripMenuItem_Click);
            // 
            // tCPIPCommunicationToolStripMenuItem
            // 
            this.tCPIPCommunicationToolStripMenuItem.Name = "tCPIPCommunicationToolStripMenuItem";
            this.tCPIPCommunicationToolStripMenuItem.Size = new System.Drawing.Size(201, 22);
            this.tCPIPCommunicationToolStripMenuItem.Text = "TCP/IP Communication";
            this.tCPIPCommunicationToolStripMenuItem.Click += new System.EventHandler(this.tCPIPCommunicationToolStripMenuItem_Click);
            // 
            // imageLoadToolStripMenuItem
            // 
            this.imageLoadToolStripMenuItem.Name = "imageLoadToolStripMenuItem";
            this.imageLoadToolStripMenuItem.Size = new System.Drawing.Size(161, 22);
            this.imageLoadToolStripMenuItem.Text = "Image Load";
            this.imageLoadToolStripMenuItem.Click += new System.EventHandler(this.imageLoadToolStripMenuItem_Click);
            // 
            // actionToolStripMenuItem
            // 
            this.actionToolStripMenuItem.Name = "actionToolStripMenuItem";
            this.actionToolStripMenuItem.Size = new System.Drawing.Size(161, 22);
            this.actionToolStripMenuItem.Text = "Action";
            this.actionToolStripMenuItem.Click += new System.EventHandler(this.actionToolStripMenuItem_Click);
            // 
            // deviceToolStripMenuItem
            // 
            this.deviceToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.device384X32ToolStripMenuItem,
            this.device512X32ToolStripMenuItem});
            this.deviceToolStripMenuItem.Name = "deviceToolStripMenuItem";
            this.deviceToolStripMenuItem.Size = new System.Drawing.Size(161, 22);
            this.deviceToolStripMenuItem.Text = "Device";
            // 
            // device384X32ToolStripMenuItem
            // 
            this.device384X32ToolStripMenuItem.Name = "device384X32ToolStripMenuItem";
            this.device384X32ToolStripMenuItem.Size = new System.Drawing.Size(152, 22);
            this.device384X32ToolStripMenuItem.Text = "384X32";
            this.device384X32ToolStripMenuItem.Click += new System.EventHandler(this.device384X32ToolStripMenuItem_Click);
            // 
            // device512X32ToolStripMenuItem
            // 
            this.device512X32ToolStripMenuItem.Name = "device512X32ToolStripMenuItem";
            this.device512X32ToolStripMenuItem.Size = new System.Drawing.Size(152, 22);
            this.device512X32ToolStripMenuItem.Text = "512X32";
            this.device512X32ToolStripMenuItem.Click += new System.EventHandler(this.device512X32ToolStripMenuItem_Click);
            // 
            // helpToolStripMenuItem
            // 
            this.helpToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.manualToolStripMenuItem,
            this.toolStripSeparator1,
            this.aboutVFDWindowPRGToolStripMenuItem});
            this.helpToolStripMenuItem.Name = "helpToolStripMenuItem";
            this.helpToolStripMenuItem.Size = new System.Drawing.Size(44, 20);
            this.helpToolStripMenuItem.Text = "Help";
            // 
            // manualToolStripMenuItem
            // 
            this.manualToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.userManualToolStripMenuItem});
            this.manualToolStripMenuItem.Name = "manualToolStripMenuItem";
            this.manualToolStripMenuItem.Size = new System.Drawing.Size(211, 22);
            this.manualToolStripMenuItem.Text = "Manual";
            // 
            // userManualToolStripMenuItem
            // 
            this.userManualToolStripMenuItem.Name = "userManualToolStripMenuItem";
            this.userManualToolStripMenuItem.Size = new System.Drawing.Size(140, 22);
            this.userManualToolStripMenuItem.Text = "User Manual";
            this.userManualToolStripMenuItem.Click += new System.EventHandler(this.userManualToolStripMenuItem_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(208, 6);
            // 
            // aboutVFDWindowPRGToolStripMenuItem
            // 
            this.aboutVFDWindowPRGToolStripMenuItem.Name = "aboutVFDWindowPRGToolStripMenuItem";
            this.aboutVFDWindowPRGToolStripMenuItem.Size = new System.Drawing.Size(211, 22);
            this.aboutVFDWindowPRGToolStripMenuItem.Text = "About Screen Layout Tool";
            this.aboutVFDWindowPRGToolStripMenuItem.Click += new System.EventHandler(this.aboutVFDWindowPRGToolStripMenuItem_Click);
            // 
            // menuStrip1
            // 
            this.menuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.fileToolStripMenuItem,
            this.editToolStripMenuItem,
            this.toolToolStripMenuItem,
            this.helpToolStripMenuItem});
            this.menuStrip1.Location = new System.Drawing.Point(0, 0);
            this.menuStrip1.Name = "menuStrip1";
            this.menuStrip1.Size = new System.Drawing.Size(416, 24);
            this.menuStrip1.TabIndex = 0;
            this.menuStrip1.Text = "menuStrip1";
            // 
            // editToolStripMenuItem
            // 
            this.editToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.copyToolStripMenuItem,
            this.cutToolStripMenuItem,
            this.pasteToolStripMenuItem});
            this.editToolStripMenuItem.Name = "editToolStripMenuItem";
            this.editToolStripMenuItem.Size = new System.Drawing.Size(39, 20);
            this.editToolStripMenuItem.Text = "Edit";
            // 
            // copyToolStripMenuItem
            // 
            this.copyToolStripMenuItem.Name = "copyToolStripMenuItem";
            this.copyToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.C)));
            this.copyToolStripMenuItem.Size = new System.Drawing.Size(144, 22);
            this.copyToolStripMenuItem.Text = "Copy";
            this.copyToolStripMenuItem.Click += new System.EventHandler(this.copyToolStripMenuItem_Click);
            // 
            // cutToolStripMenuItem
            // 
            this.cutToolStripMenuItem.Name = "cutToolStripMenuItem";
            this.cutToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.X)));
            this.cutToolStripMenuItem.Size = new System.Drawing.Size(144, 22);
            this.cutToolStripMenuItem.Text = "Cut";
            this.cutToolStripMenuItem.Click += new System.EventHandler(this.cutToolStripMenuItem_Click);
            // 
            // pasteToolStripMenuItem
            // 
            this.pasteToolStripMenuItem.Name = "pasteToolStripMenuItem";
            this.pasteToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.V)));
            this.pasteToolStripMenuItem.Size = new System.Drawing.Size(144, 22);
            this.pasteToolStripMenuItem.Text = "Paste";
            this.pasteToolStripMenuItem.Click += new System.EventHandler(this.pasteToolStripMenuItem_Click);
            // 
            // btnCode
            // 
            this.btnCode.Location = new System.Drawing.Point(204, 222);
            this.btnCode.Name = "btnCode";
            this.btnCode.Size = new System.Drawing.Size(87, 23);
            this.btnCode.TabIndex = 26;
            this.btnCode.Text = "View Code";
            this.btnCode.UseVisualStyleBackColor = true;
            this.btnCode.Click += new System.EventHandler(this.btnCode_Click);
            // 
            // btnReset
            // 
            this.btnReset.Location = new System.Drawing.Point(10, 222);
            this.btnReset.Name = "btnReset";
            this.btnReset.Size = new System.Drawing.Size(87, 23);
            this.btnReset.TabIndex = 27;
            this.btnReset.Text = "Reset";
            this.btnReset.UseVisualStyleBackColor = true;
            this.btnReset.Click += new System.EventHandler(this.btnReset_Click);
            // 
            // btnSendImage
            // 
            this.btnSendImage.Location = new System.Drawing.Point(317, 161);
            this.btnSendImage.Name = "btnSendImage";
            this.btnSendImage.Size = new System.Drawing.Size(87, 23);
            this.btnSendImage.TabIndex = 28;
            this.btnSendImage.Text = "Send Image";
            this.btnSendImage.UseVisualStyleBackColor = true;
            this.btnSendImage.Click += new System.EventHandler(this.btnSendImage_Click);
            // 
            // btnPreviewImage
            // 
            this.btnPreviewImage.Location = new System.Drawing.Point(317, 127);
            this.btnPreviewImage.Name = "btnPreviewImage";
            this.btnPreviewImage.Size = new System.Drawing.Size(87, 23);
            this.btnPreviewImage.TabIndex = 29;
            this.btnPreviewImage.Text = "Preview Image";
            this.btnPreviewImage.UseVisualStyleBackColor = true;
            this.btnPreviewImage.Click += new System.EventHandler(this.btnPreviewImage_Click);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(66, 256);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(269, 13);
            this.label1.TabIndex = 30;
            this.label1.Text = "Copyright (C) 2014 Quaretia Co., Inc. All rights reserved.";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(267, 34);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(87, 13);
            this.label2.TabIndex = 31;
            this.label2.Text = "Connection type:";
            // 
            // lblConnection
            // 
            this.lblConnection.AutoSize = true;
            this.lblConnection.Location = new System.Drawing.Point(350, 34);
            this.lblConnection.Name = "lblConnection";
            this.lblConnection.Size = new System.Drawing.Size(33, 13);
            this.lblConnection.TabIndex = 32;
            this.lblConnection.Text = "Serial";
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(158, 6);
            // 
            // VFDWindowPRG
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.ClientSize = new System.Drawing.Size(416, 278);
            this.Controls.Add(this.lblConnection);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.btnPreviewImage);
            this.Controls.Add(this.btnSendImage);
            this.Controls.Add(this.btnReset);
            this.Controls.Add(this.btnCode);
            this.Controls.Add(this.btnWindowClear);
            this.Controls.Add(this.btnClearDisplay);
            this.Controls.Add(this.btnWindow);
            this.Controls.Add(this.btnSendText);
            this.Controls.Add(this.cmbVFDType);
            this.Controls.Add(this.lblVFDType);
            this.Controls.Add(this.cmbInterFont);
            this.Controls.Add(this.lblInternationalFont);
            this.Controls.Add(this.cmbBoxFontSize);
            this.Controls.Add(this.lblFontSize);
            this.Controls.Add(this.btnImage);
            this.Controls.Add(this.grpBoxWinSelection);
            this.Controls.Add(this.btnAction);
            this.Controls.Add(this.txtBox);
            this.Controls.Add(this.lblTxtInput);
            this.Controls.Add(this.menuStrip1);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MainMenuStrip = this.menuStrip1;
            this.Name = "VFDWindowPRG";
            this.Text = "Screen Layout Tool";
            this.grpBoxWinSelection.ResumeLayout(false);
            this.grpBoxWinSelection.PerformLayout();
            this.menuStrip1.ResumeLayout(false);
            this.menuStrip1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.RadioButton rdoBtnBase;
        private System.Windows.Forms.RadioButton rdoBtnWin1;
        private System.Windows.Forms.RadioButton rdoBtnWin2;
        private System.Windows.Forms.RadioButton rdoBtnWin3;
        private System.Windows.Forms.RadioButton rdoBtnWin4;
        private System.Windows.Forms.Label lblTxtInput;
        private System.Windows.Forms.TextBox txtBox;
        private System.Windows.Forms.Button btnAction;
        private System.Windows.Forms.GroupBox grpBoxWinSelection;
        private System.Windows.Forms.Button btnImage;
        private System.Windows.Forms.Label lblFontSize;
        private System.Windows.Forms.ComboBox cmbBoxFontSize;
        private System.Windows.Forms.Label lblInternationalFont;
        private System.Windows.Forms.ComboBox cmbInterFont;
        private System.Windows.Forms.Label lblVFDType;
        private System.Windows.Forms.ComboBox cmbVFDType;
        private System.Windows.Forms.Button btnSendText;
        private System.Windows.Forms.Button btnWindow;
        private System.Windows.Forms.Button btnClearDisplay;
        private System.Windows.Forms.Button btnWindowClear;
        private System.Windows.Forms.ToolStripMenuItem fileToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem openToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem saveToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem saveAsToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem exitToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem toolToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem windowsToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem communicationToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem imageLoadToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem deviceToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem device384X32ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem device512X32ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem helpToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem aboutVFDWindowPRGToolStripMenuItem;
        private System.Windows.Forms.MenuStrip menuStrip1;
        private System.Windows.Forms.ToolStripMenuItem editToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem copyToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem cutToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem pasteToolStripMenuItem;
        private System.Windows.Forms.Button btnCode;
        private System.Windows.Forms.Button btnReset;
        private System.Windows.Forms.ToolStripMenuItem actionToolStripMenuItem;
        private System.Windows.Forms.Button btnSendImage;
        private System.Windows.Forms.Button btnPreviewImage;
        private System.Windows.Forms.ToolStripMenuItem manualToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem userManualToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.ToolStripMenuItem serialCommunicationToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem tCPIPCommunicationToolStripMenuItem;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label lblConnection;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
    }
}
