/*
 * Six connection types; none has attributes, so XML serialization writes the member names.
 */
namespace PELTELOR.ElreVia.DeviceEditorIOLink.IODD_generic {
    public enum ConnectionType {
        
        M5,
        
        M8,
        
        M12_4,
        
        M12_5,
        
        Other,
        
        Cable,
    }
}
