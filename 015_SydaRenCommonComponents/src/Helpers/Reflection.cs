/*
 * Builds objects of T from text by reflection. It handles three forms: fixed-width lines cut by
 * FieldAttribute lengths, delimited lines split with an optional qualifier, and name=value pairs.
 * Properties carrying a FieldAttribute are collected and sorted by Order, either inside each call
 * or once through GetSortedProperties, whose array callers can pass back in. Each text piece is
 * converted to its property's type by ConvertDataType. The array overloads call the single-line
 * versions line by line and let the first failure propagate. SetPropertyValue is a separate setter
 * that reports failure by returning false instead of throwing.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using SydaRen.CommonComponents.Attributes;

namespace SydaRen.CommonComponents.Helpers
{
    public class Reflection
    {
        /// <summary>
        /// The attribute lookup and sort are redone for every line, because each line goes through
        /// the single-string overload.
        /// </summary>
        public static T[] StringToClass<T>(string[] input)
        {
            List<T> rValue = new List<T>();

            foreach (string item in input)
            {
                rValue.Add(StringToClass<T>(item));
            }

            return rValue.ToArray();
        }

        /// <summary>
        /// Fixed-width parse. If any field fails, for example when the input is shorter than the
        /// summed lengths, the exception is thrown to the caller.
        /// </summary>
        public static T StringToClass<T>(string input)
        {
            T rValue = Activator.CreateInstance<T>();

            try
            {
                // GetProperties does not guarantee any order, hence the explicit sort by Order
                // below.
                PropertyInfo[] properties = typeof(T).GetProperties();

                List<ExtendedPropertyInfo> sortedProperties = new List<ExtendedPropertyInfo>();

                SydaRen.CommonComponents.Attributes.FieldAttribute attr = null;
                foreach (PropertyInfo property in properties)
                {
                    attr = GetPropertyAttribute(property);
                    if (attr != null)
                    {
                        sortedProperties.Add(new ExtendedPropertyInfo() { PropertyInfo = property, FieldInfo = attr });
                    }
                }

                // OrderBy is a stable sort, so two properties with the same Order keep the order
                // GetProperties gave them.
                sortedProperties = sortedProperties.OrderBy(c => c.FieldInfo.Order).ToList();

                int tmpPos = 0;
                object tmpValue = "";

                foreach (ExtendedPropertyInfo item in sortedProperties)
                {
                    // Example: with lengths 3 and 2, the input "ABC12" yields "ABC" and then "12"
                    // as tmpPos moves 0, 3, 5. Characters beyond the summed width are ignored.
                    tmpValue = ConvertDataType(item.PropertyInfo, input.Substring(tmpPos, item.FieldInfo.Length));
                    item.PropertyInfo.SetValue(rValue, tmpValue, null);
                    tmpPos += item.FieldInfo.Length;
                }
            }
            catch (Exception ex)
            {
                throw;
            }

            return rValue;
        }

        /// <summary>
        /// Cuts the line the same way, but uses the caller's list exactly in the order given,
        /// without re-sorting; a null list throws.
        /// </summary>
        public static T StringToClass<T>(string input, ExtendedPropertyInfo[] sortedProperties)
        {
            T rValue = Activator.CreateInstance<T>();

            try
            {
                int tmpPos = 0;
                object tmpValue = "";

                foreach (ExtendedPropertyInfo item in sortedProperties)
                {
                    tmpValue = ConvertDataType(item.PropertyInfo, input.Substring(tmpPos, item.FieldInfo.Length));
                    item.PropertyInfo.SetValue(rValue, tmpValue, null);
                    tmpPos += item.FieldInfo.Length;
                }
            }
            catch (Exception ex)
            {
                throw;
            }

            return rValue;
        }

        /// <summary>
        /// Parses each line separately. The returned array has one element per input line, and a
        /// line that fails to parse throws.
        /// </summary>
        public static T[] DelimitedStringToObject<T>(string[] input, Char deleimiter, Char qualifier = new Char(), ExtendedPropertyInfo[] sortedProperties = null)
        {
            List<T> rValue = new List<T>();

            foreach (string item in input)
            {
                // A null sortedProperties is passed through unchanged, so the property list is
                // rebuilt for every line.
                rValue.Add(DelimitedStringToObject<T>(item, deleimiter, qualifier, sortedProperties));
            }

            return rValue.ToArray();
        }

        /// <summary>
        /// This method can be used to convert a delemited string to an object
        /// </summary>
        public static T DelimitedStringToObject<T>(string input, Char deleimiter, Char qualifier = new Char(), ExtendedPropertyInfo[] sortedProperties = null)
        {
            T rValue = Activator.CreateInstance<T>();

            try
            {
                if (sortedProperties == null)
                {
                    sortedProperties = GetSortedProperties<T>();
                }

                object tmpValue = "";

                // Delimiters inside qualified values do not split them, and empty fields are
                // dropped.
                string[] propertValues = SplitDelimited(input, deleimiter, qualifier);

                int count = 0;
                foreach (ExtendedPropertyInfo item in sortedProperties)
                {
                    // Values are matched by position to properties in Order, not by the
                    // attribute's Order number. If there are fewer values than properties, an
                    // index exception is thrown to the caller. The default char (zero) means no
                    // qualifier; otherwise values are stripped of it before conversion.
                    tmpValue = ConvertDataType(item.PropertyInfo, qualifier != new Char() ? propertValues[count].Trim(qualifier) : propertValues[count]);
                    item.PropertyInfo.SetValue(rValue, tmpValue, null);
                    count++;
                }
            }
            catch (Exception ex)
            {
                throw;
            }

            return rValue;
        }

        /// <summary>
        /// Scans the input once, toggling quoted at each qualifier character, and keeps delimiters
        /// that appear while quoted as text. Qualifier characters stay inside the field. Example:
        /// "a,,b" gives two fields, a and b, so in DelimitedStringToObject the value b lands on the
        /// second property, not the third.
        /// </summary>
        internal static string[] SplitDelimited(string input, Char deleimiter, Char qualifier)
        {
            List<string> fields = new List<string>();
            System.Text.StringBuilder current = new System.Text.StringBuilder();
            bool quoted = false;
            foreach (Char c in input)
            {
                if (qualifier != new Char() && c == qualifier) quoted = !quoted;
                if (c == deleimiter && !quoted)
                {
                    if (current.Length > 0) fields.Add(current.ToString());
                    // Setting Length to 0 clears the builder for the next field.
                    current.Length = 0;
                }
                else current.Append(c);
            }
            if (current.Length > 0) fields.Add(current.ToString());
            return fields.ToArray();
        }

        /// <summary>
        /// Produces one object per line; a line shorter than the total width throws from Substring
        /// and aborts the batch.
        /// </summary>
        public static T[] FixedWidthStringToObject<T>(string[] input, ExtendedPropertyInfo[] sortedProperties = null)
        {
            List<T> rValue = new List<T>();

            foreach (string item in input)
            {
                rValue.Add(FixedWidthStringToObject<T>(item, sortedProperties));
            }

            return rValue.ToArray();
        }

        /// <summary>
        /// Uses the same fixed-width cut as StringToClass, but accepts a precomputed list and
        /// builds one through GetSortedProperties only when none is given.
        /// </summary>
        public static T FixedWidthStringToObject<T>(string input, ExtendedPropertyInfo[] sortedProperties = null)
        {
            T rValue = Activator.CreateInstance<T>();

            try
            {
                if (sortedProperties == null)
                {
                    sortedProperties = GetSortedProperties<T>();
                }

                int tmpPos = 0;
                object tmpValue = "";

                foreach (ExtendedPropertyInfo item in sortedProperties)
                {
                    // A Length of 0, the FieldAttribute default, yields an empty string.
                    // ConvertDataType turns that into null for nullable types, leaves it as "" for
                    // strings, and throws for non-nullable numbers.
                    tmpValue = ConvertDataType(item.PropertyInfo, input.Substring(tmpPos, item.FieldInfo.Length));
                    item.PropertyInfo.SetValue(rValue, tmpValue, null);
                    tmpPos += item.FieldInfo.Length;
                }
            }
            catch (Exception ex)
            {
                throw;
            }

            return rValue;
        }

        /// <summary>
        /// Example: "Id=5;Name=abc" with ';' as the delimiter sets Id to 5 and Name to abc. Names
        /// match properties case-insensitively, and unknown names or parts without '=' are skipped.
        /// The split on '=' stops at two parts, so a value may itself contain '='.
        /// </summary>
        public static T NamedParamStringToClass<T>(string input, Char deleimiter)
        {
            T rValue = Activator.CreateInstance<T>();
            try
            {
                // Only names are lowercased for matching; values keep their case.
                string[] parameters = input.Split(new char[] { deleimiter }, StringSplitOptions.RemoveEmptyEntries);

                PropertyInfo[] properties = typeof(T).GetProperties();

                object tmpValue = "";

                foreach (string parameter in parameters)
                {
                    string[] pair = parameter.Split(new char[] { '=' }, 2);
                    PropertyInfo tmpProp = properties.FirstOrDefault(c => c.Name.ToLower() == pair[0].Trim().ToLower());

                    if (tmpProp != null && pair.Length > 1)
                    {
                        tmpValue = ConvertDataType(tmpProp, pair[1].Trim());
                        tmpProp.SetValue(rValue, tmpValue, null);
                    }
                }
            }
            catch (Exception ex)
            {
                throw;
            }

            return rValue;
        }

        /// <summary>
        /// Picks the conversion from the last segment of the type name. For example, "System.Int32"
        /// becomes "int32". Nullable types use their underlying type, a blank nullable value gives
        /// null, and unlisted types go through Convert.ChangeType.
        /// </summary>
        private static object ConvertDataType(PropertyInfo property, string value)
        {
            Type type = Nullable.GetUnderlyingType(property.PropertyType) ?? property.PropertyType;
            // Only nullable properties get null for a blank value; a blank value for a
            // non-nullable numeric property throws from its Convert call.
            if (type != property.PropertyType && string.IsNullOrWhiteSpace(value)) return null;
            switch (type.ToString().Split(new char[] { '.' }, StringSplitOptions.RemoveEmptyEntries).LastOrDefault().ToLower())
            {
                case "byte":
                    return Convert.ToByte(value);
                case "int16":
                    return Convert.ToInt16(value);
                case "int32":
                    return Convert.ToInt32(value);
                case "int64":
                    return Convert.ToInt64(value);
                case "uint16":
                    return Convert.ToUInt16(value);
                case "uint32":
                    return Convert.ToUInt32(value);
                case "uint64":
                    return Convert.ToUInt64(value);
                case "single":
                    return Convert.ToSingle(value);
                case "double":
                    return Convert.ToDouble(value);
                case "decimal":
                    return Convert.ToDecimal(value);
                case "boolean":
                    return Convert.ToBoolean(value);
                default:
                    // A string target gets the value unchanged, and a target type that a string
                    // cannot be converted to throws InvalidCastException. The numeric and Boolean
                    // Convert calls above parse with the current culture.
                    return Convert.ChangeType(value, type);
            }
        }

        /// <summary>
        /// Returns the first custom attribute that is a FieldAttribute, or null when there is
        /// none.
        /// </summary>
        public static SydaRen.CommonComponents.Attributes.FieldAttribute GetPropertyAttribute(PropertyInfo pInfo)
        {
            SydaRen.CommonComponents.Attributes.FieldAttribute rValue = null;

            object[] attributes = pInfo.GetCustomAttributes(true);

            if (attributes != null && attributes.Length > 0) rValue = attributes.OfType<SydaRen.CommonComponents.Attributes.FieldAttribute>().FirstOrDefault();

            return rValue;
        }


        /// <summary>
        /// Converts and assigns only for string, bool, byte, short, int, long, float, decimal and
        /// double. A property of any other type, including nullable ones, is left unchanged and the
        /// method still returns true. It returns false when a conversion or assignment throws, for
        /// example Convert.ToInt32 on "abc".
        /// </summary>
        public static bool SetPropertyValue<T>(T instance, PropertyInfo property, object value)
        {
            try
            {
                if (property.PropertyType == typeof(string))
                    property.SetValue(instance, value, null);
                else if (property.PropertyType == typeof(bool))
                {
                    property.SetValue(instance, Convert.ToBoolean(value), null);
                }
                else if (property.PropertyType == typeof(byte))
                {
                    property.SetValue(instance, Convert.ToByte(value), null);
                }

                else if (property.PropertyType == typeof(short))
                {
                    property.SetValue(instance, Convert.ToInt16(value), null);
                }
                else if (property.PropertyType == typeof(int))
                {
                    property.SetValue(instance, Convert.ToInt32(value), null);
                }
                else if (property.PropertyType == typeof(long))
                {
                    property.SetValue(instance, Convert.ToInt64(value), null);
                }
                else if (property.PropertyType == typeof(float))
                {
                    property.SetValue(instance, Convert.ToSingle(value), null);
                }
                else if (property.PropertyType == typeof(decimal))
                {
                    property.SetValue(instance, Convert.ToDecimal(value), null);
                }
                else if (property.PropertyType == typeof(double))
                {
                    property.SetValue(instance, Convert.ToDouble(value), null);
                }
            }
            catch
            {
                return false;
            }

            return true;
        }

        /// <summary>
        /// Returns the same selection and sort used inside StringToClass as an array, so callers
        /// can compute it once and pass it to the parsers. Properties without a FieldAttribute are
        /// left out, and an Order of 2 sorts before 5 regardless of declaration order.
        /// </summary>
        public static ExtendedPropertyInfo[] GetSortedProperties<T>()
        {
            PropertyInfo[] properties = typeof(T).GetProperties();

            List<ExtendedPropertyInfo> sortedProperties = new List<ExtendedPropertyInfo>();

            foreach (PropertyInfo property in properties)
            {
                SydaRen.CommonComponents.Attributes.FieldAttribute attr = GetPropertyAttribute(property);
                if (attr != null)
                {
                    sortedProperties.Add(new ExtendedPropertyInfo() { PropertyInfo = property, FieldInfo = attr });
                }
            }

            return sortedProperties.OrderBy(c => c.FieldInfo.Order).ToArray();
        }
    }

    /// <summary>
    /// Pairs a property with its FieldAttribute. The parsers read Length for fixed widths and use
    /// the array's position as the field position.
    /// </summary>
    public class ExtendedPropertyInfo
    {
        public SydaRen.CommonComponents.Attributes.FieldAttribute FieldInfo { get; set; }
        public PropertyInfo PropertyInfo { get; set; }
    }
}
