using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Xml.Linq;
using devDept.Eyeshot.Entities;
using devDept.Geometry;
using MiteVex.LaserTools.Core;
using MiteVex.LaserTools.Core.Attributes;
using MiteVex.LaserTools.Core.Geometry;
using MiteVex.LaserTools.Core.Serialization;
using MiteVex.LaserTools.Core.UI;
using MiteVex.LaserTools.Core.Util;
using MiteVex.LaserTools.Grinding;
using Serilog;
using Entity = devDept.Eyeshot.Entities.Entity;
using Point3D = devDept.Geometry.Point3D;
using Transformation = devDept.Geometry.Transformation;
using Vector3D = devDept.Geometry.Vector3D;

namespace MiteVex.LaserTools.CAM.Features.ParametricTools {
    /// <summary>
    /// A user-defined grinding wheel tool: lets you choose the wheel profile,
    /// its major dimensions and a separate carrier with an optional flange.
    /// The active profile of the wheel is revolved into a solid body, and a
    /// TCP frame at the selected measurement point is added to the result.
    /// </summary>
    [ParametricTool("sParametricToolGrindingWheel")]
    public class GrindingWheel : AParametricTool {
        private struct BodyDimensions {
            public double FlangeRadius;
            public double CarrierHalf;
            public double TotalLength;
            public double FlangeLength;
        }

        /// <summary>
        /// When true the 2D drawing carries the dimension set around the profile:
        /// the overall envelope (R/RF/LG + LS/LF/LT) and the working geometry
        /// (D/RA/RR). The dimensions are built from the same resolved body
        /// geometry as the bodies and are rebuilt with every preview refresh.
        /// </summary>
        [LocalizedDisplayName("sPropWheelShowDimensions")]
        [LocalizedCategory("sPropCategoryWheel")]
        public bool ShowDimensions { get; set; } = true;

        #region Constructors

        public GrindingWheel(String name, Project project) : base(name, project) {
        }

        public GrindingWheel(XElement elmt, FeatureSerializationContext ctx) : base(elmt, ctx) {
        }

        #endregion

        #region Feature Registration

        public new static LicenseModules LicenseModules {
            get { return LicenseModules.Tools; }
        }

        /// <summary>
        /// Declares the parameters of the grinding wheel with their defaults.
        /// <c>WheelType</c> and <c>MeasurementPoint</c> are stored as integer keys.
        /// </summary>
        protected override void RegisterParameters() {
            // Parameter keys must match the strings used by the property indexers exactly.
            // WheelType and MeasurementPoint are stored as ints and cast back to their enums.
            this.RegisterParameter("WheelType", 0);
            this.RegisterParameter("ThicknessLS", 12.0);
            this.RegisterParameter("UsableDepthD", 6.0);
            this.RegisterParameter("CornerRR", 2.0);
            this.RegisterParameter("CrownRA", 20.0);
            this.RegisterParameter("OuterRadiusR", 300.0);
            this.RegisterParameter("FlangeRadiusRF", 50.0);
            this.RegisterParameter("TotalLengthLG", 150.0);
            this.RegisterParameter("FlangeLengthLF", 10.0);
            this.RegisterParameter("CarrierLengthLT", 8.0);
            this.RegisterParameter("ShoulderRadius", 0.0);
            this.RegisterParameter("MeasurementPoint", 0);
            this.RegisterParameter("MeasurementAtEnvelopeCorner", false);
            this.RegisterParameter("MeasurementOffsetX", 0.0);
            this.RegisterParameter("MeasurementOffsetY", 0.0);
        }

        public override XElement ConvertToXElement(FeatureSerializationContext ctx) {
            return base.ConvertToXElement(ctx);
        }

        [LocalizedDisplayName("sPropWheelType")]
        [LocalizedCategory("sPropCategoryWheel")]
        public MiteVex.LaserTools.Grinding.WheelType WheelType {
            get { return (MiteVex.LaserTools.Grinding.WheelType)(int)this["WheelType"]; }
            set { this["WheelType"] = (int)value; }
        }

        [LocalizedDisplayName("sPropWheelThicknessLS")]
        [LocalizedCategory("sPropCategoryWheel")]
        [ComponentUnit(UnitTypes.Linear)]
        public double ThicknessLS {
            get { return (double)this["ThicknessLS"]; }
            set { this["ThicknessLS"] = value; }
        }

        [LocalizedDisplayName("sPropWheelUsableDepthD")]
        [LocalizedCategory("sPropCategoryWheel")]
        [ComponentUnit(UnitTypes.Linear)]
        public double UsableDepthD {
            get { return (double)this["UsableDepthD"]; }
            set { this["UsableDepthD"] = value; }
        }

        [LocalizedDisplayName("sPropWheelCornerRR")]
        [LocalizedCategory("sPropCategoryWheel")]
        [ComponentUnit(UnitTypes.Linear)]
        public double CornerRR {
            get { return (double)this["CornerRR"]; }
            set { this["CornerRR"] = value; }
        }

        [LocalizedDisplayName("sPropWheelCrownRA")]
        [LocalizedCategory("sPropCategoryWheel")]
        [ComponentUnit(UnitTypes.Linear)]
        public double CrownRA {
            get { return (double)this["CrownRA"]; }
            set { this["CrownRA"] = value; }
        }

