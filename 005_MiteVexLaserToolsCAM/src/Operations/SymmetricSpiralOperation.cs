using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml.Linq;
using devDept.Eyeshot.Entities;
using devDept.Geometry;
using MiteVex.LaserTools.Core.Features;
using MiteVex.LaserTools.Core.Geometry;
using MiteVex.LaserTools.Core.Serialization;
using MiteVex.LaserTools.CAM.CAMElements;
using MiteVex.LaserTools.CAM.Geometry;
using MiteVex.LaserTools.CAM.Serialization;
using MiteVex.LaserTools.CAM.Settings;
using MiteVex.LaserTools.CAM.Util;

namespace MiteVex.LaserTools.CAM.Operations
{
    public class SymmetricSpiralOperation : FaceSetOperation, ICloneable, IGeometryAxisParent
    {
        public string FaceSetName = "SpiralBody";

        public double CIPMinArcLength { get; set; } = 0.5;
        public int CIPMinPoints { get; set; } = 4;
        public double CIPTolerance { get; set; } = 0.05;
        public double ConnectionFeed { get; set; } = 2000;
        private double m_ContourFeed = 100;
        public double ContourTolerance { get; set; } = 0.01;
        public double LeadInFeed { get; set; } = 100;
        public double LeadOutFeed { get; set; } = 100;
        public double SafeRetractDistance { get; set; } = 10;
        public double SafeRetractFeed { get; set; } = 200;

        public double SpiralPitch { get; set; } = 1.0;

        /// <summary>
        /// Leaves TechnologySettings null, so ContourFeed is kept in m_ContourFeed until settings
        /// are assigned.
        /// </summary>
        protected SymmetricSpiralOperation(string n, Project p, CAMGroup camGroup, AFeatureEntityCollection entities)
            : base(n, p, camGroup, entities) { ApproachRetractSettings = new ApproachRetractSettings(); }

        public SymmetricSpiralOperation(SymmetricSpiralOperation other) : base(other)
        {
            // Technology
            TechnologySettings = other.TechnologySettings != null ? new TechnologySettings(other.TechnologySettings) : null;

            // Feeds
            SafeRetractDistance = other.SafeRetractDistance;
            SafeRetractFeed = other.SafeRetractFeed;
            ConnectionFeed = other.ConnectionFeed;
            // Runs after TechnologySettings was copied, so the feed goes into the new copy rather
            // than into m_ContourFeed.
            ContourFeed = other.ContourFeed;
            LeadInFeed = other.LeadInFeed;
            LeadOutFeed = other.LeadOutFeed;

            InvertToolpath = other.InvertToolpath;

            // Copies field by field so the clone never shares settings with the source.
            ApproachRetractSettings = new ApproachRetractSettings
            {
                ApproachDistance = other.ApproachRetractSettings.ApproachDistance,
                ApproachFeed = other.ApproachRetractSettings.ApproachFeed,
                RetractDistance = other.ApproachRetractSettings.RetractDistance,
                RetractFeed = other.ApproachRetractSettings.RetractFeed,
                Rapid = other.ApproachRetractSettings.Rapid,
                Adaptive = other.ApproachRetractSettings.Adaptive
            };

            // Frame and axis are copied so edits on the clone do not move the source geometry.
            RotationCenterFrame = other.RotationCenterFrame?.Copy();
            ReferenceGeometryAxis = other.ReferenceGeometryAxis?.Clone() as CAMGeometryAxis;

            GenerateArcs = other.GenerateArcs;
            ApproximateCIPs = other.ApproximateCIPs;
            CIPTolerance = other.CIPTolerance;
            CIPMinPoints = other.CIPMinPoints;
            CIPMinArcLength = other.CIPMinArcLength;

            ContourTolerance = other.ContourTolerance;

            // Defaults AngleLimits when absent so members using it always have an instance.
            AngleLimits = new NormalAngleLimit(other.AngleLimits);

            SideAngleStart = other.SideAngleStart;
            AdvancingAngleStart = other.AdvancingAngleStart;
            SideAngleEnd = other.SideAngleEnd;
            AdvancingAngleEnd = other.AdvancingAngleEnd;

            SpiralPitch = other.SpiralPitch;
            ShellOffset = other.ShellOffset;
        }

