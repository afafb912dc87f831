/*
 * Drives the main window the way a user would and checks what it shows and lists. Helpers raise
 * each control's protected On... method by reflection, read private fields, paint controls into
 * white bitmaps and write temporary PNG files to load. Most tests open the form, run the same
 * three calibration clicks, then click or key in points and read them back from the list box as
 * PointD values. Parallel test runs are turned off for the whole assembly, so these tests run one
 * at a time.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace DiscrIt.Tests
{
    // What the main window does, one test each, through the controls that the designer wires.
    public class FormTests
    {
        // Raises a control's event as Windows Forms does, through its protected On... method.
        static void Raise(Control control, string onEvent, EventArgs args)
        {
            // GetMethod searches Control and its base types, and a misspelt name gives null, so
            // Invoke throws. The call dispatches virtually, so a subclass override such as a radio
            // button's runs, and with it any handlers the designer attached.
            typeof(Control).GetMethod(onEvent, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(control, new object[] { args });
        }

        static void ClickAt(Control control, int x, int y)
        {
            Raise(control, "OnMouseClick", new MouseEventArgs(MouseButtons.Left, 1, x, y, 0));
        }

        static void Mouse(Control control, string onEvent, int x, int y)
        {
            Raise(control, onEvent, new MouseEventArgs(MouseButtons.Left, 0, x, y, 0));
        }

        static void Key(Control control, Keys key)
        {
            // Only PreviewKeyDown is raised and no KeyDown follows, so the key tests pass only if
            // the form reacts to this event.
            Raise(control, "OnPreviewKeyDown", new PreviewKeyDownEventArgs(key));
        }

        static T Field<T>(DiscrIt form, string name)
        {
            // Reads a private instance field of the form by name; an unknown name makes GetField
            // return null, and the call then throws.
            return (T)typeof(DiscrIt).GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(form);
        }

        static Bitmap Paint(Control control)
        {
            // Sized to the whole control and cleared to white first, so pixels the paint handler
            // leaves untouched read as white; the caller owns and disposes the bitmap.
            var bmp = new Bitmap(control.Width, control.Height);
            using (Graphics g = Graphics.FromImage(bmp))
            {
                g.Clear(Color.White);
                Raise(control, "OnPaint", new PaintEventArgs(g, control.ClientRectangle));
            }
            return bmp;
        }

        static string ImageFile(int width, int height, Action<Graphics> draw)
        {
            string file = Path.Combine(Path.GetTempPath(), Guid.NewGuid() + ".png");
            using (var bmp = new Bitmap(width, height))
            using (Graphics g = Graphics.FromImage(bmp))
            {
                draw(g);
                bmp.Save(file);
            }
            return file;
        }

        // Load Image goes on this way once its file dialog has answered with the file; the view is
        // painted so that the image is scaled before anything is clicked on it.
        static void Load(DiscrIt form, string file)
        {
            // Setting imgFileName reads the file, and a file that is not an image makes it throw,
            // as GraphTests shows.
            var graph = Field<Graph>(form, "_graph");
            graph.imgFileName = file;
            graph.switchDrawMain = true;
            graph.switchDrawZoom = true;
            Paint(form.Controls["picBoxTotal"]).Dispose();
        }

        static DiscrIt Open()
        {
            // Show creates the window and its controls' handles, so events raised afterwards reach
            // live controls; each test disposes the form through using.
            var form = new DiscrIt();
            form.Show();
            return form;
        }

        /// <summary>
        /// PerformClick goes through the button's own click path, so its click and checked handlers
        /// run as they would for a mouse click.
        /// </summary>
        static void Select(DiscrIt form, string radioButton)
        {
            ((RadioButton)form.Controls[radioButton]).PerformClick();
        }

        static void Enter(DiscrIt form, string textBox, string text)
        {
            // The Return KeyDown that follows makes the form take the typed value, as the
            // reference value test checks.
            form.Controls[textBox].Text = text;
            Raise(form.Controls[textBox], "OnKeyDown", new KeyEventArgs(Keys.Return));
        }

        // Origin (0, 0) at pixel (100, 200), X axis 10 at x = 300, Y axis 10 at y = 100; Point selected.
        // So pixel (200, 150) is (5, 5), and a pixel is 0.05 in X and 0.1 in Y.
        static void Calibrate(DiscrIt form)
        {
            Control pic = form.Controls["picBoxTotal"];
            // Origin is the step checked when the form opens, so this first click sets the origin.
            ClickAt(pic, 100, 200);
            Select(form, "radButXAxis");
            // Only x matters here: an axis point takes the origin's y, so the X axis lands at
            // pixel (300, 200), and likewise the Y axis below lands at (100, 100).
            ClickAt(pic, 300, 0);
            Enter(form, "txtBoxXAxis", "10");
            Select(form, "radButYAxis");
            ClickAt(pic, 0, 100);
            Enter(form, "txtBoxYAxis", "10");
            Select(form, "radButPoint");
        }

        static List<PointD> Table(DiscrIt form)
        {
            return ((ListBox)form.Controls["lstBoxData"]).Items.Cast<PointD>().ToList();
        }

        static void AssertPoint(double x, double y, PointD actual, double tolerance = 1e-9)
        {
            // The tight default tolerance absorbs only floating point rounding; the Bezier test
            // passes a wider one.
            Assert.Equal(x, actual.X, tolerance);
            Assert.Equal(y, actual.Y, tolerance);
        }

        static int Count(Bitmap bmp, Rectangle area, Func<Color, bool> match)
        {
            int n = 0;
            for (int x = area.Left; x < area.Right; x++)
                for (int y = area.Top; y < area.Bottom; y++)
                    if (match(bmp.GetPixel(x, y))) n++;
            return n;
        }

        static bool Dark(Color c)
        {
            return c.R < 100 && c.G < 100 && c.B < 100;
        }

        [Fact]
        public void StartOpensWindowWithIconAndStartPicture()
        {
            // Any other form that opens while the window starts is an error box: close it and note it.
            var boxes = new List<string>();
            // A Windows Forms timer ticks on the UI thread, and only while messages are pumped,
            // whether by a modal box's own loop or by DoEvents below.
            var timer = new Timer { Interval = 200 };
            timer.Tick += (s, e) =>
            {
                // OpenForms is copied first because closing a form changes the collection being
                // looped over.
                foreach (Form f in Application.OpenForms.Cast<Form>().ToList())
                    if (!(f is DiscrIt)) { boxes.Add(f.Text); f.Close(); }
            };
            timer.Start();
            using (var form = new DiscrIt())
            {
                form.Show();
                Application.DoEvents();
                timer.Stop();
                Assert.Empty(boxes);
                Assert.Equal(16, form.Icon.Width);
                Assert.True(form.Controls["picBoxTotal"].Visible);
            }
        }

        [Fact]
        public void LoadedImageIsScaledIntoTheMainView()
        {
            using (var form = Open())
            {
                Control pic = form.Controls["picBoxTotal"];
                // A 4:1 black image, wider in proportion than the view, so it is scaled to the
                // view's width.
                Load(form, ImageFile(400, 100, g => g.Clear(Color.Black)));

                using (Bitmap view = Paint(pic))
                {
                    // A wide image fills the width and is centred vertically.
                    Assert.True(Dark(view.GetPixel(pic.Width / 4, pic.Height / 2 + 20)));
                    // Five pixels from the top and from the bottom fall in the white bands above
                    // and below the scaled image, while 20 pixels below the centre is still inside
                    // it.
                    Assert.False(Dark(view.GetPixel(pic.Width / 4, 5)));
                    Assert.False(Dark(view.GetPixel(pic.Width / 4, pic.Height - 5)));
                }
            }
        }

        [Fact]
        public void CalibrationStepsUnlockInOrderAndLabelsSelectOnlyEnabledSteps()
        {
            using (var form = Open())
            {
                Control pic = form.Controls["picBoxTotal"];
                var origin = (RadioButton)form.Controls["radButOrigin"];
                var xAxis = (RadioButton)form.Controls["radButXAxis"];
                var yAxis = (RadioButton)form.Controls["radButYAxis"];
                var point = (RadioButton)form.Controls["radButPoint"];
                var bezier = (RadioButton)form.Controls["radButBezier"];

                // Before the origin is set the X axis step is disabled, so its label leaves Origin
                // checked.
                Raise(form.Controls["lblButXAxis"], "OnClick", EventArgs.Empty);
                Assert.True(origin.Checked);
                Assert.False(xAxis.Checked);

                // Setting the origin unlocks the X axis step and the origin's text box, and
                // nothing after them.
                ClickAt(pic, 100, 200);
                Assert.True(xAxis.Enabled && form.Controls["txtBoxOriginX"].Enabled);
                Assert.False(yAxis.Enabled || point.Enabled || bezier.Enabled);
                Raise(form.Controls["lblButXAxis"], "OnClick", EventArgs.Empty);
                Assert.True(xAxis.Checked);

                // The X axis point unlocks the Y axis step and the X axis value box.
                ClickAt(pic, 400, 200);
                Assert.True(yAxis.Enabled && form.Controls["txtBoxXAxis"].Enabled);
                Assert.False(point.Enabled || bezier.Enabled);
                Raise(form.Controls["lblButYAxis"], "OnClick", EventArgs.Empty);
                Assert.True(yAxis.Checked);

                // The Y axis point completes calibration: Point, Bezier and the Add Bezier points
                // button become available, and each label then selects its own step.
                ClickAt(pic, 100, 50);
                Assert.True(point.Enabled && bezier.Enabled && form.Controls["cmdAddBezierPts"].Enabled);
                Raise(form.Controls["lblButBezier"], "OnClick", EventArgs.Empty);
                Assert.True(bezier.Checked);
                Raise(form.Controls["lblButPoint"], "OnClick", EventArgs.Empty);
                Assert.True(point.Checked);

                // The Origin label starts calibration over, as the Origin button does.
                Raise(form.Controls["lblButOrigin"], "OnClick", EventArgs.Empty);
                Assert.True(origin.Checked);
                Assert.False(xAxis.Enabled || yAxis.Enabled || point.Enabled);
                Assert.False(form.Controls["txtBoxXAxis"].Enabled || form.Controls["txtBoxYAxis"].Enabled);
            }
        }

        [Fact]
        public void ReferenceValuesApplyOnEnterAndLeaveAndUnparsableTextFallsBackToZero()
        {
            using (var form = Open())
            {
                Calibrate(form);
                // This pixel lies at fraction 0.5 of each axis, so each real value below is origin
                // + 0.5 × (axis − origin).
                ClickAt(form.Controls["picBoxTotal"], 200, 150);

                // Origin X 2 with X axis 10 gives 2 + 0.5 × 8 = 6.
                Enter(form, "txtBoxOriginX", "2");
                AssertPoint(6, 5, Table(form)[0]);

                form.Controls["txtBoxYAxis"].Text = "20";
                // Leaving the box applies it without Enter: Y = 0 + 0.5 × 20 = 10.
                Raise(form.Controls["txtBoxYAxis"], "OnLeave", EventArgs.Empty);
                AssertPoint(6, 10, Table(form)[0]);

                // The text two does not parse, so the box is rewritten as zero with the culture's
                // decimal separator, and X becomes 0 + 0.5 × 10 = 5.
                Enter(form, "txtBoxOriginX", "two");
                Assert.Equal("0" + System.Globalization.NumberFormatInfo.CurrentInfo.NumberDecimalSeparator + "0", form.Controls["txtBoxOriginX"].Text);
                AssertPoint(5, 10, Table(form)[0]);
            }
        }

        [Fact]
        public void ClickedPointIsListedInRealCoordinates()
        {
            using (var form = Open())
            {
                Calibrate(form);
                ClickAt(form.Controls["picBoxTotal"], 200, 150);
                // (150, 100) gives x = 50 / 200 × 10 = 2.5 and y = (200 − 100) / 100 × 10 = 10.
                ClickAt(form.Controls["picBoxTotal"], 150, 100);

                Assert.Equal(2, Table(form).Count);
                AssertPoint(5, 5, Table(form)[0]);
                AssertPoint(2.5, 10, Table(form)[1]);
                Assert.True(form.Controls["cmdSaveTable"].Enabled);
            }
        }

        [Fact]
        public void ArrowKeysMoveTheCrosshairOnePixelAndEnterPlacesAPoint()
        {
            using (var form = Open())
            {
                Control pic = form.Controls["picBoxTotal"];
                Calibrate(form);
                Mouse(pic, "OnMouseMove", 200, 150);
                // From (200, 150), two steps right, one up, one left and two down leave the
                // crosshair at (201, 151), so the point is 101 × 0.05 = 5.05 in X and (200 − 151)
                // × 0.1 = 4.9 in Y.
                Key(pic, Keys.Right);
                Key(pic, Keys.Right);
                Key(pic, Keys.Up);
                Key(pic, Keys.Left);
                Key(pic, Keys.Down);
                Key(pic, Keys.Down);
                Key(pic, Keys.Enter);

                AssertPoint(5.05, 4.9, Table(form).Single());
            }
        }

        [Fact]
        public void ZoomViewMagnifiesAroundTheCursorAndShowsRealCoordinatesOnceCalibrated()
        {
            using (var form = Open())
            {
                Control pic = form.Controls["picBoxTotal"], zoom = form.Controls["picBoxZoom"];
                int w = pic.Width, h = pic.Height;
                // An image as large as the view, so it is not scaled: a black stripe 10 pixels wide.
                Load(form, ImageFile(w, h, g => { g.Clear(Color.White); g.FillRectangle(Brushes.Black, w / 2 - 5, 0, 10, h); }));
                Mouse(pic, "OnMouseMove", w / 2, h / 2);
                // One row across the zoom view a quarter of the way down, and a box in its top
                // left corner, where coordinate text appears once the form is calibrated.
                var row = new Rectangle(0, zoom.Height / 4, zoom.Width, 1);
                var text = new Rectangle(0, 0, zoom.Width / 4, 20);

                Bitmap atTwo = Paint(zoom);
                ((NumericUpDown)form.Controls["numZoomFactor"]).Value = 4;
                Bitmap atFour = Paint(zoom);
                // The 10 pixel stripe spans about 20 zoom pixels at the starting factor of 2 and
                // about 40 at a factor of 4; two pixels either way allow for its edges.
                Assert.InRange(Count(atTwo, row, Dark), 18, 22);
                Assert.InRange(Count(atFour, row, Dark), 38, 42);
                Assert.Equal(0, Count(atFour, text, Dark));

                Calibrate(form);
                Mouse(pic, "OnMouseMove", w / 2, h / 2);
                // Moving the cursor again after calibration lets the zoom view redraw, now with
                // real coordinates in its corner.
                Assert.NotEqual(0, Count(Paint(zoom), text, Dark));
            }
        }

        [Fact]
        public void DraggedBezierCurveIsSampledIntoTheTable()
        {
            using (var form = Open())
            {
                Control pic = form.Controls["picBoxTotal"];
                Load(form, ImageFile(400, 200, g => g.Clear(Color.White)));
                Calibrate(form);
                Select(form, "radButBezier");
                // Painting with Bezier selected lays out the curve's control points in the view
                // before the drag tries to catch one.
                Paint(pic).Dispose();

                // The first control point starts at 10% of the width and 90% of the height.
                Mouse(pic, "OnMouseDown", pic.Width / 10, pic.Height * 9 / 10);
                // The mouse down on the first control point catches it, the moves drag it to (200,
                // 150) and the mouse up releases it, so the later move to (300, 50) leaves it in
                // place.
                Mouse(pic, "OnMouseMove", 150, 170);
                Mouse(pic, "OnMouseMove", 200, 150);
                Mouse(pic, "OnMouseUp", 200, 150);
                Mouse(pic, "OnMouseMove", 300, 50);
                ((NumericUpDown)form.Controls["numBezierPts"]).Value = 4;
                ((Button)form.Controls["cmdAddBezierPts"]).PerformClick();

                List<PointD> table = Table(form);
                Assert.Equal(4, table.Count);
                // The first sample is the first control point, pixel (200, 150), which is (5, 5);
                // a tolerance of 0.11 is about two pixels in X and one in Y.
                AssertPoint(5, 5, table[0], 0.11);
                Assert.True(form.Controls["cmdClearLast"].Enabled);
            }
        }

        [Fact]
        public void ClearLastAndClearTableRemovePointsAndDisableTheirButtons()
        {
            using (var form = Open())
            {
                Control pic = form.Controls["picBoxTotal"];
                var clearLast = (Button)form.Controls["cmdClearLast"];
                var clearTable = (Button)form.Controls["cmdClearTable"];
                Calibrate(form);
                ClickAt(pic, 200, 150);
                ClickAt(pic, 150, 100);

                // Clear Last drops the newest row, (2.5, 10), and stays enabled while a row is
                // left.
                clearLast.PerformClick();
                AssertPoint(5, 5, Table(form).Single());
                Assert.True(clearLast.Enabled);
                clearLast.PerformClick();
                Assert.Empty(Table(form));
                Assert.False(clearLast.Enabled);

                ClickAt(pic, 200, 150);
                ClickAt(pic, 150, 100);
                clearTable.PerformClick();
                Assert.Empty(Table(form));
                Assert.False(clearLast.Enabled || clearTable.Enabled);
            }
        }

        [Fact]
        public void TableLinesAreTheListedPointsSeparatedBySemicolons()
        {
            using (var form = Open())
            {
                Calibrate(form);
                ClickAt(form.Controls["picBoxTotal"], 200, 150);
                ClickAt(form.Controls["picBoxTotal"], 150, 100);

                // Save Table writes each listed item and " \r\n"; the save dialog is not answered here.
                var lines = ((ListBox)form.Controls["lstBoxData"]).Items.Cast<object>().Select(i => i + " \r\n");
                Assert.Equal("5; 5 \r\n2.5; 10 \r\n", string.Concat(lines));
            }
        }

        [Fact]
        public void DisplaySettingsReformatTheListAndRedrawTheMarks()
        {
            using (var form = Open())
            {
                Control pic = form.Controls["picBoxTotal"];
                Load(form, ImageFile(400, 200, g => g.Clear(Color.White)));
                Calibrate(form);
                // Origin X 1000: pixel x 213 is 113 / 200 = 0.565 of the way along, so X = 1000 +
                // 0.565 × (10 − 1000) = 440.65, and Y is 5.
                Enter(form, "txtBoxOriginX", "1000");
                ClickAt(pic, 213, 150);
                // A 21 × 21 box centred on the clicked pixel, wide enough to hold a big mark.
                var mark = new Rectangle(203, 140, 21, 21);

                ((NumericUpDown)form.Controls["numDecPlaces"]).Value = 1;
                // One place gives 4E+02 and five give 440.65, so the setting acts as a count of
                // significant digits, like the G2 format in GraphTests.
                Assert.Equal("4E+02; 5", Table(form)[0].ToString());
                ((NumericUpDown)form.Controls["numDecPlaces"]).Value = 5;
                Assert.Equal("440.65; 5", Table(form)[0].ToString());

                Color points = Field<Graph>(form, "_graph").colPoints;
                Func<Color, bool> pointColour = c => c.ToArgb() == points.ToArgb();
                int small = Count(Paint(pic), mark, pointColour);
                ((DomainUpDown)form.Controls["domPntSize"]).UpButton();
                Assert.Equal("Big", form.Controls["domPntSize"].Text);
                Assert.True(Count(Paint(pic), mark, pointColour) > 2 * small);

                // The colour box goes on this way once its colour dialog has answered with blue.
                Field<Graph>(form, "_graph").colPoints = Color.Blue;
                // Setting the field alone is enough for the next paint to use the new colour, and
                // no pixel of the old colour is left in the box.
                Assert.Equal(0, Count(Paint(pic), mark, pointColour));
                Assert.NotEqual(0, Count(Paint(pic), mark, c => c.ToArgb() == Color.Blue.ToArgb()));
            }
        }

        [Fact]
        public void ResizeKeepsLayoutAndGrowsViewAndListByTheDifference()
        {
            using (var form = Open())
            {
                Control pic = form.Controls["picBoxTotal"], zoom = form.Controls["picBoxZoom"], lst = form.Controls["lstBoxData"];
                Assert.True(pic.Right <= zoom.Left && pic.Right <= lst.Left);
                Assert.True(lst.Right <= form.ClientSize.Width && zoom.Right <= form.ClientSize.Width);
                Size picSize = pic.Size, lstSize = lst.Size;
                int lstLeft = lst.Left;

                // Growing the window by 40 × 30 must grow the view by exactly that, lengthen the
                // list by 30 and shift it right by 40.
                form.Size = new Size(form.Width + 40, form.Height + 30);

                Assert.Equal(new Size(picSize.Width + 40, picSize.Height + 30), pic.Size);
                Assert.Equal(lstSize.Height + 30, lst.Height);
                Assert.Equal(lstLeft + 40, lst.Left);
            }
        }

        [Fact]
        public void QuitClosesTheWindow()
        {
            var form = Open();
            ((Button)form.Controls["cmdQuit"]).PerformClick();
            // Quit closes the shown modeless window, and Close disposes such a form, so no using
            // is needed here.
            Assert.True(form.IsDisposed);
        }
    }
}
