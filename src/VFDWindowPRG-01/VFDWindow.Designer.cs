namespace VFDWindowPRG_01
{
    partial class VFDWindow
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.txtBoxWin1TopX = new System.Windows.Forms.TextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.txtBoxWin1Width = new System.Windows.Forms.TextBox();
            this.txtBoxWin2Width = new System.Windows.Forms.TextBox();
            this.label9 = new System.Windows.Forms.Label();
            this.label10 = new System.Windows.Forms.Label();
            this.label11 = new System.Windows.Forms.Label();
            this.label12 = new System.Windows.Forms.Label();
            this.txtBoxWin2TopX = new System.Windows.Forms.TextBox();
            this.txtBoxWin3Width = new System.Windows.Forms.TextBox();
            this.label13 = new System.Windows.Forms.Label();
            this.label14 = new System.Windows.Forms.Label();
            this.label15 = new System.Windows.Forms.Label();
            this.label16 = new System.Windows.Forms.Label();
            this.txtBoxWin3TopX = new System.Windows.Forms.TextBox();
            this.txtBoxWin4Width = new System.Windows.Forms.TextBox();
            this.label17 = new System.Windows.Forms.Label();
            this.label18 = new System.Windows.Forms.Label();
            this.label19 = new System.Windows.Forms.Label();
            this.label20 = new System.Windows.Forms.Label();
            this.txtBoxWin4TopX = new System.Windows.Forms.TextBox();
            this.btnSet = new System.Windows.Forms.Button();
            this.cmbBoxWin1Height = new System.Windows.Forms.ComboBox();
            this.cmbBoxWin2Height = new System.Windows.Forms.ComboBox();
            this.cmbBoxWin3Height = new System.Windows.Forms.ComboBox();
            this.cmbBoxWin4Height = new System.Windows.Forms.ComboBox();
            this.cmbBoxWin1TopY = new System.Windows.Forms.ComboBox();
            this.cmbBoxWin2TopY = new System.Windows.Forms.ComboBox();
            this.cmbBoxWin3TopY = new System.Windows.Forms.ComboBox();
            this.cmbBoxWin4TopY = new System.Windows.Forms.ComboBox();
            this.btnClose = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(12, 9);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(55, 13);
            this.label1.TabIndex = 0;
            this.label1.Text = "Window 1";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(9, 77);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(55, 13);
            this.label2.TabIndex = 1;
            this.label2.Text = "Window 2";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(9, 143);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(55, 13);
            this.label3.TabIndex = 2;
            this.label3.Text = "Window 3";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(12, 204);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(55, 13);
            this.label4.TabIndex = 3;
            this.label4.Text = "Window 4";
            // 
            // txtBoxWin1TopX
            // 
            this.txtBoxWin1TopX.Location = new System.Drawing.Point(12, 54);
            this.txtBoxWin1TopX.Name = "txtBoxWin1TopX";
            this.txtBoxWin1TopX.Size = new System.Drawing.Size(55, 20);
            this.txtBoxWin1TopX.TabIndex = 4;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(22, 38);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(39, 13);
            this.label5.TabIndex = 5;
            this.label5.Text = "Top X ";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(83, 38);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(36, 13);
            this.label6.TabIndex = 7;
            this.label6.Text = "Top Y";
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(145, 38);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(35, 13);
            this.label7.TabIndex = 8;
            this.label7.Text = "Width";
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(203, 38);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(38, 13);
            this.label8.TabIndex = 9;
            this.label8.Text = "Height";
            // 
            // txtBoxWin1Width
            // 
            this.txtBoxWin1Width.Location = new System.Drawing.Point(134, 54);
            this.txtBoxWin1Width.Name = "txtBoxWin1Width";
            this.txtBoxWin1Width.Size = new System.Drawing.Size(55, 20);
            this.txtBoxWin1Width.TabIndex = 10;
            // 
            // txtBoxWin2Width
            // 
            this.txtBoxWin2Width.Location = new System.Drawing.Point(134, 115);
            this.txtBoxWin2Width.Name = "txtBoxWin2Width";
            this.txtBoxWin2Width.Size = new System.Drawing.Size(55, 20);
            this.txtBoxWin2Width.TabIndex = 18;
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(203, 99);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(38, 13);
            this.label9.TabIndex = 17;
            this.label9.Text = "Height";
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(145, 99);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(35, 13);
            this.label10.TabIndex = 16;
            this.label10.Text = "Width";
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(83, 99);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(36, 13);
            this.label11.TabIndex = 15;
            this.label11.Text = "Top Y";
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Location = new System.Drawing.Point(22, 99);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(39, 13);
            this.label12.TabIndex = 13;
            this.label12.Text = "Top X ";
            // 
            // txtBoxWin2TopX
            // 
            this.txtBoxWin2TopX.Location = new System.Drawing.Point(12, 115);
            this.txtBoxWin2TopX.Name = "txtBoxWin2TopX";
            this.txtBoxWin2TopX.Size = new System.Drawing.Size(55, 20);
            this.txtBoxWin2TopX.TabIndex = 12;
            // 
            // txtBoxWin3Width
            // 
            this.txtBoxWin3Width.Location = new System.Drawing.Point(134, 181);
            this.txtBoxWin3Width.Name = "txtBoxWin3Width";
            this.txtBoxWin3Width.Size = new System.Drawing.Size(55, 20);
            this.txtBoxWin3Width.TabIndex = 26;
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Location = new System.Drawing.Point(203, 165);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(38, 13);
            this.label13.TabIndex = 25;
            this.label13.Text = "Height";
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Location = new System.Drawing.Point(145, 165);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(35, 13);
            this.label14.TabIndex = 24;
            this.label14.Text = "Width";
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.Location = new System.Drawing.Point(83, 165);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(36, 13);
            this.label15.TabIndex = 23;
            this.label15.Text = "Top Y";
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.Location = new System.Drawing.Point(22, 165);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(39, 13);
            this.label16.TabIndex = 21;
            this.label16.Text = "Top X ";
            // 
            // txtBoxWin3TopX
            // 
            this.txtBoxWin3TopX.Location = new System.Drawing.Point(12, 181);
            this.txtBoxWin3TopX.Name = "txtBoxWin3TopX";
            this.txtBoxWin3TopX.Size = new System.Drawing.Size(55, 20);
            this.txtBoxWin3TopX.TabIndex = 20;
            // 
            // txtBoxWin4Width
            // 
            this.txtBoxWin4Width.Location = new System.Drawing.Point(134, 243);
            this.txtBoxWin4Width.Name = "txtBoxWin4Width";
            this.txtBoxWin4Width.Size = new System.Drawing.Size(55, 20);
            this.txtBoxWin4Width.TabIndex = 34;
            // 
            // label17
            // 
            this.label17.AutoSize = true;
            this.label17.Location = new System.Drawing.Point(203, 227);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(38, 13);
            this.label17.TabIndex = 33;
            this.label17.Text = "Height";
            // 
            // label18
            // 
            this.label18.AutoSize = true;
            this.label18.Location = new System.Drawing.Point(145, 227);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(35, 13);
            this.label18.TabIndex = 32;
            this.label18.Text = "Width";
            // 
            // label19
            // 
            this.label19.AutoSize = true;
            this.label19.Location = new System.Drawing.Point(83, 227);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(36, 13);
            this.label19.TabIndex = 31;
            this.label19.Text = "Top Y";
            // 
            // label20
            // 
            this.label20.AutoSize = true;
            this.label20.Location = new System.Drawing.Point(22, 227);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(39, 13);
            this.label20.TabIndex = 29;
            this.label20.Text = "Top X ";
            // 
            // txtBoxWin4TopX
            // 
            this.txtBoxWin4TopX.Location = new System.Drawing.Point(12, 243);
            this.txtBoxWin4TopX.Name = "txtBoxWin4TopX";
            this.txtBoxWin4TopX.Size = new System.Drawing.Size(55, 20);
            this.txtBoxWin4TopX.TabIndex = 28;
            // 
            // btnSet
            // 
            this.btnSet.Location = new System.Drawing.Point(44, 280);
            this.btnSet.Name = "btnSet";
            this.btnSet.Size = new System.Drawing.Size(75, 23);
            this.btnSet.TabIndex = 40;
            this.btnSet.Text = "Set";
            this.btnSet.UseVisualStyleBackColor = true;
            this.btnSet.Click += new System.EventHandler(this.btnSet_Click);
            // 
            // cmbBoxWin1Height
            // 
            this.cmbBoxWin1Height.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbBoxWin1Height.FormattingEnabled = true;
            this.cmbBoxWin1Height.Items.AddRange(new object[] {
            "1",
            "2",
            "3",
            "4"});
            this.cmbBoxWin1Height.Location = new System.Drawing.Point(195, 54);
            this.cmbBoxWin1Height.Name = "cmbBoxWin1Height";
            this.cmbBoxWin1Height.Size = new System.Drawing.Size(55, 21);
            this.cmbBoxWin1Height.TabIndex = 45;
            // 
            // cmbBoxWin2Height
            // 
            this.cmbBoxWin2Height.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbBoxWin2Height.FormattingEnabled = true;
            this.cmbBoxWin2Height.Items.AddRange(new object[] {
            "1",
            "2",
            "3",
            "4"});
            this.cmbBoxWin2Height.Location = new System.Drawing.Point(195, 115);
            this.cmbBoxWin2Height.Name = "cmbBoxWin2Height";
            this.cmbBoxWin2Height.Size = new System.Drawing.Size(54, 21);
            this.cmbBoxWin2Height.TabIndex = 46;
            // 
            // cmbBoxWin3Height
            // 
            this.cmbBoxWin3Height.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbBoxWin3Height.FormattingEnabled = true;
            this.cmbBoxWin3Height.Items.AddRange(new object[] {
            "1",
            "2",
            "3",
            "4"});
            this.cmbBoxWin3Height.Location = new System.Drawing.Point(195, 181);
            this.cmbBoxWin3Height.Name = "cmbBoxWin3Height";
            this.cmbBoxWin3Height.Size = new System.Drawing.Size(54, 21);
            this.cmbBoxWin3Height.TabIndex = 47;
            // 
            // cmbBoxWin4Height
            // 
            this.cmbBoxWin4Height.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbBoxWin4Height.FormattingEnabled = true;
            this.cmbBoxWin4Height.Items.AddRange(new object[] {
            "1",
            "2",
            "3",
            "4"});
            this.cmbBoxWin4Height.Location = new System.Drawing.Point(195, 243);
            this.cmbBoxWin4Height.Name = "cmbBoxWin4Height";
            this.cmbBoxWin4Height.Size = new System.Drawing.Size(53, 21);
            this.cmbBoxWin4Height.TabIndex = 48;
            // 
            // cmbBoxWin1TopY
            // 
            this.cmbBoxWin1TopY.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbBoxWin1TopY.FormattingEnabled = true;
            this.cmbBoxWin1TopY.Items.AddRange(new object[] {
            "0",
            "1",
            "2",
            "3"});
            this.cmbBoxWin1TopY.Location = new System.Drawing.Point(73, 54);
            this.cmbBoxWin1TopY.Name = "cmbBoxWin1TopY";
            this.cmbBoxWin1TopY.Size = new System.Drawing.Size(55, 21);
            this.cmbBoxWin1TopY.TabIndex = 49;
            // 
            // cmbBoxWin2TopY
            // 
            this.cmbBoxWin2TopY.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbBoxWin2TopY.FormattingEnabled = true;
            this.cmbBoxWin2TopY.Items.AddRange(new object[] {
            "0",
            "1",
            "2",
            "3"});
            this.cmbBoxWin2TopY.Location = new System.Drawing.Point(73, 115);
            this.cmbBoxWin2TopY.Name = "cmbBoxWin2TopY";
            this.cmbBoxWin2TopY.Size = new System.Drawing.Size(55, 21);
            this.cmbBoxWin2TopY.TabIndex = 50;
            // 
            // cmbBoxWin3TopY
            // 
            this.cmbBoxWin3TopY.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbBoxWin3TopY.FormattingEnabled = true;
            this.cmbBoxWin3TopY.Items.AddRange(new object[] {
            "0",
            "1",
            "2",
            "3"});
            this.cmbBoxWin3TopY.Location = new System.Drawing.Point(73, 181);
            this.cmbBoxWin3TopY.Name = "cmbBoxWin3TopY";
            this.cmbBoxWin3TopY.Size = new System.Drawing.Size(55, 21);
            this.cmbBoxWin3TopY.TabIndex = 51;
            // 
            // cmbBoxWin4TopY
            // 
            this.cmbBoxWin4TopY.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbBoxWin4TopY.FormattingEnabled = true;
            this.cmbBoxWin4TopY.Items.AddRange(new object[] {
            "0",
            "1",
            "2",
            "3"});
            this.cmbBoxWin4TopY.Location = new System.Drawing.Point(73, 243);
            this.cmbBoxWin4TopY.Name = "cmbBoxWin4TopY";
            this.cmbBoxWin4TopY.Size = new System.Drawing.Size(55, 21);
            this.cmbBoxWin4TopY.TabIndex = 52;
            // 
            // btnClose
            // 
            this.btnClose.Location = new System.Drawing.Point(148, 280);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(75, 23);
            this.btnClose.TabIndex = 53;
            this.btnClose.Text = "Close";
            this.btnClose.UseVisualStyleBackColor = true;
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // VFDWindow
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(262, 315);
            this.ControlBox = false;
            this.Controls.Add(this.btnClose);
            this.Controls.Add(this.cmbBoxWin4TopY);
            this.Controls.Add(this.cmbBoxWin3TopY);
            this.Controls.Add(this.cmbBoxWin2TopY);
            this.Controls.Add(this.cmbBoxWin1TopY);
            this.Controls.Add(this.cmbBoxWin4Height);
            this.Controls.Add(this.cmbBoxWin3Height);
            this.Controls.Add(this.cmbBoxWin2Height);
            this.Controls.Add(this.cmbBoxWin1Height);
            this.Controls.Add(this.btnSet);
            this.Controls.Add(this.txtBoxWin4Width);
            this.Controls.Add(this.label17);
            this.Controls.Add(this.label18);
            this.Controls.Add(this.label19);
            this.Controls.Add(this.label20);
            this.Controls.Add(this.txtBoxWin4TopX);
            this.Controls.Add(this.txtBoxWin3Width);
            this.Controls.Add(this.label13);
            this.Controls.Add(this.label14);
            this.Controls.Add(this.label15);
            this.Controls.Add(this.label16);
            this.Controls.Add(this.txtBoxWin3TopX);
            this.Controls.Add(this.txtBoxWin2Width);
            this.Controls.Add(this.label9);
            this.Controls.Add(this.label10);
            this.Controls.Add(this.label11);
            this.Controls.Add(this.label12);
            this.Controls.Add(this.txtBoxWin2TopX);
            this.Controls.Add(this.txtBoxWin1Width);
            this.Controls.Add(this.label8);
            this.Controls.Add(this.label7);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.txtBoxWin1TopX);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label1);
            this.Name = "VFDWindow";
            this.Text = "VFDWindow";
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.TextBox txtBoxWin1TopX;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.TextBox txtBoxWin1Width;
        private System.Windows.Forms.TextBox txtBoxWin2Width;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.TextBox txtBoxWin2TopX;
        private System.Windows.Forms.TextBox txtBoxWin3Width;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.Label label16;
        private System.Windows.Forms.TextBox txtBoxWin3TopX;
        private System.Windows.Forms.TextBox txtBoxWin4Width;
        private System.Windows.Forms.Label label17;
        private System.Windows.Forms.Label label18;
        private System.Windows.Forms.Label label19;
        private System.Windows.Forms.Label label20;
        private System.Windows.Forms.TextBox txtBoxWin4TopX;
        private System.Windows.Forms.Button btnSet;
        private System.Windows.Forms.ComboBox cmbBoxWin1Height;
        private System.Windows.Forms.ComboBox cmbBoxWin2Height;
        private System.Windows.Forms.ComboBox cmbBoxWin3Height;
        private System.Windows.Forms.ComboBox cmbBoxWin4Height;
        private System.Windows.Forms.ComboBox cmbBoxWin1TopY;
        private System.Windows.Forms.ComboBox cmbBoxWin2TopY;
        private System.Windows.Forms.ComboBox cmbBoxWin3TopY;
        private System.Windows.Forms.ComboBox cmbBoxWin4TopY;
        private System.Windows.Forms.Button btnClose;
    }
}
