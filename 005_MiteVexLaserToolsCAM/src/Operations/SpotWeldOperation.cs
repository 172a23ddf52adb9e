/*
 * Turns each contour of the operation into a spot weld toolpath and keeps the settings that shape
 * it. Compute clears the CAMGroup, then for each contour builds its moves, sets their feed, tilts
 * their normals and wraps them in optional approach and retract paths. BuildConnectionMoves then
 * joins each weld to the one before it. The feed, tolerance, angle and approach/retract settings
 * are written to and read back from XML attributes and child elements under matching names, with
 * defaults used when a value is missing. Clone and the copy constructor give a copy whose
 * ApproachRetractSettings and AngleLimits objects are new.
 */
using MiteVex.LaserTools.CAM.CAMElements;
using MiteVex.LaserTools.Core.Features;
using MiteVex.LaserTools.Core.Geometry;
using MiteVex.LaserTools.CAM.Geometry;
using MiteVex.LaserTools.CAM.Serialization;
using MiteVex.LaserTools.CAM.Settings;
using MiteVex.LaserTools.CAM.Util;
using MiteVex.LaserTools.Core.Serialization;
using devDept.Geometry;
using System;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using System.Linq;
using System.Xml.Linq;

namespace MiteVex.LaserTools.CAM.Operations
{
    public class SpotWeldOperation : ContourOperation, ICloneable
    {
        /// <summary>
        /// Feed for the middle moves of a connection, or for every connection move when no safe
        /// retract is used.
        /// </summary>
        public double ConnectionFeed { get; set; } = 2000f;
        public double ContourFeed { get; set; } = 100f;
        /// <summary>
        /// Default matches the fallback ReadPropertiesFromXElement uses when the attribute is
        /// absent, so new and loaded operations agree.
        /// </summary>
        public double ContourTolerance { get; set; } = 0.01;
        public double MaxFaceDistance { get; set; } = 0.5f;
        public double LeadInFeed { get; set; } = 100f;
        public double LeadOutFeed { get; set; } = 100f;
        /// <summary>
        /// Height lifted along the tool axis before a connection and dropped again after it; zero
        /// or less gives straight connections.
        /// </summary>
        public double SafeRetractDistance { get; set; } = 10d;
        public double SafeRetractFeed { get; set; } = 200f;

        protected SpotWeldOperation(string n, Project p, CAMGroup camGroup, AFeatureEntityCollection entities)
           : base(n, p, camGroup, entities)
        {
            // A fresh ApproachRetractSettings gives Compute an object to read even before any
            // settings are applied.
            ApproachRetractSettings = new ApproachRetractSettings();
        }
        public SpotWeldOperation(SpotWeldOperation other) : base(other)
        {
            SafeRetractDistance = other.SafeRetractDistance;
            SafeRetractFeed = other.SafeRetractFeed;
            ConnectionFeed = other.ConnectionFeed;
            ContourFeed = other.ContourFeed;
            LeadInFeed = other.LeadInFeed;
            LeadOutFeed = other.LeadOutFeed;
            // Built field by field so the clone does not share this settings object with the
            // source and edits to one leave the other alone.
            ApproachRetractSettings = new ApproachRetractSettings()
            {
                ApproachDistance = other.ApproachRetractSettings.ApproachDistance,
                ApproachFeed = other.ApproachRetractSettings.ApproachFeed,
                RetractDistance = other.ApproachRetractSettings.RetractDistance,
                RetractFeed = other.ApproachRetractSettings.RetractFeed,
                Rapid = other.ApproachRetractSettings.Rapid,
                Adaptive = other.ApproachRetractSettings.Adaptive
            };
            GenerateArcs = other.GenerateArcs;
            ContourTolerance = other.ContourTolerance;
            MaxFaceDistance = other.MaxFaceDistance;
            // Copied through the NormalAngleLimit copy constructor so the two operations do not
            // share one limits object.
            AngleLimits = new NormalAngleLimit(other.AngleLimits);
            SideAngle = other.SideAngle; 
            AdvancingAngle = other.AdvancingAngle;
        }