        [LocalizedDisplayName("sPropWheelOuterRadiusR")]
        [LocalizedCategory("sPropCategoryWheel")]
        [ComponentUnit(UnitTypes.Linear)]
        public double OuterRadiusR {
            get { return (double)this["OuterRadiusR"]; }
            set { this["OuterRadiusR"] = value; }
        }

        [LocalizedDisplayName("sPropWheelFlangeRadiusRF")]
        [LocalizedCategory("sPropCategoryWheel")]
        [ComponentUnit(UnitTypes.Linear)]
        public double FlangeRadiusRF {
            get { return (double)this["FlangeRadiusRF"]; }
            set { this["FlangeRadiusRF"] = value; }
        }

        [LocalizedDisplayName("sPropWheelTotalLengthLG")]
        [LocalizedCategory("sPropCategoryWheel")]
        [ComponentUnit(UnitTypes.Linear)]
        public double TotalLengthLG {
            get { return (double)this["TotalLengthLG"]; }
            set { this["TotalLengthLG"] = value; }
        }

        [LocalizedDisplayName("sPropWheelFlangeLengthLF")]
        [LocalizedCategory("sPropCategoryWheel")]
        [ComponentUnit(UnitTypes.Linear)]
        public double FlangeLengthLF {
            get { return (double)this["FlangeLengthLF"]; }
            set { this["FlangeLengthLF"] = value; }
        }

        [LocalizedDisplayName("sPropWheelCarrierLengthLT")]
        [LocalizedCategory("sPropCategoryWheel")]
        [ComponentUnit(UnitTypes.Linear)]
        public double CarrierLengthLT {
            get { return (double)this["CarrierLengthLT"]; }
            set { this["CarrierLengthLT"] = value; }
        }

        [LocalizedDisplayName("sPropWheelShoulderRadius")]
        [LocalizedCategory("sPropCategoryWheel")]
        [ComponentUnit(UnitTypes.Linear)]
        public double ShoulderRadius {
            get { return (double)this["ShoulderRadius"]; }
            set { this["ShoulderRadius"] = value; }
        }

        [LocalizedDisplayName("sPropWheelMeasurementPoint")]
        [LocalizedCategory("sPropCategoryMeasurementPoint")]
        public GrindingMeasurementPoint MeasurementPoint {
            get { return (GrindingMeasurementPoint)(int)this["MeasurementPoint"]; }
            set { this["MeasurementPoint"] = (int)value; }
        }

        [LocalizedDisplayName("sPropWheelMeasurementAtCorner")]
        [LocalizedCategory("sPropCategoryMeasurementPoint")]
        public bool MeasurementAtEnvelopeCorner {
            get { return (bool)this["MeasurementAtEnvelopeCorner"]; }
            set { this["MeasurementAtEnvelopeCorner"] = value; }
        }

        [LocalizedDisplayName("sPropWheelMeasurementOffsetX")]
        [LocalizedCategory("sPropCategoryMeasurementPoint")]
        [ComponentUnit(UnitTypes.Linear)]
        public double MeasurementOffsetX {
            get { return (double)this["MeasurementOffsetX"]; }
            set { this["MeasurementOffsetX"] = value; }
        }

        [LocalizedDisplayName("sPropWheelMeasurementOffsetY")]
        [LocalizedCategory("sPropCategoryMeasurementPoint")]
        [ComponentUnit(UnitTypes.Linear)]
        public double MeasurementOffsetY {
            get { return (double)this["MeasurementOffsetY"]; }
            set { this["MeasurementOffsetY"] = value; }
        }

        /// <summary>The wheel silhouette built from the current profile and dimensions.</summary>
        public MiteVex.LaserTools.Grinding.ToolSilhouette Silhouette {
            get {
                return MiteVex.LaserTools.Grinding.ToolSilhouette.Build(
                    WheelType,
                    ThicknessLS,
                    UsableDepthD,
                    CornerRR,
                    CrownRA,
                    OuterRadiusR,
                    EffectiveShoulderRadius);
            }
        }

        /// <summary>LT is the carrier slice. Accept only values that fit the wheel width.</summary>
        public double EffectiveCarrierLengthLT {
            // A zero, negative or too wide LT falls back to the full wheel width. With LS 12, an
            // LT of 8 stays 8, while 15 or 0 both become 12.
            get {
                double raw = CarrierLengthLT;
                return raw <= 0.0 || raw > ThicknessLS ? ThicknessLS : raw;
            }
        }

        /// <summary>
        /// The shoulder radius, limited to the half gap between the wheel
        /// width and the effective carrier length.
        /// </summary>
        public double EffectiveShoulderRadius {
            get {
                // The shoulder may use at most half the width left beside the carrier. With LS 12
                // and LT 8 the limit is 2, so a requested 3 becomes 2 and a negative request
                // becomes 0.
                double halfGap = 0.5 * (ThicknessLS - EffectiveCarrierLengthLT);
                return Math.Max(0.0, Math.Min(ShoulderRadius, halfGap));
            }
        }

