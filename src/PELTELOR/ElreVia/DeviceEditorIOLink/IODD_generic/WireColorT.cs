/*
 * Fourteen two-letter wire color codes, numbered from zero in declaration order; BK is first, so
 * it is the default.
 */
namespace PELTELOR.ElreVia.DeviceEditorIOLink.IODD_generic {
    public enum WireColorT {
        
        BK,
        
        BN,
        
        RD,
        
        OG,
        
        YE,
        
        GN,
        
        BU,
        
        VT,
        
        GY,
        
        WH,
        
        PK,
        
        GD,
        
        TQ,
        
        SR,
    }
}
