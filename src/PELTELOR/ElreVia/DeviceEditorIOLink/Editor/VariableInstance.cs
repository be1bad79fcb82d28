using System;
using System.Collections.Generic;

using PELTELOR.ElreVia.DeviceEditorIOLink.IODD_generic;
using System.Windows.Forms;
using PELTELOR.ElreVia.Core.Messages;
using PELTELOR.ElreVia.DeviceEditorIOLink.Resources;
using PELTELOR.ElreVia.DeviceEditorIOLink.Messages;

namespace PELTELOR.ElreVia.DeviceEditorIOLink.Editor
{
	/// <summary>
	/// Represents an IOLink variable. This can be a simple scalar variable or a structured type (array or record).
	/// </summary>
	public class VariableInstance
	{
		#region constructor & others

		/// <summary>
		/// Subindex 0 builds the whole variable. For an array or record it also builds one instance
		/// per element, recursively, and each element's subindex picks its part. The same VariableT
		/// is shared by the parent and all of its elements.
		/// </summary>
		public VariableInstance(VariableT variable, int subindex, IODDTools ioddTools)
		{
			this.Variable = variable;
			this.subindex = subindex;
			this.ioddTools = ioddTools;
			this.index = this.Variable.Index;
			this.id = this.Variable.Id;
			this.modifiesOtherVariables = this.Variable.ModifiesOtherVariables;
			this.excludedFromDataStorage = this.Variable.ExcludedFromDataStorage;
			this.valueItems = new List<ValueItem>();
			this.UIName = ioddTools.GetTextActualLang(variable.Name.TextId);
			this.UIDescription = variable.Description != null ? ioddTools.GetTextActualLang(variable.Description.TextId) : "";
			this.accessRights = variable.AccessRights;

			// Setup datatype
			if (variable.Item is DatatypeRefT)
				// Get the referenced datatype. It has to be a datatype from DatatypeCollection, because
				// reference to other variables are not allowed anymore (deprecated).
				this.datatype = ioddTools.DereferenceDatatype(variable.Item as DatatypeRefT);
			else
				// It is a datatype directly in the variable section
				this.datatype = (DatatypeT)variable.Item;

			// Sub elements are not read from IODD, therefore init those variables here.
			if (this.Datatype is ArrayT)
				this.initArrayType(variable);
			else if (this.Datatype is RecordT)
				this.initRecordType(variable);
			else
				this.initSimpleDatatype(variable);

			// Rounds the bit length up to whole bytes. For example, 12 bits gives 2 bytes and 16
			// bits gives 2 bytes.
			int length = this.BitLength % 8 == 0 ? this.BitLength / 8 : this.BitLength / 8 + 1;
			rawValue = new byte[length];
			onlineRawValue = new byte[length];

			// don't set default value if we have an array/record (this would "initialize" the array or record variable
			// and therefore write the variable to the device during downloading)
			if (this.Datatype is SimpleDatatypeT && DefaultValue != null)
			{
				// For array and record elements, Datatype has already been replaced by the
				// component type, so elements get their defaults here but the parent does not.
				ValueEncoder.encodeObject(DefaultValue, this);
				// Encoding the default may mark the value as set. Clearing the flag afterwards
				// means a default alone never counts as set.
				initialized = false;
			}
		}

