/*
 * Converts variable values between typed objects and display text in both directions, choosing the
 * conversion by runtime type when formatting and by the IODD datatype when parsing. Numbers are
 * scaled as raw × Gradient + Offset for the decimal formats and unscaled back when parsing, while
 * binary and hex show and read the raw value. Integers and booleans travel as long or ulong,
 * floats as float, octet strings as byte arrays, and times as DateTime or TimeSpan. Parsing errors
 * show up as FormatException or OverflowException, and unsupported datatypes as
 * IoLinkEditorException.
 */
using System;
using System.Globalization;
using System.Text;
using PELTELOR.ElreVia.DeviceEditorIOLink.IODD_generic;
using PELTELOR.ElreVia.DeviceEditorIOLink.Resources;

namespace PELTELOR.ElreVia.DeviceEditorIOLink.Editor
{
    /// <summary>
    /// Converts the value of a VariableInstance from an object to a string and vice versa
    /// </summary>
    internal static class ValueConverter
    {
        /// <summary>
        /// Bin and Hex show the raw value; DecX, Default and Dec show the scaled one. Example: raw
        /// 150 with gradient 0.1 and offset -20 shows -5.
        /// </summary>
        private static string getStringFromLong(long value, UIVariableRefT variableRef)
        {
            String text = "";

            decimal decVal = (decimal)value * variableRef.Gradient + variableRef.Offset;

            switch (variableRef.DisplayFormat)
            {
                case TDisplayFormat.Bin:
                    // Convert.ToString in base 2 writes negative values as 64-bit two's
                    // complement, so -1 becomes 64 ones plus "b".
                    text += Convert.ToString(value, 2) + "b";
                    break;

                case TDisplayFormat.Hex:
                    text += Convert.ToString(value, 16).ToUpper() + "h";
                    break;

                case TDisplayFormat.DecX:
                    // The format gets one zero per required decimal. Example: DigitsAfterComma 2
                    // gives "#0.00", so 3.14159 shows as "3.14".
                    String format = "#0.".PadRight(3 + variableRef.DigitsAfterComma, '0');
                    text = decVal.ToString(format, CultureInfo.InvariantCulture);
                    break;

                case TDisplayFormat.Default:
                case TDisplayFormat.Dec:
                    // G8 keeps at most 8 significant digits, switching to exponent form for
                    // larger values; a dot separator, the form the parsers read.
                    text = decVal.ToString("G8", CultureInfo.InvariantCulture);
                    break;
            }
            return text;
        }

        /// <summary>
        /// Unsigned variant: binary comes from ulongToBinaryString and hex is uppercase without
        /// padding. Example: 255 gives "FFh".
        /// </summary>
        private static string getStringFromULong(UInt64 value, UIVariableRefT variableRef)
        {
            String text = "";
            decimal decVal = (decimal)value * variableRef.Gradient + variableRef.Offset;

            switch (variableRef.DisplayFormat)
            {
                case TDisplayFormat.Bin:
                    text = ulongToBinaryString(value) + "b";
                    break;

                case TDisplayFormat.Hex:
                    text = value.ToString("X") + "h";
                    break;

                case TDisplayFormat.DecX:
                    String format = "#0.".PadRight(3 + variableRef.DigitsAfterComma, '0');
                    text = decVal.ToString(format, CultureInfo.InvariantCulture);
                    break;

                case TDisplayFormat.Default:
                case TDisplayFormat.Dec:
                    text = decVal.ToString("G8", CultureInfo.InvariantCulture);
                    break;
            }
            return text;
        }

        /// <summary>
        /// Scaling is done in double. Only DecX, Default and Dec produce text; any other display
        /// format returns an empty string.
        /// </summary>
        private static string getStringFromFloat(float value, UIVariableRefT variableRef)
        {
            string text = "";
            double doubleVal = value * (double)variableRef.Gradient + (double)variableRef.Offset;

            switch (variableRef.DisplayFormat)
            {
                case TDisplayFormat.DecX:
                    String format = "#0.".PadRight(3 + variableRef.DigitsAfterComma, '0');
                    text = doubleVal.ToString(format, CultureInfo.InvariantCulture);
                    break;

                case TDisplayFormat.Default:
                case TDisplayFormat.Dec:
                    text = doubleVal.ToString("G8", CultureInfo.InvariantCulture);
                    break;
            }
            return text;
        }

