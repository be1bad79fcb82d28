namespace PELTELOR.ElreVia.DeviceEditorIOLink.Services {
    /// <summary>
    /// State of read/write block parameter service
    /// </summary>
    public enum BlockParameterState
    {
        /// <summary>
        /// NoBlock is 0 and therefore the default when nothing was set.
        /// </summary>
        NoBlock,
        StartUpload,
        StartDownload,
        Running
    }
}
