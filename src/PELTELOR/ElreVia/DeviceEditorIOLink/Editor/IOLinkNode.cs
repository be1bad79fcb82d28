using System;
using System.Windows.Forms;
using System.Collections;

using PELTELOR.ElreVia.Controls.Controls;


namespace PELTELOR.ElreVia.DeviceEditorIOLink.Editor
{
	/// <summary>
	/// Container for value-items from an IODD value-range.<br/>
	/// Either Name &lt; Value1, Value2&gt; or Name&lt;Value1&gt;.
	/// </summary>
	public class ValueItem
	{
		readonly object	value1;
		readonly object value2;
		readonly object	defaultValue;
		

		/// <summary>
		/// The value of the ValueItem.
		/// </summary>
		public object Value1 { get { return this.value1; } }
		/// <summary>
		/// The upper value of the ValueItem, Value2 is null if the ValueItem isn't a range.
		/// </summary>
		public object Value2 { get { return this.value2; } }
		/// <summary>
		/// The name of the ValueItem.
		/// </summary>
		public string Name { get; set; }
		/// <summary>
		/// Single value (not a range).
		/// </summary>
		public bool IsSingleValue { get { return (Value1 != null && Value2 == null); } }
		/// <summary>
		/// The variableRef of the appropriate datatype.
		/// </summary>
		public IODD_generic.UIVariableRefT VariableRef { get; set; }
		
		/// <summary>
		/// The constructor of the ValueItem clas.
		/// </summary>
		public ValueItem(object value1, object value2, string name, object defaultValue)
		{
			this.value1 = value1;
			this.value2 = value2;
			Name = name;
			this.defaultValue = defaultValue;
		}
		
		/// <summary>
		/// Check if a string represents a value in the ValueItemt.
		/// </summary>
		/// <param name="stringValue">Value as string.</param>
		/// <param name="variableInst">Affected variable instance.</param>
		public bool TestValue(string stringValue, VariableInstance variableInst)
		{
			// Any conversion or type error is treated as "not in this item" instead of being
			// passed on.
			try
			{
				object obj = ValueConverter.getObjectFromString(stringValue, this.VariableRef, variableInst);
				return TestValue(obj);
			}
			catch
			{
				return false;
			}
		}
		/// <summary>
		/// Check if an object represents a value in the ValueItemt.
		/// </summary>
		/// <param name="value">Value as object.</param>
		public bool TestValue(object value)
		{
			if(value == null)
				return false;
			
			if (IsSingleValue)
			{
				// The cast to the type of Value1 throws InvalidCastException if value has another
				// boxed type, e.g. an int against a long item; only the string overload catches
				// it.
				if (Value1 is long)
					return (long)value == (long)Value1;
				
				if (Value1 is ulong)
					return (ulong)value == (ulong)Value1;
				
				if (Value1 is float)
					return (float)value == (float)Value1;
				
				// Reached for any Value1 type other than long, ulong or float.
				throw new IoLinkEditorException("Unexpected datatype: " + Value1.GetType().ToString());
			}
			else //value range
			{
				// Both bounds are inclusive; a range whose Value2 is below Value1 matches nothing.
				if (Value1 is long)
					return (long)value >= (long)Value1 && (long)value <= (long)Value2;
				
				if (Value1 is ulong)
					return (ulong)value >= (ulong)Value1 && (ulong)value <= (ulong)Value2;
				
				if (Value1 is float)
					return (float)value >= (float)Value1 && (float)value <= (float)Value2;
				
				throw new IoLinkEditorException("Unexpected datatype: " + Value1.GetType().ToString());
			}
		}
		
		/// <summary>
		/// Get the value from the ValueItem, including the value range.
		/// </summary>
		public string ValueString
		{
			get
			{
				string stringValue;
				// A single value shows as one number, a range as "lower..upper".
				if (IsSingleValue)
					stringValue = ValueConverter.getStringFromObject(Value1, this.VariableRef, null);
				else
				{
					stringValue = ValueConverter.getStringFromObject(Value1, this.VariableRef, null);
					stringValue += "..";
					stringValue += ValueConverter.getStringFromObject(Value2, this.VariableRef, null);
				}
				return stringValue;
			}
		}
		
		/// <summary>
		/// Get the name and the value of the ValueItem.<br/>
		/// Single value items can be the default value of the variable.
		/// </summary>
		public override string ToString()
		{
			string toString = "";

			// Unnamed items show only their value; named single values show only their name; named
			// ranges show "lower..upper: name".
			if(this.Name == "")
				toString = ValueString;
			else if (IsSingleValue)
				toString = Name;
			else
				toString = ValueString + ": " + Name;

			// Only single values are marked as default; a range holding the default is not marked.
			// A null default never matches, as TestValue returns false.
			if (IsSingleValue && TestValue(this.defaultValue))
				toString += " (Default)";
			
			return toString;
		}
		
