-- Cơ sở dữ liệu của BHYTModel.edmx cho MariaDB (utf8mb4); chạy lại được nhiều lần.
CREATE TABLE IF NOT EXISTS Dm_DonVi (
  MaDonVi varchar(20) NOT NULL,
  TenDonVi varchar(255) NOT NULL,
  Email varchar(255) NOT NULL,
  GhiChu varchar(500) NULL,
  KichHoat tinyint(1) NOT NULL,
  PRIMARY KEY (MaDonVi)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;

CREATE TABLE IF NOT EXISTS NguoiDung (
  IdNguoiDung int NOT NULL AUTO_INCREMENT,
  TenNguoiDung varchar(255) NOT NULL,
  TenDangNhap varchar(50) NOT NULL,
  MatKhau varbinary(64) NOT NULL,
  Email varchar(255) NOT NULL,
  PRIMARY KEY (IdNguoiDung)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;

CREATE TABLE IF NOT EXISTS SendMail (
  IdSendMail int NOT NULL AUTO_INCREMENT,
  `From` varchar(255) NOT NULL,
  `To` varchar(4000) NOT NULL,
  IdNguoiGui int NOT NULL,
  NgayTao datetime NOT NULL,
  NgayGui datetime NULL,
  PRIMARY KEY (IdSendMail),
  CONSTRAINT FK_SendMail_NguoiDung FOREIGN KEY (IdNguoiGui) REFERENCES NguoiDung (IdNguoiDung)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;

CREATE TABLE IF NOT EXISTS SendMailTo (
  IdSendMailTo int NOT NULL AUTO_INCREMENT,
  IdSendMail int NOT NULL,
  MaDonVi varchar(20) NOT NULL,
  EmailDonVi varchar(255) NOT NULL,
  Attachment longblob NULL,
  Subject varchar(255) NULL,
  Content longtext NULL,
  PRIMARY KEY (IdSendMailTo),
  CONSTRAINT FK_SendMailTo_SendMail FOREIGN KEY (IdSendMail) REFERENCES SendMail (IdSendMail),
  CONSTRAINT FK_SendMailTo_Dm_DonVi FOREIGN KEY (MaDonVi) REFERENCES Dm_DonVi (MaDonVi)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;
