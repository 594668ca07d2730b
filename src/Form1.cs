/*
 * Draws a preview image of a filled circle or rectangle with centred text, and opens a second form
 * that shows it at a chosen real size. The fields hold the shared state: colours, font, shape,
 * text and the preview size. Every control handler first updates the fields it owns and then calls
 * DrawRectOrEll. DrawRectOrEll renders a fresh bitmap the size of the picture box and swaps it in
 * as the box's background image. The width and height boxes hold the real pixel size, which is
 * only scaled down to fit the preview; the real numbers go to Form2 through the preview button.
 */
using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

namespace CreateTextImage
{
    public partial class Form1 : Form
    {
        private Color selectBackColor = Color.DodgerBlue;//选择的背景颜色
        private Color selectFontColor = Color.White;  //选择的字体颜色
        private Font selectFont = new Font("宋体", 20);//选择的字体
        private bool IsRectangle = false;//是否是矩形
        private string text = "smpl";//图片文字
        /// <summary>
        /// Preview shape size in picture-box pixels, not the real size typed by the user. It starts
        /// as the box size in Form1_Load and is rescaled by the width and height TextChanged
        /// handlers.
        /// </summary>
        private int width = 0;//实际宽（预览）
        private int height = 0;//实际高（预览）

        public Form1()
        {
            InitializeComponent();
        }
        //加载跳转预览图片
        private void Form1_Load(object sender, EventArgs e)
        {
            this.width = pictureBox_SelColor.Width;//设置实际宽
            this.height = pictureBox_SelColor.Height;//设置实际高
            // Setting Checked raises radioButton_Round_CheckedChanged, which already redraws using
            // the current fields. That is why width and height are assigned first: otherwise the
            // first draw would use the zero defaults.
            radioButton_Round.Checked = true;//选择圆图
            // Index 0 is the background entry of the combo box. The colour handlers treat any
            // other index, including -1 for no selection, as the font colour, so this fixes the
            // default target.
            comboBox_Color.SelectedIndex = 0; //设置颜色选择时为背景颜色

            DrawRectOrEll(this.IsRectangle, width,height, this.selectBackColor, text, this.selectFont, this.selectFontColor);//重绘图
        }
        //选择复杂的颜色
        private void button_select_morecolor_Click(object sender, EventArgs e)
        {
            ColorDialog colorDlgChooseColor = new ColorDialog();
            if (colorDlgChooseColor.ShowDialog() == DialogResult.OK)
            {
                // The dialog colour replaces only the target chosen in the combo box; the other
                // colour keeps its previous value.
                if (comboBox_Color.SelectedIndex == 0)
                {
                    this.selectBackColor = colorDlgChooseColor.Color;
                }
                else
                {
                    this.selectFontColor = colorDlgChooseColor.Color;
                }

                DrawRectOrEll(this.IsRectangle, this.width, this.height, this.selectBackColor, text, this.selectFont, this.selectFontColor);//重绘图
            }
        }
        //选择红色
        private void button_red_Click(object sender, EventArgs e)
        {
            // All six colour buttons follow this pattern: combo index 0 sets the background
            // colour, anything else sets the text colour, then the preview is redrawn.
            if (comboBox_Color.SelectedIndex == 0)
            {
                this.selectBackColor = Color.Red;
            }
            else
            {
                this.selectFontColor = Color.Red;
            }
            DrawRectOrEll(this.IsRectangle, this.width, this.height, this.selectBackColor, text, this.selectFont, this.selectFontColor);//重绘图
        }
        //选择黄色
        private void button_yellow_Click(object sender, EventArgs e)
        {
            if (comboBox_Color.SelectedIndex == 0)
            {
                this.selectBackColor = Color.Yellow;
            }
            else
            {
                this.selectFontColor = Color.Yellow;
            }
            DrawRectOrEll(this.IsRectangle, this.width, this.height, this.selectBackColor, text, this.selectFont, this.selectFontColor);//重绘图
        }
        //选择蓝色
        private void button_blue_Click(object sender, EventArgs e)
        {
            if (comboBox_Color.SelectedIndex == 0)
            {
                this.selectBackColor = Color.DodgerBlue;
            }
            else
            {
                this.selectFontColor = Color.DodgerBlue;
            }
            DrawRectOrEll(this.IsRectangle, this.width, this.height, this.selectBackColor, text, this.selectFont, this.selectFontColor);//重绘图
        }
        //设置透明
        private void button_trans_Click(object sender, EventArgs e)
        {
            if (comboBox_Color.SelectedIndex == 0)
            {
                // With a transparent background the shape is not painted over the bitmap, so the
                // picture box's own background shows through under the text.
                this.selectBackColor = Color.Transparent;
            }
            else
            {
                this.selectFontColor = Color.Transparent;
            }
            DrawRectOrEll(this.IsRectangle, this.width, this.height, this.selectBackColor, text, this.selectFont, this.selectFontColor);//重绘图
        }
        //设置绿色
        private void button_green_Click(object sender, EventArgs e)
        {
            if (comboBox_Color.SelectedIndex == 0)
            {
                this.selectBackColor = Color.Green;
            }
            else
            {
                this.selectFontColor = Color.Green;
            }
            DrawRectOrEll(this.IsRectangle, this.width, this.height, this.selectBackColor, text, this.selectFont, this.selectFontColor);//重绘图
        }
        //设置黑色
        private void button_black_Click(object sender, EventArgs e)
        {
            if (comboBox_Color.SelectedIndex == 0)
            {
                this.selectBackColor = Color.Black;
            }
            else
            {
                this.selectFontColor = Color.Black;
            }
            DrawRectOrEll(this.IsRectangle, this.width, this.height, this.selectBackColor, text, this.selectFont, this.selectFontColor);//重绘图
        }
        //设置白色
        private void button_white_Click(object sender, EventArgs e)
        {
            if (comboBox_Color.SelectedIndex == 0)
            {
                this.selectBackColor = Color.White;
            }
            else
            {
                this.selectFontColor = Color.White;
            }
            DrawRectOrEll(this.IsRectangle, this.width, this.height, this.selectBackColor, text, this.selectFont, this.selectFontColor);//重绘图
        }


