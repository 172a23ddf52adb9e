namespace MiteVex.EyeshotVisualizer
{
    /// <summary>
    /// Sends the entity file named by FileName to the debug viewer.
    /// </summary>
    public class EntityFileSender
    {
        public string FileName { get; set; }
    }
}
