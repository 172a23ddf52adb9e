using MiteVex.LaserTools.CAM.CAMElements;
using MiteVex.LaserTools.CAM.Kinematics;


namespace MiteVex.LaserTools.CAM.Parser
{
    /// <summary>
    /// No need for running parser as only the robodk specific commands will be saved and later written back.
    /// only small paser to extract ToolName and so on to display.
    /// </summary>
    /// <seealso cref="MiteVex.LaserTools.CAM.Parser.ParserBase" />
    internal class RoboDKJobParser : ParserBase
    {
        /// <summary>
        /// Registers RoboDK as a source type; moves are not parsed by this class itself.
        /// </summary>
        public override SourceType SourceType => SourceType.RoboDK;
    }
}
