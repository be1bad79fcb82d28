/*
 * Converts an IODD XML file into a DeviceDescription model held by DevDescTools. Import is the
 * entry point: it takes the module type from the file name, parses the file through IODDTools,
 * checks CRC and profile, and registers the IODD and matching language files. It then fills in
 * languages, metadata, identification parameters, the event enumeration and an optional editor
 * appearance. GetDeviceDescription serializes the result and needs a successful Import first,
 * since devDescTools is created there. DeviceDescriptionCount is reset to 0 at the start of each
 * Import and set to 1 only when every step succeeds.
 */
using System;
using System.Collections.Generic;

using System.Xml;

using System.Windows.Forms;
using System.IO;

using System.Linq;
using PELTELOR.ElreVia.DeviceEditorIOLink.IODD_generic;

using APDummy = System.Windows.Forms.UserControl;

using PELTELOR.ElreVia.DeviceObject;
using PELTELOR.ElreVia.Core;
using PELTELOR.ElreVia.Core.Components;
using PELTELOR.ElreVia.Utilities;
using PELTELOR.ElreVia.Controls;

using System.Drawing;


using PELTELOR.ElreVia.DeviceEditorIOLink;
using PELTELOR.ElreVia.DeviceEditorIOLink.Resources;


namespace PELTELOR.ElreVia.DeviceEditorIOLink.Installer
{
    [TypeGuid("{59A66A7A-BB9D-404A-A587-63B66DBEC605}")]
    public class IODDConverter: PELTELOR.ElreVia.DeviceObject.IDeviceDescriptionConverter
    {
        /// <summary>
        /// The output model, replaced on each Import and null before the first one.
        /// </summary>
        DevDescTools devDescTools;
        IODDTools ioddTools = null;
               
        /// <summary>
        /// Zero after a failed or unfinished Import, one after a successful Import.
        /// </summary>
        private int deviceDescriptionCount = 0;

        /// <summary>
        /// Number of discoverable DevDesc.xml
        /// </summary>
        public int DeviceDescriptionCount
        {
            get
            {
                return deviceDescriptionCount;
            }
        }
                
        
        /// <summary>
        /// Creates the file for the passed index and returns the device name.
        /// </summary>
        public string GetDeviceDescription(int nIndex, Stream stream)
        {
            // Serializes the model built by the last Import and returns the primary-language
            // device name set in AddMetaInforamtions.
            System.Xml.Serialization.XmlSerializer ser = new System.Xml.Serialization.XmlSerializer(typeof(DeviceDescription));
           
            ser.Serialize(stream, devDescTools.DevDesc);
            stream.Flush();

            return devDescTools.DevDesc.Device.DeviceInfo.Name.Value;
        }

       

       /// <summary>
        /// imports a IODD Description file. In here all IODD specific things are converted
       /// </summary>
       public bool Import(Stream stream, string stStreamName)
        {
            // Reset first so an import that stops early reports no description.
            deviceDescriptionCount = 0;

         
            string file = Path.GetFileName(stStreamName);
            int moduleType = 0;
            
            // Both checks match substrings of the lower-case name, and the second one wins if both
            // match. For example, "Device-IODD1.1.xml" gives CT_IOLINK_DEVICE_11 and
            // "Device-IODD1.0.1.xml" gives CT_IOLINK_DEVICE_101; any other name stops the
            // installation.
            if (file.ToLower().IndexOf("1.0.1.xml") != -1)
            {
                moduleType = Constants.CT_IOLINK_DEVICE_101;
            }
            if (file.ToLower().IndexOf("1.1.xml") != -1)
            {
                moduleType = Constants.CT_IOLINK_DEVICE_11;
            }
            if (moduleType == 0)
            {
                APEnvironment.MessageService.Error(Strings.CanNotDetermineFiletype + "\n" + Strings.CancleInstallation, "CanNotDetermineFiletype");
                return false;
            }
                      
            
            ioddTools = new IODDTools(moduleType);
            devDescTools = new DevDescTools();
            devDescTools.DevDesc.Device.DeviceIdentification.Type = moduleType;
            // The template's first connector is tagged with the module type;
            // AddDeviceIdentification and AddGenericEditor later find it by that type.
            devDescTools.DevDesc.Device.Connector[0].ModuleType = moduleType;

            ioddTools.LoadIODD(stream);
            // A file that does not parse has been reported by LoadIODD and gives no model.
            if (ioddTools.IODD == null)
                return false;

            // check file
            if (!CheckIODDFile(stream))
                return false;

            
                        
            //add all files
            devDescTools.AddAdditionalFile(Path.GetFileName(stStreamName), "IODDFile");

            // "??" matches exactly two characters. For "Dev-IODD1.1.xml" it finds
            // "Dev-IODD1.1-de.xml"; the last three characters of its base name are "-de", so the
            // file role becomes "IODDLanguageFile-de".
            string strSkeleton = Path.GetFileNameWithoutExtension(stStreamName) + "-??.xml";
            string[] files = System.IO.Directory.GetFiles(
                                       Path.GetDirectoryName(stStreamName),
                                       strSkeleton,
                                       System.IO.SearchOption.TopDirectoryOnly);
            foreach (string languageFile in files)
            {
                string languageFileBaseName = Path.GetFileNameWithoutExtension(languageFile);
                string lcId = languageFileBaseName.Substring(languageFileBaseName.Length - 3, 3);
                devDescTools.AddAdditionalFile(Path.GetFileName(languageFile), "IODDLanguageFile" + lcId);

                // Each language stream is disposed as soon as IODDTools has read it.
                using (Stream languageStream = AuthFile.Open(languageFile, FileMode.Open, FileAccess.Read))
                    ioddTools.AddAdditionalLanguageFile(languageStream);
            }

            AddLanguages();

            AddMetaInforamtions(stStreamName);

            AddDeviceIdentification();

            AddEvents(ioddTools.IODD.ProfileBody.DeviceFunction.EventCollection, ioddTools.IODD.ExternalTextCollection.PrimaryLanguage);

            AddGenericEditor();

            // Reached only when every step above returned without an exception; an exception
            // leaves the count at 0.
            deviceDescriptionCount = 1;
            return true;
        }

