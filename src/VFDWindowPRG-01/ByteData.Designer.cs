namespace VFDWindowPRG_01 {
    partial class ByteData {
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
            this.txtBoxData = new System.Windows.Forms.TextBox();
            this.SuspendLayout();
            // 
            // txtBoxData
            // 
            this.txtBoxData.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtBoxData.Location = new System.Drawing.Point(0, 0);
            this.txtBoxData.Multiline = true;
            this.txtBoxData.Name = "txtBoxData";
            this.txtBoxData.ReadOnly = true;
            this.txtBoxData.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.txtBoxData.Size = new System.Drawing.Size(484, 261);
            this.txtBoxData.TabIndex = 0;
            this.txtBoxData.WordWrap = false;
            // 
            // ByteData
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(484, 261);
            this.Controls.Add(this.txtBoxData);
            this.Name = "ByteData";
            this.Text = "Data Code";
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.TextBox txtBoxData;
    }
}
