namespace PELTELOR.ElreVia.DeviceEditorIOLink.Services {
    /// <summary>
    /// Results of a service
    /// </summary>
    public enum ServiceResult
    {
        /// <summary>
        /// Codes start at 0x88; keep these numbers, they are compared as raw bytes.
        /// </summary>
        InvalidRequest = 0x88,
        Busy = 0x89,
        NotActive = 0x8A,
        PLCNotRunning = 0x8B,
    }
}