		private void initArrayType(VariableT variable)
		{
			ArrayT arrayType = (ArrayT)this.Datatype;
			SimpleDatatypeT arrayComponentType = null;
			this.SubindexAccessSupported = arrayType.SubindexAccessSupported;

			if (arrayType.Item is DatatypeRefT)
				// Get the referenced datatype. It has to be a datatype from DatatypeCollection, because
				// reference to other variables are not allowed anymore (deprecated).
				arrayComponentType = this.ioddTools.DereferenceDatatype(arrayType.Item as DatatypeRefT) as SimpleDatatypeT;
			else
				arrayComponentType = (SimpleDatatypeT)arrayType.Item;

			if (this.Subindex == 0)
			{
				// The array's size is the element count times the element size. For example, 4
				// elements of 16 bits give 64 bits.
				this.bitLength = arrayType.Count * getBitLength(arrayComponentType);

				for (int i = 0; i < arrayType.Count; i++)
				{
					// Element subindices start at 1, because 0 stands for the array as a whole.
					Subelements.Add(new VariableInstance(this.Variable, i + 1, this.ioddTools));
				}
			}
			else
			{
				// From here on the element behaves as a simple variable, and the constructor's
				// default handling depends on that.
				this.datatype = arrayComponentType;

				// set default value (if available; if not, DefaultValue == null)

				if (variable.DefaultValue != null)
					this.DefaultValue = ValueConverter.getObjectFromString(variable.DefaultValue, new UIVariableRefT(), this);

				this.bitLength = getBitLength(arrayComponentType);
				// Offsets are counted from the least significant end, so element 1 holds the
				// highest bits. For example, with Count 4 and 8 bits, subindex 1 gets offset 24
				// and subindex 4 gets offset 0.
				this.bitOffset = (arrayType.Count - this.subindex) * this.bitLength;
				this.valueItems = ValueItem.FromSimpleDatatype(this.ioddTools, arrayComponentType, this.DefaultValue);
				this.UIName = "[" + subindex.ToString() + "]";
			}
		}

		private void initRecordType(VariableT variable)
		{
			RecordT recordType = (RecordT)this.Datatype;
			SimpleDatatypeT recordComponentType = null;
			this.SubindexAccessSupported = recordType.SubindexAccessSupported;

			if (this.Subindex == 0)
			{
				// Record elements take the subindex given in their RecordItem, so these subindices
				// need not be consecutive.
				this.bitLength = recordType.BitLength;

				foreach (RecordItemT recordComponent in recordType.RecordItem)
				{
					// create sub element without inheriting the variable rights, because they refer to the record as a whole
					Subelements.Add(new VariableInstance(this.Variable, recordComponent.Subindex, this.ioddTools));
				}
			}
			else
			{
				// the subindices must not be sorted in the IODD file, so we have to use a search method
				RecordItemT recordComponent = recordType.RecordItem.Find(r => r.Subindex == this.Subindex);

				// Get the referenced datatype. It has to be a datatype from DatatypeCollection, because
				// reference to other variables are not allowed anymore (deprecated).
				if (recordComponent.Item is DatatypeRefT)
					recordComponentType = this.ioddTools.DereferenceDatatype(recordComponent.Item as DatatypeRefT) as SimpleDatatypeT;
				else
					recordComponentType = (SimpleDatatypeT)recordComponent.Item;

				datatype = recordComponentType;
				// Unlike an array element, a record element takes its offset as given and does not
				// compute it.
				bitOffset = recordComponent.BitOffset;
				bitLength = getBitLength(recordComponentType);

				// set default value (if available; if not, DefaultValue == null)
				// (RecordItemInfo may also overwrite the values from recordComponent!)

				if (variable.RecordItemInfo != null)
				{
					// corresponding record item could include a value for override (it can also include UI info etc., but we don't need this)
					// the subindices must not be sorted in the IODD file, so we have to use a search method
					RecordItemInfoT recordItemInfo = variable.RecordItemInfo.Find(r => r.Subindex == this.Subindex);

					// A RecordItemInfo entry replaces the storage flags even when it carries no
					// default value.
					if (recordItemInfo != null)
					{
						// Another default value?
						if (recordItemInfo.DefaultValue != null)
							this.DefaultValue = ValueConverter.getObjectFromString(recordItemInfo.DefaultValue, new UIVariableRefT(), this);

						// use the other values from recordItemInfo to override the values in recordComponent
						excludedFromDataStorage = recordItemInfo.ExcludedFromDataStorage;		// 0 = false!
						modifiesOtherVariables = recordItemInfo.ModifiesOtherVariables;			// 0 = false!
					}
				}

				this.valueItems = ValueItem.FromSimpleDatatype(this.ioddTools, recordComponentType, this.DefaultValue);

				this.UIName = this.ioddTools.GetTextActualLang(recordComponent.Name.TextId);

				if (recordComponent.Description != null)
					this.UIDescription = this.ioddTools.GetTextActualLang(recordComponent.Description.TextId);

				// If there is an access rights restriction for the record element, use this instead of the ones from the record datatype
				if (recordComponent.AccessRightRestrictionSpecified && this.AccessRights == AccessRightsT.rw && recordComponent.AccessRightRestriction != AccessRightsT.rw)
					this.accessRights = recordComponent.AccessRightRestriction;
			}
		}

