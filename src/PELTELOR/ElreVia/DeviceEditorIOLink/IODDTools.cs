/*
 * Wraps a version-specific IODD loader, chosen by module type, and exposes the parsed device
 * description as a generic IODevice model with lookup helpers. The constructor picks the loader.
 * LoadIODD and AddAdditionalLanguageFile feed streams to it and drop the cached model, which the
 * IODD property rebuilds lazily on its next read. Every lookup helper reads through that property,
 * so it reflects the latest load. Text lookups take a text ID's primary-language value and
 * override it with the entry for the static Culture when one exists.
 */
using PELTELOR.ElreVia.Utilities;
using System;
using System.IO;


namespace PELTELOR.ElreVia.DeviceEditorIOLink
{
    public class IODDTools
    {
        /// <summary>
        /// Set only by the constructor, and only for the two recognised module types.
        /// </summary>
        readonly private I_IODDLoader loader;
        readonly private int moduleType;

        /// <summary>
        /// Shared by all instances and computed on first read of Culture, so later changes to the
        /// thread's UI culture are not picked up.
        /// </summary>
        private static string culture = null;

        /// <summary>
        /// When false, the next read of IODD asks the loader for a fresh generic model and caches
        /// it in iodd.
        /// </summary>
        private bool ioddIsValid;

        private IODD_generic.IODevice iodd;

        /// <summary>
        /// The variable IDs for process data differ between the two IODD versions, so the
        /// constructor sets them together with the loader.
        /// </summary>
        internal string ID_V_ProcessDataInput;
        internal string ID_V_ProcessDataOutput;

        public int ModuleType { get => moduleType; }

        public static string Culture
        {
            get
            {
                if (culture == null)
                {
                    System.Globalization.CultureInfo uiCulture = System.Threading.Thread.CurrentThread.CurrentUICulture;
                    IODDTools.culture = uiCulture.Name;
                    // A specific culture is reduced to its parent, e.g. "de-DE" becomes "de", so
                    // it can match the language codes of the description's text collections.
                    if (!uiCulture.IsNeutralCulture)
                        IODDTools.culture = uiCulture.Parent.Name;
                }
                return IODDTools.culture;
            }
        }


        public IODDTools(int moduleType)
        {
            this.moduleType = moduleType;
            // For any other moduleType, no loader or IDs are assigned.
            if (moduleType == Constants.CT_IOLINK_DEVICE_101)
            {
                loader = new IODD_101.IODDLoader();
                ID_V_ProcessDataInput = "V_ProcessDataIn";
                ID_V_ProcessDataOutput = "V_ProcessDataOut";
            }
            if (moduleType == Constants.CT_IOLINK_DEVICE_11)
            {
                loader = new IODD_11.IODDLoader();
                ID_V_ProcessDataInput = "V_ProcessDataInput";
                ID_V_ProcessDataOutput = "V_ProcessDataOutput";
            }
        }

        public void LoadIODD(Stream streamIODD)
        {
            try
            {
                loader.LoadIODD(streamIODD);
                // Invalidates the cached model so the next IODD read builds it from the newly
                // loaded file.
                ioddIsValid = false;
            }
            catch (Exception e)
            {
                APEnvironment.MessageService.Error(Resources.Strings.InvalidIODDFileFormat + "\n" + e.Message + "\n" + Resources.Strings.OperationCanceled, "IODDParseError");
                // Marked valid so that IODD gives null after a failed load instead of rebuilding
                // from the failed loader.
                iodd = null;
                ioddIsValid = true;
            }
        }

        public void AddAdditionalLanguageFile(Stream languageFileStream)
        { 
            loader.LoadAdditionalLanguageFile(languageFileStream);
            // Added language texts only appear in the model after it is rebuilt, so the cache is
            // cleared here too.
            ioddIsValid = false;
        }


        public IODD_generic.IODevice IODD
        {
            get
            {
                if (!ioddIsValid)
                {
                    // The loader builds the model; the result is held until the next load or
                    // language file marks it stale.
                    iodd = loader.GetGenericIODD();
                    ioddIsValid = true;
                }
                return iodd;
            }
        }

        public IODD_generic.IODDStandardUnitDefinitionsT Units
        {
            get { return loader.getUnits(); }
        }

        public bool IsGenericDevice
        {
            // Both the device ID and the vendor ID must equal the generic constants.
            get { return (IODD.ProfileBody.DeviceIdentity.DeviceId == Constants.GENERIC_DEVICE && IODD.ProfileBody.DeviceIdentity.VendorId == Constants.GENERIC_VENDOR); }
        }

