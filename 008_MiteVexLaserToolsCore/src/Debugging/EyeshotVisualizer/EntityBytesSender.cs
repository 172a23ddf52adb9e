namespace MiteVex.EyeshotVisualizer
{
    /// <summary>
    /// Sends serialized entity data, in the given format, to the debug viewer.
    /// </summary>
    public class EntityBytesSender
    {
        public BinaryDebugDataFormat Format { get; set; }

        public byte[] DebugData { get; set; }
    }
}
