#region Using Statements

using MiteVex.LaserTools.CAM.CAMElements;
using MiteVex.LaserTools.CAM.Geometry;
using MiteVex.LaserTools.CAM.Serialization;
using MiteVex.LaserTools.CAM.Settings;
using MiteVex.LaserTools.CAM.Util;
using MiteVex.LaserTools.Core;
using MiteVex.LaserTools.Core.Features;
using MiteVex.LaserTools.Core.Geometry;
using MiteVex.LaserTools.Core.Serialization;
using MiteVex.LaserTools.Core.Util;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml.Linq;
using devDept.Eyeshot.Entities;
using devDept.Geometry;

#endregion

namespace MiteVex.LaserTools.CAM.Operations
{
  /// <summary>
  /// Performs a slotting laser welding operation directly on the work plane.
  /// Offset slot geometry is generated from the contour at the distance defined by <see cref="ContourDistance"/>
  /// and with the slot width defined by <see cref="SlotDiameter"/>.
  /// </summary>
  public class LaserWeldOffsetSlots2DOperation : ContourOperation, ICloneable
  {
    /// <summary>
	/// Gets or sets the minimum arc length used during CIP approximation.
	/// </summary>
	public double CIPMinArcLength
	{
		get;
		set;
	} = 1;

	/// <summary>
	/// Gets or sets the minimum number of CIP points.
	/// </summary>
	public int CIPMinPoints
	{
		get;
		set;
	} = 4;

	/// <summary>
	/// Gets or sets the maximum error allowed during CIP approximation.
	/// </summary>
	public double CIPTolerance
	{
		get;
		set;
	} = 0.01;

	/// <summary>
	/// Gets or sets the connection feed.
	/// </summary>
	public double ConnectionFeed
	{
		get;
		set;
	} = 2000;

	/// <summary>
	/// Gets or sets the distance from the contour.
	/// </summary>
	public double ContourDistance
	{
		get;
		set;
	} = 5;

	/// <summary>
	/// The contour feed used when no technology settings are present.
	/// </summary>
	private double m_ContourFeed = 100;

	/// <summary>
	/// Gets or sets the contour tolerance.
	/// </summary>
	public double ContourTolerance
	{
		get;
		set;
	} = 0.01;

	/// <summary>
	/// Gets or sets a value indicating whether [lead in distance tangent].
	/// </summary>
	/// <value><c>true</c> if [lead in distance tangent]; otherwise, <c>false</c>.</value>
	public bool IsLeadInDistanceTangent
	{
		get;
		set;
	} = true;

	/// <summary>
	/// Gets or sets a value indicating whether [lead out distance tangent].
	/// </summary>
	/// <value><c>true</c> if [lead out distance tangent]; otherwise, <c>false</c>.</value>
	public bool IsLeadOutDistanceTangent
	{
		get;
		set;
	} = true;

	/// <summary>
	/// Gets or sets the lead in angle.
	/// </summary>
	/// <value>The lead in angle.</value>
	public double LeadInAngle
	{
		get;
		set;
	} = 90;

	/// <summary>
	/// Gets or sets the lead in distance.
	/// </summary>
	/// <value>The lead in distance.</value>
	public double LeadInDistance
	{
		get;
		set;
	} = 1;

	/// <summary>
	/// Gets or sets the lead in feed.
	/// </summary>
	public double LeadInFeed
	{
		get;
		set;
	} = 100;

	/// <summary>
	/// Gets or sets the lead in radius.
	/// </summary>
	public double LeadInRadius
	{
		get;
		set;
	} = 1;

	/// <summary>
	/// Gets or sets the lead out angle.
	/// </summary>
	/// <value>The lead out angle.</value>
	public double LeadOutAngle
	{
		get;
		set;
	} = 90;

	/// <summary>
	/// Gets or sets the lead out distance.
	/// </summary>
	/// <value>The lead out distance.</value>
	public double LeadOutDistance
	{
		get;
		set;
	} = 1;

	/// <summary>
	/// Gets or sets the lead out feed.
	/// </summary>
	public double LeadOutFeed
	{
		get;
		set;
	} = 100;

	/// <summary>
	/// Gets or sets the lead out radius.
	/// </summary>
	public double LeadOutRadius
	{
		get;
		set;
	} = 1;

	/// <summary>
	/// Gets or sets the maximum slot length.
	/// </summary>
	public double MaxSlotLength
	{
		get;
		set;
	} = 120;

	/// <summary>
	/// Gets or sets the safe retract distance.
	/// </summary>
	public double SafeRetractDistance
	{
		get;
		set;
	} = 10;

