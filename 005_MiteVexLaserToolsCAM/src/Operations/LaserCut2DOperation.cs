using System;
using DevExpress.Utils;
using DevExpress.XtraGrid;
using System.ComponentModel.DataAnnotations;
using System.Diagnostics;
using System.Xml.Linq;
using devDept.Eyeshot;
using devDept.Eyeshot.Control;
using devDept.Eyeshot.Entities;
using devDept.Geometry;
using MiteVex.LaserTools.Core.Serialization;
using MiteVex.LaserTools.Core.Features;
using MiteVex.LaserTools.Settings;
using MiteVex.LaserTools.CAM.CAMElements;
using MiteVex.LaserTools.CAM.Geometry;
using MiteVex.LaserTools.CAM.MicroJoints;
using MiteVex.LaserTools.CAM.Serialization;
using MiteVex.LaserTools.CAM.Features;
using MiteVex.LaserTools.CAM.Util;
using MiteVex.LaserTools.Core.Geometry;
using MiteVex.LaserTools.Core.Util;
using MiteVex.LaserTools.CAD.Features;
using MiteVex.LaserTools.CAM.Settings;
using MiteVex.LaserTools.CAM.Toolpath;
using MiteVex.LaserTools.CAM.Modificators;
using System.Collections.Generic;
using System.Linq;
using System.Resources;
using RC = MiteVex.LaserTools;
using CircularMotion = devDept.Eyeshot.Entities.Toolpath.CircularMotion;
using LinearMotion = devDept.Eyeshot.Entities.Toolpath.LinearMotion;

namespace MiteVex.LaserTools.CAM.Operations
{
    public class LaserCut2DOperation : ContourOperation, ICloneable, IOperation2D
    {
        /// <summary>
        /// Set by ApplySmoothBridgingBetweenContours when the last contour's end was bridged back
        /// to the first contour. ApplySmoothBridging reads it afterwards and then skips bridging
        /// the end to the previous operation. The within-operation pass must therefore run before
        /// the call between operations.
        /// </summary>
        private bool m_EndBridgedWithinOperation;

        /// <summary>
        /// Copy constructor used by Clone. Settings objects are rebuilt rather than shared, so
        /// editing the copy does not change the source.
        /// </summary>
        public LaserCut2DOperation(LaserCut2DOperation other)
            : base(other)
        {
            // The technology settings must be copied before ContourFeed is assigned. ContourFeed
            // writes into TechnologySettings when it exists.
            this.TechnologySettings = other.TechnologySettings != null
                ? new TechnologySettings(other.TechnologySettings)
                : null;
            this.ConnectionFeed = other.ConnectionFeed;
            this.ContourFeed = other.ContourFeed;
            // A new instance is built field by field, so the clone never shares approach or
            // retract settings with the source.
            this.ApproachRetractSettings = new ApproachRetractSettings()
            {
                ApproachDistance = other.ApproachRetractSettings.ApproachDistance,
                ApproachFeed = other.ApproachRetractSettings.ApproachFeed,
                RetractDistance = other.ApproachRetractSettings.RetractDistance,
                RetractFeed = other.ApproachRetractSettings.RetractFeed,
                Rapid = other.ApproachRetractSettings.Rapid,
                Adaptive = other.ApproachRetractSettings.Adaptive
            };
            this.GenerateArcs = other.GenerateArcs;
            this.ApproximateCIPs = other.ApproximateCIPs;
            this.CIPTolerance = other.CIPTolerance;
            this.CIPMinPoints = other.CIPMinPoints;
            this.CIPMinArcLength = other.CIPMinArcLength;
            this.ContourTolerance = other.ContourTolerance;
            this.SideAngle = other.SideAngle;
            this.AdvancingAngle = other.AdvancingAngle;
            // The face list is copied into a new list, so adding or removing faces on the clone
            // leaves the source list unchanged.
            this.Faces = other.Faces?.ToList();
            // The plane feature itself is shared by reference, not copied. Only the indices that
            // select its face are per operation.
            this.CuttingPlaneFeature = other.CuttingPlaneFeature;
            this.CuttingPlaneEntityIndex = other.CuttingPlaneEntityIndex;
            this.CuttingPlaneFaceIndex = other.CuttingPlaneFaceIndex;
            this.ToolRadius = other.ToolRadius;
            this.ClosedContourSide = other.ClosedContourSide;
            this.RadiusCompensation = other.RadiusCompensation;
            this.MinCompensationDistance = other.MinCompensationDistance;
            this.RadialStock = other.RadialStock;
            this.LeadInOutSettings = new LeadInOutSettings(other.LeadInOutSettings);
            this.OrderBy = other.OrderBy;
            this.SkipInnerContourChecks = other.SkipInnerContourChecks;
            this.FastArcFit = other.FastArcFit;
            this.InnerContourSorting = other.InnerContourSorting;
            this.AlwaysStartAtMicroJoint = other.AlwaysStartAtMicroJoint;
            this.AutoCloseContour = other.AutoCloseContour;
            this.OpenContourSide = other.OpenContourSide;
            this.SmoothBridging = other.SmoothBridging;
            this.SmoothBridgingDistance = other.SmoothBridgingDistance;
            this.SmoothBridgingGap = other.SmoothBridgingGap;
        }

        public LaserCut2DOperation(string n, Project p)
            : base(n, p)
        {
            // Every new operation gets its own technology settings. This means ContourFeed is
            // backed by TechnologySettings.FeedRate from the start.
            this.TechnologySettings = TechnologySettings.CreateForNewOperation(p, n + " technology");
            this.ApproachRetractSettings = new ApproachRetractSettings();
            this.LeadInOutSettings = new LeadInOutSettings()
            {
                LeadInSettings = new QuarterCircleArcLeadInOutSettings(1),
                LeadOutSettings = new QuarterCircleArcLeadInOutSettings(1)
            };
            // LongShortZigZag is the default order. The XML reader falls back to the same value
            // when the attribute is missing.
            this.OrderBy = CuttingOrder.LongShortZigZag;

            //Apply the settings to the new default ArcFitSettings.
            this.ArcFitSettings.ApproximateCIPs = this.ApproximateCIPs;
            // Mirrors the CIP property defaults (tolerance 0.01, 4 points, length 1) into the base
            // ArcFitSettings. PostProcessPathGroup reads only ArcFitSettings.
            this.ArcFitSettings.CIPTolerance = this.CIPTolerance;
            this.ArcFitSettings.CIPMinPoints = this.CIPMinPoints;
            this.ArcFitSettings.CIPMinArcLength = this.CIPMinArcLength;
        }

        public LaserCut2DOperation(XElement elmt, CAMOperationSerializationContext ctx, CAMDefinitionSerializationContext camDefData) : base(elmt, ctx, camDefData)
        {
            // Reads the settings of this class after the base constructor has read the shared
            // contour operation data.
            this.ReadPropertiesFromXElement(elmt, ctx);
        }

        public ApproachRetractSettings ApproachRetractSettings { get; set; }

        public LeadInOutSettings LeadInOutSettings { get; set; }

        public CuttingOrder OrderBy { get; set; }

        /// <summary>
        /// This option allows to disable checks for containing contours. This can e.g. reduce the computation time when there are many contours.
        /// </summary>
        public bool SkipInnerContourChecks { get; set; }

        /// <summary>
        /// Uses the fast run search of the arc fitting. This option only takes effect when arcs are approximated.
        /// </summary>
        public bool FastArcFit { get; set; }

        /// <summary>
        /// This option allows to define a method for sorting internal contours. When order by is for example selected as "short/long" then inner contours will be handled after external contours.
        /// </summary>
        public InnerContourSorting InnerContourSorting { get; set; }

        /// <summary>
        /// When set, the cut of a closed contour starts at a micro joint instead of at the default contour start.
        /// </summary>
        public bool AlwaysStartAtMicroJoint { get; set; }

        /// <summary>
        /// When enabled, an open polyline is closed by a line segment from its last to its first point when paths are computed.
        /// </summary>
        public bool AutoCloseContour { get; set; } = true;

        /// <summary>
        /// Selects the side to which an open contour is offset and cut.
        /// </summary>
        public OpenContourSide OpenContourSide { get; set; }

        /// <summary>
        /// When enabled, consecutive contours whose ends lie within <see cref="SmoothBridgingGap"/> of each other are joined
        /// by a short bridging move at contour feed instead of a lifted connection.
        /// </summary>
        public bool SmoothBridging { get; set; }

        /// <summary>
        /// Length of the contour portion replaced by the bridging move of <see cref="SmoothBridging"/>, in mm.
        /// </summary>
        public double SmoothBridgingDistance { get; set; } = 2.0;

        /// <summary>
        /// Maximum distance between the previous contour end and the next contour start for the smooth bridging, in mm.
        /// If the distance is larger, the bridging is skipped and a normal connection is kept.
        /// </summary>
        public double SmoothBridgingGap { get; set; } = 5.0;

        /// <summary>
        /// Not read during path post-processing. It is mirrored into ArcFitSettings at construction
        /// and when older XML without an ArcFitSettings element is loaded.
        /// </summary>
        public bool ApproximateCIPs { get; set; } = true;

        public double CIPMinArcLength { get; set; } = 1;

        public int CIPMinPoints { get; set; } = 4;

        public double CIPTolerance { get; set; } = 0.01;

        public double ConnectionFeed { get; set; } = 2000;

        /// <summary>
        /// Fallback storage for ContourFeed, used only while TechnologySettings is null.
        /// </summary>
        private double m_ContourFeed = 100;

