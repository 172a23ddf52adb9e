/*
 * Cuts the toolpaths of earlier operations in the enclosing CAM setup with a list of trim tools
 * and bridges the gaps that open with connection moves. Compute finds the setup, resolves the
 * connection joint from its stored name, configures a ConnectionMoveBuilder, and picks the
 * operations that come before this feature, or only the nearest one when OnlyPreviousOperation is
 * set. Each picked operation's CAM group goes to TrimMoves, which splits it into runs of
 * consecutive moves and recurses into sub-groups. TrimRun passes each run through the tools in
 * order and writes the kept pieces back, joined by builder moves. TrimRun relies on m_Setup and
 * m_ConnMoveBuilder, so Compute must set them before any trimming.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using MiteVex.LaserTools.CAM.Features;
using MiteVex.LaserTools.CAM.Toolpath;
using MiteVex.LaserTools.CAM.Serialization;
using System.Xml.Linq;
using MiteVex.LaserTools.Core.Serialization;
using MiteVex.LaserTools.CAM.CAMElements;
using g3;
using LTGeometry = MiteVex.LaserTools.Core.Geometry;
using MiteVex.LaserTools.CAM.Operations;
using MiteVex.LaserTools.CAM.Kinematics;
using MiteVex.LaserTools.Core.Features;
using MiteVex.LaserTools.CAM.Util;
using devDept.Eyeshot.Entities;
using devDept.Geometry;

namespace MiteVex.LaserTools.CAM.Modificators
{
    /// <summary>
    /// Trims a toolpath with the configured trim tools. Creates connection moves, if neccessary
    /// </summary>
    public partial class TrimToolpathModificator : ModificatorBase, IHandlePartReplacement
    {
        public TrimToolpathModificator(TrimToolpathModificator other) : base(other.Project, other.Name)
        {
            // Both the joint and its name are copied, so the copy resolves the same joint on its
            // next Compute.
            m_ConnectionMoveJoint = other.m_ConnectionMoveJoint;
            m_ConnectionMoveJointName = other.m_ConnectionMoveJointName;
            this.ConnectionMovesRetractToMaxRadius = other.ConnectionMovesRetractToMaxRadius;
            this.ConnectionMovesFeed = other.ConnectionMovesFeed;
            this.ConnectionMovesRapid = other.ConnectionMovesRapid;
            this.OnlyPreviousOperation = other.OnlyPreviousOperation;
            // ConvertAll builds a new list, and each trim tool goes through its own Copy method,
            // so the two modificators do not share one list object.
            TrimTools = other.TrimTools.ConvertAll<IToolpathTrim>((IToolpathTrim tt) => { return tt.Copy(); });
        }

        public TrimToolpathModificator(Project project, string name) : base(project, name)
        {
            TrimTools = new List<IToolpathTrim>();
        }

        public TrimToolpathModificator(XElement elmt, CAMOperationSerializationContext ctx, CAMDefinitionSerializationContext camDefData) : base(elmt, ctx, camDefData)
        {
            // Only the joint name is read here; the Joint itself is looked up by this name from
            // the active controller when Compute runs.
            this.m_ConnectionMoveJointName = elmt.Attribute("ConnectionMoveJoint")?.Value;
            this.ConnectionMovesRetractToMaxRadius = elmt.Attribute("ConnectionMovesRetractToMaxRadius").AsBool();
            this.ConnectionMovesRapid = elmt.Attribute("ConnectionMovesRapid").AsBool();
            this.ConnectionMovesFeed = elmt.Attribute("ConnectionMovesFeed").AsDouble();

            TrimTools = new List<IToolpathTrim>();
            int index = 0;
            while (true)
            {
                // Tools are read as Tool_0, Tool_1, … and reading stops at the first missing
                // index, so the numbering written by ConvertToXElement must have no gaps.
                XElement elem = elmt.Element($"Tool_{index}");
                if (elem == null)
                    break;
                TrimTools.Add(ToolpathTrimFactory.FromXElement(elem, ctx, camDefData));
                ++index;
            }
        }

        public Joint ConnectionMoveJoint
        {
            get => m_ConnectionMoveJoint;
            set
            {
                // The name is kept in step with the joint because the name, not the object, is
                // what gets saved and what Compute resolves.
                m_ConnectionMoveJoint = value;
                m_ConnectionMoveJointName = value?.Name;
            }
        }

        public bool ConnectionMovesRetractToMaxRadius { get; set; }

        public List<IToolpathTrim> TrimTools { get; set; }

        private Joint m_ConnectionMoveJoint;
        private string m_ConnectionMoveJointName;

        public double ConnectionMovesFeed { get; set; } = 10000;

        public bool ConnectionMovesRapid { get; set; } = true;

        public bool OnlyPreviousOperation { get; set; } = true;

        /// <summary>
        /// A part replacement is forwarded to every trim tool, since the tools are the only members
        /// here that refer to parts.
        /// </summary>
        public void HandlePartReplacement(PartReplacement repl)
        {
            foreach (var tt in TrimTools)
            {
                tt.HandlePartReplacement(repl);
            }
        }
        private CAMSetup m_Setup;
        private ConnectionMoveBuilder m_ConnMoveBuilder;
        public override void Compute()
        {
            // find the parent setup
            m_Setup = GetAncestor<CAMSetup>();
            // Without an enclosing setup there are no operations to trim, so Compute leaves
            // everything unchanged.
            if (m_Setup == null)
                return;

            // find joint
            if (!string.IsNullOrEmpty(m_ConnectionMoveJointName))
            {
                try
                {
                    // Any exception during the lookup, for example a name the controller does not
                    // know, leaves the joint null.
                    m_ConnectionMoveJoint = this.Project?.Machine?.ActiveController?.JointDictionary[m_ConnectionMoveJointName];
                }
                catch
                {
                    // The field is set rather than the property, so the stored name survives a
                    // failed lookup and a later Compute can try again.
                    m_ConnectionMoveJoint = null;
                }
            }
            else
            {
                ConnectionMoveJoint = null;
            }
            

            // If this feature is not in the setup's list, IndexOf gives -1, the loop below never
            // runs and nothing is trimmed.
            int index = m_Setup.Features.IndexOf(this);
            // create connection move builder that allows to create joint or position for connection moves
            m_ConnMoveBuilder = new ConnectionMoveBuilder(m_Setup.Project);
            m_ConnMoveBuilder.ConnectionSettings.HingeJoint = ConnectionMoveJoint;
            m_ConnMoveBuilder.ConnectionSettings.Feed = this.ConnectionMovesFeed;
            m_ConnMoveBuilder.ConnectionSettings.Rapid = this.ConnectionMovesRapid;
            m_ConnMoveBuilder.ConnectionSettings.RetractToMaxRadius = this.ConnectionMovesRetractToMaxRadius;
            // find all operations before this feature or, if OnlyPreviousOperation==true only the previous operation
            List<AOperation> applicableOperations = new List<AOperation>();
            List<CAMGroup> applicableCamGroups = new List<CAMGroup>();
            for (int i = 0; i < index; i++)
            {
                // For features [OpA, X, OpB, this], the list ends as [OpB] when
                // OnlyPreviousOperation is true, because each operation found clears the list
                // first; otherwise it ends as [OpA, OpB].
                if (m_Setup.Features.ElementAt(i) is AOperation op)
                {
                    if (OnlyPreviousOperation)
                        applicableOperations.Clear();
                    applicableOperations.Add(op);
                }
            }

            foreach (AOperation op in applicableOperations)
            {
                applicableCamGroups.Add(op.CAMGroup);
            }

            foreach (CAMGroup group in applicableCamGroups)
            {
                // alle moves, also auch aus Sub-Gruppen
                List<ACAMMove> moves = group.GetElements<ACAMMove>(true, false);
                // Punkte aller Moves, sowie Start des ersten Moves
                List<Point3D> points =
                    moves.ConvertAll(m => m.GlobalEnd);
                // A group without moves has no start point.
                if (moves.Count > 0)
                    points.Insert(0, moves.First().GlobalStart);

                ACAMMove con = null;
                // The last-kept move starts as null for every group, so trimming one operation's
                // group never refers to a move from another.
                TrimMoves(group, ref con);
            }

            foreach (var tt in TrimTools)
            {
                if (tt is ToolpathTrimByMesh ttm)
                {
                    if (ttm.DebugIntersectionPoints?.Count > 0)
                    {
                        PointCloud pc = new PointCloud(ttm.DebugIntersectionPoints);
                        pc.LineWeight = 8;
                        pc.LineWeightMethod = devDept.Eyeshot.Entities.colorMethodType.byLayer;
                    }
                }
            }
        }


        /// <summary>
        /// Trims the group's moves with every trim tool in turn, run by run of consecutive moves;
        /// sub-groups are trimmed the same way where they stand. The pieces the tools keep replace
        /// the run, each joined to the piece before it in the same group by connection moves of the
        /// connection move builder. con is the last move kept.
        /// </summary>
        private void TrimMoves(CAMGroup group, ref ACAMMove con)
        {
            var run = new List<ACAMMove>();
            foreach (var elmt in group.GetElements<ACAMNode>(false, true))
            {
                if (elmt is ACAMMove move)
                {
                    run.Add(move);
                    continue;
                }
                // A sub-group or any other non-move node closes the current run, so no connection
                // move ever bridges across it.
                TrimRun(group, run, ref con);
                // A fresh list is made instead of clearing, which leaves the list handed to
                // TrimRun and group.Replace unchanged.
                run = new List<ACAMMove>();
                if (elmt is CAMGroup sub)
                    TrimMoves(sub, ref con);
            }
            TrimRun(group, run, ref con);
        }

        private void TrimRun(CAMGroup group, List<ACAMMove> run, ref ACAMMove con)
        {
            if (run.Count == 0)
                return;
            // Every tool is applied to every piece left by the tools before it. Example: a run
            // m1..m5 that tool 1 splits into [m1,m2] and [m4,m5] goes on to tool 2 as two pieces.
            // Empty pieces are dropped.
            var pieces = new List<List<ACAMMove>> { run };
            foreach (var tt in TrimTools)
                pieces = pieces.SelectMany(p => tt.Trim(p)).Where(p => p.Count > 0).ToList();

            var result = new List<ACAMNode>();
            ACAMMove last = null;
            foreach (var piece in pieces)
            {
                // Connections are built only between pieces of this run, from the last move of one
                // piece to the first move of the next, in the group's global frame.
                if (last != null)
                    result.AddRange(m_ConnMoveBuilder.BuildPathConnectionFromLocalMoves(last, piece.First(), group.GlobalFrame));
                result.AddRange(piece);
                last = piece.Last();
            }
            // If the tools keep nothing, the run is replaced by an empty list and con keeps its
            // earlier value.
            group.Replace(run, result);
            if (last != null)
                con = last;
        }
        


        protected virtual List<ACAMMove> BuildConnectionMoves(ACAMMove a, ACAMMove b, LTGeometry.Frame parentFrame, double connectionRetractStep = 1.0, bool alwaysRetract = false, double minimalRetractDistance = 10)
        {
            ACAMMove c1 = a;
            ACAMMove c2 = b;

            // The frames are, in order: the end of a, a retract point above it, a retract point
            // above b's start, and the start of b. Each entry is a separate ToGlobalFrame result.
            LTGeometry.Frame[] frames = new[]
            {
                parentFrame.ToGlobalFrame(c1.LocalEndFrame),
                parentFrame.ToGlobalFrame(c1.LocalEndFrame),
                parentFrame.ToGlobalFrame(c2.LocalStartFrame),
                parentFrame.ToGlobalFrame(c2.LocalStartFrame),
            };

            // The unlifted frames are kept so the path can fall back to a direct move when no
            // retract was needed.
            LTGeometry.Frame[] frames_soll = new[]
            {
                parentFrame.ToGlobalFrame(c1.LocalEndFrame),
                parentFrame.ToGlobalFrame(c1.LocalEndFrame),
                parentFrame.ToGlobalFrame(c2.LocalStartFrame),
                parentFrame.ToGlobalFrame(c2.LocalStartFrame),
            };

            double dist1=0;
            double dist2 = 0;

            if (alwaysRetract)
            {
                dist1 = minimalRetractDistance;
                dist2 = minimalRetractDistance;

                frames[1].Translate(frames[1].Z * dist1);
                frames[2].Translate(frames[2].Z * dist2);
            }
            else
            {
                // Without alwaysRetract, the first lift is a fifth of the step along each frame's
                // own Z axis. Example: step 1.0 gives 0.2.
                dist1 = connectionRetractStep * 0.2;
                dist2 = connectionRetractStep * 0.2;
                frames[1].Translate(frames[1].Z * dist1);
                frames[2].Translate(frames[2].Z * dist2);
            }
            // The trim tools' own shapes are left out, so the path only has to clear the part
            // geometry that remains.
            var invalidObjects = TrimTools.SelectMany(tt => tt.TrimShapes).ToList();
            var part = Project.Parts.FirstOrDefault();

            IEnumerable<Entity> applicableObjects =
                part.Entities.OwnedEntities.Where(ent => !invalidObjects.Contains(ent));
            List<Mesh> meshes = new List<Mesh>();
            meshes.AddRange(applicableObjects.OfType<Mesh>());
            // Breps are turned into meshes so that a single triangle search covers both kinds of
            // entity.
            meshes.AddRange(applicableObjects.OfType<Brep>().Select(br => br.ConvertToMesh(0, 0, Mesh.natureType.MulticolorSmooth, true)));

            LTGeometry.Frame frame_11 = frames[1].Copy();
            LTGeometry.Frame frame_22 = frames[2].Copy();

            var toMcs = part.GlobalFrame.GetTransform();
            
            Segment3D line = new Segment3D(frame_11.Root, frame_22.Root);
            var closestTri = meshes.SelectMany(br =>
                br.FindClosestTriangle(toMcs, line));
            // Only the lower end climbs, by one full step per pass; when both ends are level, the
            // end of a climbs. The first pass inserts both lifted frames at positions 2 and 3;
            // later passes only move them further. The loop ends only once no triangle lies
            // near the segment.
            while (closestTri != null && closestTri.Count() > 0)
            {
                if (frame_22.Root.Z >= frame_11.Root.Z)
                {
                    dist1 += connectionRetractStep;
                    frame_11.Root.Z += connectionRetractStep;
                }
                else
                {
                    dist2 += connectionRetractStep;
                    frame_22.Root.Z += connectionRetractStep;
                }

                line = new Segment3D(frame_11.Root, frame_22.Root);

                if (frames.Length == 4)
                {
                    var list = frames.ToList();
                    // The inserted frames are the same instances that keep moving in later passes, so
                    // they end at the final climbed height.
                    list.Insert(2, frame_11);
                    list.Insert(3, frame_22);
                    frames = list.ToArray();
                }

                closestTri = meshes.SelectMany(br =>
                    br.FindClosestTriangle(toMcs, line));
            }

            // With no climb and no forced retract, both distances stay at 0.2 × step, which is
            // under 0.21 × step, so the unlifted frames are used. With step 1.0 that gives a → a,
            // a → b, b → b.
            if (dist1 <= connectionRetractStep * 0.21 && dist2 <= connectionRetractStep * 0.21)
            {
                frames = frames_soll;
            }

            // The frames go back into the parent's local coordinates, the same system as the
            // LocalEndFrame and LocalStartFrame they came from.
            for (int i = 0; i < frames.Length; i++)
            {
                frames[i] = parentFrame.ToLocalFrame(frames[i]);
            }

            List<ACAMMove> con = new List<ACAMMove>();
            // Consecutive frames give frames.Length − 1 linear moves: 3 moves for 4 frames, or 5
            // moves after the climb inserted two frames. Each move is rapid with feed 10000,
            // whatever the arguments.
            for (int i = 1; i < frames.Length; i++)
            {
                con.Add(new LinearMove(Project, frames[i - 1], frames[i])
                    {FeedRate = 10000, Rapid = true});
            }
            return con;
        }

        public override System.Xml.Linq.XElement ConvertToXElement(FeatureSerializationContext ctx)
        {
            XElement element = base.ConvertToXElement(ctx);

            element.SetAttributeValue("ConnectionMoveJoint" , m_ConnectionMoveJointName);
            element.SetAttributeValue("ConnectionMovesRetractToMaxRadius", ConnectionMovesRetractToMaxRadius);
            element.SetAttributeValue("ConnectionMovesRapid", ConnectionMovesRapid);
            element.SetAttributeValue("ConnectionMovesFeed", ConnectionMovesFeed);

            // Tools are written only when a context is given, so the XML constructor then finds no
            // Tool_0 and builds an empty tool list.
            if (ctx != null)
            {
                for (int i = 0; i < TrimTools.Count; i++)
                {
                    element.Add(TrimTools[i].ToXElement($"Tool_{i}", ctx));
                }
            }
            return element;
        }

        public override void Rollback()
        {
        }
    }
}
