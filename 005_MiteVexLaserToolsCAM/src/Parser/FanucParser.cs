using MiteVex.LaserTools.CAM.CAMElements;
using devDept.Geometry;
using System;
using System.Text.RegularExpressions;
using MiteVex.LaserTools.CAM.Kinematics;
using MiteVex.LaserTools.CAM.MachineControl;
using MiteVex.LaserTools.CAM.States;
using MiteVex.LaserTools.CAM.Features;

namespace MiteVex.LaserTools.CAM.Parser
{
    /// <summary>
    /// Fanuc dialect: no CIP blocks, and rapids come only from an explicit G0.
    /// </summary>
    public class FanucParser : GCodeParserBase
    {
        public FanucParser()
        {
            // A high feedrate must not turn a feed move into a rapid here.
            m_IsRapidByFeedrate = false;
        }

        protected override CmdType GetMoveTypeFromLine(string line)
        {
            try
            {
                if (line == null)
                    return CmdType.None;

                // The G number must stand on its own, so "G01" yields 1 while "XG1" is not
                // matched; the first motion G word on a line counts, so "G90 G1" yields 1.
                foreach (Match match in Regex.Matches(line, @"(?<!\w)G(\d+)(?!\w)"))
                    switch (int.Parse(match.Groups[1].Value))
                    {
                        case 0:
                            return CmdType.LinearRapid;
                        case 1:
                            return CmdType.LinearFeedrate;
                        case 2:
                            return CmdType.ArcCw;
                        case 3:
                            return CmdType.ArcCCW;
                    }
                return CmdType.None;
            }
            catch (Exception e)
            {
                throw new Exception("Could not determine NC code type.", e);
            }
        }
    }
}