        //重绘图片
        private void DrawRectOrEll(bool IsRectangle, int width, int height, Color back_color, string text, Font font, Color font_color)
        {
            try
            {
                StringFormat StrFormat = new StringFormat();//文字格式
                StrFormat.LineAlignment = StringAlignment.Center;
                StrFormat.Alignment = StringAlignment.Center;

                Pen pen = new Pen(back_color);//笔颜色
                SolidBrush SoliBrush = new SolidBrush(back_color);//画刷颜色
                Brush MainBrush = new SolidBrush(font_color);//文字颜色

                // The bitmap is always the picture box size, while the shape uses the possibly
                // smaller width and height. A scaled shape therefore sits in the top-left area
                // rather than being centred.
                Image image = new Bitmap(pictureBox_SelColor.Width, pictureBox_SelColor.Height);
                Graphics Graph = Graphics.FromImage(image);
                Graph.TextRenderingHint = System.Drawing.Text.TextRenderingHint.AntiAlias;//高质量
                GraphicsPath path = new GraphicsPath();//图形

                if (IsRectangle)//如果是矩形
                {
                    // The 5-pixel inset on each side leaves a margin. With width 165 the rectangle
                    // runs from x 5 to 160, so its size is 155. A width or height below 10 gives a
                    // negative size here.
                    Rectangle rect = new Rectangle(new Point(5, 5), new Size(width - 10, height - 10));//绘制矩形
                    path.AddRectangle(rect);//图形添加矩形
                    Graph.DrawRectangle(pen, rect);//画矩形
                    // The outline is drawn with the same colour as the fill, so the edge matches
                    // the shape's colour.
                    Graph.FillPath(SoliBrush, path);//填充图形矩形的颜色
                    // StrFormat centres the text both horizontally and vertically inside the
                    // shape's bounds.
                    Graph.DrawString(text, font, MainBrush, rect, StrFormat);//写文字
                }
                else
                {
                    RectangleF rectF = new RectangleF(new Point(5, 5), new Size(width - 10, height - 10));
                    path.AddEllipse(rectF);
                    Graph.DrawEllipse(pen, rectF);
                    Graph.FillPath(SoliBrush, path);
                    Graph.DrawString(text, font, MainBrush, rectF, StrFormat);
                }
                Graph.Dispose();//释放绘图资源
                path.Dispose();
                pen.Dispose();
                SoliBrush.Dispose();
                MainBrush.Dispose();
                StrFormat.Dispose();

                // The old image is disposed only after the new one is assigned, so the picture box
                // never holds a disposed image.
                Image oldImage = this.pictureBox_SelColor.BackgroundImage;//上一张预览图
                // Stretch has no scaling effect here because the bitmap already matches the box
                // size.
                this.pictureBox_SelColor.BackgroundImageLayout = ImageLayout.Stretch;
                this.pictureBox_SelColor.BackgroundImage = image;
                if (oldImage != null) oldImage.Dispose();//释放上一张预览图
            }
            catch
            {
                // Any failure while drawing only shows a generic message; the previous preview
                // stays in place.
                MessageBox.Show("sorry,error");
            }
        }