        public double ContourTolerance { get; set; } = .01;

        /// <summary>
        /// -1 means no cutting plane entity is selected. GetCuttingPlaneFacePlane returns null when
        /// the face index is negative.
        /// </summary>
        public int CuttingPlaneEntityIndex { get; set; } = -1;

        public int CuttingPlaneFaceIndex { get; set; } = -1;

        public ClosedContourSide ClosedContourSide { get; set; } = ClosedContourSide.Automatic;

        /// <summary>
        /// Radius used for circular Eyeshot leads in BuildEyeshotLeadInOut. The lead amount from
        /// the settings is not used for those.
        /// </summary>
        public double ToolRadius { get; set; } = .25;

        public double AdvancingAngle { get; set; }

        public double SideAngle { get; set; }

		public TechnologySettings TechnologySettings { get; set; }

		/// <summary>
		/// Null when there are no technology settings or the preset name is blank. Callers never
		/// receive an empty or whitespace-only name.
		/// </summary>
		public string TechnologyTableName
		{
			get
			{
				if (TechnologySettings == null || string.IsNullOrWhiteSpace(TechnologySettings.LaserTechPreset))
				{
					return null;
				}

				return TechnologySettings.LaserTechPreset;
			}
		}

		/// <summary>
		/// When technology settings exist they own the feed rate, and this property only forwards
		/// to them. A value assigned while TechnologySettings is null stays in m_ContourFeed. It
		/// becomes invisible once settings are attached.
		/// </summary>
		public double ContourFeed
        {
            get => TechnologySettings != null ? TechnologySettings.FeedRate : m_ContourFeed;
            set
            {
                if (TechnologySettings != null)
                {
                    // Writing here changes the shared TechnologySettings object, not just this
                    // operation's field.
                    TechnologySettings.FeedRate = value;
                }
                else
                {
                    m_ContourFeed = value;
                }
            }
        }

        public List<SelectedFace> Faces { get; set; }

        public ToolpathOrderSettings ToolpathOrderSettings { get; set; }

        /// <summary>
        /// Plane feature used for cutting plane contour operations. When set, contours in this plane hold sketch curve references; global feature movement is applied when operation is computed.
        /// </summary>
        public AFeature CuttingPlaneFeature { get; set; }

        public RadiusCompensationMode RadiusCompensation { get; set; }

        /// <summary>
        /// Minimum radius curvature
        /// 0 = compensation active for all radii
        /// 1,0 = compensation only active for radii greater than 1.0mm
        /// </summary>
        public double MinCompensationDistance { get; set; }

        public double RadialStock { get; set; }

        public bool GenerateArcs { get; set; }

        public object Clone()
        {
            return new LaserCut2DOperation(this);
        }

        #region Compute

        /// <summary>
        /// Builds the cut: the closed contours are joined into planar regions (in the cutting
        /// plane when the contours are sketch curves of one); each region is offset by the tool
        /// radius (unless the controller compensates it) plus the radial stock, inward for
        /// regions cut inside, and gives one group of paths (holes first, then the outline) with
        /// leads on the waste side. Open contours are cut along themselves with their leads on
        /// OpenContourSide. The groups are then post-processed (tangents, arc fit, guide angles),
        /// put in travel order unless the selection order is asked for, and smoothly bridged
        /// when SmoothBridging is set.
        /// </summary>
        public override void Compute()
        {
            var swTangents = new Stopwatch();
            var swArcFit = new Stopwatch();
            this.CAMGroup.Clear();
            this.SeamMicroJoints.Clear();
            if (this.AlwaysStartAtMicroJoint)
            {
                this.MoveContourStartsToMicroJoints();
            }

            List<Contour> remaining;
            var cuttingPlane = this.ResolveCuttingPlane();
            var regions = cuttingPlane != null
                ? CAMGeometryPlanarContourRegion.BuildFromContours(this.Contours, cuttingPlane, out remaining, this.ContourTolerance, this.ContourTolerance, this.SkipInnerContourChecks)
                : CAMGeometryPlanarContourRegion.BuildFromContours(this.Contours, null, out remaining, this.ContourTolerance, this.ContourTolerance, this.SkipInnerContourChecks);
            var insideRegions = this.ResolveInsideRegions(regions);

            var opFrame = this.CAMGroup.GlobalFrame;
            double toolOffset = (this.RadiusCompensation == RadiusCompensationMode.Off ? this.ToolRadius : 0) + this.RadialStock;
            var leadBuilder = new LeadInOutBuilder(this.Project)
            {
                Settings = this.LeadInOutSettings,
                MinCompensationDistance = this.RadiusCompensation != RadiusCompensationMode.Off ? this.MinCompensationDistance : 0
            };

            var pathGroups = new List<CAMGroup>();
            int pathIdx = 0;
            foreach (var region in regions)
            {
                bool inside = insideRegions.Contains(region);
                region.UpdateOffsets(inside ? -toolOffset : toolOffset);
                var globalPlaneFrame = new Frame(region.GlobalPlane);
                var toolAxis = this.GetGlobalToolAxis(globalPlaneFrame);
                bool mirrored = Vector3D.Dot(globalPlaneFrame.Z, toolAxis) < 0;
                var paths = this.BuildRegionContourPaths(region, opFrame, globalPlaneFrame, opFrame.ToLocalVector(toolAxis),
                    inside, mirrored, leadBuilder, null, ref pathIdx);
                if (paths.Count == 0)
                {
                    continue;
                }

                var regionGroup = new CAMGroup("Region " + pathGroups.Count, this.Project);
                this.CAMGroup.Add(regionGroup);
                paths.ForEach(p => regionGroup.Add(p));
                pathGroups.Add(regionGroup);
            }

            foreach (var contour in remaining ?? new List<Contour>())
            {
                var moves = this.BuildContourMoves(contour, this.ContourTolerance, this.ContourTolerance, this.GenerateArcs, true);
                if (moves.Count == 0)
                {
                    continue;
                }

                var path = new Path("Open", pathIdx++, this.Project, moves.ToArray());
                this.CAMGroup.Add(path);
                var first = moves.First();
                var last = moves.Last();
                var inSide = this.SideDirection(first.LocalStartNormal, first.LocalStartTangent);
                var outSide = this.SideDirection(last.LocalEndNormal, last.LocalEndTangent);
                if (this.LeadInOutSettings != null && inSide != null && outSide != null)
                {
                    var (leadIn, leadOut) = leadBuilder.ComputeLeadInOut(first, last, inSide, outSide);
                    if (leadIn.Count > 0)
                    {
                        path.Insert(0, (ACAMNode)new LeadIn(this.Project, leadIn));
                    }
                    if (leadOut.Count > 0)
                    {
                        path.Add(new LeadOut(this.Project, leadOut));
                    }
                }
                pathGroups.Add(path);
            }

            foreach (var group in pathGroups)
            {
                foreach (var move in group.GetElements<ACAMMove>())
                {
                    move.FeedRate = this.ContourFeed;
                }
                this.PostProcessPathGroup(group, swTangents, swArcFit);
            }

            if (this.OrderBy != CuttingOrder.SelectionOrder)
            {
                this.SortRegionPathsForTravel(pathGroups, pathGroups.Count);
                foreach (var group in pathGroups)
                {
                    this.CAMGroup.Remove(group);
                    this.CAMGroup.Add(group);
                }
            }

            this.ApplySmoothBridgingBetweenContours(pathGroups);

            if (m_ParentElement != null && !m_ParentElement.Contains(this.CAMGroup))
            {
                this.InsertCAMGroup();
            }
            this.Dirty.Value = false;

            Serilog.Log.Debug("{Operation}: tangents took {Tangents:F2}ms, arc fit {ArcFit:F2}ms", this.Name,
                swTangents.Elapsed.TotalMilliseconds, swArcFit.Elapsed.TotalMilliseconds);
        }
        
        /// <summary>
        /// Opens the seam of the path at the first enabled straight micro joint of the contour which has not been opened yet.
        /// Returns true when a seam was opened.
        /// </summary>
        private bool OpenMicroJointSeam(Path path, Contour contour, Frame globalPlaneFrame, double pathOffset,
            MicroJointBuildContext jointContext)
        {
            // Each joint opens at most one seam. Joints already in SeamMicroJoints are skipped, so
            // repeated calls walk on to the next joint of the contour.
            foreach (var localJoint in this.LocalMicroJoints)
            {
                if (!localJoint.Enabled || localJoint.Contour != contour || this.SeamMicroJoints.Contains(localJoint) || !localJoint.TryResolveWorldLocation(out var jointPosition))
                {
                    continue;
                }

                var hit = localJoint.MakeHit(jointPosition, jointContext);
                // Only straight joints with a positive width that are not traversed directly can
                // open a seam. Other hit kinds leave the path closed.
                if (hit == null || hit.CutMode != MicroJointCutMode.FullGap || hit.DirectTraversal || hit.Width <= 0)
                {
                    continue;
                }

                // The seam is opened up to the offset of the tool path plus the joint width.
                Point3D jointLocalPosition = globalPlaneFrame.ToLocalPoint(jointPosition);
                // The radius covers the tool offset, the joint width and a tolerance of at least
                // 1e-4. For example, offset -0.25, width 0.5 and tolerance 0.01 give 0.76.
                double outerEndRadius = Math.Abs(pathOffset) + hit.Width + Math.Max(1e-4, this.ContourTolerance);

                if (MicroJointEngine.TryOpenSeam(path, jointLocalPosition, hit.Width, outerEndRadius))
                {
                    // The joint is recorded only after a successful opening. A failed attempt lets
                    // the loop try the next joint.
                    this.SeamMicroJoints.Add(localJoint);

                    return true;
                }
            }

            return false;
        }