		private void initSimpleDatatype(VariableT variable)
		{
			SimpleDatatypeT datatype = (SimpleDatatypeT)this.Datatype;

			this.bitLength = getBitLength(datatype);

			// set default value (if available; if not, DefaultValue == null)

			if (variable.DefaultValue != null)
				this.DefaultValue = ValueConverter.getObjectFromString(variable.DefaultValue, new UIVariableRefT(), this);

			this.valueItems = ValueItem.FromSimpleDatatype(this.ioddTools, datatype, this.DefaultValue);
		}

		#endregion constructor & others

		#region properties

		public string Id
		{
			get { return id; }
		}

		public int Index
		{
			get { return index; }
		}

		public DatatypeT Datatype
		{
			get { return datatype; }
		}

		public int Subindex
		{
			get { return subindex; }
		}

		public int ByteLength
		{
			// This is the rounded-up byte count, so it can hold more bits than BitLength.
			get { return rawValue.Length; }
		}

		public int BitLength
		{
			get { return bitLength; }
		}

		public int BitOffset
		{
			get { return bitOffset; }
		}

		public AccessRightsT AccessRights
		{
			get { return accessRights; }
		}

		public bool ModifiesOtherVariables
		{
			get { return modifiesOtherVariables; }
		}

		public bool ExcludedFromDataStorage
		{
			get { return excludedFromDataStorage; }
		}

		// Used to check if value has been set during setToDefault().
		public bool Initialized
		{
			get { return initialized; }
		}

		public List<ValueItem> ValueItems
		{
			get { return valueItems; }
		}

		internal void CopyOnlineValueToValue()
		{
			// Cloning keeps the configured and online buffers independent of each other.
			this.SetRawValue((byte[])this.onlineRawValue.Clone());
		}

		internal void CopyValueToOnlineValue()
		{
			this.SetOnlineRawValue((byte[])this.rawValue.Clone());
		}

		/// <summary>
		/// GetOnlineValue is true during OnlineChange (reading the PD data from device) and reads the online raw value.
		/// </summary>
		internal bool GetOnlineValue
		{
			get;
			set;
		}

		/// <summary>
		/// Used during OnlineChange, to detect changed online values.
		/// </summary>
		internal bool OnlineValueChanged
		{
			get;
			set;
		}

		public byte[] GetRawValue()
		{
			// To have a unique behavior the rawvalue of the array and record variable should
			// always be assembled from its subvalues. The advantage is that after changing
			// in sub value we are sure that we need not reassemble the base value before we can
			// read it. This would be a source for bugs.

			if (this.Subelements.Count > 0)
			{
				// A structured value is rebuilt from its elements on every read, so the parent
				// buffer can never go stale.
				if (this.GetOnlineValue)
					this.aggregateOnlineValuesFromSubElements();
				else
					this.aggregateValuesFromSubElements();
			}

			if (this.Datatype is StringT)
			{
				byte[] stringValue;
				// shrink the returned content to the length the user has set (used and unused bytes are truncated from the return value) if not fixedLength=true.

				if (this.GetOnlineValue)
				{
					// Only the used part of a string is returned. For example, with FixedLength 10
					// and 4 bytes set, 4 bytes come back. Until a value is set, the used length is
					// 0 and the result is empty.
					stringValue = new byte[this.usedOnlineStringLength];
					Array.Copy(this.onlineRawValue, stringValue, this.usedOnlineStringLength);
				}
				else
				{
					stringValue = new byte[this.usedStringLength];
					Array.Copy(this.rawValue, stringValue, this.usedStringLength);
				}

				return stringValue;
			}
			else
			{
				// A copy is returned so callers cannot change the stored buffer.
				if (this.GetOnlineValue)
					return (byte[])this.onlineRawValue.Clone();
				else
					return (byte[])this.rawValue.Clone();
			}
		}

