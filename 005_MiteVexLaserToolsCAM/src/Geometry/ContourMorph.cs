using System;
using System.Collections.Generic;
using System.Globalization;

using MiteVex.LaserTools.Core.Geometry;

using devDept.Geometry;

using Frame = MiteVex.LaserTools.Core.Geometry.Frame;

namespace MiteVex.LaserTools.CAM.Geometry
{
	/// <summary>
	/// Carries points from a designed contour onto a scanned one, band by band along their skeletons.
	/// </summary>
	/// <remarks>
	/// <para>
	/// Two curves travel along what lives in each: the source skeleton and the same skeleton found in the
	/// scan (<see cref="MedialCurve"/>). Across each a section can be laid - perpendicular to the tangent - and
	/// across a section the contour has a width, below and above the curve.
	/// </para>
	/// <para>
	/// Each skeleton is cut into the same number of bands over its trimmed range. A point is read by how far
	/// along it is, how far off the curve it lies along the section's normal, and where across the section's
	/// width it sits, as a fraction of the half width about the section's centre. That fraction is laid
	/// across the scan's section at the same station.
	/// </para>
	/// <para>
	/// Each skeleton is normal-aligned before any section is taken: each band gets the sign that puts its
	/// normal the way the last one ran. Taking every band together and reading the majority of the across
	/// axes turns the scanned roll over once, or not at all.
	/// </para>
	/// <para>
	/// Towards either end, where the sections stop crossing the contour cleanly, points are blended onto the
	/// boundary round the end, chained from the contour beyond an anchor section and carried across by the
	/// fraction of its length.
	/// </para>
	/// </remarks>
	public class ContourMorph
	{
		const double c_MinHalfWidth = 1e-4;

		const double c_CapSlope = 0.5;
		const double c_CapMargin = 1.0;
		const double c_CapStep = 0.1;
		const double c_CapJoinTolerance = 0.01;
		const double c_CapNearFull = 0.25;
		const double c_CapNearNone = 0.5;
		const double c_RollComplaint = 5.0;

		/// <summary>
		/// The number of bands along each skeleton.
		/// </summary>
		public int Bands
		{
			get { return m_Bands; }
		}

		/// <summary>
		/// Source arc-length per unit of scan arc-length, for describing the comparison.
		/// </summary>
		public double AlongScale
		{
			get
			{
				double sourceSpan = m_SourceHi - m_SourceLo;
				if( !( sourceSpan > 1e-9 ) )
					return 1.0;

				return (m_ScannedHi - m_ScannedLo) / sourceSpan;
			}
		}

		/// <summary>
		/// Whether the scanned roll had to be turned over to make its sections agree with the source's.
		/// </summary>
		public bool RollFlipped
		{
			get { return m_Flipped; }
		}

		MedialCurve m_SourceCurve;
		MedialCurve m_ScannedCurve;
		double m_SourceLo, m_SourceHi;
		double m_ScannedLo, m_ScannedHi;
		int m_Bands;
		double[] m_SourceMid, m_SourceBelow, m_SourceAbove;
		double[] m_ScannedMid, m_ScannedBelow, m_ScannedAbove;
		int[] m_SourceSign, m_ScannedSign;
		Point3D[] m_SourceRootAt, m_SourceBelowAt, m_SourceAboveAt;
		Point3D[] m_ScannedRootAt, m_ScannedBelowAt, m_ScannedAboveAt;
		IList<Point3D[]> m_SourceLoops;
		IList<Point3D[]> m_ScannedLoops;

		bool m_Flipped;
		int m_SourceMeasured;
		int m_ScannedMeasured;

		Cap m_LowCap;
		Cap m_HighCap;

		ContourMorph()
		{
		}

		/// <summary>
		/// Bands both skeletons over their trimmed ranges and measures both contours at every band.
		/// </summary>
		/// <returns>The morph, or null if either side can't be banded or measured.</returns>
		public static ContourMorph Build( MedialCurve sourceCurve, IList<Point3D[]> sourceEdgeLoops, MedialCurve scannedCurve, IList<Point3D[]> scannedEdgeLoops, int bands, int smoothingPasses, int minPoints, double endTrimFraction )
		{
			if( sourceCurve == null || scannedCurve == null || sourceEdgeLoops == null || scannedEdgeLoops == null || bands < 3 )
				return null;

			if( sourceCurve.Length < 1e-6 || scannedCurve.Length < 1e-6 )
				return null;

			// Contour points are placed along each skeleton by arc length so the trimmed range can
			// drop sparse or ragged ends.
			double[] sourceArc = SpineBanding.ArcLengths( sourceCurve, Flatten( sourceEdgeLoops ) );
			double[] scannedArc = SpineBanding.ArcLengths( scannedCurve, Flatten( scannedEdgeLoops ) );

			double sourceLo, sourceHi, scannedLo, scannedHi;
			if( !SpineBanding.TrimmedRange( sourceArc, minPoints, endTrimFraction, out sourceLo, out sourceHi ) || !SpineBanding.TrimmedRange( scannedArc, minPoints, endTrimFraction, out scannedLo, out scannedHi ) )
				return null;

			if( sourceHi - sourceLo < 1e-6 || scannedHi - scannedLo < 1e-6 )
				return null;

			ContourMorph morph = new ContourMorph();
			morph.m_Bands = bands;
			morph.m_SourceCurve = sourceCurve;
			morph.m_ScannedCurve = scannedCurve;
			morph.m_SourceLoops = sourceEdgeLoops;
			morph.m_ScannedLoops = scannedEdgeLoops;
			morph.m_SourceLo = sourceLo;
			morph.m_SourceHi = sourceHi;
			morph.m_ScannedLo = scannedLo;
			morph.m_ScannedHi = scannedHi;

			// Each skeleton's signs are set on its own first, so a normal that turns over between
			// stations is kept running one way before the two are compared.
			morph.m_SourceSign = AgreeAlongCurve( sourceCurve, bands, sourceLo, sourceHi );
			morph.m_ScannedSign = AgreeAlongCurve( scannedCurve, bands, scannedLo, scannedHi );

			Frame[] sourceFrames = morph.BuildSignedFrames( sourceCurve, morph.m_SourceSign, sourceLo, sourceHi );
			Frame[] scannedFrames = morph.BuildSignedFrames( scannedCurve, morph.m_ScannedSign, scannedLo, scannedHi );

			// Turning over every band's sign flips the scan's across axes to agree with the
			// source's in most bands; the frames are rebuilt with the new signs.
			if( AgreeAcross( sourceFrames, scannedFrames ) )
			{
				for( int band = 0; band < bands; band++ )
					morph.m_ScannedSign[band] = -morph.m_ScannedSign[band];

				scannedFrames = morph.BuildSignedFrames( scannedCurve, morph.m_ScannedSign, scannedLo, scannedHi );
				morph.m_Flipped = true;
			}

			morph.m_SourceMeasured = MeasureProfile( sourceFrames, sourceEdgeLoops, bands, smoothingPasses, out morph.m_SourceMid, out morph.m_SourceBelow, out morph.m_SourceAbove, out morph.m_SourceRootAt, out morph.m_SourceBelowAt, out morph.m_SourceAboveAt );
			morph.m_ScannedMeasured = MeasureProfile( scannedFrames, scannedEdgeLoops, bands, smoothingPasses, out morph.m_ScannedMid, out morph.m_ScannedBelow, out morph.m_ScannedAbove, out morph.m_ScannedRootAt, out morph.m_ScannedBelowAt, out morph.m_ScannedAboveAt );

			if( morph.m_SourceMeasured < 3 || morph.m_ScannedMeasured < 3 )
				return null;

			// A cap may be null at either end, leaving that end to the section map alone.
			morph.m_LowCap = morph.BuildCap( -1 );
			morph.m_HighCap = morph.BuildCap( 1 );

			return morph;
		}