        /// <summary>
        /// Order matters here. Tangents are refreshed first because the arc fit and the normal
        /// rotation work on the current move geometry.
        /// </summary>
        private void PostProcessPathGroup(CAMGroup pathGroup, Stopwatch swTangents, Stopwatch swArcFit)
        {
            //calculate tangents
            swTangents.Start();
            foreach (ACAMMove move in pathGroup.GetElements<ACAMMove>())
            {
                // Null arguments update the tangents from each move's own geometry without
                // neighbour context.
                move.UpdateTangents(null, null);
            }
            swTangents.Stop();

            //replace all linear moves by circular moves if a settings for arc approximation was made
            if (this.ArcFitSettings.ApproximateCIPs)
            {
                swArcFit.Start();

                // AutoReplaceOnCompleted is off, so the work unit only proposes replacements. They
                // are applied below so that markers are added.
                var es = new ArcFitWorkUnit(this.Project.Machine)
                {
                    InputMoves = pathGroup.GetElements<ACAMMove>(),
                    ArcConversionTolerance = this.ArcFitSettings.CIPTolerance,
                    AutoReplaceOnCompleted = false,
                    MaxArcAngle = this.ArcFitSettings.CIPMaxAngle,
                    MinimumArcLength = this.ArcFitSettings.CIPMinArcLength,
                    MinimumArcPoints = this.ArcFitSettings.CIPMinPoints,
                    SplitArcsEvenly = true,
                    FastRunSearch = this.FastArcFit,
                    ShowProgess = false
                };

                es.DoWork();

                //replace moves
                foreach (var rp in es.ResultReplacements)
                {
                    // Each replacement swaps a run of linear moves for the fitted arcs. Markers
                    // keep the replaced segments traceable.
                    pathGroup.ReplaceOperationElements(rp.Value, rp.Key, true);
                }

                swArcFit.Stop();
            }

            //Guide angles
            if (this.AdvancingAngle != 0 || this.SideAngle != 0)
            {
                MoveAdjustmentUtil.RotateNormals(
                    pathGroup.GetElements<ACAMMove>().Select(x => (ACAMMove)x),
                    this.SideAngle / 180 * Math.PI,
                    this.SideAngle / 180 * Math.PI,
                    this.AdvancingAngle / 180 * Math.PI,
                    this.AdvancingAngle / 180 * Math.PI);
            }
        }

        /// <summary>
        /// Offsets an open polyline sideways by a signed distance. A positive offset moves points
        /// to the left of travel in XY. For example, (0,0)→(10,0) with offset 1 gives (0,1)→(10,1).
        /// The result is null for fewer than two vertices or when every segment is degenerate.
        /// </summary>
        private static LinearPath OffsetOpenPolyline(LinearPath path, double offset)
        {
            if (path == null || path.Vertices == null || path.Vertices.Length < 2)
            {
                return null;
            }

            var vertices = path.Vertices;
            var offsetPoints = new List<Point3D>();
            var segmentDirections = new List<Point3D>();
            // Each segment is shifted along its own unit normal. Segments shorter than 1e-9 are
            // dropped, because their direction is undefined and would divide by zero.
            for (int i = 0; i < vertices.Length - 1; i++)
            {
                double dx = vertices[i + 1].X - vertices[i].X;
                double dy = vertices[i + 1].Y - vertices[i].Y;
                double length = Math.Sqrt(dx * dx + dy * dy);
                if (length < 1e-9)
                {
                    continue;
                }

                double nx = -dy / length;
                double ny = dx / length;
                offsetPoints.Add(new Point3D(vertices[i].X + nx * offset, vertices[i].Y + ny * offset, vertices[i].Z));
                // Despite its name, this list holds the shifted end point of each segment, not a
                // direction.
                segmentDirections.Add(new Point3D(vertices[i + 1].X + nx * offset, vertices[i + 1].Y + ny * offset, vertices[i + 1].Z));
            }

            if (offsetPoints.Count == 0)
            {
                return null;
            }

            // The corners are joined by intersecting adjacent shifted segments as infinite lines.
            // Parallel neighbours fall back to the midpoint between one segment's end and the next
            // one's start.
            var result = new List<Point3D> { offsetPoints[0] };
            for (int i = 0; i < offsetPoints.Count - 1; i++)
            {
                var intersection = IntersectInPlane(offsetPoints[i], segmentDirections[i], offsetPoints[i + 1], segmentDirections[i + 1]);
                result.Add(intersection ?? new Point3D(
                    (segmentDirections[i].X + offsetPoints[i + 1].X) * 0.5,
                    (segmentDirections[i].Y + offsetPoints[i + 1].Y) * 0.5,
                    segmentDirections[i].Z));
            }

            // The last shifted end point closes the polyline, so n valid segments yield n+1
            // points.
            result.Add(segmentDirections[segmentDirections.Count - 1]);

            return result.Count >= 2 ? new LinearPath(result) : null;
        }

        /// <summary>
        /// Intersects the XY lines through a0–a1 and b0–b1. Z is taken from a1. The result is null
        /// when the lines are parallel within 1e-12.
        /// </summary>
        private static Point3D IntersectInPlane(Point3D a0, Point3D a1, Point3D b0, Point3D b1)
        {
            double dax = a1.X - a0.X;
            double day = a1.Y - a0.Y;
            double dbx = b1.X - b0.X;
            double dby = b1.Y - b0.Y;
            double denominator = dax * dby - day * dbx;

            if (Math.Abs(denominator) < 1e-12)
            {
                return null;
            }

            // t is the parameter along a. For example, a (0,0)→(1,0) and b (2,-1)→(2,1) give t = 2
            // and the point (2,0).
            double t = ((b0.X - a0.X) * dby - (b0.Y - a0.Y) * dbx) / denominator;

            return new Point3D(a0.X + t * dax, a0.Y + t * day, a1.Z);
        }

        /// <summary>
        /// Unit side vector in the plane of travel. The left side comes from normal × tangent and
        /// is negated for a right-side open contour. The result is null when either input is null
        /// or they are parallel.
        /// </summary>
        private Vector3D SideDirection(Vector3D normal, Vector3D tangent)
        {
            if (normal == null || tangent == null)
            {
                return null;
            }

            // Cross(normal, tangent) is the left side of travel.
            var result = Vector3D.Cross(normal, tangent);
            if (result.Length < 1e-9)
            {
                return null;
            }

            result.Normalize();

            return this.OpenContourSide == OpenContourSide.Left ? result : result * -1;
        }

        #region Smooth bridging between contours

        /// <summary>
        /// Moves the start point of each contour to its nearest enabled straight micro joint. Contours without such
        /// micro joints and contours whose start point already lies on one are left untouched.
        /// </summary>
        private void MoveContourStartsToMicroJoints()
        {
            // Without local micro joints the contour starts are left as they are.
            if (this.LocalMicroJoints == null || this.LocalMicroJoints.Count == 0)
            {
                return;
            }

            foreach (var contour in this.Contours)
            {
                // Contours of zero length are skipped. The modulo below would divide by zero.
                double total = contour.TotalLength;
                if (total <= 0)
                {
                    continue;
                }

                double bestParam = double.NaN;
                double bestDelta = double.MaxValue;

                foreach (var mj in this.LocalMicroJoints)
                {
                    if (!mj.Enabled || mj.Contour != contour || mj.CutMode != MicroJointCutMode.FullGap ||
                        mj.DirectTraversal)
                    {
                        continue;
                    }

                    // distance of the micro joint measured from the contour cut start point
                    double relative = Math.Abs(mj.ContourParam - contour.StartPointLength) % total;
                    double delta = Math.Min(relative, total - relative);
                    if (delta < bestDelta)
                    {
                        bestDelta = delta;
                        bestParam = mj.ContourParam;
                    }
                }

                // A joint closer than 1e-6 already lies on the start, so the start is not moved.
                if (!double.IsNaN(bestParam) && bestDelta >= 1e-6)
                {
                    contour.MoveStartPointKeepingSpan(bestParam);
                }
            }
        }

        /// <summary>
        /// Decides which regions of a closed contour must be cut on their inside. <see cref="ClosedContourSide.Inside"/>
        /// returns all regions, <see cref="ClosedContourSide.Outside"/> none. <see cref="ClosedContourSide.Automatic"/>
        /// returns all regions except the one whose contour encloses all others; a single contour is therefore cut outside.
        /// </summary>
        /// <param name="regions">Planar contour regions of the operation, in order of contours.</param>
        /// <returns>The regions which must be cut inside. Empty when all contours should be cut on their outside.</returns>
        private HashSet<CAMGeometryPlanarContourRegion> ResolveInsideRegions(List<CAMGeometryPlanarContourRegion> regions)
        {
            var result = new HashSet<CAMGeometryPlanarContourRegion>();
            // Outside, and empty or null input, give an empty set, so every contour is cut on its
            // outside.
            if (regions == null || regions.Count == 0 || this.ClosedContourSide == ClosedContourSide.Outside)
            {
                return result;
            }

            if (this.ClosedContourSide == ClosedContourSide.Inside)
            {
                foreach (var region in regions)
                {
                    result.Add(region);
                }

                return result;
            }

            //Automatic: every region except the one enclosing all others is cut inside.
            int enclosingIndex = FindEnclosingRegion(regions);

            for (int i = 0; i < regions.Count; i++)
            {
                if (i != enclosingIndex)
                {
                    result.Add(regions[i]);
                }
            }

            Serilog.Log.Information("{Operation}: closed contour side \"automatic\" - {Total} region(s), enclosing contour {Outline} -> {Inside} cut inside, {Outside} cut outside.",
                this.Name, regions.Count, enclosingIndex >= 0 ? "#" + enclosingIndex : "none", result.Count, regions.Count - result.Count);

            return result;
        }

