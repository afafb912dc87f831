using System.Collections.Generic;
using System.Linq;
using System.Drawing;
using System.Windows.Forms;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace DiscrIt.Tests
{
    public class FormTests
    {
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
    }
}
