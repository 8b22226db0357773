using Obsalin;
using System.Windows.Forms;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Collector.Tests
{
    public class SettingsDialogTests
    {
        private static string Text(Form form, string name)
        {
            return form.Controls.Find(name, true)[0].Text;
        }

        [Fact]
        public void LoadShowsTheSessionSettings()
        {
            var cfg = new AppSettings { Username = "alice", FilterPhoneInitial = "7", IntervalListMin = 2, IntervalListMax = 3, IntervalNextPageMin = 4, IntervalNextPageMax = 5, IntervalDetailMin = 6, IntervalDetailMax = 7 };
            using (var form = new FrmEvbeRoSetting(new AppSession("ZOO1", "Test", cfg)))
            {
                form.Show();
                Assert.Equal("alice", Text(form, "Username"));
                Assert.Equal("7", Text(form, "FilterPhoneInitial"));
                Assert.Equal("2 3 4 5 6 7", string.Join(" ", Text(form, "IntervalListMin"), Text(form, "IntervalListMax"), Text(form, "IntervalNextPageMin"), Text(form, "IntervalNextPageMax"), Text(form, "IntervalDetailMin"), Text(form, "IntervalDetailMax")));
            }
        }
    }
}