        /// <summary>
        /// Finds the contour which contains all other contours. Returns -1 when there is no unambiguous enclosing contour
        /// (a single closed contour is enclosing by definition). Containment is determined by testing whether a vertex of
        /// every contour which lies entirely inside the bounding box of the candidate is inside its polygon.
        /// </summary>
        private static int FindEnclosingRegion(List<CAMGeometryPlanarContourRegion> regions)
        {
            // A single region counts as enclosing. Under Automatic it is therefore cut on its
            // outside.
            if (regions.Count == 1)
            {
                return 0;
            }

            var polygons = new g3.Polygon2d[regions.Count];
            var boxes = new g3.AxisAlignedBox2d[regions.Count];
            var allPointsBox = g3.AxisAlignedBox2d.Empty;

            for (int i = 0; i < regions.Count; i++)
            {
                var rp = regions[i].RegionPolygon;
                polygons[i] = rp != null ? rp.Outer : null;
                // A region without an outer polygon makes the whole test inconclusive, and -1 is
                // returned.
                if (polygons[i] == null)
                {
                    return -1;
                }

                boxes[i] = polygons[i].Bounds;
                allPointsBox.Contain(boxes[i]);
            }

            for (int i = 0; i < regions.Count; i++)
            {
                // Only a candidate whose box reaches the combined box of all regions can enclose
                // them all. This cheap test avoids point-in-polygon checks for the others.
                if (!BoxContains(boxes[i], allPointsBox))
                {
                    continue;
                }

                bool enclosing = true;
                for (int j = 0; j < regions.Count && enclosing; j++)
                {
                    if (j == i)
                    {
                        continue;
                    }

                    // Containment uses the box plus the first vertex of the other polygon.
                    // Intersecting outlines whose first vertex lies inside would still count as
                    // enclosed.
                    enclosing = BoxContains(boxes[i], boxes[j]) && polygons[j].VertexCount > 0 && polygons[i].Contains(polygons[j][0]);
                }

                if (enclosing)
                {
                    return i;
                }
            }

            return -1;
        }

        private static bool BoxContains(g3.AxisAlignedBox2d outer, g3.AxisAlignedBox2d inner)
        {
            // Containment with a 1e-9 tolerance, so boxes that share an edge count as contained.
            return inner.Min.x >= outer.Min.x - 1e-9 &&
                   inner.Min.y >= outer.Min.y - 1e-9 &&
                   inner.Max.x <= outer.Max.x + 1e-9 &&
                   inner.Max.y <= outer.Max.y + 1e-9;
        }

        /// <summary>
        /// Sorts the first <paramref name="count"/> path groups so each region starts at the location closest to where the
        /// previous region ended. This reduces rapid moves between widely separated contours.
        /// </summary>
        private void SortRegionPathsForTravel(List<CAMGroup> pathGroups, int count)
        {
            // With fewer than three groups the order cannot change, because the first group always
            // stays first.
            if (pathGroups == null || count < 3)
            {
                return;
            }

            var firstPoints = new Point3D[count];
            var lastPoints = new Point3D[count];
            for (int i = 0; i < count; i++)
            {
                var elements = pathGroups[i].GetElements<ACAMMove>();
                // Empty groups keep null points. The nearest-neighbour search skips them, but they
                // are still placed in the sorted order.
                if (elements.Count == 0)
                {
                    continue;
                }

                firstPoints[i] = elements[0].GlobalStartFrame.Root;
                lastPoints[i] = elements[elements.Count - 1].GlobalEndFrame.Root;
            }

            var remaining = new List<int>(count);
            for (int i = 1; i < count; i++)
            {
                remaining.Add(i);
            }

            // Greedy nearest neighbour from the end of group 0. This costs O(count²) distance
            // checks, and the result is not guaranteed to be the shortest tour.
            var sorted = new List<CAMGroup>(count) { pathGroups[0] };
            var current = lastPoints[0];
            double sortedTravel = 0;
            while (remaining.Count > 0)
            {
                int bestIndex = 0;
                double bestDistance = double.MaxValue;
                for (int i = 0; i < remaining.Count; i++)
                {
                    var start = firstPoints[remaining[i]];
                    if (start == null || current == null)
                    {
                        continue;
                    }

                    double distance = current.DistanceTo(start);
                    if (distance < bestDistance)
                    {
                        bestDistance = distance;
                        bestIndex = i;
                    }
                }

                int next = remaining[bestIndex];
                remaining.RemoveAt(bestIndex);
                sorted.Add(pathGroups[next]);

                // A pick with no valid distance adds nothing to the logged total.
                if (bestDistance < double.MaxValue)
                {
                    sortedTravel += bestDistance;
                }

                // After an empty group the current point stays at the last valid end.
                if (lastPoints[next] != null)
                {
                    current = lastPoints[next];
                }
            }

            double unsortedTravel = 0;
            for (int i = 1; i < count; i++)
            {
                if (lastPoints[i - 1] != null && firstPoints[i] != null)
                {
                    unsortedTravel += lastPoints[i - 1].DistanceTo(firstPoints[i]);
                }
            }

            // Only the first count entries are reordered. Groups after count keep their positions.
            for (int i = 0; i < count; i++)
            {
                pathGroups[i] = sorted[i];
            }

            Serilog.Log.Information("{Operation}: sorted {Count} region path(s) for travel - rapid distance {Before:F0} mm -> {After:F0} mm.",
                this.Name, count, unsortedTravel, sortedTravel);
        }

        /// <summary>
        /// Implements <see cref="SmoothBridging"/> between the contours of this operation. When the start of a contour lies within
        /// <see cref="SmoothBridgingGap"/> of the end of the previous contour, the lead out of the previous and the lead in of the
        /// current contour are removed and the current contour is started with a bridging move from the previous end. If the bridge
        /// cannot be built, the leads are put back. Finally the end of the last contour is bridged back to the start of the first
        /// contour and its lead out is rebuilt. Returns the bridging moves created at contour starts.
        /// </summary>
        private HashSet<ACAMMove> ApplySmoothBridgingBetweenContours(List<CAMGroup> pathGroups)
        {
            var bridgeStartMoves = new HashSet<ACAMMove>();
            // The flag is reset on every call, so a stale value from an earlier compute cannot
            // suppress end bridging.
            m_EndBridgedWithinOperation = false;

            // Bridging needs at least two groups and positive distance and gap. Otherwise nothing
            // is changed.
            if (!this.SmoothBridging || pathGroups == null || pathGroups.Count < 2 || this.SmoothBridgingDistance <= 0 || this.SmoothBridgingGap <= 0)
            {
                return bridgeStartMoves;
            }

            CAMGroup firstPathGroup = null;
            CAMGroup lastPathGroup = null;
            Point3D firstContourStart = null;
            CAMGroup previousPathGroup = null;
            Point3D previousContourEnd = null;
            foreach (var current in pathGroups)
            {
                var currentMoves = current.GetElements<ACAMMove>();
                var currentStart = ContourEnd(currentMoves, true);
                var currentEnd = ContourEnd(currentMoves, false);
                // Groups without contour moves are skipped entirely. They are neither previous nor
                // first.
                if (currentStart == null || currentEnd == null)
                {
                    continue;
                }

                if (firstPathGroup == null)
                {
                    firstPathGroup = current;
                    firstContourStart = currentStart;
                }

                if (previousPathGroup != null)
                {
                    double gap = currentStart.DistanceTo(previousContourEnd);
                    Serilog.Log.Information("{Operation}: smooth bridging between contours - previous contour end {PrevEnd}, next contour start {NextStart} (without leads); gap {Gap:F3} mm, limit {Limit:F3} mm -> bridge {Do}.",
                        this.Name, Fmt(previousContourEnd), Fmt(currentStart), gap, this.SmoothBridgingGap, gap <= this.SmoothBridgingGap);
                    // Gaps are measured between contour ends without leads. The lead lengths do
                    // not count towards the limit.
                    if (gap <= this.SmoothBridgingGap)
                    {
                        //Take the leads between the contours away, so the bridge connects the contours directly.
                        var leadOut = TakeBoundaryLead<LeadOut>(previousPathGroup, false);
                        var leadIn = TakeBoundaryLead<LeadIn>(current, true);
                        // BridgeEnd with atStart also tries to remove the lead in. That lead was
                        // already taken, so only the contour is trimmed there.
                        if (BridgeEnd(current, previousContourEnd, true, out var seamBridgeMove) && seamBridgeMove != null)
                        {
                            bridgeStartMoves.Add(seamBridgeMove);
                            TagBridgedSeam(seamBridgeMove);
                        }
                        else
                        {
                            if (leadOut != null)
                            {
                                RestoreTrailingLead(previousPathGroup, leadOut);
                            }

                            if (leadIn != null)
                            {
                                RestoreLeadingLead(current, leadIn);
                            }

                            Serilog.Log.Warning("{Operation}: the bridge between two contours could not be built, the transition stays a normal connection.", this.Name);
                        }
                    }
                }

                previousPathGroup = current;
                previousContourEnd = currentEnd;
                lastPathGroup = current;
            }

            //Bridge the end of the last contour back to the start of the first contour.
            if (firstPathGroup != null && lastPathGroup != null && !ReferenceEquals(firstPathGroup, lastPathGroup))
            {
                double backGap = previousContourEnd.DistanceTo(firstContourStart);
                Serilog.Log.Information("{Operation}: smooth bridging back to the first contour - last contour end {LastEnd}, first contour start {FirstStart} (without leads); gap {Gap:F3} mm, limit {Limit:F3} mm -> bridge {Do}.",
                    this.Name, Fmt(previousContourEnd), Fmt(firstContourStart), backGap, this.SmoothBridgingGap, backGap <= this.SmoothBridgingGap);
                if (backGap <= this.SmoothBridgingGap)
                {
                    var trailingLeadOut = TakeBoundaryLead<LeadOut>(lastPathGroup, false);
                    bool bridged = BridgeEnd(lastPathGroup, firstContourStart, false);
                    // The end bridge counts only if a lead out can be rebuilt. Otherwise the
                    // original lead out is restored and the flag stays false.
                    if (bridged && RebuildTrailingLeadOut(lastPathGroup))
                    {
                        m_EndBridgedWithinOperation = true;
                    }
                    else if (trailingLeadOut != null)
                    {
                        //Put the original lead out back.
                        RestoreTrailingLead(lastPathGroup, trailingLeadOut);
                        Serilog.Log.Warning("{Operation}: the lead out could not be rebuilt at the end bridged back to the first contour, the previous one was put back (bridged: {Bridged}).", this.Name, bridged);
                    }
                }
            }

            return bridgeStartMoves;
        }