        public bool LocalIconPath { get; set; }

        /// <summary>
        /// For all languages code of IODD Language to devDescTools
        /// </summary>
        private void AddLanguages()
        {
            DeviceDescriptionStringsLanguage lang;
            // Primary-language texts go into the language entry for their code; every additional
            // language from the loaded files is handled the same way below.
            lang = devDescTools.GetDevDescLanguage(ioddTools.IODD.ExternalTextCollection.PrimaryLanguage.Lang);
            foreach (TextDefinitionT txt in ioddTools.IODD.ExternalTextCollection.PrimaryLanguage.Text)
            {                
                lang.String.Add(new DeviceDescriptionStringsLanguageString(txt.Id, txt.Value));
            }

            foreach (LanguageT language in ioddTools.IODD.ExternalTextCollection.Language)
            {
                DeviceDescriptionStringsLanguage langOut;
                langOut = devDescTools.GetDevDescLanguage(language.Lang);

                foreach (TextDefinitionT txt in language.Text)
                {
                    langOut.String.Add(new DeviceDescriptionStringsLanguageString(txt.Id, txt.Value));
                }
            }
        }


        /// <summary>
        /// Check CRC Value from the file
        /// </summary>
        private bool CheckIODDFile(Stream stream)
        {
            // Rewinds the stream and reads all of it. The CRC32 of those bytes must equal the
            // Stamp Crc from the parsed file.
            stream.Position = 0;
            var reader = new BinaryReader(stream);
            var crc_calc = CRC32.calculateChecksum(reader.ReadBytes((int)reader.BaseStream.Length));

            if (ioddTools.IODD.Stamp.Crc != crc_calc)
            {
                APEnvironment.MessageService.Error(Strings.CRCnotValidMessage + "\n" + Strings.CancleInstallation, "CRCnotValidMessage");
                return false;
            }

            // Each failed check shows an error and cancels the installation. Revision 1.00 is
            // required for 1.0.1 files, and 1.1 for 1.1 files.
            if (ioddTools.IODD.ProfileHeader.ProfileIdentification != ProfileHeaderTProfileIdentification.IODeviceProfile)
            {
                APEnvironment.MessageService.Error(Strings.WrongIODDProfileID + "\n" + Strings.CancleInstallation, "WrongIODDProfileID");
                return false;
            }

            if (ioddTools.ModuleType == Constants.CT_IOLINK_DEVICE_101 &&
                 ioddTools.IODD.ProfileHeader.ProfileRevision != ProfileHeaderTProfileRevision.Item10)
            {
                APEnvironment.MessageService.Error(Strings.WrongIODDprofileRevision + "\nExpected: 1.00 \n" + Strings.CancleInstallation, "WrongIODDprofileRevision");
                return false;
            }

            if (ioddTools.ModuleType == Constants.CT_IOLINK_DEVICE_11 &&
                ioddTools.IODD.ProfileHeader.ProfileRevision != ProfileHeaderTProfileRevision.Item11)
            {
                APEnvironment.MessageService.Error(Strings.WrongIODDprofileRevision + "\nExpected: 1.1 \n" + Strings.CancleInstallation, "WrongIODDprofileRevision");
                return false;
            }


            return true;
        }
       

