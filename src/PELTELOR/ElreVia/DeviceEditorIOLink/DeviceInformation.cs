/*
 * Plugs IO-Link support into the device editor. A page factory opts into the "DeviceInformation"
 * appearance page, but only for the two IO-Link device module types. DevDescTools loads a device
 * description template from an embedded resource and edits it in memory. The device categories
 * form a tree: IOLinkDeviceCategory's type GUID is the parent GUID returned by the IODD_101,
 * IODD_11 and SIO categories, while it and IOLinkCategory both hang under the same outside parent.
 * All DevDescTools methods change the single DevDesc object built in the constructor, so callers
 * read DevDesc afterwards to get the edited description.
 */
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;

using PELTELOR.ElreVia;
using PELTELOR.ElreVia.Core;
using PELTELOR.ElreVia.Core.Object;
using PELTELOR.ElreVia.Core.Application;
using PELTELOR.ElreVia.Core.Components;


using PELTELOR.ElreVia.OnlineAPI;
using PELTELOR.ElreVia.DeviceEditorIOLink;
using PELTELOR.ElreVia.EngineAPI;
using PELTELOR.ElreVia.DeviceObjectAPI;

using PELTELOR.ElreVia.SettingsAPI;
using PELTELOR.ElreVia.Online;
using PELTELOR.ElreVia.Core.Device;
using PELTELOR.ElreVia.DeviceEditor;
using PELTELOR.ElreVia.Utilities;

namespace PELTELOR.ElreVia.DeviceEditorIOLink
{
	[TypeGuid("{0D5B5EA8-A8B3-4123-BB39-B82EBE39F15B}")]
	public class DeviceInformation : IAppearancePageFactory		
	{

		#region IAppearancePageFactory Members

		/// <summary>
		/// Reports through both the return value and bShowEditor. For a matching page and module
		/// type it sets the flag and returns 1000; otherwise the flag stays false and it returns
		/// -1.
		/// </summary>
		public int ShowEditor(int nProjectHandle, System.Guid objectGuid, PELTELOR.ElreVia.DeviceObject.IConnector connector, PELTELOR.ElreVia.DeviceEditor.IEditorPage page, out bool bShowEditor)
		{
			bShowEditor = false;
			// The page is tested before the connector is read, so any other page or page type
			// yields -1 without using connector at all.
			if (page is PELTELOR.ElreVia.DeviceEditor.IEditorPageAppearance &&
				(page as PELTELOR.ElreVia.DeviceEditor.IEditorPageAppearance).PageIdentifier == "DeviceInformation")
			{
				// Only the two IO-Link device module types open this page; a master or SIO module
				// type falls through to -1 even on the right page.
				if (connector.ModuleType == Constants.CT_IOLINK_DEVICE_101 ||
					connector.ModuleType == Constants.CT_IOLINK_DEVICE_11)
				{
					bShowEditor = true;
					return 1000;
				}

			}

			return -1;
		}

		#endregion
	}

	/// <summary>
	/// Handy exception for the IO-Link editor
	/// </summary>
	public class IoLinkEditorException: System.Exception
	{
		public IoLinkEditorException()
			: base()
		{
        }

		public IoLinkEditorException(string stMessage)
			: base (stMessage)
		{
		}
	}

	/// <summary>
	/// Holds one deserialized device description and applies in-place edits to it. Every instance
	/// deserializes its own copy of the same embedded template, so edits made through one instance
	/// do not show up in another.
	/// </summary>
	public class DevDescTools
	{
		/// <summary>
		/// Only the reference is readonly; the methods below still add entries to the lists inside
		/// it.
		/// </summary>
		internal readonly DeviceDescription DevDesc;

		#region Constructors

		/// <summary>
		/// Any stream or XML error during deserialization propagates out of the constructor, so no
		/// instance is created. The using block disposes the resource stream once Deserialize has
		/// returned.
		/// </summary>
		public DevDescTools()
		{
            // Get the embedded resource stream
            System.IO.Stream templateStream = Resources.ResourceManager.GetStreamFromResource("DeviceDescription.template.devdesc.xml");
			
			// Initialize the xml serializer object
			System.Xml.Serialization.XmlSerializer xmlSerializer = 
				new System.Xml.Serialization.XmlSerializer(typeof(DeviceDescription));
			
			// Initialize a new xml reader object with the devdesc template
			System.Xml.XmlReader Reader = System.Xml.XmlReader.Create(templateStream);

			//Deserialize the object
			using (templateStream)
				this.DevDesc = (DeviceDescription)xmlSerializer.Deserialize(Reader);
		}

