using System.Collections.Generic;
using System.Linq;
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
    }
}
