/*
 * Seven wire functions; the IODD_11 copy serializes L and L1 as L+ and L-.
 */
namespace PELTELOR.ElreVia.DeviceEditorIOLink.IODD_generic {
    public enum WireFunctionT {
        
        NC,
        
        L,
        
        L1,
        
        P24,
        
        N24,
        
        Other,
        
        CQ,
    }
}
