// Stand-in for the IDE's device scan API (PELTELOR.ElreVia SDK): the handler interface that a
// plug-in implements for the device-scan dialog.
using System.Collections.Generic;
using System.Windows.Forms;
using PELTELOR.ElreVia.Core.Online;
using PELTELOR.ElreVia.DeviceObject;

namespace PELTELOR.ElreVia.DeviceScan
{
    /// <summary>A parameter the scan dialog shows beside a found device.</summary>
    public class DeviceScanAdditionalParameters { }

    public interface IDeviceScannerFactory
    {
        bool Enabled(int iDeviceType, out bool bMatch);
        bool GetMatch(int iDeviceType);
        bool IdentifyButtonAvailable(int iDeviceType);
        bool NominateButtonAvailable(int iDeviceType);
        bool NominateButtonClicked(List<DeviceScanAdditionalParameters> paramlist, IDeviceDescription devdesc);
        bool IdentifyButtonClicked(List<DeviceScanAdditionalParameters> paramlist, IDeviceDescription devdesc);
        void UploadButtonClicked(List<DeviceScanAdditionalParameters> paramlist, IDeviceDescription devdesc);
        bool UploadDeviceDescriptionAvailable(int iDeviceType);
        IDeviceDescriptionConverterFactory GetConverter();
        List<DeviceScanAdditionalParameters> GetAdditionalParameters(int iDeviceType);
        List<Control> GetAdditionalControls(int iDeviceType);
        bool FilterData(List<DeviceScanAdditionalParameters> paramlist);
        bool CheckInput(DeviceScanAdditionalParameters Additionalparams, string stData);
        bool SaveData(List<DeviceScanAdditionalParameters> paramlist, IDeviceObject device, IDeviceObject rootdevice);
        string ConvertStringFromParameter(int iDeviceType, long lParameterID, IServiceTagReader str, ref bool bUseDefaultConverter);
        byte[] ConvertParameterToData(int iDeviceType, DeviceScanAdditionalParameters param, ref bool bUseDefaultConverter);
        string GetDeviceType(int iDeviceType, int iVendorID, int iProductID, int iRevision, List<DeviceScanAdditionalParameters> paramlist);
        void DeviceSelectChanged(List<DeviceScanAdditionalParameters> paramlist);
    }
}
