namespace ChipSelectionTool
{
    partial class FormICPinSet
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormICPinSet));
            this.panelICPinView = new System.Windows.Forms.Panel();
            this.panel2 = new System.Windows.Forms.Panel();
            this.checkBoxWinTop = new System.Windows.Forms.CheckBox();
            this.buttonSetOK = new System.Windows.Forms.Button();
            this.comboBoxPackage = new System.Windows.Forms.ComboBox();
            this.label1 = new System.Windows.Forms.Label();
            this.panel2.SuspendLayout();
            this.SuspendLayout();
            // 
            // panelICPinView
            // 
            this.panelICPinView.AutoScroll = true;
            this.panelICPinView.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelICPinView.Location = new System.Drawing.Point(0, 0);
            this.panelICPinView.Name = "panelICPinView";
            this.panelICPinView.Size = new System.Drawing.Size(600, 437);
            this.panelICPinView.TabIndex = 0;
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.checkBoxWinTop);
            this.panel2.Controls.Add(this.buttonSetOK);
            this.panel2.Controls.Add(this.comboBoxPackage);
            this.panel2.Controls.Add(this.label1);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Right;
            this.panel2.Location = new System.Drawing.Point(600, 0);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(200, 437);
            this.panel2.TabIndex = 1;
            // 
            // checkBoxWinTop
            // 
            this.checkBoxWinTop.AutoSize = true;
            this.checkBoxWinTop.Location = new System.Drawing.Point(20, 12);
            this.checkBoxWinTop.Name = "checkBoxWinTop";
            this.checkBoxWinTop.Size = new System.Drawing.Size(120, 16);
            this.checkBoxWinTop.TabIndex = 3;
            this.checkBoxWinTop.Text = "让本窗口始终置顶";
            this.checkBoxWinTop.UseVisualStyleBackColor = true;
            this.checkBoxWinTop.CheckedChanged += new System.EventHandler(this.checkBoxWinTop_CheckedChanged);
            // 
            // buttonSetOK
            // 
            this.buttonSetOK.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonSetOK.Location = new System.Drawing.Point(104, 363);
            this.buttonSetOK.Name = "buttonSetOK";
            this.buttonSetOK.Size = new System.Drawing.Size(75, 43);
            this.buttonSetOK.TabIndex = 2;
            this.buttonSetOK.Text = "确定";
            this.buttonSetOK.UseVisualStyleBackColor = true;
            this.buttonSetOK.Click += new System.EventHandler(this.buttonSetOK_Click);
            // 
            // comboBoxPackage
            // 
            this.comboBoxPackage.FormattingEnabled = true;
            this.comboBoxPackage.Location = new System.Drawing.Point(20, 70);
            this.comboBoxPackage.Name = "comboBoxPackage";
            this.comboBoxPackage.Size = new System.Drawing.Size(168, 20);
            this.comboBoxPackage.TabIndex = 1;
            this.comboBoxPackage.SelectedIndexChanged += new System.EventHandler(this.comboBoxPackage_SelectedIndexChanged);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(18, 44);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(53, 12);
            this.label1.TabIndex = 0;
            this.label1.Text = "封装选择";
            // 
            // FormICPinSet
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(800, 437);
            this.Controls.Add(this.panelICPinView);
            this.Controls.Add(this.panel2);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "FormICPinSet";
            this.Text = "管脚功能设置需求";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FormICPinSet_FormClosing);
            this.Load += new System.EventHandler(this.FormICPinSet_Load);
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Panel panelICPinView;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.Button buttonSetOK;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.CheckBox checkBoxWinTop;
        public System.Windows.Forms.ComboBox comboBoxPackage;
    }
}
