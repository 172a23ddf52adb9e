/*
 * Holds a scan operation as a list of taught start/end frame pairs and turns them into motion
 * groups. The pairs can start empty, be copied from another operation, or be read from XML
 * elements numbered LineStart_n and LineEnd_n. ConvertToXElement writes them back with the same
 * numbering. Compute rebuilds the operation's CAMGroup from BuildMoves, which extends each line by
 * the run-up and run-out lengths and joins consecutive lines with connection moves. The joint name
 * read from XML is kept separately, so it is still saved when no joint object is set.
 */
using System.Collections.Generic;
using System.Xml.Linq;
using MiteVex.LaserTools.Collision;
using MiteVex.LaserTools.Core;
using MiteVex.LaserTools.Core.Features;
using MiteVex.LaserTools.Core.Geometry;
using MiteVex.LaserTools.Core.Serialization;
using MiteVex.LaserTools.Resources;
using MiteVex.LaserTools.Settings;
using MiteVex.LaserTools.CAM.Kinematics;
using MiteVex.LaserTools.CAM.Serialization;
using MiteVex.LaserTools.CAM.CAMElements;
using devDept.Geometry;

namespace MiteVex.LaserTools.CAM.Operations
{
    public class ScanOperation : AOperation
    {
        /// <summary>
        /// Each frame of each scan line is copied, and a missing start or end stays null through
        /// the null-conditional call, so half-taught lines carry over as they are.
        /// </summary>
        public ScanOperation(ScanOperation other) : base(other.Name, other.Project, new FixedFeatureEntityCollection())
        {
            // The stored joint name is carried along so the copy can still save it while
            // ConnectionMoveJoint is null.
            m_ConnectionMoveJointName = other.m_ConnectionMoveJointName;
            PreScanLength = other.PreScanLength;
            PostScanLength = other.PostScanLength;
            ScanFeed = other.ScanFeed;
            ConnectionMovesRetractToMaxRadius = other.ConnectionMovesRetractToMaxRadius;
            ConnectionMovesRapid = other.ConnectionMovesRapid;
            ConnectionMovesFeed = other.ConnectionMovesFeed;
            ConnectionMoveJoint = other.ConnectionMoveJoint;

            ScanLines = new List<Frame[]>();
            foreach (var scanLine in other.ScanLines)
            {
                ScanLines.Add(new[] { scanLine[0]?.Copy(), scanLine[1]?.Copy() });
            }
        }

        public ScanOperation(string n, Project project) : base(n, project, new FixedFeatureEntityCollection())
        {
            ScanLines = new List<Frame[]>();
        }

        public ScanOperation(XElement elmt, CAMOperationSerializationContext ctx,
            CAMDefinitionSerializationContext camDefData)
            : base(elmt, ctx, camDefData, new FixedFeatureEntityCollection())
        {
            m_ConnectionMoveJointName = elmt.Attribute("ConnectionMoveJoint")?.Value;
            PreScanLength = elmt.DoubleAttribute("PreScanLength", 100.0);
            PostScanLength = elmt.DoubleAttribute("PostScanLength", 100.0);
            ScanFeed = elmt.DoubleAttribute("ScanFeed", 100.0);
            ConnectionMovesRetractToMaxRadius = elmt.BoolAttribute("ConnectionMovesRetractToMaxRadius", false);
            ConnectionMovesRapid = elmt.BoolAttribute("ConnectionMovesRapid", true);
            ConnectionMovesFeed = elmt.DoubleAttribute("ConnectionMovesFeed", 10000.0);
            
            ScanLines = new List<Frame[]>();

            var idxscanLines = 0;
            do
            {
                var startElmt = elmt.Element($"LineStart_{idxscanLines}");
                var endElmt = elmt.Element($"LineEnd_{idxscanLines}");
                idxscanLines++;
                if (startElmt == null || endElmt == null)
                    break;

                ScanLines.Add(new[] { Frame.FromXElement(startElmt), Frame.FromXElement(endElmt) });
            } while (true);
        }

        public Joint ConnectionMoveJoint { get; set; }

        public double ConnectionMovesFeed { get; set; } = 10000.0;

        public bool ConnectionMovesRapid { get; set; } = true;

        public bool ConnectionMovesRetractToMaxRadius { get; set; }

        public double PostScanLength { get; set; } = 100.0;

        public double PreScanLength { get; set; } = 100.0;

        /// <summary>
        /// Each entry is a two-element array: index 0 is the start frame and index 1 the end frame.
        /// Either may be null until it is taught.
        /// </summary>
        public List<Frame[]> ScanLines { get; protected set; }

        public double ScanFeed { get; set; } = 100.0;

        /// <summary>
        /// Joint name read from the XML attribute. It is used only when writing back while
        /// ConnectionMoveJoint is null.
        /// </summary>
        private string m_ConnectionMoveJointName;

        /// <summary>
        /// A part replacement leaves this operation unchanged.
        /// </summary>
        public override void HandlePartReplacement(PartReplacement replacement)
        {
            return;
        }

