/*
 * A list of doubles that a designer can edit and serialize through a nested TypeConverter. The
 * converter writes the list as text joined by the current culture's list separator, rounding each
 * value to two decimals. It parses that text back by splitting on the same separator. For code
 * generation it returns an InstanceDescriptor that rebuilds the list through the double[]
 * constructor. Because the separator and number format come from the current culture, text
 * round-trips reliably only within the same culture.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.ComponentModel.Design.Serialization;
using System.Text;
using System.Globalization;
using System.Reflection;

namespace Infragistics.Portable.Graphics.Media
{
    /// <summary>
    /// Property grids and the designer find the converter through this attribute. The editor is
    /// named by string and resolved in the design assembly.
    /// </summary>
    [TypeConverter(typeof(DoubleCollection.DoubleCollectionTypeConverter))]
    [Editor("Infragistics.Win.DataVisualization.DoubleCollectionEditor, " + AssemblyRef.Design, typeof(System.Drawing.Design.UITypeEditor))]
    [Serializable]
    public class DoubleCollection : List<double>
    {
        public DoubleCollection()
            : base()
        {
        }

        /// <summary>
        /// A null array gives an empty collection. The string parser depends on this when it
        /// returns null for empty text.
        /// </summary>
        public DoubleCollection(double[] values)
        {
            if (values != null)
            {
                base.AddRange(values);
            }
        }

        internal class DoubleCollectionTypeConverter : TypeConverter
        {
            /// <summary>
            /// Used only for the string form, so text output can lose digits while
            /// InstanceDescriptor output keeps the full values.
            /// </summary>
            private const int PRECISION = 2; // only used for string convertions, when precision is lost

            public override bool CanConvertTo(ITypeDescriptorContext context, Type destinationType)
            {
                // InstanceDescriptor is what designer code serialization asks for. String is what
                // a property grid shows.
                return destinationType == typeof(string) ||
                    destinationType == typeof(InstanceDescriptor) || base.CanConvertTo(context, destinationType);
            }

            public override object ConvertTo(ITypeDescriptorContext context, CultureInfo culture, object value, Type destinationType)
            {
                DoubleCollection doubleCollection = value as DoubleCollection;

                if (doubleCollection != null)
                {
                    // The descriptor points at the double[] constructor, and the values are passed
                    // as a copied array, so generated code rebuilds an equal list.
                    if (destinationType == typeof(InstanceDescriptor))
                    {
                        ConstructorInfo constructor = typeof(DoubleCollection).GetConstructor(new Type[] { typeof(double[]) });

                        if (constructor != null)
                        {
                            Object[] arguments = new Object[] { doubleCollection.ToArray() };

                            return new InstanceDescriptor(constructor, arguments);
                        }
                    }
                    else if (destinationType == typeof(string))
                    {
                        // An empty list becomes an empty string, which ConvertFrom turns back into
                        // an empty collection.
                        int count = doubleCollection.Count;
                        if (count == 0)
                        {
                            return string.Empty;
                        }
                        else
                        {
                            string separator = Separator;
                            // A space follows each separator. With "," as the list separator,
                            // {1.234, 5} becomes "1.23, 5".
                            separator = string.Format("{0} ", separator);

                            StringBuilder sb = new StringBuilder();
                            for (int i = 0, n = count - 1; i <= n; i++)
                            {
                                // Rounding happens only for display. Math.Round uses banker's
                                // rounding at the midpoint, and Append formats the value with the
                                // current culture.
                                double d = Math.Round(doubleCollection[i], PRECISION);
                                sb.Append(d);
                                if (i < n)
                                {
                                    sb.Append(separator);
                                }
                            }
                            return sb.ToString();
                        }
                    }
                }

                // Anything else, such as a value that is not a DoubleCollection, falls to the base
                // converter, which may throw NotSupportedException.
                return base.ConvertTo(context, culture, value, destinationType);
            }

            public override bool CanConvertFrom(ITypeDescriptorContext context, Type sourceType)
            {
                return sourceType == typeof(string) || base.CanConvertFrom(context, sourceType);
            }

            /// <summary>
            /// Only strings are handled here. Other sources go to the base converter.
            /// </summary>
            public override object ConvertFrom(ITypeDescriptorContext context, CultureInfo culture, object value)
            {
                string s = value as string;
                if (s != null)
                {
                    // Empty text makes Parse return null, and the constructor turns that into an
                    // empty collection.
                    return new DoubleCollection(Parse(s));
                }

                return base.ConvertFrom(context, culture, value);
            }

            private static double[] Parse(string s) 
            {
                // Null or empty text yields null rather than an empty array.
                if (string.IsNullOrEmpty(s))
                {
                    return null;
                }
                string separator = Separator;
                // Split breaks on every character of the separator. Leading spaces left by
                // ConvertTo's ", " are accepted by double.TryParse's default number style.
                String[] doubleCollectionParts = s.Split(separator.ToCharArray());

                if (doubleCollectionParts != null && doubleCollectionParts.Length > 0)
                {
                    List<double> list = new List<double>(doubleCollectionParts.Length);

                    // A part that fails to parse, such as an empty part from "1,,2", is dropped
                    // silently. The result can therefore be shorter than the number of parts.
                    foreach (string part in doubleCollectionParts)
                    {
                        double value = 0;
                        int intValue = 0;
                        if (double.TryParse(part, out value))
                        {
                            list.Add(value);
                        }
                        else
                        {
                            if (int.TryParse(part, out intValue))
                            {
                                list.Add(intValue);
                            }
                        }
                    }

                    return list.ToArray();
                }

                return null;
            }

            /// <summary>
            /// The separator is read again on every use, so a culture change between writing and
            /// reading alters how the text splits.
            /// </summary>
            private static string Separator
            {
                get
                {
                    return CultureInfo.CurrentCulture.TextInfo.ListSeparator;
                }
            }
        }
    }
}
