using devDept.Geometry;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml.Linq;
using MiteVex.LaserTools.Core.Geometry;
using MiteVex.LaserTools.Core.Serialization;
using LaserToolsResources = MiteVex.LaserTools.Resources;
using MiteVex.LaserTools.Core.Interfaces;
using MiteVex.LaserTools.Core.Features.References;

namespace MiteVex.LaserTools.Core.Features
{
	/// <summary>
	/// Abstract class for work axis definition.
	/// </summary>
	public abstract class AWorkAxisDefinition : ICloneable
	{
		public abstract IEnumerable<IHaveDirtyFlag> Inputs { get; }

		/// <summary>
		/// Direction.
		/// </summary>
		public Vector3D Direction { get; protected set; }

		/// <summary>
		/// Starting point
		/// </summary>
		public Point3D Root { get; protected set; }

		/// <summary>
		/// Compute the root and direction
		/// </summary>
		/// <param name="root">Function result root</param>
		/// <param name="direction">Function result direction</param>
		public abstract void Compute(out Point3D root, out Vector3D direction);

		/// <inheritdoc cref="ICloneable.Clone"/>
		public abstract object Clone();

		/// <inheritdoc cref="AWorkAxisDefinition" />
		protected AWorkAxisDefinition()
		{
		}

		/// <summary>
		/// Create from XML element
		/// </summary>
		/// <param name="elmt">XML element to use</param>
		/// <param name="ctx">Context</param>
		protected AWorkAxisDefinition(XElement elmt, FeatureSerializationContext ctx)
		{
			Direction = Vector3DExtensions.FromXElement(elmt.Element(nameof(Direction)));
			Root = Point3DExtensions.FromXElement(elmt.Element(nameof(Root)));
		}

		/// <summary>
		/// Create a work axis definition from an XML element
		/// </summary>
		/// <param name="elmt">XML element to use</param>
		/// <param name="ctx">Context</param>
		/// <returns>Work axis definition</returns>
		public static AWorkAxisDefinition FromXElement(XElement elmt, FeatureSerializationContext ctx)
		{
			if (elmt == null)
			{
				throw new ArgumentNullException(nameof(elmt));
			}

			if (ctx == null)
			{
				throw new ArgumentNullException(nameof(ctx));
			}

			// An older saved type name is mapped to its current class so older files still load.
			var type = elmt.Attribute("Type").Value;
			if (type == "MiteVex.LaserTools.Core.Features.WorkAxisByPointAndDirDefinition")
			{
				type = typeof(WorkAxisByPointRefAndDirDefinition).FullName;
			}

			// Type.GetType with a bare full name resolves only types in the calling assembly or
			// mscorlib.
			var defType = Type.GetType(type);
			if (defType is null)
			{
				throw new Exception($"Unknown axis definition type {type}.");
			}
			// Every concrete definition must expose an (XElement, FeatureSerializationContext)
			// constructor. If none exists, GetConstructor returns null and the Invoke call fails.
			var defTypeCtor = defType.GetConstructor(new Type[] { typeof(XElement), typeof(FeatureSerializationContext) });
			return (AWorkAxisDefinition)defTypeCtor.Invoke(new object[] { elmt, ctx });
		}

		/// <summary>
		/// Convert to XML
		/// </summary>
		/// <param name="name">Name of root element</param>
		/// <param name="ctx">Context</param>
		/// <returns>XML element</returns>
		public XElement ToXElement(string name, FeatureSerializationContext ctx)
		{
			// The subclass creates the element and this method overwrites its name. The Type
			// attribute is what FromXElement reads back.
			var elmt = ConvertToXElement(ctx);
			elmt.Name = name;
			elmt.SetAttributeValue("Type", GetType().FullName);
			// Root and Direction are only written when computed. The base XML constructor then
			// reads whichever elements exist.
			if (Root is not null)
			{
				elmt.Add(Root.ToXElement(nameof(Root)));
			}
			if (Direction is not null)
			{
				elmt.Add(Direction.ToXElement(nameof(Direction)));
			}
			return elmt;
		}

		/// <summary>
		/// Convert to XML element
		/// </summary>
		/// <param name="ctx">Serialization context</param>
		/// <returns>XML element</returns>
		protected abstract XElement ConvertToXElement(FeatureSerializationContext ctx);
	}

