/*
 * The parser that ParserBase keeps for SourceType.LST; both overrides pass their arguments
 * straight to GCodeParserBase, so LST lines are read exactly as the base reads them.
 */
using System.Collections.Generic;
using MiteVex.LaserTools.CAM.CAMElements;
using MiteVex.LaserTools.CAM.Kinematics;

namespace MiteVex.LaserTools.CAM.Parser
{
    /// <seealso cref="MiteVex.LaserTools.CAM.Parser.GCodeParserBase" />
    public class LSTJobParser : GCodeParserBase
    {
        /// <summary>Gets the type of the move from line.</summary>
        /// <param name="line">Line.</param>
        /// <returns>CamCmdType.</returns>
        protected override CmdType GetMoveTypeFromLine(string line)
        {
            // Returns the base result unchanged.
            return base.GetMoveTypeFromLine(line);
        }

        protected override void HandleNonMoveLine(string lineVal, Dictionary<string, double> coordsFromCurrentLine, Machine machine, CAMGroup opGroup, CAMGroup parent, List<string> unparsed)
        {
            // Leaves every non-move line to the base, including the unparsed list it fills.
            base.HandleNonMoveLine(lineVal, coordsFromCurrentLine, machine, opGroup, parent, unparsed);
        }

    }

}