		/// <summary>
		/// Setting value too config or online value depending, SetOnlineValue
		/// </summary>
		internal bool SetOnlineValue
		{
			get;
			set;
		}

		/// <summary>
		/// Does the variable have an online value?
		/// </summary>
		internal bool HasOnlineRawValue
		{
			get;
			set;
		}

		public void SetRawValue(byte[] rawValue)
		{
			// Which buffer gets written depends only on the SetOnlineValue flag.
			if (this.SetOnlineValue)
				this.SetOnlineRawValue(rawValue);
			else
				this.SetConfigRawValue(rawValue);
		}

		internal void SetConfigRawValue(byte[] rawValue)
		{
			// The flag is set even when the new value turns out to equal the old one.
			this.initialized = true;

			// To have a unique behavior the rawvalue of the array and record variable should
			// always be assembled from its subvalues. The advantage is that after changing
			// in sub value we are sure that we need not reassemble the base value before we can
			// read it. This would be a source for bugs.

			// if the new value is equal to the old value fire no valuechanged event to prevent
			// disconecting the active value editor!

			if (this.Subelements.Count > 0)
				aggregateValuesFromSubElements();

			// given rawValue needs to be exactly the same length as this.ByteLength (from simple datatypes)
			if (this.byteArrayAreEqual(this.rawValue, rawValue) && this.usedStringLength == rawValue.Length)
				return;

			// An over-long value only raises a warning. No branch below matches it, so the stored
			// value stays as it was.
			if (rawValue.Length > this.rawValue.Length)
				IOLinkMessage.PostMessage(Severity.Warning, string.Format(Strings.ValueIsTooLong, this.UIName, this.Index.ToString(), this.Subindex.ToString()));

			// A short value for a non-string type is likewise only warned about and is not stored.
			if (rawValue.Length < this.rawValue.Length && !(this.Datatype is StringT))
				IOLinkMessage.PostMessage(Severity.Warning, string.Format(Strings.ValueIsTooShort, this.UIName, this.Index.ToString(), this.Subindex.ToString()));

			// user wants to set a short string
			if (rawValue.Length < this.rawValue.Length && this.Datatype is StringT)
			{
				// The buffer is zero-filled first, so leftover bytes from a longer earlier string
				// cannot survive. For example, with FixedLength 8 and 3 bytes given, bytes 3 to 7
				// become 0. Elements are not updated in this branch.
				this.usedStringLength = rawValue.Length;

				// remove the value from the rawvalue array
				Array.Clear(this.rawValue, 0, this.rawValue.Length);

				// then copy over the new content from index 0
				rawValue.CopyTo(this.rawValue, 0);

				if (ValueChanged != null)
					ValueChanged(this, EventArgs.Empty);
			}

			// Only a full-length value replaces the buffer and is split back into the elements.
			if (rawValue.Length == this.rawValue.Length)
			{
				// in some cases it is allowed to set shorter string values than the fixedLength
				this.usedStringLength = rawValue.Length;

				this.rawValue = (byte[])rawValue.Clone();

				if (this.Subelements.Count > 0)
					this.propagateValuesToSubElements();

				if (ValueChanged != null)
					ValueChanged(this, EventArgs.Empty);
			}
		}

