namespace CreateTextImage
{
    partial class Form1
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
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Form1));
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.comboBox_Color = new System.Windows.Forms.ComboBox();
            this.button_OtherFont = new System.Windows.Forms.Button();
            this.textBox_Text = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.button_select_morecolor = new System.Windows.Forms.Button();
            this.button_trans = new System.Windows.Forms.Button();
            this.button_white = new System.Windows.Forms.Button();
            this.button_black = new System.Windows.Forms.Button();
            this.button_green = new System.Windows.Forms.Button();
            this.button_blue = new System.Windows.Forms.Button();
            this.button_yellow = new System.Windows.Forms.Button();
            this.button_red = new System.Windows.Forms.Button();
            this.label2 = new System.Windows.Forms.Label();
            this.radioButton_Rect = new System.Windows.Forms.RadioButton();
            this.radioButton_Round = new System.Windows.Forms.RadioButton();
            this.label1 = new System.Windows.Forms.Label();
            this.pictureBox_SelColor = new System.Windows.Forms.PictureBox();
            this.button_download = new System.Windows.Forms.Button();
            this.label6 = new System.Windows.Forms.Label();
            this.textBox_Width = new System.Windows.Forms.TextBox();
            this.textBox_Height = new System.Windows.Forms.TextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_SelColor)).BeginInit();
            this.SuspendLayout();
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.comboBox_Color);
            this.groupBox1.Controls.Add(this.button_OtherFont);
            this.groupBox1.Controls.Add(this.textBox_Text);
            this.groupBox1.Controls.Add(this.label3);
            this.groupBox1.Controls.Add(this.button_select_morecolor);
            this.groupBox1.Controls.Add(this.button_trans);
            this.groupBox1.Controls.Add(this.button_white);
            this.groupBox1.Controls.Add(this.button_black);
            this.groupBox1.Controls.Add(this.button_green);
            this.groupBox1.Controls.Add(this.button_blue);
            this.groupBox1.Controls.Add(this.button_yellow);
            this.groupBox1.Controls.Add(this.button_red);
            this.groupBox1.Controls.Add(this.label2);
            this.groupBox1.Controls.Add(this.radioButton_Rect);
            this.groupBox1.Controls.Add(this.radioButton_Round);
            this.groupBox1.Controls.Add(this.label1);
            this.groupBox1.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.groupBox1.Location = new System.Drawing.Point(16, 20);
            this.groupBox1.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Padding = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.groupBox1.Size = new System.Drawing.Size(466, 263);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "生成参数";
            // 
            // comboBox_Color
            // 
            this.comboBox_Color.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_Color.FormattingEnabled = true;
            this.comboBox_Color.Items.AddRange(new object[] {
            "背景",
            "字体"});
            this.comboBox_Color.Location = new System.Drawing.Point(43, 140);
            this.comboBox_Color.Name = "comboBox_Color";
            this.comboBox_Color.Size = new System.Drawing.Size(62, 28);
            this.comboBox_Color.TabIndex = 15;
            // 
            // button_OtherFont
            // 
            this.button_OtherFont.Location = new System.Drawing.Point(292, 208);
            this.button_OtherFont.Name = "button_OtherFont";
            this.button_OtherFont.Size = new System.Drawing.Size(80, 30);
            this.button_OtherFont.TabIndex = 14;
            this.button_OtherFont.Text = "更多字体";
            this.button_OtherFont.UseVisualStyleBackColor = true;
            this.button_OtherFont.Click += new System.EventHandler(this.button_OtherFont_Click);
            // 
            // textBox_Text
            // 
            this.textBox_Text.Location = new System.Drawing.Point(121, 210);
            this.textBox_Text.Name = "textBox_Text";
            this.textBox_Text.Size = new System.Drawing.Size(144, 26);
            this.textBox_Text.TabIndex = 13;
            this.textBox_Text.TextChanged += new System.EventHandler(this.textBox_Text_TextChanged);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(39, 213);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(79, 20);
            this.label3.TabIndex = 12;
            this.label3.Text = "填充文字：";
            // 
            // button_select_morecolor
            // 
            this.button_select_morecolor.Location = new System.Drawing.Point(292, 138);
            this.button_select_morecolor.Name = "button_select_morecolor";
            this.button_select_morecolor.Size = new System.Drawing.Size(80, 30);
            this.button_select_morecolor.TabIndex = 5;
            this.button_select_morecolor.Text = "更多颜色";
            this.button_select_morecolor.UseVisualStyleBackColor = true;
            this.button_select_morecolor.Click += new System.EventHandler(this.button_select_morecolor_Click);
            // 
            // button_trans
            // 
            this.button_trans.BackColor = System.Drawing.Color.Transparent;
            this.button_trans.Location = new System.Drawing.Point(292, 91);
            this.button_trans.Name = "button_trans";
            this.button_trans.Size = new System.Drawing.Size(30, 30);
            this.button_trans.TabIndex = 11;
            this.button_trans.UseVisualStyleBackColor = false;
            this.button_trans.Click += new System.EventHandler(this.button_trans_Click);
            // 
            // button_white
            // 
            this.button_white.BackColor = System.Drawing.Color.White;
            this.button_white.Location = new System.Drawing.Point(235, 138);
            this.button_white.Name = "button_white";
            this.button_white.Size = new System.Drawing.Size(30, 30);
            this.button_white.TabIndex = 10;
            this.button_white.UseVisualStyleBackColor = false;
            this.button_white.Click += new System.EventHandler(this.button_white_Click);
            // 
            // button_black
            // 
            this.button_black.BackColor = System.Drawing.Color.Black;
            this.button_black.Location = new System.Drawing.Point(178, 138);
            this.button_black.Name = "button_black";
            this.button_black.Size = new System.Drawing.Size(30, 30);
            this.button_black.TabIndex = 9;
            this.button_black.UseVisualStyleBackColor = false;
            this.button_black.Click += new System.EventHandler(this.button_black_Click);
            // 
            // button_green
            // 
            this.button_green.BackColor = System.Drawing.Color.Green;
            this.button_green.Location = new System.Drawing.Point(121, 138);
            this.button_green.Name = "button_green";
            this.button_green.Size = new System.Drawing.Size(30, 30);
            this.button_green.TabIndex = 8;
            this.button_green.UseVisualStyleBackColor = false;
            this.button_green.Click += new System.EventHandler(this.button_green_Click);
            // 
            // button_blue
            // 
            this.button_blue.BackColor = System.Drawing.Color.DodgerBlue;
            this.button_blue.Location = new System.Drawing.Point(235, 91);
            this.button_blue.Name = "button_blue";
            this.button_blue.Size = new System.Drawing.Size(30, 30);
            this.button_blue.TabIndex = 7;
            this.button_blue.UseVisualStyleBackColor = false;
            this.button_blue.Click += new System.EventHandler(this.button_blue_Click);
            // 
            // button_yellow
            // 
            this.button_yellow.BackColor = System.Drawing.Color.Yellow;
            this.button_yellow.Location = new System.Drawing.Point(178, 91);
            this.button_yellow.Name = "button_yellow";
            this.button_yellow.Size = new System.Drawing.Size(30, 30);
            this.button_yellow.TabIndex = 6;
            this.button_yellow.UseVisualStyleBackColor = false;
            this.button_yellow.Click += new System.EventHandler(this.button_yellow_Click);
            // 
            // button_red
            // 
            this.button_red.BackColor = System.Drawing.Color.Red;
            this.button_red.Location = new System.Drawing.Point(121, 91);
            this.button_red.Name = "button_red";
            this.button_red.Size = new System.Drawing.Size(30, 30);
            this.button_red.TabIndex = 5;
            this.button_red.UseVisualStyleBackColor = false;
            this.button_red.Click += new System.EventHandler(this.button_red_Click);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(39, 95);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(79, 20);
            this.label2.TabIndex = 4;
            this.label2.Text = "选择颜色：";
            // 
            // radioButton_Rect
            // 
            this.radioButton_Rect.AutoSize = true;
            this.radioButton_Rect.Location = new System.Drawing.Point(195, 47);
            this.radioButton_Rect.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.radioButton_Rect.Name = "radioButton_Rect";
            this.radioButton_Rect.Size = new System.Drawing.Size(55, 24);
            this.radioButton_Rect.TabIndex = 2;
            this.radioButton_Rect.TabStop = true;
            this.radioButton_Rect.Text = "矩形";
            this.radioButton_Rect.UseVisualStyleBackColor = true;
            this.radioButton_Rect.CheckedChanged += new System.EventHandler(this.radioButton_Rect_CheckedChanged);
            // 
            // radioButton_Round
            // 
            this.radioButton_Round.AutoSize = true;
            this.radioButton_Round.Location = new System.Drawing.Point(122, 47);
            this.radioButton_Round.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.radioButton_Round.Name = "radioButton_Round";
            this.radioButton_Round.Size = new System.Drawing.Size(55, 24);
            this.radioButton_Round.TabIndex = 1;
            this.radioButton_Round.TabStop = true;
            this.radioButton_Round.Text = "圆形";
            this.radioButton_Round.UseVisualStyleBackColor = true;
            this.radioButton_Round.CheckedChanged += new System.EventHandler(this.radioButton_Round_CheckedChanged);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("微软雅黑", 10.5F);
            this.label1.Location = new System.Drawing.Point(39, 48);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(79, 20);
            this.label1.TabIndex = 0;
            this.label1.Text = "图片形状：";
            // 
            // pictureBox_SelColor
            // 
            this.pictureBox_SelColor.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pictureBox_SelColor.Location = new System.Drawing.Point(52, 302);
            this.pictureBox_SelColor.Name = "pictureBox_SelColor";
            this.pictureBox_SelColor.Size = new System.Drawing.Size(165, 165);
            this.pictureBox_SelColor.TabIndex = 12;
            this.pictureBox_SelColor.TabStop = false;
            // 
            // button_download
            // 
            this.button_download.Location = new System.Drawing.Point(300, 411);
            this.button_download.Name = "button_download";
            this.button_download.Size = new System.Drawing.Size(103, 34);
            this.button_download.TabIndex = 15;
            this.button_download.Text = "实际尺寸预览";
            this.button_download.UseVisualStyleBackColor = true;
            this.button_download.Click += new System.EventHandler(this.button_download_Click);
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(251, 319);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(51, 20);
            this.label6.TabIndex = 19;
            this.label6.Text = "宽度：";
            // 
            // textBox_Width
            // 
            this.textBox_Width.Location = new System.Drawing.Point(306, 316);
            this.textBox_Width.MaxLength = 4;
            this.textBox_Width.Name = "textBox_Width";
            this.textBox_Width.Size = new System.Drawing.Size(97, 26);
            this.textBox_Width.TabIndex = 20;
            this.textBox_Width.Text = "165";
            this.textBox_Width.TextChanged += new System.EventHandler(this.textBox_Width_TextChanged);
            this.textBox_Width.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBox_Width_KeyPress);
            // 
            // textBox_Height
            // 
            this.textBox_Height.Location = new System.Drawing.Point(306, 354);
            this.textBox_Height.MaxLength = 4;
            this.textBox_Height.Name = "textBox_Height";
            this.textBox_Height.Size = new System.Drawing.Size(97, 26);
            this.textBox_Height.TabIndex = 22;
            this.textBox_Height.Text = "165";
            this.textBox_Height.TextChanged += new System.EventHandler(this.textBox_Height_TextChanged);
            this.textBox_Height.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBox_Height_KeyPress);
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(251, 357);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(51, 20);
            this.label4.TabIndex = 21;
            this.label4.Text = "高度：";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(407, 319);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(37, 20);
            this.label5.TabIndex = 23;
            this.label5.Text = "像素";
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(407, 357);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(37, 20);
            this.label7.TabIndex = 24;
            this.label7.Text = "像素";
            // 
            // label9
            // 
            this.label9.Location = new System.Drawing.Point(23, 333);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(26, 100);
            this.label9.TabIndex = 26;
            this.label9.Text = "比例缩放";
            // 
            // Form1
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 20F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(501, 488);
            this.Controls.Add(this.label9);
            this.Controls.Add(this.label7);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.textBox_Height);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.textBox_Width);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.button_download);
            this.Controls.Add(this.pictureBox_SelColor);
            this.Controls.Add(this.groupBox1);
            this.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.MaximizeBox = false;
            this.Name = "Form1";
            this.Text = "图文生成 （sample.example user1）";
            this.Load += new System.EventHandler(this.Form1_Load);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_SelColor)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.RadioButton radioButton_Rect;
        private System.Windows.Forms.RadioButton radioButton_Round;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Button button_select_morecolor;
        private System.Windows.Forms.Button button_red;
        private System.Windows.Forms.Button button_trans;
        private System.Windows.Forms.Button button_white;
        private System.Windows.Forms.Button button_black;
        private System.Windows.Forms.Button button_green;
        private System.Windows.Forms.Button button_blue;
        private System.Windows.Forms.Button button_yellow;
        private System.Windows.Forms.PictureBox pictureBox_SelColor;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.TextBox textBox_Text;
        private System.Windows.Forms.Button button_download;
        private System.Windows.Forms.Button button_OtherFont;
        private System.Windows.Forms.ComboBox comboBox_Color;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.TextBox textBox_Width;
        private System.Windows.Forms.TextBox textBox_Height;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label label9;
    }
}
