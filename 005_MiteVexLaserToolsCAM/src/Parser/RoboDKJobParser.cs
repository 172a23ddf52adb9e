using System;
using System.Collections.Generic;
using System.Text.RegularExpressions;
using devDept.Geometry;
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

        /// <summary>Names of the tool a RoboDK program sets, e.g. setTool('Laser') or setTool(Laser_Tool).</summary>
        private static readonly Regex s_ToolRegex = new Regex(@"setTool\w*\s*\(\s*['""]?([^'"",)]+)", RegexOptions.IgnoreCase);

        /// <summary>
        /// Keeps the whole program as one text element to be written back, and the name of the last tool it sets as the
        /// "ToolName" attribute of <paramref name="parent"/> for display.
        /// </summary>
        public override void ParseStream(ICodeReader reader, CAMGroup parent, Point3D initialPosition, JointConfiguration initialCfg, Machine machine, Action<double> progressUpdateAction)
        {
            var lines = new List<string>();
            string toolName = null;
            string line;
            while ((line = reader.ReadLine()) != null)
            {
                progressUpdateAction?.Invoke(reader.Progress);
                lines.Add(line);
                var m = s_ToolRegex.Match(line);
                if (m.Success)
                    toolName = m.Groups[1].Value.Trim();
            }

            if (lines.Count > 0)
                parent.Add(new TextElement(lines, parent.Project));
            if (toolName != null)
                parent.Data.Attributes.AddOrSet("ToolName", toolName);
            progressUpdateAction?.Invoke(100.0);
        }
    }
}
