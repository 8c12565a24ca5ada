/*
 * Converts PersonixGeneratePinEnum to and from 16-bit numbers and handles DBNull in both
 * directions. A DBNull source becomes null. In ConvertTo, a null value or a DBNull destination
 * becomes DBNull.Value. NoPINGenerated is both the starting value in ConvertFrom and the default
 * from CreateInstance.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Globalization;
using Common.TypeConverters;
using Common.Types;

namespace Common.TypeConverters
{
    public class PersonixGeneratePinEnumNumericConverter : Common.TypeConverters.NumericConverter
    {
        public override object ConvertFrom(System.ComponentModel.ITypeDescriptorContext context, System.Globalization.CultureInfo culture, object value)
        {
            // Starting value only: the numeric path overwrites it, and the other branches return
            // or throw.
            PersonixGeneratePinEnum returnValue = PersonixGeneratePinEnum.NoPINGenerated;

            // The type name is read first, so value must be non-null. An Int16 is cast unchecked
            // against the enum's members, and a UInt16 above 32767, such as 50000, makes
            // Convert.ToInt16 throw OverflowException.
            switch (value.GetType().FullName)
            {
                case "System.Int16":
                case "System.UInt16":
                    returnValue = (PersonixGeneratePinEnum)Convert.ToInt16(value);
                    break;

                // Return null if the value is a DBNull
                case "System.DBNull":
                    return null;

                default:
                    throw new NotSupportedException("Conversion from a value of type '" + value.GetType().ToString() + "' to PersonixGeneratePinEnum isn't supported");
            }

            return returnValue;
        }

        public override object CreateInstance(System.ComponentModel.ITypeDescriptorContext context, System.Collections.IDictionary propertyValues)
        {
            return PersonixGeneratePinEnum.NoPINGenerated;
        }

        public override object ConvertTo(System.ComponentModel.ITypeDescriptorContext context, System.Globalization.CultureInfo culture, object value, Type destinationType)
        {
            // A null value returns DBNull.Value whatever destinationType is, so the destination
            // switch is skipped. Any other value must be a PersonixGeneratePinEnum.
            switch (value)
            {
                // If the incoming value is null the developers may actually be trying to get us to set the value
                // to System.DBNull, so let's try to do that for them.
                case null:
                    return DBNull.Value;
                default:
                    if (!(value is PersonixGeneratePinEnum))
                        throw new ArgumentException("Value isn't of type PersonixGeneratePinEnum", "value");
                    break;
            }


            // The Int16 unbox succeeds only if the enum's underlying type is Int16, and the UInt16
            // case reinterprets its bits, so -1 becomes 65535 unchecked. A DBNull destination
            // returns DBNull.Value even when a real enum value was given.
            switch (destinationType.FullName)
            {
                case "System.Int16":
                    return (Int16)value;

                case "System.UInt16":
                    return (UInt16)(Int16)value;

                // Return the type nullable equalivent for null
                case "System.DBNull":
                    return DBNull.Value;

                default:
                    throw new NotSupportedException("Conversion to a value of type '" + destinationType.ToString() + "' isn't supported");
            }
        }
    }
}
