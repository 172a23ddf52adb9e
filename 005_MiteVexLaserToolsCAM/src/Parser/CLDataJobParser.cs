using MiteVex.LaserTools.CAM.CAMElements;
using MiteVex.LaserTools.CAM.Kinematics;

namespace MiteVex.LaserTools.CAM.Parser
{
    /// <summary>
    /// Registers CLData as a source type; parsing comes entirely from the base class.
    /// </summary>
    internal class CLDataJobParser : ParserBase
    {
        public override SourceType SourceType => SourceType.CLData;
    }
}
