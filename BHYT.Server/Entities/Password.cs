using System.Linq;
using System.Security.Cryptography;
using System.Text;

namespace BHYT.Server.Entities
{
    /// <summary>
    /// Mã hóa và kiểm tra mật khẩu người dùng.
    /// </summary>
    public static class Password
    {
        /// <summary>
        /// Mã hóa mật khẩu bằng SHA-256 của chuỗi UTF-8
        /// </summary>
        /// <param name="password">Mật khẩu</param>
        /// <returns>mật khẩu đã mã hóa</returns>
        public static byte[] HashPassword(string password)
        {
            using (SHA256 sha = SHA256.Create())
            {
                return sha.ComputeHash(Encoding.UTF8.GetBytes(password));
            }
        }

        /// <summary>
        /// Kiểm tra mật khẩu nhập vào có khớp với mật khẩu đã mã hóa hay không
        /// </summary>
        /// <param name="passwordHash">Mật khẩu đã mã hóa</param>
        /// <param name="password">Mật khẩu nhập vào</param>
        /// <returns>kết quả</returns>
        public static bool ComparePasswords(byte[] passwordHash, string password)
        {
            return passwordHash.SequenceEqual(HashPassword(password));
        }
    }
}
