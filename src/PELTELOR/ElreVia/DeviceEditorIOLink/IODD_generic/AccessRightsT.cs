/*
 * Lists the three access rights; each XmlEnum name fixes the serialized text to ro, rw or wo.
 */
namespace PELTELOR.ElreVia.DeviceEditorIOLink.IODD_generic {
    public enum AccessRightsT {
        
        [System.Xml.Serialization.XmlEnumAttribute(Name="ro")]
        ro,
        
        [System.Xml.Serialization.XmlEnumAttribute(Name="rw")]
        rw,
        
        [System.Xml.Serialization.XmlEnumAttribute(Name="wo")]
        wo,
    }
}
