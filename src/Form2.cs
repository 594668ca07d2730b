/*
 * Builds a bitmap of exactly the given width and height, fills a rectangle or ellipse inset 5
 * pixels from every edge with the background colour, writes the text centred inside that shape,
 * and shows the bitmap unscaled in the form's picture box. The constructor must call
 * InitializeComponent before drawing, because the picture box only exists after it runs. The
 * bitmap stays owned by the picture box and is released in the designer's Dispose, while every
 * other drawing object is disposed as soon as drawing ends.
 */
using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

namespace CreateTextImage
{
    public partial class Form2 : Form
    {
        public Form2(bool IsRectangle, int width, int height, Color back_color, string text, Font font, Color font_color)
        {
            InitializeComponent();
            DrawRectOrEll(IsRectangle, width, height, back_color, text, font, font_color);//绘制实际尺寸图片
        }

        //绘制实际尺寸图片
        private void DrawRectOrEll(bool IsRectangle, int width, int height, Color back_color, string text, Font font, Color font_color)
        {
            StringFormat StrFormat = new StringFormat();//文字格式
            StrFormat.LineAlignment = StringAlignment.Center;
            StrFormat.Alignment = StringAlignment.Center;

            Pen pen = new Pen(back_color);//笔颜色
            SolidBrush SoliBrush = new SolidBrush(back_color);//画刷颜色
            Brush MainBrush = new SolidBrush(font_color);//文字颜色

            // A new Bitmap starts with all pixels fully transparent, so the 5-pixel margin around
            // the shape, and the corners outside an ellipse, stay transparent.
            Image image = new Bitmap(width, height);//实际尺寸
            Graphics Graph = Graphics.FromImage(image);
            Graph.TextRenderingHint = System.Drawing.Text.TextRenderingHint.AntiAlias;//高质量
            GraphicsPath path = new GraphicsPath();//图形

            if (IsRectangle)//如果是矩形
            {
                // Worked example: width 300 and height 120 give a rectangle at (5,5) of size
                // 290×110, covering x 5..294 and y 5..114, with a transparent band around it.
                Rectangle rect = new Rectangle(new Point(5, 5), new Size(width - 10, height - 10));//绘制矩形
                path.AddRectangle(rect);//图形添加矩形
                Graph.DrawRectangle(pen, rect);//画矩形
                // The outline and the fill use the same colour, so the pen only adds the edge
                // pixels that FillPath leaves out.
                Graph.FillPath(SoliBrush, path);//填充图形矩形的颜色
                // Both alignments are set to Center, so the text is centred horizontally and
                // vertically in the shape's bounding box and clipped to it.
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

            // The image is not disposed here because the picture box keeps using it; Form2's
            // Dispose releases it.
            this.pictureBox_Image.Image = image;//不拉伸，按实际尺寸显示
        }
    }
}