        /// <summary>
        /// Returns whether the first move of the group is one of the given bridging moves.
        /// </summary>
        private static bool StartsWithBridge(CAMGroup group, HashSet<ACAMMove> bridgeStartMoves)
        {
            // Empty or null input means no bridge.
            if (group == null || bridgeStartMoves == null || bridgeStartMoves.Count == 0)
            {
                return false;
            }

            var moves = group.GetElements<ACAMMove>();
            return moves.Count > 0 && bridgeStartMoves.Contains(moves[0]);
        }

        /// <summary>
        /// Implements <see cref="SmoothBridging"/> between the path group of this operation and the path group of the previous one.
        /// When the own start lies within <see cref="SmoothBridgingGap"/> of the previous end, the previous lead out is removed and
        /// the own start is bridged to the previous end. Unless the own end is already bridged within this operation, the own end is
        /// bridged to the previous start when it lies within the gap, and its lead out is rebuilt. Returns whether the start was bridged.
        /// </summary>
        public bool ApplySmoothBridging(CAMGroup ownGroup, CAMGroup previousGroup)
        {
            // Bridging to the previous operation. It must run after this operation's own
            // ApplySmoothBridgingBetweenContours, which sets the end flag.
            if (!this.SmoothBridging || ownGroup == null || previousGroup == null || this.SmoothBridgingDistance <= 0 || this.SmoothBridgingGap <= 0)
            {
                return false;
            }

            var ownMoves = ownGroup.GetElements<ACAMMove>();
            var previousMoves = previousGroup.GetElements<ACAMMove>();
            if (ownMoves.Count == 0 || previousMoves.Count == 0)
            {
                return false;
            }

            var previousEnd = ContourEnd(previousMoves, false);
            var previousStart = ContourEnd(previousMoves, true);
            var ownStart = ContourEnd(ownMoves, true);
            var ownEnd = ContourEnd(ownMoves, false);
            if (previousEnd == null || previousStart == null || ownStart == null || ownEnd == null)
            {
                return false;
            }

            double startGap = ownStart.DistanceTo(previousEnd);
            double endGap = ownEnd.DistanceTo(previousStart);
            Serilog.Log.Information("{Operation}: smooth bridging - own contour start {OwnStart} / end {OwnEnd}, previous contour start {PrevStart} / end {PrevEnd} (all without leads, approach and retract); start gap {Start:F3} mm, end gap {End:F3} mm, limit {Gap:F3} mm -> bridge start {DoStart}, bridge end {DoEnd}.",
                this.Name, Fmt(ownStart), Fmt(ownEnd), Fmt(previousStart), Fmt(previousEnd), startGap, endGap, this.SmoothBridgingGap, startGap <= this.SmoothBridgingGap, endGap <= this.SmoothBridgingGap);

            bool startBridged = false;
            if (startGap <= this.SmoothBridgingGap)
            {
                // The previous lead out is removed without keeping it. If the bridge fails, the
                // previous group stays without a lead out.
                RemoveBoundaryLead<LeadOut>(previousGroup, false);
                startBridged = BridgeEnd(ownGroup, previousEnd, true, out var bridgeMove);
                if (startBridged)
                {
                    TagBridgedSeam(bridgeMove);
                }
            }

            // An end already bridged to the own first contour must not be bridged a second time.
            if (m_EndBridgedWithinOperation)
            {
                Serilog.Log.Information("{Operation}: the end is already bridged back to the operation's own first contour, it is not bridged to the previous operation.", this.Name);
            }
            else if (endGap <= this.SmoothBridgingGap)
            {
                var trailingLeadOut = TakeBoundaryLead<LeadOut>(ownGroup, false);
                bool bridged = BridgeEnd(ownGroup, previousStart, false);
                // If the bridge or the rebuild fails, the lead out taken before is put back. An
                // end without a lead out stays without one.
                if (!bridged || !RebuildTrailingLeadOut(ownGroup))
                {
                    if (trailingLeadOut != null)
                    {
                        RestoreTrailingLead(ownGroup, trailingLeadOut);
                        Serilog.Log.Warning("{Operation}: the lead out could not be rebuilt at the bridged end, the previous one was put back (bridged: {Bridged}).", this.Name, bridged);
                    }
                }
            }

            return startBridged;
        }

        /// <summary>
        /// Bridges the start (<paramref name="atStart"/> true) resp. the end of a path group to the target location. The contour
        /// is shortened by <see cref="SmoothBridgingDistance"/> at that side and a straight move at contour feed is inserted between
        /// the shortened contour and the target.
        /// </summary>
        private bool BridgeEnd(CAMGroup group, Point3D target, bool atStart)
        {
            return BridgeEnd(group, target, atStart, out _);
        }

        /// <summary>
        /// Trims SmoothBridgingDistance off the contour at one side and inserts a straight feed
        /// move to the target. For example, with a distance of 2 and leading moves of 1.5 and 3,
        /// the first move is removed and the second is shortened by 0.5. Removed moves stay removed
        /// even when the method returns false.
        /// </summary>
        private bool BridgeEnd(CAMGroup group, Point3D target, bool atStart, out LinearMove bridgeMove)
        {
            bridgeMove = null;

            //At the start the lead in is removed, so the bridge connects to the contour directly.
            if (atStart)
            {
                // At the start the lead in is always removed, including on the failing path.
                RemoveBoundaryLead<LeadIn>(group, true);
            }

            var moves = group.GetElements<ACAMMove>();
            if (moves.Count == 0)
            {
                return false;
            }

            double remaining = this.SmoothBridgingDistance;
            ACAMMove provider = null;

            // Trim the contour by the bridge distance, beginning at the bridged side.
            for (int i = 0; i < moves.Count; i++)
            {
                var candidate = atStart ? moves[i] : moves[moves.Count - 1 - i];
                // Lead, approach and retract moves are ignored. Only contour moves are trimmed.
                if (!IsContourMove(candidate))
                {
                    continue;
                }

                var candidateLinear = candidate as LinearMove;
                if (candidateLinear == null)
                {
                    provider = candidate;
                    break;
                }

                double length = candidateLinear.LocalStart.DistanceTo(candidateLinear.LocalEnd);
                if (length <= remaining + 1e-9)
                {
                    var parent = candidate.Parent;
                    if (parent == null)
                    {
                        provider = candidate;
                        break;
                    }

                    // The bridge spans the whole move: remove the move and continue along the contour.
                    parent.Remove(candidate);
                    remaining -= length;
                    // When the distance is used up exactly, the next contour move supplies the
                    // frame. If none remains, the bridge fails.
                    if (remaining <= 1e-9)
                    {
                        // the bridge distance is used up: the next contour move provides the frame of the bridge
                        for (int j = i + 1; j < moves.Count; j++)
                        {
                            var next = atStart ? moves[j] : moves[moves.Count - 1 - j];
                            if (IsContourMove(next))
                            {
                                provider = next;
                                break;
                            }
                        }

                        break;
                    }

                    continue;
                }

                // Shorten the move by the remaining bridge distance.
                {
                    // fraction is in (0,1] here, because length is greater than remaining.
                    double fraction = remaining / length;
                    if (atStart)
                    {
                        candidateLinear.LocalStart = Lerp(candidateLinear.LocalStart, candidateLinear.LocalEnd, fraction);
                    }
                    else
                    {
                        candidateLinear.LocalEnd = Lerp(candidateLinear.LocalEnd, candidateLinear.LocalStart, fraction);
                    }

                    provider = candidate;
                    break;
                }
            }

            if (provider == null)
            {
                return false;
            }

            var parentPath = provider.Parent;
            if (parentPath == null)
            {
                return false;
            }

            //The provider move defines the frame and the normal of the bridging move.
            var startFrame = atStart ? provider.LocalStartFrame.Copy() : provider.LocalEndFrame.Copy();
            // The target is given in global coordinates. It is converted into the local frame of
            // the path that holds the provider move.
            var endFrameTarget = parentPath.GlobalFrame.ToLocalPoint(target);
            var endFrame = startFrame.Copy();
            endFrame.Translate((endFrameTarget - endFrame.Root).AsVector);
            // At the start the move runs from the target into the contour. At the end it runs from
            // the contour out to the target.
            var bridge = atStart ? new LinearMove(this.Project, endFrame, startFrame) : new LinearMove(this.Project, startFrame, endFrame);
            bridge.Rapid = false;
            // The bridge is cut at contour feed, not as a rapid, so the laser stays on between the
            // contours.
            bridge.FeedRate = this.ContourFeed;
            bridge.Info = new MoveInfo()
            {
                LeadingInfo = LeadingInfo.Normal,
                StartNormal = (Vector3D)(atStart ? provider.LocalStartNormal : provider.LocalEndNormal).Clone(),
                EndNormal = (Vector3D)(atStart ? provider.LocalStartNormal : provider.LocalEndNormal).Clone()
            };

            var index = parentPath.IndexOf(provider);
            if (index < 0)
            {
                return false;
            }

            // The bridge is inserted before the provider at the start and after it at the end,
            // next to the trimmed move.
            parentPath.Insert(atStart ? index : index + 1, bridge);
            bridgeMove = bridge;
            return true;
        }