        public SpotWeldOperation(string n, Project p)
           : base(n, p)
        {
            ApproachRetractSettings = new ApproachRetractSettings();
            AngleLimits = new NormalAngleLimit();
        }

        public SpotWeldOperation(XElement elmt, CAMOperationSerializationContext ctx, CAMDefinitionSerializationContext camDefData)
           : base(elmt, ctx, camDefData)
        {
            // Reads this class's attributes and elements from the same element the base
            // constructor receives.
            ReadPropertiesFromXElement(elmt, ctx);
        }
        
        public double AdvancingAngle { get; set; }
        public NormalAngleLimit AngleLimits { get; set; }
        public ApproachRetractSettings ApproachRetractSettings { get; set; }
        public bool GenerateArcs { get; set; }
        public double SideAngle { get; set; }

        public object Clone()
        {
            // Every copied setting comes from the copy constructor, so a new setting must be added
            // there to survive cloning.
            return new SpotWeldOperation(this);
        }

        public override XElement ConvertToXElement(FeatureSerializationContext ctx)
        {
            // The base writes its own data first; this class then adds its attributes and child
            // elements to the same element.
            XElement camOpXElmt = base.ConvertToXElement(ctx);
            WritePropertiesToXElement(camOpXElmt, ctx);
            return camOpXElmt;
        }

        public override void ReadPropertiesFromXElement(XElement elmt, FeatureSerializationContext ctx)
        {
            base.ReadPropertiesFromXElement(elmt, ctx);
            SafeRetractDistance = elmt.Attribute("SafeRetractDistance").AsDouble();
            SafeRetractFeed = elmt.Attribute("SafeRetractFeed").AsDouble();
            ConnectionFeed = elmt.Attribute("ConnectionFeed").AsDouble();
            ContourFeed = elmt.Attribute("ContourFeed").AsDouble();
            LeadInFeed = elmt.Attribute("LeadInFeed").AsDouble();
            LeadOutFeed = elmt.Attribute("LeadOutFeed").AsDouble();
            GenerateArcs = elmt.Attribute("GenerateArcs").AsBool();
            //For backwards compatability with previous CIP settings.
            if (elmt.Element("ArcFitSettings") == null && elmt.Attribute("ApproximateCIPs") != null)
            {
               ArcFitSettings = new ArcFitSettings()
               {
                  ApproximateCIPs = elmt.Attribute("ApproximateCIPs").AsBool(),
                  CIPTolerance = elmt.Attribute("CIPTolerance").AsDouble(),
                  CIPMinPoints = elmt.Attribute("CIPMinPoints").AsInt(),
                  CIPMinArcLength = elmt.Attribute("CIPMinArcLength").AsDouble()
               };
            }
            // DoubleAttribute falls back to the same defaults as the property initializers when a
            // file lacks these attributes.
            ContourTolerance = elmt.DoubleAttribute("ContourTolerance", 0.01);
            MaxFaceDistance = elmt.DoubleAttribute("MaxFaceDistance", 0.5);
            ApproachRetractSettings = new ApproachRetractSettings(elmt.Element("ApproachRetract"), ctx);
            XElement angleLimitsXml = elmt.Element("AngleLimits");
            // Files without an AngleLimits element get default limits, so AngleLimits is not left
            // null after loading.
            if(angleLimitsXml != null)
            {
                AngleLimits = new NormalAngleLimit(angleLimitsXml, ctx);
            }
            else
            {
                AngleLimits = new NormalAngleLimit();
            }
            // A missing angle reads as zero, which makes Compute skip the normal rotation.
            SideAngle = elmt.DoubleAttribute("SideAngle", 0);
            AdvancingAngle = elmt.DoubleAttribute("AdvancingAngle", 0);
        }

