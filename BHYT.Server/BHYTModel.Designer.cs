[assembly: global::System.Data.Entity.Core.Objects.DataClasses.EdmSchemaAttribute()]
[assembly: global::System.Data.Entity.Core.Objects.DataClasses.EdmRelationshipAttribute("BHYTModel", "FK_SendMailTo_Dm_DonVi", "Dm_DonVi", global::System.Data.Entity.Core.Metadata.Edm.RelationshipMultiplicity.One, typeof(BHYT.Server.Dm_DonVi), "SendMailTo", global::System.Data.Entity.Core.Metadata.Edm.RelationshipMultiplicity.Many, typeof(BHYT.Server.SendMailTo), true)]
[assembly: global::System.Data.Entity.Core.Objects.DataClasses.EdmRelationshipAttribute("BHYTModel", "FK_SendMail_NguoiDung", "NguoiDung", global::System.Data.Entity.Core.Metadata.Edm.RelationshipMultiplicity.One, typeof(BHYT.Server.NguoiDung), "SendMail", global::System.Data.Entity.Core.Metadata.Edm.RelationshipMultiplicity.Many, typeof(BHYT.Server.SendMail), true)]
[assembly: global::System.Data.Entity.Core.Objects.DataClasses.EdmRelationshipAttribute("BHYTModel", "FK_SendMailTo_SendMail", "SendMail", global::System.Data.Entity.Core.Metadata.Edm.RelationshipMultiplicity.One, typeof(BHYT.Server.SendMail), "SendMailTo", global::System.Data.Entity.Core.Metadata.Edm.RelationshipMultiplicity.Many, typeof(BHYT.Server.SendMailTo), true)]

namespace BHYT.Server
{
    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    public class BHYTEntities : System.Data.Entity.Core.Objects.ObjectContext
    {
        #region Private Fields
    
        private System.Data.Entity.Core.Objects.ObjectSet<Dm_DonVi> _Dm_DonVi;
        private System.Data.Entity.Core.Objects.ObjectSet<NguoiDung> _NguoiDungs;
        private System.Data.Entity.Core.Objects.ObjectSet<SendMail> _SendMails;
        private System.Data.Entity.Core.Objects.ObjectSet<SendMailTo> _SendMailToes;

        #endregion

        #region Constructors
    
        /// <summary>
        /// Initializes a new BHYTEntities object using the connection string found in the 'BHYTEntities' section of the application configuration file.
        /// </summary>
        public BHYTEntities() : 
                base("name=BHYTEntities", "BHYTEntities")
        {
            this.ContextOptions.LazyLoadingEnabled = true;
        }
    
        /// <summary>
        /// Initialize a new BHYTEntities object.
        /// </summary>
        public BHYTEntities(string connectionString) : 
                base(connectionString, "BHYTEntities")
        {
            this.ContextOptions.LazyLoadingEnabled = true;
        }
    
        /// <summary>
        /// Initialize a new BHYTEntities object.
        /// </summary>
        public BHYTEntities(System.Data.Entity.Core.EntityClient.EntityConnection connection) : 
                base(connection, "BHYTEntities")
        {
            this.ContextOptions.LazyLoadingEnabled = true;
        }

        #endregion

        #region ObjectSet Properties
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        public System.Data.Entity.Core.Objects.ObjectSet<Dm_DonVi> Dm_DonVi
        {
            get
            {
                if ((this._Dm_DonVi == null))
                {
                    this._Dm_DonVi = base.CreateObjectSet<Dm_DonVi>("Dm_DonVi");
                }
                return this._Dm_DonVi;
            }
        }
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        public System.Data.Entity.Core.Objects.ObjectSet<NguoiDung> NguoiDungs
        {
            get
            {
                if ((this._NguoiDungs == null))
                {
                    this._NguoiDungs = base.CreateObjectSet<NguoiDung>("NguoiDungs");
                }
                return this._NguoiDungs;
            }
        }
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        public System.Data.Entity.Core.Objects.ObjectSet<SendMail> SendMails
        {
            get
            {
                if ((this._SendMails == null))
                {
                    this._SendMails = base.CreateObjectSet<SendMail>("SendMails");
                }
                return this._SendMails;
            }
        }
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        public System.Data.Entity.Core.Objects.ObjectSet<SendMailTo> SendMailToes
        {
            get
            {
                if ((this._SendMailToes == null))
                {
                    this._SendMailToes = base.CreateObjectSet<SendMailTo>("SendMailToes");
                }
                return this._SendMailToes;
            }
        }

        #endregion

        #region AddTo Methods
    
        /// <summary>
        /// Deprecated Method for adding a new object to the Dm_DonVi EntitySet. Consider using the .Add method of the associated ObjectSet&lt;T&gt; property instead.
        /// </summary>
        public void AddToDm_DonVi(Dm_DonVi dm_DonVi)
        {
            base.AddObject("Dm_DonVi", dm_DonVi);
        }
    
        /// <summary>
        /// Deprecated Method for adding a new object to the NguoiDungs EntitySet. Consider using the .Add method of the associated ObjectSet&lt;T&gt; property instead.
        /// </summary>
        public void AddToNguoiDungs(NguoiDung nguoiDung)
        {
            base.AddObject("NguoiDungs", nguoiDung);
        }
    
        /// <summary>
        /// Deprecated Method for adding a new object to the SendMails EntitySet. Consider using the .Add method of the associated ObjectSet&lt;T&gt; property instead.
        /// </summary>
        public void AddToSendMails(SendMail sendMail)
        {
            base.AddObject("SendMails", sendMail);
        }
    
        /// <summary>
        /// Deprecated Method for adding a new object to the SendMailToes EntitySet. Consider using the .Add method of the associated ObjectSet&lt;T&gt; property instead.
        /// </summary>
        public void AddToSendMailToes(SendMailTo sendMailTo)
        {
            base.AddObject("SendMailToes", sendMailTo);
        }

        #endregion

    }

