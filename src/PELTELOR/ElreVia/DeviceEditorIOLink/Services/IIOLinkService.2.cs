using PELTELOR.ElreVia.Core.Online;

namespace PELTELOR.ElreVia.DeviceEditorIOLink.Services
{
    public interface IIOLinkService
    {
        IOLinkServices Service { get; }
        /// <summary>
        /// Writes this service's request into the given data node.
        /// </summary>
        void GetService(IDataNodeWriter dn);

        IIOLinkServiceCallback Callback { get; }
    }

    /// <summary>
    /// The result arrives as a byte, not as ParameterServiceResult, so the callback has to convert
    /// it and check its range itself.
    /// </summary>
    public delegate void IIOLinkServiceCallback(byte result, byte[] values);

    public enum IOLinkServices
    {
        ReadCommand,
        WriteCommand,
        Reset
    }

    public enum ParameterServiceResult
    {
        ReadOk,
        ReadError,
        WriteOk,
        WriteError
    }
}
