using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Xml.Linq;
using devDept.Eyeshot.Entities;
using devDept.Geometry;
using MiteVex.LaserTools.CAM.Kinematics;
using MiteVex.LaserTools.CAM.Serialization;
using MiteVex.LaserTools.CAM.States;
using MiteVex.LaserTools.Core.Geometry;
using MiteVex.LaserTools.Core.Serialization;
using MiteVex.LaserTools.CAM.Util;

namespace MiteVex.LaserTools.CAM.CAMElements
{
	/// <summary>
	/// Base class for all CAM move types
	/// </summary>
	public abstract class ACAMMove : ACAMNode, IStateChangeElement
	{
		//Fields
		private Point3D m_LocalEnd;

		/// <summary>
		/// When set, LocalStartFrame and LocalEndFrame return the stored frames as they are,
		/// ignoring the tangent and normal properties.
		/// </summary>
		protected Frame m_LocalEndFrameOverride;

		private Point3D m_LocalStart;

		protected Frame m_LocalStartFrameOverride;

		private bool m_Rapid;

		/// <summary>
		/// Largest angle in radians between neighbouring interpolated normals in
		/// GetPointsAndNormals; 0.0873 rad is 5 degrees.
		/// </summary>
		public static double MaxAngleStepForNormals = 0.08726646259971647;

		protected ACAMMove(ACAMMove other) : base(other)
		{
			// Taking root and Z from the frame properties means an override frame in the source
			// wins over its plain normal fields.
			m_LocalStart = other.LocalStartFrame.Root.Copy();
			m_LocalEnd = other.LocalEndFrame.Root.Copy();
			LocalStartNormal = other.LocalStartFrame.Z.Copy();
			LocalEndNormal = other.LocalEndFrame.Z.Copy();
			m_LocalStartFrameOverride = other.m_LocalStartFrameOverride?.Copy();
			m_LocalEndFrameOverride = other.m_LocalEndFrameOverride?.Copy();
			// A copy is not tied to a program line, so the index is reset to -1.
			LineIndex = -1;
			Info = new MoveInfo(LocalStartNormal, LocalEndNormal);
		}

		protected ACAMMove(XElement elmt, CAMDefinitionSerializationContext ctx) : base(elmt, ctx)
		{
			m_LocalStart = elmt.Element("Start").FromXElement();
			m_LocalEnd = elmt.Element("End").FromXElement();
			LocalStartNormal = elmt.Element("StartNormal").FromXElement().AsVector;
			LocalEndNormal = elmt.Element("EndNormal").FromXElement().AsVector;
			Rapid = elmt.BoolAttribute("Rapid", false);
			FeedRate = elmt.DoubleAttribute("FeedRate", 0d);
			// Unlike the other constructors, a missing attribute gives 0 here rather than -1.
			LineIndex = elmt.IntAttribute("LineIndex", 0);
			Traori = elmt.BoolAttribute("Traori", true);
			OriMode = elmt.EnumAttribute("OriMode", OriMode.OriAxes);
			XElement xElement = elmt.Element("MoveInfo");
			// Files without a MoveInfo element rebuild it from the start and end normals just
			// read.
			if (xElement != null)
			{
				Info = new MoveInfo(xElement);
			}
			else
			{
				Info = new MoveInfo(LocalStartNormal, LocalEndNormal);
			}
		}

		protected ACAMMove(Project p, Frame localStartFrame, Frame localEndFrame) : base(p)
		{
			m_LocalStart = localStartFrame.Root.Copy();
			m_LocalEnd = localEndFrame.Root.Copy();
			LocalStartNormal = localStartFrame.Z.Copy();
			LocalEndNormal = localEndFrame.Z.Copy();
			// Frames passed in are kept as overrides, so their X axes survive instead of being
			// rebuilt from tangents.
			m_LocalStartFrameOverride = localStartFrame.Copy();
			m_LocalEndFrameOverride = localEndFrame.Copy();
			LineIndex = -1;
			Info = new MoveInfo(LocalStartNormal, LocalEndNormal);
		}

		protected ACAMMove(Project p, Point3D localStart, Point3D localEnd, Vector3D localStartNormal, Vector3D localEndNormal) : base(p)
		{
			m_LocalStart = localStart;
			m_LocalEnd = localEnd;
			LocalStartNormal = localStartNormal;
			LocalEndNormal = localEndNormal;
			LineIndex = -1;
			Info = new MoveInfo(LocalStartNormal, LocalEndNormal);
		}

