/*
 * Plain data classes for a device description model, each keeping private fields behind get/set
 * properties, with warning 1591 (missing XML doc comments on public members) turned off here and
 * restored at the end. Objects are built empty and filled through setters, or through constructors
 * that take their main values. Some optional values carry a Specified flag that their setter
 * raises. Some setters reject null, and list members start as empty lists. UIVariableRefT can copy
 * another reference field by field, and WireT turns its wire function into display text.
 */
#pragma warning disable 1591
namespace PELTELOR.ElreVia.DeviceEditorIOLink.IODD_generic {
    
    
    
    
    /// <summary>
    /// Holds a name and version string pair. Both stay null when the parameterless constructor is
    /// used.
    /// </summary>
    public class StampTChecker {
        
        private string name;
        
        private string version;

        public StampTChecker() { }

        public StampTChecker(string name, string version)
        {
            this.name = name;
            this.version = version;
        }
        
        public string Name {
            get {
                return this.name;
            }
            set {
                this.name = value;
            }
        }
        
        public string Version {
            get {
                return this.version;
            }
            set {
                this.version = value;
            }
        }
    }
    
    /// <summary>
    /// Error reference made of a code byte plus an additional code byte, with a flag telling
    /// whether Code was set explicitly.
    /// </summary>
    public class StdErrorTypeRefT {
        
        private byte code;
        
        private bool codeSpecified;
        
        private byte additionalCode;
        
        /// <summary>
        /// Code starts at 128, but codeSpecified stays false, so a new object reports the default
        /// as not specified until Code is assigned.
        /// </summary>
        public StdErrorTypeRefT() {
            this.code = 128;
        }
        
        public byte Code {
            get {
                return this.code;
            }
            set {
                // Any assignment raises the flag, even one that stores the same 128 the
                // constructor put there.
                this.code = value;
                this.codeSpecified = true;
            }
        }

        public bool CodeSpecified {
            get {
                return this.codeSpecified;
            }
            // Clearing the flag leaves the stored code untouched, so Code can still read a value
            // that CodeSpecified reports as unset.
            set {
                this.codeSpecified = value;
            }
        }

        public byte AdditionalCode {
            get {
                return this.additionalCode;
            }
            set {
                this.additionalCode = value;
            }
        }
    }
    
    /// <summary>
    /// String datatype with a fixed length and a character encoding. As a byte, FixedLength ranges
    /// from 0 to 255.
    /// </summary>
    public class StringT : SimpleDatatypeT {
        
        private byte fixedLength;
        
        private CharacterEncodingT encoding;

        public StringT() { }

        public StringT(byte fixedLength, CharacterEncodingT encoding)
        {
            this.fixedLength = fixedLength;
            this.encoding = encoding;
        }

        public byte FixedLength {
            get {
                return this.fixedLength;
            }
            set {
                this.fixedLength = value;
            }
        }
        
        public CharacterEncodingT Encoding {
            get {
                return this.encoding;
            }
            set {
                this.encoding = value;
            }
        }
    }

    /// <summary>
    /// Four independent lock flags. All are false after construction until set.
    /// </summary>
    public class SupportedAccessLocksT {
        
        private bool parameter;
        
        private bool dataStorage;
        
        private bool localParameterization;
        
        private bool localUserInterface;
        
        public SupportedAccessLocksT() {
        }
        
        public bool Parameter {
            get {
                return this.parameter;
            }
            set {
                this.parameter = value;
            }
        }

        public bool DataStorage {
            get {
                return this.dataStorage;
            }
            set {
                this.dataStorage = value;
            }
        }

        public bool LocalParameterization {
            get {
                return this.localParameterization;
            }
            set {
                this.localParameterization = value;
            }
        }

        public bool LocalUserInterface {
            get {
                return this.localUserInterface;
            }
            set {
                this.localUserInterface = value;
            }
        }
    }
    
    /// <summary>
    /// Pairs a string id with a string value. Both are null when built with the parameterless
    /// constructor.
    /// </summary>
    public class TextDefinitionT {
        
        private string id;
        
        private string value;
        
        public TextDefinitionT() { }

        public TextDefinitionT(string id, string value)
        {
            this.id = id;
            this.value = value;
        }
        