        public string getEventTextActualLang(UInt16 code)
        {
            // The first event whose code matches wins; the result reads "Name (Description)" when
            // a description exists.
            IODD_generic.EventDescT eventDesc = this.IODD.ProfileBody.DeviceFunction.EventCollection.Event.Find(e => { return e.Code == code; });
            if (eventDesc != null)
            {
                string ret = GetTextActualLang(eventDesc.Name.TextId);
                if (eventDesc.Description != null)
                    ret += string.Format(" ({0})", GetTextActualLang(eventDesc.Description.TextId));
                return ret;
            }
            // Unknown codes fall back to their decimal form, e.g. 16912 gives "16912".
            return code.ToString();
        }

        public IODD_generic.ProcessDataT GetProcessData(byte conditionValue)
        {
            foreach (IODD_generic.ProcessDataT pdIn in this.IODD.ProfileBody.DeviceFunction.ProcessDataCollection.ProcessData)
            {
                // Entries are checked in order, and the first entry without a Condition ends the
                // search with null.
                if (pdIn.Condition == null)
                    return null;
                if (pdIn.Condition.Value == conditionValue)
                    return pdIn;
            }
            return null;
        }

        public IODD_generic.ProcessDataRefT GetProcessDataRef(string processDataId)
        {
            return this.IODD.ProfileBody.DeviceFunction.UserInterface.ProcessDataRefCollection.Find(t => { return t.ProcessDataId == processDataId; });
        }

        public string GetUnitAbbr(string unitCode)
        {
            if (unitCode == null)
                return "";

            var unit = Units.UnitCollection.Unit.Find(u => { return u.Code == unitCode; });
            if (unit == null)
                return "";

            return unit.Abbr;
        }

        public string GetUnitTextActualLang(string unitCode)
        {
            if (unitCode == null)
                return "";

            string ret = "";

            try
            {
                // If the unit code is absent, dereferencing the null match throws and the catch
                // returns "".
                var textId = Units.UnitCollection.Unit.Find(u => { return u.Code == unitCode; }).TextId;
                ret = Units.ExternalTextCollection.PrimaryLanguage.Text.Find(s => { return s.Id == textId; }).Value;
                // When no language matches Culture, or it lacks the ID, the throw is caught and
                // ret keeps the primary-language text set just above.
                ret = Units.ExternalTextCollection.Language.Find(l => { return l.Lang == IODDTools.Culture; }).Text.Find(s => { return s.Id == textId; }).Value;
            }
            catch { }
            return ret;
        }

        public IODD_generic.VariableT DereferenceVariable(string VariableId)
        {
            return IODD.ProfileBody.DeviceFunction.VariableCollection.Variable.Find(v => { return v.Id == VariableId; });
        }

        public IODD_generic.DatatypeT DereferenceDatatype(IODD_generic.DatatypeRefT datatypeRefT)
        {
            return IODD.ProfileBody.DeviceFunction.DatatypeCollection.Datatype.Find(d => { return d.Id == datatypeRefT.DatatypeId; });
        }

        public IODD_generic.MenuT DereferenceMenu(IODD_generic.UIMenuRefSimpleT menuRef)
        {
            return IODD.ProfileBody.DeviceFunction.UserInterface.MenuCollection.Menu.Find(m => { return m.Id == menuRef.MenuId; });
        }

        public string GetTextPrimaryLang(string key)
        {
            string ret = "";
            try
            {
                // A missing key makes Find return null and the dereference throw, so the catch
                // yields "".
                ret = IODD.ExternalTextCollection.PrimaryLanguage.Text.Find(s => { return s.Id == key; }).Value;
            }
            catch { }
            return ret;
        }

        public string GetTextActualLang(string key)
        {
            string ret = "";
            try
            {
                // If the key is absent from the primary language, this throws and "" is returned
                // without consulting the culture language.
                ret = IODD.ExternalTextCollection.PrimaryLanguage.Text.Find(s => { return s.Id == key; }).Value;
                var languageT = IODD.ExternalTextCollection.Language.Find(l => { return l.Lang == Culture; });
                if (languageT == null)
                    return ret;
                var textDef = languageT.Text.Find(s => { return s.Id == key; });
                if (textDef != null)
                    ret = textDef.Value;
            }
            catch { }
            return ret;
        }

        /// <summary>
        /// Builds a new array holding first, then last. For lengths 2 and 3, the result has length
        /// 5, with first at indexes 0 and 1 and last at indexes 2 to 4.
        /// </summary>
        private static T[] mergeArray<T>(T[] first, T[] last)
        {
            int firstSize = first.Length;
            int lastSize = last.Length;
            T[] result = (T[])Array.CreateInstance(typeof(T), firstSize + lastSize);
            Array.Copy(first, 0, result, 0, firstSize);
            Array.Copy(last, 0, result, firstSize, lastSize);
            return result;
        }
    }
}