		public static Color FeedMoveColor = Color.Goldenrod;
		public static Color RapidMoveColor = Color.Red;
		public double FeedRate { get; set; }

		/// <summary>
		/// Duration in seconds with FeedRate per minute; a 30 long curve at FeedRate 600 gives 30 *
		/// 60 / 600 = 3.
		/// </summary>
		public double MoveDuration
		{
			get
			{
				// A missing curve or a zero or negative feed gives a fixed 0.1 instead of dividing
				// by zero.
				if (MoveCurve == null || FeedRate <= 0)
				{
					// Return a small time value for movement so that movement speed appears to be instananeous
					return .1;
				}

				double length = MoveCurve.Length();
				if (double.IsInfinity(length) || double.IsNaN(length))
				{
					// Return a small time value for movement so that movement speed appears to be instananeous
					return .1;
				}

				return (length * 60) / FeedRate;
			}
		}

		public Point3D GlobalEnd
		{
			get
			{
				// The Global* accessors use ParentGroup, while GlobalStartFrame, GlobalEndFrame
				// and the point exports use Parent.
				if (ParentGroup != null)
				{
					// ReSharper disable once PossibleNullReferenceException
					return ParentGroup.GlobalFrame.ToGlobalPoint(LocalEnd);
				}

				// A copy is returned so callers cannot change the stored point through the result.
				return LocalEnd.Copy();
			}
			set
			{
				if (ParentGroup != null)
				{
					// ReSharper disable once PossibleNullReferenceException
					LocalEnd = ParentGroup.GlobalFrame.ToLocalPoint(value);
					return;
				}

				LocalEnd = value.Copy();
			}
		}

		public Frame GlobalEndFrame
		{
			get
			{
				// Get local frame
				Frame localFrame = LocalEndFrame;

				if (Parent != null)
				{
					// Translate to global frame
					return Parent.GlobalFrame.ToGlobalFrame(localFrame);
				}

				return localFrame;
			}
		}

		public Vector3D GlobalEndNormal
		{
			get
			{
				if (ParentGroup != null)
				{
					// ReSharper disable once PossibleNullReferenceException
					return ParentGroup.GlobalFrame.ToGlobalVector(LocalEndNormal);
				}

				return LocalEndNormal.Copy();
			}
			set
			{
				if (ParentGroup != null)
				{
					// ReSharper disable once PossibleNullReferenceException
					LocalEndNormal = ParentGroup.GlobalFrame.ToLocalVector(value);
				}
				else
				{
					LocalEndNormal = value.Copy();
				}
			}
		}

		public Vector3D GlobalEndTangent
		{
			get
			{
				if (LocalEndTangent == null)
				{
					return null;
				}
				if (ParentGroup != null)
				{
					// ReSharper disable once PossibleNullReferenceException
					return ParentGroup.GlobalFrame.ToGlobalVector(LocalEndTangent);
				}

				return LocalEndTangent.Copy();
			}
			set
			{
				if (ParentGroup != null)
				{
					// ReSharper disable once PossibleNullReferenceException
					LocalEndTangent = ParentGroup.GlobalFrame.ToLocalVector(value);
				}
				else
				{
					LocalEndTangent = value.Copy();
				}
			}
		}

		public Frame GlobalFrame
		{
			get
			{
				// Without a parent the move's local space is the global space.
				if(Parent == null)
				{
					return Frame.Identity;
				}
				return(Parent.GlobalFrame);
			}
		}

		public Point3D GlobalStart
		{
			get
			{
				if (ParentGroup != null)
				{
					// ReSharper disable once PossibleNullReferenceException
					return ParentGroup.GlobalFrame.ToGlobalPoint(LocalStart);
				}

				return LocalStart.Copy();
			}
			set
			{
				if (ParentGroup != null)
				{
					// ReSharper disable once PossibleNullReferenceException
					LocalStart = ParentGroup.GlobalFrame.ToLocalPoint(value);
					return;
				}

				LocalStart = value.Copy();
			}
		}

		public Frame GlobalStartFrame
		{
			get
			{
				// Get local frame
				Frame localFrame = LocalStartFrame;

				if (Parent != null)
				{
					// Translate to global frame
					return Parent.GlobalFrame.ToGlobalFrame(localFrame);
				}

				return localFrame;
			}
		}

