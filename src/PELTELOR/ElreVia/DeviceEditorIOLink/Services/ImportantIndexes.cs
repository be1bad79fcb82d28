namespace PELTELOR.ElreVia.DeviceEditorIOLink.Services {
    /// <summary>
    /// Index of a parameter defined within Profile
    /// </summary>
    public enum ImportantIndexes
    {
        /// <summary>
        /// Index 2 is where the SystemCommands values get written.
        /// </summary>
        SystemCommand = 0x0002
    }
}
