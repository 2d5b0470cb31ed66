/*
 * Holds the Vietnamese captions for the settings form, one string property per label, tab or
 * button, each filled with its default text by the constructor. Deriving from BaseConfig<CT> gives
 * one shared instance through BaseConfig<CT>.Current, which is created on first read.
 */
namespace Obsalin
{
    public class CT : Sunny.UI.BaseConfig<CT>
    {
        public string Options { get; set; }
        public string Filters { get; set; }
        public string Login { get; set; }
        public string Username { get; set; }
        public string Password { get; set; }
        public string IsSaveOnlyHasPhone { get; set; }
        public string Interval { get; set; }
        public string GetList { get; set; }
        public string NextPage { get; set; }
        public string GetDetail { get; set; }
        public string Seconds { get; set; }
        public string FilterBlockedUrls { get; set; }
        public string ResetDefault { get; set; }
        public string PhoneInitial { get; set; }

        public CT()
        {
            Options = "Tùy chọn";
            Filters = "Bộ lọc";
            Login = "Đăng nhập";
            Username = "Tên đăng nhập";
            Password = "Mật khẩu";
            IsSaveOnlyHasPhone = "Chỉ lưu khách hàng có số điện thoại";
            Interval = "Thời gian chờ";
            GetList = "Lấy danh sách";
            NextPage = "Trang tiếp theo";
            GetDetail = "Lấy chi tiết";
            Seconds = "giây";
            FilterBlockedUrls = "Các URL bị chặn (mỗi dòng một URL)";
            ResetDefault = "Khôi phục mặc định";
            // The filter info label puts this text last, after the built phone prefixes, joined by
            // a full-width comma, as in "803xx，" followed by this text.
            PhoneInitial = "là các đầu số được lọc";
        }
    }
}