		/// <summary>
		/// A point on the source, carried onto the scan.
		/// </summary>
		/// <param name="world">A point on the source, in its own 3D frame.</param>
		/// <returns>The point on the scan, a copy of the point where it can't be placed, or null for null.</returns>
		public Point3D Apply( Point3D world )
		{
			if( world == null )
				return null;

			return Explain( world ).Result;
		}

		/// <summary>
		/// Every point on a path, in order.
		/// </summary>
		/// <param name="points">The points.</param>
		/// <returns>The mapped points, one for each given.</returns>
		public List<Point3D> Apply( IList<Point3D> points )
		{
			List<Point3D> mapped = new List<Point3D>( points == null ? 0 : points.Count );
			if( points == null )
				return mapped;

			foreach( Point3D p in points )
				mapped.Add( Apply( p ) );

			return mapped;
		}

		/// <summary>
		/// What happened to one point, lined up beside what the source's own section read at the same station.
		/// </summary>
		/// <param name="world">A point on the source, in its own 3D frame.</param>
		/// <returns>The morph's reading, including the result it kept.</returns>
		public Reading Explain( Point3D world )
		{
			Reading r = ExplainSection( world );

			//	A point towards either end is blended onto the morphed cap boundary, so the outline stays joined.
			if( world != null )
				BlendCap( r, world );

			return r;
		}

		/// <summary>
		/// The section map alone: the point's place along, off and across the source section, laid across the scan's.
		/// </summary>
		Reading ExplainSection( Point3D world )
		{
			Reading r = new Reading();
			if( world == null )
				return r;

			r.Result = new Point3D( world.X, world.Y, world.Z );
			r.Along = Along( world );

			Frame source = FrameAtFraction( m_SourceCurve, m_SourceSign, m_SourceLo, m_SourceHi, r.Along );
			Frame scanned = FrameAtFraction( m_ScannedCurve, m_ScannedSign, m_ScannedLo, m_ScannedHi, r.Along );
			if( source == null || scanned == null )
				return r;

			double dx = world.X - source.Root.X;
			double dy = world.Y - source.Root.Y;
			double dz = world.Z - source.Root.Z;
			r.OnNormal = dx * source.Y.X + dy * source.Y.Y + dz * source.Y.Z;
			r.SourceAcross = dx * source.Z.X + dy * source.Z.Y + dz * source.Z.Z;

			double below, above;
			Point3D belowAt, aboveAt;

			r.Exact = CrossAt( source, m_SourceLoops, out below, out above, out belowAt, out aboveAt );
			if( r.Exact )
			{
				r.SourceBelow = below;
				r.SourceAbove = above;
			}
			else
			{
				r.SourceBelow = Interpolate( m_SourceBelow, r.Along );
				r.SourceAbove = Interpolate( m_SourceAbove, r.Along );
			}

			if( CrossAt( scanned, m_ScannedLoops, out below, out above, out belowAt, out aboveAt ) )
			{
				r.ScannedBelow = below;
				r.ScannedAbove = above;
			}
			else
			{
				r.ScannedBelow = Interpolate( m_ScannedBelow, r.Along );
				r.ScannedAbove = Interpolate( m_ScannedAbove, r.Along );
				// Exact is true only when both sections were crossed directly; any interpolated
				// width clears it.
				r.Exact = false;
			}

			// Mid is the section centre measured from the root: below 2, above 6 gives mid (6 - 2)
			// / 2 = 2 and half width (6 + 2) / 2 = 4.
			double sourceMid = ( r.SourceAbove - r.SourceBelow ) * 0.5;
			double sourceHalf = ( r.SourceAbove + r.SourceBelow ) * 0.5;
			r.SourceMid = sourceMid;
			r.ScannedMid = ( r.ScannedAbove - r.ScannedBelow ) * 0.5;

			// Below this half width the ratio would blow up, so the point is left where it was and
			// Placed stays false.
			if( sourceHalf < c_MinHalfWidth )
				return r;

			r.Above = r.SourceAcross >= sourceMid;
			// Ratio is -1 at the lower crossing, 0 at the centre and +1 at the upper; with mid 2
			// and half 4, across 4 gives ratio 0.5.
			r.Ratio = ( r.SourceAcross - sourceMid ) / sourceHalf;
			// The same ratio is laid about the scan's own centre and half width, while OnNormal is
			// carried over unscaled.
			r.ScannedAcross = r.ScannedMid + r.Ratio * ( ( r.ScannedAbove + r.ScannedBelow ) * 0.5 );

			r.Result = new Point3D(
				scanned.Root.X + scanned.Y.X * r.OnNormal + scanned.Z.X * r.ScannedAcross,
				scanned.Root.Y + scanned.Y.Y * r.OnNormal + scanned.Z.Y * r.ScannedAcross,
				scanned.Root.Z + scanned.Y.Z * r.OnNormal + scanned.Z.Z * r.ScannedAcross );
			r.Placed = true;

			return r;
		}