		#endregion

		#region Public Methods

        /// <summary>
        /// Add a new file to the devices /Files array
        /// </summary>
        /// <param name="fileName"></param>
        /// <param name="identifier"></param>
        public void AddFile(string fileName, string identifier)
        {
            // Files are added only under the language entry whose Lang is exactly "en". If the
            // template has no such entry, Find returns null and the Add below throws.
            DeviceDescriptionFilesLanguage lang = this.DevDesc.Files.Language.Find(
                delegate(DeviceDescriptionFilesLanguage l) { return l.Lang == "en"; });
            
            // The entry is marked as a local file reference. No check for an existing identifier
            // is made, so repeated calls add duplicate entries.
            FileType file = new FileType(fileName, FileTypeFileref.Local, identifier);

            lang.File.Add(file);
        }

        /// <summary>
        /// Add a new additional file to the devices /Device/DeviceInfo/AdditionalFiles array
        /// </summary>
        /// <param name="fileName"></param>
        /// <param name="identifier"></param>
		public void AddAdditionalFile(string fileName, string identifier)
		{
			// The identifier is passed to the constructor and also, with a "localFiles:" prefix,
			// stored in Name. For example, identifier "logo" gives Name "localFiles:logo", while
			// Value holds the file name.
			DeviceDescriptionDeviceDeviceInfoFile deviceDescFile = new DeviceDescriptionDeviceDeviceInfoFile(identifier);
			deviceDescFile.Name = "localFiles:" + identifier;
			deviceDescFile.Value = fileName;

			// The entry goes into DeviceInfo/AdditionalFiles first, and the following AddFile call
			// then registers the file under Files. If AddFile throws, the AdditionalFiles entry
			// has already been added.
			this.DevDesc.Device.DeviceInfo.AdditionalFiles.Add(deviceDescFile);

            // Since additional files need to be added to the /Files part of the devdesc
            // we call the AddFile method
            this.AddFile(fileName, identifier);
		}

        /// <summary>
        /// Returns the DeviceDescriptionStringsLanguage object for the specified language.
        /// </summary>
        /// <param name="lang"></param>
        /// <returns></returns>
		public DeviceDescriptionStringsLanguage GetDevDescLanguage(string lang)
		{
			// Get the strings part of the devdesc which is currently just local.
			DeviceDescriptionStrings strings = this.DevDesc.Strings.Find(
				delegate(DeviceDescriptionStrings s) { return s.Namespace == "localStrings"; });

			// Get the language with the specified language identifier.
			DeviceDescriptionStringsLanguage devDescLanguage = strings.Language.Find(
				delegate(DeviceDescriptionStringsLanguage l) { return l.Lang == lang; });

			// If the language we are looking for doesn't exist, create it.
			if (devDescLanguage == null)
			{
				// Strings must contain a "localStrings" namespace, or the first Find returns null
				// and the lookup throws before reaching here. A missing language is created with
				// an empty String list and appended, so later calls with the same code return this
				// same object instead of adding another. Lang matching is an exact string
				// comparison, so "en" and "EN" are distinct entries.
				devDescLanguage = new DeviceDescriptionStringsLanguage();
				devDescLanguage.Lang = lang;
				devDescLanguage.String = new List<DeviceDescriptionStringsLanguageString>();
				strings.Language.Add(devDescLanguage);
			} 
			
			// return the language we have found or created.
				return devDescLanguage;
		}

