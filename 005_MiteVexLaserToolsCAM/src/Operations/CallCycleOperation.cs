/*
 * Places copies of a chosen cycle on the contours of a feature, orders the contours, and joins
 * successive paths with lifted connection moves; it also copies, saves and loads its settings as
 * XML. Compute drives the work: it refreshes ContourPoints from Contours, sorts the contours with
 * Sort, fills the shared CAMGroup with one Path per contour through PlaceCycle, adds connections
 * from BuildConnectionMoves, and then clears Dirty. ConvertToXElement writes the settings and a
 * CycleData child. The XML constructor reads the settings back and rebuilds the Cycle by looking
 * up its type by full name among the loaded assemblies.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml.Linq;
using devDept.Geometry;
using MiteVex.LaserTools.CAM.CAMElements;
using MiteVex.LaserTools.CAM.Geometry;
using MiteVex.LaserTools.CAM.Serialization;
using MiteVex.LaserTools.CAM.Settings;
using MiteVex.LaserTools.Core.Serialization;

namespace MiteVex.LaserTools.CAM.Operations
{
    public class CallCycleOperation : ContourOperation, ICloneable
    {
        #region Properties

        public ApproachRetractSettings ApproachRetractSettings { get; set; }

        public bool ApproximateCIPs { get; set; }

        public Cycle Cycle { get; set; }

        public Type CycleType { get; set; }

        public double CIPMinArcLength { get; set; } = 1;

        public int CIPMinPoints { get; set; } = 4;

        public double CIPTolerance { get; set; } = 0.01;

        /// <summary>
        /// Feed for the middle connection moves, or for every connection move when
        /// SafeRetractDistance is at most 0.001.
        /// </summary>
        public double ConnectionFeed { get; set; } = 2000;

        /// <summary>
        /// Compute assigns this to every contour move, replacing any feed that BuildContourMoves
        /// set.
        /// </summary>
        public double ContourFeed { get; set; } = 100;

        /// <summary>
        /// Used both as the tolerance of the composite curve and as both tolerances passed to
        /// BuildContourMoves; loading sets it to 0.01 when the attribute is absent.
        /// </summary>
        public double ContourTolerance { get; set; } = 0.01;

        /// <summary>
        /// UpdateContourPoints rebuilds this list from Contours, so entries added in any other way
        /// are lost on the next rebuild.
        /// </summary>
        public List<CAMContourPoint> ContourPoints { get; set; }

        public bool GenerateArcs { get; set; }

        public double LeadInFeed { get; set; } = 100;

        public double LeadOutFeed { get; set; } = 100;

        /// <summary>
        /// Applied after Sort, so the ring order runs from the outermost ring inward and angles run
        /// downward within a ring.
        /// </summary>
        public bool ReverseOrder { get; set; }

        /// <summary>
        /// Lift along each end frame's Z axis, applied at the end of one path and at the start of
        /// the next; with 0 or less there is no lift.
        /// </summary>
        public double SafeRetractDistance { get; set; } = 10;

        /// <summary>
        /// Feed of the first and last connection moves when a lift above 0.001 is used.
        /// </summary>
        public double SafeRetractFeed { get; set; } = 200;

        #endregion Properties

        #region Constructors

        /// <summary>
        /// Starts with a new settings object and an empty point list; the other properties keep
        /// their initializer values.
        /// </summary>
        protected CallCycleOperation(string n, Project p, CAMGroup camGroup, Core.Features.AFeatureEntityCollection entities)
            : base(n, p, camGroup, entities)
        {
            ApproachRetractSettings = new ApproachRetractSettings();
            ContourPoints = new List<CAMContourPoint>();
        }

        public CallCycleOperation(CallCycleOperation other) : base(other)
        {
            SafeRetractDistance = other.SafeRetractDistance;
            SafeRetractFeed = other.SafeRetractFeed;
            ConnectionFeed = other.ConnectionFeed;
            ContourFeed = other.ContourFeed;
            LeadInFeed = other.LeadInFeed;
            LeadOutFeed = other.LeadOutFeed;
            // Rebuilt field by field, so the copy does not share this settings object with the
            // source.
            ApproachRetractSettings = new ApproachRetractSettings
            {
                ApproachDistance = other.ApproachRetractSettings.ApproachDistance,
                ApproachFeed = other.ApproachRetractSettings.ApproachFeed,
                RetractDistance = other.ApproachRetractSettings.RetractDistance,
                RetractFeed = other.ApproachRetractSettings.RetractFeed,
                Rapid = other.ApproachRetractSettings.Rapid,
                Adaptive = other.ApproachRetractSettings.Adaptive
            };
            GenerateArcs = other.GenerateArcs;
            ApproximateCIPs = other.ApproximateCIPs;
            CIPTolerance = other.CIPTolerance;
            CIPMinPoints = other.CIPMinPoints;
            CIPMinArcLength = other.CIPMinArcLength;
            ContourTolerance = other.ContourTolerance;
            // The cycle is cloned rather than shared; a null cycle stays null.
            Cycle = (Cycle)other.Cycle?.Clone();
            CycleType = other.CycleType;
            ReverseOrder = other.ReverseOrder;

            ContourPoints = new List<CAMContourPoint>();
            if (other.ContourPoints != null)
            {
                foreach (CAMContourPoint cAMContourPoint in other.ContourPoints)
                {
                    // Each point is recreated from its Contour and Parameter, but the Contour
                    // object itself is the same one the source refers to.
                    CAMContourPoint cacp = new CAMContourPoint(cAMContourPoint.Contour, cAMContourPoint.Parameter);
                    ContourPoints.Add(cacp);
                }
            }

            // Cleared so the copy holds no computed paths until Compute runs on it.
            CAMGroup.Clear();

        }
        public CallCycleOperation(string n, Project p) : base(n, p)
        {
            ApproachRetractSettings = new ApproachRetractSettings();
            ContourPoints = new List<CAMContourPoint>();
        }



        /// <summary>
        /// Plain properties are read first; the cycle is then rebuilt, and any exception during
        /// that step is logged and rethrown.
        /// </summary>
        public CallCycleOperation(XElement elmt, CAMOperationSerializationContext ctx, CAMDefinitionSerializationContext camDefData)
            : base(elmt, ctx, camDefData)
        {
            ReadPropertiesFromXElement(elmt, ctx);

            // Set unconditionally, replacing whatever value the base constructor read.
            CommandTypeName = "MiteVex.LaserTools.MachineSimulation.Commands.LaserWeldCycleCommand";

            try
            {
                // Types are searched in every assembly loaded in the current AppDomain, so the
                // assembly that defines the cycle type must already be loaded.
                var assemblies = AppDomain.CurrentDomain.GetAssemblies();

                // the Cycle XML-Node member was formerly called CAMElmt and contained an XML-element as value.

                var cycElmt = elmt.Element("CAMElmt");
                // When a CAMElmt child is present it is used; otherwise a CycleData child is
                // expected.
                if (cycElmt != null)
                {
                    // de-serialization code using CAMElmt

                    var legacyTypeName = cycElmt.Attribute("Type").Value;
                    // Takes the first type whose FullName matches exactly, calling GetTypes on
                    // each assembly.
                    var legacyType = assemblies.SelectMany(asm => asm.GetTypes().ToList().Where(type => type.FullName == legacyTypeName))
                            .FirstOrDefault();
                    if (legacyType == null || !legacyType.IsSubclassOf(typeof(Cycle)))
                    {
                        throw new Exception($"Type \"{legacyTypeName}\" is not a Cycle subclass.");
                    }

                    // Keeps constructors that have any parameter of type XElement or
                    // CAMDefinitionSerializationContext and invokes the first with (cycElmt,
                    // camDefData); First throws InvalidOperationException when none match.
                    var ctors = legacyType.GetConstructors().Where(constr => constr.GetParameters().Any(par => par.ParameterType == typeof(XElement) || par.ParameterType == typeof(CAMDefinitionSerializationContext)));

                    Cycle = (Cycle)ctors.First().Invoke(new object[] { cycElmt, camDefData });
                    CycleType = Cycle.GetType();
                }
                else
                {
                    // de-serialization code using CycleData
                    var dataElmt = elmt.Element("CycleData");

                    // CycleType and CycleName are the attributes that ConvertToXElement writes on
                    // this element.
                    var cycleTypeName = dataElmt.Attribute("CycleType").Value;
                    CycleType = assemblies.SelectMany(asm => asm.GetTypes().ToList().Where(type => type.FullName == cycleTypeName)).FirstOrDefault();
                    if (!CycleType.IsSubclassOf(typeof(Cycle)))
                    {
                        throw new Exception($"Type \"{cycleTypeName}\" is not a Cycle subclass.");
                    }
                    // Requires a constructor taking exactly (string, Project); the cycle's data is
                    // set from the element only after construction.
                    var ctor = CycleType.GetConstructors().FirstOrDefault(constr =>
                    {
                        var pars = constr.GetParameters();
                        return pars != null
                            && pars.Length == 2
                            && pars[0].ParameterType == typeof(string)
                            && pars[1].ParameterType == typeof(Project);
                    });

                    if (ctor != null)
                    {
                        var cycleName = dataElmt.Attribute("CycleName").Value;
                        Cycle = (Cycle)ctor.Invoke(new object[] { cycleName, ctx.Project });
                        // The whole CycleData element becomes the cycle's data, paired with the
                        // serialization context of the definition.
                        Cycle.Data = new CAMData(dataElmt, camDefData);
                    }
                    else
                    {
                        throw new Exception($"Cycle type \"{cycleTypeName}\" does not provide required ctor.");
                    }
                }
            }
            catch (Exception ex)
            {
                // Any failure is logged and passed on, so the project loader records it and the
                // load fails instead of keeping an operation without its cycle.
                Serilog.Log.Error(ex, "Could not deserialize CallCycleOperation.");
                // A bare throw keeps the original exception and its stack trace for the caller.
                throw;
            }
        }

        #endregion Constructors

        #region Methods

        public object Clone()
        {
            return new CallCycleOperation(this);
        }

        /// <summary>
        /// Part replacement can change the contours, so the point list is rebuilt from them
        /// afterwards.
        /// </summary>
        public override void HandlePartReplacement(PartReplacement replacement)
        {
            base.HandlePartReplacement(replacement);
            UpdateContourPoints();
        }

        /// <summary>
        /// Refills the existing list in place instead of replacing it, so anyone holding the list
        /// sees the new points; a null list is first recreated.
        /// </summary>
        public void UpdateContourPoints()
        {
            if (ContourPoints == null)
            {
                ContourPoints = new List<CAMContourPoint>();
            }
            ContourPoints.Clear();

            // rebuild point-list to ensure up-to-date data
            
            var list = Contours.SelectMany(cont => cont.ContourPoints);
            // Points follow the order of Contours; for example, contours with 2 and 3 points give
            // 5 entries, the first contour's points first.
            ContourPoints.AddRange(list);
        }

        /// <summary>
        /// One path per contour, the contours taken ring by ring around the centre of their start
        /// points (reversed with ReverseOrder): a copy of the cycle laid on the contour's curve - one
        /// per contour point on it when the cycle works on contour points - followed by the contour's
        /// moves at ContourFeed when the cycle needs geometry, and a connection with the safe retract
        /// from each path with moves to the next.
        /// </summary>
        public override void Compute()
        {
            // Cleared first, so a run without a cycle leaves no stale paths behind.
            CAMGroup.Clear();
            if (Cycle == null)
            {
                Serilog.Log.Warning("{Name}: no cycle is chosen; nothing is built.", Name);
                // Dirty is cleared even though nothing was built.
                Dirty.Value = false;
                return;
            }

            // Points are refreshed before the loop so that the per-contour filter below matches
            // the current contours.
            UpdateContourPoints();
            var contours = Contours.Where(c => c != null).ToList();
            // The centre is the mean of the start points; for example, starts at (0,0,0) and
            // (10,0,0) give (5,0,0).
            if (contours.Count > 1)
            {
                var center = new Point3D(
                    contours.Average(c => c.Start.Position.X),
                    contours.Average(c => c.Start.Position.Y),
                    contours.Average(c => c.Start.Position.Z));
                Sort(contours, center);
            }
            if (ReverseOrder)
                contours.Reverse();

            // idx is passed by ref into BuildConnectionMoves, which advances it once per
            // connection move, so it gives both path and connection indices.
            int idx = 0;
            CAMGroup previous = null;
            foreach (Contour contour in contours)
            {
                // The cycle's curve is put in the group's frame, as the moves are.
                var curve = contour.GetCompositeCurve(ContourTolerance);
                // A contour without a source feature uses a default Frame.
                var sourceFrame = contour.SourceFeature?.GlobalFrame ?? new Core.Geometry.Frame();
                // Maps the curve from the source feature's frame into global space, then through
                // the inverse of the group's global frame into the group's frame.
                curve.TransformBy(CAMGroup.GlobalFrame.GetInverseTransform() * sourceFrame.GetTransform());

                var path = new Path("Cycle", idx++, Project);
                if (Cycle.SupportsContourPoints)
                {
                    // The cycle copies follow the contour's points in order of Parameter.
                    foreach (CAMContourPoint point in ContourPoints.Where(p => p.Contour == contour).OrderBy(p => p.Parameter))
                        path.Add(PlaceCycle(curve, point));
                }
                else
                {
                    path.Add(PlaceCycle(curve, null));
                }

                var moves = Cycle.NeedsGeometry
                    ? BuildContourMoves(contour, ContourTolerance, ContourTolerance, GenerateArcs)
                    : new List<ACAMMove>();
                foreach (var move in moves)
                    move.FeedRate = ContourFeed;
                if (moves.Count > 0)
                    path.Add(new CAMGroup(contour.Name, Project, moves));

                // A contour without a cycle on it (no contour point on it) is left out.
                if (path.Count == 0)
                    continue;

                CAMGroup.Add(path);
                // Only paths that have contour moves take part in the connection chain; a path
                // holding only cycles is neither connected nor kept as previous.
                if (moves.Count > 0)
                {
                    if (previous != null)
                    {
                        var connection = BuildConnectionMoves(previous, path, ref idx);
                        if (connection.Count > 0)
                            CAMGroup.Insert(CAMGroup.IndexOf(path), (ACAMNode)new ConnectionPath(idx, Project, connection));
                    }
                    previous = path;
                }
            }

            // The group is added to the parent only when a parent exists and does not yet contain
            // it.
            if (m_ParentElement != null && !m_ParentElement.Contains(CAMGroup))
                InsertCAMGroup();
            Dirty.Value = false;
        }

        /// <summary>
        /// A copy of the chosen cycle on the curve, at the contour point when one is given (the
        /// curve is set first, as the point is placed on it).
        /// </summary>
        private Cycle PlaceCycle(devDept.Eyeshot.Entities.ICurve curve, CAMContourPoint point)
        {
            // Each placement works on its own clone, so setting Curve and ContourPoint leaves the
            // chosen Cycle unchanged.
            var cycle = (Cycle)Cycle.Clone();
            cycle.Curve = curve;
            if (point != null)
                cycle.ContourPoint = point;
            return cycle;
        }

        public override XElement ConvertToXElement(Core.Serialization.FeatureSerializationContext ctx)
        {
            var elmt = base.ConvertToXElement(ctx);

            WritePropertiesToXElement(elmt, ctx);

            // ReverseOrder is written on this child as well as on the main element; loading reads
            // it only from the main element.
            XElement cycElmt = Cycle.Data.ConvertToXElement("CycleData");
            cycElmt.SetAttributeValue("CycleName", Cycle.Name);
            // The full type name is what the XML constructor searches for in the loaded
            // assemblies.
            cycElmt.SetAttributeValue("CycleType", CycleType.FullName);
            cycElmt.SetAttributeValue("ReverseOrder", ReverseOrder);
            elmt.Add(cycElmt);

            return elmt;
        }

        public override void ReadPropertiesFromXElement(XElement elmt, Core.Serialization.FeatureSerializationContext ctx)
        {
            base.ReadPropertiesFromXElement(elmt, ctx);

            SafeRetractDistance = elmt.Attribute("SafeRetractDistance").AsDouble();
            SafeRetractFeed = elmt.Attribute("SafeRetractFeed").AsDouble();
            ConnectionFeed = elmt.Attribute("ConnectionFeed").AsDouble();
            ContourFeed = elmt.Attribute("ContourFeed").AsDouble();
            LeadInFeed = elmt.Attribute("LeadInFeed").AsDouble();
            LeadOutFeed = elmt.Attribute("LeadOutFeed").AsDouble();
            GenerateArcs = elmt.Attribute("GenerateArcs").AsBool();
            ApproximateCIPs = elmt.Attribute("ApproximateCIPs").AsBool();
            CIPTolerance = elmt.Attribute("CIPTolerance").AsDouble();
            CIPMinPoints = elmt.Attribute("CIPMinPoints").AsInt();
            CIPMinArcLength = elmt.Attribute("CIPMinArcLength").AsDouble();
            // Any exception while reading this attribute leaves ReverseOrder false.
            try
            {
                ReverseOrder = elmt.Attribute("ReverseOrder").AsBool();
            }
            catch
            {
                ReverseOrder = false;
            }

            if (elmt.Attribute("ContourTolerance") is XAttribute xatt)
            {
                ContourTolerance = xatt.AsDouble();
            }
            else
            {
                ContourTolerance = 0.01;
            }

            // Settings are read from the ApproachRetract child into a new object.
            ApproachRetractSettings = new ApproachRetractSettings(elmt.Element("ApproachRetract"), ctx);
        }

        /// <summary>
        /// Orders contours in place, first by the distance of their start point from the center
        /// rounded to a whole unit, then by the angle around the center in the XY plane.
        /// </summary>
        public void Sort(List<Contour> contours, Point3D center)
        {
            contours.Sort((a, b) =>
            {
                // compare distance to center first
                int c = Math.Round(a.Start.Position.DistanceTo(center)).CompareTo(Math.Round(b.Start.Position.DistanceTo(center)));
                // Math.Round rounds halves to even, so 4.5 becomes 4 and 5.5 becomes 6; distances
                // of 4.6 and 5.4 both become 5 and are then ordered by angle.
                if (c != 0)
                {
                    return c;
                }

                // if first criterion is equal,
                // compare angles between centre and start-points of contours
                Vector3D va = new Vector3D(center, a.Start.Position);
                // Atan2 gives angles from -π to π, so within a ring a start at angle -π/2 comes
                // before one at 0, which comes before one at π/2; Z is ignored.
                Vector3D vb = new Vector3D(center, b.Start.Position);
                double angleA = Math.Atan2(va.Y, va.X);
                double angleB = Math.Atan2(vb.Y, vb.X);
                return angleA.CompareTo(angleB);
            });
        }

        public override void WritePropertiesToXElement(XElement elmt, Core.Serialization.FeatureSerializationContext ctx)
        {
            base.WritePropertiesToXElement(elmt, ctx);

            elmt.SetAttributeValue("SafeRetractDistance", SafeRetractDistance);
            elmt.SetAttributeValue("SafeRetractFeed", SafeRetractFeed);
            elmt.SetAttributeValue("ConnectionFeed", ConnectionFeed);
            elmt.SetAttributeValue("ContourFeed", ContourFeed);
            elmt.SetAttributeValue("LeadInFeed", LeadInFeed);
            elmt.SetAttributeValue("LeadOutFeed", LeadOutFeed);
            elmt.SetAttributeValue("GenerateArcs", GenerateArcs);
            elmt.SetAttributeValue("ApproximateCIPs", ApproximateCIPs);
            elmt.SetAttributeValue("CIPTolerance", CIPTolerance);
            elmt.SetAttributeValue("CIPMinPoints", CIPMinPoints);
            elmt.SetAttributeValue("CIPMinArcLength", CIPMinArcLength);
            elmt.SetAttributeValue("ContourTolerance", ContourTolerance);
            elmt.SetAttributeValue("ReverseOrder", ReverseOrder);

            elmt.Add(ApproachRetractSettings.ToXElement("ApproachRetract", ctx));
        }

        /// <summary>
        /// Builds rapid linear moves from the last move of a to the first move of b through the
        /// lifted frames; every move added also advances idx by one.
        /// </summary>
        private List<ACAMMove> BuildConnectionMoves(CAMGroup a, CAMGroup b, ref int idx)
        {
            // last move of group A and first move of group B be the same but different rigid bodies (source & target)!
            ACAMMove lastMoveA = a.GetElements<ACAMMove>(true, false).Last();
            ACAMMove firstMoveB = b.GetElements<ACAMMove>(true, false).First();

            // In order: the end of a, the end of a lifted, the start of b lifted, and the start of
            // b; the lift is applied to the two middle frames below.
            List<Core.Geometry.Frame> frames = new List<Core.Geometry.Frame>
            {
                lastMoveA.GlobalEndFrame.Copy(),
                lastMoveA.GlobalEndFrame.Copy(),
                firstMoveB.GlobalStartFrame.Copy(),
                firstMoveB.GlobalStartFrame.Copy()
            };

            if (SafeRetractDistance > 0)
            {
                frames[1].Translate(frames[1].Z * SafeRetractDistance);
                frames[2].Translate(frames[2].Z * SafeRetractDistance);
            }

            // in local coordinate system of the Job's parent node
            for (int i = 0; i < frames.Count; i++)
            {
                // Frames are converted into the local system of this operation's GlobalFrame
                // before the moves are built.
                frames[i] = GlobalFrame.ToLocalFrame(frames[i]);
            }

            #region remove duplicate consecutive frames

            // Frames count as equal within 0.001 in position and 2 degrees in angle.
            var framesComparer = new Core.Geometry.FrameComparer(0.001, Math.PI / 180d * 2);
            // Walks backwards and removes the earlier frame of each equal pair; with no lift,
            // frames 0/1 and 2/3 merge and two frames remain, which give one move.
            for (int i = frames.Count - 1; i > 0; --i)
            {
                if (framesComparer.Equals(frames[i], frames[i - 1]))
                {
                    frames.RemoveAt(i - 1);
                }
            }

            var moves = new List<ACAMMove>();
            // A single frame remains when a ends where b starts and no lift applies, so no
            // connection is built.
            if (frames.Count == 1)
            {
                return moves;
            }

            #endregion

            for (int i = 1; i < frames.Count; ++i)
            {
                // Feed 10000 is only a starting value; the feeds are reassigned after the loop.
                moves.Add(new LinearMove(Project, frames[i - 1], frames[i])
                {
                    FeedRate = 10000,
                    Rapid = true,
                    Info = new MoveInfo
                    {
                        LeadingInfo = LeadingInfo.Normal,
                        StartNormal = frames[i - 1].Z.Clone() as Vector3D,
                        EndNormal = frames[i].Z.Clone() as Vector3D
                    }
                });

                ++idx;
            }

            // With four frames left there are three moves: lift and lower get SafeRetractFeed and
            // the middle move gets ConnectionFeed; with one move, that move gets SafeRetractFeed.
            if (SafeRetractDistance > 0.001)
            {
                moves.First().FeedRate = SafeRetractFeed;
                moves.Last().FeedRate = SafeRetractFeed;
                for (int i = 1; i < moves.Count - 1; ++i)
                {
                    moves[i].FeedRate = ConnectionFeed;
                }
            }
            else
            {
                // Without a lift above 0.001, every connection move runs at ConnectionFeed.
                for (int i = 0; i < moves.Count; ++i)
                {
                    moves[i].FeedRate = ConnectionFeed;
                }
            }

            return moves;
        }

        #endregion Methods
    }
}
