/*
 * Settings dialog that copies an AppSettings object into its controls and writes some edits
 * straight back to the session's Cfg. Load fills the controls through SetCfg and then sets
 * SdhInit, so the phone-prefix preview is only rebuilt by change handlers once loading is done.
 * The phone format and initials feed SetFilterPhoneInitial, which rebuilds a preview label from
 * them. The reset button loads a fresh AppSettings through the same path, and TranslateForm sets
 * captions from the current CT language config.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using AngleSharp.Html.Parser;

namespace Obsalin
{
    public partial class FrmMelleVioSetting : Sunny.UI.UIEditForm
    {
        /// <summary>
        /// Session hiện tại
        /// </summary>
        private AppSession Session;
        /// <summary>
        /// Stays false until Load has filled the controls. Change handlers raised by SetCfg
        /// therefore skip the preview rebuild during the first fill.
        /// </summary>
        private bool SdhInit = false;

        private System.ComponentModel.IContainer components = null;
        private Sunny.UI.UITabControl Tab1;
        private System.Windows.Forms.TabPage TabOptions;
        private System.Windows.Forms.TabPage TabFilters;
        private Sunny.UI.UITextBox FilterUrls;
        private Sunny.UI.UILabel LblFilterUrls;
        private Sunny.UI.UILabel LblSecond1;
        private Sunny.UI.UITextBox IntervalListMin;
        private Sunny.UI.UILabel LblIntervalList;
        private Sunny.UI.UILabel uiLabel11;
        private Sunny.UI.UITextBox IntervalListMax;
        private Sunny.UI.UILabel uiLabel7;
        private Sunny.UI.UITextBox IntervalNextPageMax;
        private Sunny.UI.UILabel LblSecond2;
        private Sunny.UI.UITextBox IntervalNextPageMin;
        private Sunny.UI.UILabel LblIntervalNextPage;
        private Sunny.UI.UILabel uiLabel1;
        private Sunny.UI.UITextBox IntervalDetailMax;
        private Sunny.UI.UILabel LblSecond3;
        private Sunny.UI.UITextBox IntervalDetailMin;
        private Sunny.UI.UILabel LblIntervalDetail;
        private Sunny.UI.UISymbolButton BtnReset;
        private Sunny.UI.UITextBox Password;
        private Sunny.UI.UILabel LblPassword;
        private Sunny.UI.UITextBox Username;
        private Sunny.UI.UILabel LblUsername;
        private Sunny.UI.UILabel LblLogin;
        private Sunny.UI.UILabel LblInterval;
        private Sunny.UI.UILabel LblOptions;
        private Sunny.UI.UICheckBox IsSaveOnlyHasPhone;
        private Sunny.UI.UILabel FilterPhoneInitialInfo;
        private Sunny.UI.UITextBox FilterPhoneInitial;
        private Sunny.UI.UILabel LblPhoneFormat;
        private Sunny.UI.UILabel LblFilterPhoneInitial;
        private Sunny.UI.UIComboBox PhoneFormat;

        public FrmMelleVioSetting(AppSession session)
        {
            InitializeComponent();
            Session = session;
            TabOptions.BackColor = this.BackColor;
            TabFilters.BackColor = this.BackColor;
            // Adds the form to App.TranslateForms before its captions are set for the first time.
            App.TranslateForms.Add(this);

            TranslateForm();
        }
  
        private void PhoneFormat_SelectedIndexChanged(object sender, EventArgs e)
        {
            // This write-back also runs while SdhInit is false, so selecting the format inside
            // SetCfg already updates Session.Cfg.
            Session.Cfg.PhoneFormat = PhoneFormat.Text;
            if (SdhInit) SetFilterPhoneInitial();
        }

        private void FrmMelleVioSetting_Load(object sender, EventArgs e)
        {
            SetCfg(Session.Cfg);
            // Set after SetCfg so the preview is built once here, from the fully loaded controls,
            // not once per field.
            SdhInit = true;
            SetFilterPhoneInitial();
        }

        private void BtnReset_Click(object sender, EventArgs e)
        {
            // By this point SdhInit is true, so the change handlers that SetCfg triggers write the
            // default values into Session.Cfg.
            AppSettings cfg = new AppSettings();
            SetCfg(cfg);
        }

        /// <summary>
        /// Cấu hình có lấy các số điện thoại hợp lệ hay không
        /// True là chỉ lấy các số điện thoại hợp lệ. False là lấy cả số và bỏ trống
        /// </summary>
        private void IsSaveOnlyHasPhone_CheckedChanged(object sender, EventArgs e)
        {
            Session.Cfg.IsSaveOnlyHasPhone = IsSaveOnlyHasPhone.Checked;
        }
        private void FilterPhoneInitial_TextChanged(object sender, EventArgs e)
        {
            if (SdhInit) SetFilterPhoneInitial();
        }
        public void SetCfg(AppSettings cfg)
        {
            Username.Text = cfg.Username;
            // Cleared first so an empty stored password leaves the box blank instead of keeping
            // the previous text.
            Password.Text = "";
            FilterPhoneInitial.Text = cfg.FilterPhoneInitial;
            // FindStringExact returns -1 when no item matches, which leaves the combo box with no
            // selection.
            PhoneFormat.SelectedIndex = PhoneFormat.FindStringExact(cfg.PhoneFormat);
            // The stored password is decrypted with SER.KEY only when it is non-empty.
            if(!String.IsNullOrEmpty(cfg.Password)) Password.Text = cfg.Password.DecryptRSA(SER.KEY);

            IsSaveOnlyHasPhone.Checked = cfg.IsSaveOnlyHasPhone;
            IntervalListMin.Text = cfg.IntervalListMin.ToString();
            IntervalListMax.Text = cfg.IntervalListMax.ToString();
            IntervalNextPageMin.Text = cfg.IntervalNextPageMin.ToString();
            IntervalNextPageMax.Text = cfg.IntervalNextPageMax.ToString();
            IntervalDetailMin.Text = cfg.IntervalDetailMin.ToString();
            IntervalDetailMax.Text = cfg.IntervalDetailMax.ToString();
            FilterUrls.Text = cfg.FilterUrls;
        }
        public void TranslateForm()
        {
            // Every caption below is read from this one config instance, so all labels use the
            // same language.
            var c = Sunny.UI.BaseConfig<CT>.Current;

            #region Page
            this.Text = c.Options;
            TabOptions.Text = c.Options;
            TabFilters.Text = c.Filters;

            LblLogin.Text = c.Login;
            LblUsername.Text = c.Username;
            LblPassword.Text = c.Password;

            LblOptions.Text = c.Options;
            IsSaveOnlyHasPhone.Text = c.IsSaveOnlyHasPhone;

            LblInterval.Text = c.Interval;
            
            LblIntervalList.Text = c.GetList;
            LblIntervalNextPage.Text = c.NextPage;
            LblIntervalDetail.Text = c.GetDetail;
            
            // The three seconds labels share one caption.
            LblSecond1.Text = LblSecond2.Text = LblSecond3.Text = c.Seconds;
            LblFilterUrls.Text = c.FilterBlockedUrls;
            
            BtnReset.Text = c.ResetDefault;
            #endregion
        }

        /// <summary>
        /// Saves the initials text to the config and sets the preview label, which always ends with
        /// the PhoneInitial caption.
        /// </summary>
        public void SetFilterPhoneInitial()
        {
            // Used as the preview when the format or initials are empty, or when an exception is
            // thrown.
            string filter = "Các số phổ biến";
            try
            {
                Session.Cfg.FilterPhoneInitial = FilterPhoneInitial.Text;
                if (!String.IsNullOrEmpty(PhoneFormat.Text) && !String.IsNullOrEmpty(FilterPhoneInitial.Text))
                {
                    // The prefix is the part of the format text that GetBetween returns between
                    // "0" and "x".
                    string pre = PhoneFormat.Text.GetBetween("0", "x");
                    if (!String.IsNullOrEmpty(FilterPhoneInitial.Text))
                    {
                        // Initials are split on the full-width comma "，". If pre is "9", then
                        // "1，2" becomes "91xx，92xx".
                        var initials = FilterPhoneInitial.Text.Split(new string[] { "，" }, StringSplitOptions.None);
                        var details = new List<string>();
                        for (int i = 0; i < initials.Length; i++)
                        {
                            var item = initials[i];
                            details.Add(pre + item + "xx");
                        }
                        filter = string.Join("，", details);
                    }
                }
            }
            catch (Exception ex)
            {
                // Failures are only logged. The label is still set below with the default text.
                App.Debug("Error " + ex.Message, global::Module1.SERT("鰪鰝鰝鰀鰝", 63282287));
            }
            FilterPhoneInitialInfo.Text = filter + "，" + Sunny.UI.BaseConfig<CT>.Current.PhoneInitial;
        }

        protected override void Dispose(bool disposing)
        {
            // Disposes the designer's component container only for an explicit dispose, not during
            // finalization.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
