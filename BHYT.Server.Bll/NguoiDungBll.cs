using System.Linq;
using BHYT.Server.Entities;

namespace BHYT.Server.Bll
{
    public class NguoiDungBll
    {
        private BHYTEntities entities;

        public NguoiDungBll()
        {
            entities = new BHYTEntities();
        }


        /// <summary>
        /// Hàm tạo mới người dùng trên máy chủ.
        /// </summary>
        /// <param name="nguoiDung">Đối tượng người dùng</param>
        /// <returns>Đối tượng nguoi dùng</returns>
        public NguoiDungEntities CreateUser(NguoiDungEntities nguoiDung)
        {

            // tạo một đối tượng tạm để lưu thông tin người dùng
            NguoiDung parameter = new NguoiDung()
            {
                TenNguoiDung = nguoiDung.TenNguoiDung,
                TenDangNhap = nguoiDung.TenDangNhap,
                MatKhau = nguoiDung.MatKhau,
                Email = nguoiDung.Email
            };
            // lưu vào database
            entities.AddToNguoiDungs(parameter);
            
            if (entities.SaveChanges() > 0)
            {
                // nếu lưu thành công thì cập nhật id cho đối tượng trả về
                nguoiDung.IdNguoiDung = parameter.IdNguoiDung;
                // trả lại đối tượng
                return nguoiDung;
            }
            else
                return null;
        }
        /// <summary>
        /// Kiểm tra tên đăng nhập và mật khẩu có khớp hay không
        /// </summary>
        /// <param name="tenDangNhap">Tên đăng nhập</param>
        /// <param name="password">Mật khẩu</param>
        /// <returns>kết quả</returns>
        public bool ValidationUser(string tenDangNhap, string password)
        {
            // lấy mật khẩu đa mã hóa từ database
            var query = from a in entities.NguoiDungs
                        where a.TenDangNhap == tenDangNhap
                        select a.MatKhau;
            byte[] passwordHash = query.FirstOrDefault();
            // kiểm tra mật khẩu phải không null
            if(passwordHash != null)
                // kiểm tra password nhập vào có khớp với mật khẩu
                // tại databse hay không
                return Password.ComparePasswords(passwordHash, password);
            else
                // nếu không tồn tại tên đăng nhập
                return false;
        }

        /// <summary>
        /// Hàm cập nhật người dùng trên máy chủ.
        /// </summary>
        /// <param name="nguoiDung">Đối tượng người dùng</param>
        /// <returns>kết quả</returns>
        public bool UpdateUser(NguoiDungEntities nguoiDung)
        {
            // tìm người dùng cần cập nhật
            NguoiDung parameter = FindUser(nguoiDung.IdNguoiDung);
            // nếu không tồn tại người dùng
            if (parameter == null)
                return false;
            // cập nhật thông tin người dùng
            parameter.TenNguoiDung = nguoiDung.TenNguoiDung;
            parameter.TenDangNhap = nguoiDung.TenDangNhap;
            parameter.MatKhau = nguoiDung.MatKhau;
            parameter.Email = nguoiDung.Email;
            // lưu vào database
            return entities.SaveChanges() > 0;
        }

        /// <summary>
        /// Hàm xóa một đối tượng người dùng trên server.
        /// </summary>
        /// <param name="nguoiDung">Đối tượng người dùng</param>
        /// <returns>kết quả</returns>
        public bool DeleteUser(NguoiDungEntities nguoiDung)
        {
            // tìm người dùng cần xóa
            NguoiDung parameter = FindUser(nguoiDung.IdNguoiDung);
            // nếu không tồn tại người dùng
            if (parameter == null)
                return false;
            // xóa khỏi database
            entities.DeleteObject(parameter);
            return entities.SaveChanges() > 0;
        }

        /// <summary>
        /// Tìm người dùng theo id
        /// </summary>
        /// <param name="idNguoiDung">Id người dùng</param>
        /// <returns>người dùng, null nếu không tồn tại</returns>
        private NguoiDung FindUser(int idNguoiDung)
        {
            var query = from a in entities.NguoiDungs
                        where a.IdNguoiDung == idNguoiDung
                        select a;
            return query.FirstOrDefault();
        }
    }
}