	/// <summary>
	/// Gets or sets the safe retract feed.
	/// </summary>
	public double SafeRetractFeed
	{
		get;
		set;
	} = 200;

	/// <summary>
	/// Gets or sets the width of the output slot tracks.
	/// </summary>
	/// <value>The diameter.</value>
	public double SlotDiameter
	{
		get;
		set;
	} = 20;

			/// <summary>
			/// Gets or sets the tool radius.
			/// </summary>
			/// <value>The tool radius.</value>
			public double ToolRadius
			{
				get;
				set;
			} = 1;

	#region Constructors

	/// <summary>
	/// Initializes a new instance of the <see cref="LaserWeldOffsetSlots2DOperation"/> class.
	/// </summary>
	/// <param name="n">The n.</param>
	/// <param name="p">The p.</param>
	/// <param name="camGroup">The cam group.</param>
	/// <param name="entities">The entities.</param>
	/// <inheritdoc />
	protected LaserWeldOffsetSlots2DOperation(string n, Project p, CAMGroup camGroup, AFeatureEntityCollection entities) : base(n, p, camGroup, entities)
	{
		ApproachRetractSettings = new ApproachRetractSettings();
	}

	/// <summary>
	/// Initializes a new instance of the <see cref="LaserWeldOffsetSlots2DOperation"/> class.
	/// </summary>
	/// <param name="other">The other operation.</param>
	public LaserWeldOffsetSlots2DOperation(LaserWeldOffsetSlots2DOperation other) : base(other)
	{
		// Technology and approach or retract settings are copied as new objects, so editing the
		// clone does not change the source operation.
		TechnologySettings = other.TechnologySettings != null
				? new TechnologySettings(other.TechnologySettings)
				: null;

		SafeRetractDistance = other.SafeRetractDistance;
		SafeRetractFeed = other.SafeRetractFeed;
		ConnectionFeed = other.ConnectionFeed;
		// This runs after TechnologySettings has been copied, so the feed goes into the new
		// settings copy. Moving it above that copy would store it in m_ContourFeed, where it is
		// lost once settings exist.
		ContourFeed = other.ContourFeed;
		LeadInFeed = other.LeadInFeed;
		LeadOutFeed = other.LeadOutFeed;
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
		ApproximateCIPs = other.ApproximateCIPs;
		CIPTolerance = other.CIPTolerance;
		CIPMinPoints = other.CIPMinPoints;
		CIPMinArcLength = other.CIPMinArcLength;
		ContourTolerance = other.ContourTolerance;
		MaxSlotLength = other.MaxSlotLength;
		SlotDiameter = other.SlotDiameter;
		ContourDistance = other.ContourDistance;
		AdvancingAngle = other.AdvancingAngle;
		SideAngle = other.SideAngle;
		FlipWeldingSide = other.FlipWeldingSide;
		ToolRadius = other.ToolRadius;
		IsLeadIn = other.IsLeadIn;
		IsLeadOut = other.IsLeadOut;
		IsLeadInOutIdentical = other.IsLeadInOutIdentical;
		IsLeadInDistanceTangent = other.IsLeadInDistanceTangent;
		IsLeadOutDistanceTangent = other.IsLeadOutDistanceTangent;
		LeadInAngle = other.LeadInAngle;
		LeadInDistance = other.LeadInDistance;
		LeadInRadius = other.LeadInRadius;
		LeadOutAngle = other.LeadOutAngle;
		LeadOutDistance = other.LeadOutDistance;
		LeadOutRadius = other.LeadOutRadius;
	}

  /// <summary>
  /// Initializes a new instance of the <see cref="LaserWeldOffsetSlots2DOperation"/> class.
  /// </summary>
  /// <param name="n">The n.</param>
  /// <param name="p">The p.</param>
  public LaserWeldOffsetSlots2DOperation(string n, Project p) : base(n, p)
  {
		// Each new operation gets its own technology settings, named after the operation.
		TechnologySettings = TechnologySettings.CreateForNewOperation(p, n + " technology");
		ApproachRetractSettings = new ApproachRetractSettings();
	}
	 /// <summary>
	/// Initializes a new instance of the <see cref="LaserWeldOffsetSlots2DOperation"/> class.
	/// </summary>
	/// <param name="elmt">The element.</param>
	/// <param name="ctx">Serialization context.</param>
	/// <param name="camDefData">Serialization context of the CAM definition.</param>
	public LaserWeldOffsetSlots2DOperation(XElement elmt, CAMOperationSerializationContext ctx, CAMDefinitionSerializationContext camDefData) : base(elmt, ctx, camDefData)
	{
		ReadPropertiesFromXElement(elmt, ctx);
	}

