/*
 * Three bitrates, COM1 to COM3, numbered zero to two in that order.
 */
namespace PELTELOR.ElreVia.DeviceEditorIOLink.IODD_generic {
    public enum IOLinkPhysicalLayerTBitrate {
        
        COM1,
        
        COM2,
        
        COM3,
    }
}
