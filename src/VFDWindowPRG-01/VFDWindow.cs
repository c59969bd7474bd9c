/*
 * Collects up to four rectangular regions for a display whose width comes from the caller through
 * vfdX: left edge and width are typed as numbers, top row (0 to 3) and height (1 to 4 rows) are
 * picked from lists. The caller sets vfdX, shows the form, then reads clickSet and the
 * Window1..Window4 properties once the form closes. btnSet_Click checks each region on its own,
 * then checks every pair for overlap with Rectangle.IntersectsWith, then checks the summed width
 * of regions that share a row. Only a pass with no errors stores true in clickSet. retSavingInfo
 * and setSavingInfo turn the control contents into a comma-separated string and back.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace VFDWindowPRG_01
{
    public partial class VFDWindow : Form
    {
        /// <summary>
        /// True only after a Set pass with no errors, and false after the Close button; the
        /// constructor starts it at false.
        /// </summary>
        public bool clickSet;

        /// <summary>
        /// vfdX is the right-edge limit for every region: btnSet_Click rejects any region whose
        /// TopX plus Width is greater than it. It starts at 0, so the caller must set it before the
        /// user presses Set.
        /// </summary>
        public int vfdX;
        public int vfdY;

        /// <summary>
        /// Per-region values accepted by the last Set. They change only when that region passes its
        /// own checks, or through clearWindow, so a region that fails keeps its earlier values.
        /// </summary>
        private uint window1TopX;
        private uint window1TopY;
        private uint window1Width;
        private uint window1Height;
        private bool window1Enable;

        private uint window2TopX;
        private uint window2TopY;
        private uint window2Width;
        private uint window2Height;
        private bool window2Enable;

        private uint window3TopX;
        private uint window3TopY;
        private uint window3Width;
        private uint window3Height;
        private bool window3Enable;

        private uint window4TopX;
        private uint window4TopY;
        private uint window4Width;
        private uint window4Height;
        private bool window4Enable;

        /// <summary>
        /// Only set to 0 here and exposed through CurrentWindowSelection; nothing else in this form
        /// reads it.
        /// </summary>
        private byte currentWindowSelection;

        /// <summary>
        /// The property setters and getters only pass values straight to the matching fields, with
        /// no checks of their own.
        /// </summary>
        public uint Window1TopX
        {
            set { window1TopX = value; }
            get { return window1TopX; }
        }
        public uint Window1TopY
        {
            set { window1TopY = value; }
            get { return window1TopY; }
        }
        public uint Window1Width
        {
            set { window1Width = value; }
            get { return window1Width; }
        }
        public uint Window1Height
        {
            set { window1Height = value; }
            get { return window1Height; }
        }
        public bool Window1Enable
        {
            set { window1Enable = value; }
            get { return window1Enable; }
        }

        public uint Window2TopX
        {
            set { window2TopX = value; }
            get { return window2TopX; }
        }
        public uint Window2TopY
        {
            set { window2TopY = value; }
            get { return window2TopY; }
        }
        public uint Window2Width
        {
            set { window2Width = value; }
            get { return window2Width; }
        }
        public uint Window2Height
        {
            set { window2Height = value; }
            get { return window2Height; }
        }
        public bool Window2Enable
        {
            set { window2Enable = value; }
            get { return window2Enable; }
        }

        public uint Window3TopX
        {
            set { window3TopX = value; }
            get { return window3TopX; }
        }
        public uint Window3TopY
        {
            set { window3TopY = value; }
            get { return window3TopY; }
        }
        public uint Window3Width
        {
            set { window3Width = value; }
            get { return window3Width; }
        }
        public uint Window3Height
        {
            set { window3Height = value; }
            get { return window3Height; }
        }
        public bool Window3Enable
        {
            set { window3Enable = value; }
            get { return window3Enable; }
        }

        public uint Window4TopX
        {
            set { window4TopX = value; }
            get { return window4TopX; }
        }
        public uint Window4TopY
        {
            set { window4TopY = value; }
            get { return window4TopY; }
        }
        public uint Window4Width
        {
            set { window4Width = value; }
            get { return window4Width; }
        }
        public uint Window4Height
        {
            set { window4Height = value; }
            get { return window4Height; }
        }
        public bool Window4Enable
        {
            set { window4Enable = value; }
            get { return window4Enable; }
        }

        public byte CurrentWindowSelection
        {
            set { currentWindowSelection = value; }
            get { return currentWindowSelection; }
        }

        /// <summary>
        /// InitializeComponent must run first, because the combo boxes whose SelectedIndex is set
        /// below are created there.
        /// </summary>
        public VFDWindow()
        {
            InitializeComponent();

            vfdX = 0;
            vfdY = 0;

            window1TopX = 0;
            window1TopY = 0;
            window1Width = 0;
            window1Height = 0;
            window1Enable = false;
            // Index 0 picks row "0" for TopY and "1" for Height, so a new form shows each region
            // at row 0, one row tall, with width 0.
            cmbBoxWin1TopY.SelectedIndex = 0;
            cmbBoxWin1Height.SelectedIndex = 0;

            txtBoxWin1TopX.Text = "0";
            cmbBoxWin1TopY.SelectedIndex = 0;
            txtBoxWin1Width.Text = "0";
            cmbBoxWin1Height.SelectedIndex = 0;

            window2TopX = 0;
            window2TopY = 0;
            window2Width = 0;
            window2Height = 0;
            window2Enable = false;
            cmbBoxWin2TopY.SelectedIndex = 0;
            cmbBoxWin2Height.SelectedIndex = 0;

            txtBoxWin2TopX.Text = "0";
            cmbBoxWin2TopY.SelectedIndex = 0;
            txtBoxWin2Width.Text = "0";
            cmbBoxWin2Height.SelectedIndex = 0;

            window3TopX = 0;
            window3TopY = 0;
            window3Width = 0;
            window3Height = 0;
            window3Enable = false;
            cmbBoxWin3TopY.SelectedIndex = 0;
            cmbBoxWin3Height.SelectedIndex = 0;

            txtBoxWin3TopX.Text = "0";
            cmbBoxWin3TopY.SelectedIndex = 0;
            txtBoxWin3Width.Text = "0";
            cmbBoxWin3Height.SelectedIndex = 0;

            window4TopX = 0;
            window4TopY = 0;
            window4Width = 0;
            window4Height = 0;
            window4Enable = false;
            cmbBoxWin4TopY.SelectedIndex = 0;
            cmbBoxWin4Height.SelectedIndex = 0;

            txtBoxWin4TopX.Text = "0";
            cmbBoxWin4TopY.SelectedIndex = 0;
            txtBoxWin4Width.Text = "0";
            cmbBoxWin4Height.SelectedIndex = 0;

            currentWindowSelection = 0;
            clickSet = false;
        }

        /// <summary>
        /// Resets all four regions, both the controls and the stored values, to the same state the
        /// constructor sets up. It leaves vfdX, clickSet and currentWindowSelection unchanged.
        /// </summary>
        public void clearWindow()
        {
            txtBoxWin1TopX.Text = "0";
            cmbBoxWin1TopY.SelectedIndex = 0;
            txtBoxWin1Width.Text = "0";
            cmbBoxWin1Height.SelectedIndex = 0;

            Window1TopX = 0;
            Window1TopY = 0;
            Window1Width = 0;
            Window1Height = 0;
            window1Enable = false;

            txtBoxWin2TopX.Text = "0";
            cmbBoxWin2TopY.SelectedIndex = 0;
            txtBoxWin2Width.Text = "0";
            cmbBoxWin2Height.SelectedIndex = 0;

            Window2TopX = 0;
            Window2TopY = 0;
            Window2Width = 0;
            Window2Height = 0;
            window2Enable = false;

            txtBoxWin3TopX.Text = "0";
            cmbBoxWin3TopY.SelectedIndex = 0;
            txtBoxWin3Width.Text = "0";
            cmbBoxWin3Height.SelectedIndex = 0;

            Window3TopX = 0;
            Window3TopY = 0;
            Window3Width = 0;
            Window3Height = 0;
            window3Enable = false;

            txtBoxWin4TopX.Text = "0";
            cmbBoxWin4TopY.SelectedIndex = 0;
            txtBoxWin4Width.Text = "0";
            cmbBoxWin4Height.SelectedIndex = 0;

            Window4TopX = 0;
            Window4TopY = 0;
            Window4Width = 0;
            Window4Height = 0;
            window4Enable = false;
        }

        /// <summary>
        /// Runs every check for all four regions before deciding anything, and adds one line to
        /// errorMsg per problem, so one dialog lists them all. The form closes only when errorMsg
        /// is still empty at the end.
        /// </summary>
        private void btnSet_Click(object sender, EventArgs e)
        {
            // Clearing the flags first means a region that fails in this pass is left out of the
            // overlap checks below, even if an earlier pass accepted it.
            window1Enable = false;
            window2Enable = false;
            window3Enable = false;
            window4Enable = false;

            // wid1..wid4 stay 0 for a region whose width did not parse or is 0, so that region
            // adds nothing to the row totals. A region that parses but then fails the edge or
            // height check still keeps its width here.
            UInt32 wid1 = 0;
            UInt32 wid2 = 0;
            UInt32 wid3 = 0;
            UInt32 wid4 = 0;

            UInt32 totalWidth = 0;

            UInt32 checkWidth1 = 0;
            UInt32 checkWidth2 = 0;
            UInt32 checkWidth3 = 0;
            UInt32 checkWidth4 = 0;

            UInt32 checkVerticalHeight1 = 0;
            UInt32 checkVerticalHeight2 = 0;
            UInt32 checkVerticalHeight3 = 0;
            UInt32 checkVerticalHeight4 = 0;

            string errorMsg = String.Empty;

            UInt16 result = 0;

            // TryParse into UInt16 accepts only whole numbers from 0 to 65535. Empty text, a minus
            // sign or a larger number fails, which leads to the messages in the else branch.
            // result is overwritten each time and never read.
            bool boolCheck1 = UInt16.TryParse(this.txtBoxWin1Width.Text, out result);
            bool boolCheck2 = UInt16.TryParse(this.txtBoxWin2Width.Text, out result);
            bool boolCheck3 = UInt16.TryParse(this.txtBoxWin3Width.Text, out result);
            bool boolCheck4 = UInt16.TryParse(this.txtBoxWin4Width.Text, out result);

            bool boolCheckTopX1 = UInt16.TryParse(this.txtBoxWin1TopX.Text, out result);
            bool boolCheckTopX2 = UInt16.TryParse(this.txtBoxWin2TopX.Text, out result);
            bool boolCheckTopX3 = UInt16.TryParse(this.txtBoxWin3TopX.Text, out result);
            bool boolCheckTopX4 = UInt16.TryParse(this.txtBoxWin4TopX.Text, out result);

            if (boolCheck1 && boolCheckTopX1 != false)
            {
                // A width of 0 skips the region with no error message, which is how a region is
                // left unused.
                if (!String.IsNullOrEmpty(txtBoxWin1Width.Text) &&
                    !String.IsNullOrEmpty(txtBoxWin1TopX.Text) &&
                    Convert.ToUInt16(txtBoxWin1Width.Text) != 0)
                {
                    wid1 = Convert.ToUInt16(txtBoxWin1Width.Text);

                    // The sum is a uint, so it cannot overflow: the most it can reach is 65535 +
                    // 65535. Example: TopX 100 and width 50 give 150; with vfdX 140 the check
                    // below reports the width, while TopX 90 gives 140 and passes.
                    checkWidth1 = Convert.ToUInt16(txtBoxWin1TopX.Text) + wid1;

                    // TopY and Height come from the list items, so the sum runs from 1 to 7.
                    // Example: row 2 plus height 3 gives 5, which fails the check against 4, while
                    // row 1 plus height 3 gives 4 and passes.
                    checkVerticalHeight1 = Convert.ToUInt16(cmbBoxWin1TopY.Text);
                    checkVerticalHeight1 += Convert.ToUInt16(cmbBoxWin1Height.SelectedItem.ToString());

                    // The int and the uint are compared as long, so a vfdX of 0 or less rejects
                    // every region with a nonzero width.
                    if (vfdX < checkWidth1)
                    {
                        errorMsg += "Please check Window 1 width\n";
                    }
                    else if (checkVerticalHeight1 > 4)
                    {
                        errorMsg += "Please check Window 1 height setting\n";
                    }
                    else
                    {
                        // Reached only when both the right edge and the bottom row fit; only then
                        // do the stored values and the enable flag change.
                        this.Window1TopX = Convert.ToUInt16(txtBoxWin1TopX.Text);
                        this.Window1TopY = Convert.ToUInt16(cmbBoxWin1TopY.Text);
                        this.Window1Width = Convert.ToUInt16(txtBoxWin1Width.Text);
                        this.Window1Height = Convert.ToUInt16(cmbBoxWin1Height.SelectedItem.ToString());
                        this.window1Enable = true;
                    }
                }
            }
            else
            {
                // Either failed parse, or both, adds its own line, so bad width and bad TopX in
                // one region give two messages.
                if (!boolCheck1)
                {
                    errorMsg += "Please check Window 1 width setting\n";
                }

                if (!boolCheckTopX1)
                {
                    errorMsg += "Please check Window 1 TopX setting\n";
                }
            }

            // Regions 2, 3 and 4 repeat the region 1 steps with their own controls, locals and
            // messages.
            if (boolCheck2 && boolCheckTopX2 != false)
            {
                if (!String.IsNullOrEmpty(txtBoxWin2Width.Text) &&
                    !String.IsNullOrEmpty(txtBoxWin2TopX.Text) &&
                    Convert.ToUInt16(txtBoxWin2Width.Text) != 0)
                {
                    wid2 = Convert.ToUInt16(txtBoxWin2Width.Text);
                    checkWidth2 = Convert.ToUInt16(txtBoxWin2TopX.Text) + wid2;

                    checkVerticalHeight2 = Convert.ToUInt16(cmbBoxWin2TopY.Text);
                    checkVerticalHeight2 += Convert.ToUInt16(cmbBoxWin2Height.SelectedItem.ToString());

                    if (vfdX < checkWidth2)
                    {
                        errorMsg += "Please check Window 2 width\n";
                    }
                    else if (checkVerticalHeight2 > 4)
                    {
                        errorMsg += "Please check Window 2 height setting\n";
                    }
                    else
                    {
                        this.Window2TopX = Convert.ToUInt16(txtBoxWin2TopX.Text);
                        this.Window2TopY = Convert.ToUInt16(cmbBoxWin2TopY.Text);
                        this.Window2Width = Convert.ToUInt16(txtBoxWin2Width.Text);
                        this.Window2Height = Convert.ToUInt16(cmbBoxWin2Height.SelectedItem.ToString());
                        this.window2Enable = true;
                    }
                }
            }
            else
            {
                if (!boolCheck2)
                {
                    errorMsg += "Please check Window 2 width setting\n";
                }

                if (!boolCheckTopX2)
                {
                    errorMsg += "Please check Window 2 TopX setting\n";
                }
            }

            if (boolCheck3 && boolCheckTopX3 != false)
            {
                if (!String.IsNullOrEmpty(txtBoxWin3Width.Text) &&
                    !String.IsNullOrEmpty(txtBoxWin3TopX.Text) &&
                    Convert.ToUInt16(txtBoxWin3Width.Text) != 0)
                {
                    wid3 = Convert.ToUInt16(txtBoxWin3Width.Text);
                    checkWidth3 = Convert.ToUInt16(txtBoxWin3TopX.Text) + wid3;

                    checkVerticalHeight3 = Convert.ToUInt16(cmbBoxWin3TopY.Text);
                    checkVerticalHeight3 += Convert.ToUInt16(cmbBoxWin3Height.SelectedItem.ToString());

                    if (vfdX < checkWidth3)
                    {
                        errorMsg += "Please check Window 3 width\n";
                    }
                    else if (checkVerticalHeight3 > 4)
                    {
                        errorMsg += "Please check Window 3 height setting\n";
                    }
                    else
                    {
                        this.Window3TopX = Convert.ToUInt16(txtBoxWin3TopX.Text);
                        this.Window3TopY = Convert.ToUInt16(cmbBoxWin3TopY.Text);
                        this.Window3Width = Convert.ToUInt16(txtBoxWin3Width.Text);
                        this.Window3Height = Convert.ToUInt16(cmbBoxWin3Height.SelectedItem.ToString());
                        this.window3Enable = true;
                    }
                }
            }
            else
            {
                if (!boolCheck3)
                {
                    errorMsg += "Please check Window 3 width setting\n";
                }

                if (!boolCheckTopX3)
                {
                    errorMsg += "Please check Window 3 TopX setting\n";
                }
            }

            if (boolCheck4 && boolCheckTopX4 != false)
            {
                if (!String.IsNullOrEmpty(txtBoxWin4Width.Text) &&
                    !String.IsNullOrEmpty(txtBoxWin4TopX.Text) &&
                    Convert.ToUInt16(txtBoxWin4Width.Text) != 0)
                {
                    wid4 = Convert.ToUInt16(txtBoxWin4Width.Text);
                    checkWidth4 = Convert.ToUInt16(txtBoxWin4TopX.Text) + wid4;

                    checkVerticalHeight4 = Convert.ToUInt16(cmbBoxWin4TopY.Text);
                    checkVerticalHeight4 += Convert.ToUInt16(cmbBoxWin4Height.SelectedItem.ToString());

                    if (vfdX < checkWidth4)
                    {
                        errorMsg += "Please check Window 4 width\n";
                    }
                    else if (checkVerticalHeight4 > 4)
                    {
                        errorMsg += "Please check Window 4 height setting\n";
                    }
                    else
                    {
                        this.Window4TopX = Convert.ToUInt16(txtBoxWin4TopX.Text);
                        this.Window4TopY = Convert.ToUInt16(cmbBoxWin4TopY.Text);
                        this.Window4Width = Convert.ToUInt16(txtBoxWin4Width.Text);
                        this.Window4Height = Convert.ToUInt16(cmbBoxWin4Height.SelectedItem.ToString());
                        this.window4Enable = true;
                    }
                }
            }
            else
            {
                if (!boolCheck4)
                {
                    errorMsg += "Please check Window 4 width setting\n";
                }

                if (!boolCheckTopX4)
                {
                    errorMsg += "Please check Window 4 TopX setting\n";
                }
            }

            // All six pairs are tested, each only when both regions passed this time. Each error
            // line names the two regions.
            if (window1Enable &&
                window2Enable &&
                isOverlap(window1TopX, window1TopY, window1Width, window1Height,
                          window2TopX, window2TopY, window2Width, window2Height))
            {
                errorMsg += " Window 1 and Window 2 are overrapped each other\n";
            }

            if (window1Enable &&
                window3Enable &&
                isOverlap(window1TopX, window1TopY, window1Width, window1Height,
                          window3TopX, window3TopY, window3Width, window3Height))
            {
                errorMsg += " Window 1 and Window 3 are overrapped each other\n";
            }

            if (window1Enable &&
                window4Enable &&
                isOverlap(window1TopX, window1TopY, window1Width, window1Height,
                          window4TopX, window4TopY, window4Width, window4Height))
            {
                errorMsg += " Window 1 and Window 4 are overrapped each other\n";
            }

            if (window2Enable &&
                window3Enable &&
                isOverlap(window2TopX, window2TopY, window2Width, window2Height,
                          window3TopX, window3TopY, window3Width, window3Height))
            {
                errorMsg += " Window 2 and Window 3 are overrapped each other\n";
            }

            if (window2Enable &&
                window4Enable &&
                isOverlap(window2TopX, window2TopY, window2Width, window2Height,
                          window4TopX, window4TopY, window4Width, window4Height))
            {
                errorMsg += " Window 2 and Window 4 are overrapped each other\n";
            }

            if (window3Enable &&
                window4Enable &&
                isOverlap(window3TopX, window3TopY, window3Width, window3Height,
                          window4TopX, window4TopY, window4Width, window4Height))
            {
                errorMsg += " Window 3 and Window 4 are overrapped each other\n";
            }

            // Only need to check width per row
            if (Window1TopY == Window2TopY && Window1TopY == Window3TopY && Window1TopY == Window4TopY)
            {
                // The chain takes only the first matching case, in the order written, and compares
                // stored TopY values, which for a region not accepted this pass may be older
                // values or 0. Example: regions 1 and 2 on row 0 and regions 3 and 4 on row 1
                // match the region 1 and 2 case, so totalWidth is wid1 + wid2 and the row 1 pair
                // is not summed. When all four TopY values differ, totalWidth stays 0.
                totalWidth = wid1 + wid2 + wid3 + wid4;
            }
            else if (Window1TopY == Window2TopY && Window2TopY == Window3TopY)
            {
                totalWidth = wid1 + wid2 + wid3;
            }
            else if (Window1TopY == Window2TopY && Window2TopY == Window4TopY)
            {
                totalWidth = wid1 + wid2 + wid4;
            }
            else if (Window1TopY == Window3TopY && Window3TopY == Window4TopY)
            {
                totalWidth = wid1 + wid3 + wid4;
            }
            else if (Window2TopY == Window3TopY && Window3TopY == Window4TopY)
            {
                totalWidth = wid2 + wid3 + wid4;
            }
            else if (Window1TopY == Window2TopY)
            {
                totalWidth = wid1 + wid2;
            }
            else if (Window1TopY == Window3TopY)
            {
                totalWidth = wid1 + wid3;
            }
            else if (Window1TopY == Window4TopY)
            {
                totalWidth = wid1 + wid4;
            }
            else if (Window2TopY == Window3TopY)
            {
                totalWidth = wid2 + wid3;
            }
            else if (Window2TopY == Window4TopY)
            {
                totalWidth = wid2 + wid4;
            }
            else if (Window3TopY == Window4TopY)
            {
                totalWidth = wid3 + wid4;
            }

            // Only widths are summed, with no TopX. Example: three regions of width 40 on one row
            // give 120, which fails with vfdX 100.
            if (vfdX < totalWidth)
            {
                errorMsg += "Please check Window's total width\n";
            }

            if (errorMsg.Length != 0)
            {
                // The form stays open, and every region that passed keeps its new stored values
                // and enable flag, so the user can correct the inputs and press Set again.
                MessageBox.Show(errorMsg + "\n", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            else
            {
                // Both statements run before this handler returns, so code that waits for the form
                // to close sees clickSet as true.
                this.Close();
                this.clickSet = true;
            }
        }

        /// <summary>
        /// Builds twenty comma-separated fields, five per region: the marker "Window N", the TopX
        /// text, the TopY index, the Width text and the Height index. Example: region 1 at X 0, row
        /// 1, width 20, height 2 gives "Window 1,0,1,20,1". It reads the controls, not the stored
        /// values, so unaccepted edits are saved too.
        /// </summary>
        public string retSavingInfo()
        {
            string retStr = String.Empty;

            retStr += "Window 1,";
            retStr += txtBoxWin1TopX.Text + ",";
            // The index is saved, not the item text. For TopY the two are the same, but for Height
            // the index is one less (height "3" is saved as 2), which matches setSavingInfo
            // because it sets SelectedIndex again.
            retStr += cmbBoxWin1TopY.SelectedIndex.ToString() + ",";
            retStr += txtBoxWin1Width.Text + ",";
            retStr += cmbBoxWin1Height.SelectedIndex.ToString() + ",";

            retStr += "Window 2,";
            retStr += txtBoxWin2TopX.Text + ",";
            retStr += cmbBoxWin2TopY.SelectedIndex.ToString() + ",";
            retStr += txtBoxWin2Width.Text + ",";
            retStr += cmbBoxWin2Height.SelectedIndex.ToString() + ",";

            retStr += "Window 3,";
            retStr += txtBoxWin3TopX.Text + ",";
            retStr += cmbBoxWin3TopY.SelectedIndex.ToString() + ",";
            retStr += txtBoxWin3Width.Text + ",";
            retStr += cmbBoxWin3Height.SelectedIndex.ToString() + ",";

            retStr += "Window 4,";
            retStr += txtBoxWin4TopX.Text + ",";
            retStr += cmbBoxWin4TopY.SelectedIndex.ToString() + ",";
            retStr += txtBoxWin4Width.Text + ",";
            retStr += cmbBoxWin4Height.SelectedIndex.ToString();

            return retStr;
        }

        /// <summary>
        /// Restores only the controls; the stored values and enable flags change only when Set is
        /// pressed again. Regions may appear in any order, and a region whose marker is absent
        /// keeps what its controls held.
        /// </summary>
        public void setSavingInfo(string dataInput)
        {
            string[] split;

            int i;

            // Fields are taken by position after each marker, so TopX or Width text holding a
            // comma would push the later fields out of line.
            split = dataInput.Split(new char[] { ',' });

            // A field that is not a marker is skipped, and the ++i steps inside a branch jump past
            // the four values that follow it.
            for (i = 0; i < split.Length; i++)
            {
                if (split[i] == "Window 1")
                {
                    // Each marker uses the next four fields. Too few fields throw
                    // IndexOutOfRangeException, non-numeric indexes throw FormatException from
                    // Convert.ToInt16, and an index outside 0 to 3 makes the ComboBox throw
                    // ArgumentOutOfRangeException.
                    txtBoxWin1TopX.Text = split[++i];
                    cmbBoxWin1TopY.SelectedIndex = Convert.ToInt16(split[++i]);
                    txtBoxWin1Width.Text = split[++i];
                    cmbBoxWin1Height.SelectedIndex = Convert.ToInt16(split[++i]);
                }
                else if (split[i] == "Window 2")
                {
                    txtBoxWin2TopX.Text = split[++i];
                    cmbBoxWin2TopY.SelectedIndex = Convert.ToInt16(split[++i]);
                    txtBoxWin2Width.Text = split[++i];
                    cmbBoxWin2Height.SelectedIndex = Convert.ToInt16(split[++i]);
                }
                else if (split[i] == "Window 3")
                {
                    txtBoxWin3TopX.Text = split[++i];
                    cmbBoxWin3TopY.SelectedIndex = Convert.ToInt16(split[++i]);
                    txtBoxWin3Width.Text = split[++i];
                    cmbBoxWin3Height.SelectedIndex = Convert.ToInt16(split[++i]);
                }
                else if (split[i] == "Window 4")
                {
                    txtBoxWin4TopX.Text = split[++i];
                    cmbBoxWin4TopY.SelectedIndex = Convert.ToInt16(split[++i]);
                    txtBoxWin4Width.Text = split[++i];
                    cmbBoxWin4Height.SelectedIndex = Convert.ToInt16(split[++i]);
                }
            }
        }

        /// <summary>
        /// Closes without validating anything, and leaves clickSet false so the caller can tell a
        /// cancel from an accepted Set.
        /// </summary>
        private void btnClose_Click(object sender, EventArgs e)
        {
            this.clickSet = false;
            this.Close();
        }

        /// <summary>
        /// Treats each region as a rectangle in columns and rows, and reports whether the two share
        /// any cell.
        /// </summary>
        private bool isOverlap(
            UInt32 windowATopX, UInt32 windowATopY, UInt32 windowAWidth, UInt32 windowAHeight,
            UInt32 windowBTopX, UInt32 windowBTopY, UInt32 windowBWidth, UInt32 windowBHeight)

        {
            // The casts to int cannot change the values here, because every input comes from a
            // UInt16 or from the small list values.
            Rectangle windowA = new Rectangle((int)windowATopX, (int)windowATopY, (int)windowAWidth, (int)windowAHeight);
            Rectangle windowB = new Rectangle((int)windowBTopX, (int)windowBTopY, (int)windowBWidth, (int)windowBHeight);

            // IntersectsWith needs a real overlap, so regions that only touch are allowed.
            // Example: X 0 width 10 and X 10 width 5 on the same row do not overlap, and row 0
            // height 1 next to row 1 height 1 do not overlap either.
            if (!windowA.IntersectsWith(windowB))
            {
                return false;
            }
            else
            {
                return true;
            }
        }
    }
}