		public Vector3D GlobalStartNormal
		{
			get
			{
				if (ParentGroup != null)
				{
					// ReSharper disable once PossibleNullReferenceException
					return ParentGroup.GlobalFrame.ToGlobalVector(LocalStartNormal);
				}

				return LocalStartNormal.Copy();
			}
			set
			{
				if (ParentGroup != null)
				{
					// ReSharper disable once PossibleNullReferenceException
					LocalStartNormal = ParentGroup.GlobalFrame.ToLocalVector(value);
				}
				else
				{
					LocalStartNormal = value.Copy();
				}
			}
		}

		public Vector3D GlobalStartTangent
		{
			get
			{
				if (LocalStartTangent == null)
				{
					return null;
				}
				if (ParentGroup != null)
				{
					// ReSharper disable once PossibleNullReferenceException
					return ParentGroup.GlobalFrame.ToGlobalVector(LocalStartTangent);
				}

				return LocalStartTangent.Copy();
			}
			set
			{
				if (ParentGroup != null)
				{
					// ReSharper disable once PossibleNullReferenceException
					LocalStartTangent = ParentGroup.GlobalFrame.ToLocalVector(value);
				}
				else
				{
					LocalStartTangent = value.Copy();
				}
			}
		}

		/// <summary>
		/// Additional move information
		/// </summary>
		public MoveInfo Info { get; set; }

		/// <summary>
		/// The program line index, -1 if not set
		/// </summary>
		public int LineIndex { get; set; }

		public Point3D LocalEnd
		{
			get { return m_LocalEnd; }
			set
			{
				m_LocalEnd = value;
				// Subclasses rebuild MoveCurve from the new endpoint here; LocalEndNormal has no
				// such hook.
				UpdateMoveCurve();
			}
		}

		public Frame LocalEndFrame
		{
			get
			{
				if (m_LocalEndFrameOverride != null)
				{
					return m_LocalEndFrameOverride;
				}

				// The tangent is used as X only when it is not close to parallel with the normal
				// (absolute dot below 0.95); otherwise only the normal fixes the frame.
				if (LocalEndTangent != null && Math.Abs(Vector3D.Dot(LocalEndTangent, LocalEndNormal)) < 0.95)
				{
					return Frame.FromXZAxes(LocalEnd, LocalEndTangent, LocalEndNormal);
				}

				return new Frame(LocalEnd, LocalEndNormal);
			}
			set { m_LocalEndFrameOverride = value; }
		}

		/// <summary>
		/// Normal of the tool at the end of the path
		/// </summary>
		public Vector3D LocalEndNormal { get; set; }

		/// <summary>
		/// Tangent of the tool at the end of the path
		/// </summary>
		public Vector3D LocalEndTangent { get; set; }

		public Point3D LocalStart
		{
			get { return m_LocalStart; }
			set
			{
				m_LocalStart = value;
				UpdateMoveCurve();
			}
		}

		public Frame LocalStartFrame
		{
			get
			{
				if (m_LocalStartFrameOverride != null)
				{
					return m_LocalStartFrameOverride;
				}

				if (LocalStartTangent != null && Math.Abs(Vector3D.Dot(LocalStartTangent, LocalStartNormal)) < 0.95)
				{
					return Frame.FromXZAxes(LocalStart, LocalStartTangent, LocalStartNormal);
				}

				return new Frame(LocalStart, LocalStartNormal);
			}
			set { m_LocalStartFrameOverride = value; }
		}

		/// <summary>
		/// Normal of the part at the start of the path
		/// </summary>
		public Vector3D LocalStartNormal { get; set; }

		/// <summary>
		/// Tangent of the tool at the start of the path
		/// </summary>
		public Vector3D LocalStartTangent { get; set; }

		public ICurve MoveCurve { get; set; }

		/// <summary>
		/// Is this movement executed with maximum velocity or at feed rate.
		/// </summary>
		public bool Rapid
		{
			get => m_Rapid;
			set
			{
				m_Rapid = value;
				// Only a curve that is an Eyeshot entity gets recoloured; other curve types keep
				// their colour.
				if (MoveCurve is Entity entity)
				{
					entity.Color = value ? RapidMoveColor : FeedMoveColor;
				}
			}
		}

		public OriMode OriMode { get; set; }
		public bool Traori { get; set; } = true;

		/// <inheritdoc />
		/// <summary>
		/// Apply changes to incoming state and return the new state
		/// </summary>
		/// <param name="state"></param>
		/// <returns> the new state</returns>
		public State ApplyChangesToState(State state)
		{
			// Moves push rapid, feed, TRAORI and orientation mode into the running state, so later
			// moves inherit them.
			return state.SetRapid(Rapid).SetFeedRate(FeedRate).SetTraori(Traori).SetOriMode(OriMode);
		}

