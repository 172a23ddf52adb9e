using devDept.Geometry;
using MIConvexHull;
using MiteVex.LaserTools.CAM.CAMElements;
using MiteVex.LaserTools.CAM.Geometry;
using MiteVex.LaserTools.CAM.Serialization;
using MiteVex.LaserTools.CAM.Settings;
using MiteVex.LaserTools.CAM.Util;
using MiteVex.LaserTools.Core.Attributes;
using MiteVex.LaserTools.Core.Features;
using MiteVex.LaserTools.Core.Geometry;
using MiteVex.LaserTools.Core.Serialization;
using MiteVex.LaserTools.Core.UI;
using MiteVex.LaserTools.Core.Util;
using Serilog;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml.Linq;
using Eyeshot = devDept.Eyeshot.Entities;

namespace MiteVex.LaserTools.CAM.Operations
{
	/// <summary>
	/// 2D laser welding operation. It copies by value, stores its settings as XML attributes and
	/// child elements, and builds connection moves and offset contours.
	/// </summary>
	public class LaserWeld2DOperation : ContourOperation, ICloneable
	{
		/// <summary>
		/// Contour feed backing field, used only when TechnologySettings is null.
		/// </summary>
		private double m_ContourFeed = 100.0;


		public double CIPMinArcLength { get; set; } = 1d;


		public int CIPMinPoints { get; set; } = 4;


		public double CIPTolerance { get; set; } = 0.01d;


		/// <summary>
		/// Connection feed rate.
		/// </summary>
		public double ConnectionFeed { get; set; } = 10000d;






		/// <summary>
		/// The offset of the contour that will be followed by the tool in the plane, when following a contour. Typically a positive value
		/// for internal contours when using no radius compensation.
		/// </summary>
		public double ContourOffset { get; set; } = 0.3;


		public double ContourTolerance { get; set; } = 0.01d;


		public bool IsLeadInDistanceTangent { get; set; } = true;


		public bool IsLeadOutDistanceTangent { get; set; } = true;

		/// <summary>
		/// Angle at which the laser ignition will occur (degrees).
		/// </summary>
		[ComponentUnit( UnitTypes.Angular )]
		public double LeadInAngle { get; set; } = 90d;


		/// <summary>
		/// Lead-in distance.
		/// </summary>
		/// <remarks>
		/// The distance traveled by the nozzle from the moment the laser ignites to the time the contour is hit.
		/// </remarks>
		public double LeadInDistance { get; set; } = 1d;

		/// <summary>
		/// Feed rate of the lead-in moves.
		/// </summary>
		public double LeadInFeed { get; set; } = 100d;





		/// <summary>
		/// Lead-in radius. Set to zero for linear movement.
		/// </summary>
		public double LeadInRadius { get; set; } = 1d;


		/// <summary>
		/// Angle at which the laser turnoff will occur (degrees).
		/// </summary>
		public double LeadOutAngle { get; set; } = 90d;

		/// <summary>
		/// Lead-out distance.
		/// </summary>
		/// <remarks>
		/// The distance traveled by the nozzle from when the laser is turned off the moment the tool stops following the contour.
		/// </remarks>
		public double LeadOutDistance { get; set; } = 1d;

		/// <summary>
		/// Feed rate of the lead-out moves.
		/// </summary>
		public double LeadOutFeed { get; set; } = 100d;

		public double LeadOutRadius { get; set; } = 1d;

		/// <summary>
		/// A signed distance to move the tool before and after the machining phase in the plane, but before moving
		/// up in the machine's Z axis when transitioning from one pass to another, when the plane is being moved
		/// up or down to improve clearance.
		/// </summary>
		/// <remarks>
		/// A positive value extends the tool beyond the surface (height up), for example to ensure the tool is clear of
		/// the edge of the surface being machined. A negative value retracts the tool towards the surface.
		/// </remarks>
		public double SafeRetractDistance { get; set; } = 10.0;


		/// <summary>
		/// Safe retract feedrate.
		/// </summary>
		public double SafeRetractFeed { get; set; } = 200d;


		/// <summary>
		/// Radial distance from the tool center to the outside of it. I.e. a tool with a 2mm diameter would have a ToolRadius of 1mm.
		/// This field is updated when the operation is processed, and so is useful after that point. The value is not persisted.
		/// </summary>
		public double ToolRadius { get; set; } = 1.0;