	#endregion
	#region Properties

	/// <summary>
	/// Gets or sets the advancing angle.
	/// </summary>
	public double AdvancingAngle
	{
		get;
		set;
	}

	/// <summary>
	/// Gets the approach retract settings.
	/// </summary>
	public ApproachRetractSettings ApproachRetractSettings
	{
		get;
		set;
	}

	/// <summary>
	/// Calculates whether to approximate CIPs or not.
	/// </summary>
	public bool ApproximateCIPs
	{
		get;
		set;
	}

	/// <summary>
	/// Gets or sets the technology settings.
	/// </summary>
	public MiteVex.LaserTools.CAM.Settings.TechnologySettings TechnologySettings
	{
		get;
		set;
	}
	/// <summary>
	/// Gets the laser technology table name from the technology settings,
	/// or null when no preset is set.
	/// </summary>
	public string TechnologyTableName
	{
		get
		{
			// Blank or whitespace presets count as unset and return null.
			if (this.TechnologySettings == null
				|| string.IsNullOrWhiteSpace(this.TechnologySettings.LaserTechPreset))
			{
				return null;
			}
			return this.TechnologySettings.LaserTechPreset;
		}
}

  /// <summary>
	/// Gets or sets the operation feed.
	/// </summary>
  /// <value>The operation feed.</value>
	public double ContourFeed
	{
		get
		{
			// With no technology settings the feed is kept locally. Otherwise
			// TechnologySettings.FeedRate is the single stored value, so setting ContourFeed
			// changes the shared settings object.
			if(TechnologySettings == null)
			{
				return m_ContourFeed;
			}

			return TechnologySettings.FeedRate;
		}
		set
		{
			if(TechnologySettings != null)
			{
				TechnologySettings.FeedRate = value;
				return;
			}

			m_ContourFeed = value;
		}
	}

		/// <summary>
		/// Gets or sets a value indicating whether to flip the welding side towards the specified side.
		/// </summary>
		public bool FlipWeldingSide
		{
			get;
			set;
		}

		/// <summary>
		/// Calculates whether to generate arcs or not.
		/// </summary>
		public bool GenerateArcs
		{
			get;
			set;
		}

		/// <summary>
		/// Gets or sets a value indicating whether [is lead in].
		/// </summary>
		/// <value><c>true</c> if [is lead in]; otherwise, <c>false</c>.</value>
		public bool IsLeadIn
		{
			get;
			set;
		}

		/// <summary>
		/// Gets or sets a value indicating whether [is lead in out identical].
		/// </summary>
		/// <value><c>true</c> if [is lead in out identical]; otherwise, <c>false</c>.</value>
		public bool IsLeadInOutIdentical
		{
			get;
			set;
		}

		/// <summary>
		/// Gets or sets a value indicating whether [is lead out].
		/// </summary>
		/// <value><c>true</c> if [is lead out]; otherwise, <c>false</c>.</value>
		public bool IsLeadOut
		{
			get;
			set;
		}

		/// <summary>
		/// Gets or sets the side angle.
		/// </summary>
		public double SideAngle
		{
			get;
			set;
		}
	#endregion

	#region Public methods

			/// <summary>
			/// Clones this instance.
			/// </summary>
			/// <returns>An object.</returns>
			public object Clone()
			{
				return new LaserWeldOffsetSlots2DOperation(this);
			}

			/// <summary>
			/// Creates an xml element from the data that should be serialized.
			/// </summary>
			/// <param name="ctx">Serialization context.</param>
			/// <returns>The converted element.</returns>
			public override XElement ConvertToXElement(FeatureSerializationContext ctx)
			{
				var elmt = base.ConvertToXElement(ctx);
				WritePropertiesToXElement(elmt, ctx);
				return elmt;
			}

