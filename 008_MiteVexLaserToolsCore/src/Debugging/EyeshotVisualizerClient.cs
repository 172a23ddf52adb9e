using System.Collections.Concurrent;

namespace MiteVex.EyeshotVisualizer
{
    /// <summary>How entity data handed to the debug viewer is encoded.</summary>
    public enum BinaryDebugDataFormat
    {
        PBuf,
        Eyeshot
    }

    /// <summary>Hands a file of entities to the debug viewer.</summary>
    public class EntityFileSender
    {
        public string FileName { get; set; }
    }

    /// <summary>Hands encoded entities to the debug viewer.</summary>
    public class EntityBytesSender
    {
        public BinaryDebugDataFormat Format { get; set; }
        public byte[] DebugData { get; set; }
    }

    /// <summary>Hands a named frame to the debug viewer.</summary>
    public class FrameSender
    {
        public devDept.Geometry.Transformation FrameTransform { get; set; }
        public string Name { get; set; }
    }

    /// <summary>
    /// The debug viewer's client side: one sender of each kind per application name, so a viewer for that name reads
    /// what was last handed over.
    /// </summary>
    public static class Client
    {
        private static readonly ConcurrentDictionary<string, EntityFileSender> s_FileSenders = new ConcurrentDictionary<string, EntityFileSender>();
        private static readonly ConcurrentDictionary<string, EntityBytesSender> s_BytesSenders = new ConcurrentDictionary<string, EntityBytesSender>();
        private static readonly ConcurrentDictionary<string, FrameSender> s_FrameSenders = new ConcurrentDictionary<string, FrameSender>();

        public static EntityFileSender GetEntityFileSender(string applicationName) => s_FileSenders.GetOrAdd(applicationName, _ => new EntityFileSender());

        public static EntityBytesSender GetEntityBytesSender(string applicationName) => s_BytesSenders.GetOrAdd(applicationName, _ => new EntityBytesSender());

        public static FrameSender GetFrameSender(string applicationName) => s_FrameSenders.GetOrAdd(applicationName, _ => new FrameSender());
    }
}