		/// <summary>
		/// Create a list of ValueItems, where every ValueItem represents a value defined in the IODD.
		/// </summary>
		/// <param name="ioddTools">IoddTools instance.</param>
		/// <param name="simpleDatatype">The "SingleValue" or the "ValueRange" part of a varibale description of the IODD (see IODD standard).</param>
		/// <param name="defaultValue">The default value of the variable.</param>
		public static System.Collections.Generic.List<ValueItem> FromSimpleDatatype(IODDTools ioddTools, IODD_generic.SimpleDatatypeT simpleDatatype, object defaultValue)
		{
			System.Collections.Generic.List<ValueItem> valueItems = new System.Collections.Generic.List<ValueItem>();
			if (simpleDatatype is IODD_generic.IntegerT)
			{
				IODD_generic.IntegerT integerType = simpleDatatype as IODD_generic.IntegerT;
				foreach (object item in integerType.Items)
				{
					if (item is IODD_generic.IntegerValueT)
					{
						IODD_generic.IntegerValueT integerValue = item as IODD_generic.IntegerValueT;
						
						string name = "";
						if (integerValue.Name != null)
							name = ioddTools.GetTextActualLang(integerValue.Name.TextId);

						ValueItem valueItem = new ValueItem(integerValue.Value, null, name, defaultValue);
						valueItems.Add(valueItem);
					}
					if (item is IODD_generic.IntegerValueRangeT)
					{
						IODD_generic.IntegerValueRangeT integerValueRange = item as IODD_generic.IntegerValueRangeT;
						
						string name = "";
						if (integerValueRange.Name != null)
							name = ioddTools.GetTextActualLang(integerValueRange.Name.TextId);
						
						ValueItem valueItem = new ValueItem(integerValueRange.LowerValue, integerValueRange.UpperValue, name, defaultValue);
						valueItems.Add(valueItem);
					}
				}
				if (valueItems.Count == 0)
				{
					// With no values or ranges listed, the full signed range for BitLength is
					// used, e.g. BitLength 8 gives -128..127.
					long lowerValue = (long)(-Math.Pow(2, ((float)integerType.BitLength - 1)));
					long upperValue = (long)Math.Pow(2, ((float)integerType.BitLength -1)) - 1;
					ValueItem valueItem = new ValueItem(lowerValue, upperValue, "", defaultValue);
					valueItems.Add(valueItem);
				}
			}
			if (simpleDatatype is IODD_generic.UIntegerT)
			{
				IODD_generic.UIntegerT uintegerType = simpleDatatype as IODD_generic.UIntegerT;
				foreach (object item in uintegerType.Items)
				{
					if (item is IODD_generic.UIntegerValueT)
					{
						IODD_generic.UIntegerValueT uintegerValue = item as IODD_generic.UIntegerValueT;
						
						string name = "";
						if (uintegerValue.Name != null)
							name = ioddTools.GetTextActualLang(uintegerValue.Name.TextId);
						
						ValueItem valueItem = new ValueItem(uintegerValue.Value, null, name, defaultValue);
						valueItems.Add(valueItem);
					}
					if (item is IODD_generic.UIntegerValueRangeT)
					{
						IODD_generic.UIntegerValueRangeT uintegerValueRange = item as IODD_generic.UIntegerValueRangeT;
						
						string name = "";
						if (uintegerValueRange.Name != null)
							name = ioddTools.GetTextActualLang(uintegerValueRange.Name.TextId);
						
						ValueItem valueItem = new ValueItem(uintegerValueRange.LowerValue, uintegerValueRange.UpperValue, name, defaultValue);
						valueItems.Add(valueItem);
					}
				}
				if (valueItems.Count == 0)
				{
					ulong lowerValue = 0;
					// Unsigned fallback covers 0..2^BitLength-1, e.g. BitLength 8 gives 0..255.
					ulong upperValue = (ulong)Math.Pow(2, (float)uintegerType.BitLength) - 1;
					ValueItem valueItem = new ValueItem(lowerValue, upperValue, "", defaultValue);
					valueItems.Add(valueItem);
				}
			}
			if (simpleDatatype is IODD_generic.Float32T)
			{
				IODD_generic.Float32T floatType = simpleDatatype as IODD_generic.Float32T;
				foreach (object item in floatType.Items)
				{
					if (item is IODD_generic.Float32ValueT)
					{
						IODD_generic.Float32ValueT floatValue = item as IODD_generic.Float32ValueT;
						
						string name = "";
						if (floatValue.Name != null)
							name = ioddTools.GetTextActualLang(floatValue.Name.TextId);
						
						ValueItem valueItem = new ValueItem(floatValue.Value, null, name, defaultValue);
						valueItems.Add(valueItem);
					}
					if (item is IODD_generic.Float32ValueRangeT)
					{
						IODD_generic.Float32ValueRangeT floatValueRange = item as IODD_generic.Float32ValueRangeT;
						
						string name = "";
						if (floatValueRange.Name != null)
							name = ioddTools.GetTextActualLang(floatValueRange.Name.TextId);
						
						ValueItem valueItem = new ValueItem(floatValueRange.LowerValue, floatValueRange.UpperValue, name, defaultValue);
						valueItems.Add(valueItem);
					}
				}
				if (valueItems.Count == 0)
				{
					// Float fallback spans the whole float range, so any finite value passes
					// TestValue.
					float lowerValue = float.MinValue;
					float upperValue = float.MaxValue;
					ValueItem valueItem = new ValueItem(lowerValue, upperValue, "", defaultValue);
					valueItems.Add(valueItem);
				}
			}
			if (simpleDatatype is IODD_generic.BooleanT)
			{
				IODD_generic.BooleanT booleanType = simpleDatatype as IODD_generic.BooleanT;
				string trueValue = "true";
				string falseValue = "false";
				
				// A later entry with the same Value overwrites the name of an earlier one; entries
				// without a name keep "true" or "false".
				foreach (IODD_generic.BooleanValueT booleanValue in booleanType.SingleValue)
				{
					if (booleanValue.Name != null && booleanValue.Value)
						trueValue = ioddTools.GetTextActualLang(booleanValue.Name.TextId);
					if (booleanValue.Name != null && !booleanValue.Value)
						falseValue = ioddTools.GetTextActualLang(booleanValue.Name.TextId);
				}
				// Booleans are stored as ulong 1 and 0, so TestValue compares them through the
				// ulong branch; the default must then also be a ulong.
				ValueItem trueItem = new ValueItem((ulong)1, null, trueValue, defaultValue);
				ValueItem falseItem = new ValueItem((ulong)0, null, falseValue, defaultValue);
				valueItems.Add(trueItem);
				valueItems.Add(falseItem);
			}
			
			// Add default value as single value if there is no equal value in the list.
			if (defaultValue!= null)
			{
				// Only numeric and boolean types get the default added, and only if no single
				// value already equals it, so the default always appears once in the list.
				if (simpleDatatype is IODD_generic.NumberT || simpleDatatype is IODD_generic.BooleanT)
				{
					if (valueItems.Find(delegate(ValueItem v)
					                    {
					                        return (v.IsSingleValue && v.TestValue(defaultValue));
					                    }) == null)
					{
						// The added item has an empty name, so ToString shows its value followed
						// by " (Default)".
						valueItems.Add(new ValueItem(defaultValue, null, "", defaultValue));
					}
				}
			}
			return valueItems;
		}
	}