		/// <summary>
		/// Protected constructor
		/// </summary>
		protected LaserWeld2DOperation( string n, Project p, CAMGroup camGroup, AFeatureEntityCollection entities ) : base( n, p, camGroup, entities )
		{
			// The protected constructor leaves TechnologySettings null, so ContourFeed reads and
			// writes m_ContourFeed until one is assigned.
			ApproachRetractSettings = new ApproachRetractSettings();
			LeadInOutSettings = new LeadInOutSettings()
			{
				LeadInSettings = new LinearLeadInOutSettings( 1d, 45d ),
				LeadOutSettings = new LinearLeadInOutSettings( 1d, 45d )
			};
			InitConnectionSettings();
		}

		/// <summary>
		/// Copy constructor. Nested settings are rebuilt as new objects, but OffsetOptions is
		/// shared with other, not copied.
		/// </summary>
		public LaserWeld2DOperation( LaserWeld2DOperation other ) : base( other )
		{
			// Must run before ContourFeed is copied, because the ContourFeed setter writes into
			// whichever TechnologySettings is present.
			TechnologySettings = other.TechnologySettings is not null ? new TechnologySettings( other.TechnologySettings ) : null;

			SafeRetractDistance = other.SafeRetractDistance;
			SafeRetractFeed = other.SafeRetractFeed;
			ConnectionFeed = other.ConnectionFeed;

			ContourFeed = other.ContourFeed;

			ApproachRetractSettings = new ApproachRetractSettings()
			{
				ApproachDistance = other.ApproachRetractSettings.ApproachDistance,
				ApproachFeed = other.ApproachRetractSettings.ApproachFeed,
				RetractDistance = other.ApproachRetractSettings.RetractDistance,
				RetractFeed = other.ApproachRetractSettings.RetractFeed,
				Rapid = other.ApproachRetractSettings.Rapid,
				Adaptive = other.ApproachRetractSettings.Adaptive
			};

			OffsetOptions = other.OffsetOptions;
			if ( OffsetOptions is null )
			{
				// Same defaults as the XML constructor. The offset is taken from ContourOffset
				// before it is copied from other, so it is this object's default of 0.3.
				OffsetOptions = new ConstantOffsetSettings
				{
					Offset = ContourOffset,
					LayerCount = 1d,
					LayerHeight = 0.8d,
					StartOffset = 0.0d,
					PositionTolerance = 0.01d,
					OffsetCount = 0,
					StraighteningMode = Toolpath.StraighteningMode.Linear | Toolpath.StraighteningMode.LinearDecrease
				};
				// Clears the dirty flags so that default settings do not count as a user change.
				OffsetOptions.BoundaryOptions.CreateBoundary = false;
				OffsetOptions.BoundaryOptions.Dirty.Value = false;
				OffsetOptions.Dirty.Value = false;
			}
			if ( other.LeadInOutSettings is null )
			{
				// Reached only when other.LeadInOutSettings is null, so null is passed to the copy
				// constructor. The lead-in and lead-out are then set to the 1, 45 linear defaults.
				LeadInOutSettings = new LeadInOutSettings( other.LeadInOutSettings )
				{
					LeadInSettings = new LinearLeadInOutSettings( 1d, 45d ),
					LeadOutSettings = new LinearLeadInOutSettings( 1d, 45d )
				};
			}
			else
			{
				LeadInOutSettings = new LeadInOutSettings( other.LeadInOutSettings );
			}

			GenerateArcs = other.GenerateArcs;
			ApproximateCIPs = other.ApproximateCIPs;
			CIPTolerance = other.CIPTolerance;
			CIPMinPoints = other.CIPMinPoints;
			CIPMinArcLength = other.CIPMinArcLength;

			ContourTolerance = other.ContourTolerance;

			ContourOffset = other.ContourOffset;
			SideAngle = other.SideAngle;
			AdvancingAngle = other.AdvancingAngle;
			FlipWeldingSide = other.FlipWeldingSide;

			ToolRadius = other.ToolRadius;

			ProjectToCurrentWorkplane = other.ProjectToCurrentWorkplane;

			IsLeadIn = other.IsLeadIn;
			IsLeadOut = other.IsLeadOut;
			IsLeadInOutIdentical = other.IsLeadInOutIdentical;
			IsLeadInDistanceTangent = other.IsLeadInDistanceTangent;
			IsLeadOutDistanceTangent = other.IsLeadOutDistanceTangent;

			LeadInAngle = other.LeadInAngle;
			LeadInDistance = other.LeadInDistance;
			LeadInRadius = other.LeadInRadius;
			LeadInFeed = other.LeadInFeed;

			LeadOutAngle = other.LeadOutAngle;
			LeadOutDistance = other.LeadOutDistance;
			LeadOutRadius = other.LeadOutRadius;
			LeadOutFeed = other.LeadOutFeed;
		}


