/*
 * Lets the user assign a function to each pin of a chosen package and returns the choices as text.
 * Picking a package splits its name into letters, which choose a two-sided or four-sided layout,
 * and digits, which give the pin count. The layout is drawn into panelICPinView as numbered
 * labels, one combo box per pin and a grey body behind them. Each redraw refills PinSelect in pin
 * order for CheckPinSelect to read, and closing only hides the form so the choices stay.
 */
using System;
using System.Collections.Generic;

using System.Drawing;
using System.Windows.Forms;
using System.Text.RegularExpressions;

namespace ChipSelectionTool
{
    public partial class FormICPinSet : Form
    {
        /// <summary>
        /// Holds the current package's pin boxes, index 0 being pin 1, and each drawing clears and
        /// refills it. On the LQFP top and bottom rows it holds each UserControlComboBox's comboBox
        /// member, not the control itself.
        /// </summary>
        public List<ComboBox> PinSelect = new List<ComboBox>();
        /// <summary>
        /// Offered in every pin box. The leading empty entry leaves a pin unassigned, and
        /// CheckPinSelect skips such pins.
        /// </summary>
        string[] PinFunName = {"","VCC", "GND", "RST", "DSCK", "DSDA", "OSCIN", "OSCOUT" };
        public FormICPinSet()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Cancelling keeps this instance and its pin boxes alive, so the form can be shown again
        /// and CheckPinSelect still reads the earlier choices.
        /// </summary>
        private void FormICPinSet_FormClosing(object sender, FormClosingEventArgs e)
        {
            e.Cancel = true;
            this.Hide();
        }

        private void buttonSetOK_Click(object sender, EventArgs e)
        {
            this.Hide();
        }

        private void checkBoxWinTop_CheckedChanged(object sender, EventArgs e)
        {
            if (checkBoxWinTop.Checked)
            {
                this.TopMost = true;
            }
            else
            {
                this.TopMost = false;
            }
        }

        /// <summary>
        /// Every name is letters followed by digits, as comboBoxPackage_SelectedIndexChanged
        /// expects, and each QFN and LQFP count here divides by 4.
        /// </summary>
        private void FormICPinSet_Load(object sender, EventArgs e)
        {
            string[] package_names = { "LQFP32", "LQFP44", "LQFP48", "LQFP64", "LQFP80", "QFN20", "QFN24", "QFN32", "QFN40", "SOP8", "SOP14", "SOP16", "SOP20", "SOP24", "SOP28"
                                    , "SSOP16", "SSOP20", "SSOP24", "SSOP28", "TSSOP16", "TSSOP20" };

            foreach (string a in package_names)
            {
                comboBoxPackage.Items.Add(a);
            }
        }

        /// <summary>
        /// Pins go down the left side, then the rest come back up the right, so numbering runs
        /// counter-clockwise from the top left. For SOP8 the left loop puts pins 1 to 4 at y 100,
        /// 130, 160 and 190 and leaves sy at 220. The right loop steps up before placing, giving
        /// pin 5 at 190 through pin 8 at 100.
        /// </summary>
        private void PaintSopPackage(int pin_count)
        {
            // Disposing each control also removes it from the panel; Controls.Clear alone would
            // leave the removed controls' handles alive.
            while (this.panelICPinView.Controls.Count > 0)
                this.panelICPinView.Controls[0].Dispose();
            this.PinSelect.Clear();

            // sx and sy are the top left of pin 1's box; w_chip is the body width, w_com the box
            // width, w the number width and h the row pitch.
            int sx = 100, sy = 100, w_chip = 300, w_com = 100, w = 30, h = 30;

            Color color = System.Drawing.Color.DimGray;


            Label label_yuandian = new Label();
            label_yuandian.Width = 40;
            label_yuandian.Height = 40;
            label_yuandian.BackColor = color;
            label_yuandian.Font = new Font("宋体", 20);
            label_yuandian.ForeColor = Color.Black;
            // Puts the pin-1 dot at (220, 60), just inside the body's left edge at x 200 and in
            // the margin the body keeps above pin 1's row.
            label_yuandian.Location = new Point(sx + w_com + 20, sy - h - 20 + 10);
            label_yuandian.Text = "●";
            label_yuandian.Parent = panelICPinView;

            int cnt;
            for (cnt = 0; cnt < pin_count / 2; cnt++)
            {
                Label label = new Label();
                label.Text = (cnt + 1).ToString();
                label.Parent = panelICPinView;
                label.BackColor = color;
                label.Width = w;
                label.Font = new Font("宋体", 15);
                label.ForeColor = Color.Black;
                label.Location = new Point(sx + w_com + 20, sy);

                ComboBox comboBox = new ComboBox();
                // This is the pin number, which CheckPinSelect writes before the colon.
                comboBox.Name = (cnt + 1).ToString();
                comboBox.Width = w_com;
                comboBox.Height = h;
                foreach (string a in PinFunName)
                {
                    comboBox.Items.Add(a);
                }
                comboBox.Parent = panelICPinView;
                comboBox.Location = new Point(sx, sy);
                this.PinSelect.Add(comboBox);
                sy = sy + h;
            }

            for (; cnt < pin_count; cnt++)
            {
                sy = sy - h;
                Label label = new Label();
                label.Text = (cnt + 1).ToString();
                label.Parent = panelICPinView;
                label.BackColor = color;
                label.Width = w;
                label.Font = new Font("宋体", 15);
                label.ForeColor = Color.Black;
                label.Location = new Point(sx + w_chip + w_com - 50, sy);


                ComboBox comboBox = new ComboBox();
                comboBox.Name = (cnt + 1).ToString();
                comboBox.Width = w_com;
                comboBox.Height = h;
                foreach (string a in PinFunName)
                {
                    comboBox.Items.Add(a);
                }
                comboBox.Parent = panelICPinView;
                comboBox.Location = new Point(sx + w_chip + w_com, sy);
                this.PinSelect.Add(comboBox);
            }

            // Added last, so it lies behind every label in the panel's z-order and the numbers
            // show on top of it.
            PictureBox pictureBox = new PictureBox();
            pictureBox.Location = new Point(sx + w_com, sy - h - 20);
            pictureBox.Width = w_chip;
            // sy is back at 100 here, so the body starts at y 50. For SOP8 the height is (4 + 2) *
            // 30 + 40 = 220, spanning y 50 to 270 around pin rows 100 to 220.
            pictureBox.Height = (pin_count / 2 + 2) * h + 2 * 20;
            pictureBox.Parent = panelICPinView;
            pictureBox.BackColor = color;

        }

