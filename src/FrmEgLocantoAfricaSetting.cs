/*
 * Settings dialog that loads an AppSettings object into its controls and writes some edits
 * straight back into the session's configuration. The Load handler fills the fields through SetCfg
 * and only then sets SdhInit, which unlocks the phone-prefix preview. After that, changes to the
 * phone format or prefix list rebuild the preview text through SetFilterPhoneInitial.
 * TranslateForm sets the captions from CT.Current.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace Obsalin
{
    public partial class FrmEgLocantoAfricaSetting : Sunny.UI.UIEditForm
    {
        //VARIABLES
        private AppSession Session;
        /// <summary>
        /// Stays false while Load is filling the fields, so events raised by SetCfg do not rebuild
        /// the preview before every field holds its loaded value.
        /// </summary>
        bool SdhInit = false;
        private System.ComponentModel.IContainer components = null;

        //CONTROLS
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

        public FrmEgLocantoAfricaSetting(AppSession session)
        {
            InitializeComponent();
            Session = session;
            // The tab pages take the form's background colour so they blend with the dialog.
            TabOptions.BackColor = BackColor;
            TabFilters.BackColor = BackColor;
            // Registers the form in App.TranslateForms and applies the current language captions
            // at once.
            App.TranslateForms.Add(this); TranslateForm();
        }

        private void PhoneFormat_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Runs even while SdhInit is false, so selecting the stored format during load writes
            // that same value back into Session.Cfg.
            Session.Cfg.PhoneFormat = PhoneFormat.Text;
            if(SdhInit) SetFilterPhoneInitial();
        }
        private void FrmEgLocantoAfricaSetting_Load(object sender, EventArgs e)
        {
            SetCfg(Session.Cfg);
            // Set only after SetCfg, so the explicit call below is the first preview build.
            SdhInit = true;
            SetFilterPhoneInitial();
        }


        private void BtnReset_Click(object sender, EventArgs e)
        {
            // A fresh AppSettings supplies the defaults. Only fields whose change handlers write
            // to Session.Cfg (phone format, prefix filter, save-only-with-phone) reach the
            // session. The other fields change only on screen.
            var cfg = new AppSettings();
            SetCfg(cfg);
        }

        private void IsSaveOnlyHasPhone_CheckedChanged(object sender, EventArgs e)
        {
            Session.Cfg.IsSaveOnlyHasPhone = IsSaveOnlyHasPhone.Checked;
        }

        private void FilterPhoneInitial_TextChanged(object sender, EventArgs e)
        {
            if(SdhInit) SetFilterPhoneInitial();
        }

        //OPEN
        public void SetCfg(AppSettings cfg)
        {
            Username.Text = cfg.Username;
            Password.Text = "";
            FilterPhoneInitial.Text = cfg.FilterPhoneInitial;
            // Selects the entry whose text exactly matches the stored format.
            PhoneFormat.SelectedIndex = PhoneFormat.FindStringExact(cfg.PhoneFormat);
            // The stored password is decrypted with DecryptRSA before it is shown.
            if (!String.IsNullOrEmpty(cfg.Password)) Password.Text = cfg.Password.DecryptRSA("₼೧↔ꆸ㲣썿Ⱅ௡᱖볍炸챣춌㽌끦㜲䌼Ɦཚㆶᦐ䣤꭛絷꿗徣曐えꭥ눤᷑띕씓蓨큪᤬˝䄑ˋ㡋蓦픟테㊺辜밃흚暬퍊鎰ຝﶻ聁㾚몬迏⏵㱄삜");
            IsSaveOnlyHasPhone.Checked = cfg.IsSaveOnlyHasPhone;
            IntervalListMin.Text = cfg.IntervalListMin.ToString();
            IntervalListMax.Text = cfg.IntervalListMax.ToString();
            IntervalNextPageMin.Text = cfg.IntervalNextPageMin.ToString();
            IntervalNextPageMax.Text = cfg.IntervalNextPageMax.ToString();
            IntervalDetailMin.Text = cfg.IntervalDetailMin.ToString();
            IntervalDetailMax.Text = cfg.IntervalDetailMax.ToString();
            FilterUrls.Text = cfg.FilterUrls;
        }

        //TRANSLATE
        public void TranslateForm()
        {
            CT t = CT.Current;
            Text = t.Options;
            TabOptions.Text = t.Options;
            TabFilters.Text = t.Filters;
            LblLogin.Text = t.Login;
            LblUsername.Text = t.Username;
            LblPassword.Text = t.Password;
            LblOptions.Text = t.Options;
            IsSaveOnlyHasPhone.Text = t.IsSaveOnlyHasPhone;
            LblInterval.Text = t.Interval;
            LblIntervalList.Text = t.GetList;
            LblIntervalNextPage.Text = t.NextPage;
            LblIntervalDetail.Text = t.GetDetail;
            LblSecond1.Text = t.Seconds;
            LblSecond2.Text = t.Seconds;
            LblSecond3.Text = t.Seconds;
            LblFilterUrls.Text = t.FilterBlockedUrls;
            BtnReset.Text = t.ResetDefault;
        }

        /// <summary>
        /// Builds the preview text for the prefix filter. It takes the format fragment found
        /// between two markers in the selected format, splits the prefix text on a separator, wraps
        /// each item as fragment + item + suffix, and joins the pieces. For example, three prefixes
        /// produce three wrapped pieces in one string.
        /// </summary>
        public void SetFilterPhoneInitial()
        {
            string result = "";
            try
            {
                // Strips a marker character from the typed prefixes before they are saved.
                FilterPhoneInitial.Text = FilterPhoneInitial.Text.Replace("◥", "");

                // Saved even when the format is empty, so the filter text is kept without a
                // preview.
                Session.Cfg.FilterPhoneInitial = FilterPhoneInitial.Text;

                if (!String.IsNullOrEmpty(PhoneFormat.Text) && !String.IsNullOrEmpty(FilterPhoneInitial.Text))
                {
                    var phoneFormat = PhoneFormat.Text.GetBetween("퇼", "鶤");
                    var phoneInitial = FilterPhoneInitial.Text.Split("\uE9FD", StringSplitOptions.None);
                    List<string> phones = new List<string>();
                    foreach (var item in phoneInitial)
                    {
                        phones.Add(phoneFormat + item + "쑡쑡");
                    }
                    // Stays empty when either input is empty, and also when an exception is
                    // thrown, because it is only assigned after the loop finishes.
                    result = String.Join("\uF771\uF77D", phones);
                }
            }
            catch (Exception ex)
            {
                // Failures are only logged. The label below is still updated, showing just the
                // caption.
                App.Debug("⛉♺♥⍹␈⠿␞␜⎕⫨␜⏈␮␛⠥␚⚕⍹␥⠣⠧㥉⾘㍸⿹⦮" + ex.Message, "躀躷躷躪躷");
            }
            FilterPhoneInitialInfo.Text = result + "喒喜" + CT.Current.PhoneInitial;
        }

        protected override void Dispose(bool disposing)
        {
            // Releases designer-created components only on explicit disposal, then lets the base
            // form clean up.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