        /// <summary>
        /// Example: bytes 0x01, 0xAB give "0x01,0xAB". An empty array gives an empty string.
        /// getByteArrayFromString reads this form back.
        /// </summary>
        private static string getStringFromByteArray(Byte[] value)
        {
            StringBuilder text = new StringBuilder();
            foreach (Byte b in value)
            {
                if (text.Length > 0)
                {
                    text.Append(",");
                }
                text.Append("0x");
                text.Append(String.Format("{0:X2}", b));
            }
            return text.ToString();
        }

        private static string getStringFromDateTime(DateTime value)
        {
            // Uses the current culture, matching DateTime.Parse in getDateTimeFromString.
            return value.ToString();
        }

        private static string getStringFromTimeSpan(TimeSpan value)
        {
            // Seconds in the form getTimeSpanFromString reads, e.g. "-PT1.5S".
            return (value < TimeSpan.Zero ? "-" : "") + "PT" + ((decimal)value.Duration().Ticks / TimeSpan.TicksPerSecond).ToString(CultureInfo.InvariantCulture) + "S";
        }

        /// <summary>
        /// Null gives an empty string. Each boxed type is matched exactly, so an int or double does
        /// not match any branch.
        /// </summary>
        public static string getStringFromObject(object value, UIVariableRefT variableRef, IODDTools ioddTools)
        {
            if (value == null)
            {
                return "";
            }

            if (value is long)
            {
                return getStringFromLong((long)value, variableRef);
            }

            if (value is ulong)
            {
                return getStringFromULong((ulong)value, variableRef);
            }

            if (value is float)
            {
                return getStringFromFloat((float)value, variableRef);
            }

            if (value is string)
            {
                return (string)value;
            }

            if (value is byte[])
            {
                return getStringFromByteArray((byte[])value);
            }

            if (value is DateTime)
            {
                //IO-Link V1.1: Time: (valueBitLength="48")
                return getStringFromDateTime((DateTime)value);
            }

            if (value is TimeSpan)
            {
                //IO-Link V1.1: TimeSpan 
                return getStringFromTimeSpan((TimeSpan)value);
            }

            // Any other runtime type throws instead of falling back to ToString.
            throw new IoLinkEditorException("ValueConverter: Unexpected datatype" + value.GetType().ToString());
        }

        /// <summary>
        /// Parses text for unsigned and boolean variables. An empty or null string gives 0.
        /// </summary>
        private static UInt64 getULongFromString(string value, UIVariableRefT variableRef)
        {
            UInt64 result = 0;
            if (string.IsNullOrEmpty(value))
            {
                return 0;
            }

            //Remove chars which are sometimes appended; b is a digit in hex text
            if (variableRef.DisplayFormat != TDisplayFormat.Hex)
                value = value.Replace("b", "");
            // Drops the suffixes the formatters append. Example: "1010b" becomes "1010" and "FFh"
            // becomes "FF".
            value = value.Replace("h", "");
            // Lets boolean text reach the number parsers as "1" or "0".
            value = value.Replace("true", "1");
            value = value.Replace("false", "0");

            // The scaled path undoes raw × Gradient + Offset. Example: gradient 0.5, offset 10 and
            // text "12.5" give (12.5 − 10) / 0.5 = 5. It parses with the default Number style and
            // the invariant culture.
            if (variableRef.IsScaled)
            {
                // gradient
                decimal decVal = ((Decimal.Parse(value, CultureInfo.InvariantCulture) - variableRef.Offset) / variableRef.Gradient);
                if (decVal < Decimal.Zero)
                    throw new OverflowException();
                if (decVal > UInt64.MaxValue)
                    throw new OverflowException();
                // The range checks come before the cast so that out-of-range text throws
                // OverflowException. Rounding is to even, so 2.5 becomes 2 and 3.5 becomes 4.
                result = (UInt64)Math.Round(decVal, MidpointRounding.ToEven);
            }
            else // no gradient
            {
                switch (variableRef.DisplayFormat)
                {
                    case TDisplayFormat.Bin:
                        result = binaryStringToUlong(value);
                        break;
                    case TDisplayFormat.Hex:
                        // Invalid hex or decimal text throws FormatException.
                        result = UInt64.Parse(value, NumberStyles.HexNumber, null);
                        break;
                    default:
                        // NumberStyles.Any also accepts signs, exponents and group separators. The
                        // cast truncates toward zero, so "3.7" becomes 3, and a negative whole
                        // number throws OverflowException.
                        decimal decVal = Decimal.Parse(value, NumberStyles.Any, CultureInfo.InvariantCulture);
                        result = (UInt64)decVal;
                        break;
                }
            }
            return result;
        }

