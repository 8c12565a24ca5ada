/*
 * Base for the enum converters here that store values as Int16 or UInt16. It answers
 * CanConvertFrom and CanConvertTo by full type name and accepts only those two types. The
 * conversions themselves, and the usual default instance, are left to derived classes.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;

namespace Common.TypeConverters
{
    public abstract class NumericConverter : TypeConverter
    {
        public override bool CanConvertFrom(ITypeDescriptorContext context, Type sourceType)
        {

            // DBNull is not listed here, even though some derived ConvertFrom methods still accept
            // it when called directly.
            switch (sourceType.FullName)
            {
                case "System.Int16":
                case "System.UInt16":
                    return true;
                default:
                    return false;
            }
        }

        public override bool CanConvertTo(ITypeDescriptorContext context, Type destinationType)
        {
            switch (destinationType.FullName)
            {
                case "System.Int16":
                case "System.UInt16":
                    return true;
                default:
                    return false;
            }
        }

        /// <summary>
        /// Returns a boxed Int32 zero, not an Int16. The derived converters here override it with a
        /// default enum member.
        /// </summary>
        public override object CreateInstance(ITypeDescriptorContext context, System.Collections.IDictionary propertyValues)
        {
            return 0;
        }
    }
}