        public string Id {
            get {
                return this.id;
            }
            set {
                this.id = value;
            }
        }
        
        public string Value {
            get {
                return this.value;
            }
            set {
                this.value = value;
            }
        }
    }
    
    /// <summary>
    /// Wraps a single text id string.
    /// </summary>
    public class TextRefT {
        
        private string textId;
        public TextRefT() {
        }

        public TextRefT(string textId)
        {
            this.textId = textId;
        }

        /// <summary>
        /// With XmlSerializer, this property is written as the XML attribute "textId" using the
        /// schema token type rather than as a child element.
        /// </summary>
        [System.Xml.Serialization.XmlAttribute(DataType="token", AttributeName="textId")]
        public string TextId {
            get {
                return this.textId;
            }
            set {
                if ((this.textId != value)) {
                    this.textId = value;
                }
            }
        }
    }
    
    /// <summary>
    /// Adds no members to SimpleDatatypeT, so only the type itself tells it apart.
    /// </summary>
    public class TimeSpanT : SimpleDatatypeT {

        public TimeSpanT() { }
    }
    
    /// <summary>
    /// Adds no members to SimpleDatatypeT, so only the type itself tells it apart.
    /// </summary>
    public class TimeT : SimpleDatatypeT {

        public TimeT() { }
    }
    
    /// <summary>
    /// Abstract base for UI references to data items. It holds an optional button, the referenced
    /// variable id and an optional access right restriction.
    /// </summary>
    public abstract class UIDataItemRefT : ProcessDataInfoT {
        
        private ButtonT button;
        
        private string variableId;
        
        private AccessRightsT accessRightRestriction;
        
        private bool accessRightRestrictionSpecified;
        
        public ButtonT Button {
            get {
                return this.button;
            }
            set {
                this.button = value;
            }
        }

        public string VariableId {
            get {
                return this.variableId;
            }
            set {
                this.variableId = value;
            }
        }
        
        /// <summary>
        /// Setting a restriction is the only way to raise its Specified flag, and nothing here
        /// lowers that flag again.
        /// </summary>
        public AccessRightsT AccessRightRestriction {
            get {
                return this.accessRightRestriction;
            }
            set {
                this.accessRightRestriction = value;
                this.accessRightRestrictionSpecified = true;
            }
        }
        
        /// <summary>
        /// Read-only: the flag tracks whether AccessRightRestriction was ever assigned, since an
        /// enum-like value cannot signal absence by itself.
        /// </summary>
        public bool AccessRightRestrictionSpecified {
            get {
                return this.accessRightRestrictionSpecified;
            }
        }

        protected UIDataItemRefT() {
        }
    }
    
    /// <summary>
    /// Reference to a menu by its id.
    /// </summary>
    public class UIMenuRefSimpleT {
        
        private string menuId;
        public UIMenuRefSimpleT() {
        }

        public UIMenuRefSimpleT(string menuId)
        {
            this.menuId = menuId;
        }
        
        public string MenuId {
            get {
                return this.menuId;
            }
            set {
                if ((this.menuId != value)) {
                    this.menuId = value;
                }
            }
        }
    }
    
    /// <summary>
    /// Menu reference that adds a condition.
    /// </summary>
    public class UIMenuRefT : UIMenuRefSimpleT {
        
        private ConditionT condition;
        public UIMenuRefT() {
        }

        /// <summary>
        /// This constructor stores the condition directly and skips the null check in the Condition
        /// setter, so passing null here is accepted.
        /// </summary>
        public UIMenuRefT(ConditionT condition)
        {
            this.condition = condition;
        }

        public ConditionT Condition {
            get {
                return this.condition;
            }
            set {
                // Assigning null throws ArgumentNullException; a null condition can only come from
                // the constructors.
                if ((value == null)) {
                    throw new System.ArgumentNullException("Condition");
                }
                if ((this.condition != value)) {
                    this.condition = value;
                }
            }
        }
    }
    
    /// <summary>
    /// Unsigned integer datatype with a bit length and a list of value items. The list starts empty
    /// in both constructors.
    /// </summary>
    public class UIntegerT : NumberT {
        
        private System.Collections.Generic.List<AbstractValueT> items;
        
        private ushort bitLength;
        
