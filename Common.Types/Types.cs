/*
 * Shared enumerations for address checks, card and record statuses, transactions, providers and
 * files. Many fix an underlying type and explicit numbers, so stored or sent values map to a
 * stable member. The ones marked DataContract can pass through the data contract serializer.
 */
using System.Runtime.Serialization;

namespace Common.Types
{
    /// <summary>
    /// With DataContract on an enum, only members marked EnumMember are serialized, so a new member
    /// added without that attribute fails when sent.
    /// </summary>
    [DataContract]
    public enum AddressValidationResult : byte
    {
        [EnumMember]
        Success = 0,
        [EnumMember]
        AddressNotFound = 1,
        [EnumMember]
        MultipleAddresses = 2
    }

    /// <summary>
    /// These members get implicit values 0 to 3 in declared order, so inserting or reordering
    /// members changes any stored numbers.
    /// </summary>
    public enum BlacklistReason
    {
        Creditback,
        FraudChargeback,
        NonFraudChargeback,
        Suspected
    }
    
    public enum CollectionIndicator
    {
        NotAttempted,
        FailedAttempt,
        SuccesfulAttempt
    }
    
    /// <summary>
    /// Lowercase, underscored names come out verbatim from ToString, for example "vbv_attempted".
    /// </summary>
    public enum CommerceIndicator
    {
        internet,
        spa,
        vbv,
        vbv_attempted
    }

    public enum CreditCardType : short
    {
        VISA = 1,
        MASTERCARD = 2
    }

    [DataContract]
    public enum EmailRecordStatus : short
    {
        [EnumMember]
        Pending = 0,
        [EnumMember]
        Error = 1,
        [EnumMember]
        Sent = 2,
        [EnumMember]
        Returned = 3
    }

    public enum FileDirection : short
    {
        In,
        Out
    }

    [DataContract]
    public enum FulfillmentRecordStatus : short
    {
        [EnumMember]
        Pending = 0,
        [EnumMember]
        InFile = 1,
        [EnumMember]
        Held = 2,
        [EnumMember]
        Cancelled = 3,

    }

    public enum PersonixGeneratePinEnum : short
    {
        NoPINGenerated = 0,
        SystemGeneratedPIN = 1,
        CustomerSelectedPIN = 2,
        RecalculateCustomerSelectedPIN = 3,
        RandomPIN = 4,
    }

    public enum PersonixNumberOfCardsEnum : short
    {
        ProducePINOnly = 0,
        ProduceOneCard = 1,
        ProduceTwoCards = 2
    }

    /// <summary>
    /// Values skip 1: Dont_Rush is 0 and Rush is 2, so a raw 1 cast here has no named member.
    /// </summary>
    public enum PersonixRushFlag : short
    {
        Dont_Rush = 0,
        Rush = 2
    }

    /// <summary>
    /// Numbers are not contiguous (1, 3, 4, 7, 8, 9), so Enum.IsDefined returns false for a raw 2.
    /// </summary>
    [DataContract]
    public enum PrepaidCardStatus : short
    {
        [EnumMember]
        Pending = 1,
        [EnumMember]
        Closed = 3,
        [EnumMember]
        Good = 4,
        [EnumMember]
        Suspended = 7,
        [EnumMember]
        Replaced = 8,
        [EnumMember]
        Unknown = 9
    }

    public enum ProcessingStatus : short
    {
        Processing,
        Success,
        Error
    }

    public enum ProductCode
    {
        Default,
        AdultContent,
        Coupon,
        ElectronicGoods,
        ElectronicSoftware,
        GiftCertificate,
        Handling,
        Service,
        ShippingAndHandling,
        Shipping,
        StoredValue,
        Subscription
    }

    public enum ProviderType : short
    {
        /// <summary>
        /// A negative value is possible because the underlying short is signed.
        /// </summary>
        Null = -1,
        ExperienceProvider = 0,
        FNBOACHProvider = 3,
        FSVMetaBankProvider = 4,
        SavingsProvider = 5,
        FSVBankFirstProvider = 6,
        CreditCardProvider = 7,
        TargetProvider = 8,
        ZeroAmountProvider = 9
    }

    /// <summary>
    /// Only 0 and four codes from 6000 upward are named, and 6001 is left unnamed.
    /// </summary>
    public enum ServersideErrorCode : short
    {
        ErrorExecutingAction = 0,
        ServerSideUnexpectedError = 6000,
        ServerSideNoImageAvailable = 6002,
        ServerSideInvalidImageID = 6003,
        ServerSideInvalidImageDelivery_KeyOrCardImageID = 6004
    }

    public enum TransactionDirection : short
    {
        Debit,
        Credit,
        DebitAdjustment,
        CreditAdjustment,
        NoApply
    }

    /// <summary>
    /// Normal is implicitly 0 and Critical is set to 10.
    /// </summary>
    public enum TransactionImportFilterType
    {
        Normal,
        Critical = 10
    }

    /// <summary>
    /// The value 3 is skipped, and Undefined at 1000 still fits in a short, whose maximum is 32767.
    /// </summary>
    public enum TransactionType : short
    {
        LOAD = 1,
        WITHDRAW = 2,
        MonthlyBill = 4,
        Charge = 5,
        Adjustment = 6,
        ChallengeDeposit = 7,
        Sweep = 8,
        Billing = 9,
        Disburse = 10,
        Reversal = 11,
        InitialLoad = 12,
        CreditCardValidation = 13,
        RecurringPaymentAuth = 14,
        EmergencyLoad = 15,
        Undefined = 1000
    }
}
