/*
 * Opens FrmLocantoIeSetting for real and checks its behaviour. It should load session settings
 * into its controls and write edits straight back into the same AppSettings object. Reset should
 * restore defaults, the phone-prefix tip should be built, and a stored password should be
 * decrypted. Open shows the form, Get finds controls by name, and Fields turns the field values
 * into one pipe-joined line for comparison. The assembly runs tests one at a time.
 * BaseConfig<CT>.Current keeps its texts in a static field that all tests share.
 */
using Obsalin;
using Sunny.UI;
using System;
using System.Security.Cryptography;
using System.Text;
using System.Windows.Forms;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

public class FormTests
{
    /// <summary>
    /// Show raises Load, which the designer wires to FrmLocantoIeSetting_Load, so the returned form
    /// has already run its loading step.
    /// </summary>
    private static FrmLocantoIeSetting Open(AppSettings cfg)
    {
        FrmLocantoIeSetting form = new FrmLocantoIeSetting(new AppSession("", "", cfg));
        form.Show();
        return form;
    }

    private static T Get<T>(Form form, string name) where T : Control
    {
        // Searches nested controls, tab pages included, and takes the first match. An unknown name
        // throws IndexOutOfRangeException.
        return (T)form.Controls.Find(name, true)[0];
    }

    /// <summary>
    /// Sets a value for each field Fields reads except Password, which stays unset, so it shows as
    /// an empty slot.
    /// </summary>
    private static AppSettings Changed()
    {
        return new AppSettings
        {
            Username = "ann", PhoneFormat = "+353 8x xxx xxxx", FilterPhoneInitial = "85", IsSaveOnlyHasPhone = true,
            IntervalListMin = 2, IntervalListMax = 3, IntervalNextPageMin = 4, IntervalNextPageMax = 6,
            IntervalDetailMin = 7, IntervalDetailMax = 9, FilterUrls = "a.ie"
        };
    }

    private static string Fields(Form form)
    {
        string[] names = { "Username", "Password", "PhoneFormat", "FilterPhoneInitial", "IntervalListMin", "IntervalListMax",
            "IntervalNextPageMin", "IntervalNextPageMax", "IntervalDetailMin", "IntervalDetailMax", "FilterUrls" };
        // Eleven control texts come first, then the checkbox state, which bool's ToString writes
        // as True or False.
        return string.Join("|", Array.ConvertAll(names, n => Get<Control>(form, n).Text))
            + "|" + Get<CheckBox>(form, "IsSaveOnlyHasPhone").Checked;
    }

    [Fact]
    public void OpeningShowsTheSessionSettingsAndTexts()
    {
        using (FrmLocantoIeSetting form = Open(Changed()))
        {
            Assert.Equal("ann||+353 8x xxx xxxx|85|2|3|4|6|7|9|a.ie|True", Fields(form));
            Assert.Equal(BaseConfig<CT>.Current.Options, form.Text);
            Assert.Equal(BaseConfig<CT>.Current.ResetDefault, Get<Button>(form, "BtnReset").Text);
            // Each interval row must get its own label text rather than one shared caption.
            Assert.NotEqual(Get<Label>(form, "LblIntervalDetail").Text, Get<Label>(form, "LblIntervalList").Text);
        }
    }

    [Fact]
    public void ChoosingAFormatAndTickingTheBoxReachTheSettings()
    {
        AppSettings cfg = new AppSettings();
        using (FrmLocantoIeSetting form = Open(cfg))
        {
            ComboBox format = Get<ComboBox>(form, "PhoneFormat");
            // Selecting an index fires SelectedIndexChanged, and cfg must change at once, with no
            // separate save step.
            format.SelectedIndex = 2;
            Get<CheckBox>(form, "IsSaveOnlyHasPhone").Checked = true;

            Assert.Equal(format.Items[2], cfg.PhoneFormat);
            Assert.True(cfg.IsSaveOnlyHasPhone);
        }
    }

