/*
 * Reads a text file line by line and turns the lines into typed objects or string arrays. The
 * generic Import maps the delimiter and qualifier enums to characters and hands the lines to
 * Reflection's delimited or fixed-width parser along with the given property list. The non-generic
 * Import splits each delimited line into a plain string array. Both end the read at the first
 * empty line, and both rethrow any error as a plain Exception with the message "File Access
 * Exception".
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.IO;
using SydaRen.CommonComponents.Helpers;

namespace SydaRen.CommonComponents.FileAccess
{
    public class TextManager
    {
        /// <summary>
        /// extendedProperties may be null, in which case the Reflection parsers fall back to T's
        /// FieldAttribute properties sorted by Order. Each kept line yields one T, so a single line
        /// that fails to parse aborts the whole import.
        /// </summary>
        public static T[] Import<T>(string filePath, ExtendedPropertyInfo[] extendedProperties, FileFormat format = FileFormat.Delemited,
            DelimiterCharachter delimiter = DelimiterCharachter.Comma, TextQualifierCharachter qualifier = TextQualifierCharachter.None)
        {
            List<T> rValue = new List<T>();

            try
            {
                List<string> fileContent = new List<string>();


                string tmpReadingline = "";
                using (TextReader reader = File.OpenText(filePath))
                {
                    // Reading stops at the first empty or null line, so the data after a blank
                    // line is ignored. The terminating empty or null entry is not added.
                    do
                    {
                        tmpReadingline = reader.ReadLine();
                        if (string.IsNullOrEmpty(tmpReadingline) == false)
                            fileContent.Add(tmpReadingline);
                    }
                    while (string.IsNullOrEmpty(tmpReadingline) == false);
                }


                // A format value other than Delemited or FixedWidth produces an empty array.
                if (format == FileFormat.Delemited)
                {
                    Char tmpDelimiter;
                    switch (delimiter)
                    {
                        case DelimiterCharachter.Comma:
                            tmpDelimiter = ',';
                            break;
                        case DelimiterCharachter.SemiColon:
                            tmpDelimiter = ';';
                            break;
                        case DelimiterCharachter.Space:
                            tmpDelimiter = ' ';
                            break;
                        case DelimiterCharachter.Tab:
                            tmpDelimiter = '\t';
                            break;
                        default:
                            tmpDelimiter = new Char();
                            break;
                    }

                    Char tmpQualifier;
                    // TextQualifierCharachter.None falls to the default branch and yields the zero
                    // char, which the Reflection parsers treat as no qualifier.
                    switch (qualifier)
                    {
                        case TextQualifierCharachter.DoubleQoute:
                            tmpQualifier = '"';
                            break;
                        case TextQualifierCharachter.SingleQoute:
                            tmpQualifier = '\'';
                            break;
                        default:
                            tmpQualifier = new Char();
                            break;
                    }

                    rValue.AddRange(Reflection.DelimitedStringToObject<T>(fileContent.ToArray(), tmpDelimiter, tmpQualifier, extendedProperties));
                }
                else if (format == FileFormat.FixedWidth)
                {
                    rValue.AddRange(Reflection.FixedWidthStringToObject<T>(fileContent.ToArray(), extendedProperties));
                }
            }
            catch (Exception ex)
            {
                throw new Exception("File Access Exception");
            }

            return rValue.ToArray();
        }

        /// <summary>
        /// Only the Delemited format produces rows here; any other format returns an empty array.
        /// </summary>
        public static string[][] Import(string filePath, FileFormat format = FileFormat.Delemited,
            DelimiterCharachter delimiter = DelimiterCharachter.Comma, TextQualifierCharachter qualifier = TextQualifierCharachter.None)
        {
            List<string[]> rValue = new List<string[]>();

            try
            {
                List<string> fileContent = new List<string>();


                string tmpReadingline = "";
                using (TextReader reader = File.OpenText(filePath))
                {
                    // Unlike the generic overload, this loop adds the terminating empty or null
                    // line to the list; the IsNullOrEmpty check in the loop below skips it.
                    do
                    {
                        tmpReadingline = reader.ReadLine();
                        fileContent.Add(tmpReadingline);
                    }
                    while (string.IsNullOrEmpty(tmpReadingline) == false);
                }


                if (format == FileFormat.Delemited)
                {
                    Char tmpDelimiter;
                    switch (delimiter)
                    {
                        case DelimiterCharachter.Comma:
                            tmpDelimiter = ',';
                            break;
                        case DelimiterCharachter.SemiColon:
                            tmpDelimiter = ';';
                            break;
                        case DelimiterCharachter.Space:
                            tmpDelimiter = ' ';
                            break;
                        case DelimiterCharachter.Tab:
                            tmpDelimiter = '\t';
                            break;
                        default:
                            tmpDelimiter = new Char();
                            break;
                    }

                    Char tmpQualifier;
                    switch (qualifier)
                    {
                        case TextQualifierCharachter.DoubleQoute:
                            tmpQualifier = '"';
                            break;
                        case TextQualifierCharachter.SingleQoute:
                            tmpQualifier = '\'';
                            break;
                        default:
                            tmpQualifier = new Char();
                            break;
                    }

                    foreach (string item in fileContent)
                    {
                        if (!string.IsNullOrEmpty(item))
                        {
                            // Qualifier characters are kept in these values, so "a,b" stays quoted
                            // here, whereas the generic path trims the qualifiers off.
                            rValue.Add(DelimitedStringToArray(item, tmpDelimiter, tmpQualifier));
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                throw new Exception("File Access Exception");
            }

            return rValue.ToArray();
        }

        /// <summary>
        /// Delimiters inside qualified values do not split them, and empty fields are dropped.
        /// </summary>
        public static string[] DelimitedStringToArray(string input, Char deleimiter, Char qualifier = new Char())
        {
            // Any exception from the split, such as one caused by a null input, becomes a plain
            // Exception with the message "Invalid Format".
            string[] rValue = null;

            try
            {
                rValue = Reflection.SplitDelimited(input, deleimiter, qualifier);
            }
            catch (Exception ex)
            {
                throw new Exception("Invalid Format");
            }

            return rValue;
        }

        /// <summary>
        /// FixedWidth is handled only by the generic Import.
        /// </summary>
        public enum FileFormat
        {
            Delemited = 0,
            FixedWidth = 1
        }

        public enum DelimiterCharachter
        {
            Comma = 0,
            SemiColon = 1,
            Space = 2,
            Tab = 3
        }

        public enum TextQualifierCharachter
        {
            None = 0,
            SingleQoute = 1,
            DoubleQoute = 2
        }
    }
}
