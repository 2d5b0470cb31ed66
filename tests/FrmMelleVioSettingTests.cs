/*
 * Opens the settings form on a session and checks binding in both directions: settings shown in
 * the controls when the form opens, and control edits written back to session.Cfg. The controls
 * are private fields of the form, so Get reads them by name through reflection and casts them to
 * their base Windows Forms type. Each test calls Show so that the form's Load handler runs before
 * any check, and disposes the form through using.
 */
using System;
using System.Reflection;
using System.Security.Cryptography;
using System.Text;
using System.Windows.Forms;
using Xunit;

namespace Obsalin.Tests
{
    public class FrmMelleVioSettingTests
    {
        /// <summary>
        /// Captions are compared against this shared instance rather than literal strings, so the
        /// tests follow CT's defaults.
        /// </summary>
        private static readonly CT Texts = Sunny.UI.BaseConfig<CT>.Current;

        private static FrmMelleVioSetting Open(AppSession session)
        {
            var form = new FrmMelleVioSetting(session);
            form.Show();
            return form;
        }

        private static T Get<T>(Form form, string name)
        {
            // If no private instance field has that name, GetField returns null and GetValue
            // throws NullReferenceException; a field type unrelated to T throws
            // InvalidCastException.
            return (T)typeof(FrmMelleVioSetting).GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(form);
        }

        [Fact]
        public void Open_ShowsSessionSettingsAndTexts()
        {
            string encrypted;
            using (var rsa = new RSACryptoServiceProvider())
            {
                rsa.FromXmlString(SER.KEY);
                // Reloading from the public-only XML drops the private parts, so the encryption
                // uses only the modulus and exponent.
                rsa.FromXmlString(rsa.ToXmlString(false));
                // false selects PKCS#1 v1.5 padding, the same mode DecryptRSA passes to Decrypt.
                encrypted = Convert.ToBase64String(rsa.Encrypt(Encoding.UTF8.GetBytes("mật khẩu"), false));
            }
            // FilterUrls uses CRLF line breaks, and the multiline box is expected to return them
            // unchanged.
            var cfg = new AppSettings { Username = "user", Password = encrypted, PhoneFormat = "070xxxxxxxx", FilterUrls = "a.vn\r\nb.vn",
                IntervalListMin = 2, IntervalListMax = 3, IntervalNextPageMin = 4, IntervalNextPageMax = 6, IntervalDetailMin = 7, IntervalDetailMax = 8 };

            using (var form = Open(new AppSession("code", "name", cfg)))
            {
                Assert.Equal("user", Get<TextBox>(form, "Username").Text);
                Assert.Equal("mật khẩu", Get<TextBox>(form, "Password").Text);
                Assert.Equal("070xxxxxxxx", Get<ComboBox>(form, "PhoneFormat").Text);
                Assert.Equal("a.vn\r\nb.vn", Get<TextBox>(form, "FilterUrls").Text);
                var intervals = new[] { "IntervalListMin", "IntervalListMax", "IntervalNextPageMin", "IntervalNextPageMax", "IntervalDetailMin", "IntervalDetailMax" };
                // Each integer interval is expected as its plain ToString text, in the order of
                // the names array.
                Assert.Equal(new[] { "2", "3", "4", "6", "7", "8" }, Array.ConvertAll(intervals, n => Get<TextBox>(form, n).Text));
                Assert.Equal(Texts.Options, form.Text);
                Assert.Equal(Texts.Filters, Get<TabPage>(form, "TabFilters").Text);
                Assert.Equal(Texts.Seconds, Get<Label>(form, "LblSecond3").Text);
                Assert.Equal(Texts.ResetDefault, Get<Button>(form, "BtnReset").Text);
                // Opening the form is expected to register it in App.TranslateForms.
                Assert.Contains(form, App.TranslateForms);
            }
        }