    [Fact]
    public void ResetPutsTheDefaultsBack()
    {
        AppSettings cfg = Changed();
        using (FrmLocantoIeSetting form = Open(cfg))
        {
            // PerformClick runs the BtnReset_Click handler, just as a user click would.
            Get<Button>(form, "BtnReset").PerformClick();

            AppSettings defaults = new AppSettings();
            // After reset, both credential boxes are blank and each interval pair reads 1 to 5.
            // The box is unticked, and the remaining fields match a new AppSettings.
            Assert.Equal("||" + defaults.PhoneFormat + "|" + defaults.FilterPhoneInitial + "|1|5|1|5|1|5|" + defaults.FilterUrls + "|False", Fields(form));
            // Reset has to update cfg itself, not just the controls.
            Assert.Equal(defaults.PhoneFormat, cfg.PhoneFormat);
            Assert.Equal(defaults.FilterPhoneInitial, cfg.FilterPhoneInitial);
            Assert.False(cfg.IsSaveOnlyHasPhone);
        }
    }

    [Fact]
    public void PhonePrefixesAreStoredAndListedInTheTip()
    {
        AppSettings cfg = Changed();
        using (FrmLocantoIeSetting form = Open(cfg))
        {
            TextBox filter = Get<TextBox>(form, "FilterPhoneInitial");
            ComboBox format = Get<ComboBox>(form, "PhoneFormat");
            Label info = Get<Label>(form, "FilterPhoneInitialInfo");
            string separator = Module1.SERT("\uF8EA", 1248524497);
            // The tip is assembled from parts: a piece of the chosen format taken from between two
            // markers, each prefix, a text after it, a joiner between entries, and a closing.
            string part = StringHelper.GetBetween(format.Text, Module1.SERT("篕", 968719357), Module1.SERT("鍣", 1455657802));
            string after = Module1.SERT("퇘퇘", 126013856);
            string closing = Module1.SERT("ㆍㆃ", 1626485155) + BaseConfig<CT>.Current.PhoneInitial;

            // Setting Text fires TextChanged. The stored value must drop the extra character
            // between 8 and 7, leaving "85", separator, "87".
            filter.Text = "85" + separator + "8" + Module1.SERT("氌", 921988139) + "7";
            Assert.Equal("85" + separator + "87", cfg.FilterPhoneInitial);
            // Two prefixes give part+"85"+after, the joiner, part+"87"+after, and then the
            // closing.
            Assert.Equal(part + "85" + after + Module1.SERT("纟纓", 676560563) + part + "87" + after + closing, info.Text);

            string closingAlone = Module1.SERT("", 1492610271) + closing;
            // With no format selected, or later with an empty prefix box, the tip falls back to
            // the closing text alone.
            format.SelectedIndex = -1;
            Assert.Equal(closingAlone, info.Text);
            format.SelectedIndex = 0;
            filter.Text = "";
            Assert.Equal(closingAlone, info.Text);
        }
    }

    [Fact]
    public void SavedPasswordOpensDecrypted()
    {
        // A provider opened on a named container keeps its keys there. The form can therefore
        // decrypt this Base64 OAEP ciphertext with the same container name when it fills the
        // password box.
        CspParameters csp = new CspParameters { KeyContainerName = Module1.SERT("ᆗᆂᆔᆅᆷᇗᇕᆂᇔᆪᆏᆰᆯᆭᇗᆲᆕᆏᆻᆭ", 272699875) };
        AppSettings cfg = new AppSettings();
        using (RSACryptoServiceProvider rsa = new RSACryptoServiceProvider(csp))
        {
            cfg.Password = Convert.ToBase64String(rsa.Encrypt(Encoding.UTF8.GetBytes("s3cret"), true));
        }
        using (FrmLocantoIeSetting form = Open(cfg))
        {
            Assert.Equal("s3cret", Get<TextBox>(form, "Password").Text);
        }
    }
}