        /// <summary>
        /// Signed counterpart of getULongFromString, without the true/false replacement.
        /// </summary>
        private static long getLongFromString(string value, UIVariableRefT variableRef)
        {
            long result = 0;
            if (string.IsNullOrEmpty(value))
            {
                return 0;
            }

            //Remove chars which are sometimes appended; b is a digit in hex text
            if (variableRef.DisplayFormat != TDisplayFormat.Hex)
                value = value.Replace("b", "");
            value = value.Replace("h", "");

            if (variableRef.IsScaled)
            {
                // Parsed with a dot separator like the unsigned path; the exact limits are in range.
                decimal decVal = ((Decimal.Parse(value, CultureInfo.InvariantCulture) - variableRef.Offset) / variableRef.Gradient);
                if (decVal < Int64.MinValue)
                    throw new OverflowException();
                if (decVal > Int64.MaxValue)
                    throw new OverflowException();
                result = (Int64)Math.Round(decVal, MidpointRounding.ToEven);
            }
            else
            {
                switch (variableRef.DisplayFormat)
                {
                    case TDisplayFormat.Bin:
                        result = binaryStringToLong(value);
                        break;
                    case TDisplayFormat.Hex:
                        // HexNumber reads the text as two's complement, so "FFFFFFFFFFFFFFFF"
                        // gives -1.
                        result = Int64.Parse(value, NumberStyles.HexNumber, null);
                        break;
                    default:
                        decimal decVal = Decimal.Parse(value, NumberStyles.Any, CultureInfo.InvariantCulture);
                        // Truncation toward zero: "-3.7" becomes -3.
                        result = (Int64)decVal;
                        break;
                }
            }
            return result;
        }

        /// <summary>
        /// Unparsable text throws FormatException.
        /// </summary>
        private static float getFloatFromString(string value, UIVariableRefT variableRef)
        {
            // Undoes the scaling in double. Example: gradient 2, offset 1 and text "5" give 2.
            double input, output;

            // Dot is decimal seperator
            input = double.Parse(value, NumberStyles.Float, CultureInfo.InvariantCulture);
            // gradient
            output = (input - (double)variableRef.Offset) / (double)variableRef.Gradient;
            // Without these checks, a too-large value would cast to an infinite float.
            if (output > float.MaxValue)
            {
                throw new OverflowException();
            }
            if (output < float.MinValue)
            {
                throw new OverflowException();
            }
            return (float)output;
        }

        private static Byte[] getByteArrayFromString(string value)
        {
            // Both "0x" and "," act as separators. Example: "0x01,0xAB" splits into "01" and "AB".
            // A piece wider than one byte, such as "1FF", throws OverflowException.
            string[] strArray = value.Split(new string[] { "0x", "," }, StringSplitOptions.RemoveEmptyEntries);
            Byte[] valArray = new Byte[strArray.Length];
            int i = 0;
            foreach (string ele in strArray)
            {
                valArray[i] = Byte.Parse(ele, NumberStyles.HexNumber);
                i++;
            }
            return valArray;
        }

        private static DateTime getDateTimeFromString(string value)
        {
            // Uses the current culture, matching the formatting in getStringFromDateTime.
            return DateTime.Parse(value);
        }

        private static TimeSpan getTimeSpanFromString(string value)
        {
            // Example: "-PT1.5S" leaves the single piece "1.5". The sign is taken from the leading
            // "-", not from the split.
            string[] arr = value.Split(new string[] { "+", "-", "PT", "S" }, StringSplitOptions.RemoveEmptyEntries);

            System.Globalization.NumberFormatInfo numberFormat = new System.Globalization.NumberFormatInfo();
            numberFormat.NumberDecimalSeparator = ".";
            TimeSpan ts = TimeSpan.FromSeconds(Double.Parse(arr[0], numberFormat));

            if (value.StartsWith("-"))
            {
                ts = ts.Negate();
            }
            return ts;
        }