		public LaserWeld2DOperation( string n, Project p ) : base( n, p )
		{
			// New operations get their own technology settings, so ContourFeed is stored there and
			// not in m_ContourFeed.
			TechnologySettings = TechnologySettings.CreateForNewOperation( p, n + " technology" );

			ApproachRetractSettings = new ApproachRetractSettings();
			LeadInOutSettings = new LeadInOutSettings()
			{
				LeadInSettings = new LinearLeadInOutSettings( 1d, 45d ) { Mode = LeadInOutMode.LinearTangential },
				LeadOutSettings = new LinearLeadInOutSettings( 1d, 45d ) { Mode = LeadInOutMode.LinearTangential }
			};
			InitConnectionSettings();
		}

		public LaserWeld2DOperation( XElement elmt, CAMOperationSerializationContext ctx, CAMDefinitionSerializationContext camDefData ) : base( elmt, ctx, camDefData )
		{
			// ReadPropertiesFromXElement logs and swallows failures, so missing settings are
			// filled with defaults after it.
			ReadPropertiesFromXElement( elmt, ctx );
			if ( OffsetOptions is null )
			{
				OffsetOptions = new ConstantOffsetSettings
				{
					Offset = ContourOffset,
					LayerCount = 1d,
					LayerHeight = 0.8d,
					StartOffset = 0.0d,
					PositionTolerance = 0.01d,
					OffsetCount = 0,
					StraighteningMode = Toolpath.StraighteningMode.Linear | Toolpath.StraighteningMode.LinearDecrease
				};
				OffsetOptions.BoundaryOptions.CreateBoundary = false;
				OffsetOptions.BoundaryOptions.Dirty.Value = false;
				OffsetOptions.Dirty.Value = false;
			}
			if ( LeadInOutSettings is null )
			{
				LeadInOutSettings = new LeadInOutSettings()
				{
					LeadInSettings = new LinearLeadInOutSettings( 1d, 45d ) { Mode = LeadInOutMode.LinearTangential },
					LeadOutSettings = new LinearLeadInOutSettings( 1d, 45d ) { Mode = LeadInOutMode.LinearTangential }
				};
			}
		}








		public LeadInOutSettings LeadInOutSettings { get; set; }

		/// <summary>
		/// Offset profile settings.
		/// </summary>
		public ConstantOffsetSettings OffsetOptions { get; set; }

		public double AdvancingAngle { get; set; }

		/// <summary>
		/// A way of moving the tool into and away from the virtual parts being machined.
		/// </summary>
		public ApproachRetractSettings ApproachRetractSettings { get; set; }

		///<summary>
		/// Approximate nurbs curves during CIP preprocessing.
		///</summary>
		public bool ApproximateCIPs { get; set; } = false;

		/// <summary>
		/// Operation's Technology Parameter Settings.
		/// </summary>
		public TechnologySettings TechnologySettings { get; set; }

		/// <summary>
		/// Falls back to "Weld2d" when there is no technology preset or it is blank.
		/// </summary>
		public string TechnologyTableName
		{
			get
			{
				if ( TechnologySettings is null || string.IsNullOrWhiteSpace( TechnologySettings.LaserTechPreset ) )
				{
					return "Weld2d";
				}
				else
				{
					return TechnologySettings.LaserTechPreset;
				}
			}
		}

