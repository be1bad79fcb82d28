/*
 * Five display formats; Default is first, so it is zero and the default value.
 */
namespace PELTELOR.ElreVia.DeviceEditorIOLink.IODD_generic {
    public enum TDisplayFormat {
        
        Default,
        
        Bin,
        
        Hex,
        
        Dec,
        
        DecX,
    }
}
