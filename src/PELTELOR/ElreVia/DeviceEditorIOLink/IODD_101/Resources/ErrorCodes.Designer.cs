namespace PELTELOR.ElreVia.DeviceEditorIOLink.IODD_101.Resources {
    
    
    /// <summary>
    ///   Texts of the IO-Link error codes (ErrorCodes.resx): key "er_" plus code and additional
    ///   code as two lower-case hex digits each, e.g. "er_8011".
    /// </summary>
    internal class ErrorCodes {
        
        private static global::System.Resources.ResourceManager resourceMan;
        
        private static global::System.Globalization.CultureInfo resourceCulture;
        
        internal ErrorCodes() {
        }
        
        /// <summary>
        ///   Returns the cached ResourceManager instance used by this class.
        /// </summary>
        internal static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("PELTELOR.ElreVia.DeviceEditorIOLink.IODD_101.Resources.ErrorCodes", typeof(ErrorCodes).Assembly);
                    resourceMan = temp;
                }
                return resourceMan;
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to No error code was received..
        /// </summary>
        internal static string er_noerrorcode {
            get {
                return ResourceManager.GetString("er_noerrorcode", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Unknown error code.
        /// </summary>
        internal static string er_unknown {
            get {
                return ResourceManager.GetString("er_unknown", resourceCulture);
            }
        }
    }
}
