namespace MiteVex.EyeshotVisualizer
{
    /// <summary>
    /// Sends a named coordinate frame (as a transformation) to the debug viewer.
    /// </summary>
    public class FrameSender
    {
        public devDept.Geometry.Transformation FrameTransform { get; set; }

        public string Name { get; set; }
    }
}
