using Sunny.UI;
using System.Drawing;
using System.Windows.Forms;

namespace Obsalin
{
    partial class FrmLocantoIeSetting
    {
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.Tab1 = new UITabControl { Name = "Tab1", Dock = DockStyle.Fill };
            this.TabOptions = new TabPage { Name = "TabOptions" };
            this.TabFilters = new TabPage { Name = "TabFilters" };

            this.LblLogin = new UILabel { Name = "LblLogin", Location = new Point(20, 15), AutoSize = true };
            this.LblUsername = new UILabel { Name = "LblUsername", Location = new Point(40, 45), AutoSize = true };
            this.Username = new UITextBox { Name = "Username", Location = new Point(170, 42), Width = 220 };
            this.LblPassword = new UILabel { Name = "LblPassword", Location = new Point(40, 75), AutoSize = true };
            this.Password = new UITextBox { Name = "Password", Location = new Point(170, 72), Width = 220, PasswordChar = '*' };
            this.LblOptions = new UILabel { Name = "LblOptions", Location = new Point(20, 110), AutoSize = true };
            this.IsSaveOnlyHasPhone = new UICheckBox { Name = "IsSaveOnlyHasPhone", Location = new Point(40, 132), AutoSize = true };
            this.LblInterval = new UILabel { Name = "LblInterval", Location = new Point(20, 170), AutoSize = true };
            this.LblIntervalList = new UILabel { Name = "LblIntervalList", Location = new Point(40, 200), AutoSize = true };
            this.IntervalListMin = new UITextBox { Name = "IntervalListMin", Location = new Point(170, 197), Width = 50 };
            this.uiLabel11 = new UILabel { Name = "uiLabel11", Location = new Point(228, 200), AutoSize = true, Text = "-" };
            this.IntervalListMax = new UITextBox { Name = "IntervalListMax", Location = new Point(245, 197), Width = 50 };
            this.LblSecond1 = new UILabel { Name = "LblSecond1", Location = new Point(305, 200), AutoSize = true };
            this.LblIntervalNextPage = new UILabel { Name = "LblIntervalNextPage", Location = new Point(40, 230), AutoSize = true };
            this.IntervalNextPageMin = new UITextBox { Name = "IntervalNextPageMin", Location = new Point(170, 227), Width = 50 };
            this.uiLabel7 = new UILabel { Name = "uiLabel7", Location = new Point(228, 230), AutoSize = true, Text = "-" };
            this.IntervalNextPageMax = new UITextBox { Name = "IntervalNextPageMax", Location = new Point(245, 227), Width = 50 };
            this.LblSecond2 = new UILabel { Name = "LblSecond2", Location = new Point(305, 230), AutoSize = true };
            this.LblIntervalDetail = new UILabel { Name = "LblIntervalDetail", Location = new Point(40, 260), AutoSize = true };
            this.IntervalDetailMin = new UITextBox { Name = "IntervalDetailMin", Location = new Point(170, 257), Width = 50 };
            this.uiLabel1 = new UILabel { Name = "uiLabel1", Location = new Point(228, 260), AutoSize = true, Text = "-" };
            this.IntervalDetailMax = new UITextBox { Name = "IntervalDetailMax", Location = new Point(245, 257), Width = 50 };
            this.LblSecond3 = new UILabel { Name = "LblSecond3", Location = new Point(305, 260), AutoSize = true };
            this.BtnReset = new UISymbolButton { Name = "BtnReset", Location = new Point(40, 300), Size = new Size(160, 30) };
            this.TabOptions.Controls.AddRange(new Control[]
            {
                this.LblLogin, this.LblUsername, this.Username, this.LblPassword, this.Password,
                this.LblOptions, this.IsSaveOnlyHasPhone, this.LblInterval,
                this.LblIntervalList, this.IntervalListMin, this.uiLabel11, this.IntervalListMax, this.LblSecond1,
                this.LblIntervalNextPage, this.IntervalNextPageMin, this.uiLabel7, this.IntervalNextPageMax, this.LblSecond2,
                this.LblIntervalDetail, this.IntervalDetailMin, this.uiLabel1, this.IntervalDetailMax, this.LblSecond3,
                this.BtnReset
            });

            this.LblPhoneFormat = new UILabel { Name = "LblPhoneFormat", Location = new Point(20, 20), AutoSize = true, Text = "Phone format" };
            this.PhoneFormat = new UIComboBox { Name = "PhoneFormat", Location = new Point(170, 17), Width = 220, DropDownStyle = ComboBoxStyle.DropDownList };
            this.PhoneFormat.Items.AddRange(new object[] { "08x xxx xxxx", "+353 8x xxx xxxx", "003538x xxx xxxx" });
            this.LblFilterPhoneInitial = new UILabel { Name = "LblFilterPhoneInitial", Location = new Point(20, 50), AutoSize = true, Text = "Phone prefixes" };
            this.FilterPhoneInitial = new UITextBox { Name = "FilterPhoneInitial", Location = new Point(170, 47), Width = 220 };
            this.FilterPhoneInitialInfo = new UILabel { Name = "FilterPhoneInitialInfo", Location = new Point(170, 75), Size = new Size(340, 60) };
            this.LblFilterUrls = new UILabel { Name = "LblFilterUrls", Location = new Point(20, 145), AutoSize = true };
            this.FilterUrls = new UITextBox { Name = "FilterUrls", Location = new Point(170, 142), Size = new Size(340, 180), Multiline = true, ScrollBars = ScrollBars.Vertical };
            this.TabFilters.Controls.AddRange(new Control[]
            {
                this.LblPhoneFormat, this.PhoneFormat, this.LblFilterPhoneInitial, this.FilterPhoneInitial,
                this.FilterPhoneInitialInfo, this.LblFilterUrls, this.FilterUrls
            });

            this.Tab1.Controls.AddRange(new Control[] { this.TabOptions, this.TabFilters });
            this.Controls.Add(this.Tab1);
            this.ClientSize = new Size(550, 390);
            this.Name = "FrmLocantoIeSetting";

            this.Load += new System.EventHandler(this.FrmLocantoIeSetting_Load);
            this.PhoneFormat.SelectedIndexChanged += new System.EventHandler(this.PhoneFormat_SelectedIndexChanged);
            this.BtnReset.Click += new System.EventHandler(this.BtnReset_Click);
            this.IsSaveOnlyHasPhone.CheckedChanged += new System.EventHandler(this.IsSaveOnlyHasPhone_CheckedChanged);
            this.FilterPhoneInitial.TextChanged += new System.EventHandler(this.FilterPhoneInitial_TextChanged);
        }
    }
}
