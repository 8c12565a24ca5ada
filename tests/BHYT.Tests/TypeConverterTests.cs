/*
 * Tests the numeric type converters that map enums to and from database numbers. One theory runs
 * nine named converters from Common.TypeConverters through the same checks. The facts and a second
 * theory cover the generic converters on enums declared here, whose underlying types are short,
 * ushort, uint and ulong. Together they show which input and target types each converter accepts,
 * what CreateInstance(null) gives, and how null and DBNull are handled, which differs between
 * converters.
 */
using System;
using System.ComponentModel;
using Common.TypeConverters;
using Common.TypeConverters.Generics;
using Common.Types;
using Xunit;

namespace BHYT.Tests
{
    /// <summary>
    /// Plain is 0, the enum's default, and it is what CreateInstance(null) gives below.
    /// </summary>
    public enum CardKind : short
    {
        Plain = 0,
        Gold = 3
    }

    public class CardKindConverter : GenericInt16TypeConverter<CardKind>
    {
    }

    /// <summary>
    /// These enums use underlying types other than short so the second theory can check signed and
    /// unsigned numbers of each width.
    /// </summary>
    public enum CardLevel : ushort
    {
        Top = 7
    }

    public class CardLevelConverter : GenericInt16TypeConverter<CardLevel>
    {
    }

    public enum CardCount : uint
    {
        Many = 9
    }

    public class CardCountConverter : GenericInt32TypeConverter<CardCount>
    {
    }

    public enum CardSerial : ulong
    {
        Last = 12
    }

    public class CardSerialConverter : GenericInt64TypeConverter<CardSerial>
    {
    }

    public class TypeConverterTests
    {
        /// <summary>
        /// Each row holds a converter, one of its enum values, the value CreateInstance(null)
        /// gives, and whether DBNull reads as null rather than throwing.
        /// </summary>
        public static TheoryData<TypeConverter, object, object, bool> EnumConverters => new TheoryData<TypeConverter, object, object, bool>
        {
            { new CreditCardTypeNumericConverter(), CreditCardType.MASTERCARD, CreditCardType.VISA, true },
            { new FulfillmentRecordStatusNumericTypeConverter(), FulfillmentRecordStatus.Held, FulfillmentRecordStatus.Pending, false },
            { new PersonixGeneratePinEnumNumericConverter(), PersonixGeneratePinEnum.RandomPIN, PersonixGeneratePinEnum.NoPINGenerated, true },
            { new PersonixNumberOfCardsEnumNumericConverter(), PersonixNumberOfCardsEnum.ProduceTwoCards, PersonixNumberOfCardsEnum.ProduceOneCard, true },
            { new PersonixRushFlagNumericConverter(), PersonixRushFlag.Rush, PersonixRushFlag.Dont_Rush, true },
            { new PrepaidCardStatusNumericConverter(), PrepaidCardStatus.Suspended, PrepaidCardStatus.Good, false },
            { new ProcessingStatusNumericConverter(), ProcessingStatus.Error, ProcessingStatus.Processing, true },
            { new TransactionDirectionNumericConverter(), TransactionDirection.CreditAdjustment, TransactionDirection.Credit, false },
            { new TransactionTypeNumericConverter(), TransactionType.Reversal, TransactionType.Undefined, false },
        };

        [Theory]
        [MemberData(nameof(EnumConverters))]
        public void EnumConverterMapsNumbersToTheEnumAndBack(TypeConverter converter, object value, object defaultValue, bool readsDbNull)
        {
            // Convert.ToInt16 gives the enum's underlying number and would throw OverflowException
            // for a value above 32767.
            short number = Convert.ToInt16(value);

            Assert.Equal(value, converter.ConvertFrom(number));
            Assert.Equal(value, converter.ConvertFrom((ushort)number));
            Assert.Equal(number, converter.ConvertTo(value, typeof(short)));
            Assert.Equal((ushort)number, converter.ConvertTo(value, typeof(ushort)));
            Assert.Equal(defaultValue, converter.CreateInstance(null));
            // Only short and ushort are taken; an int of the same value is refused in both
            // directions.
            Assert.Throws<NotSupportedException>(() => converter.ConvertFrom((int)number));
            Assert.Throws<NotSupportedException>(() => converter.ConvertTo(value, typeof(int)));
            // A bare number that is not an enum value is refused with ArgumentException.
            Assert.Throws<ArgumentException>(() => converter.ConvertTo(number, typeof(short)));
            if (readsDbNull)
                Assert.Null(converter.ConvertFrom(DBNull.Value));
            else
                Assert.Throws<NotSupportedException>(() => converter.ConvertFrom(DBNull.Value));
        }