		/// <summary>
		/// Blends a reading towards the cap's mapping, more so the further past the anchor and the nearer the boundary.
		/// </summary>
		/// <param name="r">A reading the section map gave.</param>
		/// <param name="world">The point it was given.</param>
		void BlendCap( Reading r, Point3D world )
		{
			// The end is chosen by which half the point lies in, so a point at the middle goes to
			// the high cap.
			Cap cap = r.Along >= 0.5 ? m_HighCap : m_LowCap;
			if( cap == null )
				return;

			// Both distances are multiplied by Direction, so for either end they grow positive
			// moving outwards from the anchor.
			double span = ( cap.FullU - cap.AnchorU ) * cap.Direction;
			double toward = ( r.Along - cap.AnchorU ) * cap.Direction;
			// Points on the inner side of the anchor are left to the section map alone.
			if( toward <= 0.0 )
				return;

			// The weight eases from 0 at the anchor to 1 at FullU and stays 1 beyond it; with
			// anchor 0.9 and full 0.95, a point at 0.925 gets smoothstep(0.5) = 0.5.
			double fromAnchor = span > 1e-12 ? Smoothstep( toward / span ) : 1.0;

			Point3D mapped;
			double offBoundary, at;
			if( !MapOnCap( cap, world, out mapped, out offBoundary, out at ) )
				return;

			double offFraction = Math.Abs( offBoundary ) / cap.SourceHalf;
			// With 0.25 and 0.5, points within a quarter half width of the boundary get the full
			// cap weight, ones beyond half a half width get none, and points between are eased.
			double nearBoundary = 1.0 - Smoothstep( ( offFraction - c_CapNearFull ) / ( c_CapNearNone - c_CapNearFull ) );
			double weight = fromAnchor * nearBoundary;
			r.CapAt = at;

			if( weight <= 0.0 )
				return;

			r.CapWeight = weight;

			// A point the section map could not place takes the cap mapping outright, whatever the
			// weight.
			if( !r.Placed )
			{
				r.Result = mapped;
				r.CapWeight = 1.0;
				r.Placed = true;
				return;
			}

			r.Result = new Point3D(
				r.Result.X + ( mapped.X - r.Result.X ) * weight,
				r.Result.Y + ( mapped.Y - r.Result.Y ) * weight,
				r.Result.Z + ( mapped.Z - r.Result.Z ) * weight );
		}

		/// <summary>
		/// Maps a point by the nearest place on the source's cap boundary onto the same fraction of the scan's.
		/// </summary>
		static bool MapOnCap( Cap cap, Point3D world, out Point3D mapped, out double offBoundary, out double at )
		{
			mapped = null;
			offBoundary = 0.0;
			at = -1.0;

			Frame frame = cap.SourceFrame;
			Vector3D normal = frame.Y;
			int bestSegment = -1;
			double bestW = 0.0;
			double bestDistance = double.MaxValue;
			Point3D[] path = cap.SourcePath;

			for( int segment = 0; segment < path.Length - 1; segment++ )
			{
				Point3D p = path[segment];
				Point3D q = path[segment + 1];

				double ex = q.X - p.X;
				double ey = q.Y - p.Y;
				double ez = q.Z - p.Z;
				// Both the edge and the point are projected into the anchor section's plane before
				// the closest segment is found, so their offset along the normal plays no part.
				double edgeOnNormal = ex * normal.X + ey * normal.Y + ez * normal.Z;
				ex -= normal.X * edgeOnNormal;
				ey -= normal.Y * edgeOnNormal;
				ez -= normal.Z * edgeOnNormal;

				double wx = world.X - p.X;
				double wy = world.Y - p.Y;
				double wz = world.Z - p.Z;
				double pointOnNormal = wx * normal.X + wy * normal.Y + wz * normal.Z;
				wx -= normal.X * pointOnNormal;
				wy -= normal.Y * pointOnNormal;
				wz -= normal.Z * pointOnNormal;

				double lengthSquared = ex * ex + ey * ey + ez * ez;
				// A degenerate segment is measured from its start point.
				double w = lengthSquared > 1e-18 ? ( wx * ex + wy * ey + wz * ez ) / lengthSquared : 0.0;
				if( w < 0.0 )
					w = 0.0;
				if( w > 1.0 )
					w = 1.0;

				double ox = wx - ex * w;
				double oy = wy - ey * w;
				double oz = wz - ez * w;
				double distance = ox * ox + oy * oy + oz * oz;
				if( distance < bestDistance )
				{
					bestDistance = distance;
					bestSegment = segment;
					bestW = w;
				}
			}

			if( bestSegment < 0 )
				return false;

			// The nearest place is read as a fraction of the source cap path's length; the scan's
			// path is then read at that same fraction.
			at = cap.SourceAt[bestSegment] + ( cap.SourceAt[bestSegment + 1] - cap.SourceAt[bestSegment] ) * bestW;

			Point3D foot;
			Vector3D tangent, outward;
			if( !PathFrame( path, bestSegment, bestW, frame, out foot, out tangent, out outward ) )
				return false;

			double dx = world.X - foot.X;
			double dy = world.Y - foot.Y;
			double dz = world.Z - foot.Z;
			double onNormal = dx * normal.X + dy * normal.Y + dz * normal.Z;
			offBoundary = dx * outward.X + dy * outward.Y + dz * outward.Z;
			double onTangent = dx * tangent.X + dy * tangent.Y + dz * tangent.Z;

			double[] scannedAt = cap.ScannedAt;
			int scannedSegment = 0;
			// This walks to the scan segment holding that fraction, stopping at the last segment
			// so scannedSegment + 1 stays in range.
			while( scannedSegment < scannedAt.Length - 2 && scannedAt[scannedSegment + 1] < at )
				scannedSegment++;

			double segmentSpan = scannedAt[scannedSegment + 1] - scannedAt[scannedSegment];
			double scannedW = segmentSpan > 1e-12 ? ( at - scannedAt[scannedSegment] ) / segmentSpan : 0.0;
			if( scannedW < 0.0 )
				scannedW = 0.0;
			if( scannedW > 1.0 )
				scannedW = 1.0;

			Point3D scannedFoot;
			Vector3D scannedTangent, scannedOutward;
			if( !PathFrame( cap.ScannedPath, scannedSegment, scannedW, cap.ScannedFrame, out scannedFoot, out scannedTangent, out scannedOutward ) )
				return false;

			Vector3D scannedNormal = cap.ScannedFrame.Y;
			// Only the offset off the boundary is scaled by the width ratio; the offsets along the
			// normal and along the tangent are carried unscaled.
			double scaledOff = offBoundary * cap.Scale;

			mapped = new Point3D(
				scannedFoot.X + scannedOutward.X * scaledOff + scannedNormal.X * onNormal + scannedTangent.X * onTangent,
				scannedFoot.Y + scannedOutward.Y * scaledOff + scannedNormal.Y * onNormal + scannedTangent.Y * onTangent,
				scannedFoot.Z + scannedOutward.Z * scaledOff + scannedNormal.Z * onNormal + scannedTangent.Z * onTangent );

			return true;
		}

