namespace PELTELOR.ElreVia.DeviceEditorIOLink.Editor
{
	/// <summary>
	/// The bits of a big-endian octet string, most significant bit first: bit 0 of the list is
	/// bit 7 of byte 0. Used to pack the values of array and record elements into their parent.
	/// </summary>
	internal class BitList
	{
		private readonly bool[] items;

		public BitList(int bitCount)
		{
			items = new bool[bitCount];
		}

		public BitList(byte[] bytes)
		{
			items = new bool[bytes.Length * 8];
			for (int i = 0; i < items.Length; i++)
				items[i] = (bytes[i / 8] & (0x80 >> (i % 8))) != 0;
		}

		public bool[] Items
		{
			get { return items; }
		}

		/// <summary>
		/// Writes the lowest <paramref name="length"/> bits of the big-endian value to the
		/// positions start .. start+length-1. Bits the value does not hold are written as 0.
		/// </summary>
		public void SetByteRange(byte[] value, int start, int length)
		{
			BitList source = new BitList(value);
			int sourceStart = source.items.Length - length;
			for (int i = 0; i < length; i++)
				items[start + i] = sourceStart + i >= 0 && source.items[sourceStart + i];
		}

		/// <summary>
		/// Returns the bits start .. start+length-1 right-aligned in as many bytes as they need,
		/// e.g. 12 bits give 2 bytes whose upper 4 bits are 0.
		/// </summary>
		public byte[] GetByteRange(int start, int length)
		{
			BitList result = new BitList((length + 7) / 8 * 8);
			int resultStart = result.items.Length - length;
			for (int i = 0; i < length; i++)
				result.items[resultStart + i] = items[start + i];
			return ToByteArray(result.items);
		}

		/// <summary>
		/// Packs the bits into bytes, most significant bit first; a last partial byte is filled
		/// from its top bit.
		/// </summary>
		public static byte[] ToByteArray(bool[] bits)
		{
			byte[] bytes = new byte[(bits.Length + 7) / 8];
			for (int i = 0; i < bits.Length; i++)
			{
				if (bits[i])
					bytes[i / 8] |= (byte)(0x80 >> (i % 8));
			}
			return bytes;
		}
	}
}