        [Fact]
        public void EnumConverterGivesDbNullOrRefusesNull()
        {
            // The converters differ on a null value: this one writes DBNull, while the credit card
            // one throws.
            Assert.Equal(DBNull.Value, new PersonixGeneratePinEnumNumericConverter().ConvertTo(null, typeof(short)));
            Assert.Throws<ArgumentNullException>(() => new CreditCardTypeNumericConverter().ConvertTo(null, typeof(short)));
        }

        [Fact]
        public void GenericConverterMapsNumbersToTheCallersEnum()
        {
            var converter = new CardKindConverter();

            Assert.Equal(CardKind.Gold, converter.ConvertFrom((short)3));
            Assert.Equal(CardKind.Gold, converter.ConvertFrom((ushort)3));
            Assert.Equal((short)3, converter.ConvertTo(CardKind.Gold, typeof(short)));
            Assert.Equal((ushort)3, converter.ConvertTo(CardKind.Gold, typeof(ushort)));
            Assert.Equal(CardKind.Plain, converter.CreateInstance(null));
            Assert.Null(converter.ConvertFrom(DBNull.Value));
            Assert.Null(converter.ConvertTo(null, typeof(short)));
            Assert.Throws<NotSupportedException>(() => converter.ConvertFrom(3));
            Assert.Throws<NotSupportedException>(() => converter.ConvertTo(CardKind.Gold, typeof(int)));
            // The generic converter refuses an int value with InvalidCastException, where the
            // named converters give ArgumentException.
            Assert.Throws<InvalidCastException>(() => converter.ConvertTo(3, typeof(short)));
        }

        /// <summary>
        /// Each exact numeric type is listed because Assert.Equal fails on boxed numbers of
        /// different types, such as (short)7 and 7.
        /// </summary>
        public static TheoryData<TypeConverter, object, object, object> UnsignedEnumConverters => new TheoryData<TypeConverter, object, object, object>
        {
            { new CardLevelConverter(), CardLevel.Top, (short)7, (ushort)7 },
            { new CardCountConverter(), CardCount.Many, 9, 9u },
            { new CardSerialConverter(), CardSerial.Last, 12L, 12UL },
        };

        [Theory]
        [MemberData(nameof(UnsignedEnumConverters))]
        public void GenericConverterMapsSignedAndUnsignedNumbersToAnUnsignedEnum(TypeConverter converter, object value, object signedNumber, object unsignedNumber)
        {
            Assert.Equal(value, converter.ConvertFrom(signedNumber));
            Assert.Equal(value, converter.ConvertFrom(unsignedNumber));
            // The target type is taken from the number itself, so each converter is asked for its
            // own signed and unsigned width.
            Assert.Equal(signedNumber, converter.ConvertTo(value, signedNumber.GetType()));
            Assert.Equal(unsignedNumber, converter.ConvertTo(value, unsignedNumber.GetType()));
        }

        [Fact]
        public void ServerSideCardIdTurnsIntoItsStringAndBack()
        {
            // ServerSideCardID converts implicitly from and to string, and the text survives both
            // ways.
            ServerSideCardID id = "BHYT-0042";
            string text = id;

            Assert.Equal("BHYT-0042", text);
            Assert.Equal("BHYT-0042", ((ServerSideCardID)text).ToString());
        }
    }
}