        [Fact]
        public void ChoosingPhoneFormat_SetsCfgAndRebuildsInfo()
        {
            var session = new AppSession("code", "name", new AppSettings { FilterPhoneInitial = "3" });
            using (var form = Open(session))
            {
                // Index 0 is the first designer item, 080xxxxxxxx.
                Get<ComboBox>(form, "PhoneFormat").SelectedIndex = 0;

                Assert.Equal("080xxxxxxxx", session.Cfg.PhoneFormat);
                // With format 080xxxxxxxx and initial 3, the info line reads 803xx, then a
                // full-width comma (U+FF0C), then the PhoneInitial caption.
                Assert.Equal("803xx，" + Texts.PhoneInitial, Get<Label>(form, "FilterPhoneInitialInfo").Text);
            }
        }

        [Fact]
        public void EditingInitials_SplitsOnFullWidthCommas()
        {
            var session = new AppSession("code", "name", new AppSettings { PhoneFormat = "090xxxxxxxx" });
            using (var form = Open(session))
            {
                var initials = Get<TextBox>(form, "FilterPhoneInitial");
                var info = Get<Label>(form, "FilterPhoneInitialInfo");

                // Initials are split on the full-width comma, not an ASCII comma; under
                // 090xxxxxxxx, 3，5 gives 903xx and 905xx.
                initials.Text = "3，5";
                Assert.Equal("3，5", initials.Text);
                Assert.Equal("3，5", session.Cfg.FilterPhoneInitial);
                Assert.Equal("903xx，905xx，" + Texts.PhoneInitial, info.Text);

                // With no initials, the info line shows a fixed phrase in place of any prefix.
                initials.Text = "";
                Assert.Equal("", session.Cfg.FilterPhoneInitial);
                Assert.Equal("Các số phổ biến，" + Texts.PhoneInitial, info.Text);
            }
        }

        [Fact]
        public void TickingSaveOnlyHasPhone_SetsCfg()
        {
            var session = new AppSession("code", "name", new AppSettings());
            using (var form = Open(session))
            {
                var box = Get<CheckBox>(form, "IsSaveOnlyHasPhone");
                // Both states are checked, which shows that the handler copies Checked rather than
                // only setting true.
                box.Checked = true;
                Assert.True(session.Cfg.IsSaveOnlyHasPhone);
                box.Checked = false;
                Assert.False(session.Cfg.IsSaveOnlyHasPhone);
            }
        }

        [Fact]
        public void Reset_ShowsDefaults()
        {
            var cfg = new AppSettings { Username = "user", PhoneFormat = "080xxxxxxxx", FilterPhoneInitial = "9", IsSaveOnlyHasPhone = true, IntervalDetailMax = 9, FilterUrls = "x.vn" };
            using (var form = Open(new AppSession("code", "name", cfg)))
            {
                // PerformClick raises Click as a user click would, so BtnReset_Click runs.
                Get<Button>(form, "BtnReset").PerformClick();

                // Expected values come from a fresh AppSettings, so the test follows whatever
                // defaults AppSettings defines.
                var defaults = new AppSettings();
                Assert.Equal(defaults.Username, Get<TextBox>(form, "Username").Text);
                // Password is expected empty and no phone format selected (index -1), whatever the
                // old settings held.
                Assert.Equal("", Get<TextBox>(form, "Password").Text);
                Assert.Equal(-1, Get<ComboBox>(form, "PhoneFormat").SelectedIndex);
                Assert.Equal(defaults.FilterPhoneInitial, Get<TextBox>(form, "FilterPhoneInitial").Text);
                Assert.False(Get<CheckBox>(form, "IsSaveOnlyHasPhone").Checked);
                Assert.Equal(defaults.IntervalDetailMax.ToString(), Get<TextBox>(form, "IntervalDetailMax").Text);
                Assert.Equal(defaults.FilterUrls, Get<TextBox>(form, "FilterUrls").Text);
            }
        }
    }
}