	/// <summary>
	/// IOLinkNode for the treetable.
	/// </summary>
	abstract class IOLinkNode : ITreeTableNode
	{
        protected IOLinkNode parent;
		/// <summary>
		/// External child nodes which are ordered in the TreeTable.
		/// </summary>
		public ArrayList children = new ArrayList();
		
		public virtual object GetValue(int nColumnIndex)
		{
			return "";
		}

		public virtual void SetValue(int nColumnIndex, object value)
		{
			// Nodes that allow editing must override both IsEditable and SetValue.
			throw new InvalidOperationException("This cell is read-only.");
		}
		public virtual bool IsEditable(int nColumnIndex)
		{
			return false;
		}

		public bool HasChildren 
		{
			get { return ChildCount > 0; }
		}

		public int ChildCount 
		{
			get 
			{
				return children.Count;
			}
		}

		public int GetIndex(ITreeTableNode node) 
		{
			return children.IndexOf(node);
		}
		
		public void SwapChildren(int nIndex1, int nIndex2)
		{}	
		
		public ITreeTableNode GetChild(int nIndex)
		{
			// A negative index is not checked here and reaches ArrayList, which throws.
			if (nIndex < children.Count) return (ITreeTableNode)children[nIndex];
			else return null;
		}

		/// <summary>
		/// Parent of the node.
		/// </summary>
		public ITreeTableNode Parent
		{
            get { return parent; }
		}

	}
}