	/// <summary>
	/// Definition for a work axis defined from a work point reference and a direction
	/// </summary>
	public class WorkAxisByPointRefAndDirDefinition : AWorkAxisDefinition
	{
		public override IEnumerable<IHaveDirtyFlag> Inputs => Array.Empty<IHaveDirtyFlag>();

		/// <summary>
		/// Root point reference.
		/// </summary>
		public APointReference RootRef { get; set; }

		/// <inheritdoc cref="AWorkAxisDefinition"/>
		public WorkAxisByPointRefAndDirDefinition()
		{
		}

		public WorkAxisByPointRefAndDirDefinition(WorkPoint root, Vector3D dir)
		{
			RootRef = new WorkPointReference(root);
			Direction = dir;
			// Computing on construction fills Root straight away, so the definition can be
			// serialised before any other Compute call.
			Compute(out _, out _);
		}

		/// <inheritdoc cref="AWorkAxisDefinition(XElement, FeatureSerializationContext)" />
		public WorkAxisByPointRefAndDirDefinition(XElement elmt, FeatureSerializationContext ctx) : base(elmt, ctx)
		{
			var rootRef = elmt.Element(nameof(RootRef));

			if (rootRef is not null)
			{
				RootRef = APointReference.FromXElement(rootRef, ctx);
				return;
			}

			// Old root point reference.
			var rootPoint = ctx.Features[elmt.Attribute("RootPoint")] as WorkPoint;
			if (rootPoint is null)
			{
				throw new Exception("Failed to load work axis definition.");
			}
			RootRef = new WorkPointReference(rootPoint);
		}

		/// <inheritdoc cref="AWorkAxisDefinition.Compute(out Point3D, out Vector3D)" />
		public override void Compute(out Point3D root, out Vector3D direction)
		{
			// Make up to date
			if (RootRef.Dirty)
			{
				RootRef.Compute();
			}

			// Apply to our own coordinate system
			root = RootRef.Position.Copy();
			// Direction is user-given here, not computed, so it is passed through unchanged and
			// not normalised.
			direction = Direction;

			// We're computed as defined inside current global frame
			Root = root;
		}

		/// <inheritdoc cref="AWorkAxisDefinition.ConvertToXElement(FeatureSerializationContext)" />
		protected override XElement ConvertToXElement(FeatureSerializationContext ctx)
		{
			var elmt = new XElement(GetType().FullName);
			elmt.Add(RootRef.ConvertToXElement(nameof(RootRef), ctx));
			return elmt;
		}

		/// <inheritdoc cref="AWorkAxisDefinition.Clone"/>
		public override object Clone()
		{
			var clone = new WorkAxisByPointRefAndDirDefinition
			{
				RootRef = RootRef.Clone() as APointReference,
				Direction = Direction
			};
			// A reference loaded from file has no position yet, so the clone's is computed anew.
			clone.RootRef.Dirty.Value = true;
			clone.Compute(out _, out _);
			return clone;
		}
	}

	/// <summary>
	/// Work axis from two point references (A to B direction)
	/// </summary>
	public class WorkAxisByTwoPointRefsDefinition : AWorkAxisDefinition
	{
		public override IEnumerable<IHaveDirtyFlag> Inputs => Array.Empty<IHaveDirtyFlag>();

		/// <summary>
		/// Root reference
		/// </summary>
		public APointReference RootRef { get; set; }

		/// <summary>
		/// Point on axis reference
		/// </summary>
		public APointReference PointOnAxisRef { get; set; }

		public WorkAxisByTwoPointRefsDefinition()
		{
		}

		public WorkAxisByTwoPointRefsDefinition(APointReference root, APointReference pointOnAxis)
		{
			RootRef = root;
			PointOnAxisRef = pointOnAxis;

			Compute(out var _, out var _);
		}

		/// <inheritdoc cref="AWorkAxisDefinition(XElement, FeatureSerializationContext)" />
		public WorkAxisByTwoPointRefsDefinition(XElement elmt, FeatureSerializationContext ctx) : base(elmt, ctx)
		{
			RootRef = APointReference.FromXElement(elmt.Element(nameof(RootRef)), ctx);
			// The element name "PointOnAxis" differs from the property name and must match
			// ConvertToXElement.
			PointOnAxisRef = APointReference.FromXElement(elmt.Element("PointOnAxis"), ctx);
		}