        /// <summary>
        /// TCP location in local profile coordinates. It lies on the
        /// working surface or at the selected envelope corner, then receives
        /// the fixed user offset.
        /// </summary>
        public MiteVex.LaserTools.Grinding.Vec2 MeasurementPointLocal {
            get {
                MiteVex.LaserTools.Grinding.ToolSilhouette tool = Silhouette;
                double centerY = tool.CrownApex.Y;
                Vec2 point;
                // The corner option takes the envelope corner at the crown apex height. Otherwise
                // the contact point of the profile in the diagonal direction (±1, -1) is used. Any
                // other value falls back to the crown apex.
                switch (MeasurementPoint) {
                    case GrindingMeasurementPoint.FrontLeft:
                        point = MeasurementAtEnvelopeCorner
                            ? new Vec2(-tool.HalfX, centerY)
                            : tool.SupportContact(new Vec2(-1.0, -1.0));
                        break;
                    case GrindingMeasurementPoint.FrontRight:
                        point = MeasurementAtEnvelopeCorner
                            ? new Vec2(tool.HalfX, centerY)
                            : tool.SupportContact(new Vec2(1.0, -1.0));
                        break;
                    default:
                        point = tool.CrownApex;
                        break;
                }
                // The offset is added last, in profile coordinates, whichever point was selected.
                return point + new Vec2(
                    MeasurementOffsetX,
                    MeasurementOffsetY);
            }
        }

        #endregion

        #region AParametricToolDefinition

        public override bool SupportsPreview2D {
            get { return true; }
        }

        public override bool SupportsPreview3D {
            get { return true; }
        }

        /// <summary>
        /// Revolves the active wheel profile into the wheel body and, when the
        /// silhouette has room for it, the carrier and flange bodies. The TCP
        /// frame is built at the measurement point, and the whole result is
        /// shifted along Z onto the mount plane.
        /// </summary>
        protected override ParametricToolGeometry BuildGeometry() {
            // Bodies and TCP are built around the wheel centre and then moved along Z by this
            // shift. Without a flange the shift is -HalfX; with a flange it becomes HalfX -
            // TotalLength, e.g. HalfX 6 and LG 150 give -144.
            ParametricToolGeometry solution = new ParametricToolGeometry();
            MiteVex.LaserTools.Grinding.ToolSilhouette tool = Silhouette;
            double axisY = tool.AxisY;

            // Default shift when no flange body is built. With HalfX 6 the whole result moves by
            // -6 along Z.
            double shift = -tool.HalfX;

            foreach (Brep wheel in Revolve(tool.BuildProfileSegments(false), axisY)) {
                Style(wheel, ToolBodyColor);
                solution.Bodies.Add(wheel);
            }

            // A silhouette with no collision side extension leaves no rim to hang a carrier on, so
            // only the wheel body is produced and the shift stays at -HalfX.
            if (tool.CollisionSideExtension > 0.0) {
                BodyDimensions body = ResolveBodyDimensions(tool);
                foreach (Brep carrier in Revolve(BuildCarrierProfile(tool, body), axisY)) {
                    Style(carrier, CarrierBodyColor);
                    solution.Bodies.Add(carrier);
                }
                foreach (Brep flange in Revolve(BuildFlangeProfile(tool, body), axisY)) {
                    Style(flange, CarrierBodyColor);
                    solution.Bodies.Add(flange);
                }
                // The flange changes the mount plane only when a flange radius survives clamping.
                // ResolveBodyDimensions clamps it to at most 0.9 of the rim, so it is zero
                // whenever the rim is zero.
                if (body.FlangeRadius > 0.0) {
                    shift = tool.HalfX - body.TotalLength;
                }
            }

            // The TCP must be built before the shift so that it moves with the bodies. Building it
            // afterwards would leave it off by the shift.
            solution.TCP = BuildTcp(tool, axisY);
            ShiftToMountPlane(solution, shift);
            return solution;
        }

        /// <summary>
        /// Translates all bodies, colliders and the TCP rigidly along Z by
        /// the given shift.
        /// </summary>
        private static void ShiftToMountPlane(ParametricToolGeometry geometry, double shift) {
            // A shift within 1E-12 is treated as zero, and every body is left untouched. A null
            // geometry is ignored.
            if (geometry == null || Math.Abs(shift) <= 1E-12) {
                return;
            }

            Transformation transform = Transformation.CreateTranslation(0.0, 0.0, shift);
            foreach (Entity body in geometry.Bodies) {
                // Null entries are skipped rather than removed, so the list counts stay unchanged.
                body?.TransformBy(transform);
            }
            foreach (Entity collider in geometry.Colliders) {
                collider?.TransformBy(transform);
            }
            geometry.TCP?.Translate(new Vector3D(0.0, 0.0, shift));
        }