        public UIntegerT() {
            this.items = new System.Collections.Generic.List<AbstractValueT>();
        }

        public UIntegerT(ushort bitLength) {
            this.items = new System.Collections.Generic.List<AbstractValueT>();
            this.bitLength = bitLength;
        }
        
        public System.Collections.Generic.List<AbstractValueT> Items {
            get {
                return this.items;
            }
            set {
                // The list is replaced by reference, not copied, so the caller's list and this
                // object share the same items afterwards.
                if ((this.items != value)) {
                    this.items = value;
                }
            }
        }
        
        /// <summary>
        /// As a ushort, BitLength can range from 0 to 65535.
        /// </summary>
        public ushort BitLength {
            get {
                return this.bitLength;
            }
            set {
                if ((this.bitLength != value)) {
                    this.bitLength = value;
                }
            }
        }
    }
    
    /// <summary>
    /// Range of unsigned 64-bit values. Both bounds are stored exactly as given and default to 0.
    /// </summary>
    public class UIntegerValueRangeT : ValueRangeT {
        
        private ulong lowerValue;
        
        private ulong upperValue;

        public UIntegerValueRangeT() { }

        public UIntegerValueRangeT(ulong lowerValue, ulong upperValue)
        {
            this.lowerValue = lowerValue;
            this.upperValue = upperValue;
        }
        
        public ulong LowerValue {
            get {
                return this.lowerValue;
            }
            set {
                if ((this.lowerValue != value)) {
                    this.lowerValue = value;
                }
            }
        }

        public ulong UpperValue {
            get {
                return this.upperValue;
            }
            set {
                if ((this.upperValue != value)) {
                    this.upperValue = value;
                }
            }
        }
    }
    
    /// <summary>
    /// Single unsigned 64-bit value, defaulting to 0.
    /// </summary>
    public class UIntegerValueT : SingleValueT {
        
        private ulong value;
        public UIntegerValueT() {}

        public UIntegerValueT(ulong value)
        {
            this.value = value;
        }
        
        public ulong Value {
            get {
                return this.value;
            }
            set {
                if ((this.value != value)) {
                    this.value = value;
                }
            }
        }
    }
    
    /// <summary>
    /// References one element of a record variable by subindex, which as a byte spans 0 to 255.
    /// </summary>
    public class UIRecordItemRefT : UIDataItemRefT {
        
        private byte subindex;

        public UIRecordItemRefT() { }

        public UIRecordItemRefT(byte subindex)
        {
            this.subindex = subindex;
        }
        
        public byte Subindex {
            get {
                return this.subindex;
            }
            set {
                this.subindex = value;
            }
        }
    }
    
    /// <summary>
    /// Reference to a variable used in the UI, with a constructor that copies another instance.
    /// </summary>
    public class UIVariableRefT : UIDataItemRefT {

        public UIVariableRefT() { }

        /// <summary>
        /// The source must not be null, since its members are read without a check.
        /// </summary>
        public UIVariableRefT(UIVariableRefT source)
        {
            // A new ButtonT is built from the source button's three values, so the copy does not
            // share the source's button object. A null button stays null.
            if(source.Button != null)
            {
                this.Button = new ButtonT(source.Button.Description, source.Button.ActionStartedMessage, source.Button.ButtonValue);
            }           
            this.VariableId = source.VariableId;
            // Gradient and Offset are copied only when the source marks them as specified.
            // Otherwise the copy keeps its own defaults.
            if(source.GradientSpecified)
            {
                this.Gradient = source.Gradient;
            }
            if(source.OffsetSpecified)
            {
                this.Offset = source.Offset;
            }
            this.UnitCode = source.UnitCode;     
            
            // The copy goes through the setter, which raises the copy's flag. Copying without this
            // check would mark the restriction specified even when the source never set one.
            if(source.AccessRightRestrictionSpecified)
            {
                this.AccessRightRestriction = source.AccessRightRestriction;
            }       
            // Display format and digit count are copied as they are, with no Specified check.
            this.DisplayFormat = source.DisplayFormat;
            this.DigitsAfterComma = source.DigitsAfterComma;
        }
    }
    
    /// <summary>
    /// Holds a list of units, which starts empty. Its setter accepts any list, including null.
    /// </summary>
    public class UnitCollectionT {
        