    #region Entities
    
    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [global::System.Data.Entity.Core.Objects.DataClasses.EdmEntityTypeAttribute(NamespaceName="BHYTModel", Name="Dm_DonVi")]
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    [global::System.Serializable()]
    public partial class Dm_DonVi : global::System.Data.Entity.Core.Objects.DataClasses.EntityObject
    {
        #region Factory Method
    
        /// <summary>
        /// Create a new Dm_DonVi object.
        /// </summary>
        /// <param name="maDonVi">Initial value of the MaDonVi property.</param>
        /// <param name="tenDonVi">Initial value of the TenDonVi property.</param>
        /// <param name="email">Initial value of the Email property.</param>
        /// <param name="kichHoat">Initial value of the KichHoat property.</param>
        public static Dm_DonVi CreateDm_DonVi(string maDonVi, string tenDonVi, string email, bool kichHoat)
        {
            Dm_DonVi dm_DonVi = new Dm_DonVi();
            dm_DonVi.MaDonVi = maDonVi;
            dm_DonVi.TenDonVi = tenDonVi;
            dm_DonVi.Email = email;
            dm_DonVi.KichHoat = kichHoat;
            return dm_DonVi;
        }

        #endregion

        #region Primitive Properties
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string MaDonVi
        {
            get
            {
                return this._MaDonVi;
            }
            set
            {
                if (this._MaDonVi != value)
                {
                    this.ReportPropertyChanging("MaDonVi");
                    this._MaDonVi = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, false);
                    this.ReportPropertyChanged("MaDonVi");
                }
            }
        }
        private string _MaDonVi;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string TenDonVi
        {
            get
            {
                return this._TenDonVi;
            }
            set
            {
                this.ReportPropertyChanging("TenDonVi");
                this._TenDonVi = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, false);
                this.ReportPropertyChanged("TenDonVi");
            }
        }
        private string _TenDonVi;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Email
        {
            get
            {
                return this._Email;
            }
            set
            {
                this.ReportPropertyChanging("Email");
                this._Email = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, false);
                this.ReportPropertyChanged("Email");
            }
        }
        private string _Email;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string GhiChu
        {
            get
            {
                return this._GhiChu;
            }
            set
            {
                this.ReportPropertyChanging("GhiChu");
                this._GhiChu = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("GhiChu");
            }
        }
        private string _GhiChu;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public bool KichHoat
        {
            get
            {
                return this._KichHoat;
            }
            set
            {
                this.ReportPropertyChanging("KichHoat");
                this._KichHoat = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("KichHoat");
            }
        }
        private bool _KichHoat;

        #endregion

        #region Navigation Properties
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("BHYTModel", "FK_SendMailTo_Dm_DonVi", "SendMailTo")]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Xml.Serialization.XmlIgnore()]
        [global::System.Xml.Serialization.SoapIgnore()]
        public global::System.Data.Entity.Core.Objects.DataClasses.EntityCollection<SendMailTo> SendMailToes
        {
            get
            {
                return ((global::System.Data.Entity.Core.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<SendMailTo>("BHYTModel.FK_SendMailTo_Dm_DonVi", "SendMailTo");
            }
            set
            {
                if ((value != null))
                {
                    ((global::System.Data.Entity.Core.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<SendMailTo>("BHYTModel.FK_SendMailTo_Dm_DonVi", "SendMailTo", value);
                }
            }
        }

        #endregion

    }
    
    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [global::System.Data.Entity.Core.Objects.DataClasses.EdmEntityTypeAttribute(NamespaceName="BHYTModel", Name="NguoiDung")]
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    [global::System.Serializable()]
    public partial class NguoiDung : global::System.Data.Entity.Core.Objects.DataClasses.EntityObject
    {
        #region Factory Method
    
        /// <summary>
        /// Create a new NguoiDung object.
        /// </summary>
        /// <param name="idNguoiDung">Initial value of the IdNguoiDung property.</param>
        /// <param name="tenNguoiDung">Initial value of the TenNguoiDung property.</param>
        /// <param name="tenDangNhap">Initial value of the TenDangNhap property.</param>
        /// <param name="matKhau">Initial value of the MatKhau property.</param>
        /// <param name="email">Initial value of the Email property.</param>
        public static NguoiDung CreateNguoiDung(int idNguoiDung, string tenNguoiDung, string tenDangNhap, byte[] matKhau, string email)
        {
            NguoiDung nguoiDung = new NguoiDung();
            nguoiDung.IdNguoiDung = idNguoiDung;
            nguoiDung.TenNguoiDung = tenNguoiDung;
            nguoiDung.TenDangNhap = tenDangNhap;
            nguoiDung.MatKhau = matKhau;
            nguoiDung.Email = email;
            return nguoiDung;
        }

        #endregion

        #region Primitive Properties
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int IdNguoiDung
        {
            get
            {
                return this._IdNguoiDung;
            }
            set
            {
                if (this._IdNguoiDung != value)
                {
                    this.ReportPropertyChanging("IdNguoiDung");
                    this._IdNguoiDung = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value);
                    this.ReportPropertyChanged("IdNguoiDung");
                }
            }
        }
        private int _IdNguoiDung;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string TenNguoiDung
        {
            get
            {
                return this._TenNguoiDung;
            }
            set
            {
                this.ReportPropertyChanging("TenNguoiDung");
                this._TenNguoiDung = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, false);
                this.ReportPropertyChanged("TenNguoiDung");
            }
        }
        private string _TenNguoiDung;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string TenDangNhap
        {
            get
            {
                return this._TenDangNhap;
            }
            set
            {
                this.ReportPropertyChanging("TenDangNhap");
                this._TenDangNhap = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, false);
                this.ReportPropertyChanged("TenDangNhap");
            }
        }
        private string _TenDangNhap;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public byte[] MatKhau
        {
            get
            {
                return global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.GetValidValue(this._MatKhau);
            }
            set
            {
                this.ReportPropertyChanging("MatKhau");
                this._MatKhau = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, false);
                this.ReportPropertyChanged("MatKhau");
            }
        }
        private byte[] _MatKhau;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Email
        {
            get
            {
                return this._Email;
            }
            set
            {
                this.ReportPropertyChanging("Email");
                this._Email = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, false);
                this.ReportPropertyChanged("Email");
            }
        }
        private string _Email;

        #endregion
    
        #region Navigation Properties
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("BHYTModel", "FK_SendMail_NguoiDung", "SendMail")]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Xml.Serialization.SoapIgnore()]
        public global::System.Data.Entity.Core.Objects.DataClasses.EntityCollection<SendMail> SendMails
        {
            get
            {
                return ((global::System.Data.Entity.Core.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<SendMail>("BHYTModel.FK_SendMail_NguoiDung", "SendMail");
            }
            set
            {
                if ((value != null))
                {
                    ((global::System.Data.Entity.Core.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<SendMail>("BHYTModel.FK_SendMail_NguoiDung", "SendMail", value);
                }
            }
        }

        #endregion
    }
    
    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [global::System.Data.Entity.Core.Objects.DataClasses.EdmEntityTypeAttribute(NamespaceName="BHYTModel", Name="SendMail")]
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    [global::System.Serializable()]
    public partial class SendMail : global::System.Data.Entity.Core.Objects.DataClasses.EntityObject
    {
        #region Factory Method
    
        /// <summary>
        /// Create a new SendMail object.
        /// </summary>
        /// <param name="idSendMail">Initial value of the IdSendMail property.</param>
        /// <param name="from">Initial value of the From property.</param>
        /// <param name="to">Initial value of the To property.</param>
        /// <param name="idNguoiGui">Initial value of the IdNguoiGui property.</param>
        /// <param name="ngayTao">Initial value of the NgayTao property.</param>
        public static SendMail CreateSendMail(int idSendMail, string from, string to, int idNguoiGui, global::System.DateTime ngayTao)
        {
            SendMail sendMail = new SendMail();
            sendMail.IdSendMail = idSendMail;
            sendMail.From = from;
            sendMail.To = to;
            sendMail.IdNguoiGui = idNguoiGui;
            sendMail.NgayTao = ngayTao;
            return sendMail;
        }

        #endregion

        #region Primitive Properties
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int IdSendMail
        {
            get
            {
                return this._IdSendMail;
            }
            set
            {
                if (this._IdSendMail != value)
                {
                    this.ReportPropertyChanging("IdSendMail");
                    this._IdSendMail = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value);
                    this.ReportPropertyChanged("IdSendMail");
                }
            }
        }
        private int _IdSendMail;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string From
        {
            get
            {
                return this._From;
            }
            set
            {
                this.ReportPropertyChanging("From");
                this._From = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, false);
                this.ReportPropertyChanged("From");
            }
        }
        private string _From;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string To
        {
            get
            {
                return this._To;
            }
            set
            {
                this.ReportPropertyChanging("To");
                this._To = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, false);
                this.ReportPropertyChanged("To");
            }
        }
        private string _To;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int IdNguoiGui
        {
            get
            {
                return this._IdNguoiGui;
            }
            set
            {
                this.ReportPropertyChanging("IdNguoiGui");
                this._IdNguoiGui = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("IdNguoiGui");
            }
        }
        private int _IdNguoiGui;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.DateTime NgayTao
        {
            get
            {
                return this._NgayTao;
            }
            set
            {
                this.ReportPropertyChanging("NgayTao");
                this._NgayTao = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("NgayTao");
            }
        }
        private global::System.DateTime _NgayTao;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<global::System.DateTime> NgayGui
        {
            get
            {
                return this._NgayGui;
            }
            set
            {
                this.ReportPropertyChanging("NgayGui");
                this._NgayGui = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("NgayGui");
            }
        }
        private global::System.Nullable<global::System.DateTime> _NgayGui;

        #endregion

        #region Navigation Properties
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Xml.Serialization.SoapIgnore()]
        [global::System.Xml.Serialization.XmlIgnore()]
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("BHYTModel", "FK_SendMail_NguoiDung", "NguoiDung")]
        public NguoiDung NguoiDung
        {
            get
            {
                return ((global::System.Data.Entity.Core.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<NguoiDung>("BHYTModel.FK_SendMail_NguoiDung", "NguoiDung").Value;
            }
            set
            {
                ((global::System.Data.Entity.Core.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<NguoiDung>("BHYTModel.FK_SendMail_NguoiDung", "NguoiDung").Value = value;
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.Browsable(false)]
        public global::System.Data.Entity.Core.Objects.DataClasses.EntityReference<NguoiDung> NguoiDungReference
        {
            get
            {
                return ((global::System.Data.Entity.Core.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<NguoiDung>("BHYTModel.FK_SendMail_NguoiDung", "NguoiDung");
            }
            set
            {
                if ((value != null))
                {
                    ((global::System.Data.Entity.Core.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<NguoiDung>("BHYTModel.FK_SendMail_NguoiDung", "NguoiDung", value);
                }
            }
        }
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("BHYTModel", "FK_SendMailTo_SendMail", "SendMailTo")]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Xml.Serialization.XmlIgnore()]
        [global::System.Xml.Serialization.SoapIgnore()]
        public global::System.Data.Entity.Core.Objects.DataClasses.EntityCollection<SendMailTo> SendMailToes
        {
            get
            {
                return ((global::System.Data.Entity.Core.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<SendMailTo>("BHYTModel.FK_SendMailTo_SendMail", "SendMailTo");
            }
            set
            {
                if ((value != null))
                {
                    ((global::System.Data.Entity.Core.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<SendMailTo>("BHYTModel.FK_SendMailTo_SendMail", "SendMailTo", value);
                }
            }
        }

        #endregion

    }
    
    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [global::System.Data.Entity.Core.Objects.DataClasses.EdmEntityTypeAttribute(NamespaceName="BHYTModel", Name="SendMailTo")]
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    [global::System.Serializable()]
    public partial class SendMailTo : global::System.Data.Entity.Core.Objects.DataClasses.EntityObject
    {
        #region Factory Method
    
        /// <summary>
        /// Create a new SendMailTo object.
        /// </summary>
        /// <param name="idSendMailTo">Initial value of the IdSendMailTo property.</param>
        /// <param name="idSendMail">Initial value of the IdSendMail property.</param>
        /// <param name="maDonVi">Initial value of the MaDonVi property.</param>
        /// <param name="emailDonVi">Initial value of the EmailDonVi property.</param>
        public static SendMailTo CreateSendMailTo(int idSendMailTo, int idSendMail, string maDonVi, string emailDonVi)
        {
            SendMailTo sendMailTo = new SendMailTo();
            sendMailTo.IdSendMailTo = idSendMailTo;
            sendMailTo.IdSendMail = idSendMail;
            sendMailTo.MaDonVi = maDonVi;
            sendMailTo.EmailDonVi = emailDonVi;
            return sendMailTo;
        }

        #endregion

        #region Primitive Properties
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int IdSendMailTo
        {
            get
            {
                return this._IdSendMailTo;
            }
            set
            {
                if (this._IdSendMailTo != value)
                {
                    this.ReportPropertyChanging("IdSendMailTo");
                    this._IdSendMailTo = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value);
                    this.ReportPropertyChanged("IdSendMailTo");
                }
            }
        }
        private int _IdSendMailTo;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int IdSendMail
        {
            get
            {
                return this._IdSendMail;
            }
            set
            {
                this.ReportPropertyChanging("IdSendMail");
                this._IdSendMail = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("IdSendMail");
            }
        }
        private int _IdSendMail;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string MaDonVi
        {
            get
            {
                return this._MaDonVi;
            }
            set
            {
                this.ReportPropertyChanging("MaDonVi");
                this._MaDonVi = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, false);
                this.ReportPropertyChanged("MaDonVi");
            }
        }
        private string _MaDonVi;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string EmailDonVi
        {
            get
            {
                return this._EmailDonVi;
            }
            set
            {
                this.ReportPropertyChanging("EmailDonVi");
                this._EmailDonVi = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, false);
                this.ReportPropertyChanged("EmailDonVi");
            }
        }
        private string _EmailDonVi;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public byte[] Attachment
        {
            get
            {
                return global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.GetValidValue(this._Attachment);
            }
            set
            {
                this.ReportPropertyChanging("Attachment");
                this._Attachment = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("Attachment");
            }
        }
        private byte[] _Attachment;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Subject
        {
            get
            {
                return this._Subject;
            }
            set
            {
                this.ReportPropertyChanging("Subject");
                this._Subject = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("Subject");
            }
        }
        private string _Subject;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Content
        {
            get
            {
                return this._Content;
            }
            set
            {
                this.ReportPropertyChanging("Content");
                this._Content = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("Content");
            }
        }
        private string _Content;

        #endregion

        #region Navigation Properties
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Xml.Serialization.SoapIgnore()]
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("BHYTModel", "FK_SendMailTo_Dm_DonVi", "Dm_DonVi")]
        public Dm_DonVi Dm_DonVi
        {
            get
            {
                return ((global::System.Data.Entity.Core.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Dm_DonVi>("BHYTModel.FK_SendMailTo_Dm_DonVi", "Dm_DonVi").Value;
            }
            set
            {
                ((global::System.Data.Entity.Core.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Dm_DonVi>("BHYTModel.FK_SendMailTo_Dm_DonVi", "Dm_DonVi").Value = value;
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.Browsable(false)]
        public global::System.Data.Entity.Core.Objects.DataClasses.EntityReference<Dm_DonVi> Dm_DonViReference
        {
            get
            {
                return ((global::System.Data.Entity.Core.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Dm_DonVi>("BHYTModel.FK_SendMailTo_Dm_DonVi", "Dm_DonVi");
            }
            set
            {
                if ((value != null))
                {
                    ((global::System.Data.Entity.Core.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<Dm_DonVi>("BHYTModel.FK_SendMailTo_Dm_DonVi", "Dm_DonVi", value);
                }
            }
        }
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Xml.Serialization.XmlIgnore()]
        [global::System.Xml.Serialization.SoapIgnore()]
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("BHYTModel", "FK_SendMailTo_SendMail", "SendMail")]
        public SendMail SendMail
        {
            get
            {
                return ((global::System.Data.Entity.Core.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<SendMail>("BHYTModel.FK_SendMailTo_SendMail", "SendMail").Value;
            }
            set
            {
                ((global::System.Data.Entity.Core.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<SendMail>("BHYTModel.FK_SendMailTo_SendMail", "SendMail").Value = value;
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.Browsable(false)]
        public global::System.Data.Entity.Core.Objects.DataClasses.EntityReference<SendMail> SendMailReference
        {
            get
            {
                return ((global::System.Data.Entity.Core.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<SendMail>("BHYTModel.FK_SendMailTo_SendMail", "SendMail");
            }
            set
            {
                if ((value != null))
                {
                    ((global::System.Data.Entity.Core.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<SendMail>("BHYTModel.FK_SendMailTo_SendMail", "SendMail", value);
                }
            }
        }

        #endregion

    }

    #endregion

    #region Complex Types
    
    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [global::System.Data.Entity.Core.Objects.DataClasses.EdmComplexTypeAttribute(NamespaceName="BHYTModel", Name="ComplexType1")]
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    [global::System.Serializable()]
    public partial class ComplexType1 : global::System.Data.Entity.Core.Objects.DataClasses.ComplexObject
    {
        #region Factory Method
    
        /// <summary>
        /// Create a new ComplexType1 object.
        /// </summary>
        /// <param name="matKhau">Initial value of the MatKhau property.</param>
        public static ComplexType1 CreateComplexType1(byte[] matKhau)
        {
            ComplexType1 complexType1 = new ComplexType1();
            complexType1.MatKhau = matKhau;
            return complexType1;
        }

        #endregion

        #region Primitive Properties
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public byte[] MatKhau
        {
            get
            {
                return global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.GetValidValue(this._MatKhau);
            }
            set
            {
                this.ReportPropertyChanging("MatKhau");
                this._MatKhau = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, false);
                this.ReportPropertyChanged("MatKhau");
            }
        }
        private byte[] _MatKhau;

        #endregion
    }
    
    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [global::System.Data.Entity.Core.Objects.DataClasses.EdmComplexTypeAttribute(NamespaceName="BHYTModel", Name="MatKhauType")]
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    [global::System.Serializable()]
    public partial class MatKhauType : global::System.Data.Entity.Core.Objects.DataClasses.ComplexObject
    {
        #region Factory Method
    
        /// <summary>
        /// Create a new MatKhauType object.
        /// </summary>
        /// <param name="matKhau">Initial value of the MatKhau property.</param>
        public static MatKhauType CreateMatKhauType(global::System.DateTimeOffset matKhau)
        {
            MatKhauType matKhauType = new MatKhauType();
            matKhauType.MatKhau = matKhau;
            return matKhauType;
        }

        #endregion

        #region Primitive Properties
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.DateTimeOffset MatKhau
        {
            get
            {
                return this._MatKhau;
            }
            set
            {
                this.ReportPropertyChanging("MatKhau");
                this._MatKhau = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("MatKhau");
            }
        }
        private global::System.DateTimeOffset _MatKhau;

        #endregion
    }

    #endregion
    
}