        /// <summary>
        /// Removes the lead group at the start (<paramref name="atStart"/> true) resp. the end of a path group.
        /// </summary>
        private static void RemoveBoundaryLead<T>(CAMGroup group, bool atStart) where T : CAMGroup
        {
            TakeBoundaryLead<T>(group, atStart);
        }

        /// <summary>
        /// Removes the lead group at the start resp. the end of a path group and returns it, so it can be put back
        /// when <see cref="BridgeEnd(CAMGroup, Point3D, bool)"/> fails.
        /// </summary>
        private static T TakeBoundaryLead<T>(CAMGroup group, bool atStart) where T : CAMGroup
        {
            var moves = group.GetElements<ACAMMove>();
            if (moves.Count == 0)
            {
                return default(T);
            }

            // The lead is found as the parent of the first or last move, so it only matches if
            // that move lies inside a lead of type T.
            var lead = (atStart ? moves[0] : moves[moves.Count - 1]).GetParent<T>();
            if (lead == null)
            {
                return default(T);
            }

            var parent = lead.Parent;
            if (parent == null)
            {
                return default(T);
            }

            // The lead is detached, not discarded. Callers may put it back with the Restore
            // methods.
            parent.Remove(lead);
            return lead;
        }

        private static void RestoreLeadingLead(CAMGroup group, CAMGroup lead)
        {
            var moves = group.GetElements<ACAMMove>();
            if (moves.Count == 0)
            {
                return;
            }

            var first = moves[0];
            var parent = first.Parent;
            if (parent == null)
            {
                return;
            }

            int index = parent.IndexOf(first);
            if (index >= 0)
            {
                // The lead is put back in front of the first move. This restores the original
                // order only if that move's parent is where the lead used to be.
                parent.Insert(index, (ACAMNode)lead);
            }
        }

        private static void RestoreTrailingLead(CAMGroup group, CAMGroup lead)
        {
            var moves = group.GetElements<ACAMMove>();
            if (moves.Count == 0)
            {
                return;
            }

            var last = moves[moves.Count - 1];
            var parent = last.Parent;
            if (parent == null)
            {
                return;
            }

            int index = parent.IndexOf(last);
            if (index >= 0)
            {
                parent.Insert(index + 1, (ACAMNode)lead);
            }
        }

        /// <summary>
        /// Rebuilds the lead out of a path group after its last path move was modified by a bridge.
        /// Returns true when no lead out is configured and false if the lead out can not be built.
        /// </summary>
        private bool RebuildTrailingLeadOut(CAMGroup group)
        {
            // With no lead out configured there is nothing to rebuild, and this counts as success.
            if (this.LeadInOutSettings == null || this.LeadInOutSettings.LeadOutSettings == null || this.LeadInOutSettings.LeadOutSettings.Mode == LeadInOutMode.None)
            {
                return true;
            }

            var moves = group.GetElements<ACAMMove>();
            if (moves.Count == 0)
            {
                return false;
            }

            var firstMove = moves[0];
            var lastMove = moves[moves.Count - 1];
            // Tangents are refreshed because bridging changed the end moves, and the lead builder
            // uses these tangents.
            firstMove.UpdateTangents(null, null);
            lastMove.UpdateTangents(null, null);

            var radiusCompensationSide = RadiusCompensationSideUtil.GetSide(lastMove.GetParent<Path>());
            var contourSideDir = RadiusCompensationSideUtil.GetSideDirection(radiusCompensationSide, lastMove.LocalEndNormal, lastMove.LocalEndTangent);
            // When the path carries no usable compensation side, the open contour side setting
            // decides the direction.
            if (contourSideDir == null)
            {
                contourSideDir = this.SideDirection(lastMove.LocalEndNormal, lastMove.LocalEndTangent);
            }

            if (contourSideDir == null)
            {
                return false;
            }

            Serilog.Log.Information("{Operation}: rebuilding the lead out at the bridged end - tagged tool side {Tagged}, open contour side {OpenSide}, resulting side direction ({X:F3}, {Y:F3}, {Z:F3}).",
                this.Name, radiusCompensationSide, this.OpenContourSide, contourSideDir.X, contourSideDir.Y, contourSideDir.Z);

            var leadBuilder = new LeadInOutBuilder(this.Project)
            {
                Settings = this.LeadInOutSettings,
                MinCompensationDistance = this.RadiusCompensation != RadiusCompensationMode.Off ? this.MinCompensationDistance : 0
            };

            // Only the lead out is used. The lead in result is discarded, so the start of the
            // group stays as it is.
            var (_, leadOut) = leadBuilder.ComputeLeadInOut(firstMove, lastMove, contourSideDir, contourSideDir);
            if (leadOut == null || leadOut.Count == 0)
            {
                return false;
            }

            var parent = lastMove.Parent;
            if (parent == null)
            {
                return false;
            }

            var index = parent.IndexOf(lastMove);
            if (index < 0)
            {
                return false;
            }

            parent.Insert(index + 1, (ACAMNode)new LeadOut(this.Project, leadOut));
            return true;
        }

        private static Point3D Lerp(Point3D from, Point3D to, double f)
        {
            return new Point3D(
                from.X + (to.X - from.X) * f,
                from.Y + (to.Y - from.Y) * f,
                from.Z + (to.Z - from.Z) * f);
        }

        /// <summary>
        /// Returns the first (<paramref name="start"/> true) resp. the last position of the contour moves of a path group,
        /// ignoring lead and approach / retract moves.
        /// </summary>
        private static Point3D ContourEnd(List<ACAMMove> moves, bool start)
        {
            // Returns global positions so that groups with different local frames can be compared.
            // The result is null when the group has only lead, approach or retract moves.
            for (int i = 0; i < moves.Count; i++)
            {
                var move = start ? moves[i] : moves[moves.Count - 1 - i];
                if (!IsContourMove(move))
                {
                    continue;
                }

                return (!start) ? move.GlobalEndFrame.Root : move.GlobalStartFrame.Root;
            }

            return null;
        }

        private static string Fmt(Point3D p)
        {
            return p != null ? string.Format("X{0:F3}Y{1:F3}Z{2:F3}", p.X, p.Y, p.Z) : "<null>";
        }

        private static bool IsContourMove(ACAMMove m)
        {
            // A move counts as contour when it has no lead in, lead out, approach or retract
            // ancestor.
            return m != null &&
                   m.GetParent<LeadIn>() == null &&
                   m.GetParent<LeadOut>() == null &&
                   m.GetParent<MiteVex.LaserTools.CAM.CAMElements.ApproachPath>() == null &&
                   m.GetParent<MiteVex.LaserTools.CAM.CAMElements.RetractPath>() == null;
        }

        /// <summary>
        /// Marks the path of a bridging move as continuing the previous contour.
        /// </summary>
        private static void TagBridgedSeam(ACAMMove bridge)
        {
            if (bridge == null)
            {
                return;
            }

            var path = bridge.GetParent<Path>();
            if (path != null)
            {
                // The attribute marks the path as a continuation of the previous contour. It is
                // set only after a bridge was inserted.
                path.Data.Attributes.AddOrSet("ContinuesPreviousContour", true);
            }
        }

        #endregion

        /// <summary>
        /// Returns the <see cref="MiteVex.LaserTools.CAM.Modificators.MicroJointModificator"/> of the CAM setup.
        /// </summary>
        private MiteVex.LaserTools.CAM.Modificators.MicroJointModificator FindMicroJointModificator()
        {
            // The own parent setup is preferred. The active setup of the project is the fallback.
            var camSetup = (this.Parent as CAMSetup) ?? this.Project?.ActiveCAMSetup;
            return camSetup?.Features.OfType<MiteVex.LaserTools.CAM.Modificators.MicroJointModificator>().FirstOrDefault();
        }

        /// <summary>
        /// Frame of the model geometry of the operation: the frame of the source feature of the first contour unless it
        /// is a part, otherwise the frame of the part.
        /// </summary>
        private Frame GetGeometryFrame()
        {
            var contourFeature = this.Contours.Count > 0 ? this.Contours[0].SourceFeature : null;
            // Part source features fall through to the part frame, so contours taken from a part
            // use the part's own frame.
            if (contourFeature != null && !(contourFeature is MiteVex.LaserTools.CAM.Features.Part))
            {
                return contourFeature.GlobalFrame;
            }

            if (this.Part != null)
            {
                return this.Part.GlobalFrame;
            }

            // Without a part, the source feature frame is used even for a Part feature. An
            // identity frame is the last resort.
            return contourFeature != null ? contourFeature.GlobalFrame : new Frame();
        }

