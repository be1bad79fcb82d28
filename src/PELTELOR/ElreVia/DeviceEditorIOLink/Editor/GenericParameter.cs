using System;
using System.ComponentModel;
using System.Text;
using System.Windows.Forms;

using PELTELOR.ElreVia.DeviceObject;
using PELTELOR.ElreVia.DeviceEditorIOLink;
using PELTELOR.ElreVia.DeviceEditorIOLink.Services;
using PELTELOR.ElreVia.DeviceEditorIOLink.IODD_generic;

namespace PELTELOR.ElreVia.DeviceEditorIOLink.Editor
{
	///<summary>
	/// class to store a parameter that is created by adding a generic parameter to parameter editor (not in ISDU)
	/// class also builds the parameter and a ioddVariable that is necessary to save the parameter in the configuration file.
	/// </summary>
	public class GenericParameter
	{
		internal VariableT variable;								//IODD VariableT (read from IODD-XML
		internal UIVariableRefT variableRef;						//External TextDefinition with name of variable (see VariableT)
		internal VariableInstance variableInstance;					//used to get the created data as byte[]
		
		//temporary informations about the variable
		//are filled in parameter editor dialog
		internal string VarName;		//name of variable
		internal ushort Index;			//index [0x..W] -> without W
		internal byte Subindex;			//subindex [0x..W]
		internal string AccessRights;	//access type (ro, rw, wo)
		internal string Datatype;		//IODD datatyple (IntegerT, UInteger, ...)
		internal ushort BitLength;		//bit length (if IntegerT, UIntegerT, StringT)
		internal byte FixedLength;		//byte length (if OctedStringT, StringT)
		internal string Encoding;		//string encoding (if StringT)
		
		/// <summary>
		/// Shared by all instances and only ever incremented, so each instance in the process gets
		/// its own text id: genericParameter_0, genericParameter_1 and so on.
		/// </summary>
		static int textRefKey = 0;					//False internal key for external IODD TextCollection (is not the key in the editor)

		/// <summary>
		/// temporary informations about the variable, initialized by dialog
		/// </summary>
		public GenericParameter(IODDTools ioddTools, AddParameterDialog dialog)
		{
			VarName 	= dialog.VarName;
			Index 		= dialog.Index;
			Subindex 	= dialog.Subindex;
			AccessRights= dialog.AccessRights;
			Datatype	= dialog.Datatype;
			BitLength	= dialog.BitLength;
			FixedLength	= dialog.FixedLength;
			Encoding	= dialog.Encoding;
			// initParameter reads these fields, so both constructors must assign them before
			// calling it.
			initParameter(ioddTools);
		}
		
		/// <summary>
		/// fill temporary informations about the variable, from manually created XML configuration file
		/// </summary>
		public GenericParameter(IODDTools ioddTools, string varName, ushort index, byte subindex, string accessRights, string datatype, ushort bitLength, byte fixedLength, string encoding)
		{
			VarName 	= varName;
			Index 		= index;
			Subindex 	= subindex;
			AccessRights= accessRights;
			Datatype	= datatype;
			BitLength	= bitLength;
			FixedLength	= fixedLength;
			Encoding	= encoding;
			initParameter(ioddTools);
		}
		/// <summary>
		/// create parameter editor entry from imported parameter from XML-configuration file
		/// *** BUILD PARAMETER FROM INTERNAL USED VARIABLES; CREATE NEW VISUAL PARAMETER WITH TextDefinition FIRST
		/// </summary>
		void initParameter(IODDTools ioddTools)
		{
			//create visual parameter first with valid TextDefinition name
			string textRefName = "genericParameter_" + (textRefKey++).ToString();		//False key, to do not censor internal parameter keys
			// The text definition is added before anything refers to textRefName. Each call adds a
			// new entry under a new key; nothing is replaced.
			ioddTools.IODD.ExternalTextCollection.PrimaryLanguage.Text.Add(new TextDefinitionT(textRefName, VarName));	//false value -> match primary language
			//create IODD variable
			variable = new VariableT(Index);
			// Index is fixed into the VariableT; Subindex is used only by the VariableInstance
			// built at the end.
			variable.Name = new TextRefT(textRefName);
			// Name, Id and variableRef.VariableId all use textRefName, which is how the reference
			// finds this variable.
			variable.Id = textRefName;
			// An access string other than rw, ro or wo leaves AccessRights at its default.
			switch (AccessRights)
			{
				case "rw":
					variable.AccessRights = AccessRightsT.rw;
					break;
				case "ro":
					variable.AccessRights = AccessRightsT.ro;
					break;
				case "wo":
					variable.AccessRights = AccessRightsT.wo;
					break;
			}
			
			// BitLength is used only for IntegerT and UIntegerT, FixedLength only for OctetStringT
			// and StringT; the other types ignore both. An unlisted datatype leaves Item
			// unassigned.
			switch (Datatype)
			{
				case "IntegerT":
					variable.Item = new IntegerT(BitLength);
					break;
				case "UIntegerT":
					variable.Item = new UIntegerT(BitLength);
					break;
				case "Float32T":
					variable.Item = new Float32T();
					break;
				case "BooleanT":
					variable.Item = new BooleanT();
					break;
				case "OctetStringT":
					variable.Item = new OctetStringT(FixedLength);
					break;
				case "StringT":
					// Any encoding other than "UTF8" gives USASCII.
					CharacterEncodingT encoding = (Encoding == "UTF8" ? CharacterEncodingT.UTF8 : CharacterEncodingT.USASCII);
					variable.Item = new StringT(FixedLength, encoding);
					break;
				case "TimeT":
					variable.Item = new TimeT();
					break;
				case "TimeSpanT":
					variable.Item = new TimeSpanT();
					break;
			}
			//create VariableRef, that is necessary to access variable
			variableRef = new UIVariableRefT();
			variableRef.VariableId = textRefName;
			//create instance to access variable (overload function => return byte[] length)
			variableInstance = new VariableInstance(variable, Subindex, ioddTools);
		}
	}
}
