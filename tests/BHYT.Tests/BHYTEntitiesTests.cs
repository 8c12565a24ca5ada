/*
 * Checks the entity model end to end. One context saves a mail from a new user with one recipient
 * row pointing at a new unit. A second context reads it back by its id, walks every relationship
 * in both directions, and then deletes the four rows.
 */
using System;
using System.Linq;
using BHYT.Server;
using BHYT.Server.Entities;
using Xunit;

namespace BHYT.Tests
{
    public class BHYTEntitiesTests
    {
        [Fact]
        public void StoresAMailFromAUserToAUnitAndReadsItBackThroughTheRelationships()
        {
            int idSendMail;
            using (var entities = new BHYTEntities())
            {
                var donVi = Dm_DonVi.CreateDm_DonVi(NguoiDungBllTests.Unique("DV"), "Bệnh viện Đa khoa Hà Nội", "bv@bhyt.vn", true);
                var nguoiDung = new NguoiDung { TenNguoiDung = "Trần Thị Bình", TenDangNhap = NguoiDungBllTests.Unique("nd"), MatKhau = Password.HashPassword("x"), Email = "binh@bhyt.vn" };
                var sendMail = new SendMail { From = "binh@bhyt.vn", To = "bv@bhyt.vn", NgayTao = new DateTime(2026, 12, 18, 9, 30, 0), NguoiDung = nguoiDung };
                sendMail.SendMailToes.Add(new SendMailTo { Dm_DonVi = donVi, EmailDonVi = donVi.Email, Subject = "Báo cáo quý IV", Content = "Kính gửi đơn vị", Attachment = new byte[] { 1, 2, 3 } });
                // Only the mail is added; the user, the recipient and the unit reach the context
                // through its navigation properties, and the reads below show they were stored
                // too.
                entities.AddToSendMails(sendMail);
                entities.SaveChanges();
                idSendMail = sendMail.IdSendMail;
            }

            // A fresh context is used so the values come from the database rather than from
            // objects the first context still tracks.
            using (var entities = new BHYTEntities())
            {
                var sendMail = entities.SendMails.Single(m => m.IdSendMail == idSendMail);
                var sendMailTo = sendMail.SendMailToes.Single();
                var donVi = sendMailTo.Dm_DonVi;
                var nguoiDung = sendMail.NguoiDung;

                Assert.Equal("Trần Thị Bình", nguoiDung.TenNguoiDung);
                Assert.Equal(new DateTime(2026, 12, 18, 9, 30, 0), sendMail.NgayTao);
                // NgayGui was never set, so it must come back null.
                Assert.Null(sendMail.NgayGui);
                Assert.Equal("Báo cáo quý IV", sendMailTo.Subject);
                Assert.Equal(new byte[] { 1, 2, 3 }, sendMailTo.Attachment);
                Assert.Equal("Bệnh viện Đa khoa Hà Nội", donVi.TenDonVi);
                Assert.Same(sendMailTo, donVi.SendMailToes.Single());
                Assert.Same(sendMail, nguoiDung.SendMails.Single());

                entities.DeleteObject(sendMailTo);
                entities.DeleteObject(sendMail);
                entities.DeleteObject(nguoiDung);
                entities.DeleteObject(donVi);
                entities.SaveChanges();
            }
        }
    }
}
