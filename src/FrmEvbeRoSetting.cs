/*
 * Hosts a settings form that shows an AppSettings object in its controls and writes user edits
 * back into Session.Cfg. On load, SetCfg fills every control from the session's configuration and
 * then sets SdhInit, which lets the phone-format and phone-prefix handlers rebuild the prefix
 * preview only after that first fill. The reset button fills the controls from a freshly
 * constructed AppSettings. Labels are retranslated through TranslateForm, and the form registers
 * itself in App.TranslateForms so it can be retranslated later.
 */
using Obsalin.Step;
using Sunny.UI;
using System;
using System.Collections.Generic;
using System.Diagnostics;

namespace Obsalin
{
    public partial class FrmEvbeRoSetting : UIEditForm
    {
        AppSession Session;
        /// <summary>
        /// Stays false until the load handler has filled the controls, so the handlers below skip
        /// rebuilding the prefix preview while SetCfg is still assigning values.
        /// </summary>
        bool SdhInit = false;

        private System.ComponentModel.IContainer components = null;
        private UITabControl Tab1;
        private System.Windows.Forms.TabPage TabOptions;
        private System.Windows.Forms.TabPage TabFilters;
        private UITextBox FilterUrls;
        private UILabel LblFilterUrls;
        private UILabel LblSecond1;
        private UITextBox IntervalListMin;
        private UILabel LblIntervalList;
        private UILabel uiLabel11;
        private UITextBox IntervalListMax;
        private UILabel uiLabel7;
        private UITextBox IntervalNextPageMax;
        private UILabel LblSecond2;
        private UITextBox IntervalNextPageMin;
        private UILabel LblIntervalNextPage;
        private UILabel uiLabel1;
        private UITextBox IntervalDetailMax;
        private UILabel LblSecond3;
        private UITextBox IntervalDetailMin;
        private UILabel LblIntervalDetail;
        private UISymbolButton BtnReset;
        private UITextBox Password;
        private UILabel LblPassword;
        private UITextBox Username;
        private UILabel LblUsername;
        private UILabel LblLogin;
        private UILabel LblInterval;
        private UILabel LblOptions;
        private UICheckBox IsSaveOnlyHasPhone;
        private UILabel FilterPhoneInitialInfo;
        private UITextBox FilterPhoneInitial;
        private UILabel LblPhoneFormat;
        private UILabel LblFilterPhoneInitial;
        private UIComboBox PhoneFormat;

        public FrmEvbeRoSetting(AppSession session)
        {
            InitializeComponent();

            Session = session;
            // Copies the form's background colour onto both tab pages so they match the form.
            TabOptions.BackColor = this.BackColor;
            TabFilters.BackColor = this.BackColor;

            App.TranslateForms.Add(this);
            this.TranslateForm();
        }

        private void PhoneFormat_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Stores the selected text in the session right away, whether or not loading has
            // finished.
            Session.Cfg.PhoneFormat = PhoneFormat.Text;
            if (SdhInit) SetFilterPhoneInitial();    
        }

        private void FrmZooplaCoUkSetting_Load(object sender, EventArgs e)
        {
            SetCfg(Session.Cfg);
            SdhInit = true;

            SetFilterPhoneInitial();
        }

        private void BtnReset_Click(object sender, EventArgs e)
        {
            // Uses the AppSettings constructor's values as the defaults and changes only what the
            // controls show; Session.Cfg changes only as far as the control handlers copy those
            // values back.
            var def = new AppSettings();
            SetCfg(def);
        }

        private void IsSaveOnlyHasPhone_CheckedChanged(object sender, EventArgs e)
        {
            Session.Cfg.IsSaveOnlyHasPhone = IsSaveOnlyHasPhone.Checked;
        }

        private void FilterPhoneInitial_TextChanged(object sender, EventArgs e)
        {
            if (SdhInit) SetFilterPhoneInitial();
        }

        #region Methods =====================================================================

