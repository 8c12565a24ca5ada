/*
 * Maps FulfillmentRecordStatus to and from Int16 or UInt16 values, with NumericConverter answering
 * which types are convertible. ConvertFrom has no DBNull case, so a DBNull input falls to the
 * default branch and raises NotSupportedException. CreateInstance supplies Pending as the default.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.ComponentModel;
using System.Globalization;
using Common.TypeConverters;
using Common.Types;

namespace Common.TypeConverters
{
    public class FulfillmentRecordStatusNumericTypeConverter : Common.TypeConverters.NumericConverter
    {
        public override object ConvertFrom(System.ComponentModel.ITypeDescriptorContext context, System.Globalization.CultureInfo culture, object value)
        {
            // The compiler accepts this variable with no initializer because the default branch
            // throws, so the only path to the return assigns it.
            FulfillmentRecordStatus returnValue;

            // value must be non-null, since its type name is read first. A UInt16 above 32767, for
            // example 40000, overflows in Convert.ToInt16. Numbers that match no member are still
            // cast to the enum.
            switch (value.GetType().FullName)
            {
                case "System.Int16":
                case "System.UInt16":
                    returnValue = (FulfillmentRecordStatus)Convert.ToInt16(value);
                    break;

                default:
                    throw new NotSupportedException("Conversion from a value of type '" + value.GetType().ToString() + "' to FulfillmentRecordStatus isn't supported");
            }

            return returnValue;
        }

        public override object CreateInstance(System.ComponentModel.ITypeDescriptorContext context, System.Collections.IDictionary propertyValues)
        {
            return FulfillmentRecordStatus.Pending;
        }

        public override object ConvertTo(System.ComponentModel.ITypeDescriptorContext context, System.Globalization.CultureInfo culture, object value, Type destinationType)
        {
            if (value == null)
                throw new ArgumentNullException("value", "Value can't be null");

            if (!(value is FulfillmentRecordStatus))
                throw new ArgumentException("Value isn't of type FulfillmentRecordStatus", "value");

            // The Int16 unbox succeeds only when the enum's underlying type is Int16. Any other
            // destination, DBNull included, throws NotSupportedException.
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