        /// <summary>
        /// Works on a copy of the requested values and never writes back to the stored parameters.
        /// A clamp therefore only affects the built body and is logged again on every rebuild, 2D
        /// preview refreshes included.
        /// </summary>
        private BodyDimensions ResolveBodyDimensions(MiteVex.LaserTools.Grinding.ToolSilhouette tool) {
            double rim = tool.CollisionSideExtension;
            BodyDimensions body = new BodyDimensions {
                FlangeRadius = FlangeRadiusRF,
                CarrierHalf = EffectiveCarrierLengthLT * 0.5,
                TotalLength = TotalLengthLG,
                FlangeLength = FlangeLengthLF,
            };

            // The carrier length has already been corrected by EffectiveCarrierLengthLT, so this
            // only reports the difference. An LT of 15 on an LS of 12 logs 15 -> 12.
            if (Math.Abs(EffectiveCarrierLengthLT - CarrierLengthLT) > 1E-9) {
                LogClamp("CarrierLengthLT", CarrierLengthLT, EffectiveCarrierLengthLT);
            }

            // The flange radius may use at most 90 % of the rim, so some carrier always remains
            // between the rim and the flange. A rim of 40 allows RF up to 36.
            double maxFlange = Math.Max(rim * 0.9, 0.0);
            // A zero or negative RF is not read as "no flange". It is replaced by the maximum, and
            // a flange is built whenever the rim is positive.
            if (body.FlangeRadius <= 0.0 || body.FlangeRadius > maxFlange) {
                LogClamp("FlangeRadiusRF", body.FlangeRadius, maxFlange);
                body.FlangeRadius = maxFlange;
            }

            // LG may not be shorter than the tool length. A shorter request is raised to
            // tool.Length, so the flange never ends inside the wheel.
            if (body.TotalLength < tool.Length) {
                LogClamp("TotalLengthLG", body.TotalLength, tool.Length);
                body.TotalLength = tool.Length;
            }

            // A negative flange length is raised to zero. The flange front then sits exactly on
            // the wheel face at -HalfX.
            if (body.FlangeLength < 0.0) {
                LogClamp("FlangeLengthLF", body.FlangeLength, 0.0);
                body.FlangeLength = 0.0;
            }

            return body;
        }

        private void LogClamp(string parameter, double requested, double used) {
            Log.Warning(
                "GrindingWheel \"{Name}\": {Parameter}={Requested:0.###} is not usable with the current R/D/LS; the body was built with {Used:0.###} instead.",
                Name, parameter, requested, used);
        }

        /// <summary>Wheel body color, so the wheel profile stands out from the mounting hardware.</summary>
        private static Color ToolBodyColor {
            get { return System.Drawing.Color.LightSalmon; }
        }

        /// <summary>The project's non-machinable B-Rep color for wheelhead hardware; a plain gray when the viewport is unavailable.</summary>
        private Color CarrierBodyColor {
            // Viewport settings can be absent or throw while the project is still loading. Any
            // failure falls back to light gray, so a build never fails on a colour lookup.
            get {
                try {
                    return this.Project?.Viewport?.Settings?.CADSettings?.BRepColor ?? System.Drawing.Color.LightGray;
                } catch {
                    return System.Drawing.Color.LightGray;
                }
            }
        }

        private static void Style(Brep body, Color color) {
            if (body == null) {
                return;
            }
            body.Color = color;
            body.ColorMethod = colorMethodType.byEntity;
        }

        /// <summary>Closed rectangular carrier profile between the rim and the flange radius (skipped when there is no room).</summary>
        private static IEnumerable<ProfileSegment> BuildCarrierProfile(MiteVex.LaserTools.Grinding.ToolSilhouette tool, BodyDimensions dims) {
            // Carrier profile coordinates are silhouette-local, with Y growing towards the axis.
            // The rectangle spans the carrier width between the rim (HalfY) and the flange radius
            // measured down from the axis.
            double hx = dims.CarrierHalf;
            double yRim = tool.HalfY;
            double yFlange = tool.AxisY - dims.FlangeRadius;
            // If the flange radius reaches down to the rim or past it, there is no radial room for
            // a carrier. The profile is then empty, and Revolve returns no body for it.
            if (yFlange <= yRim) {
                yield break;
            }
            yield return ProfileSegment.Line(new Vec2(hx, yRim), new Vec2(hx, yFlange));
            yield return ProfileSegment.Line(new Vec2(hx, yFlange), new Vec2(-hx, yFlange));
            yield return ProfileSegment.Line(new Vec2(-hx, yFlange), new Vec2(-hx, yRim));
            yield return ProfileSegment.Line(new Vec2(-hx, yRim), new Vec2(hx, yRim));
        }

        /// <summary>Closed rectangular flange profile from the flange radius to the axis (skipped when there is no flange radius).</summary>
        private static IEnumerable<ProfileSegment> BuildFlangeProfile(MiteVex.LaserTools.Grinding.ToolSilhouette tool, BodyDimensions dims) {
            // Flange profile runs radially from the flange radius up to the axis itself, so the
            // flange revolves into a full solid cylinder.
            double yFlange = tool.AxisY - dims.FlangeRadius;
            double axis = tool.AxisY;
            if (dims.FlangeRadius <= 0.0) {
                yield break;
            }
            // The flange extends FlangeLength beyond the wheel front face and back to TotalLength
            // measured from the same face. With HalfX 6, LF 10 and LG 150 the axial range is -16
            // to 144.
            double front = -tool.HalfX - dims.FlangeLength;
            double back = -tool.HalfX + dims.TotalLength;
            yield return ProfileSegment.Line(new Vec2(back, yFlange), new Vec2(back, axis));
            yield return ProfileSegment.Line(new Vec2(back, axis), new Vec2(front, axis));
            yield return ProfileSegment.Line(new Vec2(front, axis), new Vec2(front, yFlange));
            yield return ProfileSegment.Line(new Vec2(front, yFlange), new Vec2(back, yFlange));
        }