		/// <summary>
		/// The foot on one segment of a path, the path's tangent there within the section, and the side pointing away from the root.
		/// </summary>
		static bool PathFrame( Point3D[] path, int segment, double w, Frame frame, out Point3D foot, out Vector3D tangent, out Vector3D outward )
		{
			foot = null;
			tangent = null;
			outward = null;

			Point3D p = path[segment];
			Point3D q = path[segment + 1];
			foot = Lerp( p, q, w );

			Vector3D normal = frame.Y;
			double ex = q.X - p.X;
			double ey = q.Y - p.Y;
			double ez = q.Z - p.Z;
			double onNormal = ex * normal.X + ey * normal.Y + ez * normal.Z;

			tangent = new Vector3D( ex - normal.X * onNormal, ey - normal.Y * onNormal, ez - normal.Z * onNormal );
			if( !tangent.Normalize() )
				return false;

			outward = Vector3D.Cross( tangent, normal );
			if( !outward.Normalize() )
				return false;

			double rx = foot.X - frame.Root.X;
			double ry = foot.Y - frame.Root.Y;
			double rz = foot.Z - frame.Root.Z;
			// Outward is turned to point away from the anchor section's root, so a positive offset
			// means outside the boundary on both sides.
			if( rx * outward.X + ry * outward.Y + rz * outward.Z < 0.0 )
				outward = new Vector3D( -outward.X, -outward.Y, -outward.Z );

			return true;
		}

		static double Smoothstep( double x )
		{
			if( x <= 0.0 )
				return 0.0;

			if( x >= 1.0 )
				return 1.0;

			return x * x * ( 3.0 - 2.0 * x );
		}

		/// <summary>
		/// The cap at one end: where clean sections stop, the anchor a margin before that, and the boundary round the end on both sides.
		/// </summary>
		/// <param name="direction">+1 for the high end, -1 for the low end.</param>
		Cap BuildCap( int direction )
		{
			double sourceSpan = m_SourceHi - m_SourceLo;
			if( sourceSpan < 1e-6 )
				return null;

			// Step and margin are fixed lengths, 0.1 and 1.0 in curve units, turned into fractions
			// of the trimmed span, so a longer part takes more steps.
			double step = c_CapStep / sourceSpan;
			double margin = c_CapMargin / sourceSpan;
			// The search may run a quarter of the span past the trimmed range, since ends beyond
			// the trim can still cross cleanly.
			double limit = direction > 0 ? 1.25 : -0.25;

			double lastU = double.NaN;
			double slope;
			// From the middle, the walk outwards stops at the first section that fails to cross
			// either contour; lastU is the last one that crossed.
			for( double u = 0.5; direction > 0 ? u <= limit : u >= limit; u += direction * step )
			{
				if( !Conditioning( u, out slope ) )
					break;

				lastU = u;
			}
			if( double.IsNaN( lastU ) )
				return null;

			double fullU = lastU;
			double anchorU = double.NaN;
			// Walking back inwards, any failing or too-steep section moves fullU in with it, and
			// the anchor is the first good section at least a margin inside the latest fullU.
			for( double near = lastU; direction > 0 ? near >= 0.5 : near <= 0.5; near -= direction * step )
			{
				if( Conditioning( near, out slope ) == false || slope > c_CapSlope )
					fullU = near;

				else if( Math.Abs( near - fullU ) >= margin )
				{
					anchorU = near;
					break;
				}
			}
			// Without a good section a margin clear of the end there is no cap, and that end uses
			// the section map only.
			if( double.IsNaN( anchorU ) )
				return null;

			Cap cap = new Cap();
			cap.Direction = direction;
			cap.AnchorU = anchorU;
			cap.FullU = fullU;

			cap.SourceFrame = FrameAtFraction( m_SourceCurve, m_SourceSign, m_SourceLo, m_SourceHi, anchorU );

			cap.ScannedFrame = FrameAtFraction( m_ScannedCurve, m_ScannedSign, m_ScannedLo, m_ScannedHi, anchorU );

			double sourceBelow, sourceAbove, scannedBelow, scannedAbove;

			Point3D sourceBelowAt, sourceAboveAt, scannedBelowAt, scannedAboveAt;

			if( !CrossAt( cap.SourceFrame, m_SourceLoops, out sourceBelow, out sourceAbove, out sourceBelowAt, out sourceAboveAt ) || !CrossAt( cap.ScannedFrame, m_ScannedLoops, out scannedBelow, out scannedAbove, out scannedBelowAt, out scannedAboveAt ) )
				return null;

			//	the offset off the boundary is carried as a fraction of each side's own half width.
			cap.SourceHalf = ( sourceBelow + sourceAbove ) * 0.5;
			if( cap.SourceHalf < c_MinHalfWidth )
				return null;

			// The scan's half width over the source's at the anchor: half widths 4 and 5 give a
			// scale of 1.25.
			cap.Scale = ( scannedBelow + scannedAbove ) * 0.5 / cap.SourceHalf;

			cap.SourcePath = ChainCap( cap.SourceFrame, m_SourceLoops, direction, sourceBelowAt, sourceAboveAt );
			cap.ScannedPath = ChainCap( cap.ScannedFrame, m_ScannedLoops, direction, scannedBelowAt, scannedAboveAt );

			if( cap.SourcePath == null || cap.ScannedPath == null )
				return null;

			cap.SourceAt = NormalisedArcLengths( cap.SourcePath, out cap.SourceLength );
			cap.ScannedAt = NormalisedArcLengths( cap.ScannedPath, out cap.ScannedLength );

			if( cap.SourceAt == null || cap.ScannedAt == null )
				return null;

			return cap;
		}