		/// <summary>
		/// Contour feedrate.
		/// </summary>
		public double ContourFeed
		{
			get
			{
				if ( TechnologySettings is null )
				{
					return m_ContourFeed;
				}
				else
				{
					return TechnologySettings.FeedRate;
				}
			}
			set
			{
				if ( TechnologySettings is not null )
				{
					TechnologySettings.FeedRate = value;
				}
				else
				{
					m_ContourFeed = value;
				}
			}
		}

		public bool FlipWeldingSide { get; set; }

		/// <summary>
		/// When true, the operation will generate arcs.
		/// </summary>
		public bool GenerateArcs { get; set; } = false;

		/// <summary>
		/// The cut will start with a lead-in move.
		/// </summary>
		public bool IsLeadIn { get; set; }

		public bool IsLeadInOutIdentical { get; set; }

		/// <summary>
		/// The cut will end with a lead-out move.
		/// </summary>
		public bool IsLeadOut { get; set; }

		public double SideAngle { get; set; }

		public bool ProjectToCurrentWorkplane { get; set; }

		public object Clone() { return new LaserWeld2DOperation( this ); }


		/// <summary>
		/// Path connections approach and retract over 10, region connections over 40.
		/// </summary>
		private void InitConnectionSettings()
		{
			ConnectionSettings.PathConnectionApproachRetractSettings.ApproachDistance = 10;
			ConnectionSettings.PathConnectionApproachRetractSettings.RetractDistance = 10;
			ConnectionSettings.RegionConnectionApproachRetractSettings.ApproachDistance = 40;
			ConnectionSettings.RegionConnectionApproachRetractSettings.RetractDistance = 40;
		}

		public override XElement ConvertToXElement( FeatureSerializationContext ctx )
		{
			var result = base.ConvertToXElement( ctx );
			WritePropertiesToXElement( result, ctx );
			return result;
		}

		/// <summary>
		/// Any exception stops reading at that point and is only logged. Properties already read
		/// keep their new values, and the rest keep their previous ones.
		/// </summary>
		public override void ReadPropertiesFromXElement( XElement elmt, FeatureSerializationContext ctx )
		{
			try
			{
				base.ReadPropertiesFromXElement( elmt, ctx );

				var ts = elmt.Element( "TechnologySettings" );
				// With no TechnologySettings element, fresh settings are created. This must happen
				// before ContourFeed is read so that the feed lands in them.
				TechnologySettings = ts is not null ? new TechnologySettings( ts, ctx ) : TechnologySettings.CreateForNewOperation( Project, Name + " technology" );
				TechnologySettings.Project = Project;

				// These attributes are required; how a missing attribute is handled depends on
				// AsDouble, and any failure ends the read. ContourTolerance, SideAngle and
				// AdvancingAngle fall back to 0.01, 0 and 0.
				SafeRetractDistance = elmt.Attribute( nameof( SafeRetractDistance ) ).AsDouble();
				SafeRetractFeed = elmt.Attribute( nameof( SafeRetractFeed ) ).AsDouble();
				ConnectionFeed = elmt.Attribute( nameof( ConnectionFeed ) ).AsDouble();

				ContourOffset = elmt.Attribute( nameof( ContourOffset ) ).AsDouble();

				ContourFeed = elmt.Attribute( nameof( ContourFeed ) ).AsDouble();
				GenerateArcs = elmt.Attribute( nameof( GenerateArcs ) ).AsBool();

				ApproximateCIPs = elmt.Attribute( nameof( ApproximateCIPs ) ).AsBool();
				CIPTolerance = elmt.Attribute( nameof( CIPTolerance ) ).AsDouble();
				CIPMinPoints = elmt.Attribute( nameof( CIPMinPoints ) ).AsInt();
				CIPMinArcLength = elmt.Attribute( nameof( CIPMinArcLength ) ).AsDouble();

				var contourTolers = elmt.Attribute( nameof( ContourTolerance ) );
				ContourTolerance = contourTolers is not null ? contourTolers.AsDouble() : 0.01;

				ApproachRetractSettings = new ApproachRetractSettings( elmt.Element( "ApproachRetract" ), ctx );
				LeadInOutSettings = new LeadInOutSettings( elmt.Element( nameof( LeadInOutSettings ) ), ctx );
				LeadInFeed = elmt.DoubleAttribute( nameof( LeadInFeed ), LeadInFeed );
				LeadOutFeed = elmt.DoubleAttribute( nameof( LeadOutFeed ), LeadOutFeed );

				var sa = elmt.Attribute( nameof( SideAngle ) );
				SideAngle = sa is not null ? sa.AsDouble() : 0d;
				var aa = elmt.Attribute( nameof( AdvancingAngle ) );
				AdvancingAngle = aa is not null ? aa.AsDouble() : 0d;
			}
			catch ( Exception ex )
			{
				Log.Warning( ex, "Could not read props from XElement." );
			}
		}


