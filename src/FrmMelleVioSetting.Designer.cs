using System.Drawing;
using System.Windows.Forms;

namespace Obsalin
{
    partial class FrmMelleVioSetting
    {
        private void InitializeComponent()
        {
            LblLogin = new Sunny.UI.UILabel { Location = new Point(20, 15), Size = new Size(300, 23) };
            LblUsername = new Sunny.UI.UILabel { Location = new Point(40, 45), Size = new Size(160, 23) };
            Username = new Sunny.UI.UITextBox { Location = new Point(210, 42), Size = new Size(300, 23) };
            LblPassword = new Sunny.UI.UILabel { Location = new Point(40, 75), Size = new Size(160, 23) };
            Password = new Sunny.UI.UITextBox { Location = new Point(210, 72), Size = new Size(300, 23), PasswordChar = '*' };
            LblOptions = new Sunny.UI.UILabel { Location = new Point(20, 110), Size = new Size(300, 23) };
            IsSaveOnlyHasPhone = new Sunny.UI.UICheckBox { Location = new Point(40, 135), Size = new Size(470, 23) };
            LblPhoneFormat = new Sunny.UI.UILabel { Location = new Point(40, 168), Size = new Size(160, 23), Text = "Định dạng số điện thoại" };
            PhoneFormat = new Sunny.UI.UIComboBox { Location = new Point(210, 165), Size = new Size(300, 23), DropDownStyle = ComboBoxStyle.DropDownList, Items = { "080xxxxxxxx", "070xxxxxxxx", "090xxxxxxxx" } };
            LblFilterPhoneInitial = new Sunny.UI.UILabel { Location = new Point(40, 198), Size = new Size(160, 23), Text = "Lọc đầu số" };
            FilterPhoneInitial = new Sunny.UI.UITextBox { Location = new Point(210, 195), Size = new Size(300, 23) };
            FilterPhoneInitialInfo = new Sunny.UI.UILabel { Location = new Point(210, 222), Size = new Size(380, 23) };
            LblInterval = new Sunny.UI.UILabel { Location = new Point(20, 255), Size = new Size(300, 23) };
            LblIntervalList = new Sunny.UI.UILabel { Location = new Point(40, 285), Size = new Size(160, 23) };
            IntervalListMin = new Sunny.UI.UITextBox { Location = new Point(210, 282), Size = new Size(60, 23) };
            uiLabel11 = new Sunny.UI.UILabel { Location = new Point(275, 285), Size = new Size(15, 23), Text = "-" };
            IntervalListMax = new Sunny.UI.UITextBox { Location = new Point(295, 282), Size = new Size(60, 23) };
            LblSecond1 = new Sunny.UI.UILabel { Location = new Point(365, 285), Size = new Size(80, 23) };
            LblIntervalNextPage = new Sunny.UI.UILabel { Location = new Point(40, 315), Size = new Size(160, 23) };
            IntervalNextPageMin = new Sunny.UI.UITextBox { Location = new Point(210, 312), Size = new Size(60, 23) };
            uiLabel7 = new Sunny.UI.UILabel { Location = new Point(275, 315), Size = new Size(15, 23), Text = "-" };
            IntervalNextPageMax = new Sunny.UI.UITextBox { Location = new Point(295, 312), Size = new Size(60, 23) };
            LblSecond2 = new Sunny.UI.UILabel { Location = new Point(365, 315), Size = new Size(80, 23) };
            LblIntervalDetail = new Sunny.UI.UILabel { Location = new Point(40, 345), Size = new Size(160, 23) };
            IntervalDetailMin = new Sunny.UI.UITextBox { Location = new Point(210, 342), Size = new Size(60, 23) };
            uiLabel1 = new Sunny.UI.UILabel { Location = new Point(275, 345), Size = new Size(15, 23), Text = "-" };
            IntervalDetailMax = new Sunny.UI.UITextBox { Location = new Point(295, 342), Size = new Size(60, 23) };
            LblSecond3 = new Sunny.UI.UILabel { Location = new Point(365, 345), Size = new Size(80, 23) };
            BtnReset = new Sunny.UI.UISymbolButton { Location = new Point(40, 385), Size = new Size(200, 30) };
            LblFilterUrls = new Sunny.UI.UILabel { Location = new Point(20, 15), Size = new Size(560, 23) };
            FilterUrls = new Sunny.UI.UITextBox { Location = new Point(20, 42), Size = new Size(560, 370), Multiline = true, ScrollBars = ScrollBars.Vertical };
            TabOptions = new TabPage();
            TabFilters = new TabPage();
            Tab1 = new Sunny.UI.UITabControl { Dock = DockStyle.Fill };

            TabOptions.Controls.AddRange(new Control[] { LblLogin, LblUsername, Username, LblPassword, Password, LblOptions, IsSaveOnlyHasPhone, LblPhoneFormat, PhoneFormat, LblFilterPhoneInitial, FilterPhoneInitial, FilterPhoneInitialInfo, LblInterval, LblIntervalList, IntervalListMin, uiLabel11, IntervalListMax, LblSecond1, LblIntervalNextPage, IntervalNextPageMin, uiLabel7, IntervalNextPageMax, LblSecond2, LblIntervalDetail, IntervalDetailMin, uiLabel1, IntervalDetailMax, LblSecond3, BtnReset });
            TabFilters.Controls.AddRange(new Control[] { LblFilterUrls, FilterUrls });
            Tab1.Controls.AddRange(new Control[] { TabOptions, TabFilters });
            Controls.Add(Tab1);
            ClientSize = new Size(610, 460);

            Load += FrmMelleVioSetting_Load;
            PhoneFormat.SelectedIndexChanged += PhoneFormat_SelectedIndexChanged;
            FilterPhoneInitial.TextChanged += FilterPhoneInitial_TextChanged;
            IsSaveOnlyHasPhone.CheckedChanged += IsSaveOnlyHasPhone_CheckedChanged;
            BtnReset.Click += BtnReset_Click;
        }
    }
}
