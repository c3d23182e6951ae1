namespace 变形处理_New_
{
    partial class 位移新页模板
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(位移新页模板));
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.cbRegion = new System.Windows.Forms.ComboBox();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.titemTitle = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.pBox = new System.Windows.Forms.PictureBox();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.bnMake = new System.Windows.Forms.Button();
            this.bnExit = new System.Windows.Forms.Button();
            this.groupBox1.SuspendLayout();
            this.groupBox2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pBox)).BeginInit();
            this.groupBox3.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.cbRegion);
            this.groupBox1.Location = new System.Drawing.Point(27, 23);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(108, 73);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "横向范围(列数)";
            // 
            // cbRegion
            // 
            this.cbRegion.FormattingEnabled = true;
            this.cbRegion.Items.AddRange(new object[] {
            "D",
            "E",
            "F",
            "G",
            "H",
            "I",
            "J",
            "K",
            "L",
            "M",
            "N",
            "O",
            "P",
            "Q",
            "R",
            "S",
            "T",
            "U",
            "V",
            "W",
            "X",
            "Y",
            "Z"});
            this.cbRegion.Location = new System.Drawing.Point(16, 30);
            this.cbRegion.Name = "cbRegion";
            this.cbRegion.Size = new System.Drawing.Size(74, 20);
            this.cbRegion.TabIndex = 0;
            this.cbRegion.Text = "J";
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.titemTitle);
            this.groupBox2.Location = new System.Drawing.Point(162, 23);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(360, 77);
            this.groupBox2.TabIndex = 1;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "项目名称";
            // 
            // titemTitle
            // 
            this.titemTitle.Location = new System.Drawing.Point(22, 29);
            this.titemTitle.Name = "titemTitle";
            this.titemTitle.Size = new System.Drawing.Size(312, 21);
            this.titemTitle.TabIndex = 0;
            this.titemTitle.Text = "监测点位移观测数据统计表";
            this.titemTitle.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(223, 119);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(77, 12);
            this.label1.TabIndex = 2;
            this.label1.Text = "表的样式如下";
            // 
            // pBox
            // 
            this.pBox.Image = ((System.Drawing.Image)(resources.GetObject("pBox.Image")));
            this.pBox.Location = new System.Drawing.Point(27, 143);
            this.pBox.Name = "pBox";
            this.pBox.Size = new System.Drawing.Size(495, 156);
            this.pBox.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pBox.TabIndex = 3;
            this.pBox.TabStop = false;
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.bnExit);
            this.groupBox3.Controls.Add(this.bnMake);
            this.groupBox3.Location = new System.Drawing.Point(162, 322);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(359, 81);
            this.groupBox3.TabIndex = 4;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "命令";
            // 
            // bnMake
            // 
            this.bnMake.Location = new System.Drawing.Point(41, 29);
            this.bnMake.Name = "bnMake";
            this.bnMake.Size = new System.Drawing.Size(120, 34);
            this.bnMake.TabIndex = 0;
            this.bnMake.Text = "制作表头(&M)";
            this.bnMake.UseVisualStyleBackColor = true;
            this.bnMake.Click += new System.EventHandler(this.bnMake_Click);
            // 
            // bnExit
            // 
            this.bnExit.Location = new System.Drawing.Point(214, 29);
            this.bnExit.Name = "bnExit";
            this.bnExit.Size = new System.Drawing.Size(120, 34);
            this.bnExit.TabIndex = 1;
            this.bnExit.Text = "退  出(&X)";
            this.bnExit.UseVisualStyleBackColor = true;
            this.bnExit.Click += new System.EventHandler(this.bnExit_Click);
            // 
            // 位移新页模板
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(548, 424);
            this.Controls.Add(this.groupBox3);
            this.Controls.Add(this.pBox);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.groupBox1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.Name = "位移新页模板";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "位移新页模板";
            this.Load += new System.EventHandler(this.位移新页模板_Load);
            this.groupBox1.ResumeLayout(false);
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pBox)).EndInit();
            this.groupBox3.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.ComboBox cbRegion;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.TextBox titemTitle;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.PictureBox pBox;
        private System.Windows.Forms.GroupBox groupBox3;
        private System.Windows.Forms.Button bnExit;
        private System.Windows.Forms.Button bnMake;
    }
}
