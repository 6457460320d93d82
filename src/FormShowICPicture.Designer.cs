namespace ChipSelectionTool
{
    partial class FormShowICPicture
    {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要修改
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormShowICPicture));
            this.pictureBoxICDisplay = new System.Windows.Forms.PictureBox();
            this.panel1 = new System.Windows.Forms.Panel();
            this.imageList1 = new System.Windows.Forms.ImageList(this.components);
            this.checkBoxViewWithPoint = new System.Windows.Forms.CheckBox();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxICDisplay)).BeginInit();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // pictureBoxICDisplay
            // 
            this.pictureBoxICDisplay.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pictureBoxICDisplay.Location = new System.Drawing.Point(0, 30);
            this.pictureBoxICDisplay.Name = "pictureBoxICDisplay";
            this.pictureBoxICDisplay.Size = new System.Drawing.Size(803, 492);
            this.pictureBoxICDisplay.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBoxICDisplay.TabIndex = 0;
            this.pictureBoxICDisplay.TabStop = false;
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.checkBoxViewWithPoint);
            this.panel1.Controls.Add(this.pictureBoxICDisplay);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Padding = new System.Windows.Forms.Padding(0, 30, 0, 10);
            this.panel1.Size = new System.Drawing.Size(803, 532);
            this.panel1.TabIndex = 1;
            // 
            // imageList1
            // 
            this.imageList1.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList1.ImageStream")));
            this.imageList1.TransparentColor = System.Drawing.Color.Transparent;
            this.imageList1.Images.SetKeyName(0, "CMS8S3680SSOP16.png");
            this.imageList1.Images.SetKeyName(1, "CMS8S6980SSOP20.png");
            this.imageList1.Images.SetKeyName(2, "CMS8S6990NAQFN20.png");
            this.imageList1.Images.SetKeyName(3, "CMS8S6990NTSSOP20.png");
            this.imageList1.Images.SetKeyName(4, "CMS8S6990QFN24.png");
            this.imageList1.Images.SetKeyName(5, "CMS8S6990SSOP24.png");
            // 
            // checkBoxViewWithPoint
            // 
            this.checkBoxViewWithPoint.AutoSize = true;
            this.checkBoxViewWithPoint.Location = new System.Drawing.Point(14, 5);
            this.checkBoxViewWithPoint.Name = "checkBoxViewWithPoint";
            this.checkBoxViewWithPoint.Size = new System.Drawing.Size(239, 19);
            this.checkBoxViewWithPoint.TabIndex = 1;
            this.checkBoxViewWithPoint.Text = "在鼠标指向对应型号后自动弹出";
            this.checkBoxViewWithPoint.UseVisualStyleBackColor = true;
            // 
            // FormShowICPicture
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(803, 542);
            this.Controls.Add(this.panel1);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "FormShowICPicture";
            this.Padding = new System.Windows.Forms.Padding(0, 0, 0, 10);
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "芯片引脚预览窗口";
            this.TopMost = true;
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FormShowICPicture_FormClosing);
            this.Load += new System.EventHandler(this.FormShowICPicture_Load);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxICDisplay)).EndInit();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.PictureBox pictureBoxICDisplay;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.ImageList imageList1;
        public System.Windows.Forms.CheckBox checkBoxViewWithPoint;
    }
}
