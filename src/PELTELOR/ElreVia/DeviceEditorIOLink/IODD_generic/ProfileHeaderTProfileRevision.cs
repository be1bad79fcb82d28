/*
 * Item11 comes first, so it is zero and the default, before Item10.
 */
namespace PELTELOR.ElreVia.DeviceEditorIOLink.IODD_generic {
    public enum ProfileHeaderTProfileRevision {
        
        Item11,
        
        Item10,
    }
}
