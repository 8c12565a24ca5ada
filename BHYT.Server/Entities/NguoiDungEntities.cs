namespace BHYT.Server.Entities
{
    /// <summary>
    /// Đối tượng người dùng trao đổi giữa máy khách và máy chủ.
    /// </summary>
    public class NguoiDungEntities
    {
        public int IdNguoiDung { get; set; }
        public string TenNguoiDung { get; set; }
        public string TenDangNhap { get; set; }
        /// <summary>
        /// Mật khẩu đã mã hóa (xem Password.HashPassword)
        /// </summary>
        public byte[] MatKhau { get; set; }
        public string Email { get; set; }
    }
}
