/*
 * Tests the settings dialog by building it on an AppSession around a given AppSettings, showing
 * it, and then reading or setting its child controls by name. Every test starts with Show. Find
 * and Text look controls up through all nested containers, and Intervals joins the six interval
 * boxes into one string for compact checks. Edits made through the controls are checked directly
 * on the same AppSettings object, so the tests expect the dialog to write each value back as it
 * changes. Parallel runs are turned off for the assembly.
 */
using Obsalin;
using Sunny.UI;
using System;
using System.Security.Cryptography;
using System.Text;
using System.Windows.Forms;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Collector.Tests
{
    public class SettingsDialogTests
    {
        /// <summary>
        /// Searches all nested containers and takes the first control with that name. No match
        /// throws IndexOutOfRangeException and a wrong type throws InvalidCastException, and either
        /// fails the test at once.
        /// </summary>
        private static T Find<T>(Form form, string name) where T : Control
        {
            return (T)form.Controls.Find(name, true)[0];
        }

        private static string Text(Form form, string name)
        {
            return Find<Control>(form, name).Text;
        }

        /// <summary>
        /// The order is list, next page, then detail, each as min then max, so the defaults read "1
        /// 5 1 5 1 5".
        /// </summary>
        private static string Intervals(Form form)
        {
            return string.Join(" ", Text(form, "IntervalListMin"), Text(form, "IntervalListMax"), Text(form, "IntervalNextPageMin"), Text(form, "IntervalNextPageMax"), Text(form, "IntervalDetailMin"), Text(form, "IntervalDetailMax"));
        }

        /// <summary>
        /// Show creates the window and raises Load, so the checks see the loaded values; callers
        /// dispose the form with using.
        /// </summary>
        private static FrmEvbeRoSetting Show(AppSettings cfg)
        {
            var form = new FrmEvbeRoSetting(new AppSession("ZOO1", "Test", cfg));
            form.Show();
            return form;
        }

        [Fact]
        public void LoadShowsTheSessionSettings()
        {
            var cfg = new AppSettings { Username = "alice", FilterPhoneInitial = "7", IsSaveOnlyHasPhone = true, FilterUrls = "a.example", PhoneFormat = "write_on|_mk|0|m|", IntervalListMin = 2, IntervalListMax = 3, IntervalNextPageMin = 4, IntervalNextPageMax = 5, IntervalDetailMin = 6, IntervalDetailMax = 7 };
            using (var form = Show(cfg))
            {
                // Compares against the shared CT instance rather than literal English, so the test
                // still holds if those texts change.
                CT ct = BaseConfig<CT>.Current;
                Assert.Contains(form, App.TranslateForms);
                Assert.Equal(ct.Options, form.Text);
                Assert.Equal(ct.Filters, Text(form, "TabFilters"));
                Assert.Equal(ct.GetList, Text(form, "LblIntervalList"));
                Assert.Equal(ct.NextPage, Text(form, "LblIntervalNextPage"));
                Assert.Equal(ct.ResetDefault, Text(form, "BtnReset"));
                Assert.Equal("alice", Text(form, "Username"));
                // No password was set in cfg, so the box is expected to be empty.
                Assert.Equal("", Text(form, "Password"));
                Assert.True(Find<CheckBox>(form, "IsSaveOnlyHasPhone").Checked);
                Assert.Equal("a.example", Text(form, "FilterUrls"));
                Assert.Equal("7", Text(form, "FilterPhoneInitial"));
                // The test expects the format "write_on|_mk|0|m|" to map to the second entry of
                // the combo box.
                Assert.Equal(1, Find<ComboBox>(form, "PhoneFormat").SelectedIndex);
                Assert.Equal("2 3 4 5 6 7", Intervals(form));
            }
        }

        [Fact]
        public void LoadShowsTheStoredPasswordDecrypted()
        {
            string stored;
            // Encrypts with fOAEP false, the same PKCS#1 v1.5 padding that DecryptRSA asks for, so
            // DecryptRSA with this container name gives back "s3cret".
            using (var rsa = new RSACryptoServiceProvider(new CspParameters { KeyContainerName = "RSA_KEY_PLACEHOLDER" }))
            {
                stored = Convert.ToBase64String(rsa.Encrypt(Encoding.UTF8.GetBytes("s3cret"), false));
            }
            using (var form = Show(new AppSettings { Password = stored }))
            {
                Assert.Equal("s3cret", Text(form, "Password"));
            }
        }

        [Fact]
        public void PhoneInitialFilterIsStoredAndShownWithTheFormatPrefix()
        {
            var cfg = new AppSettings();
            using (var form = Show(cfg))
            {
                string phoneInitial = BaseConfig<CT>.Current.PhoneInitial;
                // With no phone format chosen, the info label holds nothing before the ";"
                // separator.
                Assert.Equal(";" + phoneInitial, Text(form, "FilterPhoneInitialInfo"));

                Find<ComboBox>(form, "PhoneFormat").SelectedIndex = 0;
                // Setting SelectedIndex and Text raises the change events, so cfg is expected to
                // update with no further call.
                Find<TextBox>(form, "FilterPhoneInitial").Text = "7,\n8";
                Assert.Equal("write_on|_mk|+44|m|", cfg.PhoneFormat);
                // The newline is dropped from "7,\n8", which leaves "7,8".
                Assert.Equal("7,8", cfg.FilterPhoneInitial);
                // Worked case: the initials 7 and 8 each get "+44" from the chosen format in front
                // and "%" after, and are then joined by "|" to give "+447%|+448%".
                Assert.Equal("+447%|+448%;" + phoneInitial, Text(form, "FilterPhoneInitialInfo"));

                Find<ComboBox>(form, "PhoneFormat").SelectedIndex = -1;
                // Clearing the selection to -1 drops the prefixed list again.
                Assert.Equal(";" + phoneInitial, Text(form, "FilterPhoneInitialInfo"));
            }
        }

        [Fact]
        public void SaveOnlyHasPhoneFollowsTheCheckBox()
        {
            var cfg = new AppSettings();
            using (var form = Show(cfg))
            {
                Find<CheckBox>(form, "IsSaveOnlyHasPhone").Checked = true;
                // The check box writes straight through to cfg in both directions, with no save
                // step.
                Assert.True(cfg.IsSaveOnlyHasPhone);
                Find<CheckBox>(form, "IsSaveOnlyHasPhone").Checked = false;
                Assert.False(cfg.IsSaveOnlyHasPhone);
            }
        }

        [Fact]
        public void ResetFillsEveryControlWithTheDefaults()
        {
            var cfg = new AppSettings { Username = "alice", FilterPhoneInitial = "7", IsSaveOnlyHasPhone = true, FilterUrls = "a.example", PhoneFormat = "write_on|_mk|0|m|", IntervalListMin = 2, IntervalNextPageMax = 9, IntervalDetailMin = 3 };
            using (var form = Show(cfg))
            {
                Find<TextBox>(form, "Password").Text = "typed";
                // PerformClick runs the reset handler as a real click would, and the password
                // typed just before must be cleared as well.
                Find<Button>(form, "BtnReset").PerformClick();
                Assert.Equal("", Text(form, "Username"));
                Assert.Equal("", Text(form, "Password"));
                Assert.False(Find<CheckBox>(form, "IsSaveOnlyHasPhone").Checked);
                Assert.Equal(-1, Find<ComboBox>(form, "PhoneFormat").SelectedIndex);
                Assert.Equal("", Text(form, "FilterPhoneInitial"));
                Assert.Equal("", Text(form, "FilterUrls"));
                // Each interval pair resets to min 1 and max 5, even though cfg had other values
                // set.
                Assert.Equal("1 5 1 5 1 5", Intervals(form));
            }
        }
    }
}