        //serialization
        public override void WritePropertiesToXElement(XElement elmt, FeatureSerializationContext ctx)
        {
            base.WritePropertiesToXElement(elmt, ctx);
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
            // The element names ApproachRetract and AngleLimits must match those
            // ReadPropertiesFromXElement looks up.
            elmt.Add(ApproachRetractSettings.ToXElement("ApproachRetract", ctx));
            elmt.Add(AngleLimits.ToXElement("AngleLimits", ctx));
        }

        /// <summary>
        /// One weld per contour, in contour order: the approach along the start normal (when
        /// ApproachRetractSettings gives a distance), the moves along the contour at ContourFeed
        /// with the side and advancing angles applied, and the retract along the end normal;
        /// each weld joined to the next by a connection path with the safe retract.
        /// </summary>
        public override void Compute()
        {
            // Clearing first keeps a recompute from adding a second set of paths to the earlier
            // ones.
            CAMGroup.Clear();
            int idx = 0;
            CAMGroup previous = null;
            foreach (var contour in Contours)
            {
                var moves = BuildContourMoves(contour, ContourTolerance, MaxFaceDistance, GenerateArcs);
                // A contour that yields no moves gets no paths; previous is left as it was, so the
                // next weld connects to the last one built.
                if (moves.Count == 0)
                    continue;

                foreach (var move in moves)
                    move.FeedRate = ContourFeed;
                // Angles are in degrees and converted to radians, e.g. a SideAngle of 90 becomes
                // 90 / 180 * π = π/2.
                if (AdvancingAngle != 0 || SideAngle != 0)
                {
                    MoveAdjustmentUtil.RotateNormals(moves, SideAngle / 180 * Math.PI, SideAngle / 180 * Math.PI,
                        AdvancingAngle / 180 * Math.PI, AdvancingAngle / 180 * Math.PI);
                }

                var groups = new List<CAMGroup>();
                var first = moves.First();
                var last = moves.Last();
                // The approach starts ApproachDistance along the first move's start normal and
                // runs back to its start frame, e.g. a distance of 5 starts 5 units off the
                // surface.
                if (ApproachRetractSettings.ApproachDistance > 0)
                {
                    var from = first.LocalStartFrame.Copy();
                    from.Translate(first.LocalStartNormal * ApproachRetractSettings.ApproachDistance);
                    groups.Add(new ApproachPath(idx, Project, new LinearMove(Project, from, first.LocalStartFrame)
                    {
                        Rapid = ApproachRetractSettings.Rapid,
                        FeedRate = ApproachRetractSettings.ApproachFeed
                    }));
                }
                groups.Add(new Path("SpotWeld", idx, Project, moves.ToArray()));
                if (ApproachRetractSettings.RetractDistance > 0)
                {
                    // The retract mirrors the approach: from the last move's end frame out along
                    // its end normal by RetractDistance.
                    var to = last.LocalEndFrame.Copy();
                    to.Translate(last.LocalEndNormal * ApproachRetractSettings.RetractDistance);
                    groups.Add(new RetractPath(idx, Project, new LinearMove(Project, last.LocalEndFrame, to)
                    {
                        Rapid = ApproachRetractSettings.Rapid,
                        FeedRate = ApproachRetractSettings.RetractFeed
                    }));
                }
                // Approach, weld and retract for one contour share the same index; it is bumped
                // once they are built.
                idx++;

                foreach (var group in groups)
                    CAMGroup.Add(group);
                if (previous != null)
                {
                    // Connects the last move of the previous contour's final group, its retract if
                    // one was built, to the first move of this contour's first group.
                    // BuildConnectionMoves advances idx once per move, and the ConnectionPath
                    // takes the index reached after that.
                    var connection = BuildConnectionMoves(previous, groups[0], ref idx);
                    if (connection.Count > 0)
                        CAMGroup.Insert(CAMGroup.IndexOf(groups[0]), (ACAMNode)new ConnectionPath(idx, Project, connection));
                }
                previous = groups.Last();
            }

            // The CAMGroup is attached to the parent element only when it is not already there, so
            // a repeated Compute does not insert it twice.
            if (m_ParentElement != null && !m_ParentElement.Contains(CAMGroup))
                InsertCAMGroup();
            Dirty.Value = false;
        }

