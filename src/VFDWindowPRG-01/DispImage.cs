using System;
using System.Drawing;
using System.Windows.Forms;

namespace VFDWindowPRG_01 {
    public partial class DispImage : Form {
        public bool ImageLoaded { get; set; }

        public DispImage() {
            InitializeComponent();
            ImageLoaded = false;
        }
        /// <summary>
        /// show the image at its size in dots
        /// </summary>
        /// <param name="image">loaded bitmap</param>
        public void SetDispImage(Bitmap image) {
            // Keep the old image until the swap is done, so the picture box never paints a
            // disposed bitmap.
            Image shownImage = picBoxImage.Image;
            // A copy, so the caller may dispose its own bitmap.
            picBoxImage.Image = new Bitmap(image);
            shownImage?.Dispose(); // release the bitmap shown before
            ClientSize = image.Size;
            ImageLoaded = true;
        }
        /// <summary>
        /// hide instead of closing, so that the form can be shown again
        /// </summary>
        protected override void OnFormClosing(FormClosingEventArgs e) {
            // Only a user close becomes a hide; application shutdown and other reasons still close
            // the form.
            if (e.CloseReason == CloseReason.UserClosing) {
                e.Cancel = true;
                Hide();
            }
            base.OnFormClosing(e);
        }
    }
}