        /// <summary>
        /// Add a new element to the first default value of a parameter.
        /// </summary>
        /// <param name="parameter">Parameter to which the new default element should be added</param>
        /// <param name="elementName">Name of the new default element</param>
        /// <param name="elementValue">Text of the new default element</param>
        public void AddDefaultElement(ParameterType parameter, string elementName, string elementValue)
        {
            // Only the first default value is extended. Default must hold at least one entry or
            // the index throws, and that entry's Element list must already exist.
            ValueType parameterDefault = parameter.Default[0];

            // Each new element carries a single text line holding elementValue. Calling again with
            // the same name adds a separate element rather than replacing the existing one.
            ValueTypeElement newDefaultElement = new ValueTypeElement();
            newDefaultElement.Name = elementName;
            newDefaultElement.Text = new List<string>();
            newDefaultElement.Text.Add(elementValue);

            parameterDefault.Element.Add(newDefaultElement);
        }
		#endregion
	}

	#region Module Factories

	#region IOLink Module Categories

	/// <summary>
	/// Top-level category for IO-Link masters, reporting the master module type. Its name and
	/// description both use the IOLink_Master string.
	/// </summary>
	[TypeGuid("{d3bc7a03-99cc-4446-9d8f-d1f6fc03eb5e}")]
	public class IOLinkCategory : PELTELOR.ElreVia.DeviceObject.IDeviceCategory
	{
		#region IDeviceCategory Members

		public int Category
		{
			get { return Constants.CT_IOLINK_MASTER; }
		}

		public System.Guid ParentDeviceCategory
		{
			// IOLinkDeviceCategory returns this same parent GUID, so both categories sit side by
			// side under one parent.
			get { return new Guid("8c798324-0957-4afd-8dd6-8d2d0752322d"); }
		}

		/// <summary>
		/// Name is implemented explicitly, so it is reachable only through the IDeviceCategory
		/// interface, unlike Description.
		/// </summary>
		string PELTELOR.ElreVia.DeviceObject.IDeviceCategory.Name
		{
			get { return PELTELOR.ElreVia.DeviceEditorIOLink.Resources.Strings.IOLink_Master; }
		}

		public string Description
		{
			get { return PELTELOR.ElreVia.DeviceEditorIOLink.Resources.Strings.IOLink_Master; }
		}

		public System.Drawing.Icon LargeIcon
		{
			get
			{
                return Resources.ResourceManager.GetIconFromResource("Resources.IO-Link_large.ico");
			}
		}

		public System.Drawing.Icon SmallIcon
		{
			get
			{
                return Resources.ResourceManager.GetIconFromResource("Resources.IO-Link_small.ico");
			}
		}

		#endregion
	}

	/// <summary>
	/// Grouping node for IO-Link devices. Its type GUID is the ParentDeviceCategory of the
	/// IODD_101, IODD_11 and SIO categories, so changing one without the others detaches them.
	/// </summary>
	[TypeGuid("{1BB76EB1-E7AB-46A8-9E5D-FB1D71A79264}")]
	public class IOLinkDeviceCategory : PELTELOR.ElreVia.DeviceObject.IDeviceCategory
	{
		#region IDeviceCategory Members

		public int Category
		{
			// Reports -1 instead of one of the Constants module types that the other categories
			// return.
			get { return -1; }
		}

		public System.Guid ParentDeviceCategory
		{
			get { return new Guid("8c798324-0957-4afd-8dd6-8d2d0752322d"); }
		}

		string PELTELOR.ElreVia.DeviceObject.IDeviceCategory.Name
		{
			get { return PELTELOR.ElreVia.DeviceEditorIOLink.Resources.Strings.IOLink_Devices; }
		}

		public string Description
		{
			get { return PELTELOR.ElreVia.DeviceEditorIOLink.Resources.Strings.IOLink_Devices; }
		}

		public System.Drawing.Icon LargeIcon
		{
			get
			{
                return Resources.ResourceManager.GetIconFromResource("Resources.IO-Link_large.ico");
			}
		}

		public System.Drawing.Icon SmallIcon
		{
			get
			{
                return Resources.ResourceManager.GetIconFromResource("Resources.IO-Link_small.ico");
            }
		}

		#endregion
	}

	#endregion

	#region IOLink Module Factories

	#region IODDCategory

	/// <summary>
	/// Its module type is one of the two that ShowEditor accepts for the DeviceInformation page.
	/// </summary>
	[TypeGuid("{bb5c045b-4797-4cf2-be21-cb0197cebe88}")]
	public class IODD_101_DeviceCategory : PELTELOR.ElreVia.DeviceObject.IDeviceCategory
	{
		#region IDeviceCategory Members