        public SymmetricSpiralOperation(string n, Project p) : base(n, p)
        {
            TechnologySettings = Settings.TechnologySettings.CreateForNewOperation(p, $"{n} technology");
            ApproachRetractSettings = new ApproachRetractSettings();
            AngleLimits = new NormalAngleLimit();
        }

        public SymmetricSpiralOperation(XElement elmt, CAMOperationSerializationContext ctx, CAMDefinitionSerializationContext camDefData)
            : base(elmt, ctx, camDefData)
        {
            // Runs before the axis and angle limits are read. Missing AngleLimits fall back to a
            // default limit, while ReferenceGeometryAxis stays null.
            ReadPropertiesFromXElement(elmt, ctx);

            var geoAxisElmt = elmt.Element("ReferenceGeometryAxis");
            if (geoAxisElmt != null)
                ReferenceGeometryAxis = new CAMGeometryAxis(geoAxisElmt, ctx);

            var angleLimitElmt = elmt.Element("AngleLimits");
            AngleLimits = angleLimitElmt != null ? new NormalAngleLimit(angleLimitElmt, ctx) : new NormalAngleLimit();
        }

        // ── Properties ────────────────────────────────────────────────────────────

        public Frame RotationCenterFrame { get; set; }
        public CAMGeometryAxis ReferenceGeometryAxis { get; set; }
        /// <summary>
        /// Throws when ReferenceGeometryAxis is null.
        /// </summary>
        private Vector3D RotationAxisVector => ReferenceGeometryAxis.AxisVector;
        public NormalAngleLimit AngleLimits { get; set; }
        public ApproachRetractSettings ApproachRetractSettings { get; set; }
        public bool InvertToolpath { get; set; }
        public bool ApproximateCIPs { get; set; }

        public TechnologySettings TechnologySettings { get; set; }
        public string TechnologyTableName
        {
            get
            {
                // Blank preset names are reported as null so callers test one case.
                if (TechnologySettings == null || string.IsNullOrWhiteSpace(TechnologySettings.LaserTechPreset))
                    return null;
                return TechnologySettings.LaserTechPreset;
            }
        }

        /// <summary>
        /// Reads and writes through TechnologySettings when present, and falls back to
        /// m_ContourFeed only while it is null. Assign TechnologySettings before ContourFeed, or
        /// the value lands in the wrong store.
        /// </summary>
        public double ContourFeed
        {
            get { return TechnologySettings != null ? TechnologySettings.FeedRate : m_ContourFeed; }
            set
            {
                if (TechnologySettings != null)
                    TechnologySettings.FeedRate = value;
                else
                    m_ContourFeed = value;
            }
        }

        public bool GenerateArcs { get; set; }
        public double ShellOffset { get; set; }

        public double AdvancingAngleStart { get; set; }
        public double SideAngleStart { get; set; }
        public double AdvancingAngleEnd { get; set; }
        public double SideAngleEnd { get; set; }

        // ── Methods ───────────────────────────────────────────────────────────────

        public override void HandlePartReplacement(PartReplacement replacement)
        {
            base.HandlePartReplacement(replacement);
            ReferenceGeometryAxis?.HandlePartReplacement(replacement);
            ApproachRetractSettings.HandlePartReplacement(replacement);
        }

        /// <summary>
        /// Deep copy through the copy constructor.
        /// </summary>
        public object Clone() { return new SymmetricSpiralOperation(this); }

        public override XElement ConvertToXElement(FeatureSerializationContext ctx)
        {
            var elmt = base.ConvertToXElement(ctx);
            WritePropertiesToXElement(elmt, ctx);

            elmt.Add(AngleLimits.ToXElement("AngleLimits", ctx));

            // The geometry axis is only written with a context, while AngleLimits is always
            // written. Without a context, the axis is lost on reload.
            if (ctx != null)
            {
                if (ReferenceGeometryAxis != null)
                    elmt.Add(ReferenceGeometryAxis.ConvertToXElement("ReferenceGeometryAxis", ctx));
            }

            return elmt;
        }