		public override XElement ConvertToXElement(CAMDefinitionSerializationContext ctx)
		{
			// Create base element
			XElement elmt = base.ConvertToXElement(ctx);

			elmt.SetAttributeValue("Rapid", Rapid);
			elmt.SetAttributeValue("FeedRate", FeedRate);
			elmt.SetAttributeValue("LineIndex", LineIndex);
			elmt.SetAttributeValue("OriMode", OriMode);
			elmt.SetAttributeValue("Traori", Traori);

			// Only start, end and the two normals are written; tangents and frame overrides are
			// not persisted and are rebuilt after loading.
			elmt.Add(
				m_LocalStart.ToXElement("Start"),
				m_LocalEnd.ToXElement("End"),
				LocalStartNormal.ToXElement("StartNormal"),
				LocalEndNormal.ToXElement("EndNormal")
				);

			if (Info != null)
			{
				elmt.Add(Info.ConvertToXElement("MoveInfo"));
			}

			return elmt;
		}

		public Frame GetGlobalTargetFrame(double normalizedProgress)
		{
			// Get local frame
			Frame localFrame = GetLocalTargetFrame(normalizedProgress);

			if (Parent != null)
			{
				// Translate to global frame
				return Parent.GlobalFrame.ToGlobalFrame(localFrame);
			}

			return localFrame;
		}

		public abstract IEnumerable<Point3D> GetLinearApproximation(double tol = 0.01);

		public abstract Frame GetLocalTargetFrame(double normalizedProgress);

		/// <summary>
		/// Every output array has one entry per tessellation point; a move without a curve yields
		/// three empty arrays.
		/// </summary>
		public virtual void GetPointsNormalsAndTangents(double tolerance, bool global, out Point3D[] points, out Vector3D[] normals, out Vector3D[] tangents)
		{
			if (MoveCurve == null)
			{
				points = new Point3D[0];
				normals = new Vector3D[0];
				tangents = new Vector3D[0];
				return;
			}

			points = MoveCurve.ComputeTessellation(tolerance);
			normals = new Vector3D[points.Length];
			tangents = new Vector3D[points.Length];

			Vector3D startNormal = LocalStartNormal;
			Vector3D endNormal = LocalEndNormal;

			for (int i = 0; i < points.Length; i++)
			{
				MoveCurve.ClosestPointTo(points[i], out double t);
				// The curve parameter is mapped to 0..1 so the normal can be slerped from start to
				// end.
				double normalizedParameter = (t - MoveCurve.Domain.t0) / (MoveCurve.Domain.t1 - MoveCurve.Domain.t0);
				normals[i] = startNormal.Slerp(endNormal, normalizedParameter);
				normals[i].Normalize();
				tangents[i] = MoveCurve.TangentAt(t);
			}

			// Normals come from the local normals and, like points and tangents, are transformed
			// with the Parent frame.
			if (global)
			{
				Transformation glob = Parent != null ? Parent.GlobalFrame.GetTransform() : new Transformation(1d);
				for (int i = 0; i < points.Length; i++)
				{
					points[i].TransformBy(glob);
					normals[i].TransformBy(glob);
					tangents[i].TransformBy(glob);
				}
			}
		}

		public virtual Point3D[] GetPoints(double tolerance, bool global)
		{
			if (MoveCurve == null)
			{
				return new Point3D[0];
			}

			Point3D[] points = MoveCurve.ComputeTessellation(tolerance);

			if (global)
			{
				Transformation glob = Parent != null ? Parent.GlobalFrame.GetTransform() : new Transformation(1d);
				for (int i = 0; i < points.Length; i++)
				{
					points[i].TransformBy(glob);
				}
			}
			return points;
		}