		public int Category
		{
			get { return Constants.CT_IOLINK_DEVICE_101; }
		}

		public System.Guid ParentDeviceCategory
		{
			get { return new Guid("1BB76EB1-E7AB-46A8-9E5D-FB1D71A79264"); }
		}

		string PELTELOR.ElreVia.DeviceObject.IDeviceCategory.Name
		{
			get { return PELTELOR.ElreVia.DeviceEditorIOLink.Resources.Strings.IODD_101; }
		}

		public string Description
		{
			get { return PELTELOR.ElreVia.DeviceEditorIOLink.Resources.Strings.IODD_101; }
		}

		public System.Drawing.Icon LargeIcon
		{
			get
			{
                return Resources.ResourceManager.GetIconFromResource("Resources.IODD_101_large.ico");
            }
		}

		public System.Drawing.Icon SmallIcon
		{
			get
			{
                return Resources.ResourceManager.GetIconFromResource("Resources.IODD_101_small.ico");
            }
		}

		#endregion
	}

	/// <summary>
	/// Same shape as the IODD_101 category, but with the other module type that ShowEditor accepts
	/// and its own strings and icons.
	/// </summary>
	[TypeGuid("{db701bcd-42db-4080-a7cb-8e7d06501c16}")]
	public class IODD_11_DeviceCategory : PELTELOR.ElreVia.DeviceObject.IDeviceCategory
	{
		#region IDeviceCategory Members

		public int Category
		{
			get { return Constants.CT_IOLINK_DEVICE_11; }
		}

		public System.Guid ParentDeviceCategory
		{
			get { return new Guid("1BB76EB1-E7AB-46A8-9E5D-FB1D71A79264"); }
		}

		string PELTELOR.ElreVia.DeviceObject.IDeviceCategory.Name
		{
			get { return PELTELOR.ElreVia.DeviceEditorIOLink.Resources.Strings.IODD_11; }
		}

		public string Description
		{
			get { return PELTELOR.ElreVia.DeviceEditorIOLink.Resources.Strings.IODD_11; }
		}

		public System.Drawing.Icon LargeIcon
		{
			get
			{
                return Resources.ResourceManager.GetIconFromResource("Resources.IODD_11_large.ico");
            }
		}

		public System.Drawing.Icon SmallIcon
		{
			get
			{
                return Resources.ResourceManager.GetIconFromResource("Resources.IODD_11_small.ico");
            }
		}

		#endregion
	}

	#endregion

	#region GenericModuleCategory

	/// <summary>
	/// Also nested under IOLinkDeviceCategory. Unlike the IODD categories, its Description uses a
	/// separate SIODesc string, and its module type is not one that ShowEditor accepts.
	/// </summary>
	[TypeGuid("{7d966650-d002-4def-869e-8f9c448e2162}")]
	public class IOLINK_SIO_DeviceCategory : PELTELOR.ElreVia.DeviceObject.IDeviceCategory
	{
		#region IDeviceCategory Members

		public int Category
		{
			get { return Constants.CT_IOLINK_SIO; }
		}

		public System.Guid ParentDeviceCategory
		{
			get { return new Guid("1BB76EB1-E7AB-46A8-9E5D-FB1D71A79264"); }
		}

		string PELTELOR.ElreVia.DeviceObject.IDeviceCategory.Name
		{
			get { return PELTELOR.ElreVia.DeviceEditorIOLink.Resources.Strings.SIO; }
		}

		public string Description
		{
			get { return PELTELOR.ElreVia.DeviceEditorIOLink.Resources.Strings.SIODesc; }
		}

		public System.Drawing.Icon LargeIcon
		{
			get
			{
                // Reuses the generic IO-Link icons, as the master and device grouping categories
                // do, instead of icons of its own.
                return Resources.ResourceManager.GetIconFromResource("Resources.IO-Link_large.ico");
			}
		}

		public System.Drawing.Icon SmallIcon
		{
			get
			{
                return Resources.ResourceManager.GetIconFromResource("Resources.IO-Link_small.ico");
			}
		}

		#endregion
	}

	#endregion

	#endregion

	#endregion
}
