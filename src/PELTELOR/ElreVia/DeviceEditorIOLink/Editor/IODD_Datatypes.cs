/*
 * Flattens an IODD process data item into a list of RichSimpleDatatype entries for output.
 * ProcessDataConverter resolves datatype references through IODDTools.DereferenceDatatype. An
 * array becomes one entry per element, a record one entry per record item, and a simple type a
 * single entry. RichSimpleDatatype maps each simple type to a bit length and a type name, and
 * gathers its value texts into description.
 */
using System.Collections.Generic;

using PELTELOR.ElreVia.DeviceEditorIOLink.IODD_generic;

namespace PELTELOR.ElreVia.DeviceEditorIOLink.Editor
{
	/// <summary>
	/// Konvertierung von IODD ProcessDataItem in Ausgabestruktur
	/// </summary>
	class ProcessDataConverter
	{
		/// <summary>
		/// Name text id of an array or record item; stays null for a simple item or a null pdItem.
		/// </summary>
		public string ParameterSection;
		public List<RichSimpleDatatype> ParameterList;

		public ProcessDataConverter(IODDTools ioddTools, PELTELOR.ElreVia.DeviceEditorIOLink.IODD_generic.ProcessDataItemT pdItem)
		{
			// Created before the null check, so a null pdItem yields an empty list, not null.
			ParameterList = new List<RichSimpleDatatype>();

			if (pdItem == null)
			{
				return;
			}

			DatatypeT dataType;
			// Item holds either a reference to a shared datatype or an inline one; array and
			// record items repeat this pattern.
			if (pdItem.Item is DatatypeRefT)
			{
				dataType = ioddTools.DereferenceDatatype((DatatypeRefT)pdItem.Item);
			}
			else
			{
				dataType = (DatatypeT)pdItem.Item;
			}

			if (dataType is ArrayT)
			{
				ArrayT array = (ArrayT)dataType;

				ParameterSection = pdItem.Name.TextId;

				SimpleDatatypeT simpleItem;
				if (array.Item is DatatypeRefT)
				{
					simpleItem = ioddTools.DereferenceDatatype((DatatypeRefT)array.Item) as SimpleDatatypeT;
				}
				else
				{
					simpleItem = (SimpleDatatypeT)array.Item;
				}
				
				for (int i = 0; i < array.Count; i++)
				{
					RichSimpleDatatype rsd = new RichSimpleDatatype(ioddTools, simpleItem);
					// Array elements have no name id of their own, so they are named by index,
					// e.g. "[2]".
					rsd.name = "[" + i.ToString() + "]";
					// Element 0 gets the highest offset: with Count 3 and bitLength 8, [0] gets
					// 16, [1] gets 8 and [2] gets 0.
					rsd.bitOffset = (ushort)(rsd.bitLength * (array.Count - i - 1));

					ParameterList.Add(rsd);
				}
			}
			else if (dataType is RecordT)
			{
				RecordT record = (RecordT)dataType;

				ParameterSection = pdItem.Name.TextId;

				foreach (RecordItemT rItem in record.RecordItem)
				{
					SimpleDatatypeT simpleItem;
					if (rItem.Item is DatatypeRefT)
					{
						simpleItem = ioddTools.DereferenceDatatype((DatatypeRefT)rItem.Item) as SimpleDatatypeT;
					}
					else
					{
						simpleItem = (SimpleDatatypeT)rItem.Item;
					}

					RichSimpleDatatype rsd = new RichSimpleDatatype(ioddTools, simpleItem);
					rsd.nameID = rItem.Name.TextId;
					rsd.bitOffset = rItem.BitOffset;
					rsd.subindex = rItem.Subindex;
					
					ParameterList.Add(rsd);
				}
			}
			else
			{
				SimpleDatatypeT simpleItem = (SimpleDatatypeT)dataType;
				RichSimpleDatatype rsd = new RichSimpleDatatype(ioddTools, simpleItem);
				rsd.nameID = pdItem.Name.TextId;
				// A simple item is the only entry, so it starts at bit 0.
				rsd.bitOffset = 0;

				ParameterList.Add(rsd);
			}

		}

	}

