/*
 * Builds and stores a weld toolpath operation for laser CAM. Its settings (feeds, tolerances, tool
 * angles, lead-in/out and safe retract) are copied by the copy constructor and round-tripped
 * through XML by the read and write overrides. Compute walks the inherited contours, turns each
 * into a Path of weld moves with optional leads, and links consecutive paths with ConnectionPath
 * nodes from BuildConnectionMoves. The contour feed lives in TechnologySettings when one exists,
 * so any code that sets ContourFeed must run after TechnologySettings is assigned.
 */
using devDept.Eyeshot.Entities;
using devDept.Geometry;
using MiteVex.LaserTools.CAM.CAMElements;
using MiteVex.LaserTools.CAM.Geometry;
using MiteVex.LaserTools.CAM.Serialization;
using MiteVex.LaserTools.CAM.Settings;
using MiteVex.LaserTools.CAM.Util;
using MiteVex.LaserTools.Core.Features;
using MiteVex.LaserTools.Core.Geometry;
using MiteVex.LaserTools.Core.Serialization;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml.Linq;
using VIVect = devDept.Geometry.Vector3D;

namespace MiteVex.LaserTools.CAM.Operations
{
    public class WeldOperation : ContourOperation, ICloneable
    {
        #region Operation Member
        public double ConnectionFeed { get; set; } = 2000.0;
        /// <summary>
        /// Backing value for ContourFeed, read and written only while TechnologySettings is null.
        /// </summary>
        double m_ContourFeed = 100;
        public double ContourTolerance { get; set; } = 0.01;
        public double MaxFaceDistance { get; set; } = 0.5;

        //Lead In
        public double LeadInFeed { get; set; } = 100;
        //Lead Out
        public double LeadOutFeed { get; set; } = 100;

        //Safe Retract
        public double SafeRetractDistance { get; set; } = 10;
        public double SafeRetractFeed { get; set; } = 200;

        /// <summary>
        /// Each constructor that builds a fresh operation starts with default angle limits, a new
        /// technology preset named after the operation, and leads switched off.
        /// </summary>
        protected WeldOperation(String n, Project p, CAMGroup camGroup, AFeatureEntityCollection entities) : base(n, p, camGroup, entities)
        {
            AngleLimits = new NormalAngleLimit();
            TechnologySettings = TechnologySettings.CreateForNewOperation(p, n + " technology");
            LeadInOutSettings = CreateDisabledLeadInOutSettings();
        }

        // ReSharper disable once UnusedMember.Global -- Required for operation cloning/copy functionality
        public WeldOperation(WeldOperation other) : base(other)
        {
            // TechnologySettings is copied first so that the ContourFeed assignment below writes
            // into the copy rather than into the source's settings.
            TechnologySettings = other.TechnologySettings != null ? new TechnologySettings(other.TechnologySettings) : null;
            SafeRetractDistance = other.SafeRetractDistance;
            SafeRetractFeed = other.SafeRetractFeed;
            ConnectionFeed = other.ConnectionFeed;
            ContourFeed = other.ContourFeed;
            LeadInFeed = other.LeadInFeed;
            LeadOutFeed = other.LeadOutFeed;
            GenerateArcs = other.GenerateArcs;
            ContourTolerance = other.ContourTolerance;
            MaxFaceDistance = other.MaxFaceDistance;
            AngleLimits = new NormalAngleLimit(other.AngleLimits);
            SideAngle = other.SideAngle;
            AdvancingAngle = other.AdvancingAngle;
            // A source without lead settings yields the disabled settings, so LeadInOutSettings is
            // not left null here.
            LeadInOutSettings = other.LeadInOutSettings != null ? new LeadInOutSettings(other.LeadInOutSettings) : CreateDisabledLeadInOutSettings();
            FlipLeadSide = other.FlipLeadSide;
        }
        public WeldOperation(String n, Project p) : base(n, p)
        {
            AngleLimits = new NormalAngleLimit();   
            TechnologySettings = TechnologySettings.CreateForNewOperation(p, n + " technology");
            LeadInOutSettings = CreateDisabledLeadInOutSettings();
        }

        /// <summary>
        /// All operation-specific state comes from ReadPropertiesFromXElement, which also supplies
        /// defaults for elements and attributes that are absent.
        /// </summary>
        public WeldOperation(XElement elmt, CAMOperationSerializationContext ctx, CAMDefinitionSerializationContext camDefData) : base(elmt, ctx, camDefData)
        {
            ReadPropertiesFromXElement(elmt, ctx);
        }

        public double AdvancingAngle { get; set; }


        public NormalAngleLimit AngleLimits { get; set; }


        public TechnologySettings TechnologySettings { get; set; }