        /// <summary>
        /// Add all DevDesc.xml Meta Informations
        /// </summary>
        private void AddMetaInforamtions(string stStreamName)
        {
            // Lower-case hex with zero padding: vendor 310 and device 1280 give "0136" + "000500"
            // = "0136000500". A value wider than its padding makes the Id longer.
            devDescTools.DevDesc.Device.DeviceIdentification.Id = string.Format("{0:x4}{1:x6}", ioddTools.IODD.ProfileBody.DeviceIdentity.VendorId, ioddTools.IODD.ProfileBody.DeviceIdentity.DeviceId);// Dez to Hex
            devDescTools.DevDesc.Device.DeviceIdentification.Version = ioddTools.IODD.DocumentInfo.Version;

            
           //Name name from deviceTextId
            string DeviceTextId= ioddTools.IODD.ProfileBody.DeviceIdentity.DeviceName.TextId;
            // Name points at the localized string key, while Value holds the primary-language
            // text.
            devDescTools.DevDesc.Device.DeviceInfo.Name.Name = "localStrings:" + DeviceTextId;

            //get devicename for logging or other ressources. This are ressources from primaryLanguage       
            string deviceName = ioddTools.GetTextPrimaryLang(DeviceTextId);
            

            devDescTools.DevDesc.Device.DeviceInfo.Name.Value = deviceName;

            devDescTools.DevDesc.Device.DeviceInfo.Description.Value = "IO-Link device based on an IODD file";

            //Vendor
            devDescTools.DevDesc.Device.DeviceInfo.Vendor.Value = ioddTools.IODD.ProfileBody.DeviceIdentity.VendorName;
            if (ioddTools.IODD.ProfileBody.DeviceIdentity.VendorLogo != null)
            {
                //add VendorLogo            
                devDescTools.AddAdditionalFile(ioddTools.IODD.ProfileBody.DeviceIdentity.VendorLogo.Name, "VendorLogo");
            }

            //add Image for any Symbol
            foreach (DeviceVariantT variant in ioddTools.IODD.ProfileBody.DeviceIdentity.DeviceVariantCollection.DeviceVariant)
            {
                if (variant.DeviceSymbol != null)
                {
                    // Only the first variant with a symbol becomes the device image; every
                    // variant's symbol is also added as "DeviceSymbol_" plus its product id.
                    if (devDescTools.DevDesc.Device.DeviceInfo.Image == null)
                    {
                        //### Workaround! It is necessary to add the image to the root as well as
                        //                 to the additionalFiles, because the root is used for pictureview!
                        devDescTools.AddFile(variant.DeviceSymbol, "DeviceImage");
                        // Sets the image reference only when AddFile did not set one.
                        if (devDescTools.DevDesc.Device.DeviceInfo.Image == null)
                            devDescTools.DevDesc.Device.DeviceInfo.Image = new FileRefType("localFiles:DeviceImage", variant.DeviceSymbol);
                    }
                    devDescTools.AddAdditionalFile(variant.DeviceSymbol, "DeviceSymbol_" + variant.ProductId);
                }
            }
            //### ---------------------------------------------------------------------

            //add Image for any connectionSymbol            
            var connectionList = ioddTools.IODD.CommNetworkProfile.TransportLayers.PhysicalLayer.Connection;
            if (connectionList != null)
                foreach (ConnectionT connection in connectionList)
                {
                    if (connection.ConnectionSymbol != null)
                    {
                        // The symbol file name serves as both file and role name.
                        devDescTools.AddAdditionalFile(connection.ConnectionSymbol, connection.ConnectionSymbol);
                    }
                }
         
           
            //add Icon                  
            //### Workaround! It is necessary to add the image to the root as well as
            //                 to the additionalFiles, because the root is used for pictureview!
            string icon = "IO-Link_Device.ico";
            string filename = "";

            // With LocalIconPath the icon is written next to the IODD file and registered by its
            // bare name; otherwise it goes to the temp folder and is registered by full path.
            if (LocalIconPath)
            {
                filename = Path.Combine(Path.GetDirectoryName(stStreamName), icon);
                devDescTools.AddFile(icon, "DeviceIcon");
                
            }
            else
            {
                filename = Path.Combine(System.IO.Path.GetTempPath(), icon);
                devDescTools.AddFile(filename, "DeviceIcon");
            }

            Stream inputStream = Resources.ResourceManager.GetStreamFromResource("Resources." + icon);              
            // The embedded icon resource is copied to filename in 4096-byte chunks until Read
            // returns 0.
            Stream outputFileStream = AuthFile.OpenWrite(filename);

            int count = 0;
            byte[] buffer = new byte[4096];
            while ((count = inputStream.Read(buffer, 0, 4096)) != 0)
            {
                outputFileStream.Write(buffer, 0, count);
            }
            
            inputStream.Close();
            outputFileStream.Close();

            // The icon reference uses the bare file name in both cases.
            devDescTools.DevDesc.Device.DeviceInfo.Icon = new FileRefType("localFiles:DeviceIcon", icon);
            devDescTools.DevDesc.Device.DeviceInfo.Icon.Value = icon;
            //### ---------------------------------------------------------------------

           
        }