		/// <inheritdoc cref="AWorkAxisDefinition.Compute(out Point3D, out Vector3D)" />
		public override void Compute(out Point3D root, out Vector3D direction)
		{
			// Both references are always recomputed, unlike the point-and-direction definition,
			// which checks Dirty first.
			RootRef.Compute();
			PointOnAxisRef.Compute();

			root = RootRef.Position;
			// If both points coincide, the difference vector is zero and cannot be normalised.
			direction = (PointOnAxisRef.Position - RootRef.Position).AsVector.NormalizedCopy();
			Root = root;
			Direction = direction;
		}

		/// <inheritdoc cref="AWorkAxisDefinition.Clone"/>
		public override object Clone()
		{
			return new WorkAxisByTwoPointRefsDefinition(RootRef.Clone() as APointReference, PointOnAxisRef.Clone() as APointReference);
		}

		/// <inheritdoc cref="AWorkAxisDefinition.ConvertToXElement(FeatureSerializationContext)" />
		protected override XElement ConvertToXElement(FeatureSerializationContext ctx)
		{
			var elmt = new XElement(GetType().FullName);
			elmt.Add(RootRef.ConvertToXElement(nameof(RootRef), ctx));
			elmt.Add(PointOnAxisRef.ConvertToXElement("PointOnAxis", ctx));
			return elmt;
		}
	}

	/// <summary>
	/// Work axis from the intersection of two plane frame references
	/// </summary>
	public class WorkAxisByTwoPlaneRefsDefinition : AWorkAxisDefinition
	{
		public override IEnumerable<IHaveDirtyFlag> Inputs => Array.Empty<IHaveDirtyFlag>();

		/// <summary>
		/// Plane A
		/// </summary>
		public AFrameReference PlaneA { get; set; }

		/// <summary>
		/// Plane B
		/// </summary>
		public AFrameReference PlaneB { get; set; }

		public WorkAxisByTwoPlaneRefsDefinition()
		{
		}

		public WorkAxisByTwoPlaneRefsDefinition(AFrameReference refA, AFrameReference refB)
		{
			PlaneA = refA;
			PlaneB = refB;
			Compute(out var _, out var _);
		}

		public WorkAxisByTwoPlaneRefsDefinition(WorkAxisByTwoPlaneRefsDefinition other)
		{
			PlaneA = other.PlaneA?.Clone() as AFrameReference;
			PlaneB = other.PlaneB?.Clone() as AFrameReference;
			Compute(out _, out _);
		}

		/// <inheritdoc cref="AWorkAxisDefinition(XElement, FeatureSerializationContext)" />
		public WorkAxisByTwoPlaneRefsDefinition(XElement elmt, FeatureSerializationContext ctx) : base(elmt, ctx)
		{
			PlaneA = AFrameReference.FromXElement(elmt.Element(nameof(PlaneA)), ctx);
			PlaneB = AFrameReference.FromXElement(elmt.Element(nameof(PlaneB)), ctx);
		}

		/// <inheritdoc cref="AWorkAxisDefinition.Compute(out Point3D, out Vector3D)" />
		public override void Compute(out Point3D root, out Vector3D direction)
		{
			PlaneA.Compute();
			PlaneB.Compute();

			// Nearly parallel planes (|cos| > 0.9999, under about 0.8° apart) give no usable
			// intersection, so root and direction become null.
			if (PlaneA.Frame is null || PlaneB.Frame is null || Math.Abs(Vector3D.Dot(PlaneA.Frame.Z, PlaneB.Frame.Z)) > 0.9999)
			{
				// Invalid parent plane configuration, same direction, no intersection
				root = null;
				direction = null;
			}
			else
			{
				var planeA = new Plane(PlaneA.Frame.Root, PlaneA.Frame.Z);
				var planeB = new Plane(PlaneB.Frame.Root, PlaneB.Frame.Z);

				Plane.Intersection(planeA, planeB, out var line);
				root = line.P0;
				// The cross product of the two normals lies along the intersection line. It is not
				// normalised, so its length is the sine of the angle between the planes.
				direction = Vector3D.Cross(PlaneA.Frame.Z, PlaneB.Frame.Z);
			}

			Root = root;
			Direction = direction;
		}