        /// <summary>
        /// Falls back to "Weld" when there are no technology settings or their preset is null,
        /// empty or whitespace.
        /// </summary>
        public string TechnologyTableName
        {
            get
            {
                if (TechnologySettings == null || string.IsNullOrWhiteSpace(TechnologySettings.LaserTechPreset))
                {
                    return "Weld";
                }

                return TechnologySettings.LaserTechPreset;
            }
        }

        /// <summary>
        /// The getter and setter go to TechnologySettings.FeedRate whenever settings exist, so
        /// replacing TechnologySettings also replaces the contour feed.
        /// </summary>
        public double ContourFeed
        {
            get => TechnologySettings != null ? TechnologySettings.FeedRate : m_ContourFeed;
            set {
                if (TechnologySettings != null)
                {
                    TechnologySettings.FeedRate = value;
                    return;
                }

                m_ContourFeed = value;
            }
        }


        public bool GenerateArcs { get; set; }

        public LeadInOutSettings LeadInOutSettings { get; set; }

        // ReSharper disable once UnusedAutoPropertyAccessor.Global -- Required for XML serialization
        public bool FlipLeadSide { get; set; }

        public double SideAngle { get; set; }

        public object Clone()
        {
            return new WeldOperation(this);
        }

        /// <summary>
        /// The extended property pattern is true only when LeadInOutSettings and LeadInSettings are
        /// both non-null and the mode is not None.
        /// </summary>
        private bool LeadInActive => LeadInOutSettings is {
            LeadInSettings.Mode: not LeadInOutMode.None
        };

        private bool LeadOutActive => LeadInOutSettings is {
            LeadOutSettings.Mode: not LeadInOutMode.None
        };

        private bool LeadsActive => LeadInActive || LeadOutActive;
        #endregion Operation Member

        #region methods

        /// <summary>
        /// Both leads are set to mode None, and Dirty is cleared so a freshly created operation is
        /// not flagged as modified.
        /// </summary>
        private static LeadInOutSettings CreateDisabledLeadInOutSettings()
        {
            return new LeadInOutSettings
            {
                LeadInSettings = { LeadInOutType = LeaderType.LeadIn, Mode = LeadInOutMode.None },
                LeadOutSettings = { LeadInOutType = LeaderType.LeadOut, Mode = LeadInOutMode.None },
                Dirty = { Value = false }
            };
        }
        #endregion

        #region serialization

        public override XElement ConvertToXElement(FeatureSerializationContext ctx)
        {
            XElement elmt = base.ConvertToXElement(ctx);
            WritePropertiesToXElement(elmt, ctx);
            return elmt;
        }