        private System.Collections.Generic.List<UnitCollectionTUnit> unit;
        public UnitCollectionT() {
            this.unit = new System.Collections.Generic.List<UnitCollectionTUnit>();
        }
        
        public System.Collections.Generic.List<UnitCollectionTUnit> Unit {
            get {
                return this.unit;
            }
            set {
                this.unit = value;
            }
        }
    }
    
    /// <summary>
    /// A unit described by a code, an abbreviation and a text id, all strings.
    /// </summary>
    public class UnitCollectionTUnit {
        
        private string code;
        
        private string abbr;
        
        private string textId;

        public UnitCollectionTUnit() { }

        public UnitCollectionTUnit(string code, string abbr, string textId)
        {
            this.code = code;
            this.abbr = abbr;
            this.textId = textId;
        }
        
        public string Code {
            get {
                return this.code;
            }
            set {
                this.code = value;
            }
        }
        
        public string Abbr {
            get {
                return this.abbr;
            }
            set {
                this.abbr = value;
            }
        }
        
        public string TextId {
            get {
                return this.textId;
            }
            set {
                if ((this.textId != value)) {
                    this.textId = value;
                }
            }
        }
    }
    
    /// <summary>
    /// User interface description holding process data references, a menu collection and one menu
    /// set for each of three roles.
    /// </summary>
    public class UserInterfaceT {

        private System.Collections.Generic.List<ProcessDataRefT> processDataRefCollection;

        private MenuCollectionT menuCollection;

        private MenuSetT observerRoleMenuSet;

        private MenuSetT maintenanceRoleMenuSet;

        private MenuSetT specialistRoleMenuSet;

        /// <summary>
        /// All five members are filled here, so a new instance never starts with a null menu
        /// collection or menu set.
        /// </summary>
        public UserInterfaceT()
        {
            // This goes through the property setter, which has no null check, so the list alone
            // can later be set to null.
            this.ProcessDataRefCollection = new System.Collections.Generic.List<ProcessDataRefT>();

            
            this.menuCollection = new MenuCollectionT();
            
            this.observerRoleMenuSet = new MenuSetT();
            
            this.maintenanceRoleMenuSet = new MenuSetT();
            
            this.specialistRoleMenuSet = new MenuSetT();
        }
        
        public System.Collections.Generic.List<ProcessDataRefT> ProcessDataRefCollection {
            get {
                return this.processDataRefCollection;
            }
            set {
                this.processDataRefCollection = value;
            }
        }

        public MenuCollectionT MenuCollection {
            get {
                return this.menuCollection;
            }
            set {
                // Null is rejected here and in each role menu set setter, which keeps these four
                // members non-null once constructed.
                if ((value == null)) {
                    throw new System.ArgumentNullException("MenuCollection");
                }
                this.menuCollection = value;
            }
        }

        public MenuSetT ObserverRoleMenuSet {
            get {
                return this.observerRoleMenuSet;
            }
            set {
                if ((value == null)) {
                    throw new System.ArgumentNullException("ObserverRoleMenuSet");
                }
                this.observerRoleMenuSet = value;
            }
        }
        
        public MenuSetT MaintenanceRoleMenuSet {
            get {
                return this.maintenanceRoleMenuSet;
            }
            set {
                if ((value == null)) {
                    throw new System.ArgumentNullException("MaintenanceRoleMenuSet");
                }
                this.maintenanceRoleMenuSet = value;
            }
        }
        
        public MenuSetT SpecialistRoleMenuSet {
            get {
                return this.specialistRoleMenuSet;
            }
            set {
                if ((value == null)) {
                    throw new System.ArgumentNullException("SpecialistRoleMenuSet");
                }
                this.specialistRoleMenuSet = value;
            }
        }
    }
    
    /// <summary>
    /// Abstract base for value ranges such as UIntegerValueRangeT. It adds nothing to
    /// AbstractValueT.
    /// </summary>
    public abstract class ValueRangeT : AbstractValueT {
        public ValueRangeT() {
        }
    }
    
    /// <summary>
    /// Holds the list of variables, which starts empty. The setter accepts any list, including
    /// null.
    /// </summary>
    public class VariableCollectionT {
        
        private System.Collections.Generic.List<VariableT> variable;
        