        /// <summary>
        /// Builds the profile on the build plane and revolves it 360 degrees
        /// around the build X axis (the wheel axis). The resulting bodies are
        /// rotated so the wheel axis lies along Z. Failures are logged and
        /// yield an empty set so a bad parameter combination never breaks the
        /// rest of the scene.
        /// </summary>
        private List<Brep> Revolve(IEnumerable<ProfileSegment> segments, double axisY) {
            var result = new List<Brep>();
            try {
                // The profile is revolved about the build X axis. ToBuildFrame has already placed
                // the wheel axis at Y = 0 on this plane.
                List<Brep> breps = BRepUtil.Revolve(BuildProfileCurves(segments, axisY)
                    , 0.0, 360.0
                    , new Point3D(-1, 0, 0)
                    , new Point3D(+1, 0, 0));
                // A null result or null entries are dropped, so the caller always receives a list.
                // That list may be empty.
                if (breps != null) {
                    Transformation toBrepAxis = BuildAxisToZTransformation();
                    foreach (Brep brep in breps) {
                        if (brep != null) {
                            brep.TransformBy(toBrepAxis);
                            result.Add(brep);
                        }
                    }
                }
            } catch (Exception ex) {
                Log.Error(ex, "GrindingWheel \"{Name}\": could not revolve the wheel profile.", Name);
            }
            return result;
        }

        /// <summary>
        /// Rotates by -90 degrees about Y, which maps the build X axis (the
        /// wheel axis) onto Z.
        /// </summary>
        private static Transformation BuildAxisToZTransformation() {
            // A -90 degree rotation about Y maps the build point (x, y, 0) to (0, y, x), so the
            // wheel axis X becomes Z. BuildTcp relies on this same mapping.
            return Transformation.CreateRotation(-Math.PI / 2.0, Vector3D.AxisY);
        }

        /// <summary>
        /// Converts typed profile segments into build-plane Eyeshot curves: an
        /// arc segment becomes one <see cref="Arc"/>, a straight segment one
        /// <see cref="Line"/>.
        /// </summary>
        private static List<ICurve> BuildProfileCurves(IEnumerable<ProfileSegment> segments, double axisY) {
            var curves = new List<ICurve>();
            foreach (ProfileSegment segment in segments) {
                Point3D start = ToBuildFrame(segment.Start, axisY);
                Point3D end = ToBuildFrame(segment.End, axisY);
                if (!segment.IsArc) {
                    curves.Add(new Line(start, end));
                    continue;
                }
                Point3D center = ToBuildFrame(segment.Center, axisY);
                double radius = segment.Radius;
                // Angles are measured in the build frame after the Y shift, so they match the
                // center passed to the Arc.
                double a = Math.Atan2(start.Y - center.Y, start.X - center.X);
                double b = Math.Atan2(end.Y - center.Y, end.X - center.X);
                // Arc sweeps counter-clockwise, EndAngle > StartAngle.
                while (b <= a) {
                    b += 2.0 * Math.PI;
                }
                curves.Add(new Arc(center.X, center.Y, 0.0, radius, a, b));
            }
            return curves;
        }

        /// <summary>
        /// Converts silhouette local coordinates to the build plane, with the
        /// Y coordinate measured relative to the wheel axis.
        /// </summary>
        private static Point3D ToBuildFrame(Vec2 local, double axisY) {
            // Subtracting axisY puts the wheel axis at build Y = 0, so the revolution axis passes
            // through it. A profile point lying on the axis ends up at Y = 0.
            return new Point3D(local.X, local.Y - axisY, 0.0);
        }

        private Frame BuildTcp(MiteVex.LaserTools.Grinding.ToolSilhouette tool, double axisY) {
            Vec2 measuring = MeasurementPointLocal;
            // In the build frame the measuring point sits at (X, Y - axisY). The rotation in
            // BuildAxisToZTransformation sends that point to (0, Y - axisY, X), and the Frame
            // origin is written directly in that rotated form.
            double localZ = measuring.Y - axisY;
            return new Frame(
                new Point3D(0.0, localZ, measuring.X),
                new Vector3D(0.0, 0.0, 1.0),
                new Vector3D(1.0, 0.0, 0.0),
                new Vector3D(0.0, 1.0, 0.0),
                true);
        }