        /// <summary>
        /// TechnologySettings must be restored before ContourFeed is read, because the ContourFeed
        /// attribute is written into TechnologySettings.FeedRate and overrides the feed stored in
        /// the technology element.
        /// </summary>
        public override void ReadPropertiesFromXElement(XElement elmt, FeatureSerializationContext ctx)
        {
            base.ReadPropertiesFromXElement(elmt, ctx);
            
            var technologyElement = elmt.Element("TechnologySettings");
            TechnologySettings = technologyElement != null
                ? new TechnologySettings(technologyElement, ctx)
                : TechnologySettings.CreateForNewOperation(Project, Name + " technology");
            // The deserialized settings get this operation's project attached.
            TechnologySettings.Project = Project;
            SafeRetractDistance = elmt.Attribute("SafeRetractDistance").AsDouble();
            SafeRetractFeed = elmt.Attribute("SafeRetractFeed").AsDouble();
            ConnectionFeed = elmt.Attribute("ConnectionFeed").AsDouble();
            ContourFeed = elmt.Attribute("ContourFeed").AsDouble();
            LeadInFeed = elmt.Attribute("LeadInFeed").AsDouble();
            LeadOutFeed = elmt.Attribute("LeadOutFeed").AsDouble();
            GenerateArcs = elmt.Attribute("GenerateArcs").AsBool();

            // ArcFitSettings is rebuilt from the flat CIP attributes only when the file has no
            // ArcFitSettings element but does carry ApproximateCIPs.
            if (elmt.Element("ArcFitSettings") == null && elmt.Attribute("ApproximateCIPs") != null)
            {
                // Compatibility for old format files
                ArcFitSettings = new ArcFitSettings
                {
                    ApproximateCIPs = elmt.Attribute("ApproximateCIPs").AsBool(),
                    CIPTolerance = elmt.Attribute("CIPTolerance").AsDouble(),
                    CIPMinPoints = elmt.Attribute("CIPMinPoints").AsInt(),
                    CIPMinArcLength = elmt.Attribute("CIPMinArcLength").AsDouble()
                    
                };

            }
            // The defaults here match the property initializers, so files without these attributes
            // behave like a new operation.
            ContourTolerance = elmt.DoubleAttribute("ContourTolerance", 0.01);
            MaxFaceDistance = elmt.DoubleAttribute("MaxFaceDistance", 0.5);
            var angleLimits = elmt.Element("AngleLimits");
            if (angleLimits != null)
            {
                AngleLimits = new NormalAngleLimit(angleLimits, ctx);
            }
            else
            {
                AngleLimits = new NormalAngleLimit();
            }

            SideAngle = elmt.DoubleAttribute("SideAngle", 0.0);
            AdvancingAngle = elmt.DoubleAttribute("AdvancingAngle", 0.0);
            var leadSettings = elmt.Element("LeadInOutSettings");
            // As with the constructors, a missing lead element turns leads off instead of leaving
            // null.
            LeadInOutSettings = leadSettings != null ? new LeadInOutSettings(leadSettings, ctx) : CreateDisabledLeadInOutSettings();
            FlipLeadSide = elmt.BoolAttribute("FlipLeadSide", false);
        }
        /// <summary>
        /// ContourFeed is written from its getter, so the attribute holds
        /// TechnologySettings.FeedRate when settings exist and stays consistent with the technology
        /// element written above.
        /// </summary>
        public override void WritePropertiesToXElement(XElement elmt, FeatureSerializationContext ctx)
        {
            base.WritePropertiesToXElement(elmt, ctx);
            if (TechnologySettings != null)
            {
                elmt.Add(TechnologySettings.ToXElement("TechnologySettings", ctx));
            }
            
            elmt.SetAttributeValue("SafeRetractDistance", SafeRetractDistance);
            elmt.SetAttributeValue("SafeRetractFeed", SafeRetractFeed);
            elmt.SetAttributeValue("ConnectionFeed", ConnectionFeed);
            elmt.SetAttributeValue("ContourFeed", ContourFeed);
            elmt.SetAttributeValue("LeadInFeed", LeadInFeed);
            elmt.SetAttributeValue("LeadOutFeed", LeadOutFeed);
            elmt.SetAttributeValue("GenerateArcs", GenerateArcs);

            elmt.SetAttributeValue("ContourTolerance", ContourTolerance);
            elmt.SetAttributeValue("MaxFaceDistance", MaxFaceDistance);
            

            elmt.SetAttributeValue("AdvancingAngle", AdvancingAngle);
            elmt.SetAttributeValue("SideAngle", SideAngle);
            elmt.SetAttributeValue("FlipLeadSide", FlipLeadSide);
            elmt.Add(AngleLimits.ToXElement("AngleLimits", ctx));
            if (LeadInOutSettings != null)
            {
                elmt.Add(LeadInOutSettings.ToXElement("LeadInOutSettings", ctx));
            }


        }

        #endregion

        /// <summary>
        /// One path per contour, in contour order: the weld moves at ContourFeed with the side and
        /// advancing angles applied, the lead-in and lead-out of LeadInOutSettings on the left of
        /// travel (the right with FlipLeadSide) at their feeds, and a connection path with the
        /// safe retract from each path to the next.
        /// </summary>
        public override void Compute()
        {
            // The group is rebuilt from scratch on every call.
            CAMGroup.Clear();
            int idx = 0;
            Path previous = null;
            foreach (var contour in Contours)
            {
                var moves = BuildContourMoves(contour, ContourTolerance, MaxFaceDistance, GenerateArcs);
                // A contour that yields no moves adds no path and leaves previous unchanged, so
                // the next connection bridges over it.
                if (moves.Count == 0)
                    continue;

                foreach (var move in moves)
                    move.FeedRate = ContourFeed;
                if (AdvancingAngle != 0 || SideAngle != 0)
                {
                    // Degrees become radians, for example 15° gives 15 / 180 * π ≈ 0.2618; each
                    // angle is passed twice, once for each value of its pair.
                    MoveAdjustmentUtil.RotateNormals(moves, SideAngle / 180 * Math.PI, SideAngle / 180 * Math.PI,
                        AdvancingAngle / 180 * Math.PI, AdvancingAngle / 180 * Math.PI);
                }

                var path = new Path("Weld", idx++, Project);
                foreach (var move in moves)
                    path.Add(move);

                if (LeadsActive)
                {
                    var first = moves.First();
                    var last = moves.Last();
                    // The cross product of normal and tangent gives the sideways direction at the
                    // path start and end; FlipLeadSide negates both so the leads go to the other
                    // side.
                    var inSide = Vector3D.Cross(first.LocalStartNormal, first.LocalStartTangent);
                    var outSide = Vector3D.Cross(last.LocalEndNormal, last.LocalEndTangent);
                    if (FlipLeadSide)
                    {
                        inSide = inSide * -1;
                        outSide = outSide * -1;
                    }
                    var (leadIn, leadOut) = new LeadInOutBuilder(Project) { Settings = LeadInOutSettings }
                        .ComputeLeadInOut(first, last, inSide, outSide);
                    leadIn.ForEach(m => m.FeedRate = LeadInFeed);
                    leadOut.ForEach(m => m.FeedRate = LeadOutFeed);
                    if (leadIn.Count > 0)
                        path.Insert(0, (ACAMNode)new LeadIn(Project, leadIn));
                    if (leadOut.Count > 0)
                        path.Add(new LeadOut(Project, leadOut));
                }

                CAMGroup.Add(path);
                if (previous != null)
                {
                    // This runs only after the path, with its leads, is in the group, so the
                    // connection starts at the previous path's last move and ends at this path's
                    // first move. It is inserted just before the current path. idx is shared: it
                    // numbers paths and is advanced once per connection move.
                    var connection = BuildConnectionMoves(previous, path, ref idx);
                    if (connection.Count > 0)
                        CAMGroup.Insert(CAMGroup.IndexOf(path), (ACAMNode)new ConnectionPath(idx, Project, connection));
                }
                previous = path;
            }

            // The group is inserted into the parent only when a parent exists and does not already
            // contain it.
            if (m_ParentElement != null && !m_ParentElement.Contains(CAMGroup))
                InsertCAMGroup();
            Dirty.Value = false;
        }

