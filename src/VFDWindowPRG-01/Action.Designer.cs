namespace VFDWindowPRG_01 {
    partial class Action {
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
            this.chkBoxScroll = new System.Windows.Forms.CheckBox();
            this.grpBoxScrollType = new System.Windows.Forms.GroupBox();
            this.rdoBtnHorizontal = new System.Windows.Forms.RadioButton();
            this.rdoBtnVertical = new System.Windows.Forms.RadioButton();
            this.lblSpeed = new System.Windows.Forms.Label();
            this.numUpDownSpeed = new System.Windows.Forms.NumericUpDown();
            this.chkBoxContinuous = new System.Windows.Forms.CheckBox();
            this.btnSet = new System.Windows.Forms.Button();
            this.btnClose = new System.Windows.Forms.Button();
            this.grpBoxScrollType.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numUpDownSpeed)).BeginInit();
            this.SuspendLayout();
            // 
            // chkBoxScroll
            // 
            this.chkBoxScroll.AutoSize = true;
            this.chkBoxScroll.Location = new System.Drawing.Point(12, 12);
            this.chkBoxScroll.Name = "chkBoxScroll";
            this.chkBoxScroll.Size = new System.Drawing.Size(52, 17);
            this.chkBoxScroll.TabIndex = 0;
            this.chkBoxScroll.Text = "Scroll";
            this.chkBoxScroll.UseVisualStyleBackColor = true;
            // 
            // grpBoxScrollType
            // 
            this.grpBoxScrollType.Controls.Add(this.rdoBtnHorizontal);
            this.grpBoxScrollType.Controls.Add(this.rdoBtnVertical);
            this.grpBoxScrollType.Location = new System.Drawing.Point(12, 35);
            this.grpBoxScrollType.Name = "grpBoxScrollType";
            this.grpBoxScrollType.Size = new System.Drawing.Size(210, 45);
            this.grpBoxScrollType.TabIndex = 1;
            this.grpBoxScrollType.TabStop = false;
            this.grpBoxScrollType.Text = "Scroll Type";
            // 
            // rdoBtnHorizontal
            // 
            this.rdoBtnHorizontal.AutoSize = true;
            this.rdoBtnHorizontal.Checked = true;
            this.rdoBtnHorizontal.Location = new System.Drawing.Point(15, 18);
            this.rdoBtnHorizontal.Name = "rdoBtnHorizontal";
            this.rdoBtnHorizontal.Size = new System.Drawing.Size(72, 17);
            this.rdoBtnHorizontal.TabIndex = 0;
            this.rdoBtnHorizontal.TabStop = true;
            this.rdoBtnHorizontal.Text = "Horizontal";
            this.rdoBtnHorizontal.UseVisualStyleBackColor = true;
            // 
            // rdoBtnVertical
            // 
            this.rdoBtnVertical.AutoSize = true;
            this.rdoBtnVertical.Location = new System.Drawing.Point(110, 18);
            this.rdoBtnVertical.Name = "rdoBtnVertical";
            this.rdoBtnVertical.Size = new System.Drawing.Size(60, 17);
            this.rdoBtnVertical.TabIndex = 1;
            this.rdoBtnVertical.Text = "Vertical";
            this.rdoBtnVertical.UseVisualStyleBackColor = true;
            // 
            // lblSpeed
            // 
            this.lblSpeed.AutoSize = true;
            this.lblSpeed.Location = new System.Drawing.Point(12, 92);
            this.lblSpeed.Name = "lblSpeed";
            this.lblSpeed.Size = new System.Drawing.Size(112, 13);
            this.lblSpeed.TabIndex = 2;
            this.lblSpeed.Text = "Horizontal Speed (0-31)";
            // 
            // numUpDownSpeed
            // 
            this.numUpDownSpeed.Location = new System.Drawing.Point(150, 90);
            this.numUpDownSpeed.Maximum = new decimal(new int[] {
            31,
            0,
            0,
            0});
            this.numUpDownSpeed.Name = "numUpDownSpeed";
            this.numUpDownSpeed.Size = new System.Drawing.Size(72, 20);
            this.numUpDownSpeed.TabIndex = 3;
            // 
            // chkBoxContinuous
            // 
            this.chkBoxContinuous.AutoSize = true;
            this.chkBoxContinuous.Location = new System.Drawing.Point(12, 120);
            this.chkBoxContinuous.Name = "chkBoxContinuous";
            this.chkBoxContinuous.Size = new System.Drawing.Size(160, 17);
            this.chkBoxContinuous.TabIndex = 4;
            this.chkBoxContinuous.Text = "Continuous Horizontal Scroll";
            this.chkBoxContinuous.UseVisualStyleBackColor = true;
            // 
            // btnSet
            // 
            this.btnSet.Location = new System.Drawing.Point(30, 150);
            this.btnSet.Name = "btnSet";
            this.btnSet.Size = new System.Drawing.Size(75, 23);
            this.btnSet.TabIndex = 5;
            this.btnSet.Text = "Set";
            this.btnSet.UseVisualStyleBackColor = true;
            this.btnSet.Click += new System.EventHandler(this.btnSet_Click);
            // 
            // btnClose
            // 
            this.btnClose.Location = new System.Drawing.Point(128, 150);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(75, 23);
            this.btnClose.TabIndex = 6;
            this.btnClose.Text = "Close";
            this.btnClose.UseVisualStyleBackColor = true;
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // Action
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(234, 185);
            this.ControlBox = false;
            this.Controls.Add(this.btnClose);
            this.Controls.Add(this.btnSet);
            this.Controls.Add(this.chkBoxContinuous);
            this.Controls.Add(this.numUpDownSpeed);
            this.Controls.Add(this.lblSpeed);
            this.Controls.Add(this.grpBoxScrollType);
            this.Controls.Add(this.chkBoxScroll);
            this.Name = "Action";
            this.Text = "Action";
            this.grpBoxScrollType.ResumeLayout(false);
            this.grpBoxScrollType.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numUpDownSpeed)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.CheckBox chkBoxScroll;
        private System.Windows.Forms.GroupBox grpBoxScrollType;
        private System.Windows.Forms.RadioButton rdoBtnHorizontal;
        private System.Windows.Forms.RadioButton rdoBtnVertical;
        private System.Windows.Forms.Label lblSpeed;
        private System.Windows.Forms.NumericUpDown numUpDownSpeed;
        private System.Windows.Forms.CheckBox chkBoxContinuous;
        private System.Windows.Forms.Button btnSet;
        private System.Windows.Forms.Button btnClose;
    }
}