        /// <summary>
        /// Builds the 2D preview: the flange and carrier outlines with a
        /// dashed axis line, the working profile outline, markers at the
        /// crown apex and the measurement point and, optionally, the
        /// dimension set. Silhouette coordinates (Y down) are mapped into the
        /// Y-up drawing plane.
        /// </summary>
        public override List<Entity> GetPreviewEntities2D() {
            // The preview must never throw. An invalid silhouette yields an empty list and a
            // warning instead of an exception.
            var entities = new List<Entity>();

            MiteVex.LaserTools.Grinding.ToolSilhouette tool;
            try {
                tool = Silhouette;
            } catch (Exception ex) {
                Log.Warning("GrindingWheel \"{Name}\": {Warning}", Name, ex.Message);
                return entities;
            }

            double axisY = tool.AxisY;
            // Maps silhouette coordinates into the drawing: the axis distance becomes +X and -X
            // becomes Y. With axisY 300, the point (6, 0) maps to (300, -6), and any point on the
            // axis lands at X = 0.
            Func<Vec2, Point3D> map = v => new Point3D(axisY - v.Y, -v.X, 0.0);

            // Resolved here too so that the 2D outlines and dimensions use the same clamped values
            // as the 3D bodies. This means the clamp warnings are also logged on every 2D refresh.
            BodyDimensions body = ResolveBodyDimensions(tool);

            // Flange and carrier outlines plus the wheel axis.
            if (tool.CollisionSideExtension > 0.0) {
                AddClosedProfile(entities, ToOutlinePoints(BuildFlangeProfile(tool, body)), map, BodyOutlineColor, 1.5f);
                AddClosedProfile(entities, ToOutlinePoints(BuildCarrierProfile(tool, body)), map, BodyOutlineColor, 1.5f);
                AddAxisIndicator(entities, tool, body);
            }

            // The working profile of the selected wheel.
            AddClosedProfile(entities, tool.BuildOutline(8, 32, false), map, WorkingSurfaceColor, 2f);

            // Markers at the crown apex and at the measurement point.
            double markerSize = Math.Max(0.6, Math.Min(tool.Length, tool.Height) * 0.12);
            AddCross(entities, map(tool.CrownApex), System.Drawing.Color.LimeGreen, markerSize);
            AddCross(entities, map(MeasurementPointLocal), System.Drawing.Color.LightGreen, markerSize * 0.8);

            // Dimensions need a rim, because RF, LF and LT only exist when the carrier and flange
            // are built.
            if (ShowDimensions && tool.CollisionSideExtension > 0.0) {
                AddDimensions(entities, tool, body);
            }

            return entities;
        }

        /// <summary>
        /// Builds the drawing dimension set: the radial dimensions R, RF and D
        /// on the XY plane, the axial dimensions LS, LG, LF and LT on the
        /// vertical dimension plane, and leader labels for RA and RR.
        /// </summary>
        private void AddDimensions(List<Entity> destination, MiteVex.LaserTools.Grinding.ToolSilhouette tool, BodyDimensions dims) {
            double outer = tool.OuterRadius;
            double bottom = tool.CollisionSideExtension;
            double halfX = tool.HalfX;
            // The coordinates here are already in the drawing frame of the preview map: axial
            // positions come from -X of the silhouette. back and front are therefore the flange
            // tip and the LG end.
            double back = halfX + dims.FlangeLength;
            double front = halfX - dims.TotalLength;

            // Text height and tier spacing scale with the larger of the radial and axial extents.
            // An extent of 300 gives text 7.5 and tier 18.
            double extent = Math.Max(outer, back - front);
            // The floor of 0.001 keeps the text height positive for a degenerate zero extent.
            double textHeight = Math.Max(extent * 0.025, 0.001);
            double tier = extent * 0.06;

            // Radial dimensions span the build axis to the rim (value = true R).
            AddLinearDim(destination, Plane.XY,
                new Point3D(0.0, 0.0, 0.0), new Point3D(outer, 0.0, 0.0),
                new Point3D(outer * 0.5, back + 3.0 * tier, 0.0), textHeight, "R ", Dimension.horizontalAlignmentType.middle);
            AddLinearDim(destination, Plane.XY,
                new Point3D(0.0, back, 0.0), new Point3D(dims.FlangeRadius, back, 0.0),
                new Point3D(dims.FlangeRadius * 0.5, back + 1.5 * tier, 0.0), textHeight, "RF ", Dimension.horizontalAlignmentType.middle);
            // Usable depth D from the collision side extension to the rim.
            AddLinearDim(destination, Plane.XY,
                new Point3D(bottom, 0.0, 0.0), new Point3D(outer, 0.0, 0.0),
                new Point3D(outer - 0.5 * UsableDepthD, back + 1.5 * tier, 0.0), textHeight, "D ", Dimension.horizontalAlignmentType.middle);

            // Axial envelope stack: LS (abutment) | LF (flange, from the
            // flange root) | LT (carrier) over the true total length LG.
            AddLinearDim(destination, VerticalDimPlane,
                new Point3D(bottom, -halfX, 0.0), new Point3D(bottom, halfX, 0.0),
                new Point3D(bottom - 1.5 * tier, 0.0, 0.0), textHeight, "LS ");
            AddLinearDim(destination, VerticalDimPlane,
                new Point3D(outer, halfX, 0.0), new Point3D(outer, front, 0.0),
                new Point3D(outer + 3.5 * tier, (halfX + front) * 0.5, 0.0), textHeight, "LG ");
            // LF runs from the flange tip to the wheel face, measured on the flange radius line.
            AddLinearDim(destination, VerticalDimPlane,
                new Point3D(dims.FlangeRadius, back, 0.0), new Point3D(dims.FlangeRadius, halfX, 0.0),
                new Point3D(dims.FlangeRadius + 1.5 * tier, (back + halfX) * 0.5, 0.0), textHeight, "LF ", Dimension.horizontalAlignmentType.left);
            // LT is placed halfway between the flange radius and the rim, inside the drawn carrier
            // rectangle.
            double tallX = (dims.FlangeRadius + bottom) * 0.5;
            AddLinearDim(destination, VerticalDimPlane,
                new Point3D(tallX, -dims.CarrierHalf, 0.0), new Point3D(tallX, dims.CarrierHalf, 0.0),
                new Point3D(tallX, 0.0, 0.0), textHeight, "LT ");

            // RA leader label at the rim.
            if (CrownRA > 0.0) {
                AddLeaderLabel(destination, new Point3D(outer, 0.0, 0.0),
                    new Point3D(outer + 2.0 * tier, halfX + 0.8 * tier, 0.0), textHeight,
                    "RA " + CrownRA.ToString("0.###"));
            }
            // RR leader label at the midpoint of the corner radius.
            if (CornerRR > 0.0) {
                Vec2 cornerCenter = new Vec2(halfX - CornerRR, -tool.HalfY + CornerRR);
                Vec2 onCorner = new Vec2(
                    cornerCenter.X + CornerRR * 0.70710678118654752440084436210485,
                    cornerCenter.Y - CornerRR * 0.70710678118654752440084436210485);
                // Same mapping as the 2D preview map, (axisY - Y, -X), applied here by hand.
                Point3D anchor = new Point3D(tool.AxisY - onCorner.Y, -onCorner.X, 0.0);
                AddLeaderLabel(destination, anchor,
                    new Point3D(anchor.X + 2.0 * tier, anchor.Y - 1.6 * tier, 0.0), textHeight,
                    "RR " + CornerRR.ToString("0.###"));
            }
        }

