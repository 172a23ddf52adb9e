namespace MiteVex.EyeshotVisualizer
{
    /// <summary>
    /// Serialization of the data sent to the debug viewer.
    /// </summary>
    public enum BinaryDebugDataFormat
    {
        PBuf,
    }
}