		/// <summary>
		/// Retrieves the operation specific data.
		/// </summary>
		/// <param name="elmt">The element.</param>
		/// <param name="ctx">The context.</param>
		/// <inheritdoc />
		public override void ReadPropertiesFromXElement(XElement elmt, FeatureSerializationContext ctx)
		{
			base.ReadPropertiesFromXElement(elmt, ctx);

			var tsEl = elmt.Element("TechnologySettings");
			TechnologySettings = tsEl != null
					? new TechnologySettings(tsEl, ctx)
					: TechnologySettings.CreateForNewOperation(this.Project, this.Name + " technology");

			// The settings are rebound to this operation's Project whether they were loaded or
			// newly created.
			TechnologySettings.Project = this.Project;

			SafeRetractDistance = elmt.Attribute("SafeRetractDistance").AsDouble();
			SafeRetractFeed = elmt.Attribute("SafeRetractFeed").AsDouble();
			ConnectionFeed = elmt.Attribute("ConnectionFeed").AsDouble();
			// This must run after TechnologySettings is assigned, so the stored feed lands in the
			// settings object.
			ContourFeed = elmt.Attribute("ContourFeed").AsDouble();
			LeadInFeed = elmt.Attribute("LeadInFeed").AsDouble();
			LeadOutFeed = elmt.Attribute("LeadOutFeed").AsDouble();
			GenerateArcs = elmt.Attribute("GenerateArcs").AsBool();
			ApproximateCIPs = elmt.Attribute("ApproximateCIPs").AsBool();
			CIPTolerance = elmt.Attribute("CIPTolerance").AsDouble();
			CIPMinPoints = elmt.Attribute("CIPMinPoints").AsInt();
			CIPMinArcLength = elmt.Attribute("CIPMinArcLength").AsDouble();
			MaxSlotLength = elmt.Attribute("MaxSlotLength").AsDouble();
			SlotDiameter = elmt.Attribute("SlotDiameter").AsDouble();

			// The attribute is read as ContourDistance and, if that read throws, as
			// SafetyDistance.
			try
			{
				ContourDistance = elmt.Attribute("ContourDistance").AsDouble();
			}
			catch
			{
				ContourDistance = elmt.Attribute("SafetyDistance").AsDouble();
			}

			// A missing ContourTolerance falls back to 0.01, the same as the property default.
			ContourTolerance = elmt.Attribute("ContourTolerance") != null
					? elmt.Attribute("ContourTolerance").AsDouble()
					: 0.01;

			ApproachRetractSettings = new ApproachRetractSettings(elmt.Element("ApproachRetract"), ctx);
		}

		/// <summary>
		/// Stores the operation specific data.
		/// </summary>
		/// <param name="elmt">The element.</param>
		/// <param name="ctx">The context.</param>
		/// <inheritdoc />
		public override void WritePropertiesToXElement(XElement elmt, FeatureSerializationContext ctx)
		{
			base.WritePropertiesToXElement(elmt, ctx);

			if (TechnologySettings != null)
			{
				// Nothing is written when the settings are null. A later read then creates new
				// settings, because it finds no element.
				elmt.Add(TechnologySettings.ToXElement("TechnologySettings", ctx));
			}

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
			elmt.SetAttributeValue("ContourDistance", ContourDistance);
			elmt.SetAttributeValue("MaxSlotLength", MaxSlotLength);
			elmt.SetAttributeValue("SlotDiameter", SlotDiameter);
			elmt.Add(ApproachRetractSettings.ToXElement("ApproachRetract", ctx));
		}
		#endregion