	/// <summary>
	/// Erweiterung der IODD_generic.SimpleDatatypeT Klasse in eine einfache Datentypstruktur für die Ausgabe
	/// </summary>
	public class RichSimpleDatatype
	{
		internal byte subindex;
		internal string nameID = "";
		internal string name = "";
		internal string description = "";
		internal ushort bitLength;
		internal ushort bitOffset;
		internal string type;
		internal ushort userType;
		
		public RichSimpleDatatype(IODDTools ioddTools, SimpleDatatypeT simpleDatatype)
		{
			// The checks are separate ifs, not else-if; when none matches, bitLength stays 0 and
			// type stays null.
			if (simpleDatatype is BooleanT)
			{
				bitLength = 1;
				type = "std:BIT";
			}
			if (simpleDatatype is IntegerT)
			{
				IntegerT integerT = simpleDatatype as IntegerT; 
				bitLength = integerT.BitLength;
				// Picks the smallest signed type that holds the bits, e.g. BitLength 12 gives
				// std:INT and 40 gives std:LINT.
				if (integerT.BitLength <= 8)
				{
					type = "std:SINT";
				}
				else if (integerT.BitLength <= 16)
				{
					type = "std:INT";
				}
				else if (integerT.BitLength <= 32)
				{
					type = "std:DINT";
				}
				else
				{
					type = "std:LINT";
				}
			}
			if (simpleDatatype is UIntegerT)
			{
				UIntegerT uIntegerT = simpleDatatype as UIntegerT;
				bitLength = uIntegerT.BitLength;
				if (uIntegerT.BitLength <= 8)
				{
					type = "localTypes:TBitFieldUSINT8";
				}
				else if (uIntegerT.BitLength <= 16)
				{
					type = "localTypes:TBitFieldUINT16";
				}
				else if (uIntegerT.BitLength <= 32)
				{
					type = "std:UDINT";
				}
				else
				{
					type = "std:ULINT";
				}
			}
			if (simpleDatatype is Float32T)
			{
				bitLength = 32;
				type = "std:REAL";
			}
			if (simpleDatatype is OctetStringT)
			{
				OctetStringT octetStringT = simpleDatatype as OctetStringT;
				// FixedLength counts bytes: 4 gives 32 bits and localTypes:ByteArray_4.
				bitLength = (ushort)(octetStringT.FixedLength * 8);
				type = "localTypes:ByteArray_" + octetStringT.FixedLength.ToString();
			}
			if (simpleDatatype is StringT)
			{
				StringT stringT = simpleDatatype as StringT;
				bitLength = (ushort)(stringT.FixedLength * 8);
				type = "localTypes:ByteArray_" + stringT.FixedLength.ToString();
			}
			if (simpleDatatype is TimeT)
			{
				bitLength = 64;
				type = "localTypes:IODD_PD_Time";
				// Only the two time types set userType; all others keep 0, which no UserTypes
				// member uses.
				userType = (ushort)UserTypes.IODD_TIME; 
			}
			if (simpleDatatype is TimeSpanT)
			{
				bitLength = 64;
				type = "localTypes:IODD_PD_TimeSpan";
				userType = (ushort)UserTypes.IODD_TIMESPAN; 
			}

			IList<ValueItem> valueItemList;
			valueItemList = ValueItem.FromSimpleDatatype(ioddTools, simpleDatatype, null);
			// Each value text is appended with two trailing spaces, after VariableRef gets a new
			// UIVariableRefT.
			foreach (ValueItem vi in valueItemList)
			{
				vi.VariableRef = new UIVariableRefT();
				description += vi.ToString() + "  ";
			}
		}
	}

}
