/*
 * Shows a chip's pin picture in a form that stays on top. Load reads every .png under
 * FilesPack\引脚图库 in the executable's folder, subfolders included, into IC_PictureList.
 * ReflashPicture then looks one up by chip name, and closing only hides the form so the loaded
 * images stay.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Windows.Forms;

namespace ChipSelectionTool
{
    public partial class FormShowICPicture : Form
    {
        /// <summary>
        /// Keyed by file name with extension. ReflashPicture appends ".png", and a name with no
        /// matching file clears the picture.
        /// </summary>
        Dictionary<string, Image> IC_PictureList = new Dictionary<string, Image>();

        public FormShowICPicture()
        {
            InitializeComponent();
        }

        public void ReflashPicture(string ic_name)
        {
            if (ic_name == null)
            {
                this.pictureBoxICDisplay.Image = null;
            }
            else
            {
                Image IC_Image;
                IC_PictureList.TryGetValue(ic_name + ".png", out IC_Image);
                this.pictureBoxICDisplay.Image = IC_Image;
            }
        }

        private void FormShowICPicture_Load(object sender, EventArgs e)
        {
            string file_path = Application.StartupPath + "\\FilesPack\\引脚图库\\";
            DirectoryInfo root = new DirectoryInfo(file_path);

            foreach (FileInfo f in root.GetFiles("*.png", SearchOption.AllDirectories))
            {
                Image IC_Image = Image.FromFile(f.FullName);
                // Keys are bare file names, so the same name in two subfolders makes Add throw.
                // Before Load has run, ReflashPicture finds nothing and shows no picture.
                IC_PictureList.Add(f.Name, IC_Image);
            }
        }

        private void FormShowICPicture_FormClosing(object sender, FormClosingEventArgs e)
        {
            e.Cancel = true;
            this.Hide();
        }
    }
}