		#region Func
		/// <summary>
		/// Per contour, in contour order: the slots' centre line offset from the planar contour by
		/// ContourDistance plus half the slot width (the other side with FlipWeldingSide), cut into
		/// pieces of at most MaxSlotLength; round each piece the closed slot outline the tool runs
		/// along (narrowed by the tool radius on each side) as one path at ContourFeed with the side
		/// and advancing angles applied, the approach and retract of ApproachRetractSettings, and a
		/// connection with the safe retract from each slot to the next.
		/// </summary>
		public override void Compute()
		{
			CAMGroup.Clear();
			int idx = 0;
			CAMGroup previous = null;
			foreach (var contour in Contours)
			{
				var curve = contour.GetPlanarCompositeCurve(out Plane plane, ContourTolerance);
				if (curve == null || plane == null)
					continue;

				var sourceFrame = contour.SourceFeature?.GlobalFrame ?? new Frame();
				var toLocal = CAMGroup.GlobalFrame.GetInverseTransform() * sourceFrame.GetTransform();
				curve.TransformBy(toLocal);
				plane.TransformBy(toLocal);
				var normal = (Vector3D)plane.AxisZ.Clone();
				normal.Normalize();

				// The track runs on the tool's centre, a tool radius inside the slot's edge.
				double trackWidth = SlotDiameter - 2.0 * ToolRadius;
				CompositeCurve centre = BuildOffsetCurve(curve, plane, SlotDiameter);
				foreach (CompositeCurve piece in SplitByLength(centre, MaxSlotLength))
				{
					CompositeCurve track;
					try
					{
						track = trackWidth > 1e-6 ? CreateSlotByCenterContour(piece, plane, trackWidth) : piece;
					}
					catch (Exception ex)
					{
						Serilog.Log.Warning(ex, "{Name}: a slot of contour {Contour} could not be built.", Name, contour.Name);
						continue;
					}

					var points = track.ComputeTessellation(ContourTolerance);
					var moves = new List<ACAMMove>();
					for (int i = 1; i < points.Length; i++)
					{
						if (points[i - 1].DistanceTo(points[i]) < 1e-9)
							continue;
						var move = new LinearMove(Project, points[i - 1], points[i], (Vector3D)normal.Clone(), (Vector3D)normal.Clone()) { FeedRate = ContourFeed };
						move.UpdateTangents(null, null);
						moves.Add(move);
					}
					if (moves.Count == 0)
						continue;
					if (AdvancingAngle != 0 || SideAngle != 0)
					{
						MoveAdjustmentUtil.RotateNormals(moves, SideAngle / 180 * Math.PI, SideAngle / 180 * Math.PI,
							AdvancingAngle / 180 * Math.PI, AdvancingAngle / 180 * Math.PI);
					}

					var path = new Path("Slot", idx++, Project, moves.ToArray());
					if (ApproachRetractSettings != null)
					{
						var approach = GetApproach(moves.First());
						var retract = GetRetract(moves.Last());
						if (approach != null)
							path.Insert(0, (ACAMNode)approach);
						if (retract != null)
							path.Add(retract);
					}

					CAMGroup.Add(path);
					if (previous != null)
					{
						var connection = BuildConnectionMoves(previous, path, ref idx);
						if (connection.Count > 0)
							CAMGroup.Insert(CAMGroup.IndexOf(path), (ACAMNode)new ConnectionPath(idx, Project, connection));
					}
					previous = path;
				}
			}

			if (m_ParentElement != null && !m_ParentElement.Contains(CAMGroup))
				InsertCAMGroup();
			Dirty.Value = false;
		}

		/// <summary>
		/// The curve cut into the fewest pieces of equal length no longer than maxLength (whole when
		/// maxLength is not positive).
		/// </summary>
		private static List<CompositeCurve> SplitByLength(CompositeCurve curve, double maxLength)
		{
			var pieces = new List<CompositeCurve>();
			double length = curve.Length();
			int count = maxLength > 1e-9 ? Math.Max(1, (int)Math.Ceiling(length / maxLength - 1e-9)) : 1;
			ICurve rest = curve;
			for (int k = 1; k < count; k++)
			{
				if (!rest.GetParamFromLength(length / count, out double t) || !rest.SplitAt(t, out ICurve first, out ICurve second))
					break;
				pieces.Add(AsComposite(first));
				rest = second;
			}
			pieces.Add(AsComposite(rest));
			return pieces;
		}

		private static CompositeCurve AsComposite(ICurve curve)
		{
			return curve as CompositeCurve ?? new CompositeCurve(new List<ICurve> { curve });
		}

