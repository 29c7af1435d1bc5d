/*
 * Shows the session's configuration in a settings dialog and writes some edits straight back into
 * Session.Cfg. Load copies Session.Cfg into the controls through SetCfg, then sets IsLoaded and
 * builds the phone-prefix tip once. Reset fills the same controls from a new AppSettings. After
 * IsLoaded is set, the PhoneFormat and FilterPhoneInitial change handlers call
 * SetFilterPhoneInitial, which cleans the prefix text, stores it in Session.Cfg and rebuilds the
 * tip label. TranslateForm fills the captions from the current CT translation.
 */
using Sunny.UI;
using System;
using System.Collections.Generic;

namespace Obsalin
{
    public partial class FrmLocantoIeSetting : UIEditForm
    {
        /// <summary>
        /// The form receives this session and does not create it; its Cfg is read on load and
        /// updated by the change handlers.
        /// </summary>
        private AppSession Session;

        /// <summary>
        /// Stays false until Load has copied the config into the controls, so change events raised
        /// by SetCfg during Load do not rebuild the tip.
        /// </summary>
        private bool IsLoaded;

        private System.ComponentModel.IContainer components;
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

        public FrmLocantoIeSetting(AppSession session)
        {
            InitializeComponent();

            this.Session = session;

            TabOptions.BackColor = BackColor;
            TabFilters.BackColor = BackColor;

            // Registers the form in App.TranslateForms and applies the current captions at once,
            // before Load runs.
            App.TranslateForms.Add(this);
            TranslateForm();
        }

        private void PhoneFormat_SelectedIndexChanged(object sender, EventArgs e)
        {
            // This runs before the IsLoaded check, so the selected format reaches Session.Cfg even
            // when SetCfg changes the selection during Load.
            Session.Cfg.PhoneFormat = PhoneFormat.Text;
            if (IsLoaded) SetFilterPhoneInitial();
        }

        private void FrmLocantoIeSetting_Load(object sender, EventArgs e)
        {
            SetCfg(Session.Cfg);
            // Set only after SetCfg, so the handlers that SetCfg triggers skip
            // SetFilterPhoneInitial; the single call below then builds the tip from the loaded
            // values.
            IsLoaded = true;
            SetFilterPhoneInitial();
        }
                
        private void BtnReset_Click(object sender, EventArgs e)
        {
            // Fills the controls with default AppSettings values. Because IsLoaded is already
            // true, the format and prefix handlers rebuild the tip and write those defaults into
            // Session.Cfg.
            SetCfg(new AppSettings());
        }

        private void IsSaveOnlyHasPhone_CheckedChanged(object sender, EventArgs e)
        {
            Session.Cfg.IsSaveOnlyHasPhone = IsSaveOnlyHasPhone.Checked;
        }

        private void FilterPhoneInitial_TextChanged(object sender, EventArgs e)
        {
            if (IsLoaded) SetFilterPhoneInitial();
        }

        public void SetCfg(AppSettings cfg)
        {
            Username.Text = cfg.Username;
            // Cleared first so that an empty stored password leaves the box empty instead of
            // keeping earlier text; a non-empty one is decrypted with DecryptRSA.
            Password.Text = "";
            if (!string.IsNullOrEmpty(cfg.Password)) Password.Text = cfg.Password.DecryptRSA(Module1.SERT("ᆗᆂᆔᆅᆷᇗᇕᆂᇔᆪᆏᆰᆯᆭᇗᆲᆕᆏᆻᆭ", 272699875));
            FilterPhoneInitial.Text = cfg.FilterPhoneInitial;
            // Selects the item whose text exactly matches the stored format string.
            PhoneFormat.SelectedIndex = PhoneFormat.FindStringExact(cfg.PhoneFormat);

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
            CT cTranslate = BaseConfig<CT>.Current;
            Text = cTranslate.Options;
            TabOptions.Text = cTranslate.Options;
            TabFilters.Text = cTranslate.Filters;
            LblLogin.Text = cTranslate.Login;
            LblUsername.Text = cTranslate.Username;
            LblPassword.Text = cTranslate.Password;
            LblOptions.Text = cTranslate.Options;
            IsSaveOnlyHasPhone.Text = cTranslate.IsSaveOnlyHasPhone;
            LblInterval.Text = cTranslate.Interval;
            LblIntervalList.Text = cTranslate.GetList;
            LblIntervalNextPage.Text = cTranslate.NextPage;
            LblIntervalDetail.Text = cTranslate.GetDetail;
            LblSecond1.Text = cTranslate.Seconds;
            LblSecond2.Text = cTranslate.Seconds;
            LblSecond3.Text = cTranslate.Seconds;
            LblFilterUrls.Text = cTranslate.FilterBlockedUrls;
            BtnReset.Text = cTranslate.ResetDefault;
        }
        public void SetFilterPhoneInitial()
        {
            // The tip starts from a Module1.SERT value and keeps it when the format or the filter
            // is empty, or when an exception is caught.
            string tip = Module1.SERT("", 1492610271);
            try
            {
                // Removes a SERT-supplied substring from the prefix list before the list is saved
                // to Session.Cfg.
                FilterPhoneInitial.Text = FilterPhoneInitial.Text.Replace(Module1.SERT("氌", 921988139), "");
                Session.Cfg.FilterPhoneInitial = FilterPhoneInitial.Text;
                if (!string.IsNullOrEmpty(PhoneFormat.Text)
                    && !string.IsNullOrEmpty(FilterPhoneInitial.Text))
                {
                    // formatPart is the part of the format text between two SERT-supplied markers,
                    // and it starts each tip line.
                    string formatPart = StringHelper.GetBetween(PhoneFormat.Text, Module1.SERT("篕", 968719357), Module1.SERT("鍣", 1455657802));
                    if (!string.IsNullOrEmpty(FilterPhoneInitial.Text))
                    {
                        string[] prefixes = FilterPhoneInitial.Text.Split(Module1.SERT("\uF8EA", 1248524497), StringSplitOptions.None);
                        List<string> tipLines = new List<string>();
                        foreach (string prefix in prefixes)
                        {
                            // Example: with formatPart F and prefixes P1 and P2, the lines are
                            // F+P1+suffix and F+P2+suffix, which are then joined with another SERT
                            // separator into one tip.
                            tipLines.Add(formatPart + prefix + Module1.SERT("퇘퇘", 126013856));
                        }
                        tip = string.Join(Module1.SERT("纟纓", 676560563), tipLines);
                    }
                }
            }
            catch (Exception ex)
            {
                // Logs the exception message through App.Debug; the tip keeps whatever value it
                // had before the failure.
                App.Debug(Module1.SERT("", 1713134518) + ex.Message, Module1.SERT("嬣嬔嬔嬉嬔", 1519410022));
            }
            // The label shows the tip, then a separator, then the translated PhoneInitial caption.
            FilterPhoneInitialInfo.Text = tip + Module1.SERT("ㆍㆃ", 1626485155) + BaseConfig<CT>.Current.PhoneInitial;
        }

        protected override void Dispose(bool disposing)
        {
            // components holds the designer-created parts and is disposed only on an explicit
            // Dispose, not during finalization.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
