using System;
using System.Text;
using PELTELOR.ElreVia.DeviceEditorIOLink.IODD_generic;

namespace PELTELOR.ElreVia.DeviceEditorIOLink.Editor
{
	/// <summary>
	/// Converts the value of a VariableInstance between the edited object and its IO-Link raw
	/// bytes (big-endian). The objects are those ValueConverter works with: long (IntegerT),
	/// ulong (UIntegerT, BooleanT as 0 or 1), float, string, byte[] (OctetStringT, arrays and
	/// records), DateTime (TimeT) and TimeSpan (TimeSpanT).
	/// </summary>
	internal static class ValueEncoder
	{
		// TimeT counts seconds from 1900-01-01; values below 0x9DFF4400 (1984-01-01) count from
		// the end of that 32-bit era, 2036-02-07 06:28:16.
		private static readonly DateTime era0 = new DateTime(1900, 1, 1);
		private static readonly DateTime era1 = era0.AddSeconds(4294967296.0);
		private const decimal fractionsPerTick = 4294967296m / TimeSpan.TicksPerSecond;

		/// <summary>
		/// Reads the configured value, or the online value while GetOnlineValue is set.
		/// </summary>
		public static object decodeObject(VariableInstance variable)
		{
			byte[] raw = variable.GetRawValue();
			DatatypeT datatype = variable.Datatype;

			if (datatype is IntegerT)
			{
				ulong value = toULong(raw, variable.BitLength);
				// sign extension from the top bit of the bit length
				if (variable.BitLength < 64 && (value >> (variable.BitLength - 1) & 1) != 0)
					value |= ulong.MaxValue << variable.BitLength;
				return (long)value;
			}
			if (datatype is UIntegerT)
				return toULong(raw, variable.BitLength);
			if (datatype is BooleanT)
				return Array.Exists(raw, b => b != 0) ? (ulong)1 : (ulong)0;
			if (datatype is Float32T)
				return BitConverter.ToSingle(swapIfLittleEndian(raw), 0);
			if (datatype is StringT)
				return getEncoding((StringT)datatype).GetString(raw).TrimEnd('\0');
			if (datatype is TimeT)
			{
				ulong time = toULong(raw, 64);
				uint seconds = (uint)(time >> 32);
				ulong fraction = time & 0xFFFFFFFF;
				DateTime era = seconds >= 0x9DFF4400 ? era0 : era1;
				return era.AddTicks(seconds * TimeSpan.TicksPerSecond + (long)Math.Round(fraction / fractionsPerTick));
			}
			if (datatype is TimeSpanT)
				return TimeSpan.FromTicks((long)Math.Round((long)toULong(raw, 64) / fractionsPerTick));

			// OctetStringT, arrays and records
			return raw;
		}

		/// <summary>
		/// Stores the value as raw bytes: into the online value while SetOnlineValue is set,
		/// else into the configured value.
		/// </summary>
		public static void encodeObject(object value, VariableInstance variable)
		{
			DatatypeT datatype = variable.Datatype;
			byte[] raw;

			if (datatype is IntegerT)
				raw = fromULong((ulong)Convert.ToInt64(value), variable.ByteLength);
			else if (datatype is UIntegerT)
				raw = fromULong(Convert.ToUInt64(value), variable.ByteLength);
			else if (datatype is BooleanT)
				raw = new byte[] { (byte)(Convert.ToBoolean(value) ? 0xFF : 0x00) };
			else if (datatype is Float32T)
				raw = swapIfLittleEndian(BitConverter.GetBytes(Convert.ToSingle(value)));
			else if (datatype is StringT)
				raw = getEncoding((StringT)datatype).GetBytes((string)value);
			else if (datatype is TimeT)
			{
				long ticks = ((DateTime)value - era0).Ticks;
				ulong seconds = (ulong)(ticks / TimeSpan.TicksPerSecond) & 0xFFFFFFFF;
				// cut, not rounded, so the fraction stays below one second
				ulong fraction = (ulong)(ticks % TimeSpan.TicksPerSecond * fractionsPerTick);
				raw = fromULong(seconds << 32 | fraction, 8);
			}
			else if (datatype is TimeSpanT)
				raw = fromULong((ulong)(long)Math.Round(((TimeSpan)value).Ticks * fractionsPerTick), 8);
			else
				raw = (byte[])value;

			variable.SetRawValue(raw);
		}

		private static Encoding getEncoding(StringT stringType)
		{
			return stringType.Encoding == CharacterEncodingT.UTF8 ? Encoding.UTF8 : Encoding.ASCII;
		}

		/// <summary>
		/// The big-endian bytes as a number, cut to its lowest bitLength bits.
		/// </summary>
		private static ulong toULong(byte[] raw, int bitLength)
		{
			ulong value = 0;
			foreach (byte b in raw)
				value = value << 8 | b;
			if (bitLength < 64)
				value &= (1UL << bitLength) - 1;
			return value;
		}

		/// <summary>
		/// The lowest byteCount bytes of the number, big-endian; a negative number cast to ulong
		/// keeps its two's complement.
		/// </summary>
		private static byte[] fromULong(ulong value, int byteCount)
		{
			byte[] raw = new byte[byteCount];
			for (int i = byteCount - 1; i >= 0; i--)
			{
				raw[i] = (byte)value;
				value >>= 8;
			}
			return raw;
		}

		private static byte[] swapIfLittleEndian(byte[] bytes)
		{
			byte[] copy = (byte[])bytes.Clone();
			if (BitConverter.IsLittleEndian)
				Array.Reverse(copy);
			return copy;
		}
	}
}
