/*
 * DeviceProfileforIODevices is the only member, so it is also the enum's default.
 */
namespace PELTELOR.ElreVia.DeviceEditorIOLink.IODD_generic {
    public enum ProfileHeaderTProfileName {
        
        DeviceProfileforIODevices,
    }
}