        /// <summary>
        /// Draws pin_count / 4 pins per side, counter-clockwise: down the left, right along the
        /// bottom, up the right and left along the top. Top and bottom pins use an 18 by 150
        /// UserControlComboBox so that their boxes fit the 30-pixel pitch. The traces below are for
        /// LQFP32, which has eight pins per side.
        /// </summary>
        private void PaintLqfpPackage(int pin_count)
        {
            // Disposing each control also removes it from the panel; Controls.Clear alone would
            // leave the removed controls' handles alive.
            while (this.panelICPinView.Controls.Count > 0)
                this.panelICPinView.Controls[0].Dispose();
            this.PinSelect.Clear();

            int sx = 200, sy = 200, w_com = 100, w = 30, h = 30;

            int side_pin_count = pin_count / 4;

            Color color = System.Drawing.Color.DimGray;


            Label label_yuandian = new Label();
            label_yuandian.Width = 40;
            label_yuandian.Height = 40;
            label_yuandian.BackColor = color;
            label_yuandian.Font = new Font("宋体", 20);
            label_yuandian.ForeColor = Color.Black;
            label_yuandian.Location = new Point(sx + w_com + 30, sy);
            label_yuandian.Text = "●";
            label_yuandian.Parent = panelICPinView;


            int cnt;
            // Places pins 1 to 8 at y 200 to 410, with boxes at x 200 and numbers at x 310; sy
            // ends at 440.
            for (cnt = 0; cnt < side_pin_count; cnt++)
            {
                Label label = new Label();
                label.Text = (cnt + 1).ToString();
                label.Parent = panelICPinView;
                label.BackColor = color;
                label.Width = w;
                label.Font = new Font("宋体", 15);
                label.ForeColor = Color.Black;
                label.Location = new Point(sx + w_com + 10, sy);

                ComboBox comboBox = new ComboBox();
                comboBox.Name = (cnt + 1).ToString();
                comboBox.Width = w_com;
                comboBox.Height = h;
                foreach (string a in PinFunName)
                {
                    comboBox.Items.Add(a);
                }
                comboBox.Parent = panelICPinView;
                comboBox.Location = new Point(sx, sy);
                this.PinSelect.Add(comboBox);
                sy = sy + w;
            }

            sx = sx + w_com;
            // sx steps before each pin is placed, so pin 9 sits at x 330 and pin 16 at 540, with
            // numbers on y 440 and boxes hanging below from y 470.
            for (; cnt < side_pin_count * 2; cnt++)
            {
                sx = sx + h;
                Label label = new Label();
                label.Text = (cnt + 1).ToString();
                label.Parent = panelICPinView;
                label.BackColor = color;
                label.Width = w;
                label.Font = new Font("宋体", 15);
                label.ForeColor = Color.Black;
                label.Location = new Point(sx, sy);


                UserControlComboBox comboBox = new UserControlComboBox();
                comboBox.comboBox.Name = (cnt + 1).ToString();
                comboBox.Width = w - 12;
                comboBox.Height = w_com + 50;

                foreach (string a in PinFunName)
                {
                    comboBox.comboBox.Items.Add(a);
                }
                comboBox.Parent = panelICPinView;
                comboBox.Location = new Point(sx, sy + h);
                this.PinSelect.Add(comboBox.comboBox);
            }
            sx = sx + 20;
            // The right side sits at x 560. sy steps up first, so pin 17 is at y 410 and pin 24 at
            // 200, level with pin 1, with boxes at x 590.
            for (; cnt < side_pin_count * 3; cnt++)
            {
                sy = sy - h;
                Label label = new Label();
                label.Text = (cnt + 1).ToString();
                label.Parent = panelICPinView;
                label.BackColor = color;
                label.Width = w;
                label.Font = new Font("宋体", 15);
                label.ForeColor = Color.Black;
                label.Location = new Point(sx, sy);


                ComboBox comboBox = new ComboBox();
                comboBox.Name = (cnt + 1).ToString();
                comboBox.Width = w_com;
                comboBox.Height = h;
                foreach (string a in PinFunName)
                {
                    comboBox.Items.Add(a);
                }
                comboBox.Parent = panelICPinView;
                comboBox.Location = new Point(sx + h, sy);
                this.PinSelect.Add(comboBox);
            }
            // Moves one pitch right and one row up, so the first top step gives sx 560 on the row
            // above pin 24. The number is drawn 20 further left at x 540, and its box spans y 20
            // to 170.
            sx = sx + h;
            sy = sy - h;
            for (; cnt < side_pin_count * 4; cnt++)
            {
                sx = sx - h;
                Label label = new Label();
                label.Text = (cnt + 1).ToString();
                label.Parent = panelICPinView;
                label.BackColor = color;
                label.Width = w;
                label.Font = new Font("宋体", 15);
                label.ForeColor = Color.Black;
                label.Location = new Point(sx - 20, sy);


                UserControlComboBox comboBox = new UserControlComboBox();
                comboBox.comboBox.Name = (cnt + 1).ToString();

                comboBox.Width = w - 12;
                comboBox.Height = w_com + 50;

                foreach (string a in PinFunName)
                {
                    comboBox.comboBox.Items.Add(a);
                }
                comboBox.Parent = panelICPinView;
                comboBox.Location = new Point(sx - 20, sy - 150);
                this.PinSelect.Add(comboBox.comboBox);
            }
            PictureBox pictureBox = new PictureBox();
            // The loops end at sx 350 and sy 170. The body therefore sits at (300, 170) and
            // measures 290 by 295, covering every number while all boxes stay outside it.
            pictureBox.Location = new Point(sx - 50, sy);
            pictureBox.Width = side_pin_count * h + 50;
            pictureBox.Height = side_pin_count * h + 50 + 5;
            pictureBox.Parent = panelICPinView;
            pictureBox.BackColor = color;
        }
        private void PaintQfnPackage(int pin_count)
        {
        }
        /// <summary>
        /// The pin requirement as the main program reads it: "pin:function" for each pin with a
        /// function chosen, in pin order, joined with ","; "" when no pin has one.
        /// </summary>
        public string CheckPinSelect()
        {
            string result = "";
            foreach (ComboBox comboBox in PinSelect)
            {
                if (comboBox.Text != "")
                {
                    // Pins 3 and 8 set to VCC and GND give "3:VCC,8:GND". The box's Text is read
                    // rather than its selected item, so words typed into a box count too.
                    result = result + (result == "" ? "" : ",") + comboBox.Name + ":" + comboBox.Text;
                }
            }
            return result;
        }

        private void comboBoxPackage_SelectedIndexChanged(object sender, EventArgs e)
        {
            string pack_name = comboBoxPackage.Text;
            // For "TSSOP20", stripping letters gives "20" and stripping digits gives "TSSOP".
            string pin_num = Regex.Replace(pack_name, "[a-z]", "", RegexOptions.IgnoreCase);
            string pin_type = Regex.Replace(pack_name, "[0-9]", "", RegexOptions.IgnoreCase);
            if ((pin_type == "SOP") || (pin_type == "SSOP") || (pin_type == "TSSOP"))
            {
                PaintSopPackage(Convert.ToInt32(pin_num));
            }
            // QFN shares the LQFP drawing. A name that matches neither branch leaves the old
            // drawing and PinSelect as they were.
            if (pin_type == "QFN" || pin_type == "LQFP")
            {
                PaintLqfpPackage(Convert.ToInt32(pin_num));
            }
        }
    }
}
