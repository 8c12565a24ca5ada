/*
 * Tests NguoiDungBll against the database: each test creates users with login names of its own,
 * checks one operation and deletes what it made. Passwords go in as Password.HashPassword hashes
 * and are checked as plain text through ValidationUser.
 */
using System;
using BHYT.Server.Bll;
using BHYT.Server.Entities;
using Xunit;

namespace BHYT.Tests
{
    public class NguoiDungBllTests
    {
        // names of their own, so that runs and tests don't meet in the database
        internal static string Unique(string prefix)
        {
            // Appends the first 12 of the 32 hex digits of a new GUID, so the prefix "nd" gives a
            // 14-character name.
            return prefix + Guid.NewGuid().ToString("N").Substring(0, 12);
        }

        static NguoiDungEntities NewUser(string password)
        {
            string tenDangNhap = Unique("nd");
            return new NguoiDungEntities { TenNguoiDung = "Nguyễn Văn An", TenDangNhap = tenDangNhap, MatKhau = Password.HashPassword(password), Email = tenDangNhap + "@bhyt.vn" };
        }

        [Fact]
        public void CreateUserReturnsTheIdsTheDatabaseGave()
        {
            var bll = new NguoiDungBll();
            var first = bll.CreateUser(NewUser("mật khẩu 1"));
            var second = bll.CreateUser(NewUser("mật khẩu 2"));

            Assert.True(first.IdNguoiDung > 0);
            // Relies on the database handing out increasing ids, so the second user's id is above
            // the first.
            Assert.True(second.IdNguoiDung > first.IdNguoiDung);
            Assert.True(bll.DeleteUser(first) && bll.DeleteUser(second));
        }

        [Fact]
        public void ValidationUserNeedsAKnownNameAndItsPassword()
        {
            var bll = new NguoiDungBll();
            var user = bll.CreateUser(NewUser("Bí mật"));

            Assert.True(bll.ValidationUser(user.TenDangNhap, "Bí mật"));
            // This password differs only in the case of one letter, which must fail.
            Assert.False(bll.ValidationUser(user.TenDangNhap, "bí mật"));
            Assert.False(bll.ValidationUser(Unique("nd"), "Bí mật"));
            bll.DeleteUser(user);
        }

        [Fact]
        public void UpdateUserChangesTheStoredUser()
        {
            var bll = new NguoiDungBll();
            var user = bll.CreateUser(NewUser("cũ"));
            user.MatKhau = Password.HashPassword("mới");

            Assert.True(bll.UpdateUser(user));
            Assert.True(new NguoiDungBll().ValidationUser(user.TenDangNhap, "mới"));
            Assert.False(new NguoiDungBll().ValidationUser(user.TenDangNhap, "cũ"));
            // Id -1 matches no stored user, so the update reports false.
            Assert.False(bll.UpdateUser(new NguoiDungEntities { IdNguoiDung = -1 }));
            bll.DeleteUser(user);
        }

        [Fact]
        public void DeleteUserRemovesTheStoredUser()
        {
            var bll = new NguoiDungBll();
            var user = bll.CreateUser(NewUser("xóa"));

            Assert.True(bll.DeleteUser(user));
            Assert.False(new NguoiDungBll().ValidationUser(user.TenDangNhap, "xóa"));
            // A second delete of the same user finds nothing and gives false.
            Assert.False(bll.DeleteUser(user));
        }
    }
}