        /// <summary>
        /// Add all DevDesc.xml Device informations
        /// </summary>
        private void AddDeviceIdentification()
        {
            // Finds the connector tagged in Import, then its DEVICEINFO host parameter. Its first
            // default's five elements are filled in a fixed order: vendor id, device id, minimum
            // cycle time, physics and SIO support, each as text.
            DeviceDescriptionDeviceConnector connector = devDescTools.DevDesc.Device.Connector.Find(c => c.ModuleType == ioddTools.ModuleType);
            ParameterType deviceInfoParameter = (ParameterType)connector.HostParameterSet.Find(o =>((ParameterType)o).ParameterId == Constants.DEVICEINFO);
                          
            if (deviceInfoParameter != null)
            {
                  
               deviceInfoParameter.Default[0].Element[0].Text[0] = ioddTools.IODD.ProfileBody.DeviceIdentity.VendorId.ToString();
               deviceInfoParameter.Default[0].Element[1].Text[0] = ioddTools.IODD.ProfileBody.DeviceIdentity.DeviceId.ToString();
               deviceInfoParameter.Default[0].Element[2].Text[0] = ioddTools.IODD.CommNetworkProfile.TransportLayers.PhysicalLayer.MinCycleTime.ToString();
               deviceInfoParameter.Default[0].Element[3].Text[0] = ioddTools.IODD.CommNetworkProfile.TransportLayers.PhysicalLayer.Physics.ToString();
               deviceInfoParameter.Default[0].Element[4].Text[0] = ioddTools.IODD.CommNetworkProfile.TransportLayers.PhysicalLayer.SioSupported.ToString();                          
             }
             
        }


        /// <summary>
        /// Converts all events of IODD into enumeration of types 
        /// </summary>
        private void AddEvents(EventCollectionT events, LanguageT primaryLanguage)
        {
            // A file without events, or a template without an "IODD_Events" enumeration, leaves
            // the model unchanged.
            if (events == null) return;

            //select event enumeration
            object enumDef = Array.Find(devDescTools.DevDesc.Types.Items, o => o is EnumdefType && ((EnumdefType)o).Name == "IODD_Events");

            if (enumDef ==  null) return;

            // An empty event list keeps the template's entries; otherwise they are replaced by one
            // entry per IODD event.
            EnumdefType eventsDef = (EnumdefType)enumDef;
            //fill enumeration
            if (events.Event.Count > 0)
            {
                 //fill events
                eventsDef.Enum.Clear();

                foreach (EventDescT Event in events.Event)
                {
                    EnumdefTypeEnum xmlel = new EnumdefTypeEnum();

                    string VisibleName = string.Empty;
                    string Description = string.Empty;

                    if (primaryLanguage != null)
                    {
                        // Scans every primary-language text. The last match wins, and a missing
                        // text leaves an empty string.
                        foreach (TextDefinitionT trans in primaryLanguage.Text)
                        {
                            if (trans.Id == Event.Name.TextId)
                            {
                                VisibleName = trans.Value;
                            }
                            if (Event.Description != null && trans.Id == Event.Description.TextId)
                            {
                                Description = trans.Value;
                            }                            
                        }
                    }
                    if (Event.Description != null)
                        xmlel.Description = new StringRefType(string.Format("localStrings:{0}", Event.Description.TextId), Description);
                                             
                    xmlel.VisibleName = new StringRefType(string.Format("localStrings:{0}", Event.Name.TextId), VisibleName);
                    
                    // Event code 16912 gives identifier "ev_16912" and value text "16912".
                    xmlel.Identifier = string.Format("ev_{0}", Event.Code);
                    xmlel.Value = new ValueType();
                    xmlel.Value.Text = new List<string>();
                    xmlel.Value.Text.Add(Event.Code.ToString());

                    eventsDef.Enum.Add(xmlel);
                }
            }
        }

        /// <summary>
        /// Add generic editor for generic IODD  indentified by vendor id and device id
        /// </summary>
        private void AddGenericEditor()
        {
            // Only the generic vendor and device id pair gets the process data editor appearance
            // on its connector.
            if (ioddTools.IODD.ProfileBody.DeviceIdentity.VendorId == Constants.GENERIC_VENDOR && ioddTools.IODD.ProfileBody.DeviceIdentity.DeviceId == Constants.GENERIC_DEVICE)
            {
                DeviceDescriptionDeviceConnector connector = devDescTools.DevDesc.Device.Connector.Find(c => c.ModuleType == ioddTools.ModuleType);
                connector.Appearance.Add("IOLinkProcessDataEditor");
            }
        }
    }
}