        /// <summary>
        /// Parses the inverse of getStringFromObject, dispatching on the IODD datatype. The
        /// returned box type depends on the datatype, and DrawCell's button matching relies on it
        /// comparing like with like in TestValue.
        /// </summary>
        public static object getObjectFromString(string value, UIVariableRefT variableRef, VariableInstance variableInst)
        {
            if (variableInst.Datatype is IntegerT)
            {
                return getLongFromString(value, variableRef);
            }
            if (variableInst.Datatype is UIntegerT)
            {
                return getULongFromString(value, variableRef);
            }
            if (variableInst.Datatype is Float32T)
            {
                return getFloatFromString(value, variableRef);
            }
            if (variableInst.Datatype is BooleanT)
            {
                ulong boolLong = getULongFromString(value, variableRef);
                // Any non-zero number counts as true. Example: "5" becomes 1.
                return boolLong > 0 ? (UInt64)1 : (UInt64)0;
            }
            if (variableInst.Datatype is OctetStringT)
            {
                return getByteArrayFromString(value);
            }
            if (variableInst.Datatype is StringT)
            {
                return value;
            }
            if (variableInst.Datatype is TimeT)
            {
                //IO-Link V1.1: Time: (valueBitLength="48")
                return getDateTimeFromString(value);
            }

            if (variableInst.Datatype is TimeSpanT)
            {
                //IO-Link V1.1: TimeSpan 
                return getTimeSpanFromString(value);
            }

            throw new IoLinkEditorException("ValueConverter: Unexpected datatype: " + variableInst.Datatype.GetType().ToString());
        }

        /// <summary>
        /// The do-while makes 0 give "0" and not an empty string. Example: 6 gives "110", with no
        /// leading zeros.
        /// </summary>
        private static string ulongToBinaryString(ulong value)
        {
            StringBuilder sb = new StringBuilder(64);
            do
            {
                sb.Insert(0, (value & 1));
                value >>= 1;
            } while (value != 0);
            return sb.ToString();
        }

        /// <summary>
        /// Left-padding to 64 digits and converting each 4-digit group to a hex digit. Example:
        /// "101" becomes fifteen zeros then "5", which is 5.
        /// </summary>
        private static ulong binaryStringToUlong(string binary)
        {
            if (binary.Length > 64)
            {
                throw new FormatException();
            }
            binary = binary.PadLeft(64, '0');
            string hexString = "";
            for (int i = 0; i < 64; i += 4)
            {
                string binNibble = binary.Substring(i, 4);
                hexString += binaryToHex(binNibble);
            }
            return UInt64.Parse(hexString, NumberStyles.HexNumber);
        }

        /// <summary>
        /// Same conversion, but parsed as signed, so 64 ones give -1.
        /// </summary>
        private static long binaryStringToLong(string binary)
        {
            if (binary.Length > 64)
            {
                throw new FormatException();
            }
            binary = binary.PadLeft(64, '0');
            string hexString = "";
            for (int i = 0; i < 64; i += 4)
            {
                string binNibble = binary.Substring(i, 4);
                hexString += binaryToHex(binNibble);
            }
            return long.Parse(hexString, NumberStyles.HexNumber);
        }

        /// <summary>
        /// Any group with a character other than 0 or 1 throws FormatException, which rejects such
        /// binary text.
        /// </summary>
        private static string binaryToHex(string binary)
        {
            switch (binary)
            {
                case "0000": return "0";
                case "0001": return "1";
                case "0010": return "2";
                case "0011": return "3";
                case "0100": return "4";
                case "0101": return "5";
                case "0110": return "6";
                case "0111": return "7";
                case "1000": return "8";
                case "1001": return "9";
                case "1010": return "A";
                case "1011": return "B";
                case "1100": return "C";
                case "1101": return "D";
                case "1110": return "E";
                case "1111": return "F";
                default: throw new FormatException();
            }
        }
    }
}
