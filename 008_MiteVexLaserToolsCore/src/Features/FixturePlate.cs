/*
 * Builds a flat plate whose outline follows the lower edge of a body's cross-section. The body's
 * faces are cut by the XY plane of the feature's frame, and the section curves are moved into that
 * frame's local coordinates. Compute drives the pipeline: it joins the curves, keeps each
 * contour's lower branch without undercuts, sorts the pieces left to right, bridges the gaps
 * between them and closes the outline at the bottom plane. It then subtracts hole, corner and slot
 * cutouts and extrudes the result by the sheet thickness. The bottom plane's local Y is cached in
 * m_MinY at the start of Compute and read later by the region builder, so those helpers rely on
 * Compute running first. ConvertToXElement and SetData round-trip the settings through XML and
 * must use the same element and attribute names.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Xml.Linq;
using devDept.Eyeshot.Entities;
using devDept.Geometry;
using MiteVex.LaserTools.Core.Entities;
using MiteVex.LaserTools.Core.Geometry;
using MiteVex.LaserTools.Core.Serialization;
using MiteVex.MathLib.Geometry;
using XAttributeExtensions = MiteVex.LaserTools.Core.Serialization.XAttributeExtensions;
using Region = devDept.Eyeshot.Entities.Region;

namespace MiteVex.LaserTools.Core.Features
{
    public class FixturePlate : AFeature
    {
        /// <summary>
        /// Local Y of BottomPlaneRoot in the feature frame, written at the start of Compute.
        /// BuildProfileRegions uses it as the height of the closing bottom edge and as the base of
        /// the slot cutouts.
        /// </summary>
        double m_MinY;

        #region Construction

        /// <summary>
        /// Restores a saved plate: the base reads the shared feature data from the element, then
        /// SetData reads every plate-specific value and resolves the body, support and workplane
        /// references.
        /// </summary>
        public FixturePlate(XElement elmt, FeatureSerializationContext serData)
          : base(elmt, serData, new TransformableFeatureEntityCollection(serData.Doc))
        {
            SetData( elmt, serData );
        }

        /// <summary>
        /// Only the large-cutout settings get non-default values here. All other numeric settings
        /// start at zero, CutOrthogonalFromBottom at false and OrthogonalWorkplanes at null until a
        /// caller assigns them.
        /// </summary>
        public FixturePlate(string name, DocumentWrapper doc, Brep bodyToSupport)
          : base(name, doc, new TransformableFeatureEntityCollection(doc, name))
        {
            BodyToSupport = bodyToSupport;
            LargeCutoutOrientation = 1;
            LargeCutoutThreshold = 50.0;
        }

        #endregion

        #region Interface

        public Brep BodyToSupport { get; private set; }
        public Point3D BottomPlaneRoot { get; set; }

        /// <summary>
        /// Joining tolerance passed to Utility.GetConnectedCurves, both in Compute and again in
        /// GetLowerSegments.
        /// </summary>
        public double ContourConnectionTolerance { get; set; }

        public bool CutOrthogonalFromBottom { get; set; }

        /// <summary>
        /// Only stored and restored as the "Boundary" attribute in this class.
        /// </summary>
        public int CutoutBoundaryType { get; set; }

        /// <summary>
        /// Cutout style for hole gaps no longer than LargeCutoutThreshold. The value 1 selects an
        /// axis-aligned rectangle; any other value selects a rectangle rotated along the gap.
        /// </summary>
        public int CutoutOrientation { get; set; }

        public int LargeCutoutOrientation { get; set; }

        /// <summary>
        /// Gap length above which LargeCutoutOrientation replaces CutoutOrientation. For example,
        /// with the default of 50, a 60-long gap uses the large setting.
        /// </summary>
        public double LargeCutoutThreshold { get; set; }

        /// <summary>
        /// Gaps between profile pieces at least this long get a hole cutout; shorter gaps are only
        /// bridged by a line.
        /// </summary>
        public double MinimumCutoutWidth { get; set; }

        public double OffsetCornersDepth { get; set; }

        public double OffsetCornersWidth { get; set; }

        public double OffsetHolesDepth { get; set; }

        public double OffsetHolesWidth { get; set; }

        /// <summary>
        /// One slot cutout is produced for each workplane in this list, placed at the local X of
        /// the workplane's origin.
        /// </summary>
        public List<WorkplaneEntity> OrthogonalWorkplanes { get; set; }

        // Sheet thickness
        public double SheetThickness { get; set; }

        public double SlotCapRadius { get; set; }

        public int SlotCornerType { get; set; }

        public double SlotGapHeight { get; set; }
        
        public double SlotGapSide { get; set; }

        public double SlotHeight { get; set; }

        public Brep Support { get; set; }

        /// <summary>
        /// The section plane goes through the frame root with the frame's Z axis as its normal.
        /// Section curves are computed at 0.01 tolerance and then mapped back by the inverse frame
        /// transform, so every later step works in local XY.
        /// </summary>
        public override void Compute()
        {
            // Must run before BuildProfileRegions, which reads m_MinY.
            m_MinY = GlobalFrame.ToLocalPoint( BottomPlaneRoot ).Y;

            List<Surface> bodySurfaces = new List<Surface>();
            foreach( Brep.Face f in BodyToSupport.Faces )
            {
                // A single face can yield several surfaces; faces that yield none are skipped.
                Surface[] surfs = f.ConvertToSurface();
                if( surfs is not null && surfs.Length > 0 )
                    bodySurfaces.AddRange( surfs );
            }

            Plane sectionPlane = new Plane( GlobalFrame.Root, GlobalFrame.Z );

            ICurve[] sectionCurves = Surface.Section( bodySurfaces, sectionPlane, 0.01 );
            // The cast to Entity assumes every section curve is an entity so that it can be
            // transformed in place.
            for( int i = 0; i < sectionCurves.Length; ++i )
                ((Entity)sectionCurves[i]).TransformBy( GlobalFrame.GetInverseTransform() );

            ICurve[] connectedCurves = Utility.GetConnectedCurves( sectionCurves, ContourConnectionTolerance );

            List<CompositeCurve> lowerSegments = BuildProfileSections( connectedCurves );

            BuildProfileRegions( lowerSegments, sectionPlane, out Region outerRegi, out List<Region> cutouts );

            BuildBrep( outerRegi, cutouts );
        }

        /// <summary>
        /// Referenced entities are stored as IDs from ctx.Entities. The scalar settings are grouped
        /// under Offset, Slots and Cutouts child elements, and SetData reads back exactly these
        /// names.
        /// </summary>
        public override XElement ConvertToXElement( FeatureSerializationContext ctx )
        {
            XElement xml = base.ConvertToXElement( ctx );

            xml.SetAttributeValue( "BodyID", ctx.Entities[BodyToSupport] );
            xml.SetAttributeValue( "SupportID", ctx.Entities[Support] );

            xml.SetAttributeValue( "SheetThickness", SheetThickness );
            xml.SetAttributeValue( "ContourConnectionTolerance", ContourConnectionTolerance );
            // The attribute name is shortened to "CutOrthoFromBottom"; SetData reads the same
            // name.
            xml.SetAttributeValue( "CutOrthoFromBottom", CutOrthogonalFromBottom );

            xml.Add( BottomPlaneRoot.ToXElement( "BottomPlaneRoot" ) );
            xml.Add( new XElement( "OrthogonalWorkplanes", ctx.Entities.GetListString( OrthogonalWorkplanes ) ) );

            XElement offset = new XElement( "Offset" );
            offset.SetAttributeValue( "HolesWidth", OffsetHolesWidth );
            offset.SetAttributeValue( "HolesDepth", OffsetHolesDepth );
            offset.SetAttributeValue( "CornersWidth", OffsetCornersWidth );
            offset.SetAttributeValue( "CornersDepth", OffsetCornersDepth );
            xml.Add( offset );

            XElement slots = new XElement( "Slots" );
            slots.SetAttributeValue( "Height", SlotHeight );
            slots.SetAttributeValue( "GapHeight", SlotGapHeight );
            slots.SetAttributeValue( "GapSide", SlotGapSide );
            slots.SetAttributeValue( "CapRadius", SlotCapRadius );
            slots.SetAttributeValue( "CornerType", SlotCornerType );
            xml.Add( slots );

            XElement cutouts = new XElement( "Cutouts" );
            cutouts.SetAttributeValue( "MinWidth", MinimumCutoutWidth );
            cutouts.SetAttributeValue( "Orientation", CutoutOrientation );
            cutouts.SetAttributeValue( "LargeOrientation", LargeCutoutOrientation );
            cutouts.SetAttributeValue( "LargeThreshold", LargeCutoutThreshold );
            cutouts.SetAttributeValue( "Boundary", CutoutBoundaryType );
            xml.Add( cutouts );

            return xml;
        }

        #endregion

        #region Internal

        /// <summary>
        /// Reads the layout written by ConvertToXElement. A missing attribute or child element
        /// shows up here as a null reference, since every value is read without a check.
        /// </summary>
        internal void SetData( XElement elmt, FeatureSerializationContext data )
        {
            BodyToSupport = (Brep)data.Entities[elmt.Attribute( "BodyID" )];
            Support = (Brep)data.Entities[elmt.Attribute( "SupportID" )];

            SheetThickness = elmt.Attribute( "SheetThickness" ).AsDouble();
            ContourConnectionTolerance = elmt.Attribute( "ContourConnectionTolerance" ).AsDouble();
            CutOrthogonalFromBottom = elmt.Attribute( "CutOrthoFromBottom" ).AsBool();

            BottomPlaneRoot = elmt.Element( "BottomPlaneRoot" ).FromXElement();
            OrthogonalWorkplanes = data.Entities.GetEntitiesForList<WorkplaneEntity>( elmt.Element( "OrthogonalWorkplanes" ).Value ).ToList();

            XElement offset = elmt.Element( "Offset" );
            OffsetHolesWidth = offset.Attribute( "HolesWidth" ).AsDouble();
            OffsetHolesDepth = offset.Attribute( "HolesDepth" ).AsDouble();
            OffsetCornersWidth = offset.Attribute( "CornersWidth" ).AsDouble();
            OffsetCornersDepth = offset.Attribute( "CornersDepth" ).AsDouble();

            XElement slots = elmt.Element( "Slots" );
            SlotHeight = slots.Attribute( "Height" ).AsDouble();
            SlotGapHeight = slots.Attribute( "GapHeight" ).AsDouble();
            SlotGapSide = slots.Attribute( "GapSide" ).AsDouble();
            SlotCapRadius = slots.Attribute( "CapRadius" ).AsDouble();
            SlotCornerType = slots.Attribute( "CornerType" ).AsInt();

            XElement cutt = elmt.Element( "Cutouts" );
            MinimumCutoutWidth = cutt.Attribute( "MinWidth" ).AsDouble();
            CutoutOrientation = cutt.Attribute( "Orientation" ).AsInt();
            LargeCutoutOrientation = cutt.Attribute( "LargeOrientation" ).AsInt();
            LargeCutoutThreshold = cutt.Attribute( "LargeThreshold" ).AsDouble();
            CutoutBoundaryType = cutt.Attribute( "Boundary" ).AsInt();
        }

        /// <summary>
        /// Each region is cleaned by FixRegion before and after the subtraction. The cutouts list
        /// is changed in place: its entries are replaced by their cleaned copies.
        /// </summary>
        void BuildBrep( Region outer, List<Region> cutouts )
        {
            outer = FixRegion( outer );
            for( int i = 0;  i < cutouts.Count; ++i )
                cutouts[i] = FixRegion( cutouts[i] );

            try
            {
                Region r = FixRegion( Region.Difference( outer, cutouts.ToArray() ) );
                // The extrusion is symmetric about the profile plane. For example, a thickness of
                // 2 gives the interval from -1 to 1.
                Brep b = r.ExtrudeAsBrep( new Interval( -SheetThickness * 0.5, SheetThickness * 0.5 ), 0.0, 0.01 );
                b.Color = Color.BlueViolet;
                b.ColorMethod = colorMethodType.byEntity;

                // The solid is regenerated at 0.01 before it is added to the feature's entities.
                b.Regen( 0.01 );

                AddEntity( b );
            }
            catch
            {
                // If the subtraction or extrusion throws, the flat outer region and red copies of
                // the cutouts are added instead, so the profile can still be seen. Any error in
                // this fallback is swallowed, which can leave the feature with no entity.
                try
                {
                    Region r = (Region)outer.Clone();
                    AddEntity( r );

                    for( int i = 0; i < cutouts.Count; ++i )
                    {
                        Region c = cutouts[i].Clone() as Region;
                        c.Color = Color.Red;
                        c.ColorMethod = colorMethodType.byEntity;
                        AddEntity( c );
                    }
                }
                catch
                {
                }
            }
        }

        /// <summary>
        /// Every piece is turned to run toward increasing X and then sorted by start point. This
        /// gives CloseGaps its neighbour order.
        /// </summary>
        List<CompositeCurve> BuildProfileSections( ICurve[] inputCurves )
        {
            List<CompositeCurve> lowerSegments = GetLowerSegments( inputCurves.ToList() );

            foreach( var cc in lowerSegments )
            {
                if( cc.StartPoint.X > cc.EndPoint.X )
                    cc.Reverse();
            }

            const double xTol = 0.005;
            const double yTol = 0.001;
            // Sorts by start X ascending. Starts within 0.005 in X count as equal and are then
            // ordered by Y ascending within 0.001.
            lowerSegments.Sort( ( a, b ) => CompareStartPoints( a, b, xTol, yTol ) );

            return lowerSegments;
        }

        /// <summary>
        /// Receives curves that Compute has already joined and joins them again with the same
        /// tolerance. Every contour is wrapped as a CompositeCurve so that the splitting and
        /// undercut steps can treat all of them alike.
        /// </summary>
        List<CompositeCurve> GetLowerSegments( List<ICurve> curves )
        {
            // Connect the piecewise section curves into continuous contours.
            ICurve[] connected = Utility.GetConnectedCurves( curves, ContourConnectionTolerance );

            // Normalize each connected contour into a composite curve,
            for( int i = 0; i < connected.Length; ++i ) 
            {
                if( connected[i] is not CompositeCurve )
                    connected[i] = new CompositeCurve( connected[i] );
            }

            // Split on X extremes and keep only the lower branch.
            List<CompositeCurve> lowerSegments = new List<CompositeCurve>();
            foreach( ICurve ico in connected )
            {
                CompositeCurve cc = ico as CompositeCurve;

                // Split along Min/Max X to isolate local min/max on Y.
                CompositeCurve corner1, corner2;
                CompositeCurve kept;
                // When the contour cannot be split at its X extremes (for example, when the min
                // and max X land on the same point), the whole contour is kept.
                if( SplitAtMinMaxX( cc, out corner1, out corner2 ) == false )
                {
                    kept = cc;
                }
                else
                {
                    // Keep sections oriented towards incrementing x.
                    if( corner1.StartPoint.X > corner1.EndPoint.X )
                        corner1.Reverse();
                    // After both branches run toward increasing X, both start at the min-X point.
                    // The branch whose start tangent points further down in Y is taken as the
                    // lower one. For example, a start tangent Y of -0.4 wins over 0.3.
                    if( corner2.StartPoint.X > corner2.EndPoint.X )
                        corner2.Reverse();

                    // Among the two candidates, keep the one whose start tangent
                    // has the smaller Y.
                    if( corner1.StartTangent.Y > corner2.StartTangent.Y )
                        kept = corner2;
                    else
                        kept = corner1;
                }

                // Remove undercut around the kept branch.
                lowerSegments.AddRange( RemoveUndercut( kept ) );
            }

            return lowerSegments;
        }

        /// <summary>
        /// Tessellates the curve at 0.01 and measures each step's direction as the absolute angle
        /// from +X, between 0 and 180 degrees. Steps under 81 degrees rise or fall gently while
        /// moving right. Steeper or backward steps, such as a direction of (0.1, 1) at about 84
        /// degrees or (-1, 0) at 180, are treated as undercut. The curve is split wherever the
        /// state changes.
        /// </summary>
        List<CompositeCurve> RemoveUndercut( CompositeCurve cc )
        {
            const double minAngle = 81.0 * Math.PI / 180.0; 
            const double tol = 0.01;

            Point3D[] tess = cc.ComputeTessellation( tol );

            List<Point3D> splitPoints = new List<Point3D>();

            // The first tessellation step decides whether the first split piece is kept.
            Vector3D v0 = new Vector3D( tess[0], tess[1] );
            double angle0 = Math.Abs(Math.Atan2( v0.Y, v0.X ));
            bool startKept = Math.Abs(angle0) < minAngle;

            double angle;
            for( int i = 1; i < tess.Length - 1; ++i ) 
            {
                Vector3D v1 = new Vector3D( tess[i], tess[i+1] );
                angle = Math.Abs(Math.Atan2( v1.Y, v1.X ));

                // Update split points when passing through the threshold.
                if( angle0 < minAngle != angle < minAngle )
                    splitPoints.Add( tess[i] );

                v0 = v1;
                angle0 = angle;
            }

            // With no state change, the whole curve is returned either entirely below or entirely
            // above the threshold. It is returned as is, even when its steps are all steep.
            if( splitPoints.Count == 0 )
                return new List<CompositeCurve>() { cc };

            cc.SplitBy( splitPoints, out ICurve[] splitted );

            // Keep only the requested alternating parts.
            List<CompositeCurve> kept = new List<CompositeCurve>();

            // The pieces are kept alternately, starting with the first piece only if the first
            // step was below the threshold. This assumes SplitBy returns the pieces in curve
            // order.
            bool keepEven = startKept;
            foreach( ICurve ico in splitted )
            {
                if( keepEven )
                {
                    if( ico is CompositeCurve cc1 )
                        kept.Add( cc1 );
                    else
                        kept.Add( new CompositeCurve( ico ) );
                }

                keepEven = !keepEven;
            }

            return kept;
        }

        /// <summary>
        /// Splits a contour at its lowest min-X point and its lowest max-X point. On success, a
        /// runs from the min-X point to the max-X point and b runs back, each possibly across the
        /// curve's start seam. It returns false when both extremes resolve to the same tessellation
        /// point.
        /// </summary>
        bool SplitAtMinMaxX( CompositeCurve cc, out CompositeCurve a, out CompositeCurve b )
        {
            a = null;
            b = null;

            Point3D[] tess = cc.ComputeTessellation( 0.01 );

            // Find indices of global min/max X.
            double minX = tess[0].X;
            double maxX = tess[0].X;
            int minXidx = 0;
            int maxXidx = 0;

            // Uses else-if, so a point can set a new minimum or a new maximum in one pass but not
            // both.
            for( int i = 1; i < tess.Length; ++i ) 
            {
                if( tess[i].X < minX ) 
                {
                    minX = tess[i].X;
                    minXidx = i;
                }
                else if( tess[i].X > maxX ) 
                {
                    maxX = tess[i].X;
                    maxXidx = i;
                }
            }

            // Avoid invalid splits.
            if( minXidx == maxXidx )
                return false;

            // If min/max X lie on multiple constant-X segments, refine indices
            // to the lowest point on those segments.
            double minY = tess[minXidx].Y;
            for( int i = 0; i < tess.Length; ++i ) 
            {
                // Since minX is the smallest X, the difference is never negative. Any point within
                // 0.01 of the left extreme is a candidate, and the lowest of them wins.
                if( tess[i].X - minX < 0.01 && tess[i].Y < minY ) 
                {
                    minY = tess[i].Y;
                    minXidx = i;
                }
            }

            minY = tess[maxXidx].Y;

            for( int i = 0; i < tess.Length; ++i ) 
            {
                if( maxX - tess[i].X < 0.01 && tess[i].Y < minY ) 
                {
                    minY = tess[i].Y;
                    maxXidx = i;
                }
            }
            
            // Avoid invalid splits.
            if( minXidx == maxXidx ) 
                return false; 

            // Split composite curve in respect with previous feature.
            cc.ClosestPointTo( tess[minXidx], out double param0 );
            // The parameters come from the closest points on the curve to the chosen tessellation
            // points, not from the tessellation itself.
            cc.ClosestPointTo( tess[maxXidx], out double param1 );

            if( cc.SplitAt( param0, out ICurve part0, out ICurve part1 ) ) 
            {
                // When the max-X parameter falls before the min-X parameter, the piece from the
                // min-X point runs to the curve's end and on across the start to the max-X point.
                // That is part1 followed by part00.
                if( part0.Domain.Includes( param1, true ) ) 
                {
                    part0.SplitAt( param1, out ICurve part00, out ICurve part01 );

                    a = BuildComposite( part1, part00 );
                    b = (CompositeCurve) part01;
                }
                else
                {
                    // Shifts the parameter by param0 so that it refers to part1's domain; this
                    // assumes that domain starts at zero after the split.
                    param1 -= param0; // Adapt to new domain.
                    if( part1.SplitAt( param1, out ICurve part10, out ICurve part11 ) ) 
                    {
                        a = (CompositeCurve) part10;
                        // The return piece runs from the max-X point to the curve's end and then
                        // continues through part0 back to the min-X point.
                        b = BuildComposite( part11, part0 );
                    }
                    else 
                    {
                        // If the second split fails, the two halves from the first split are used
                        // as they are.
                        a = (CompositeCurve)part0;
                        b = (CompositeCurve)part1;
                    }
                }

                return true;
            } 
            else 
            {
                // If the first split point didn't work
                // this second one should be able to split
                // the curve

                if( cc.SplitAt( param1, out part0, out part1 ) ) 
                {
                    a = (CompositeCurve)part0;
                    b = (CompositeCurve)part1;

                    return true;
                }
            }

            return false;
        }

        /// <summary>
        /// Builds the closed outer outline and all cutouts. The sorted lower pieces are bridged by
        /// CloseGaps and flattened into single curves. The outline is then dropped to m_MinY with
        /// three lines: down from the last end, across the bottom, and up to the first start. A
        /// hole cutout is added for each wide gap, a slot for each orthogonal workplane, and a
        /// corner rectangle at each end of the profile.
        /// </summary>
        void BuildProfileRegions( List<CompositeCurve> lowerSegments, Plane sectionPlane,
                                  out Region outerRegion, out List<Region> cutouts )
        {
            Point3D startp, endp;

            List<ICurve> profileSegments = new List<ICurve>();
            profileSegments.AddRange( lowerSegments );

            // Close contour and add some gaps for holes.
            List<Line> holeLines;
            profileSegments = CloseGaps( profileSegments, out holeLines );

            ExplodeCompositeCurves( ref profileSegments );

            // These endpoints are taken after the gaps are bridged. They are also the centres of
            // the two corner cutouts.
            startp = profileSegments[0].StartPoint;
            endp = profileSegments[profileSegments.Count - 1].EndPoint;

            Point3D endp2 = new Point3D( endp.X, m_MinY, 0.0 );
            Point3D startp2 = new Point3D( startp.X, m_MinY, 0.0 );

            profileSegments.Add( new Line( endp, endp2 ) );
            profileSegments.Add( new Line( endp2, startp2 ) );
            profileSegments.Add( new Line( startp2, startp ) );

            Line line = null;
            Circle arc = null;
            // Generic curves that are exactly a line or an arc are swapped for a Line or Circle,
            // so later region operations get the simpler types.
            for( int i = 0; i < profileSegments.Count; ++i ) 
            {
                if( profileSegments[i] is Curve section ) 
                {
                    if( section.TryGetLine( ref line ) )
                        profileSegments[i] = line;
                    else if( section.TryGetArc( ref arc ) )
                        profileSegments[i] = arc;
                }
            }

            // Drops near-zero segments, such as a closing vertical line when an endpoint already
            // lies at m_MinY.
            for( int i = profileSegments.Count - 1; i >= 0; --i ) 
            {
                if( profileSegments[i].Length() < 0.00001 )
                    profileSegments.RemoveAt( i );
            }

            CompositeCurve lowerContour = new CompositeCurve( profileSegments );
            lowerContour.SortAndOrient( 0.01 );

            outerRegion = new Region( lowerContour );

            // The corner rectangle is centred on the profile start and measures
            // 2·OffsetCornersWidth by 2·OffsetCornersDepth. For example, a start of (0, 5) with a
            // width of 2 and a depth of 1 spans x from -2 to 2 and y from 4 to 6.
            Region corners1 = new Region( CreateRectangleCompositeCurve( startp, OffsetCornersWidth, OffsetCornersDepth ) );

            cutouts = new List<Region>();
            int cutoutOrientation = 0;
            foreach( Line l in holeLines )
            {
                CompositeCurve cc = null;
                if( l.Length() > LargeCutoutThreshold )
                    cutoutOrientation = LargeCutoutOrientation;
                else
                    cutoutOrientation = CutoutOrientation;

                // Orientation 1 uses the gap's axis-aligned bounding box grown by the offsets. Any
                // other value uses a rectangle rotated along the gap.
                if( cutoutOrientation == 1 )
                    cc = CreateRectangleCompositeCurve( l, OffsetHolesWidth, OffsetHolesDepth );
                else
                    cc = CreateAlignedRectangleCompositeCurve( l, OffsetHolesWidth, OffsetHolesDepth );

                cutouts.Add( new Region( cc ) );
            }

            // The highest outline Y is read from a mesh of the region. Adding 10 lets slots cut
            // from the top overshoot the outline instead of ending exactly on it.
            double outerMaxY = outerRegion.ConvertToMesh().Vertices.Max( v => v.Y );
            cutouts.AddRange( CreateSlotCutoutRegions( m_MinY, outerMaxY + 10.0 ) ); // for safety check with some extra offset

            Region corners2 = new Region( CreateRectangleCompositeCurve( endp, OffsetCornersWidth, OffsetCornersDepth ) );

            cutouts.Add( corners1 );
            cutouts.Add( corners2 );
        }

        private List<Region> CreateSlotCutoutRegions( double minY, double maxY )
        {
            double minCutoutY, maxCutoutY;
            // When cutting from the bottom, slots run from the base up to SlotHeight, starting 1
            // below the base so they fully cut through the bottom edge. Otherwise they start at
            // SlotHeight above the base and run to the top, so the crossing plate is notched from
            // the opposite side.
            if( CutOrthogonalFromBottom )
            {
                minCutoutY = minY - 1.0;
                maxCutoutY = minY + SlotHeight;
            }
            else
            {
                minCutoutY = minY + SlotHeight;
                maxCutoutY = maxY;
            }

            List<Region> slotCutouts = new List<Region>();

            // Only the workplane origin's local X is used, so each slot is a vertical strip at
            // that position.
            foreach( var wp in OrthogonalWorkplanes )
            {
                Point3D origin = GlobalFrame.ToLocalPoint( wp.CurrentPlane.Origin );

                slotCutouts.Add( CreateSlotCutoutRegion( origin.X, minCutoutY, maxCutoutY ) );
            }

            return slotCutouts;
        }

        private Region CreateSlotCutoutRegion( double xPos, double minY, double maxY )
        {
            // The slot width is the sheet thickness plus SlotGapSide clearance on each side,
            // centred on the workplane's local X. For example, thickness 2 with a gap of 0.1 gives
            // a width of 2.2.
            var contour = CompositeCurve.CreateRectangle( xPos - SheetThickness * 0.5 - SlotGapSide, minY,
                                                          SheetThickness + SlotGapSide * 2.0, maxY - minY );
            return new Region( contour );
        }

        /// <summary>
        /// Rebuilds a region with contours shorter than 0.0001 dropped. Inside each composite
        /// contour, children shorter than 1e-6 are removed and any gap over 0.0001 between
        /// neighbours is bridged by a line. The modulo makes the last child link back to the first,
        /// which closes the contour. Non-composite contours are copied unchanged.
        /// </summary>
        Region FixRegion( Region r )
        {
            List<ICurve> contours = new List<ICurve>();
            foreach( ICurve c in r.ContourList ) 
            {
                if( c.Length() < 0.0001 )
                    continue;

                CompositeCurve cc = c as CompositeCurve;
                if( cc is not null ) 
                {
                    List<ICurve> children = new List<ICurve>( cc.CurveList );

                    // Remove empty curves.
                    for( int i = children.Count - 1; i >= 0; --i )
                    {
                        if( children[i].Length() < 1e-6 )
                            children.RemoveAt( i );
                    }
                    
                    // Walks backward so that a line inserted after index i never shifts an index
                    // still to be visited.
                    for( int i = children.Count - 1; i >= 0; --i ) 
                    {
                        int next = (i+1) % children.Count;
                        if( children[i].EndPoint.DistanceTo( children[next].StartPoint ) > 0.0001 )
                        {
                            children.Insert( i+1, new Line( children[i].EndPoint, children[next].StartPoint ) );
                        }
                    }

                    // A composite whose children were all removed is dropped.
                    if( children.Count > 0 ) 
                        contours.Add( new CompositeCurve(children) );
                }
                else
                {
                    contours.Add( c );
                }
            }

            return new Region( contours );
        }

        /// <summary>
        /// Copies the pieces in order and inserts a straight line across every gap longer than
        /// 0.00001 between one piece's end and the next one's start. For example, with
        /// MinimumCutoutWidth set to 2, a gap of 3 becomes both a bridge and a hole line, while a
        /// gap of 1 becomes only a bridge. The list must hold at least one piece, since the last
        /// one is read by index.
        /// </summary>
        List<ICurve> CloseGaps( List<ICurve> profileSegments,
                                out List<Line> holeLines )
        {
            holeLines = new List<Line>();

            List<ICurve> profileSegments2 = new List<ICurve>();

            for( int i = 0; i < profileSegments.Count - 1; ++i )
            {
                ICurve c0 = profileSegments[i];
                ICurve c1 = profileSegments[i+1];

                profileSegments2.Add( c0 );

                double d = c0.EndPoint.DistanceTo( c1.StartPoint );
                if( d > 0.00001 )
                {
                    Line gap = new Line( c0.EndPoint, c1.StartPoint );
                    if( d >= MinimumCutoutWidth )
                        holeLines.Add( gap );

                    profileSegments2.Add( gap );
                }
            }

            profileSegments2.Add( profileSegments[profileSegments.Count - 1] );

            return profileSegments2;
        }

        /// <summary>
        /// Replaces each composite with its children in place.
        /// </summary>
        void ExplodeCompositeCurves( ref List<ICurve> profileCurves )
        {
            for( int i = profileCurves.Count - 1; i >= 0; --i ) 
            {
                if( profileCurves[i] is CompositeCurve cc ) 
                {
                    profileCurves.RemoveAt( i );
                    profileCurves.InsertRange( i, cc.CurveList );
                    // Moves i past the inserted children so that the next decrement revisits the
                    // last child. This lets nested composites flatten as well.
                    i += cc.CurveList.Count;
                }
            }
        }

        CompositeCurve CreateRectangleCompositeCurve( Point3D pCenter, double offX, double offY )
        {
            return CompositeCurve.CreateRectangle( pCenter.X - offX, pCenter.Y - offY,
                                                   offX * 2.0, offY * 2.0 );
        }

        /// <summary>
        /// Takes the line's bounding box and grows it by offX on each side in X and by offY on each
        /// side in Y. For example, (0,0)–(10,2) with offsets 1 and 0.5 gives x from -1 to 11 and y
        /// from -0.5 to 2.5, a 12 by 3 rectangle.
        /// </summary>
        CompositeCurve CreateRectangleCompositeCurve( Line l, double offX, double offY )
        {
            Point3D min3D = new Point3D( Math.Min( l.StartPoint.X, l.EndPoint.X ),
                                         Math.Min( l.StartPoint.Y, l.EndPoint.Y ),
                                         Math.Min( l.StartPoint.Z, l.EndPoint.Z ) );

            Point3D max3D = new Point3D( Math.Max( l.StartPoint.X, l.EndPoint.X ),
                                         Math.Max( l.StartPoint.Y, l.EndPoint.Y ),
                                         Math.Max( l.StartPoint.Z, l.EndPoint.Z ) );

            min3D.X -= offX;
            min3D.Y -= offY;
            max3D.X += offX;
            max3D.Y += offY;

            return CompositeCurve.CreateRectangle( min3D.X, min3D.Y, max3D.X - min3D.X, max3D.Y - min3D.Y, 0.0, false );
        }

        /// <summary>
        /// Builds a rectangle of width line length + 2·offX and height 2·offY, rotated to the
        /// line's direction. It passes the line midpoint with true as the last argument. For
        /// example, (0,0)–(6,8) with offsets 1 and 0.5 gives a 12 by 1 rectangle at (3,4), turned
        /// by the angle of (0.6, 0.8).
        /// </summary>
        CompositeCurve CreateAlignedRectangleCompositeCurve( Line line, double offX, double offY )
        {
            Vector3D dir = new Vector3D( line.StartPoint, line.EndPoint );

            // Despite its name, min3D holds the midpoint of the line.
            Point3D min3D = line.StartPoint + dir * 0.5;

            double len = offY * 2.0;
            double w = dir.Length + 2.0 * offX;

            dir.Normalize();

            double angle = Vector2D.SignedAngleBetween( Vector2D.AxisX, new Vector2D( dir.X, dir.Y ) );

            return CompositeCurve.CreateRectangle( min3D.X, min3D.Y, w, len, angle, true );
        }

        /// <summary>
        /// Joins two curves into one composite, splicing in the children of either argument when it
        /// is itself a composite.
        /// </summary>
        CompositeCurve BuildComposite( ICurve a, ICurve b )
        {
            List<ICurve> children = new List<ICurve>();
            
            CompositeCurve cc = a as CompositeCurve;
            if( cc != null )
                children.AddRange( cc.CurveList );
            else
                children.Add( a );

            cc = b as CompositeCurve;
            if( cc != null )
                children.AddRange( cc.CurveList );
            else
                children.Add( b );

            return new CompositeCurve( children );
        }

        /// <summary>
        /// Returns 1 when a should come after b and -1 when it should come before. The X comparison
        /// decides first; Y is compared only when the start X values lie within xTol of each other.
        /// </summary>
        int CompareStartPoints( ICurve a, ICurve b, double xTol, double yTol )
        {
            double diffX = b.StartPoint.X - a.StartPoint.X;
            if( diffX < -xTol )
                return 1;
            else if( diffX > xTol )
                return -1;

            double diffY = b.StartPoint.Y - a.StartPoint.Y;
            if( diffY < -yTol )
                return 1;
            else if( diffY > yTol )
                return -1;

            return 0;
        }
        #endregion
    }
}