        public override void ReadPropertiesFromXElement(XElement elmt, FeatureSerializationContext ctx)
        {
            base.ReadPropertiesFromXElement(elmt, ctx);

            var techElmt = elmt.Element("TechnologySettings");
            // Must run before the ContourFeed read below. A missing ContourFeed attribute then
            // writes 0 into the technology feed rate.
            TechnologySettings = techElmt != null
                ? new TechnologySettings(techElmt, ctx)
                : Settings.TechnologySettings.CreateForNewOperation(this.Project, this.Name + " technology");
            // Loaded or created settings are bound to this operation's project.
            TechnologySettings.Project = this.Project;

            SafeRetractDistance = elmt.DoubleAttribute("SafeRetractDistance", 0);
            SafeRetractFeed = elmt.DoubleAttribute("SafeRetractFeed", 0);
            ConnectionFeed = elmt.DoubleAttribute("ConnectionFeed", 0);
            ContourFeed = elmt.DoubleAttribute("ContourFeed", 0);
            LeadInFeed = elmt.DoubleAttribute("LeadInFeed", 0);
            LeadOutFeed = elmt.DoubleAttribute("LeadOutFeed", 0);

            GenerateArcs = elmt.BoolAttribute("GenerateArcs", false);
            ApproximateCIPs = elmt.BoolAttribute("ApproximateCIPs", false);
            CIPTolerance = elmt.DoubleAttribute("CIPTolerance", 0);
            CIPMinPoints = elmt.IntAttribute("CIPMinPoints", 0);
            CIPMinArcLength = elmt.DoubleAttribute("CIPMinArcLength", 0);

            InvertToolpath = elmt.BoolAttribute("InvertToolpath", false);

            ContourTolerance = elmt.DoubleAttribute("ContourTolerance", 0.01);

            // Replaced on every read. Other members call ApproachRetractSettings without a null
            // check.
            ApproachRetractSettings = new ApproachRetractSettings(elmt.Element("ApproachRetract"), ctx);

            // Read start angles (backward compat: old key names "AdvancingAngle"/"SideAngle")
            SideAngleStart = elmt.DoubleAttribute("SideAngle", 0);
            AdvancingAngleStart = elmt.DoubleAttribute("AdvancingAngle", 0);

            // Read end angles (new; defaults to start for old files)
            SideAngleEnd = elmt.DoubleAttribute("SideAngleEnd", SideAngleStart);
            AdvancingAngleEnd = elmt.DoubleAttribute("AdvancingAngleEnd", AdvancingAngleStart);

            SpiralPitch = elmt.DoubleAttribute("SpiralPitch", 1.0);
            ShellOffset = elmt.DoubleAttribute("ShellOffset", 0.0);
        }

        public override void WritePropertiesToXElement(XElement elmt, FeatureSerializationContext ctx)
        {
            base.WritePropertiesToXElement(elmt, ctx);

            if (TechnologySettings != null)
                elmt.Add(TechnologySettings.ToXElement("TechnologySettings", ctx));

            elmt.SetAttributeValue("SafeRetractDistance", SafeRetractDistance);
            elmt.SetAttributeValue("SafeRetractFeed", SafeRetractFeed);
            elmt.SetAttributeValue("ConnectionFeed", ConnectionFeed);
            elmt.SetAttributeValue("ContourFeed", ContourFeed);
            elmt.SetAttributeValue("LeadInFeed", LeadInFeed);
            elmt.SetAttributeValue("LeadOutFeed", LeadOutFeed);
            elmt.SetAttributeValue("InvertToolpath", InvertToolpath);
            elmt.SetAttributeValue("GenerateArcs", GenerateArcs);
            elmt.SetAttributeValue("ApproximateCIPs", ApproximateCIPs);
            elmt.SetAttributeValue("CIPTolerance", CIPTolerance);
            elmt.SetAttributeValue("CIPMinPoints", CIPMinPoints);
            elmt.SetAttributeValue("CIPMinArcLength", CIPMinArcLength);
            elmt.SetAttributeValue("ContourTolerance", ContourTolerance);
            elmt.SetAttributeValue("AdvancingAngle", AdvancingAngleStart);
            elmt.SetAttributeValue("SideAngle", SideAngleStart);
            elmt.SetAttributeValue("AdvancingAngleEnd", AdvancingAngleEnd);
            elmt.SetAttributeValue("SideAngleEnd", SideAngleEnd);
            elmt.SetAttributeValue("SpiralPitch", SpiralPitch);
            elmt.SetAttributeValue("ShellOffset", ShellOffset);

            elmt.Add(ApproachRetractSettings.ToXElement("ApproachRetract", ctx));
        }

