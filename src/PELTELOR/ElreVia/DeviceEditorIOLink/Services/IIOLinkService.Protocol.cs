using PELTELOR.ElreVia.Core.Online;

namespace PELTELOR.ElreVia.DeviceEditorIOLink.Services
{
    public partial interface IIOLinkService
    {
        /// <summary>
        /// Writes this service's request into the given data node.
        /// </summary>
        void GetService(IDataNodeWriter dn);
    }

    /// <summary>
    /// The result arrives as a byte, not as ParameterServiceResult, so the callback has to convert
    /// it and check its range itself.
    /// </summary>
    public delegate void IIOLinkServiceCallback(byte result, byte[] values);

    /// <summary>
    /// The service id of a request in service group 22. Its value goes on the wire, as do the
    /// values of ParameterServiceResult and ServiceResult: the device side must use the same.
    /// </summary>
    public enum IOLinkServices
    {
        ReadCommand,
        WriteCommand,
        Reset,
        /// <summary>
        /// Fetches a result; the request carries only the header, no index, subindex or data.
        /// </summary>
        Result
    }

    /// <summary>
    /// The result byte of a reply. A read or write the device rejects carries the IO-Link error
    /// code (code, additional code) as its values.
    /// </summary>
    public enum ParameterServiceResult
    {
        ReadOk,
        ReadError,
        WriteOk,
        WriteError,
        /// <summary>
        /// The master could not carry out the request.
        /// </summary>
        GeneralError,
        /// <summary>
        /// No IO-Link master answers at the request's module address.
        /// </summary>
        UnknownMaster
    }
}
