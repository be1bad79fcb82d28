/*
 * Fixed codes 0x01 to 0x06 for starting and ending parameter upload and download, storing a
 * download, or breaking one off.
 */
namespace PELTELOR.ElreVia.DeviceEditorIOLink.Services {
    /// <summary>
    /// System commands
    /// </summary>
    public enum SystemCommands
    {
        ParamUploadStart = 0x01,
        ParamUploadEnd = 0x02,
        ParamDownloadStart = 0x03,
        ParamDownloadEnd = 0x04,
        ParamDownloadStore = 0x05,
        ParamDownloadBreak = 0x06,
    }
}
