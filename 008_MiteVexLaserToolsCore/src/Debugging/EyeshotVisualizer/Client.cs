namespace MiteVex.EyeshotVisualizer
{
    /// <summary>
    /// Client of the Eyeshot debug viewer, a separate program that shows entities, data and frames
    /// sent to it while debugging. The viewer is not part of this code base and none runs here,
    /// so no sender is found: each Get*Sender returns null.
    /// </summary>
    public static class Client
    {
        public static EntityFileSender GetEntityFileSender(string applicationName)
        {
            return null;
        }

        public static EntityBytesSender GetEntityBytesSender(string applicationName)
        {
            return null;
        }

        public static FrameSender GetFrameSender(string applicationName)
        {
            return null;
        }
    }
}
