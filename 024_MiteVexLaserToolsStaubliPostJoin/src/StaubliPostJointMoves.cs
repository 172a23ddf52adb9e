/*
 * Turns a CAM definition and its inverse-kinematics solutions into a set of Staubli data files: a
 * data database, a start program of joint moves and a fixed stop program. DoProcess first calls
 * BuildDatabase, which walks every move and collects its frames, feed-rate speeds and joint
 * configurations into dictionaries. CreateProgram then walks the same moves in the same order and
 * looks each value up in those dictionaries to write one movej line per solution. The dictionaries
 * handed from the first call to the second are the only state the two steps share, so the database
 * must be built before the program.
 */
using System.IO;
using Path = System.IO.Path;
using System.Collections.Generic;
using System.Text;
using System.Windows.Forms;
using MiteVex.LaserTools.Core.Geometry;
using MiteVex.LaserTools.CAM;
using MiteVex.LaserTools.CAM.CAMElements;
using MiteVex.LaserTools.CAM.Features;
using MiteVex.LaserTools.CAM.Kinematics;
using MiteVex.LaserTools.CAM.Util;
using MiteVex.LaserTools.RobotPost;
using MiteVex.LaserTools.StaubliData;
using Frame = MiteVex.LaserTools.Core.Geometry.Frame;
using Tool = MiteVex.LaserTools.CAM.Features.Tool;

namespace MiteVex.LaserTools.StaubliPostJointMoves
{
    public class StaubliPostJointMoves : RobotPostProcessorIKBase
    {
        /// <summary>
        /// No settings panel is offered, so the post-processor has no user-adjustable options.
        /// </summary>
        public override Control ConfigurationControl => null;

        /// <summary>
        /// The target path names a file; DoProcess writes all outputs into that file's directory.
        /// </summary>
        public override bool ExpectedPathIsFolder => false;
        
        private Database BuildDatabase(CAMDefinition definition,
            Dictionary<ACAMMove, List<MoveIKSolution>> solutions, 
            out Dictionary<Frame, StaubliData.Frame> frameDict,
            out Dictionary<JointConfiguration, JointConfigB> parkConfigDict,
            out Dictionary<JointConfiguration, JointConfigA> configDict, 
            out Dictionary<double, Speed> speedDict,
            out Dictionary<Tool, StaubliData.Tool> toolDict)
        {
            // Frames the comparer treats as equal within its tolerances share one entry, so
            // near-identical frames are written once.
            frameDict = new Dictionary<Frame, StaubliData.Frame>(new FrameComparer(1E-3d, devDept.Geometry.Utility.DegToRad(10d)));
            parkConfigDict = new Dictionary<JointConfiguration, JointConfigB>(new JointConfigurationComparer(1E-2d));
            configDict = new Dictionary<JointConfiguration, JointConfigA>(new JointConfigurationComparer(1E-2d));
            speedDict = new Dictionary<double, Speed>();
            toolDict = new Dictionary<Tool, StaubliData.Tool>();

            bool usesTools = false;
            // Seeding with the initial configuration puts it in the database even when no solution
            // matches it.
            configDict.Add(InitialJointConfiguration, new JointConfigA(InitialJointConfiguration));

            foreach (JobBase job in definition)
            {
                foreach (CAMGroup group in job)
                {
                    foreach (ACAMNode node in group)
                    {
                        if (node is ACAMMove move)
                        {
                            if (!frameDict.ContainsKey(move.GlobalFrame))
                            {
                                frameDict.Add(move.GlobalFrame, new StaubliData.Frame(move.GlobalFrame));
                            }

                            if (!speedDict.ContainsKey(move.FeedRate))
                            {
                                speedDict.Add(move.FeedRate, new Speed(move.FeedRate));
                            }

                            // Set once any move exists, so an empty definition writes no tool.
                            usesTools = true;

                            // Every solution's configuration is registered here; CreateProgram
                            // indexes configDict by the same keys and would throw if one were
                            // missing.
                            foreach (MoveIKSolution solution in solutions[move])
                            {
                                if (!configDict.ContainsKey(solution.JointConfiguration))
                                {
                                    configDict.Add(solution.JointConfiguration, new JointConfigA(solution.JointConfiguration));
                                }
                            }
                        }
                    }
                }
            }

            var toolList = new List<StaubliData.Tool>();
            if (usesTools)
            {
                toolList.Add(StaubliData.Tool.DefaultTool);
            }
            // The default tool, when used, always comes before any tools from toolDict.
            toolList.AddRange(toolDict.Values);

            return new Database(frameDict.Values, 
                parkConfigDict.Values,
                configDict.Values,
                speedDict.Values,
                new List<Point>(),
                toolList);
        }