		/// <summary>
		/// Builds the connection moves.
		/// </summary>
		/// <param name="a">a.</param>
		/// <param name="b">The b.</param>
		/// <param name="idx">The index.</param>
		/// <returns>The conections.</returns>
		protected List<ACAMMove> BuildConnectionMoves(CAMGroup a, CAMGroup b, ref int idx)
		{
			// Both groups must hold at least one move, because Last() and First() throw on an
			// empty sequence.
			var endA = a.GetElements<ACAMMove>(true, false).Last();
			var startB = b.GetElements<ACAMMove>(true, false).First();

			var frames = new List<Frame>
			{
				endA.GlobalEndFrame.Copy(),
				endA.GlobalEndFrame.Copy(),
				startB.GlobalStartFrame.Copy(),
				startB.GlobalStartFrame.Copy()
			};

			if (SafeRetractDistance > 0)
			{
				// Frames 1 and 2 are lifted along their own Z axis, giving a retract up from the
				// end of a, a traverse, and a plunge down to the start of b. For example, a
				// distance of 10 lifts both by 10 along the tool axis.
				frames[1].Translate(frames[1].Z * SafeRetractDistance);
				frames[2].Translate(frames[2].Z * SafeRetractDistance);
			}

			for (var i = 0; i < frames.Count; i++)
			{
				// Frames are built from the global start and end frames, so they are brought into
				// the local frame before being compared and turned into moves.
				frames[i] = GlobalFrame.ToLocalFrame(frames[i]);
			}

			var frameComparer = new FrameComparer(0.001, 2 * Math.PI / 180);

			// Walks backwards so RemoveAt(i - 1) never shifts an index still to be visited. Frames
			// closer than 0.001 in position and 2 degrees in orientation count as one, so a zero
			// retract distance folds the four frames down to two.
			for (var i = frames.Count - 1; i > 0; i--)
			{
				if (frameComparer.Equals(frames[i], frames[i - 1]))
				{
					frames.RemoveAt(i - 1);
				}
			}

			var tpo = new List<ACAMMove>();

			// One frame left means the end of group a already sits on the start of group b, so no
			// connecting move is needed and an empty list is returned.
			if (frames.Count == 1)
			{
				return tpo;
			}

			for (var j = 1; j < frames.Count; j++)
			{
				// Each move runs between two neighbouring frames, so n frames give n - 1 moves and
				// idx grows by the same count. The FeedRate of 10000 set here is always replaced
				// by the loops below.
				tpo.Add(new LinearMove(Project, frames[j - 1].Root, frames[j].Root, frames[j - 1].Z, frames[j].Z)
				{
					FeedRate = 10000,
					Rapid = true,
					Info = new MoveInfo
					{
						LeadingInfo = LeadingInfo.Normal,
						StartNormal = (Vector3D)frames[j - 1].Z.Clone(),
						EndNormal = (Vector3D)frames[j].Z.Clone()
					}
				});
				idx++;
			}

			// With a retract, the first and last moves are the lift and the plunge and take
			// SafeRetractFeed, while the middle ones take ConnectionFeed. This uses 0.001 while
			// the lift uses 0, so a distance between them lifts the frames but still sets the
			// retract feed.
			if (SafeRetractDistance > 0.001)
			{
				tpo.First().FeedRate = SafeRetractFeed;
				tpo.Last().FeedRate = SafeRetractFeed;

				for (var k = 1; k < tpo.Count - 1; k++)
				{
					tpo[k].FeedRate = ConnectionFeed;
				}
			}
			else
			{
				for (var k = 0; k < tpo.Count; k++)
				{
					tpo[k].FeedRate = ConnectionFeed;
				}
			}

			return tpo;
		}

		protected CompositeCurve BuildOffsetCurve(
				CompositeCurve outerContour,
				devDept.Geometry.Plane plane,
				double slotDiameter)
		{
			var slotCurves = new List<ICurve>();

			var cornerMode = OffsetCornerMode.Normal;
			double arcChordTolerance = 0.0;
			var arcContourMode = OffsetCornerMode.Normal;
			double arcContourChordTolerance = 0.0;

			var offsets = OffsetCurves.BuildOffsetCurves(
					new List<ICurve> { outerContour },
					0.0001,
					0.017453292519943295,
					(SlotDiameter * 0.5 + ContourDistance) * (!FlipWeldingSide ? -1 : 1),
					GlobalFrame.Z,
					cornerMode,
					arcChordTolerance,
					arcContourMode,
					arcContourChordTolerance);

			// Index 0 and index 1 of the offset result are both gathered into one curve list. Only
			// index 1 is filtered for null entries.
			offsets[0]
					.ForEach(occ =>
					{
						slotCurves.AddRange(occ.CurveList);
					});

			offsets[1]
					.ToList()
					.Where(offC => offC != null)
					.ToList()
					.ForEach(occ =>
					{
						slotCurves.AddRange(occ.CurveList);
					});

			var slot = new CompositeCurve(EntityUtil.ExplodeCompositeCurves(slotCurves));
			return slot;
		}
		