		/// <inheritdoc cref="AWorkAxisDefinition.Clone"/>
		public override object Clone()
		{
			return new WorkAxisByTwoPlaneRefsDefinition(PlaneA.Clone() as AFrameReference, PlaneB.Clone() as AFrameReference);
		}

		/// <inheritdoc cref="AWorkAxisDefinition.ConvertToXElement(FeatureSerializationContext)" />
		protected override XElement ConvertToXElement(FeatureSerializationContext ctx)
		{
			var elmt = new XElement(GetType().FullName);
			elmt.Add(PlaneA.ConvertToXElement(nameof(PlaneA), ctx));
			elmt.Add(PlaneB.ConvertToXElement(nameof(PlaneB), ctx));
			return elmt;
		}
	}

	/// <summary>
	/// Work axis through a point along the Z axis of a frame reference
	/// </summary>
	public class WorkAxisByPointAndFrameRefDefinition : AWorkAxisDefinition
	{
		public override IEnumerable<IHaveDirtyFlag> Inputs => Array.Empty<IHaveDirtyFlag>();

		/// <summary>
		/// Root point
		/// </summary>
		public APointReference RootPoint { get; set; }

		/// <summary>
		/// The plane from which the axis is the Z axis. The origin of this frame is ignored.
		/// </summary>
		public AFrameReference Frame { get; set; }

		public WorkAxisByPointAndFrameRefDefinition()
		{
		}

		public WorkAxisByPointAndFrameRefDefinition(APointReference cp, AFrameReference plane)
		{
			RootPoint = cp;
			Frame = plane;
			Compute(out var _, out var _);
		}

		public WorkAxisByPointAndFrameRefDefinition(WorkAxisByPointAndFrameRefDefinition other)
		{
			RootPoint = other.RootPoint?.Clone() as APointReference;
			Frame = other.Frame?.Clone() as AFrameReference;
			Compute(out var _, out var _);
		}

		/// <inheritdoc cref="AWorkAxisDefinition(XElement, FeatureSerializationContext)" />
		public WorkAxisByPointAndFrameRefDefinition(XElement elmt, FeatureSerializationContext ctx) : base(elmt, ctx)
		{
			var rootPoint = elmt.Element(nameof(RootPoint));
			RootPoint = rootPoint is null ? null : APointReference.FromXElement(rootPoint, ctx);
			Frame = AFrameReference.FromXElement(elmt.Element(nameof(Frame)), ctx);
		}

		/// <inheritdoc cref="AWorkAxisDefinition.Compute(out Point3D, out Vector3D)" />
		public override void Compute(out Point3D root, out Vector3D direction)
		{
			RootPoint?.Compute();
			// Frame is required, while RootPoint is optional. Without a RootPoint the frame's own
			// origin becomes the root.
			Frame.Compute();

			if (RootPoint is not null)
			{
				root = RootPoint.Position;
			}
			else
			{
				root = Frame.Frame.Root;
			}

			// Like the other definitions, this one updates Root and Direction, so ToXElement
			// writes the computed values.
			direction = Frame.Frame.Z;
			Root = root;
			Direction = direction;
		}

		/// <inheritdoc cref="AWorkAxisDefinition.Clone"/>
		public override object Clone()
		{
			return new WorkAxisByPointAndFrameRefDefinition(RootPoint?.Clone() as APointReference, Frame.Clone() as AFrameReference);
		}

		/// <inheritdoc cref="AWorkAxisDefinition.ConvertToXElement(FeatureSerializationContext)" />
		protected override XElement ConvertToXElement(FeatureSerializationContext ctx)
		{
			var elmt = new XElement(GetType().FullName);
			// RootPoint is written only when set. Without its element the XML constructor leaves it
			// null.
			if (RootPoint is not null)
			{
				elmt.Add(RootPoint.ConvertToXElement(nameof(RootPoint), ctx));
			}
			elmt.Add(Frame.ConvertToXElement(nameof(Frame), ctx));
			return elmt;
		}
	}
}
