using System;
using PELTELOR.ElreVia.Core;
using PELTELOR.ElreVia.Core.LanguageModel;
using PELTELOR.ElreVia.Core.Online;
using PELTELOR.ElreVia.DeviceObject;
using PELTELOR.ElreVia.Utilities;

namespace PELTELOR.ElreVia.DeviceEditorIOLink.Events
{
    /// <summary>
    /// This class wraps an enumeration parameter and its numeric values
    /// </summary>
    public class EnumerationParameter<T> : ParamAdapter where T : IConvertible
    {
        /// <summary>
        /// Empty until a parameter is wrapped, so EnumValues never returns null.
        /// </summary>
        ExtEnumerationValue<T>[] _enums = new ExtEnumerationValue<T>[0];

        public ExtEnumerationValue<T>[] EnumValues {
            get { return _enums;  }
        }
        
        protected override void Wrap(IDataElement param)
        {
            // A missing or non-enumeration parameter leaves the previous array in place.
            if (Exists && param.IsEnumeration)
            {
                var paramE = param as IEnumerationDataElement;
                if (paramE != null)
                {
                    IEnumerationValue[] eVals = paramE.EnumerationValues;
                    // One slot per enumeration value in the same order. A slot whose value does
                    // not parse as a number stays null.
                    _enums = new ExtEnumerationValue<T>[eVals.Length];

                    for (int i = 0; i < eVals.Length; i++)
                    {
                        T t;
                        if (TryParseNumeric(paramE.GetValueForEnumeration(eVals[i]), out t))
                        {
                            _enums[i] = new ExtEnumerationValue<T>(eVals[i], t);
                        }
                    }
                }
            }                
        }


        // This helper function evaluates a numeric string (e.g. "73 or "16#18F"), converts
        // it into a numeric value and returns true. If string cannot be evaluated "false" gives back.
        public static bool TryParseNumeric (string stIEC, out T numericValue)
        {
            // Accepts IEC literals such as "73" or "16#18F" (399). Null or empty input, a
            // non-convertible result, or any exception, including overflow when converting to T,
            // gives false and default(T).
            if (String.IsNullOrEmpty(stIEC))
            {
                numericValue = default(T);
                return (false);
            }

            try
            {
                object value = null;
                TypeClass tc;

                // get converter
                ILanguageModelManager lmmanager = APEnvironment.LanguageModelMgr;
                IConverter converter = lmmanager.GetConverterFromIEC();

                // evaluate value and retrieve its type class information
                converter.GetInteger(stIEC, out value, out tc);

                // convert to requested data type
                if (value is IConvertible)
                {
                    IConvertible iValue = value as IConvertible;
                    // Converted with a null format provider.
                    numericValue = (T) iValue.ToType (typeof(T),null);
                    return (true);
                }
                else
                {
                    numericValue = default(T);
                    return (false);
                }
            }
            catch (Exception)
            {
                numericValue = default(T);
                return (false);
            }
        }
    }

    /// <summary>
    /// Class is wrapping the IEnumerationValue class
    /// </summary>
    /// <typeparam name="T"></typeparam>
    public class ExtEnumerationValue<T> : IEnumerationValue
    {
        private readonly string _identifier;
        private readonly string _visibleName;
        private readonly string _description;

        private readonly T _value;

        /// <summary>
        /// Copies the texts once, so later changes to the wrapped value are not reflected.
        /// </summary>
        public ExtEnumerationValue(IEnumerationValue iEnum, T value)
        {
            _identifier = iEnum.Identifier;
            _visibleName = iEnum.VisibleName;
            _description = iEnum.Description;

            _value = value;
        }

        public T Value { get { return _value; } }

        public string Identifier 
        { 
            get { return _identifier; } 
        }

        public string VisibleName 
        { 
            get { return _visibleName; }
        }

        public string Description
        { 
            get { return _description; }
        }
        

    }


    /// <summary>
    /// Class is an Adapter for an IDataElement
    /// </summary>    
    public abstract class ParamAdapter
    {
        private IDataElement _parameter;
        
        /// <summary>
        /// Wrap method ist called when parameter is set
        /// </summary>
        /// <param name="param">IDataElement to be wraped</param>
        protected abstract void Wrap(IDataElement param);

        /// <summary>
        /// IDataElement to be wraped
        /// </summary>
        public IDataElement Parameter
        {
            set
            {
                _parameter = value;
                // Wrap runs on every assignment, including null.
                Wrap(_parameter);
            }
            get { return _parameter; }
        }

        private protected ParamAdapter()
        {
        }

        private protected ParamAdapter(IDataElement param)
        {
            // Wrap is called from here before the derived constructor body runs. Derived field
            // initializers have already run by then.
            Parameter = param;
        }

        /// <summary>
        /// Value of IDataElement
        /// </summary>
        public string Value
        {
            get
            {
                if (Exists)
                {
                    return Parameter.Value;
                }
                // Null marks an absent parameter, as distinct from an empty value.
                return null;
            }
        }


        /// <summary>
        /// Parameter exists
        /// </summary>
        public bool Exists
        {
            get { return Parameter != null; }
        }

        
    }
}