        /// <summary>
        /// Must receive the dictionaries from BuildDatabase for the same definition and solutions,
        /// since every lookup below assumes the key was added there.
        /// </summary>
        private Program CreateProgram(CAMDefinition definition,
            Dictionary<ACAMMove, List<MoveIKSolution>> solutions,
            Dictionary<Frame, StaubliData.Frame> frameDict,
            Dictionary<JointConfiguration, JointConfigB> parkConfigDict,
            Dictionary<JointConfiguration, JointConfigA> configDict,
            Dictionary<double, Speed> speedDict, 
            Dictionary<Tool, StaubliData.Tool> toolDict)
        {
            StringBuilder sb = new StringBuilder();
            sb.AppendLine("begin");
            foreach (JobBase job in definition)
            {
                foreach (CAMGroup group in job)
                {
                    foreach (ACAMNode node in group)
                    {
                        if (node is ACAMMove move)
                        {
                            Speed spd = speedDict[move.FeedRate];
                            // Each move is written with the default tool, whatever the move
                            // carries.
                            StaubliData.Tool tool = StaubliData.Tool.DefaultTool;

                            // A move with several solutions emits several lines; two solutions
                            // give two consecutive movej calls sharing one speed.
                            foreach (MoveIKSolution solution in solutions[move])
                            {
                                var jc = configDict[solution.JointConfiguration];
                                sb.Append($"  movej(jJoints[{jc.Key}],tTool[{tool.Key}],mSpeed[{spd.Key}])\r\n");
                            }
                        }
                    }
                }
            }

            // AppendLine adds a final line break after "end", so the embedded breaks plus that one
            // end the program text.
            sb.AppendLine("  waitEndMove()\r\n// Program end\r\nend");

            return new Program("start", sb.ToString());
        }

        /// <summary>
        /// For a path of jobs/cell.pjx the folder is jobs and the outputs are cell.dtx, cell.pjx,
        /// cell_start.pgx and cell_stop.pgx.
        /// </summary>
        protected override void DoProcess(CAMDefinition definition, Machine robot,
            Dictionary<ACAMMove, List<MoveIKSolution>> solutions, string path)
        {
            string folder = Path.GetDirectoryName(path);
            string fName = Path.GetFileNameWithoutExtension(path);

            string dtxName = fName + ".dtx";
            string pjxName = fName + ".pjx";
            string pgxStartName = fName + "_start.pgx";
            string pgxStopName = fName + "_stop.pgx";

            var data = new StaubliData.StaubliData(pjxName, dtxName, pgxStartName, pgxStopName);
            
            data.Database = this.BuildDatabase(definition,
                solutions, 
                out var frameDict,
                out var parkConfigDict,
                out var jConfigDict,
                out var speedDict, 
                out var toolDict);
            data.StartProgram = new ProgramFile(CreateProgram(definition, solutions, frameDict, parkConfigDict, jConfigDict, speedDict, toolDict));
            // The stop program ignores the definition and always resets motion and then disables
            // power.
            data.StopProgram = new ProgramFile(new Program("stop", "begin\r\n  resetMotion()\r\n  disablePower()\r\nend"));

            // Nothing is written until here, so a failure in either earlier step leaves the folder
            // untouched.
            data.WriteTo(folder);
        }
    }
}