        /// <summary>
        /// Builds rapid linear moves from the last move of a to the first move of b. Without
        /// deduplication, three moves are produced: retract, traverse and approach.
        /// </summary>
        protected List<ACAMMove> BuildConnectionMoves(CAMGroup a, CAMGroup b, ref int idx)
        {
            ACAMMove firstOpMoveLast = a.GetElements<ACAMMove>(true, false).Last();
            ACAMMove secondOpMoveFirst = b.GetElements<ACAMMove>(true, false).First();

            // The four frames are the end of a, a retract point above it, a point above the start
            // of b, and the start of b.
            List<Frame> frames = new List<Frame>()
            {
                firstOpMoveLast.GlobalEndFrame.Copy(),
                firstOpMoveLast.GlobalEndFrame.Copy(),
                secondOpMoveFirst.GlobalStartFrame.Copy(),
                secondOpMoveFirst.GlobalStartFrame.Copy()
            };
            if (SafeRetractDistance > 0)
            {
                // Each middle frame is lifted along its own Z axis, for example by 10 units with
                // the default distance.
                frames[1].Translate(frames[1].Z * SafeRetractDistance);
                frames[2].Translate(frames[2].Z * SafeRetractDistance);
            }

            for (var i = 0; i < frames.Count; i++)
            {
                // The frames are converted to the operation's local frame before comparing them
                // and building moves.
                frames[i] = GlobalFrame.ToLocalFrame(frames[i]);
            }
            FrameComparer normComp = new FrameComparer(1e-3, 0.03490658503988659);
            // The loop walks backwards and drops the earlier frame of each equal pair. With no
            // retract, [A, A, B, B] becomes [A, B] and gives one move. If a ends where b starts,
            // one frame remains and no connection is produced.
            for (int i = frames.Count - 1; i > 0; i--)
            {
                if (normComp.Equals(frames[i], frames[i - 1]))
                {
                    frames.RemoveAt(i - 1);
                }
            }

            List<ACAMMove> moves = new List<ACAMMove>();
            if (frames.Count == 1)
            {
                return moves; 
            }
            for (var i = 1; i < frames.Count; i++)
            {
                // FeedRate 10000 is only provisional, since every move's feed is overwritten
                // below. The start and end normals are cloned so later changes to the frames do
                // not affect the move info.
                moves.Add(new LinearMove(Project, frames[i - 1].Root, frames[i].Root, frames[i - 1].Z, frames[i].Z)
                {
                    FeedRate = 10000,
                    Rapid = true,
                    Info = new MoveInfo
                    {
                        LeadingInfo = LeadingInfo.Normal,
                        StartNormal = (VIVect)frames[i - 1].Z.Clone(),
                        EndNormal = (VIVect)frames[i].Z.Clone()
                    }
                });
                idx++;
            }

            // This threshold is stricter than the one that lifts the frames, so a retract between
            // 0 and 0.001 still raises the points but leaves every move at ConnectionFeed. The
            // retract and approach moves use SafeRetractFeed and the moves between them use
            // ConnectionFeed. If only one move remains, it gets SafeRetractFeed.
            if (SafeRetractDistance > 0.001)
            {
                moves.First().FeedRate = SafeRetractFeed;
                moves.Last().FeedRate = SafeRetractFeed;
                for (int i = 1; i < moves.Count - 1; i++)
                {
                    moves[i].FeedRate = ConnectionFeed;
                }
            } else
            {
                for (int i = 0; i < moves.Count; i++)
                {
                    moves[i].FeedRate = ConnectionFeed;
                }
            }
            return moves;
        }
    }
}