		/// <summary>
		/// Get a point cloud representation of the curve defined by this move. Normals are also computed.
		/// </summary>
		/// <param name="tolerance">The tolerance of the approximation to be used when the CAM element is defined by an analytic (non-linear) curve</param>
		/// <param name="global">If true, the points and normals will be transformed to the global frame. If false they will be in the local frame.</param>
		/// <returns>The point cloud representation of the curve</returns>
		public virtual (Point3D[], Vector3D[]) GetPointsAndNormals(double tolerance, bool global)
		{
			// A curve with a near-zero parameter domain would divide by zero when normalizing the
			// parameter, so it returns empty arrays.
			if (MoveCurve == null || Math.Abs(MoveCurve.Domain.Length) < 1e-5)
			{
				return (new Point3D[0], new Vector3D[0]);
			}

			// Local normals are always used; the global flag only affects the final transform.
			Vector3D startNormal = LocalStartNormal;
			Vector3D endNormal = LocalEndNormal;
			// Points needed so that neighbouring normals differ by at most MaxAngleStepForNormals;
			// a 90 degree turn needs ceil(1.571 / 0.0873) + 1 = 19.
			int pointCountNormalComputation = (int)(Math.Ceiling(Math.Acos(startNormal * endNormal) / MaxAngleStepForNormals) + 0.01) + 1;
			Point3D[] pts = MoveCurve.ComputeTessellation(tolerance);
			Vector3D[] normals;

			// Make sure there are enough points for the interpolation
			if (pts.Length < pointCountNormalComputation)
			{
				LinearPath path = new LinearPath(pts);
				double interpolationLength = path.Length() / pointCountNormalComputation;
				pts = path.GetPointsByLengthPerSegment(interpolationLength);
			}

			normals = new Vector3D[pts.Length];

			for (int i = 0; i < pts.Length; i++)
			{
				((Entity)MoveCurve).Regen(0.1);
				MoveCurve.ClosestPointTo(pts[i], out double t);
				double normalizedParameter = (t - MoveCurve.Domain.t0) / (MoveCurve.Domain.t1 - MoveCurve.Domain.t0);
				normals[i] = startNormal.Slerp(endNormal, normalizedParameter);
				normals[i].Normalize();
			}

			if (global)
			{
				Transformation glob = Parent != null ? Parent.GlobalFrame.GetTransform() : new Transformation(1d);
				for (int i = 0; i < pts.Length; i++)
				{
					pts[i].TransformBy(glob);
					normals[i].TransformBy(glob);
				}
			}

			return (pts, normals);
		}

		public abstract void Reverse();

		public override string ToString()
		{
			return $"{base.ToString()}: LocalStart:\"{LocalStart}\" LocalEnd:\"{LocalEnd}\"";
		}

		/// <summary>
		/// previous and next are global tangents of neighbouring moves; each is added to this
		/// move's own tangent to get an averaged tangent at the joint.
		/// </summary>
		public void UpdateTangents(Vector3D previous = null, Vector3D next = null)
		{
			if (MoveCurve == null)
			{
				return;
			}

			Vector3D tangent = null;

			// Tangents that are already set are kept, so calling this again does not change them.
			if (LocalStartTangent == null)
			{
				tangent = Parent != null ? Parent.GlobalFrame.ToGlobalVector(MoveCurve.StartTangent) : MoveCurve.StartTangent.Copy();
				// This normalization keeps the neighbour's weight equal to the move's own
				// direction when they are added.
				tangent.Normalize(); // In case the transform introduces some weird scale

				if (previous != null)
				{
					tangent.Add(previous);
				}

				// Try to normalize, if failed use previous tangent, and if both failed use current X as tangent
				if (tangent.Normalize())
				{
					GlobalStartTangent = tangent;
				}
				else if (previous != null && previous.LengthSquared > 0.01)
				{
					GlobalStartTangent = previous.Copy();
				}
				else
				{
					// This falls back to the frame X, which is built from the normal alone because
					// the tangent is still null here.
					GlobalStartTangent = GlobalStartFrame.X.Copy();
				}
			}

			if (LocalEndTangent == null)
			{
				tangent = Parent != null ? Parent.GlobalFrame.ToGlobalVector(MoveCurve.EndTangent) : MoveCurve.EndTangent.Copy();
				tangent.Normalize(); // In case the transform introduces some weird scale

				if (next != null)
				{
					tangent.Add(next);
				}

				// Try to normalize, if failed use next tangent, and if both failed use current X as tangent
				if (tangent.Normalize())
				{
					GlobalEndTangent = tangent;
				}
				else if (next != null && next.LengthSquared > 0.01)
				{
					GlobalEndTangent = next.NormalizedCopy();
				}
				else
				{
					GlobalEndTangent = GlobalEndFrame.X.Copy();
				}
			}
		}

		/// <summary>
		/// Copies the move data from source to the object, without handling the local Start/End
		/// </summary>
		/// <param name="source"></param>
		protected void CopyMoveData(ACAMMove source)
		{
			FeedRate = source.FeedRate;
			Rapid = source.Rapid;
			// MoveInfo is copied rather than shared, so editing one move does not change the
			// other.
			Info = new MoveInfo(source.Info);
		}

		protected virtual void UpdateMoveCurve()
		{
		}
	}
}
