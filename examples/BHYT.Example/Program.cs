/*
 * Runs the example once from start to end. It stores the AES key entries in the registry, encrypts
 * a text through AesCryptoString and reads it back through its converter, and maps a number
 * through the PrepaidCardStatus converter and back. It then takes a new user through create,
 * validate, update and delete, printing each result. The registry step comes first because, as the
 * tests show, constructing AesCryptoString throws a CryptographicException when its key entry is
 * missing.
 */
using System;
using System.Configuration;
using BHYT.Server.Bll;
using BHYT.Server.Entities;
using Common.TypeConverters;
using Microsoft.Win32;
using Welnorel.TypeConverters;

namespace BHYT.Example
{
    /// <summary>
    /// One round through each library, printing what came back; MariaDB comes from scripts/mariadb.sh.
    /// </summary>
    class Program
    {
        static void Main(string[] args)
        {
            // The first argument, when given, replaces the default Vietnamese text, so any string
            // can be tried from the command line.
            string text = args.Length > 0 ? args[0] : "Bảo hiểm y tế Việt Nam";

            // the host's part: the AES key entries, as the key machine keeps them under BaseKey
            using (var root = Registry.LocalMachine.CreateSubKey(ConfigurationManager.AppSettings["BaseKey"]))
            {
                root.SetValue("KeyVersion", 1, RegistryValueKind.DWord);
                root.CreateSubKey(@"v001\AES_IV").SetValue("IV", "bhyt-example-iv");
                root.CreateSubKey(@"v001\AES_KEY").SetValue("Key", "bhyt-example-key");
            }

            AesCryptoString.AesCryptoString encrypted = text;
            byte[] cipher = encrypted;
            Console.WriteLine("AesCryptoString \"{0}\": {1}", text, BitConverter.ToString(cipher));
            Console.WriteLine("read back through the converter: {0}", new AesCryptoStringTypeNumericConverter().ConvertFrom(cipher));

            var statusConverter = new PrepaidCardStatusNumericConverter();
            // The four is passed as a short because these converters take only short or ushort,
            // and an int gives NotSupportedException.
            object status = statusConverter.ConvertFrom((short)4);
            Console.WriteLine("PrepaidCardStatus: 4 -> {0} -> {1}", status, statusConverter.ConvertTo(status, typeof(short)));

            var bll = new NguoiDungBll();
            var user = bll.CreateUser(new NguoiDungEntities { TenNguoiDung = "Nguyễn Văn An", TenDangNhap = "an" + DateTime.Now.Ticks, MatKhau = Password.HashPassword("mật khẩu"), Email = "an@bhyt.vn" });
            Console.WriteLine("CreateUser: {0} got id {1}", user.TenDangNhap, user.IdNguoiDung);
            Console.WriteLine("ValidationUser, right password: {0}", bll.ValidationUser(user.TenDangNhap, "mật khẩu"));
            Console.WriteLine("ValidationUser, wrong password: {0}", bll.ValidationUser(user.TenDangNhap, "sai"));
            user.MatKhau = Password.HashPassword("mật khẩu mới");
            // Arguments run left to right, so UpdateUser stores the new hash before ValidationUser
            // checks the new password. DeleteUser on the next line works the same way, and the
            // tests expect false after it.
            Console.WriteLine("UpdateUser with a new password: {0}; it validates: {1}", bll.UpdateUser(user), bll.ValidationUser(user.TenDangNhap, "mật khẩu mới"));
            Console.WriteLine("DeleteUser: {0}; it validates: {1}", bll.DeleteUser(user), bll.ValidationUser(user.TenDangNhap, "mật khẩu mới"));
        }
    }
}