		/// <summary>
		/// Writes the attributes and elements that ReadPropertiesFromXElement expects, under the
		/// same names.
		/// </summary>
		public override void WritePropertiesToXElement( XElement elmt, FeatureSerializationContext ctx )
		{
			base.WritePropertiesToXElement( elmt, ctx );

			if ( TechnologySettings is not null )
			{
				elmt.Add( TechnologySettings.ToXElement( "TechnologySettings", ctx ) );
			}
			elmt.SetAttributeValue( nameof( SafeRetractDistance ), SafeRetractDistance );
			elmt.SetAttributeValue( nameof( SafeRetractFeed ), SafeRetractFeed );
			elmt.SetAttributeValue( nameof( ConnectionFeed ), ConnectionFeed );
			elmt.SetAttributeValue( nameof( ContourOffset ), ContourOffset );
			elmt.SetAttributeValue( nameof( ContourFeed ), ContourFeed );
			elmt.SetAttributeValue( nameof( GenerateArcs ), GenerateArcs );

			elmt.SetAttributeValue( nameof( ApproximateCIPs ), ApproximateCIPs );
			elmt.SetAttributeValue( nameof( CIPTolerance ), CIPTolerance );
			elmt.SetAttributeValue( nameof( CIPMinPoints ), CIPMinPoints );
			elmt.SetAttributeValue( nameof( CIPMinArcLength ), CIPMinArcLength );

			elmt.SetAttributeValue( nameof( ContourTolerance ), ContourTolerance );

			// ApproachRetractSettings and LeadInOutSettings must not be null here, because no null
			// check is made.
			elmt.Add( ApproachRetractSettings.ToXElement( "ApproachRetract", ctx ) );
			elmt.Add( LeadInOutSettings.ToXElement( nameof( LeadInOutSettings ), ctx ) );
			elmt.SetAttributeValue( nameof( LeadInFeed ), LeadInFeed );
			elmt.SetAttributeValue( nameof( LeadOutFeed ), LeadOutFeed );

			elmt.SetAttributeValue( nameof( AdvancingAngle ), AdvancingAngle );
			elmt.SetAttributeValue( nameof( SideAngle ), SideAngle );
		}