        /// <summary>
        /// Plane carrying the axial envelope dimensions: X direction along +Y,
        /// Y direction along -X.
        /// </summary>
        private static Plane VerticalDimPlane {
            // Axial distances run along drawing Y, so the dimension plane X direction points along
            // +Y and its text reads along the axis.
            get { return new Plane(new Point3D(0.0, 0.0, 0.0), new Vector3D(0.0, 1.0, 0.0), new Vector3D(-1.0, 0.0, 0.0)); }
        }

        private static void AddLinearDim(List<Entity> destination, Plane dimPlane, Point3D first, Point3D second,
            Point3D linePosition, double textHeight, string prefix,
            Dimension.horizontalAlignmentType textPosition = Dimension.horizontalAlignmentType.middle) {
            LinearDim dim = new LinearDim(dimPlane, first, second, linePosition, textHeight) {
                TextPrefix = prefix,
                TextHorizontalPosition = textPosition,
                Precision = 2,
                LeftArrowhead = arrowheadType.closedFilled,
                RightArrowhead = arrowheadType.closedFilled,
                ArrowheadSize = textHeight * 0.8,
                TextColor = DimensionColor,
                TextColorMethod = colorMethodType.byEntity,
            };
            // Styled fixes colour and line weight per entity, so the dimensions do not follow the
            // layer settings.
            destination.Add(Styled(dim, DimensionColor, 1.0f));
        }

        /// <summary>
        /// Radius callouts (RA, RR): a leader from the target point to the
        /// label position with a caption next to it.
        /// </summary>
        private static void AddLeaderLabel(List<Entity> destination, Point3D target, Point3D label, double textHeight, string caption) {
            Leader leader = new Leader(Plane.XY, new[] { target, label }) {
                Arrowhead = arrowheadType.closedFilled,
                ArrowheadSize = textHeight * 0.8,
            };
            destination.Add(Styled(leader, DimensionColor, 1.0f));
            // The caption is offset slightly right of the leader end and shifted down by half the
            // text height, so it sits level with the leader end.
            Text text = new Text(new Point3D(label.X + textHeight * 0.4, label.Y - textHeight * 0.5, 0.0), caption, textHeight);
            destination.Add(Styled(text, DimensionColor, 1.0f));
        }

        private static System.Drawing.Color DimensionColor {
            get { return System.Drawing.Color.DimGray; }
        }

        private static System.Drawing.Color WorkingSurfaceColor {
            get { return System.Drawing.Color.Red; }
        }

        /// <summary>Outline color of the flange and carrier bodies.</summary>
        private static System.Drawing.Color BodyOutlineColor {
            get { return System.Drawing.Color.DodgerBlue; }
        }

        /// <summary>
        /// Only segment start points are used. For a closed chain these are all the vertices, and
        /// AddClosedProfile closes the loop. Arcs would be reduced to chords, but the carrier and
        /// flange profiles contain only lines.
        /// </summary>
        private static IEnumerable<Vec2> ToOutlinePoints(IEnumerable<ProfileSegment> segments) {
            foreach (ProfileSegment segment in segments) {
                yield return segment.Start;
            }
        }

        private static void AddClosedProfile(List<Entity> destination, IEnumerable<Vec2> outline
                                        , Func<Vec2, Point3D> map
                                        , System.Drawing.Color color, float weight) {
            var points = new List<Point3D>();
            foreach (Vec2 p in outline) {
                points.Add(map(p));
            }
            // Fewer than two points cannot form a path. An empty profile, such as a skipped
            // carrier, therefore draws nothing.
            if (points.Count < 2) {
                return;
            }
            // Close the loop so the closed profile reads as one closed path.
            if (points[0].DistanceTo(points[points.Count - 1]) > 1E-9) {
                points.Add(points[0]);
            }
            destination.Add(Styled(new LinearPath(points.ToArray()), color, weight));
        }