		/// <summary>
		/// Whether both sections at this fraction cross their contours, and the steepest slope of those crossings.
		/// </summary>
		bool Conditioning( double u, out double slope )
		{
			double sourceBelow;
			double sourceAbove;
			double scannedBelow;
			double scannedAbove;
			Point3D belowAt, aboveAt;
			double slopeBelow, slopeAbove;

			Frame frame;

			slope = 0.0;

			frame = FrameAtFraction( m_SourceCurve, m_SourceSign, m_SourceLo, m_SourceHi, u );

			if( CrossAt( frame, m_SourceLoops, out sourceBelow, out sourceAbove, out belowAt, out aboveAt, out slopeBelow, out slopeAbove ) ==false )
				return false;

			slope = Math.Max( slopeBelow, slopeAbove );

			frame = FrameAtFraction( m_ScannedCurve, m_ScannedSign, m_ScannedLo, m_ScannedHi, u );

			if( CrossAt( frame, m_ScannedLoops, out scannedBelow, out scannedAbove, out belowAt, out aboveAt, out slopeBelow, out slopeAbove ) == false )
				return false;

			slope = Math.Max( slope, Math.Max( slopeBelow, slopeAbove ) );

			return true;
		}

		/// <summary>
		/// The boundary beyond a section, chained from its lower crossing round the end to its upper one.
		/// </summary>
		static Point3D[] ChainCap( Frame frame, IList<Point3D[]> loops, int direction, Point3D belowAt, Point3D aboveAt )
		{
			if( frame == null || loops == null || belowAt == null || aboveAt == null )
				return null;

			List<Point3D[]> pieces = new List<Point3D[]>();
			foreach( Point3D[] loop in loops )
			{
				if( loop == null )
					continue;

				for( int i = 0; i < loop.Length - 1; i++ )
				{
					Point3D p = loop[i];
					Point3D q = loop[i + 1];
					if( p == null || q == null )
						continue;

					// Positive means beyond the section towards this cap's end; segments wholly
					// behind it are dropped and ones crossing it are cut at the plane.
					double pBeyond = OnTangent( frame, p ) * direction;
					double qBeyond = OnTangent( frame, q ) * direction;
					if( pBeyond <= 0.0 && qBeyond <= 0.0 )
						continue;

					Point3D from = p;
					Point3D to = q;
					if( pBeyond < 0.0 || qBeyond < 0.0 )
					{
						double difference = pBeyond - qBeyond;
						// The cut point uses the same linear fraction as CrossAt: pBeyond = -1,
						// qBeyond = 3 gives w = -1 / -4 = 0.25.
						Point3D crossing = Lerp( p, q, Math.Abs( difference ) > 1e-12 ? pBeyond / difference : 0.0 );
						if( pBeyond < 0.0 )
							from = crossing;
						else
							to = crossing;
					}

					pieces.Add( new Point3D[] { from, to } );
				}
			}

			List<Point3D> chain = new List<Point3D> { belowAt };
			bool[] used = new bool[pieces.Count];
			Point3D tip = belowAt;
			// Each step adds the nearest unused piece whose either end is within the join
			// tolerance of the tip, flipping it when its far end is the one that touches.
			for( int step = 0; step <= pieces.Count; step++ )
			{
				// The chain closes once the tip comes within the join tolerance of the upper
				// crossing, and that crossing replaces the last point so the path ends exactly on
				// it.
				if( chain.Count > 1 && tip.DistanceTo( aboveAt ) <= c_CapJoinTolerance )
				{
					chain[chain.Count - 1] = aboveAt;
					return chain.ToArray();
				}

				int best = -1;
				bool reversed = false;
				double bestDistance = c_CapJoinTolerance;
				for( int k = 0; k < pieces.Count; k++ )
				{
					if( used[k] )
						continue;

					double toStart = tip.DistanceTo( pieces[k][0] );
					double toEnd = tip.DistanceTo( pieces[k][1] );
					if( toStart <= bestDistance )
					{
						bestDistance = toStart;
						best = k;
						reversed = false;
					}
					if( toEnd <= bestDistance )
					{
						bestDistance = toEnd;
						best = k;
						reversed = true;
					}
				}

				// A gap wider than the join tolerance breaks the chain, and the cap is not built.
				if( best < 0 )
					return null;

				used[best] = true;
				tip = reversed ? pieces[best][0] : pieces[best][1];
				chain.Add( tip );
			}

			return null;
		}

		/// <summary>
		/// Each point's distance along a path as a fraction of its whole length.
		/// </summary>
		static double[] NormalisedArcLengths( Point3D[] path, out double length )
		{
			length = 0.0;
			if( path == null || path.Length < 2 )
				return null;

			double[] at = new double[path.Length];
			for( int i = 1; i < path.Length; i++ )
				at[i] = at[i - 1] + path[i - 1].DistanceTo( path[i] );

			length = at[path.Length - 1];
			if( length < 1e-9 )
				return null;

			for( int i = 0; i < path.Length; i++ )
				at[i] /= length;

			return at;
		}

		/// <summary>
		/// How each end is handled, for describing the comparison.
		/// </summary>
		public string DescribeTips()
		{
			return "low end " + DescribeCap( m_LowCap ) + "; high end " + DescribeCap( m_HighCap );
		}

		string DescribeCap( Cap cap )
		{
			if( cap == null )
				return "section map only (no cap)";

			double sourceSpan = m_SourceHi - m_SourceLo;
			return string.Format( CultureInfo.InvariantCulture,
				"cap from u {0:F4} ({1:F2} mm from the end of the bands), full at u {2:F4}; boundary round it {3:F2} mm on the source, {4:F2} mm on the scan ({5} / {6} points), offset scale {7:F3}",
				cap.AnchorU, Math.Abs( ( cap.Direction > 0 ? 1.0 : 0.0 ) - cap.AnchorU ) * sourceSpan, cap.FullU,
				cap.SourceLength, cap.ScannedLength, cap.SourcePath.Length, cap.ScannedPath.Length, cap.Scale );
		}

		/// <summary>
		/// Where along the whole source this point sits, as a fraction of its length.
		/// </summary>
		public double Along( Point3D world )
		{
			// The fraction is measured over the trimmed range, so points beyond the trim read
			// below 0 or above 1.
			return ( m_SourceCurve.ClosestArcLength( world ) - m_SourceLo ) / ( m_SourceHi - m_SourceLo );
		}

		/// <summary>
		/// How far across its section a point lies, as a fraction of that section's half width - what
		/// <see cref="Apply(Point3D)"/> preserves.
		/// </summary>
		public double Across( Point3D world )
		{
			return Explain( world ).Ratio;
		}

