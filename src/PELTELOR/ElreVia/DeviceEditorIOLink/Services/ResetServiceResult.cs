namespace PELTELOR.ElreVia.DeviceEditorIOLink.Services {
    /// <summary>
    /// Results of a reset service
    /// </summary>
    public enum ResetServiceResult
    {
        /// <summary>
        /// Ok is 0, so an uninitialized result reads as success.
        /// </summary>
        Ok,
        Error,
    }
}
