/*
 * Converts between AesCryptoString and raw byte arrays, the only type reported by CanConvertFrom
 * and CanConvertTo. Both directions rely on conversion operators declared on AesCryptoString
 * itself: an implicit one from byte[] in ConvertFrom, and one to byte[] in ConvertTo. ConvertFrom
 * turns DBNull into null, and ConvertTo passes a null value through as null.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace Welnorel.TypeConverters
{
    public class AesCryptoStringTypeNumericConverter : System.ComponentModel.TypeConverter
    {
        public override bool CanConvertFrom(System.ComponentModel.ITypeDescriptorContext context, Type sourceType)
        {

            // Matches on the full name "System.Byte[]", so only a plain byte array qualifies.
            switch (sourceType.FullName)
            {
                case "System.Byte[]":
                    return true;
                default:
                    return false;
            }
        }

        public override bool CanConvertTo(System.ComponentModel.ITypeDescriptorContext context, Type destinationType)
        {
            switch (destinationType.FullName)
            {
                case "System.Byte[]":
                    return true;
                default:
                    return false;
            }
        }

        public override object ConvertFrom(System.ComponentModel.ITypeDescriptorContext context, System.Globalization.CultureInfo culture, object value)
        {
            // A fresh instance used only as a starting value: the byte[] branch replaces it, and
            // the other branches return or throw. value must be non-null, since its type name is
            // read next.
            AesCryptoString.AesCryptoString returnValue = new AesCryptoString.AesCryptoString();

            switch (value.GetType().FullName)
            {
                case "System.Byte[]":
                    // This assignment compiles only through an implicit conversion operator from
                    // byte[] declared on AesCryptoString; how the bytes are used is defined there.
                    returnValue = (byte[])value;
                    break;

                // Return null if the value is a DBNull
                case "System.DBNull":
                    return null;

                default:
                    throw new NotSupportedException("Conversion from a value of type '" + value.GetType().ToString() + "' to RsaCryptoString isn't supported");
            }

            return returnValue;
        }

        public override object CreateInstance(System.ComponentModel.ITypeDescriptorContext context, System.Collections.IDictionary propertyValues)
        {
            // Uses the bool constructor, unlike the parameterless instance that ConvertFrom starts
            // from.
            return new AesCryptoString.AesCryptoString(true);
        }

        public override object ConvertTo(System.ComponentModel.ITypeDescriptorContext context, System.Globalization.CultureInfo culture, object value, Type destinationType)
        {
            // A null value returns null for any destinationType, before the type check. Any other
            // value must be an AesCryptoString.
            switch (value)
            {
                case null:
                    return null;
                default:
                    if (!(value is AesCryptoString.AesCryptoString))
                        throw new ArgumentException("Value isn't of type RsaCryptoString", "value");
                    break;
            }

            // The conversion to byte[] runs before destinationType is checked, so
            // AesCryptoString's operator executes even when the destination is then rejected.
            byte[] returnValue = (AesCryptoString.AesCryptoString)value;

            switch (destinationType.FullName)
            {
                case "System.Byte[]":
                    return returnValue;

                // A System.SByte[] destination receives the same byte[] object, not an sbyte[],
                // and CanConvertTo does not list this type.
                case "System.SByte[]":
                    return returnValue;

                default:
                    throw new NotSupportedException("Conversion to a value of type '" + destinationType.ToString() + "' isn't supported");
            }
        }

    }
}