		/// <summary>
		/// A summary of how the two profiles compare, band by band.
		/// </summary>
		public string Describe()
		{
			double minRatio = double.MaxValue, maxRatio = double.MinValue, meanRatio = 0.0;
			double worstOffAxis = 0.0;
			int compared = 0;
			for( int band = 0; band < m_Bands; band++ )
			{
				// This sum is the full width, twice the half width, so the ratio below compares
				// full widths and offAxis halves it back.
				double sourceHalf = m_SourceAbove[band] + m_SourceBelow[band];
				if( sourceHalf < c_MinHalfWidth )
					continue;

				double ratio = ( m_ScannedAbove[band] + m_ScannedBelow[band] ) / sourceHalf;
				if( ratio < minRatio ) minRatio = ratio;
				if( ratio > maxRatio ) maxRatio = ratio;
				meanRatio += ratio;
				compared++;

				double offAxis = Math.Abs( m_SourceMid[band] ) / ( sourceHalf * 0.5 );
				double scannedOffAxis = Math.Abs( m_ScannedMid[band] ) / ( ( m_ScannedAbove[band] + m_ScannedBelow[band] ) * 0.5 );
				if( offAxis > worstOffAxis ) worstOffAxis = offAxis;
				if( scannedOffAxis > worstOffAxis ) worstOffAxis = scannedOffAxis;
			}

			if( compared == 0 )
				return "no band could be compared";

			return string.Format( CultureInfo.InvariantCulture,
				"source runs {0:F1} mm, scan {1:F1} mm, along scale {2:F5}; section width ratio {3:F3} to {4:F3}, mean {5:F3}; curve sits up to {6:P1} off its own section centre; {7} of {8} source bands and {9} scanned bands measured{10}",
				m_SourceHi - m_SourceLo, m_ScannedHi - m_ScannedLo, AlongScale,
				minRatio, maxRatio, meanRatio / compared,
				worstOffAxis,
				m_SourceMeasured, m_Bands, m_ScannedMeasured,
				m_Flipped ? " - scanned roll TURNED OVER to agree" : "" );
		}

		/// <summary>
		/// How far each roll's across axis lies off the line between its section's two crossings, and how much of the width that costs.
		/// </summary>
		public string DescribeRoll()
		{
			double sourceWorst = 0.0, scannedWorst = 0.0;
			int sourceLost = -1, scannedLost = -1;
			int sourceLoose = 0, scannedLoose = 0, measured = 0;
			for( int band = 0; band < m_Bands; band++ )
			{
				double sourceOff, scannedOff;
				SampleRoll( band, out sourceOff, out scannedOff );

				// RollOffSection gives -1 when a band cannot be read, and such bands are skipped.
				if( sourceOff < 0.0 || scannedOff < 0.0 )
					continue;

				measured++;

				if( sourceOff > sourceWorst ) { sourceWorst = sourceOff; sourceLost = band; }
				if( scannedOff > scannedWorst ) { scannedWorst = scannedOff; scannedLost = band; }

				if( sourceOff > c_RollComplaint ) sourceLoose++;
				if( scannedOff > c_RollComplaint ) scannedLoose++;
			}

			if( measured == 0 )
				return "no band could be measured";

			return string.Format( CultureInfo.InvariantCulture,
				"across axis off its own section by up to {0:F1} deg on the source (band {1}) and {2:F1} deg on the scan (band {3}); {4} source and {5} scanned bands past {6:F0} deg, over {7} of {8} bands - a band at {9:F1} deg measures its section {10:P0} short",
				sourceWorst, sourceLost, scannedWorst, scannedLost,
				sourceLoose, scannedLoose, c_RollComplaint, measured, m_Bands,
				Math.Max( sourceWorst, scannedWorst ), 1.0 - Math.Cos( Math.Max( sourceWorst, scannedWorst ) * (Math.PI/180.0 )) );
		}

		/// <summary>
		/// How many of a group of points land outside the source contour.
		/// </summary>
		public string DescribeReach( IList<Point3D> points )
		{
			if( points == null || points.Count == 0 )
				return "no points";

			int lost = 0;
			double furthest = 0.0;
			foreach( Point3D p in points )
			{
				if( p == null )
					continue;

				// Across runs the full Explain, so cap-blended points read the section ratio all
				// the same.
				double across = Math.Abs( Across( p ) );
				if( across > 1.0 )
					lost++;

				if( across > furthest )
					furthest = across;
			}

			return string.Format( CultureInfo.InvariantCulture,
				"{0} of {1} points sit outside the source contour, furthest {2:F3} of the half width",
				lost, points.Count, furthest );
		}

		/// <summary>
		/// Where one band's two sections fall - the source's root and both crossings, first, then the scan's.
		/// </summary>
		/// <param name="band">A band, numbered from the low end of its own curve.</param>
		public void SampleCrossings( int band, out Point3D sourceRoot, out Point3D sourceBelow, out Point3D sourceAbove, out Point3D scannedRoot, out Point3D scannedBelow, out Point3D scannedAbove )
		{
			// No bounds check: band must be 0..Bands-1, and an unmeasured band's points are null.
			sourceRoot = m_SourceRootAt[band];
			sourceBelow = m_SourceBelowAt[band];
			sourceAbove = m_SourceAboveAt[band];

			scannedRoot = m_ScannedRootAt[band];
			scannedBelow = m_ScannedBelowAt[band];
			scannedAbove = m_ScannedAboveAt[band];
		}

		/// <summary>
		/// The two sections a band's two measurements were cut in, so they can be laid back over its contour.
		/// </summary>
		/// <param name="band">A band, numbered from the low end of its own curve.</param>
		/// <param name="source">The source's section at that band.</param>
		/// <param name="scanned">The scan's section at that band.</param>
		public void SampleFrames( int band, out Frame source, out Frame scanned )
		{
			double u = m_Bands > 1 ? (double)band / ( m_Bands - 1 ) : 0.0;

			source = FrameAtFraction( m_SourceCurve, m_SourceSign, m_SourceLo, m_SourceHi, u );
			scanned = FrameAtFraction( m_ScannedCurve, m_ScannedSign, m_ScannedLo, m_ScannedHi, u );
		}

