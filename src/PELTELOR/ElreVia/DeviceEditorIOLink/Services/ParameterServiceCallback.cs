namespace PELTELOR.ElreVia.DeviceEditorIOLink.Services {
    /// <summary>
    /// This delegate is the result of a read or write block parameter service
    /// </summary>
    public delegate void ParameterServiceCallback(ParameterServiceResult result, object sender, byte[] values);
}