		/// <summary>
		/// One weld per contour: the contour in its plane, taken from the plane's frame into the group's and offset by
		/// ContourOffset in that plane (to the other side with FlipWeldingSide, which reverses the
		/// run), welded at ContourFeed with the plane normal as tool axis and the side/advancing
		/// angles applied; lead-in/out as LeadInOutSettings' modes give them (none for None), at
		/// LeadInFeed/LeadOutFeed, on the side the weld is offset to; consecutive welds joined by
		/// connections lifted by SafeRetractDistance.
		/// </summary>
		public override void Compute()
		{
			CAMGroup.Clear();
			int idx = 0;
			CAMGroup previous = null;
			foreach ( var contour in Contours )
			{
				var curve = contour.GetPlanarCompositeCurve( out Plane plane, ContourTolerance );
				if ( curve == null || plane == null )
					continue;

				var sourceFrame = contour.SourceFeature?.GlobalFrame ?? new Frame();
				// The curve comes in its plane's own frame: taken back into the part, then into the group.
				curve.TransformBy( CAMGroup.GlobalFrame.GetInverseTransform() * sourceFrame.GetTransform() * new Frame( plane ).GetTransform() );
				if ( FlipWeldingSide )
					curve.Reverse();
				var weldCurve = Math.Abs( ContourOffset ) > 1e-9 ? BuildOffsetCurve( curve, plane ) : curve;

				var normal = CAMGroup.GlobalFrame.ToLocalVector( sourceFrame.ToGlobalVector( plane.AxisZ ) );
				normal.Normalize();
				var points = weldCurve.ComputeTessellation( ContourTolerance );
				var moves = new List<ACAMMove>();
				for ( int i = 1; i < points.Length; i++ )
				{
					if ( points[i - 1].DistanceTo( points[i] ) < 1e-9 )
						continue;
					var move = new LinearMove( Project, points[i - 1], points[i], (Vector3D)normal.Clone(), (Vector3D)normal.Clone() ) { FeedRate = ContourFeed };
					move.UpdateTangents( null, null );
					moves.Add( move );
				}
				if ( moves.Count == 0 )
					continue;
				if ( AdvancingAngle != 0 || SideAngle != 0 )
				{
					MoveAdjustmentUtil.RotateNormals( moves, SideAngle / 180 * Math.PI, SideAngle / 180 * Math.PI,
						AdvancingAngle / 180 * Math.PI, AdvancingAngle / 180 * Math.PI );
				}

				var path = new Path( "Weld", idx++, Project, moves.ToArray() );
				if ( LeadInOutSettings != null )
				{
					var first = moves.First();
					var last = moves.Last();
					// The offset side: positive offsets lie to the right of the run.
					double side = ContourOffset >= 0 ? -1 : 1;
					var (leadIn, leadOut) = new LeadInOutBuilder( Project ) { Settings = LeadInOutSettings }
						.ComputeLeadInOut( first, last,
							Vector3D.Cross( first.LocalStartNormal, first.LocalStartTangent ) * side,
							Vector3D.Cross( last.LocalEndNormal, last.LocalEndTangent ) * side );
					leadIn.ForEach( m => m.FeedRate = LeadInFeed );
					leadOut.ForEach( m => m.FeedRate = LeadOutFeed );
					if ( leadIn.Count > 0 )
						path.Insert( 0, (ACAMNode)new LeadIn( Project, leadIn ) );
					if ( leadOut.Count > 0 )
						path.Add( new LeadOut( Project, leadOut ) );
				}

				CAMGroup.Add( path );
				if ( previous != null )
				{
					var connection = BuildConnectionMoves( previous, path, ref idx, SafeRetractDistance );
					if ( connection.Count > 0 )
						CAMGroup.Insert( CAMGroup.IndexOf( path ), (ACAMNode)new ConnectionPath( idx, Project, connection ) );
				}
				previous = path;
			}

			if ( m_ParentElement != null && !m_ParentElement.Contains( CAMGroup ) )
				InsertCAMGroup();
			Dirty.Value = false;
		}