		protected CompositeCurve CreateSlotByCenterContour(
				CompositeCurve centerCurve,
				devDept.Geometry.Plane plane,
				double slotDiameter)
		{
			try
			{
				var slotCurves = new List<ICurve>();

				var cornerMode = OffsetCornerMode.Normal;
				double arcChordTolerance = 0.0;
				var arcContourMode = OffsetCornerMode.Normal;
				double arcContourChordTolerance = 0.0;

				slotCurves.Clear();

				var offsetsRight = OffsetCurves.BuildOffsetCurves(
						new List<ICurve> { centerCurve },
						0.0001,
						0.017453292519943295,
						(-slotDiameter * 0.5) * (!FlipWeldingSide ? -1 : 1),
						GlobalFrame.Z,
						cornerMode,
						arcChordTolerance,
						arcContourMode,
						arcContourChordTolerance);

				var offsetsLeft = OffsetCurves.BuildOffsetCurves(
						new List<ICurve> { centerCurve },
						0.0001,
						0.017453292519943295,
						0.5 * slotDiameter * (!FlipWeldingSide ? -1 : 1),
						GlobalFrame.Z,
						cornerMode,
						arcChordTolerance,
						arcContourMode,
						arcContourChordTolerance);

				offsetsRight[0]
						.ForEach(oc =>
						{
							slotCurves.AddRange(oc.CurveList);
						});

				offsetsRight[1]
						.Where(offC => offC != null)
						.ToList()
						.ForEach(oc =>
						{
							slotCurves.AddRange(oc.CurveList);
						});

				var C1 = new CompositeCurve(EntityUtil.ExplodeCompositeCurves(slotCurves), true);

				slotCurves.Clear();

				offsetsLeft[0]
						.ForEach(oc =>
						{
							slotCurves.AddRange(oc.CurveList);
						});

				offsetsLeft[1]
						.Where(offC => offC != null)
						.ToList()
						.ForEach(oc =>
						{
							slotCurves.AddRange(oc.CurveList);
						});

				var C0 = new CompositeCurve(slotCurves, true);

				var C1StartPt = C1.StartPoint;
				var C2Start = C1.EndPoint;
				// The end cap reaches half a slot width past the end of the center curve along its
				// tangent, so the closing arc is round.
				var C2End = centerCurve.EndPoint + centerCurve.EndTangent * slotDiameter * 0.5;

				var C3Start = C0.EndPoint;
				var C3End = C0.StartPoint;

				var C4Start = centerCurve.StartPoint - centerCurve.StartTangent * slotDiameter * 0.5;

				slotCurves.Clear();

				// C0 is reversed so the outline runs in one direction around the slot. It is then
				// split at half of its length, so the closed slot starts and ends in the middle of
				// that side and not at a cap.
				C0.Reverse();
				double par;
				C0.GetParamFromLength(C0.Length() * 0.5, out par);

				C0.SplitAt(par, out ICurve curveA, out ICurve curveB);

				// Order of assembly: second half of the reversed edge, end cap arc, opposite edge,
				// start cap arc, first half of the reversed edge. Each piece must begin where the
				// one before it ended for the composite to close.
				slotCurves.AddRange(((CompositeCurve) curveB).CurveList);

				slotCurves.Add(new Arc(plane, C2Start, C2End, C3Start, FlipWeldingSide));
				slotCurves.AddRange(C1.CurveList);
				slotCurves.Add(new Arc(plane, C3End, C4Start, C1StartPt, FlipWeldingSide));

				slotCurves.AddRange(((CompositeCurve) curveA).CurveList);

				// The composite is built with a 0.1 joining tolerance. CreateSlotByOuterContour
				// uses 0.5.
				var slot = new CompositeCurve(slotCurves, 0.1, true);
				return slot;
			}
			catch (Exception ex)
			{
				throw new Exception("Could not create slot.", ex);
			}
		}
		
