/*
 * These xUnit tests drive Form1 through controls found by their designer names, then read the
 * preview picture box's background bitmap and check pixel colours or whether the image object
 * changed. Modal windows (colour and font dialogs, message boxes, Form2) are answered from a
 * Windows Forms timer, because its ticks keep arriving through the modal loop while the test
 * thread waits inside the click. Tests run one at a time since they all share the process's open
 * forms.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using CreateTextImage;
using Xunit;

// One window system for all tests: they open forms one after another.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

public class Form1Tests
{
    /// <summary>
    /// DoEvents handles pending window messages so the shown form is ready before a test reads its
    /// controls.
    /// </summary>
    static Form1 Open()
    {
        Form1 form = new Form1();
        form.Show();
        Application.DoEvents();
        return form;
    }

    /// <summary>
    /// The true argument searches nested containers too; the first match is taken, so a missing
    /// name throws.
    /// </summary>
    static T Find<T>(Form form, string name) where T : Control
    {
        return (T)form.Controls.Find(name, true)[0];
    }

    static void Click(Form form, string name)
    {
        Find<Button>(form, name).PerformClick();
    }

    static Bitmap Preview(Form form)
    {
        // The preview is the picture box's BackgroundImage, not its Image; tests compare this
        // reference to tell whether Form1 drew a new picture.
        return (Bitmap)Find<PictureBox>(form, "pictureBox_SelColor").BackgroundImage;
    }

    static int Pixel(Form form, int x, int y)
    {
        // ToArgb includes alpha, so a transparent pixel compares unequal to an opaque one with the
        // same RGB.
        return Preview(form).GetPixel(x, y).ToArgb();
    }

    // The colours in the middle of the preview, where the centred text is drawn.
    static HashSet<int> Middle(Bitmap image)
    {
        // Scans the central half in each direction: for a 200×200 image, x and y run 50..149, away
        // from the edge point (width/2, 10) used for background checks.
        var colours = new HashSet<int>();
        for (int x = image.Width / 4; x < image.Width * 3 / 4; x++)
            for (int y = image.Height / 4; y < image.Height * 3 / 4; y++)
                colours.Add(image.GetPixel(x, y).ToArgb());
        return colours;
    }

    // Pixels of the picture that are not the background colour, as a box around them.
    static Rectangle Ink(Bitmap image, Color back)
    {
        // The box starts inverted so the first differing pixel sets all four sides; if none
        // differ, right stays -1 and Empty is returned. FromLTRB is exclusive on the right and
        // bottom, so a single pixel at (60,70) gives a 1×1 box.
        int left = image.Width, top = image.Height, right = -1, bottom = -1;
        for (int x = image.Width / 4; x < image.Width * 3 / 4; x++)
            for (int y = image.Height / 4; y < image.Height * 3 / 4; y++)
                if (image.GetPixel(x, y).ToArgb() != back.ToArgb())
                {
                    left = Math.Min(left, x); right = Math.Max(right, x);
                    top = Math.Min(top, y); bottom = Math.Max(bottom, y);
                }
        return right < 0 ? Rectangle.Empty : Rectangle.FromLTRB(left, top, right + 1, bottom + 1);
    }

    // Runs act, which opens modal windows; a timer hands each window other than Form1 to answer.
    static List<Form> Answer(Action act, Action<Form> answer)
    {
        var seen = new List<Form>();
        var timer = new Timer { Interval = 100 };
        timer.Tick += (s, e) =>
        {
            // seen ensures each window is answered once even if it stays open over several ticks;
            // ToList copies the list so closing a window inside answer does not change the
            // collection being enumerated.
            foreach (Form window in Application.OpenForms.Cast<Form>().Where(w => !(w is Form1) && !seen.Contains(w)).ToList())
            {
                seen.Add(window);
                answer(window);
            }
        };
        timer.Start();
        act();
        // act only returns after its modal windows closed, so the timer can go; the returned list
        // lets tests check which windows opened.
        timer.Dispose();
        return seen;
    }

    static Action<Form> Press(string text)
    {
        // Looks through the window's controls and their direct children for the first button with
        // exactly this text, and throws if there is none.
        return window => window.Controls.Cast<Control>().SelectMany(c => new[] { c }.Concat(c.Controls.Cast<Control>()))
            .OfType<Button>().First(b => b.Text == text).PerformClick();
    }

    // Whether a message box shows this text: the text is kept in one of the box's own fields.
    static bool Says(Form window, string text)
    {
        // Compares every string-typed instance field found on the window's type with the text, so
        // the message matches only if it is stored verbatim.
        return window.GetType().GetFields(BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public)
            .Any(f => f.FieldType == typeof(string) && (string)f.GetValue(window) == text);
    }

    [Fact]
    public void MainOpensForm1WithBlueSmplCircle()
    {
        // Application.Run in Main blocks, so the timer reads Form1 from inside its message loop,
        // copies what the asserts need, and closes the form to let Run return.
        Icon icon = null;
        Bitmap preview = null;
        string width = null, height = null, target = null;
        var timer = new Timer { Interval = 100 };
        timer.Tick += (s, e) =>
        {
            Form1 form = Application.OpenForms.OfType<Form1>().FirstOrDefault();
            if (form == null) return;
            // Stopping first keeps later ticks before Run returns from inspecting again.
            timer.Stop();
            icon = form.Icon;
            // Clone keeps a copy of the preview that outlives the form.
            preview = (Bitmap)Preview(form).Clone();
            width = Find<TextBox>(form, "textBox_Width").Text;
            height = Find<TextBox>(form, "textBox_Height").Text;
            target = Find<ComboBox>(form, "comboBox_Color").Text;
            form.Close();
        };
        timer.Start();
        // The entry point is static and takes no parameters, hence null for both target and
        // arguments.
        typeof(Form1).Assembly.EntryPoint.Invoke(null, null);
        timer.Dispose();

        Assert.NotNull(icon);
        Assert.Equal("165", width);
        Assert.Equal("165", height);
        Assert.Equal("背景", target);
        // The top-centre point lies inside either shape, while (7,7) near the corner is inside a
        // rectangle but outside a circle, so it tells the shapes apart.
        Assert.Equal(Color.DodgerBlue.ToArgb(), preview.GetPixel(preview.Width / 2, 10).ToArgb());
        Assert.Equal(0, preview.GetPixel(7, 7).A);
        Assert.Contains(Color.White.ToArgb(), Middle(preview));
    }

    [Fact]
    public void ShapeButtonsRedrawCircleOrRectangle()
    {
        using (Form1 form = Open())
        {
            Find<RadioButton>(form, "radioButton_Rect").Checked = true;
            Assert.Equal(Color.DodgerBlue.ToArgb(), Pixel(form, 7, 7));
            Find<RadioButton>(form, "radioButton_Round").Checked = true;
            Assert.Equal(0, Preview(form).GetPixel(7, 7).A);
            Assert.Equal(Color.DodgerBlue.ToArgb(), Pixel(form, Preview(form).Width / 2, 10));
        }
    }

    static readonly Dictionary<string, Color> Presets = new Dictionary<string, Color>
    {
        { "button_red", Color.Red }, { "button_yellow", Color.Yellow }, { "button_blue", Color.DodgerBlue },
        { "button_trans", Color.Transparent }, { "button_green", Color.Green }, { "button_black", Color.Black },
        { "button_white", Color.White },
    };

    [Fact]
    public void PresetButtonsColourTheChosenTarget()
    {
        using (Form1 form = Open())
        {
            ComboBox target = Find<ComboBox>(form, "comboBox_Color");
            foreach (var preset in Presets)
            {
                // Index 0 targets the background (shown as "背景" by default) and index 1 the text,
                // as the asserts below show.
                target.SelectedIndex = 0;
                Click(form, preset.Key);
                // A transparent preset expects 0, not Color.Transparent.ToArgb(), which is
                // 0x00FFFFFF, because an empty bitmap pixel is all zero.
                Assert.Equal(preset.Value.A == 0 ? 0 : preset.Value.ToArgb(), Pixel(form, Preview(form).Width / 2, 10));
            }
            foreach (var preset in Presets)
            {
                // The background contrasts with each preset: black, or white when the preset is
                // black. A transparent text colour must leave only the background colour in the
                // middle.
                Color back = preset.Value == Color.Black ? Color.White : Color.Black;
                target.SelectedIndex = 0;
                Click(form, back == Color.Black ? "button_black" : "button_white");
                target.SelectedIndex = 1;
                Click(form, preset.Key);
                Assert.Equal(back.ToArgb(), Pixel(form, Preview(form).Width / 2, 10));
                HashSet<int> middle = Middle(Preview(form));
                if (preset.Value.A == 0)
                    Assert.Equal(new[] { back.ToArgb() }, middle);
                else
                    Assert.Contains(preset.Value.ToArgb(), middle);
            }
        }
    }

    [Fact]
    public void MoreColoursTakesTheDialogColourOnOkOnly()
    {
        using (Form1 form = Open())
        {
            Image before = Preview(form);
            // Cancel must leave the very same image object, so no redraw happened.
            Answer(() => Click(form, "button_select_morecolor"), Press("Cancel"));
            Assert.Same(before, Preview(form));

            Answer(() => Click(form, "button_select_morecolor"), Press("OK"));
            // With the background targeted, OK is expected to give black here.
            Assert.Equal(Color.Black.ToArgb(), Pixel(form, Preview(form).Width / 2, 10));

            Click(form, "button_blue");
            Find<ComboBox>(form, "comboBox_Color").SelectedIndex = 1;
            // With the text targeted, OK recolours the text black and leaves the blue background.
            Answer(() => Click(form, "button_select_morecolor"), Press("OK"));
            Assert.Equal(Color.DodgerBlue.ToArgb(), Pixel(form, Preview(form).Width / 2, 10));
            Assert.Contains(Color.Black.ToArgb(), Middle(Preview(form)));
        }
    }

    [Fact]
    public void TypedTextIsDrawnCentred()
    {
        using (Form1 form = Open())
        {
            TextBox text = Find<TextBox>(form, "textBox_Text");
            text.Text = "图文";
            Rectangle ink = Ink(Preview(form), Color.DodgerBlue);
            Assert.False(ink.IsEmpty);
            Bitmap preview = Preview(form);
            // The centre of the ink box must lie within 4 pixels of the image centre, allowing for
            // uneven glyph shapes.
            Assert.InRange(ink.Left + ink.Width / 2, preview.Width / 2 - 4, preview.Width / 2 + 4);
            Assert.InRange(ink.Top + ink.Height / 2, preview.Height / 2 - 4, preview.Height / 2 + 4);
            text.Text = "";
            Assert.Equal(Rectangle.Empty, Ink(Preview(form), Color.DodgerBlue));
        }
    }

    [Fact]
    public void MoreFontsTakesTheDialogFontOnOkOnly()
    {
        using (Form1 form = Open())
        {
            Image before = Preview(form);
            Rectangle ink = Ink(Preview(form), Color.DodgerBlue);
            Answer(() => Click(form, "button_OtherFont"), Press("Cancel"));
            Assert.Same(before, Preview(form));

            Answer(() => Click(form, "button_OtherFont"), Press("OK"));
            Assert.NotSame(before, Preview(form));
            // The box is measured before any dialog, so a different font must change the size of
            // the drawn text.
            Assert.NotEqual(ink.Size, Ink(Preview(form), Color.DodgerBlue).Size);
        }
    }

    [Fact]
    public void SizeBoxesScaleTheShorterSide()
    {
        using (Form1 form = Open())
        {
            TextBox width = Find<TextBox>(form, "textBox_Width");
            TextBox height = Find<TextBox>(form, "textBox_Height");
            Find<RadioButton>(form, "radioButton_Rect").Checked = true;
            width.Text = "200";
            height.Text = "100";
            Bitmap preview = Preview(form);
            // Worked example: for a 200×100 request the height is scaled to half the preview, so a
            // 160-pixel preview gives shorter = 80; shorter - 6 lies just inside the rectangle's
            // lower edge and shorter - 2 just below it.
            int shorter = (int)(100.0 / 200 * preview.Height);
            Assert.Equal(Color.DodgerBlue.ToArgb(), Pixel(form, preview.Width - 6, shorter - 6));
            Assert.Equal(0, preview.GetPixel(preview.Width / 2, shorter - 2).A);

            height.Text = "200";
            width.Text = "100";
            preview = Preview(form);
            shorter = (int)(100.0 / 200 * preview.Width);
            Assert.Equal(Color.DodgerBlue.ToArgb(), Pixel(form, shorter - 6, preview.Height - 6));
            Assert.Equal(0, preview.GetPixel(shorter - 2, preview.Height / 2).A);
        }
    }

    [Fact]
    public void SizeBoxesLetOnlyDigitsAndBackspaceThrough()
    {
        using (Form1 form = Open())
        {
            foreach (string handler in new[] { "textBox_Width_KeyPress", "textBox_Height_KeyPress" })
            {
                // The handlers are private, so they are invoked by reflection with a null sender;
                // only Handled is checked: false for a digit and Backspace, true for 'a'.
                MethodInfo keyPress = typeof(Form1).GetMethod(handler, BindingFlags.Instance | BindingFlags.NonPublic);
                foreach (char key in new[] { '7', (char)Keys.Back, 'a' })
                {
                    var e = new KeyPressEventArgs(key);
                    keyPress.Invoke(form, new object[] { null, e });
                    Assert.Equal(key == 'a', e.Handled);
                }
            }
        }
    }

    [Fact]
    public void EmptyOrNonNumericSizeLeavesThePreview()
    {
        using (Form1 form = Open())
        {
            Image before = Preview(form);
            Find<TextBox>(form, "textBox_Width").Text = "";
            // An empty width must leave the same image object; a non-numeric width must keep it
            // unchanged even after a valid height is typed.
            Assert.Same(before, Preview(form));
            Find<TextBox>(form, "textBox_Width").Text = "1x";
            Find<TextBox>(form, "textBox_Height").Text = "50";
            Assert.Same(before, Preview(form));
        }
    }

    [Fact]
    public void RealSizePreviewShowsThePictureAtTheTypedSize()
    {
        using (Form1 form = Open())
        {
            Find<TextBox>(form, "textBox_Width").Text = "300";
            Find<TextBox>(form, "textBox_Height").Text = "120";
            Find<RadioButton>(form, "radioButton_Rect").Checked = true;
            Click(form, "button_red");
            Bitmap picture = null;
            // Clone keeps a copy of Form2's picture, since Form2's Dispose releases that image.
            List<Form> opened = Answer(() => Click(form, "button_download"), window =>
            {
                picture = (Bitmap)window.Controls.OfType<PictureBox>().Single().Image.Clone();
                window.Close();
            });

            Assert.IsType<Form2>(Assert.Single(opened));
            Assert.Equal(new Size(300, 120), picture.Size);
            // Worked numbers: 300×120 gives Form2 a red rectangle over x 5..294 and y 5..114, so
            // (6,6) and (294,114) are red while (2,2) and (297,117) fall in the transparent
            // margin.
            Assert.Equal(Color.Red.ToArgb(), picture.GetPixel(6, 6).ToArgb());
            Assert.Equal(Color.Red.ToArgb(), picture.GetPixel(294, 114).ToArgb());
            Assert.Equal(0, picture.GetPixel(2, 2).A);
            Assert.Equal(0, picture.GetPixel(297, 117).A);
        }
    }

    [Fact]
    public void RealSizePreviewWithoutAWholeSizeShowsAMessageOnly()
    {
        using (Form1 form = Open())
        {
            // Each width maps to the message expected for it; the box is checked for that text,
            // dismissed with OK, and no Form2 may open.
            var cases = new Dictionary<string, string> { { "", "预览时请填写图片需要的真实宽和高" }, { "1x", "sorry,error" } };
            foreach (var size in cases)
            {
                Find<TextBox>(form, "textBox_Width").Text = size.Key;
                bool said = false;
                List<Form> opened = Answer(() => Click(form, "button_download"), window =>
                {
                    said = Says(window, size.Value);
                    Press("OK")(window);
                });
                Assert.True(said);
                Assert.DoesNotContain(opened, window => window is Form2);
            }
        }
    }
}