        //圆图形选中
        private void radioButton_Round_CheckedChanged(object sender, EventArgs e)
        {
            // This handler also fires when this button is unchecked. The Rect handler then runs
            // too, and the final IsRectangle follows whichever button ends up checked.
            this.IsRectangle = false;
            DrawRectOrEll(this.IsRectangle, this.width, this.height, this.selectBackColor, text, this.selectFont, this.selectFontColor);

        }
        //矩形选中
        private void radioButton_Rect_CheckedChanged(object sender, EventArgs e)
        {
            this.IsRectangle = true;
            DrawRectOrEll(this.IsRectangle, this.width, this.height, this.selectBackColor, text, this.selectFont, this.selectFontColor);

        }
        //文本中
        private void textBox_Text_TextChanged(object sender, EventArgs e)
        {
            // An empty text box draws the shape with no text.
            text = textBox_Text.Text;
            DrawRectOrEll(this.IsRectangle, this.width, this.height, this.selectBackColor, text, this.selectFont, this.selectFontColor);

        }
        //实际尺寸预览
        private void button_download_Click(object sender, EventArgs e)
        {
            try
            {
                // Both boxes must be non-empty. The key filter allows only digits, and MaxLength
                // caps each value at 9999. Any text that still fails int.Parse falls into the
                // catch below.
                if (this.textBox_Width.Text == "" || this.textBox_Height.Text == "")
                {
                    MessageBox.Show("预览时请填写图片需要的真实宽和高");
                    return;
                }
                int width = int.Parse(this.textBox_Width.Text);
                int height = int.Parse(this.textBox_Height.Text);
                // Form2 receives the real typed size, not the scaled preview size held in the
                // fields.
                Form2 form2 = new Form2(this.IsRectangle, width, height, this.selectBackColor, text, this.selectFont, this.selectFontColor);
                form2.Size = new Size(width + 8, height + 58);
                form2.ShowDialog();
                form2.Dispose();//关闭后释放窗口
            }
            catch
            {
                MessageBox.Show("sorry,error");
            }
        }
        //其他字体
        private void button_OtherFont_Click(object sender, EventArgs e)
        {
            FontDialog fd = new FontDialog();
            if (fd.ShowDialog() == DialogResult.OK)
            {
                // The chosen font applies to the preview text at its given point size. It is not
                // scaled with the preview, so large fonts can overflow small shapes.
                this.selectFont = fd.Font;
                DrawRectOrEll(this.IsRectangle, this.width, this.height, this.selectBackColor, text, this.selectFont, this.selectFontColor);

            }
        }
        //KeyPress
        private void textBox_Width_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Only digits and backspace are let through; setting Handled drops any other key.
            if (!(char.IsNumber(e.KeyChar) || e.KeyChar == (char)Keys.Back))
            {
                e.Handled = true;
            }
        }
        //KeyPress
        private void textBox_Height_KeyPress(object sender, KeyPressEventArgs e)
        {
            // char.IsNumber also accepts other Unicode numeric characters such as superscripts.
            // int.TryParse later rejects these, so the preview keeps its last size.
            if (!(char.IsNumber(e.KeyChar) || e.KeyChar == (char)Keys.Back))
            {
                e.Handled = true;
            }
        }
        //改变宽度
        private void textBox_Width_TextChanged(object sender, EventArgs e)
        {

            // While either box is empty, the preview keeps its previous size.
            if (textBox_Width.Text == "" || textBox_Height.Text == "")
            {
                return;
            }
            int width;
            int height;
            if (!int.TryParse(textBox_Width.Text, out width) || !int.TryParse(textBox_Height.Text, out height))
            {
                return;
            }

            // The longer side fills the box and the shorter side is scaled by the ratio. For
            // example, 400 by 200 gives width 165 and height 200/400*165 = 82.5, truncated to 82.
            // The divisor is always the larger value, so it is at least 1 and never zero.
            if(width>height)//宽大于高
            {
                this.width = pictureBox_SelColor.Width;
                this.height = pictureBox_SelColor.Height;
                this.height = (int)((double)height / width * this.height);

            }else if(width==height)//宽等于高
            {
                this.width = pictureBox_SelColor.Width;
                this.height = pictureBox_SelColor.Height;
            }else if(width<height)//宽小于高
            {
                this.height = pictureBox_SelColor.Height;
                this.width = pictureBox_SelColor.Width;
                // For example, 100 by 300 gives height 165 and width 100/300*165 = 55.
                this.width = (int)((double)width / height * this.width);
            }

            DrawRectOrEll(this.IsRectangle, this.width, this.height, this.selectBackColor, text, this.selectFont, this.selectFontColor);
        }
        //改变高度
        private void textBox_Height_TextChanged(object sender, EventArgs e)
        {
            // This is the same scaling as the width handler. Both handlers read both boxes, so
            // editing either one recomputes the whole preview size.
            if (textBox_Width.Text == "" || textBox_Height.Text == "")
            {
                return;
            }
            int width;
            int height;
            if (!int.TryParse(textBox_Width.Text, out width) || !int.TryParse(textBox_Height.Text, out height))
            {
                return;
            }

            if (width > height)//宽大于高
            {
                this.width = pictureBox_SelColor.Width;
                this.height = pictureBox_SelColor.Height;
                // For example, 0 wide and 0 high takes the equal branch and gives 165 by 165. A
                // width of 5 with height 0 takes this branch and gives a preview height of 0.
                this.height = (int)((double)height / width * this.height);

            }
            else if (width == height)//宽等于高
            {
                this.width = pictureBox_SelColor.Width;
                this.height = pictureBox_SelColor.Height;
            }
            else if (width < height)//宽小于高
            {
                this.height = pictureBox_SelColor.Height;
                this.width = pictureBox_SelColor.Width;
                this.width = (int)((double)width / height * this.width);
            }

            DrawRectOrEll(this.IsRectangle, this.width, this.height, this.selectBackColor, text, this.selectFont, this.selectFontColor);

        }

     
    }
}