        /// <summary>
        /// Resolves the global cutting plane for a cutting plane contour operation. Prefers the stored face plane from the selected origin/plane; falls back to the active origin or CAM setup reference plane.
        /// </summary>
        private Plane ResolveCuttingPlane()
        {
            var hasCuttingPlaneContours = this.Contours.Any(c => c.IsSketchCurveContour);
            if (!hasCuttingPlaneContours)
            {
                return null;
            }

            // The plane is made local to the first contour's source feature. The other contours
            // are assumed to share that frame.
            var contourFeature = this.Contours[0].SourceFeature;
            if (contourFeature == null)
            {
                return null;
            }

            var globalPlane = this.GetCuttingPlaneFacePlane() ?? this.GetFallbackPlane();
            if (globalPlane == null)
            {
                return null;
            }

            return contourFeature.GlobalFrame.ToLocalPlane(globalPlane);
        }

        private Plane GetCuttingPlaneFacePlane()
        {
            if (this.CuttingPlaneFeature == null || this.CuttingPlaneFaceIndex < 0)
            {
                return null;
            }

            // The entity index is used as stored. Only the face index is checked against the
            // number of faces.
            var brep = this.CuttingPlaneFeature.Entities.GetEntityByIndex(this.CuttingPlaneEntityIndex) as Brep;
            if (brep == null || this.CuttingPlaneFaceIndex >= brep.Faces.Length)
            {
                return null;
            }

            var surface = brep.Faces[this.CuttingPlaneFaceIndex].Surface;
            // The exact type check excludes surfaces derived from PlanarSurf.
            if (surface == null || surface.GetType() != typeof(PlanarSurf))
            {
                return null;
            }

            return this.CuttingPlaneFeature.GlobalFrame.ToGlobalPlane(((PlanarSurf)surface).Plane);
        }

        private Plane GetFallbackPlane()
        {
            var activeOrigin = this.Project?.ActiveOrigin;
            if (activeOrigin != null)
            {
                return activeOrigin.GlobalFrame.GetFrameXYPlane();
            }

            var camSetup = (this.Parent as CAMSetup) ?? this.Project?.ActiveCAMSetup;
            return camSetup?.GlobalFrame.GetFrameXYPlane();
        }

        /// <summary>
        /// Returns the tool axis direction in world coordinates: the Z axis of the active origin, otherwise the Z axis of the plane frame.
        /// </summary>
        private Vector3D GetGlobalToolAxis(Frame globalPlaneFrame)
        {
            var activeOrigin = this.Project?.ActiveOrigin;
            if (activeOrigin != null)
            {
                return activeOrigin.GlobalFrame.Z.Copy();
            }

            return globalPlaneFrame.Z.Copy();
        }

        private devDept.Eyeshot.Milling.Lead BuildEyeshotLeadInOut(devDept.Eyeshot.Milling.Lead leadIn, LeaderSettings ls)
        {
            switch (ls.Mode)
            {
                case LeadInOutMode.None:
                    leadIn = null;
                    break;

                case LeadInOutMode.ArbitraryArc:
                case LeadInOutMode.QuarterCircleArc:
                case LeadInOutMode.HalfCircleArc:
                    // Every arc mode maps to a circular lead of ToolRadius. The arc kind and
                    // amount from the settings are not passed on.
                    leadIn = new devDept.Eyeshot.Milling.CircularLead(this.ToolRadius);
                    break;

                case LeadInOutMode.LinearOrthogonal:
                case LeadInOutMode.LinearArbitraryAngle:
                    // Arbitrary angle is mapped to an orthogonal lead, the same as the orthogonal
                    // mode.
                    leadIn = new devDept.Eyeshot.Milling.StraightLead(ls.Amount, isOrthogonal: true);
                    break;

                case LeadInOutMode.LinearTangential:
                    leadIn = new devDept.Eyeshot.Milling.StraightLead(ls.Amount, isOrthogonal: false);
                    break;
            }

            return leadIn;
        }

        /// <summary>
        /// Converts Eyeshot machining output into CAM moves. All normals use the part Z axis, and
        /// every move gets the contour feed.
        /// </summary>
        private void ConvertMoves(devDept.Eyeshot.Milling.Machining mchInner, List<ACAMMove> contourMoves)
        {
            foreach (var motion in mchInner.Result.MotionList)
            {
                if (motion is LinearMotion line)
                {
                    contourMoves.Add(new LinearMove(this.Project,
                        line.StartPoint,
                        line.EndPoint,
                        this.Part.GlobalFrame.Z, this.Part.GlobalFrame.Z)
                    {
                        FeedRate = this.ContourFeed,
                        Rapid = line.Code == motionType.Rapid
                    });
                }
                else if (motion is CircularMotion arc)
                {
                    contourMoves.Add(new ArcMove(this.Project,
                        arc.Plane.Origin, arc.StartPoint, arc.EndPoint, arc.Radius, arc.Angle.Left < arc.Angle.Right,
                        this.Part.GlobalFrame.Z, this.Part.GlobalFrame.Z)
                    {
                        FeedRate = this.ContourFeed
                    });
                }
            }
        }

        /// <summary>
        /// Builds the offset curve of a contour as a single composite curve.
        /// </summary>
        /// <param name="contourOffset"></param>
        protected CompositeCurve BuildOffsetCurve(CompositeCurve outerContour, Plane plane, double contourOffset)
        {
            List<ICurve> offsetStartCurves = new List<ICurve>();
            // Result [0] and [1] hold two curve sets. Null entries are possible only in [1], so
            // only that set is filtered.
            var outerContourOffsetCurve = MiteVex.LaserTools.Core.Geometry.OffsetCurves.BuildOffsetCurves(new List<ICurve>() { outerContour },
                0.0001, Math.PI / 180, contourOffset, this.GlobalFrame.Z, OffsetCornerMode.Normal, 0, OffsetCornerMode.Normal, 0);
            outerContourOffsetCurve[0].ToList().ForEach(
                occ =>
                {
                    offsetStartCurves.AddRange(occ.CurveList);
                });
            outerContourOffsetCurve[1].ToList().Where(offC => offC != null).ToList().ForEach(
                occ =>
                {
                    offsetStartCurves.AddRange(occ.CurveList);
                });

            // Nested composite curves are flattened so that the result is a single level of
            // curves.
            return new CompositeCurve(EntityUtil.ExplodeCompositeCurves(offsetStartCurves));
        }

        /// <summary>
        /// Sortierung nach Lage von links nach rechts im Bauteil.
        /// </summary>
        public void Sort(List<Contour> contours, Point3D center)
        {
            // Each tuple holds the start position, the diagonal of the tight bounding box (0.01
            // tolerance), the box centre and the contour.
            var vecs = contours.Select(cont =>
            {
                cont.GetCompositeCurve(0.01).GetTightBBox(out var p1, out var p2);
                return (cont.Start.Position, (p2 - p1).AsVector.Length, p1 + (p2 - p1) * 0.5, cont);
            }).ToList();
            // Contours are bucketed by the exact global Y of their start. Nearby but unequal
            // values fall into separate buckets.
            var sortSides = vecs
                .Select(c => Part.GlobalFrame.ToGlobalPoint(c.Position).Y)
                .Distinct()
                .OrderBy(sp => sp).ToDictionary(sp => sp, sp => new List<(Point3D, double, Point3D, Contour)>());

            foreach (var v in vecs)
            {
                sortSides[Part.GlobalFrame.ToGlobalPoint(v.Item1).Y].Add(v);
            }
            //Zusammenziehen von gleichen Durchmessern
            var sortedSizes = vecs
                .Select(c => c.Item2)
                .Distinct()
                .OrderBy(sp => sp).ToDictionary(sp => sp, sp => new List<(Point3D, double, Point3D, Contour)>());
            foreach (var v in vecs)
            {
                sortedSizes[v.Item2].Add(v);
            }
            // First() takes the smallest Y and the smallest size, because both dictionaries were
            // built from ascending keys. Empty input throws here.
            var sortSidesMax = sortSides.First();
            var sortSizesMax = sortedSizes.First();
            var newGrouped = new Dictionary<double, List<(Point3D, double, Point3D, Contour)>>(new DoubleComparer(sortSizesMax.Key * 3));
            var lastX = sortSidesMax.Key;
            foreach (var g in sortSides)
            {
                // Rows merge while the Y distance from the current row key stays within three
                // times the smallest contour size.
                if (Math.Abs(g.Key - lastX) > sortSizesMax.Key * 3)
                {
                    lastX = g.Key;
                }

                if (!newGrouped.ContainsKey(lastX))
                {
                    newGrouped.Add(g.Key, new List<(Point3D, double, Point3D, Contour)>());
                }

                newGrouped[lastX].AddRange(g.Value);
            }

            contours.Clear();
            foreach (var g in newGrouped)
            {
                // Within a row the contours are ordered by X relative to center, left to right.
                g.Value.Sort((a, b) =>
                {
                    var deltA = new Vector3D(center, Part.GlobalFrame.ToGlobalPoint(a.Item1));
                    var deltB = new Vector3D(center, Part.GlobalFrame.ToGlobalPoint(b.Item1));
                    return deltA.X.CompareTo(deltB.X);
                });
                contours.AddRange(g.Value.Select(c => c.Item4));
            }
        }

        #endregion