		/// <summary>
		/// Both sections' across axes' roll off the line between their crossings, in degrees.
		/// </summary>
		public void SampleRoll( int band, out double sourceDegrees, out double scannedDegrees )
		{
			Frame source, scanned;
			SampleFrames( band, out source, out scanned );

			sourceDegrees = RollOffSection( source, m_SourceBelowAt[band], m_SourceAboveAt[band] );
			scannedDegrees = RollOffSection( scanned, m_ScannedBelowAt[band], m_ScannedAboveAt[band] );
		}

		/// <summary>
		/// One band's smoothed widths and centres, on the source and on the scan.
		/// </summary>
		public void Sample( int band, out double alongFraction, out double sourceBelow, out double sourceAbove, out double sourceMid, out double scannedBelow, out double scannedAbove, out double scannedMid )
		{
			alongFraction = m_Bands > 1 ? (double)band / (m_Bands - 1) : 0.0;

			sourceBelow = m_SourceBelow[band];
			sourceAbove = m_SourceAbove[band];
			sourceMid = m_SourceMid[band];

			scannedBelow = m_ScannedBelow[band];
			scannedAbove = m_ScannedAbove[band];
			scannedMid = m_ScannedMid[band];
		}

		/// <summary>
		/// A sign for each band that keeps its normal running the way the previous one did.
		/// </summary>
		static int[] AgreeAlongCurve( MedialCurve curve, int bands, double lo, double hi )
		{
			int[] signs = new int[bands];
			Vector3D previous = null;
			for( int band = 0; band < bands; band++ )
			{
				Vector3D normal = curve.NormalAt( SpineBanding.Station( lo, hi, bands, band ) );
				if( normal == null )
				{
					// A station with no normal takes the previous band's sign, or 1 for the first
					// band, and does not become the reference for the next comparison.
					signs[band] = band > 0 ? signs[band - 1] : 1;
					continue;
				}

				if( previous == null )
				{
					signs[band] = 1;
				}
				else
				{
					double dot = previous.X * normal.X + previous.Y * normal.Y + previous.Z * normal.Z;
					signs[band] = dot < 0.0 ? -1 : 1;
				}

				previous = new Vector3D( normal.X * signs[band], normal.Y * signs[band], normal.Z * signs[band] );
			}

			return signs;
		}

		/// <summary>
		/// Whether most bands' across axes point against each other, so the scanned roll should be turned over.
		/// </summary>
		static bool AgreeAcross( Frame[] source, Frame[] scanned )
		{
			int against = 0;
			int along = 0;
			for( int band = 0; band < source.Length; band++ )
			{
				if( source[band] == null || scanned[band] == null )
					continue;

				double dot = source[band].Z.X * scanned[band].Z.X + source[band].Z.Y * scanned[band].Z.Y + source[band].Z.Z * scanned[band].Z.Z;
				if( dot < 0.0 )
					against++;
				else
					along++;
			}

			return against > along;
		}

		Frame[] BuildSignedFrames( MedialCurve curve, int[] signs, double lo, double hi )
		{
			Frame[] frames = new Frame[m_Bands];
			for( int band = 0; band < m_Bands; band++ )
				frames[band] = SignedFrame( curve, signs[band], SpineBanding.Station( lo, hi, m_Bands, band ) );

			return frames;
		}

		static Frame SignedFrame( MedialCurve curve, int sign, double s )
		{
			Point3D root = curve.PointAt( s );
			Vector3D tangent = curve.TangentAt( s );
			Vector3D normal = curve.NormalAt( s );
			if( root == null || tangent == null || normal == null )
				return null;

			if( sign < 0 )
				normal = new Vector3D( -normal.X, -normal.Y, -normal.Z );

			return Frame.FromXZAxes( root, tangent, normal );
		}

		Frame FrameAtFraction( MedialCurve curve, int[] signs, double lo, double hi, double u )
		{
			return SignedFrame( curve, SignAt( signs, u ), lo + u * ( hi - lo ) );
		}

		int SignAt( int[] signs, double u )
		{
			// The sign comes from the nearest band, clamped, so fractions outside 0..1 use the end
			// bands' signs.
			int band = (int)Math.Round( u * ( m_Bands - 1 ) );
			if( band < 0 )
				band = 0;
			if( band >= m_Bands )
				band = m_Bands - 1;

			return signs[band];
		}

		/// <summary>
		/// Measures every band's section, fills the gaps and smooths the result; returns how many were measured.
		/// </summary>
		static int MeasureProfile( Frame[] frames, IList<Point3D[]> loops, int bands, int smoothingPasses, out double[] mid, out double[] below, out double[] above, out Point3D[] rootAt, out Point3D[] belowAt, out Point3D[] aboveAt )
		{
			mid = new double[bands];
			below = new double[bands];
			above = new double[bands];
			rootAt = new Point3D[bands];
			belowAt = new Point3D[bands];
			aboveAt = new Point3D[bands];

			bool[] measured = new bool[bands];
			int count = 0;
			for( int band = 0; band < bands; band++ )
			{
				double bandBelow, bandAbove;
				Point3D bandBelowAt, bandAboveAt;
				if( !CrossAt( frames[band], loops, out bandBelow, out bandAbove, out bandBelowAt, out bandAboveAt ) )
					continue;

				mid[band] = ( bandAbove - bandBelow ) * 0.5;
				below[band] = bandBelow;
				above[band] = bandAbove;
				rootAt[band] = new Point3D( frames[band].Root.X, frames[band].Root.Y, frames[band].Root.Z );
				belowAt[band] = bandBelowAt;
				aboveAt[band] = bandAboveAt;
				measured[band] = true;
				count++;
			}

			// Below three measured bands the arrays are left with gaps and the caller rejects the
			// build.
			if( count < 3 )
				return count;

			// Unmeasured bands are filled before smoothing so gaps don't pull the smoothed values
			// towards zero.
			SpineBanding.Fill( mid, measured );
			SpineBanding.Fill( below, measured );
			SpineBanding.Fill( above, measured );

			MedialCurve.Smooth( mid, smoothingPasses );
			MedialCurve.Smooth( below, smoothingPasses );
			MedialCurve.Smooth( above, smoothingPasses );

			return count;
		}

		static bool CrossAt( Frame frame, IList<Point3D[]> loops, out double below, out double above, out Point3D belowAt, out Point3D aboveAt )
		{
			double slopeBelow, slopeAbove;
			return CrossAt( frame, loops, out below, out above, out belowAt, out aboveAt, out slopeBelow, out slopeAbove );
		}