		/// <summary>
		/// Follows the same length rules as SetConfigRawValue, but the value is stored even when it
		/// equals the current one.
		/// </summary>
		internal void SetOnlineRawValue(byte[] onlineRawValue)
		{
			// To have a unique behavior the rawvalue of the array and record variable should
			// always be assembled from its subvalues. The advantage is that after changing
			// in sub value we are sure that we need not reassemble the base value before we can
			// read it. This would be a source for bugs.

			this.HasOnlineRawValue = true;

			if (this.Subelements.Count > 0)
				this.aggregateOnlineValuesFromSubElements();

			// An over-long online value is warned about and dropped.
			if (onlineRawValue.Length > this.onlineRawValue.Length)
				IOLinkMessage.PostMessage(Severity.Warning, string.Format(Strings.ValueIsTooLong, this.UIName, this.Index.ToString(), this.Subindex.ToString()));

			if (onlineRawValue.Length < this.onlineRawValue.Length && !(this.Datatype is StringT))
				IOLinkMessage.PostMessage(Severity.Warning, string.Format(Strings.ValueIsTooShort, this.UIName, this.Index.ToString(), this.Subindex.ToString()));

			// user wants to set a short string
			if (onlineRawValue.Length < this.onlineRawValue.Length && this.Datatype is StringT)
			{
				// A short online string is zero-padded the same way as the configured value, but
				// it never sets OnlineValueChanged.
				this.usedOnlineStringLength = onlineRawValue.Length;

				// remove the value from the rawvalue array
				Array.Clear(this.onlineRawValue, 0, this.onlineRawValue.Length);

				// then copy over the new content from index 0
				onlineRawValue.CopyTo(this.onlineRawValue, 0);

				if (ValueChanged != null)
					ValueChanged(this, EventArgs.Empty);
			}

			if (onlineRawValue.Length == this.onlineRawValue.Length)
			{
				// in some cases it is allowed to set shorter string values than the fixedLength
				this.usedOnlineStringLength = onlineRawValue.Length;

				// Note: The VariableDialog is a modal dialog not an control, so if the user clicks a second time witout closing the dialog, 
				// the event will fire again and if the value hasn't changed the
				// SN level decides if a message box should be showen or not. So we need a guard here.
				// During online change the var dialog is also allways open and this makes the IO-Link diagnoses more transparant
				// in the state SN level.
				if (this.CompareRawValue(this.onlineRawValue, onlineRawValue) == false)
					OnlineValueChanged = true;

				// OnlineValueChanged is only ever set here and is never cleared in this class.
				this.onlineRawValue = (byte[])onlineRawValue.Clone();

				if (this.Subelements.Count > 0)
					this.propagateOnlineValuesToSubElements();

				if (ValueChanged != null)
					ValueChanged(this, EventArgs.Empty);
			}
		}

		internal bool CompareRawValue(byte[] onlineRawValue1, byte[] onlineRawValue2)
		{
			if (onlineRawValue1.Length != onlineRawValue2.Length)
				return false;

			for (int i = 0; i < onlineRawValue1.Length; i++)
			{
				if (onlineRawValue1[i] != onlineRawValue2[i])
					return false;
			}

			return true;
		}

		public object DefaultValue
		{
			get;
			set;
		}

		/// <summary>
		/// Sets this Variable recursiv to its DefaultValue.
		/// </summary>
		public void setToDefault()
		{
			// A structured parent never has a DefaultValue of its own, so its defaults come only
			// from the recursive calls on its elements.
			if (this.DefaultValue != null)
				ValueEncoder.encodeObject(this.DefaultValue, this);

			foreach (VariableInstance subElement in this.Subelements)
				subElement.setToDefault();
		}

		public bool SubindexAccessSupported
		{
			get;
			set;
		}

		public bool Active
		{
			get;
			set;
		}

		public bool IsMenuCondition
		{
			get;
			set;
		}

		public event EventHandler ValueChanged;

		public string UIDatatype
		{
			get { return this.Datatype.GetType().Name; }
		}

		public string UIName
		{
			get;
			set;
		}

		public string UIDescription
		{
			get;
			set;
		}

		#endregion properties

		#region private methods

		private void aggregateValuesFromSubElements()
		{
			// The bit position is the total bits minus offset minus length, because offsets count
			// from the least significant end. For example, in a 32-bit record an item at offset 8
			// with length 8 starts at bit 16.
			BitList bitList = new BitList(this.ByteLength * 8);

			foreach (VariableInstance subElement in this.Subelements)
			{
				// One set element marks the parent as set. The parent flag is never cleared here.
				if (subElement.initialized)
					this.initialized = true;

				// setting bits using the offsets
				bitList.SetByteRange(subElement.rawValue, this.ByteLength * 8 - subElement.BitOffset - subElement.BitLength, subElement.BitLength);
			}

			// Bits that no element covers end up as zero.
			rawValue = BitList.ToByteArray(bitList.Items);
		}