        /// <summary>
        /// Builds up connection moves between two subgroups. If SafeRetractDistance is greater than 0 then the moves retract along the tool axis first.
        /// </summary>
        /// <param name="a">The first (or earlier) group.</param>
        /// <param name="b">The second (or later) group.</param>
        /// <param name="idx">The next index to be used in this movement calculation.</param>
        /// <returns>The moves that make up the connection between the two groups.</returns>
        protected List<ACAMMove> BuildConnectionMoves(CAMGroup a, CAMGroup b, ref int idx)
        {
            var endMove = a.GetElements<ACAMMove>().Last();
            var startMove = b.GetElements<ACAMMove>().First();

            // Four frames: the end point, the end point lifted, the start point lifted and the
            // start point. Without a safe retract the two pairs stay identical and are merged
            // below.
            var frames = new List<Frame>() {
                endMove.GlobalEndFrame.Copy(),
                endMove.GlobalEndFrame.Copy(),
                startMove.GlobalStartFrame.Copy(),
                startMove.GlobalStartFrame.Copy()
            };

            if(SafeRetractDistance > 0)
            {
                // The lift follows each frame's own Z axis in global coordinates, before the
                // frames are turned into local frames.
                frames[1].Translate(frames[1].Z * SafeRetractDistance);
                frames[2].Translate(frames[2].Z * SafeRetractDistance);
            }

            for (int i = 0; i < frames.Count; i++)
            {
                frames[i] = GlobalFrame.ToLocalFrame(frames[i]);
            }

            // Frames count as equal within 0.001 in position and 2 degrees (about 0.035 radians)
            // in orientation.
            var comparer = new FrameComparer(0.001, 2d * Math.PI / 180d);
            // Walking back from the end and removing the earlier of two equal neighbours merges
            // runs of duplicates. With no retract, [end, end, start, start] becomes [end, start];
            // if start and end also match, one frame is left.
            for (int i = frames.Count - 1; i > 0; i--)
            {
                if (comparer.Equals(frames[i], frames[i - 1]))
                {
                    frames.RemoveAt(i - 1);
                }
            }

            var feedRates = new List<ACAMMove>();
            // A single frame means the two groups already meet, so no connection moves are
            // returned and Compute adds no ConnectionPath.
            if (frames.Count == 1)
            {
                return feedRates;
            }

         
            for (int i = 1; i < frames.Count; i++)
            {
               // Each pair of neighbouring frames becomes one rapid linear move carrying both
               // frames' Z axes as its start and end normals; the feed of 10000 is replaced below.
               feedRates.Add(new LinearMove(Project,
                                            frames[i - 1].Root, frames[i].Root,
                                            frames[i - 1].Z, frames[i].Z)
               {
                  FeedRate = 10000d,
                  Rapid = true,
                  Info = new MoveInfo
                  {
                     LeadingInfo = LeadingInfo.Normal,
                     StartNormal = (Vector3D)frames[i - 1].Z.Clone(),
                     EndNormal = (Vector3D)frames[i].Z.Clone()
                  }
               });
               idx++;
            }
            // With a lift there are normally three moves: up and down at SafeRetractFeed, across
            // at ConnectionFeed. If merging leaves a single move, it is both first and last and
            // gets SafeRetractFeed.
            if(SafeRetractDistance > 0.001)
            {
                feedRates.First().FeedRate = SafeRetractFeed;
                feedRates.Last().FeedRate = SafeRetractFeed;
                for (int i = 1; i < feedRates.Count - 1; i++)
                {
                    feedRates[i].FeedRate = ConnectionFeed;
                }
            }
            else
            {
                // A lift of 0.001 or less is treated as none, so every move runs at
                // ConnectionFeed.
                for (int i = 0; i < feedRates.Count; i++)
                {
                    feedRates[i].FeedRate = ConnectionFeed;
                }
            }

            return feedRates;
        }
    }
}
