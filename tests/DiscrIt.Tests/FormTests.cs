using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Drawing;
using System.Windows.Forms;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace DiscrIt.Tests
{
    public class FormTests
    {
        // Raises a control's event as Windows Forms does, through its protected On... method.
        static void Raise(Control control, string onEvent, EventArgs args)
        {
            typeof(Control).GetMethod(onEvent, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(control, new object[] { args });
        }

        static void ClickAt(Control control, int x, int y)
        {
            Raise(control, "OnMouseClick", new MouseEventArgs(MouseButtons.Left, 1, x, y, 0));
        }

        [Fact]
        public void StartOpensWindowWithIconAndStartPicture()
        {
            // Any other form that opens while the window starts is an error box: close it and note it.
            var boxes = new List<string>();
            var timer = new Timer { Interval = 200 };
            timer.Tick += (s, e) =>
            {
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
        public void ResizeKeepsLayoutAndGrowsViewAndListByTheDifference()
        {
            using (var form = new DiscrIt())
            {
                form.Show();
                Control pic = form.Controls["picBoxTotal"], zoom = form.Controls["picBoxZoom"], lst = form.Controls["lstBoxData"];
                Assert.True(pic.Right <= zoom.Left && pic.Right <= lst.Left);
                Assert.True(lst.Right <= form.ClientSize.Width && zoom.Right <= form.ClientSize.Width);
                Size picSize = pic.Size, lstSize = lst.Size;
                int lstLeft = lst.Left;

                form.Size = new Size(form.Width + 40, form.Height + 30);

                Assert.Equal(new Size(picSize.Width + 40, picSize.Height + 30), pic.Size);
                Assert.Equal(lstSize.Height + 30, lst.Height);
                Assert.Equal(lstLeft + 40, lst.Left);
            }
        }

        [Fact]
        public void CalibrationStepsUnlockInOrderAndLabelsSelectOnlyEnabledSteps()
        {
            using (var form = new DiscrIt())
            {
                form.Show();
                Control pic = form.Controls["picBoxTotal"];
                var origin = (RadioButton)form.Controls["radButOrigin"];
                var xAxis = (RadioButton)form.Controls["radButXAxis"];
                var yAxis = (RadioButton)form.Controls["radButYAxis"];
                var point = (RadioButton)form.Controls["radButPoint"];
                var bezier = (RadioButton)form.Controls["radButBezier"];

                Raise(form.Controls["lblButXAxis"], "OnClick", EventArgs.Empty);
                Assert.True(origin.Checked);
                Assert.False(xAxis.Checked);

                ClickAt(pic, 100, 200);
                Assert.True(xAxis.Enabled && form.Controls["txtBoxOriginX"].Enabled);
                Assert.False(yAxis.Enabled || point.Enabled || bezier.Enabled);
                Raise(form.Controls["lblButXAxis"], "OnClick", EventArgs.Empty);
                Assert.True(xAxis.Checked);

                ClickAt(pic, 400, 200);
                Assert.True(yAxis.Enabled && form.Controls["txtBoxXAxis"].Enabled);
                Assert.False(point.Enabled || bezier.Enabled);
                Raise(form.Controls["lblButYAxis"], "OnClick", EventArgs.Empty);
                Assert.True(yAxis.Checked);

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
    }
}