        public VariableCollectionT() {
            this.variable = new System.Collections.Generic.List<VariableT>();
        }
        
        public System.Collections.Generic.List<VariableT> Variable {
            get {
                return this.variable;
            }
            set {
                this.variable = value;
            }
        }
    }
    
    /// <summary>
    /// A variable with an index, record item info, name and description text references, access
    /// rights, a default value string and three boolean flags.
    /// </summary>
    public class VariableT : DataItemT {
        
        /// <summary>
        /// As a ushort, the index spans 0 to 65535.
        /// </summary>
        private ushort index;
        
        private System.Collections.Generic.List<RecordItemInfoT> recordItemInfo;
        
        private TextRefT name;

        private TextRefT description;
        
        private AccessRightsT accessRights;
        
        private string defaultValue;
        
        private bool dynamic;
        
        private bool modifiesOtherVariables;
        
        private bool excludedFromDataStorage;
        
        public VariableT() {
            // Only the record item list is created. Name and Description stay null until assigned.
            this.recordItemInfo = new System.Collections.Generic.List<RecordItemInfoT>();
        }
        
        public VariableT(ushort index) {
            this.recordItemInfo = new System.Collections.Generic.List<RecordItemInfoT>();
            this.index = index;
        }

        public ushort Index {
            get {
                return this.index;
            }
            set {
                this.index = value;
            }
        }

        public System.Collections.Generic.List<RecordItemInfoT> RecordItemInfo {
            get {
                return this.recordItemInfo;
            }
            set {
                this.recordItemInfo = value;
            }
        }
        
        public TextRefT Name {
            get {
                return this.name;
            }
            set {
                // Null is refused on assignment, yet a freshly constructed variable still has a
                // null Name, so readers cannot assume it is set.
                if ((value == null)) {
                    throw new System.ArgumentNullException("Name");
                }
                this.name = value;
            }
        }
        
        public TextRefT Description {
            get {
                return this.description;
            }
            set {
                this.description = value;
            }
        }
        
        public AccessRightsT AccessRights {
            get {
                return this.accessRights;
            }
            set {
                this.accessRights = value;
            }
        }

        public string DefaultValue {
            get {
                return this.defaultValue;
            }
            set {
                this.defaultValue = value;
            }
        }
        
        public bool Dynamic {
            get {
                return this.dynamic;
            }
            set {
                this.dynamic = value;
            }
        }

        public bool ModifiesOtherVariables {
            get {
                return this.modifiesOtherVariables;
            }
            set {
                this.modifiesOtherVariables = value;
            }
        }

        public bool ExcludedFromDataStorage {
            get {
                return this.excludedFromDataStorage;
            }
            set {
                this.excludedFromDataStorage = value;
            }
        }
    }
    
    /// <summary>
    /// A wire with a color, a function and a name text reference. The three-argument constructor
    /// stores them without checks.
    /// </summary>
    public class WireT {
        
        private WireColorT color;
        
        private WireFunctionT function;
        
        private TextRefT name;

        public WireT() { }

        public WireT(WireColorT color, WireFunctionT function, TextRefT name)
        {
            this.color = color;
            this.function = function;
            this.name = name;
        }
        
        public WireColorT Color {
            get {
                return this.color;
            }
            set {
                this.color = value;
            }
        }
        
        public WireFunctionT Function {
            get {
                return this.function;
            }
            set {
                this.function = value;
            }
        }
        
        public TextRefT Name {
            get {
                return this.name;
            }
            set {
                this.name = value;
            }
        }

        /// <summary>
        /// Turns Function into display text. Three functions get fixed symbols, and any other value
        /// falls back to its enum name.
        /// </summary>
        public string FunctionString
        {
            get
            {
                // For example, WireFunctionT.L1 gives "L-" and WireFunctionT.CQ gives "C/Q".
                switch (this.Function)
                {
                    case WireFunctionT.L:
                        return "L+";
                    case WireFunctionT.L1:
                        return "L-"; 
                    case WireFunctionT.CQ:
                        return "C/Q";
                    default:
                        // Reads the backing field, which holds the same value as the Function
                        // property switched on above.
                        return this.function.ToString();
                }
            }
        }
    }
}
#pragma warning restore 1591