		/// <summary>
		/// Where a section crosses the contour furthest below and above its root, and how steeply the contour runs there.
		/// </summary>
		static bool CrossAt( Frame frame, IList<Point3D[]> loops, out double below, out double above, out Point3D belowAt, out Point3D aboveAt, out double slopeBelow, out double slopeAbove )
		{
			below = 0.0;
			above = 0.0;
			belowAt = null;
			aboveAt = null;
			slopeBelow = 0.0;
			slopeAbove = 0.0;

			if( frame == null || loops == null )
				return false;

			double lowest = 0.0;
			double highest = 0.0;
			bool foundBelow = false;
			bool foundAbove = false;

			foreach( Point3D[] loop in loops )
			{
				if( loop == null )
					continue;

				for( int i = 0; i < loop.Length - 1; i++ )
				{
					Point3D p = loop[i];
					Point3D q = loop[i + 1];
					if( p == null || q == null )
						continue;

					double pOn = OnTangent( frame, p );
					double qOn = OnTangent( frame, q );
					// A segment counts when its ends lie on opposite sides of the section plane,
					// or when either end lies on it; a segment lying wholly in the plane gives w =
					// 0 and a slope of MaxValue.
					if( ( pOn > 0.0 ) != ( qOn > 0.0 ) || pOn == 0.0 || qOn == 0.0 )
					{
						double difference = pOn - qOn;
						// w is the fraction from p to q where the tangent offset reaches zero: pOn
						// = 2, qOn = -6 gives w = 2 / 8 = 0.25.
						double w = Math.Abs( difference ) > 1e-12 ? pOn / difference : 0.0;
						double pAcross = OnAcross( frame, p );
						double qAcross = OnAcross( frame, q );
						double across = pAcross + ( qAcross - pAcross ) * w;
						// Slope is the change across per unit along the tangent, so a contour
						// running nearly parallel to the section reads steep; Conditioning uses it
						// to find where sections stop crossing cleanly.
						double slope = Math.Abs( difference ) > 1e-12 ? Math.Abs( ( qAcross - pAcross ) / difference ) : double.MaxValue;

						// Only the furthest crossing on each side is kept, so inner loops or folds
						// nearer the root never narrow the width.
						if( across >= 0.0 )
						{
							if( !foundAbove || across > highest )
							{
								highest = across;
								foundAbove = true;
								aboveAt = Lerp( p, q, w );
								slopeAbove = slope;
							}
						}
						else if( !foundBelow || across < lowest )
						{
							lowest = across;
							foundBelow = true;
							belowAt = Lerp( p, q, w );
							slopeBelow = slope;
						}
					}
				}
			}

			if( !foundBelow || !foundAbove )
				return false;

			below = -lowest;
			above = highest;

			// Both sides must clear the minimum half width, so a root lying on or outside the
			// contour fails the section.
			return below >= c_MinHalfWidth && above >= c_MinHalfWidth;
		}

		/// <summary>
		/// The angle between a section's across axis and the line between its two crossings, in degrees, or -1 if it can't be read.
		/// </summary>
		static double RollOffSection( Frame frame, Point3D belowAt, Point3D aboveAt )
		{
			if( frame == null || belowAt == null || aboveAt == null )
				return -1.0;

			double dx = aboveAt.X - belowAt.X;
			double dy = aboveAt.Y - belowAt.Y;
			double dz = aboveAt.Z - belowAt.Z;
			double length = Math.Sqrt( dx * dx + dy * dy + dz * dz );
			if( length < c_MinHalfWidth )
				return -1.0;

			// The absolute value makes the angle independent of which way the axis points, so it
			// lies within 0 to 90 degrees.
			double cosine = Math.Abs( dx * frame.Z.X + dy * frame.Z.Y + dz * frame.Z.Z ) / length;
			if( cosine > 1.0 )
				cosine = 1.0;

			return Math.Acos( cosine ) * ( 180.0 / Math.PI );
		}

		static Point3D Lerp( Point3D p, Point3D q, double w )
		{
			return new Point3D( p.X + ( q.X - p.X ) * w, p.Y + ( q.Y - p.Y ) * w, p.Z + ( q.Z - p.Z ) * w );
		}

		static double OnTangent( Frame frame, Point3D p )
		{
			return ( p.X - frame.Root.X ) * frame.X.X + ( p.Y - frame.Root.Y ) * frame.X.Y + ( p.Z - frame.Root.Z ) * frame.X.Z;
		}

		static double OnAcross( Frame frame, Point3D p )
		{
			return ( p.X - frame.Root.X ) * frame.Z.X + ( p.Y - frame.Root.Y ) * frame.Z.Y + ( p.Z - frame.Root.Z ) * frame.Z.Z;
		}

		static List<Point3D> Flatten( IList<Point3D[]> loops )
		{
			List<Point3D> points = new List<Point3D>();
			foreach( Point3D[] loop in loops )
			{
				if( loop != null )
					points.AddRange( loop );
			}

			return points;
		}

		double Interpolate( double[] profile, double u )
		{
			// Fractions outside 0..1 hold the end band's value rather than extrapolating.
			double position = u * ( m_Bands - 1 );
			if( position <= 0.0 )
				return profile[0];

			int last = m_Bands - 1;
			if( position >= last )
				return profile[last];

			int index = (int)position;
			return profile[index] + ( profile[index + 1] - profile[index] ) * ( position - index );
		}

		/// <summary>
		/// What the morph read for one point and where it put it.
		/// </summary>
		public class Reading
		{
			public double Along;
			public double Ratio;
			public bool Above;
			public double SourceAcross;
			public double ScannedAcross;
			public double OnNormal;
			public double SourceBelow;
			public double SourceAbove;
			public double SourceMid;
			public double ScannedBelow;
			public double ScannedAbove;
			public double ScannedMid;
			public bool Placed;
			public bool Exact;
			public double CapWeight;
			public Point3D Result;
			public double CapAt = -1.0;
		}

		/// <summary>
		/// One end's boundary on both sides, from its anchor section round the end.
		/// </summary>
		class Cap
		{
			public int Direction;
			public double AnchorU;
			public double FullU;
			public Frame SourceFrame;
			public Frame ScannedFrame;
			public Point3D[] SourcePath;
			public Point3D[] ScannedPath;
			public double[] SourceAt;
			public double[] ScannedAt;
			public double SourceLength;
			public double ScannedLength;
			public double Scale;
			public double SourceHalf;
		}
	}
}