        public void SetCfg(AppSettings cfg)
        {
            Username.Text = cfg.Username;
            // Cleared first so that a configuration with no stored password leaves the box empty
            // instead of keeping the previous text.
            Password.Text = "";
            FilterPhoneInitial.Text = cfg.FilterPhoneInitial;
            // Selects the entry whose text exactly matches the stored format, using whatever index
            // FindStringExact returns for it.
            this.PhoneFormat.SelectedIndex = PhoneFormat.FindStringExact(cfg.PhoneFormat);

            if (!string.IsNullOrEmpty(cfg.Password))
            {
                // The stored password is kept encrypted and is decrypted with DecryptRSA only for
                // display.
                Password.Text = cfg.Password.DecryptRSA(@"RSA_KEY_PLACEHOLDER");
            }
            IsSaveOnlyHasPhone.Checked = cfg.IsSaveOnlyHasPhone;

            // The interval bounds are shown as plain text and are not range-checked here.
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
            // Takes the label texts from the current CT language configuration.
            CT ct = Sunny.UI.BaseConfig<CT>.Current;
            this.Text = ct.Options;
            TabOptions.Text = ct.Options;
            TabFilters.Text = ct.Filters;

            LblLogin.Text = ct.Login;
            LblUsername.Text = ct.Username;
            LblPassword.Text = ct.Password;
            LblOptions.Text = ct.Options;
            IsSaveOnlyHasPhone.Text = ct.IsSaveOnlyHasPhone;
            LblInterval.Text = ct.Interval;

            LblIntervalList.Text = ct.GetList;
            LblIntervalNextPage.Text = ct.NextPage;
            LblIntervalDetail.Text = ct.GetDetail;

            LblSecond1.Text = ct.Seconds;
            LblSecond2.Text = ct.Seconds;
            LblSecond3.Text = ct.Seconds;

            LblFilterUrls.Text = ct.FilterBlockedUrls;
            BtnReset.Text = ct.ResetDefault;
        }

        /// <summary>
        /// Joins each comma-separated prefix to a fragment taken from the format text and shows the
        /// result together with the translated PhoneInitial text. For example, if GetBetween
        /// returns "P" and the filter is "12,34", the label reads "P12%|P34%;" followed by that
        /// text.
        /// </summary>
        public void SetFilterPhoneInitial()
        {
            string s = "";

            string str = "";
            string[] strs;
            List<string> list;

            try
            {
                // Strips newline characters before the value is saved, so a pasted multi-line list
                // becomes one line.
                this.FilterPhoneInitial.Text = this.FilterPhoneInitial.Text.Replace("\n", "");
                Session.Cfg.FilterPhoneInitial = this.FilterPhoneInitial.Text;

                if (!string.IsNullOrEmpty(this.PhoneFormat.Text) && !string.IsNullOrEmpty(this.FilterPhoneInitial.Text))
                {
                    // Takes the text GetBetween returns between the two markers in the chosen
                    // format and uses it as the prefix for every entry.
                    s = this.PhoneFormat.Text.GetBetween("write_on|_mk|", "|m|");

                    if (!string.IsNullOrEmpty(FilterPhoneInitial.Text))
                    {
                        str = FilterPhoneInitial.Text;
                        strs = str.Split(',');

                        list = new List<string>();
                        foreach (var strEXT in strs)
                        {
                            list.Add(s + strEXT + "%");
                        }
                        str = string.Join("|", list);
                    }
                }
            }
            catch (Exception ex)
            {
                // Errors are only logged. The label below is still updated with whatever str held
                // when the error occurred.
                App.Debug("SetFilterPhoneInitial ERRO:" + ex.Message, "ZOO1SET");
            }

            // If the format or the filter is empty, str stays "", and the label shows only ";"
            // followed by the translated text.
            this.FilterPhoneInitialInfo.Text = str + ";" + Sunny.UI.BaseConfig<CT>.Current.PhoneInitial;
        }

        #endregion Methods =====================================================================

        protected override void Dispose(bool disposing)
        {
            // Follows the usual designer pattern, disposing the component container only on an
            // explicit dispose.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