		protected List<ACAMMove> BuildConnectionMoves( CAMGroup a, CAMGroup b, ref int idx, double distanceFromPlane )
		{
			ACAMMove acamMove = ( (ACAMParentNode<ACAMNode>)a ).GetElements<ACAMMove>( true, false ).Last<ACAMMove>();
			ACAMMove acamMove2 = ( (ACAMParentNode<ACAMNode>)b ).GetElements<ACAMMove>( true, false ).First<ACAMMove>();
			// Four frames: end of a, that end lifted, start of b lifted, start of b. Unlifted, the
			// two middle frames repeat their neighbours and are merged below.
			List<Frame> list =
			[
				acamMove.GlobalEndFrame.Copy(),
				acamMove.GlobalEndFrame.Copy(),
				acamMove2.GlobalStartFrame.Copy(),
				acamMove2.GlobalStartFrame.Copy()
			];
			// The lift is gated on SafeRetractDistance being positive but sized by
			// distanceFromPlane, so a zero or negative retract setting keeps the path in the
			// plane.
			if ( SafeRetractDistance > 0.0 )
			{
				list[1].Translate( list[1].Z * distanceFromPlane );
				list[2].Translate( list[2].Z * distanceFromPlane );
			}
			for ( int i = 0; i < list.Count; i++ )
			{
				list[i] = GlobalFrame.ToLocalFrame( list[i] );
			}
			var FrameComparer = new FrameComparer(0.001, Math.PI / 180d * 2);
			// Walks backwards so RemoveAt(j - 1) never shifts an index still to be checked. With
			// no lift and a ending where b starts, all four frames collapse to one.
			for ( int j = list.Count - 1; j > 0; j-- )
			{
				if ( FrameComparer.Equals( list[j], list[j - 1] ) )
				{
					list.RemoveAt( j - 1 );
				}
			}
			List<ACAMMove> moves = [];
			// A single remaining frame means no distance to travel, so no connection moves are
			// made.
			if ( list.Count == 1 )
			{
				return moves;
			}
			for ( int k = 1; k < list.Count; k++ )
			{
				// Each move's FeedRate and Rapid flag set here are fixed below, so the FeedRate of
				// 10000 never survives.
				LinearMove linearMove = new( Project, list[k - 1].Root, list[k].Root, list[k - 1].Z, list[k].Z )
				{
					FeedRate = 10000.0,
					Rapid = true,
					Info = new MoveInfo
					{
						LeadingInfo = ( LeadingInfo.Normal ),
						StartNormal = (devDept.Geometry.Vector3D)list[k - 1].Z.Clone(),
						EndNormal = (devDept.Geometry.Vector3D)list[k].Z.Clone()
					}
				};
				moves.Add( linearMove );
				idx++;
			}
			// With a lift of, say, three moves (up, across, down), the first and last run at
			// SafeRetractFeed and the middle at ConnectionFeed. A single move takes
			// SafeRetractFeed.
			if ( distanceFromPlane > 1E-09 )
			{
				moves.First<ACAMMove>().FeedRate = SafeRetractFeed;
				moves.Last<ACAMMove>().FeedRate = SafeRetractFeed;
				for ( int l = 1; l < moves.Count - 1; l++ )
				{
					moves[l].FeedRate = ConnectionFeed;
				}
			}
			else
			{
				for ( int m = 0; m < moves.Count; m++ )
				{
					moves[m].FeedRate = ConnectionFeed;
				}
			}
			return moves;
		}

		/// <summary>
		/// Build an offset curve based on the parameters in the operation.
		/// </summary>
		/// <param name="outerContour">The outer contour edge, which is the contour you want to offset.</param>
		/// <param name="plane">The plane the contour lies in, if known.</param>
		protected Eyeshot.CompositeCurve BuildOffsetCurve( Eyeshot.CompositeCurve outerContour, devDept.Geometry.Plane plane )
		{
			List<Eyeshot.ICurve> offsetStartCurves = [];

			// Keeps sharp corners with no arc stepping or corner reduction.
			OffsetCornerMode cornerMode = OffsetCornerMode.Normal;							// Offset corners shapes; Sharp, Round, SmartSplit
			double arcAngleStep = 0.0;														// The step angle when making corners "round"
			OffsetCornerMode reductionMode = OffsetCornerMode.Normal;						// How corners are treated when a curve is narrow in places and wide in other areas (such as a concave curve)
			double reductionFromLength = 0.0;												// Default is zero by convention

			// Create the offsets
			Vector3D workingPlaneNormal = CAMGroup.GlobalFrame.ToLocalVector( Part.GlobalFrame.ToGlobalVector( plane.AxisZ ) );
			// Offsets by ContourOffset with a 0.0001 tolerance and a one-degree angular step
			// (pi/180). The result holds two lists, both merged below.
			List<Eyeshot.CompositeCurve>[] offsetCurves = OffsetCurves.BuildOffsetCurves(
				[ outerContour ], 0.0001, Math.PI / 180.0, ContourOffset, workingPlaneNormal,
				cornerMode, arcAngleStep, reductionMode, reductionFromLength );

			// add offset curves
			offsetCurves[0].ToList().ForEach( offC => { offsetStartCurves.AddRange( offC.CurveList ); } );
			// Only the second list is filtered for null entries; a null in the first list would
			// throw inside the lambda.
			offsetCurves[1].ToList().Where( offC => offC is not null ).ToList().ForEach( offC => { offsetStartCurves.AddRange( offC.CurveList ); } );

			// return the "composite" curve, the pieces and corner joints chained end to start
			Eyeshot.CompositeCurve offsetCurve = new Eyeshot.CompositeCurve( EntityUtil.ExplodeCompositeCurves( offsetStartCurves ), true );
			return offsetCurve;
		}
	}
}