        /// <summary>
        /// Builds the rapid links from the last move of a into the first move of b, and advances
        /// idx once per move created. Throws if either group holds no moves, because of Last() and
        /// First().
        /// </summary>
        protected List<ACAMMove> BuildConnectionMoves(CAMGroup a, CAMGroup b, ref int idx)
        {
            ACAMMove endOfOriginal = a.GetElements<ACAMMove>(true, false).Last();
            ACAMMove startOfNext = b.GetElements<ACAMMove>(true, false).First();

            // Four frames: end of a, end lifted, start lifted, start of b. Lifting only moves
            // frames 1 and 2, so without a retract the list collapses to end and start.
            var connFrames = new List<Frame> {
                endOfOriginal.GlobalEndFrame.Copy(),
                endOfOriginal.GlobalEndFrame.Copy(),
                startOfNext.GlobalStartFrame.Copy(),
                startOfNext.GlobalStartFrame.Copy(),
            };

            // Create space to retract
            if (SafeRetractDistance > 0)
            {
                // The lift runs along each frame's own Z axis, so the two lifted points can sit at
                // different heights when the tool axes differ.
                connFrames[1].Translate(connFrames[1].Z * SafeRetractDistance);
                connFrames[2].Translate(connFrames[2].Z * SafeRetractDistance);
            }

            // Convert to local frames
            for (int i = 0; i < connFrames.Count; i++)
                connFrames[i] = GlobalFrame.ToLocalFrame(connFrames[i]);

            // Remove consecutive duplicates
            var frmComparer = new FrameComparer(0.001, 0.03490658503988659);
            // Walking backwards and removing i-1 keeps indices valid. With no retract, [e, e, s,
            // s] becomes [e, s], giving a single move.
            for (int i = connFrames.Count - 1; i > 0; i--)
                if (frmComparer.Equals(connFrames[i], connFrames[i - 1])) connFrames.RemoveAt(i - 1);

            List<ACAMMove> ret = new List<ACAMMove>();
            // All four frames coincided, so there is nothing to link and no move is added.
            if (connFrames.Count == 1) return ret;

            for (int i = 1; i < connFrames.Count; i++)
            {
                // The 10000 feed is a placeholder, because every feed is set again below.
                ret.Add(new LinearMove(Project, connFrames[i - 1].Root, connFrames[i].Root,
                                       connFrames[i - 1].Z, connFrames[i].Z)
                {
                    FeedRate = 10000.0,
                    Rapid = true,
                    Info = new MoveInfo
                    {
                        LeadingInfo = LeadingInfo.Normal,
                        StartNormal = (Vector3D)connFrames[i - 1].Z.Clone(),
                        EndNormal = (Vector3D)connFrames[i].Z.Clone()
                    }
                });
                idx++;
            }

            // Set feedrates depending on retract setting
            if (SafeRetractDistance > 0.001)
            {
                ret.First().FeedRate = SafeRetractFeed;
                ret.Last().FeedRate = SafeRetractFeed;
                for (int i = 1; i < ret.Count - 1; i++) ret[i].FeedRate = ConnectionFeed;
            }
            else
            {
                for (int i = 0; i < ret.Count; i++) ret[i].FeedRate = ConnectionFeed;
            }

            return ret;
        }
    }
}
