/*
 * Converts PersonixRushFlag to and from 16-bit integers, with NumericConverter reporting Int16 and
 * UInt16 as the convertible types. ConvertFrom turns DBNull into null. ConvertTo insists on a
 * non-null PersonixRushFlag. CreateInstance returns new PersonixRushFlag().
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Globalization;
using Common.TypeConverters;
using Common.Types;

namespace Common.TypeConverters
{
    public class PersonixRushFlagNumericConverter : Common.TypeConverters.NumericConverter
    {
        public override object ConvertFrom(System.ComponentModel.ITypeDescriptorContext context, System.Globalization.CultureInfo culture, object value)
        {
            // The type's default value, used only as a start; the numeric branch always replaces
            // it.
            PersonixRushFlag returnValue = new PersonixRushFlag();

            // Requires a non-null value, since its runtime type name is switched on. A UInt16 such
            // as 33000 exceeds Int16 and throws OverflowException in Convert.ToInt16.
            switch (value.GetType().FullName)
            {
                case "System.Int16":
                case "System.UInt16":
                    returnValue = (PersonixRushFlag)Convert.ToInt16(value);
                    break;

                // Return null if the value is a DBNull
                case "System.DBNull":
                    return null;

                default:
                    throw new NotSupportedException("Conversion from a value of type '" + value.GetType().ToString() + "' to PersonixRushFlag isn't supported");
            }

            return returnValue;
        }

        public override object CreateInstance(System.ComponentModel.ITypeDescriptorContext context, System.Collections.IDictionary propertyValues)
        {
            return new PersonixRushFlag();
        }

        public override object ConvertTo(System.ComponentModel.ITypeDescriptorContext context, System.Globalization.CultureInfo culture, object value, Type destinationType)
        {
            if (value == null)
                throw new ArgumentNullException("value", "Value can't be null");

            if (!(value is PersonixRushFlag))
                throw new ArgumentException("Value isn't of type boolean", "value");


            // Unboxing the object to Int16 works only if the boxed value is an Int16 or an enum
            // with Int16 underlying type. The UInt16 case reinterprets the sign bit, so -1 yields
            // 65535 unchecked.
            switch (destinationType.FullName)
            {
                case "System.Int16":
                    return (Int16)value;

                case "System.UInt16":
                    return (UInt16)(Int16)value;

                default:
                    throw new NotSupportedException("Conversion to a value of type '" + destinationType.ToString() + "' isn't supported");
            }
        }
    }
}
