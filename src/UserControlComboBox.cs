using System;
using System.Windows.Forms;

namespace ChipSelectionTool
{
    /// <summary>
    /// An upright combo box for the bottom and top pin rows: the combo box across the top, and
    /// under it the chosen function written down the control, one character a line.
    /// </summary>
    public partial class UserControlComboBox : UserControl
    {
        public UserControlComboBox()
        {
            InitializeComponent();
        }

        private void comboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            labelFunction.Text = string.Join("\n", comboBox.Text.ToCharArray());
        }
    }
}