		protected CompositeCurve CreateSlotByOuterContour(
				CompositeCurve outerContour,
				devDept.Geometry.Plane plane,
				double slotDiameter)
		{
			try
			{
				var slotCurves = new List<ICurve>();

				var cornerMode = OffsetCornerMode.Normal;
				double arcChordTolerance = 0.0;
				var arcContourMode = OffsetCornerMode.Normal;
				double arcContourChordTolerance = 0.0;

				var offsetsOuter = OffsetCurves.BuildOffsetCurves(
						new List<ICurve> { outerContour },
						0.0001,
						0.017453292519943295,
						(SlotDiameter * 0.5 + ContourDistance) * (!FlipWeldingSide ? -1 : 1),
						GlobalFrame.Z,
						cornerMode,
						arcChordTolerance,
						arcContourMode,
						arcContourChordTolerance);

				offsetsOuter[0]
						.ForEach(occ =>
						{
							slotCurves.AddRange(occ.CurveList);
						});

				offsetsOuter[1]
						.ToList()
						.Where(offC => offC != null)
						.ToList()
						.ForEach(occ =>
						{
							slotCurves.AddRange(occ.CurveList);
						});

				var B = new CompositeCurve(EntityUtil.ExplodeCompositeCurves(slotCurves));

				slotCurves.Clear();

				var offsetsCenter = OffsetCurves.BuildOffsetCurves(
						new List<ICurve> { outerContour },
						0.0001,
						0.017453292519943295,
						ContourDistance * (!FlipWeldingSide ? -1 : 1),
						GlobalFrame.Z,
						cornerMode,
						arcChordTolerance,
						arcContourMode,
						arcContourChordTolerance);

				var offsetsInner = OffsetCurves.BuildOffsetCurves(
						new List<ICurve> { outerContour },
						0.0001,
						0.017453292519943295,
						(ContourDistance + slotDiameter) * (!FlipWeldingSide ? -1 : 1),
						GlobalFrame.Z,
						cornerMode,
						arcChordTolerance,
						arcContourMode,
						arcContourChordTolerance);

				offsetsCenter[0]
						.ForEach(oc =>
						{
							slotCurves.AddRange(oc.CurveList);
						});

				offsetsCenter[1]
						.Where(offC => offC != null)
						.ToList()
						.ForEach(oc =>
						{
							slotCurves.AddRange(oc.CurveList);
						});

				var A = new CompositeCurve(EntityUtil.ExplodeCompositeCurves(slotCurves), true);

				slotCurves.Clear();

				offsetsInner[0]
						.ForEach(oc =>
						{
							slotCurves.AddRange(oc.CurveList);
						});

				offsetsInner[1]
						.Where(offC => offC != null)
						.ToList()
						.ForEach(oc =>
						{
							slotCurves.AddRange(oc.CurveList);
						});

				var C = new CompositeCurve(slotCurves, true);

				var C2Start = A.EndPoint;
				var C2End = B.EndPoint + B.EndTangent * slotDiameter * 0.5;

				var C3Start = C.EndPoint;
				var C3End = C.StartPoint;

				var C4Start = B.StartPoint - B.StartTangent * slotDiameter * 0.5;
				var C4End = A.StartPoint;

				slotCurves.Clear();

				C.Reverse();
				// Half the length is first turned into a parameter with GetParamFromLength, as in
				// CreateSlotByCenterContour, and that parameter is the split value.
				double par;
				C.GetParamFromLength(C.Length() * 0.5, out par);
				C.SplitAt(par, out ICurve curveA, out ICurve curveB);

				slotCurves.AddRange(((CompositeCurve) curveB).CurveList);

				// The end cap goes from the end of A through a point half a width past the end of
				// B to the end of C. The start cap goes from the start of C through the matching
				// point before B back to the start of A.
				slotCurves.Add(new Arc(plane, C2Start, C2End, C3Start, FlipWeldingSide));
				slotCurves.AddRange(A.CurveList);
				slotCurves.Add(new Arc(plane, C3End, C4Start, C4End, FlipWeldingSide));

				slotCurves.AddRange(((CompositeCurve) curveA).CurveList);

				var slot = new CompositeCurve(slotCurves, 0.5, true);
				return slot;
			}
			catch (Exception ex)
			{
				throw new Exception("Could not create slot.", ex);
			}
		}

		/// <summary>
		/// Gets the approach move.
		/// </summary>
		/// <param name="move">The move.</param>
		/// <returns>LinearMove.</returns>
		protected LinearMove GetApproach(ACAMMove move)
		{
			LinearMove approach = null;
			// A distance of zero or less gives no approach, so the caller receives null and has to
			// handle it.
			if (ApproachRetractSettings.ApproachDistance > 0)
			{
				var frame = move.LocalStartFrame.Copy();
				// The approach starts ApproachDistance along the start normal, away from the first
				// move, and ends on that move's start frame.
				frame.Translate(move.LocalStartNormal * ApproachRetractSettings.ApproachDistance);

				approach = new LinearMove(Project, frame, move.LocalStartFrame)
				{
					Rapid = ApproachRetractSettings.Rapid,
					FeedRate = ApproachRetractSettings.ApproachFeed,
					Info = new MoveInfo
					{
						LeadingInfo = LeadingInfo.Normal,
						StartNormal = (Vector3D)move.LocalStartNormal.Clone(),
						EndNormal = (Vector3D)move.LocalStartNormal.Clone()
					}
				};
			}

			return approach;
		}

		/// <summary>
		/// Gets the retract move.
		/// </summary>
		/// <param name="move">The move.</param>
		/// <returns>LinearMove.</returns>
		protected LinearMove GetRetract(ACAMMove move)
		{
			LinearMove retract = null;
			// A distance of zero or less gives no retract, and null is returned.
			if (ApproachRetractSettings.RetractDistance > 0)
			{
				var frame = move.LocalEndFrame.Copy();
				frame.Translate(move.LocalEndNormal * ApproachRetractSettings.RetractDistance);

				retract = new LinearMove(Project, move.LocalEndFrame, frame)
				{
					Rapid = ApproachRetractSettings.Rapid,
					FeedRate = ApproachRetractSettings.RetractFeed,
					Info = new MoveInfo
					{
						LeadingInfo = LeadingInfo.Normal,
						StartNormal = (Vector3D)move.LocalEndNormal.Clone(),
						EndNormal = (Vector3D)move.LocalEndNormal.Clone()
					}
				};
			}
			return retract;
		}
			#endregion
  }
}