        public override XElement ConvertToXElement(FeatureSerializationContext ctx)
        {
            var result = base.ConvertToXElement(ctx);
            this.WritePropertiesToXElement(result, ctx);
            return result;
        }

        public override void ReadPropertiesFromXElement(XElement elmt, FeatureSerializationContext ctx)
        {
            // The base data is read first. Project and Name, which are used below for default
            // technology settings, come from there.
            base.ReadPropertiesFromXElement(elmt, ctx);

            var technologySettings = elmt.Element("TechnologySettings");
            this.TechnologySettings = technologySettings != null
                ? new TechnologySettings(technologySettings, ctx)
                : TechnologySettings.CreateForNewOperation(this.Project, this.Name + " technology");
            // The project reference is attached explicitly after loading, because loaded settings
            // do not get it from the XML.
            this.TechnologySettings.Project = this.Project;

            this.ConnectionFeed = elmt.DoubleAttribute("ConnectionFeed");
            // When ContourFeed is missing it defaults to 200. Because TechnologySettings is
            // already set, the value is written into it.
            this.ContourFeed = elmt.DoubleAttribute("ContourFeed", 200);
            this.GenerateArcs = elmt.BoolAttribute("GenerateArcs");
            this.ApproximateCIPs = elmt.BoolAttribute("ApproximateCIPs");
            this.CIPTolerance = elmt.DoubleAttribute("CIPTolerance");
            // Parsed with AsInt, unlike the other attributes, which use the typed helpers with
            // defaults.
            this.CIPMinPoints = elmt.Attribute("CIPMinPoints").AsInt();
            this.CIPMinArcLength = elmt.DoubleAttribute("CIPMinArcLength");
            this.ContourTolerance = elmt.DoubleAttribute("ContourTolerance", 0.01);
            this.SideAngle = elmt.DoubleAttribute("SideAngle");
            this.AdvancingAngle = elmt.DoubleAttribute("AdvancingAngle");

            // Older files have no ArcFitSettings element. The flat attributes are then copied into
            // the arc fit settings that the compute uses.
            if (elmt.Element("ArcFitSettings") == null)
            {
                this.ArcFitSettings.GenerateArcs = this.GenerateArcs;
                this.ArcFitSettings.ApproximateCIPs = this.ApproximateCIPs;
                this.ArcFitSettings.CIPTolerance = this.CIPTolerance;
                this.ArcFitSettings.CIPMinPoints = this.CIPMinPoints;
                this.ArcFitSettings.CIPMinArcLength = this.CIPMinArcLength;
            }

            this.ApproachRetractSettings = new ApproachRetractSettings(elmt.Element("ApproachRetract"), ctx);
            this.LeadInOutSettings = new LeadInOutSettings(elmt.Element("LeadInOutSettings"), ctx);

            // Projects saved before the closed contour side option existed only store FlipCuttingSide.
            this.ClosedContourSide = elmt.Attribute("ClosedContourSide") != null
                ? elmt.EnumAttribute<ClosedContourSide>("ClosedContourSide", ClosedContourSide.Automatic)
                : elmt.BoolAttribute("FlipCuttingSide") ? ClosedContourSide.Inside : ClosedContourSide.Outside;
            this.ToolRadius = elmt.DoubleAttribute("ToolRadius");
            this.OrderBy = elmt.EnumAttribute("OrderBy", CuttingOrder.LongShortZigZag);
            this.RadiusCompensation = elmt.EnumAttribute("RadiusCompensation", RadiusCompensationMode.Off);
            this.MinCompensationDistance = elmt.DoubleAttribute("MinCompensationDistance");
            this.RadialStock = elmt.DoubleAttribute("RadialStock");
            this.SkipInnerContourChecks = elmt.BoolAttribute("SkipInnerContourChecks");
            this.FastArcFit = elmt.BoolAttribute("FastArcFit");
            this.InnerContourSorting = elmt.EnumAttribute("InnerContourSorting", InnerContourSorting.Deactivated);
            this.AlwaysStartAtMicroJoint = elmt.BoolAttribute("AlwaysStartAtMicroJoint");
            this.AutoCloseContour = elmt.BoolAttribute("AutoCloseContour", true);
            this.OpenContourSide = elmt.EnumAttribute("OpenContourSide", OpenContourSide.Left);
            this.SmoothBridging = elmt.BoolAttribute("SmoothBridging");
            // The defaults of 2 and 5 match the property initializers, so files saved without
            // bridging load with the same values.
            this.SmoothBridgingDistance = elmt.DoubleAttribute("SmoothBridgingDistance", 2.0);
            this.SmoothBridgingGap = elmt.DoubleAttribute("SmoothBridgingGap", 5.0);

            // The cutting plane face can only be resolved through an operation serialization
            // context.
            ReadCuttingPlaneFace(elmt, ctx as CAMOperationSerializationContext);
        }

        private void ReadCuttingPlaneFace(XElement elmt, CAMOperationSerializationContext camCtx)
        {
            // The selection is cleared first, so an early return leaves no face selected.
            CuttingPlaneFeature = null;
            CuttingPlaneEntityIndex = -1;
            CuttingPlaneFaceIndex = -1;

            if (camCtx == null)
            {
                return;
            }

            try
            {
                var cuttingPlaneFeatureId = elmt.ULongAttribute("CuttingPlaneFeatureID");
                int entityIndex = elmt.IntAttribute("CuttingPlaneEntityIndex", -1);
                int faceIndex = elmt.IntAttribute("CuttingPlaneFaceIndex", -1);

                // A feature ID of 0 or any negative index means no selection was stored.
                if (cuttingPlaneFeatureId == 0 || entityIndex < 0 || faceIndex < 0)
                {
                    return;
                }

                CuttingPlaneFeature = camCtx.Features[cuttingPlaneFeatureId];
                CuttingPlaneEntityIndex = entityIndex;
                CuttingPlaneFaceIndex = faceIndex;
            }
            catch
            {
                CuttingPlaneFeature = null;
                CuttingPlaneEntityIndex = -1;
                CuttingPlaneFaceIndex = -1;
            }
        }

        public override void WritePropertiesToXElement(XElement elmt, FeatureSerializationContext ctx)
        {
            base.WritePropertiesToXElement(elmt, ctx);

            // TechnologySettings is written only when it is set. The reader then creates new
            // default settings when the element is missing.
            if (this.TechnologySettings != null)
            {
                elmt.Add(this.TechnologySettings.ToXElement("TechnologySettings", ctx));
            }
            elmt.SetAttributeValue("ConnectionFeed", this.ConnectionFeed);
            elmt.SetAttributeValue("ContourFeed", this.ContourFeed);
            elmt.SetAttributeValue("GenerateArcs", this.GenerateArcs);
            elmt.SetAttributeValue("ApproximateCIPs", this.ApproximateCIPs);
            elmt.SetAttributeValue("CIPTolerance", this.CIPTolerance);
            elmt.SetAttributeValue("CIPMinPoints", this.CIPMinPoints);
            elmt.SetAttributeValue("CIPMinArcLength", this.CIPMinArcLength);
            elmt.SetAttributeValue("ContourTolerance", this.ContourTolerance);
            elmt.SetAttributeValue("AdvancingAngle", this.AdvancingAngle);
            elmt.SetAttributeValue("SideAngle", this.SideAngle);
            // ApproachRetractSettings and LeadInOutSettings are assumed to be non-null here. Both
            // constructors always assign them.
            elmt.Add(this.ApproachRetractSettings.ToXElement("ApproachRetract", ctx));
            elmt.Add(this.LeadInOutSettings.ToXElement("LeadInOutSettings", ctx));
            elmt.SetAttributeValue("ToolRadius", this.ToolRadius);
            elmt.SetAttributeValue("OrderBy", this.OrderBy);
            elmt.SetAttributeValue("RadiusCompensation", this.RadiusCompensation);
            elmt.SetAttributeValue("MinCompensationDistance", this.MinCompensationDistance);
            elmt.SetAttributeValue("RadialStock", this.RadialStock);
            elmt.SetAttributeValue("ClosedContourSide", this.ClosedContourSide);
            elmt.SetAttributeValue("SkipInnerContourChecks", this.SkipInnerContourChecks);
            elmt.SetAttributeValue("FastArcFit", this.FastArcFit);
            elmt.SetAttributeValue("InnerContourSorting", this.InnerContourSorting);
            elmt.SetAttributeValue("AlwaysStartAtMicroJoint", this.AlwaysStartAtMicroJoint);
            elmt.SetAttributeValue("AutoCloseContour", this.AutoCloseContour);
            elmt.SetAttributeValue("OpenContourSide", this.OpenContourSide);
            elmt.SetAttributeValue("SmoothBridging", this.SmoothBridging);
            elmt.SetAttributeValue("SmoothBridgingDistance", this.SmoothBridgingDistance);
            elmt.SetAttributeValue("SmoothBridgingGap", this.SmoothBridgingGap);

            // The face selection is written only with a feature map and valid indices, which
            // matches the conditions checked when reading it.
            if (ctx is CAMOperationSerializationContext camCtx && this.CuttingPlaneFeature != null &&
                this.CuttingPlaneEntityIndex >= 0 && this.CuttingPlaneFaceIndex >= 0)
            {
                elmt.SetAttributeValue("CuttingPlaneFeatureID", camCtx.Features[this.CuttingPlaneFeature]);
                elmt.SetAttributeValue("CuttingPlaneEntityIndex", this.CuttingPlaneEntityIndex);
                elmt.SetAttributeValue("CuttingPlaneFaceIndex", this.CuttingPlaneFaceIndex);
            }
        }
    }
}