        /// <summary>
        /// Draws the wheel axis as a gray dash pattern of alternating long and
        /// short dashes, from beyond the flange tip to beyond the carrier back.
        /// </summary>
        private static void AddAxisIndicator(List<Entity> destination, MiteVex.LaserTools.Grinding.ToolSilhouette tool, BodyDimensions dims) {
            // Axis extents are in drawing Y, matching AddDimensions: tip is the flange tip and
            // back is the LG end.
            double tip = tool.HalfX + dims.FlangeLength;
            double back = tool.HalfX - dims.TotalLength;
            // Extend the axis slightly past both ends.
            double overhang = Math.Max((tip - back) * 0.05, 1.0);
            tip += overhang;
            back -= overhang;
            // Dash and gap lengths relative to the axis length.
            double segment = Math.Max((tip - back) * 0.06, 1.0);
            double gap = segment * 0.35;
            double halfGap = gap;
            System.Drawing.Color color = System.Drawing.Color.Gray;
            double limit = tip;
            bool bright = true;
            // Walks from the tip towards the back, alternating a long dash and a short dash with a
            // gap after each. The last dash is cut at back, so the pattern never overshoots.
            while (limit > back) {
                double step = Math.Min(bright ? segment : halfGap, limit - back);
                AddStyledLine(destination, new Point3D(0.0, limit, 0.0), new Point3D(0.0, limit - step, 0.0), color);
                limit -= step + gap;
                bright = !bright;
            }
        }

        /// <summary>Applies color and line weight to a preview entity, both by entity.</summary>
        private static Entity Styled(Entity entity, System.Drawing.Color color, float weight) {
            entity.Color = color;
            entity.ColorMethod = colorMethodType.byEntity;
            entity.LineWeight = weight;
            entity.LineWeightMethod = colorMethodType.byEntity;
            return entity;
        }

        /// <summary>
        /// 3D preview: the revolved bodies, an axis line along the wheel axis,
        /// a coordinate cross at the origin and one at the TCP.
        /// </summary>
        public override List<Entity> GetPreviewEntities3D() {
            var entities = new List<Entity>();
            ParametricToolGeometry preview;
            try {
                // BuildGeometry already catches revolve failures. This catch covers everything
                // else, such as the silhouette itself failing, and leaves an empty preview.
                preview = BuildGeometry();
            } catch (Exception ex) {
                Log.Warning(ex, "GrindingWheel \"{Name}\": could not build the 3D preview.", Name);
                return entities;
            }

            entities.AddRange(preview.Bodies);

            MiteVex.LaserTools.Grinding.ToolSilhouette tool = Silhouette;

            // Axis line along Z, reaching past the wheel and the flange.
            double shankReach = tool.HalfX * 0.5 + 1.0;
            // The axis line starts at the TCP Z value, or 0 without a TCP, and runs past the wheel
            // width and the flange length plus the reach. A negative LF counts as zero here,
            // matching the clamp on the body.
            double shankStart = (preview.TCP != null ? preview.TCP.Root.Z : 0.0)
                                 - (2.0 * tool.HalfX + Math.Max(0.0, FlangeLengthLF))
                                 - shankReach;
            entities.Add(new Line(new Point3D(0.0, 0.0, shankReach), new Point3D(0.0, 0.0, shankStart)) {
                Color = System.Drawing.Color.Red,
                ColorMethod = colorMethodType.byEntity,
                LineWeight = 2f,
                LineWeightMethod = colorMethodType.byEntity,
            });

            // Coordinate crosses at the origin and at the active TCP.
            double size = Math.Max(0.5, tool.HalfX * 0.15);
            // The origin cross marks the mount plane that ShiftToMountPlane moved the bodies onto.
            AddCross(entities, new Point3D(0.0, 0.0, 0.0), System.Drawing.Color.DodgerBlue, size);
            if (preview.TCP != null) {
                AddCross(entities, preview.TCP.Root, System.Drawing.Color.LimeGreen, size);
            }

            return entities;
        }

        private static void AddCross(List<Entity> destination, Point3D center, System.Drawing.Color color, double size) {
            AddStyledLine(destination, new Point3D(center.X - size, center.Y, center.Z), new Point3D(center.X + size, center.Y, center.Z), color);
            AddStyledLine(destination, new Point3D(center.X, center.Y - size, center.Z), new Point3D(center.X, center.Y + size, center.Z), color);
            AddStyledLine(destination, new Point3D(center.X, center.Y, center.Z - size), new Point3D(center.X, center.Y, center.Z + size), color);
        }

        private static void AddStyledLine(List<Entity> destination, Point3D start, Point3D end, System.Drawing.Color color) {
            destination.Add(new Line(start, end) {
                Color = color,
                ColorMethod = colorMethodType.byEntity,
                LineWeight = 2f,
                LineWeightMethod = colorMethodType.byEntity,
            });
        }

        #endregion
    }
}
