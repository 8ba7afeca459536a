/*
 * The dialog's controls: an Options tab with the login, the save option, the intervals and the
 * reset button, and a Filters tab with the phone format, the phone initials and the blocked URLs.
 */
using System.Drawing;
using System.Windows.Forms;
using Sunny.UI;

namespace Obsalin
{
    partial class FrmEgLocantoAfricaSetting
    {
        private void InitializeComponent()
        {
            Tab1 = new UITabControl { Dock = DockStyle.Fill };
            TabOptions = new TabPage();
            TabFilters = new TabPage();

            LblLogin = new UILabel { Location = new Point(10, 10) };
            LblUsername = new UILabel { Location = new Point(20, 40) };
            Username = new UITextBox { Location = new Point(140, 40), Width = 200 };
            LblPassword = new UILabel { Location = new Point(20, 70) };
            Password = new UITextBox { Location = new Point(140, 70), Width = 200, PasswordChar = '*' };
            LblOptions = new UILabel { Location = new Point(10, 110) };
            IsSaveOnlyHasPhone = new UICheckBox { Location = new Point(20, 140), Width = 320 };
            LblInterval = new UILabel { Location = new Point(10, 180) };
            LblIntervalList = new UILabel { Location = new Point(20, 210) };
            IntervalListMin = new UITextBox { Location = new Point(140, 210), Width = 50 };
            uiLabel11 = new UILabel { Location = new Point(195, 210), Width = 15, Text = "-" };
            IntervalListMax = new UITextBox { Location = new Point(215, 210), Width = 50 };
            LblSecond1 = new UILabel { Location = new Point(275, 210) };
            LblIntervalNextPage = new UILabel { Location = new Point(20, 240) };
            IntervalNextPageMin = new UITextBox { Location = new Point(140, 240), Width = 50 };
            uiLabel7 = new UILabel { Location = new Point(195, 240), Width = 15, Text = "-" };
            IntervalNextPageMax = new UITextBox { Location = new Point(215, 240), Width = 50 };
            LblSecond2 = new UILabel { Location = new Point(275, 240) };
            LblIntervalDetail = new UILabel { Location = new Point(20, 270) };
            IntervalDetailMin = new UITextBox { Location = new Point(140, 270), Width = 50 };
            uiLabel1 = new UILabel { Location = new Point(195, 270), Width = 15, Text = "-" };
            IntervalDetailMax = new UITextBox { Location = new Point(215, 270), Width = 50 };
            LblSecond3 = new UILabel { Location = new Point(275, 270) };
            BtnReset = new UISymbolButton { Location = new Point(20, 310), Width = 160 };

            LblPhoneFormat = new UILabel { Location = new Point(10, 10), Text = "Phone format" };
            PhoneFormat = new UIComboBox { Location = new Point(140, 10), Width = 200, DropDownStyle = ComboBoxStyle.DropDownList };
            PhoneFormat.Items.AddRange(new object[] { "Egypt (+20)", "Kenya (+254)", "Nigeria (+234)", "South Africa (+27)" });
            LblFilterPhoneInitial = new UILabel { Location = new Point(10, 40), Text = "Phone initial" };
            FilterPhoneInitial = new UITextBox { Location = new Point(140, 40), Width = 200 };
            FilterPhoneInitialInfo = new UILabel { Location = new Point(140, 70), Size = new Size(400, 40) };
            LblFilterUrls = new UILabel { Location = new Point(10, 120), Width = 200 };
            FilterUrls = new UITextBox { Location = new Point(10, 145), Size = new Size(530, 180), Multiline = true };

            TabOptions.Controls.AddRange(new Control[] { LblLogin, LblUsername, Username, LblPassword, Password, LblOptions, IsSaveOnlyHasPhone, LblInterval,
                LblIntervalList, IntervalListMin, uiLabel11, IntervalListMax, LblSecond1, LblIntervalNextPage, IntervalNextPageMin, uiLabel7, IntervalNextPageMax, LblSecond2,
                LblIntervalDetail, IntervalDetailMin, uiLabel1, IntervalDetailMax, LblSecond3, BtnReset });
            TabFilters.Controls.AddRange(new Control[] { LblPhoneFormat, PhoneFormat, LblFilterPhoneInitial, FilterPhoneInitial, FilterPhoneInitialInfo, LblFilterUrls, FilterUrls });
            Tab1.TabPages.AddRange(new[] { TabOptions, TabFilters });
            Controls.Add(Tab1);
            ClientSize = new Size(560, 400);

            Load += FrmEgLocantoAfricaSetting_Load;
            PhoneFormat.SelectedIndexChanged += PhoneFormat_SelectedIndexChanged;
            FilterPhoneInitial.TextChanged += FilterPhoneInitial_TextChanged;
            IsSaveOnlyHasPhone.CheckedChanged += IsSaveOnlyHasPhone_CheckedChanged;
            BtnReset.Click += BtnReset_Click;
        }
    }
}
