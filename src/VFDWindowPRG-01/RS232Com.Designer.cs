namespace VFDWindowPRG_01 {
    partial class RS232Com {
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

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent() {
            this.lblPortName = new System.Windows.Forms.Label();
            this.cmbBoxPortName = new System.Windows.Forms.ComboBox();
            this.lblBaudRate = new System.Windows.Forms.Label();
            this.cmbBoxBaudRate = new System.Windows.Forms.ComboBox();
            this.lblParity = new System.Windows.Forms.Label();
            this.cmbBoxParity = new System.Windows.Forms.ComboBox();
            this.lblDataBit = new System.Windows.Forms.Label();
            this.cmbBoxDataBit = new System.Windows.Forms.ComboBox();
            this.lblStopBit = new System.Windows.Forms.Label();
            this.cmbBoxStopBit = new System.Windows.Forms.ComboBox();
            this.lblHandShake = new System.Windows.Forms.Label();
            this.cmbBoxHandShake = new System.Windows.Forms.ComboBox();
            this.btnSet = new System.Windows.Forms.Button();
            this.btnClose = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // lblPortName
            // 
            this.lblPortName.AutoSize = true;
            this.lblPortName.Location = new System.Drawing.Point(12, 15);
            this.lblPortName.Name = "lblPortName";
            this.lblPortName.Size = new System.Drawing.Size(26, 13);
            this.lblPortName.TabIndex = 0;
            this.lblPortName.Text = "Port";
            // 
            // cmbBoxPortName
            // 
            this.cmbBoxPortName.FormattingEnabled = true;
            this.cmbBoxPortName.Location = new System.Drawing.Point(90, 12);
            this.cmbBoxPortName.Name = "cmbBoxPortName";
            this.cmbBoxPortName.Size = new System.Drawing.Size(130, 21);
            this.cmbBoxPortName.TabIndex = 1;
            // 
            // lblBaudRate
            // 
            this.lblBaudRate.AutoSize = true;
            this.lblBaudRate.Location = new System.Drawing.Point(12, 42);
            this.lblBaudRate.Name = "lblBaudRate";
            this.lblBaudRate.Size = new System.Drawing.Size(58, 13);
            this.lblBaudRate.TabIndex = 2;
            this.lblBaudRate.Text = "Baud Rate";
            // 
            // cmbBoxBaudRate
            // 
            this.cmbBoxBaudRate.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbBoxBaudRate.FormattingEnabled = true;
            this.cmbBoxBaudRate.Items.AddRange(new object[] {
            "4800",
            "9600",
            "19200",
            "38400",
            "57600",
            "115200"});
            this.cmbBoxBaudRate.Location = new System.Drawing.Point(90, 39);
            this.cmbBoxBaudRate.Name = "cmbBoxBaudRate";
            this.cmbBoxBaudRate.Size = new System.Drawing.Size(130, 21);
            this.cmbBoxBaudRate.TabIndex = 3;
            // 
            // lblParity
            // 
            this.lblParity.AutoSize = true;
            this.lblParity.Location = new System.Drawing.Point(12, 69);
            this.lblParity.Name = "lblParity";
            this.lblParity.Size = new System.Drawing.Size(33, 13);
            this.lblParity.TabIndex = 4;
            this.lblParity.Text = "Parity";
            // 
            // cmbBoxParity
            // 
            this.cmbBoxParity.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbBoxParity.FormattingEnabled = true;
            this.cmbBoxParity.Items.AddRange(new object[] {
            "None",
            "Odd",
            "Even",
            "Mark",
            "Space"});
            this.cmbBoxParity.Location = new System.Drawing.Point(90, 66);
            this.cmbBoxParity.Name = "cmbBoxParity";
            this.cmbBoxParity.Size = new System.Drawing.Size(130, 21);
            this.cmbBoxParity.TabIndex = 5;
            // 
            // lblDataBit
            // 
            this.lblDataBit.AutoSize = true;
            this.lblDataBit.Location = new System.Drawing.Point(12, 96);
            this.lblDataBit.Name = "lblDataBit";
            this.lblDataBit.Size = new System.Drawing.Size(50, 13);
            this.lblDataBit.TabIndex = 6;
            this.lblDataBit.Text = "Data Bits";
            // 
            // cmbBoxDataBit
            // 
            this.cmbBoxDataBit.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbBoxDataBit.FormattingEnabled = true;
            this.cmbBoxDataBit.Items.AddRange(new object[] {
            "7",
            "8"});
            this.cmbBoxDataBit.Location = new System.Drawing.Point(90, 93);
            this.cmbBoxDataBit.Name = "cmbBoxDataBit";
            this.cmbBoxDataBit.Size = new System.Drawing.Size(130, 21);
            this.cmbBoxDataBit.TabIndex = 7;
            // 
            // lblStopBit
            // 
            this.lblStopBit.AutoSize = true;
            this.lblStopBit.Location = new System.Drawing.Point(12, 123);
            this.lblStopBit.Name = "lblStopBit";
            this.lblStopBit.Size = new System.Drawing.Size(49, 13);
            this.lblStopBit.TabIndex = 8;
            this.lblStopBit.Text = "Stop Bits";
            // 
            // cmbBoxStopBit
            // 
            this.cmbBoxStopBit.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbBoxStopBit.FormattingEnabled = true;
            this.cmbBoxStopBit.Items.AddRange(new object[] {
            "One",
            "OnePointFive",
            "Two"});
            this.cmbBoxStopBit.Location = new System.Drawing.Point(90, 120);
            this.cmbBoxStopBit.Name = "cmbBoxStopBit";
            this.cmbBoxStopBit.Size = new System.Drawing.Size(130, 21);
            this.cmbBoxStopBit.TabIndex = 9;
            // 
            // lblHandShake
            // 
            this.lblHandShake.AutoSize = true;
            this.lblHandShake.Location = new System.Drawing.Point(12, 150);
            this.lblHandShake.Name = "lblHandShake";
            this.lblHandShake.Size = new System.Drawing.Size(62, 13);
            this.lblHandShake.TabIndex = 10;
            this.lblHandShake.Text = "Handshake";
            // 
            // cmbBoxHandShake
            // 
            this.cmbBoxHandShake.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbBoxHandShake.FormattingEnabled = true;
            this.cmbBoxHandShake.Items.AddRange(new object[] {
            "None",
            "XOnXOff",
            "RequestToSend",
            "RequestToSendXOnXOff"});
            this.cmbBoxHandShake.Location = new System.Drawing.Point(90, 147);
            this.cmbBoxHandShake.Name = "cmbBoxHandShake";
            this.cmbBoxHandShake.Size = new System.Drawing.Size(130, 21);
            this.cmbBoxHandShake.TabIndex = 11;
            // 
            // btnSet
            // 
            this.btnSet.Location = new System.Drawing.Point(30, 182);
            this.btnSet.Name = "btnSet";
            this.btnSet.Size = new System.Drawing.Size(75, 23);
            this.btnSet.TabIndex = 12;
            this.btnSet.Text = "Set";
            this.btnSet.UseVisualStyleBackColor = true;
            this.btnSet.Click += new System.EventHandler(this.btnSet_Click);
            // 
            // btnClose
            // 
            this.btnClose.Location = new System.Drawing.Point(128, 182);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(75, 23);
            this.btnClose.TabIndex = 13;
            this.btnClose.Text = "Close";
            this.btnClose.UseVisualStyleBackColor = true;
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // RS232Com
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(234, 217);
            this.ControlBox = false;
            this.Controls.Add(this.btnClose);
            this.Controls.Add(this.btnSet);
            this.Controls.Add(this.cmbBoxHandShake);
            this.Controls.Add(this.lblHandShake);
            this.Controls.Add(this.cmbBoxStopBit);
            this.Controls.Add(this.lblStopBit);
            this.Controls.Add(this.cmbBoxDataBit);
            this.Controls.Add(this.lblDataBit);
            this.Controls.Add(this.cmbBoxParity);
            this.Controls.Add(this.lblParity);
            this.Controls.Add(this.cmbBoxBaudRate);
            this.Controls.Add(this.lblBaudRate);
            this.Controls.Add(this.cmbBoxPortName);
            this.Controls.Add(this.lblPortName);
            this.Name = "RS232Com";
            this.Text = "Serial Communication";
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label lblPortName;
        private System.Windows.Forms.ComboBox cmbBoxPortName;
        private System.Windows.Forms.Label lblBaudRate;
        private System.Windows.Forms.ComboBox cmbBoxBaudRate;
        private System.Windows.Forms.Label lblParity;
        private System.Windows.Forms.ComboBox cmbBoxParity;
        private System.Windows.Forms.Label lblDataBit;
        private System.Windows.Forms.ComboBox cmbBoxDataBit;
        private System.Windows.Forms.Label lblStopBit;
        private System.Windows.Forms.ComboBox cmbBoxStopBit;
        private System.Windows.Forms.Label lblHandShake;
        private System.Windows.Forms.ComboBox cmbBoxHandShake;
        private System.Windows.Forms.Button btnSet;
        private System.Windows.Forms.Button btnClose;
    }
}
