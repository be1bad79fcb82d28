/*
 * Device is the only member, so it is also the default value.
 */
namespace PELTELOR.ElreVia.DeviceEditorIOLink.IODD_generic {
    public enum ProfileHeaderTProfileClassID {
        
        Device,
    }
}