		private void aggregateOnlineValuesFromSubElements()
		{
			BitList bitList = new BitList(this.ByteLength * 8);

			foreach (VariableInstance subElement in this.Subelements)
			{
				if (subElement.HasOnlineRawValue)
					this.HasOnlineRawValue = true;

				// setting bits using the offsets
				bitList.SetByteRange(subElement.onlineRawValue, this.ByteLength * 8 - subElement.BitOffset - subElement.BitLength, subElement.BitLength);
			}

			this.onlineRawValue = BitList.ToByteArray(bitList.Items);
		}

		private void propagateValuesToSubElements()
		{
			BitList bitList = new BitList(this.rawValue);

			foreach (VariableInstance subElement in this.Subelements)
			{
				// A set parent marks every element as set. An unset parent leaves the element
				// flags unchanged.
				if (initialized)
					subElement.initialized = true;

				// Uses the same position formula as aggregateValuesFromSubElements, so splitting
				// and rebuilding round-trip.
				subElement.rawValue = bitList.GetByteRange(this.ByteLength * 8 - subElement.BitLength - subElement.bitOffset, subElement.bitLength);
			}
		}

		private void propagateOnlineValuesToSubElements()
		{
			BitList bitList = new BitList(this.onlineRawValue);

			foreach (VariableInstance subElement in this.Subelements)
			{
				if (this.HasOnlineRawValue)
					subElement.HasOnlineRawValue = true;

				subElement.onlineRawValue = bitList.GetByteRange(this.ByteLength * 8 - subElement.BitLength - subElement.bitOffset, subElement.bitLength);
			}
		}

		/// <summary>
		/// Gives the wire size of each simple type. Boolean is 1 bit, Float32 is 32, Time and
		/// TimeSpan are 64, and strings are FixedLength times 8. Any other type throws.
		/// </summary>
		private int getBitLength(SimpleDatatypeT simpleDatatype)
		{
			if (simpleDatatype is BooleanT)
				return 1;
			else if (simpleDatatype is IntegerT)
				return (simpleDatatype as IntegerT).BitLength;
			else if (simpleDatatype is UIntegerT)
				return (simpleDatatype as UIntegerT).BitLength;
			else if (simpleDatatype is Float32T)
				return 4 * 8;
			else if (simpleDatatype is OctetStringT)
				return (ushort)((simpleDatatype as OctetStringT).FixedLength * 8);
			else if (simpleDatatype is StringT)
				return (ushort)((simpleDatatype as StringT).FixedLength * 8);
			else if (simpleDatatype is TimeT)
				return 8 * 8;
			else if (simpleDatatype is TimeSpanT)
				return 8 * 8;
			else
				throw new IoLinkEditorException("SimpleDatatypeT is unknown: " + simpleDatatype.GetType().ToString());
		}

		private bool byteArrayAreEqual(byte[] a, byte[] b)
		{
			if (a.Length != b.Length)
				return false;

			for (int i = 0; i < a.Length; i++)
			{
				if (a[i] != b[i])
					return false;
			}

			return true;
		}

		#endregion private methods
		/// <summary>
		/// Sub elements of array and record variables.
		/// </summary>
		internal List<VariableInstance> Subelements = new List<VariableInstance>();

		// Will contain all value items from only the enumeration simple datatype.
		private List<ValueItem> valueItems;

		// Length of String after downlaod of device configuration to device.
		private int usedStringLength;

		#region private fields

		// data field (holds the value of the variable)
		private byte[] rawValue;

		// optional data field (holds the online value of the device if available)
		private byte[] onlineRawValue;

		// Length of String read online from device
		private int usedOnlineStringLength;

		#endregion private fields

		#region readonly fields

		private readonly VariableT Variable;

		private readonly IODDTools ioddTools;

		#endregion readonly fields
	
		#region private fields from XML

		private readonly string id;
		private readonly int index;
		private DatatypeT datatype;
		private readonly int subindex;						// containing element 
		private int bitLength;                                // bitLength from 'simpleDatatype' for this element
		private int bitOffset;                                // offset from 'simpleDatatype' for this element
		private AccessRightsT accessRights;				// access rights inside containing element
		private bool modifiesOtherVariables;
		private bool excludedFromDataStorage;
		private bool initialized;					// to be used to detect if value has been set through setToDefault

		#endregion private fields from XML
	}
}