        /// <summary>
        /// One ScanGroup per complete scan line, holding three linear moves: the run-up of
        /// PreScanLength before the line start, the scan pass from start to end at ScanFeed and the
        /// run-out of PostScanLength past the end. Consecutive lines are joined by a group with a
        /// connection move (rapid or at ConnectionMovesFeed). The frames stay in the setup's frame
        /// the scan lines were taught in.
        /// </summary>
        public List<CAMGroup> BuildMoves(Frame parentGlobalFrame)
        {
            var groups = new List<CAMGroup>();
            LinearMove lastMove = null;
            var lineIdx = 0;
            foreach (var line in ScanLines)
            {
                // A line whose start or end has not been taught yet produces nothing.
                if (line == null || line[0] == null || line[1] == null)
                    continue;

                // Direction from start to end. A zero-length line skips normalization and keeps a
                // zero vector, so its run-up and run-out collapse onto the start and end points.
                var dir = new Vector3D(line[0].Root, line[1].Root);
                if (dir.Length > 0)
                    dir.Normalize();

                var preStart = line[0].Copy();
                // Example: a start at (0,0,0), an end at (10,0,0) and both lengths at 100 give dir
                // (1,0,0), a run-up starting at (-100,0,0) and a run-out ending at (110,0,0).
                preStart.MoveTo(line[0].Root - dir * PreScanLength);
                var postEnd = line[1].Copy();
                postEnd.MoveTo(line[1].Root + dir * PostScanLength);

                // lineIdx advances only for lines that are built, so group names stay consecutive
                // even when untaught lines are skipped.
                var scanGroup = new ScanGroup("Scan " + lineIdx++, Project)
                {
                    StartFrame = line[0].Copy(),
                    EndFrame = line[1].Copy(),
                    ScanFeed = ScanFeed,
                    PreScanLength = PreScanLength,
                    PostScanLength = PostScanLength
                };
                var runUp = new LinearMove(Project, preStart, line[0].Copy()) { FeedRate = ScanFeed };
                var scan = new LinearMove(Project, line[0].Copy(), line[1].Copy()) { FeedRate = ScanFeed };
                var runOut = new LinearMove(Project, line[1].Copy(), postEnd) { FeedRate = ScanFeed };

                // Skipped lines do not reset lastMove, so a connection runs from the last built
                // line's run-out end to this line's run-up start, across any untaught lines in
                // between. The first built line gets no connection.
                if (lastMove != null)
                {
                    var connection = new CAMGroup("Connection", Project);
                    connection.Add(new LinearMove(Project, lastMove.LocalEndFrame, runUp.LocalStartFrame)
                    {
                        Rapid = ConnectionMovesRapid,
                        FeedRate = ConnectionMovesFeed
                    });
                    groups.Add(connection);
                }

                scanGroup.Add(runUp);
                scanGroup.Add(scan);
                scanGroup.Add(runOut);
                groups.Add(scanGroup);
                lastMove = runOut;
            }

            return groups;
        }

        public override void Compute()
        {
            // Clearing first makes each call replace the previous moves instead of appending to
            // them.
            CAMGroup.Clear();
            foreach (var group in BuildMoves(CAMGroup.GlobalFrame))
                CAMGroup.Add(group);

            // The group is inserted into the parent only when it is not already there, so repeated
            // recomputes do not add it twice.
            if (m_ParentElement != null && !m_ParentElement.Contains(CAMGroup))
                InsertCAMGroup();
            // Marks the operation as up to date once its moves have been rebuilt.
            Dirty.Value = false;
        }

        public override XElement ConvertToXElement(FeatureSerializationContext ctx)
        {
            var xelmt = base.ConvertToXElement(ctx);
            // A missing joint is written as the name read from the file, or an empty one, rather
            // than omitting the attribute.
            xelmt.SetAttributeValue("ConnectionMoveJoint", ConnectionMoveJoint != null ? ConnectionMoveJoint.Name : (m_ConnectionMoveJointName ?? string.Empty));
            xelmt.SetAttributeValue("ConnectionMovesRetractToMaxRadius", ConnectionMovesRetractToMaxRadius);
            xelmt.SetAttributeValue("ConnectionMovesRapid", ConnectionMovesRapid);
            xelmt.SetAttributeValue("ConnectionMovesFeed", ConnectionMovesFeed);

            xelmt.SetAttributeValue("PreScanLength", PreScanLength);
            xelmt.SetAttributeValue("PostScanLength", PostScanLength);
            xelmt.SetAttributeValue("ScanFeed", ScanFeed);

            // Indices are written consecutively from 0, which matches the XML constructor's loop
            // that stops at the first missing index.
            var idx = 0;
            foreach (var f in ScanLines)
            {
                xelmt.Add(f[0].ToXElement($"LineStart_{idx}"));
                xelmt.Add(f[1].ToXElement($"LineEnd_{idx}"));
                idx++;
            }
            return xelmt;
        }
    }
}
