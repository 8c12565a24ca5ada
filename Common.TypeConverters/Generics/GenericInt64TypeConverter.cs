/*
 * Generic base for converters between a type E and 64-bit integers, signed or unsigned, with null
 * and DBNull treated as absent. IsSupportedType accepts only E, Int64, UInt64 and DBNull. It
 * answers CanConvertFrom and CanConvertTo and is checked again inside ConvertFrom and ConvertTo.
 * Subclasses select E and may override GetDefaultReference, which supplies CreateInstance.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.ComponentModel;
using System.Globalization;
using Common.TypeConverters;
using Common.Types;

namespace Common.TypeConverters.Generics
{
    public abstract class GenericInt64TypeConverter<E> : TypeConverter
        where E : new()
    {
        public override object ConvertFrom(ITypeDescriptorContext context, CultureInfo culture, object value)
        {
            E returnValue = GetDefaultReference();

            // null and DBNull both yield null before the supported-type check.
            if (value == null || value == DBNull.Value)
            {
                return null;
            }

            if (IsSupportedType(value.GetType()) == false)
            {
                throw new NotSupportedException(String.Format("Cannot convert from type of {0} to type of {1}.", value.GetType().FullName, typeof(E).FullName));
            }

            // Enum.ToObject takes Int64 or UInt64 and does no defined-member check, so 42 becomes
            // (E)42 even when no member is 42. A non-enum E makes it throw ArgumentException.
            if (value is Int64 || value is UInt64)
                returnValue = (E)Enum.ToObject(typeof(E), value);
            // A value already of type E is returned unchanged.
            if (value is E)
                returnValue = (E)value;

            return returnValue;
        }

        public override object ConvertTo(ITypeDescriptorContext context, CultureInfo culture, object value, Type destinationType)
        {
            object returnValue = null;

            // null or DBNull input returns null for every destination. Any other value must be an
            // E, with a destination of E, Int64, UInt64 or DBNull.
            if (value == null || value == DBNull.Value)
            {
                return null;
            }

            if ((value is E) == false)
            {
                throw new InvalidCastException(String.Format("Requested value is not of type {0}", typeof(E).FullName));
            }

            if (IsSupportedType(destinationType) == false)
            {
                throw new NotSupportedException(String.Format("Cannot convert from type of {0} to type of {1}.", typeof(E).FullName, destinationType.FullName));
            }

            // Convert.ToInt64 and Convert.ToUInt64 call the enum's IConvertible methods. ToUInt64
            // throws OverflowException on a negative value, for example an E of -1.
            if (destinationType == typeof(Int64))
                returnValue = Convert.ToInt64(value);
            if (destinationType == typeof(UInt64))
                returnValue = Convert.ToUInt64(value);
            // An E destination returns the value itself, and a DBNull destination returns
            // DBNull.Value, ignoring the value.
            if (destinationType == typeof(E))
                returnValue = value;
            if (destinationType == typeof(DBNull))
                returnValue = DBNull.Value;

            return returnValue;
        }

        private bool IsSupportedType(Type type)
        {
            if (type == typeof(E))
                return true;
            if (type == typeof(Int64))
                return true;
            if (type == typeof(UInt64))
                return true;
            if (type == typeof(DBNull))
                return true;

            return false;
        }

        public override bool CanConvertFrom(ITypeDescriptorContext context, Type sourceType)
        {
            return IsSupportedType(sourceType);
        }

        public override bool CanConvertTo(ITypeDescriptorContext context, Type destinationType)
        {
            return IsSupportedType(destinationType);
        }

        /// <summary>
        /// Goes through GetDefaultReference, so overriding that method changes this result too.
        /// </summary>
        public override object CreateInstance(ITypeDescriptorContext context, System.Collections.IDictionary propertyValues)
        {
            return GetDefaultReference();
        }

        /// <summary>
        /// new E() produces the enum's zero value.
        /// </summary>
        protected virtual E GetDefaultReference()
        {
            return new E();
        }
    }
}
