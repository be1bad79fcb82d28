/*
 * Supplies the device-scan behaviour for one device type: only CT_IOLINK_DEVICE_101 is reported as
 * a match, and the scan dialog gets no identify, nominate or upload buttons, no extra parameters
 * and no extra controls. Most hooks return fixed values, so input checks and filtering always
 * pass. SaveData is the only step that can reject a scan result, and it does so for a missing
 * device or one without connectors.
 */
using System;
using PELTELOR.ElreVia.DeviceScan;
using System.Collections.Generic;
using PELTELOR.ElreVia.DeviceObject;
using PELTELOR.ElreVia.Core.Objects;
using PELTELOR.ElreVia.Core;
using PELTELOR.ElreVia.DeviceEditorIOLink.Resources;
using PELTELOR.ElreVia.Core.Messages;
using PELTELOR.ElreVia.Core.Components;
using Online = PELTELOR.ElreVia.Core.Online;
using System.Windows.Forms;
using PELTELOR.ElreVia.Core.Device;
using PELTELOR.ElreVia.DeviceEditorIOLink.Services;
using PELTELOR.ElreVia.Core.Online;

namespace PELTELOR.ElreVia.DeviceEditorIOLink
{
	using DIL = PELTELOR.ElreVia.DeviceEditorIOLink;

	 [TypeGuid("{CA1FF67B-541D-4074-9A2A-AC29A5237D93}")]
	 internal class ScanFactory : IDeviceScannerFactory
	{
		private readonly List<Control> _controlslist = new List<Control>();
		/// <summary>
		/// Always reports the factory as enabled; whether the device type fits is passed back
		/// separately through bMatch from GetMatch.
		/// </summary>
		public bool Enabled(int iDeviceType, out bool bMatch)
		{
			bMatch = GetMatch(iDeviceType);
			return true;
		}

		public bool GetMatch(int iDeviceType)
		{
			return (iDeviceType == DIL.Constants.CT_IOLINK_DEVICE_101);
		}

		public bool IdentifyButtonAvailable(int iDeviceType)
		{
			return false;
		}

		public bool NominateButtonAvailable(int iDeviceType)
		{
			return false;
		}

		public bool NominateButtonClicked(List<DeviceScanAdditionalParameters> paramlist,
			IDeviceDescription devdesc)
		{
			return false;
		}

		public bool IdentifyButtonClicked(List<DeviceScanAdditionalParameters> paramlist,
			IDeviceDescription devdesc)
		{
			return true;
		}

		public void UploadButtonClicked(List<DeviceScanAdditionalParameters> paramlist,
			IDeviceDescription devdesc)
		{
			return;
		}

		public bool UploadDeviceDescriptionAvailable(int iDeviceType)
		{
			return false;
		}

		public IDeviceDescriptionConverterFactory GetConverter()
		{
			return null;
		}

		public List<DeviceScanAdditionalParameters> GetAdditionalParameters(int iDeviceType)
		{
			return new List<DeviceScanAdditionalParameters>();
		}

		/// <summary>
		/// Returns the same list instance on every call, and nothing in this class adds to it, so
		/// from here it stays empty.
		/// </summary>
		public List<Control> GetAdditionalControls(int iDeviceType)
		{
			return _controlslist;
		}

		public bool FilterData(List<DeviceScanAdditionalParameters> paramlist)
		{
			return true;
		}

		public bool CheckInput(DeviceScanAdditionalParameters Additionalparams,
			string stData)
		{
			return true;
		}

		public bool SaveData(
			List<DeviceScanAdditionalParameters> paramlist,
			IDeviceObject device,
			IDeviceObject rootdevice)
		{
			// A scanned device is saved only when it exists and has at least one connector;
			// otherwise false is returned.
			if (device == null || device.Connectors.Count == 0) return false;
			return true;
		}

		public string ConvertStringFromParameter(int iDeviceType, long lParameterID, IServiceTagReader str, ref bool bUseDefaultConverter)
		{
			return String.Empty;
		}

		/// <summary>
		/// Sets bUseDefaultConverter to false and returns null, while ConvertStringFromParameter
		/// leaves that flag as the caller passed it.
		/// </summary>
		public byte[] ConvertParameterToData(int iDeviceType, DeviceScanAdditionalParameters param, ref bool bUseDefaultConverter)
		{
			bUseDefaultConverter = false;
			return null;
		}

		public string GetDeviceType(int iDeviceType, int iVendorID, int iProductID, int iRevision, List<DeviceScanAdditionalParameters> paramlist)
		{
			// Joins the two decimal texts with no separator, so type 5 and vendor 310 give "5310";
			// product, revision and the parameter list are ignored.
			return iDeviceType.ToString() + iVendorID.ToString();
		}

		public void DeviceSelectChanged(List<DeviceScanAdditionalParameters> paramlist)
		{
            return;
        }
	}
}
