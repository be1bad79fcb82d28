/*
 * Two character encodings; with no XmlEnum attributes, XML serialization writes the member names.
 */
namespace PELTELOR.ElreVia.DeviceEditorIOLink.IODD_generic {
    public enum CharacterEncodingT {
        
        UTF8,
        
        USASCII,
    }
}
