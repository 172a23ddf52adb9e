using devDept.Eyeshot.Entities;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml.Linq;
using MiteVex.LaserTools.Core.Serialization;
using devDept.Geometry;
using MiteVex.LaserTools.Core.Geometry;
using devDept.Eyeshot;

namespace MiteVex.LaserTools.Core.Features
{
	/// <summary>
	/// Stores a reference to a feature's entity.
	/// </summary>
	public class FeatureEntityReference : ICloneable, Interfaces.IHaveDirtyFlag
	{
		#region Constructors
		/// <summary>
		/// Construct a reference to an entity on a feature.
		/// </summary>
		/// <param name="f">the feature whose entity to reference</param>
		/// <param name="entityIdx">the index of the entity in the feature's entities.</param>
		public FeatureEntityReference(AFeature f, int entityIdx)
		{
			// Points to a feature's entity by its position in OwnedEntities, so the reference
			// shifts if that list is reordered.
			m_SourceFeature = f;
			m_EntityIdx = entityIdx;
			// This reads f.Entities, so a null feature throws NullReferenceException before the
			// range check runs.
			if (m_EntityIdx < 0 || m_EntityIdx >= f.Entities.OwnedEntities.Count)
				throw new ArgumentOutOfRangeException("entityIdx");

			Dirty = new Flag(this, false);
		}

		/// <summary>
		/// Construct a reference to a feature's entity given an entity of the feature.
		/// </summary>
		/// <param name="f">the feature</param>
		/// <param name="entity">the entity on the feature</param>
		public FeatureEntityReference(AFeature f, Entity entity) : this(f, f.Entities.OwnedEntities.IndexOf(entity))
		{ }

		/// <summary>
		/// If the entity is not owned by the feature, IndexOf gives -1 and the range check throws.
		/// </summary>
		public FeatureEntityReference(SelectedItem si, DocumentWrapper doc) : this(doc.GetFeatureForSelectedItem<AFeature>(si), si.Item as Entity)
		{ }

		/// <summary>
		/// Copy Constructor
		/// </summary>
		/// <param name="other">Object to copy.</param>
		public FeatureEntityReference(FeatureEntityReference other) : this(other.Feature, other.EntityIndex)
		{
			Dirty = new Flag(this, other.Dirty);
		}

		/// <summary>
		/// Construct a FeatureEntityReference from Serialized data.
		/// </summary>
		/// <param name="elmt">the serialized XML element.</param>
		/// <param name="ctx">the serialized feature data for the Feature referenced.</param>
		public FeatureEntityReference(XElement elmt, FeatureSerializationContext ctx)
		{
            // Both the "SourceFeature"/"EntityIndex" and "Feature"/"Entity" attribute names are
            // accepted when reading, but only "Feature" and "Entity" are written.
            if (elmt.Attribute("SourceFeature") != null)
				m_SourceFeature = ctx.Features[elmt.Attribute("SourceFeature")];
			else
				m_SourceFeature = ctx.Features[elmt.Attribute("Feature")];

            // A missing index defaults to 0 under "EntityIndex" but to -1 under "Entity". The
            // loaded index is not range checked.
            if (elmt.Attribute("EntityIndex") != null)
			    m_EntityIdx = elmt.IntAttribute("EntityIndex", 0);
            else
                m_EntityIdx = elmt.IntAttribute("Entity", -1);

            Dirty = new Flag(this, false);
		}
        #endregion

        private int m_EntityIdx;
		public int EntityIndex 
		{ 
			get => m_EntityIdx;
			set
			{
				if (m_EntityIdx != value)
				{
					m_EntityIdx = value;
					Dirty.Value = true;
				}
			}
		}

		private AFeature m_SourceFeature;
		public AFeature Feature
		{
			get => m_SourceFeature;
			set
			{
				if (m_SourceFeature != value)
				{
					m_SourceFeature = value;
					Dirty.Value = true;
				}
			}
		}

		public Flag Dirty { get; }

		#region Functions
		public Entity GetEntity()
		{ 
			// Throws if Feature is null or the index is out of range for the feature's current
			// entities.
			return Feature.Entities.OwnedEntities[EntityIndex]; 
		}

		public virtual XElement ConvertToXElement(string name, FeatureSerializationContext ctx)
		{
			XElement xEnt = new XElement(name);
			xEnt.SetAttributeValue("Feature", ctx.Features[Feature]);
			xEnt.SetAttributeValue("Entity", EntityIndex);
			return xEnt;
		}

		public virtual object Clone()
		{ 
			return new FeatureEntityReference(this); 
		}

		#region Utility Functions
		/// <summary>
		/// Determine if this and another reference point to the same feature
		/// </summary>
		/// <param name="other">a reference to compare against.</param>
		/// <returns>true if this and other reference the same feature.</returns>
		public bool SameFeature(APointReference other)
		{
			// A null other compares against null, so it matches only when this Feature is also
			// null.
			return Feature == other?.Feature;
		}
		#endregion
		#endregion
	}

	public class PointOnCurveReference : APointReference
	{
		#region Constructors
		/// <summary>
		/// Construct a reference to a point somewhere on a curve on a feature.
		/// </summary>
		/// <param name="elmt">the serialized form of this object.</param>
		/// <param name="serData">the serialized data of all features.</param>
		public PointOnCurveReference(XElement elmt, FeatureSerializationContext serData) : base(elmt, serData)
		{
			m_NormalizedCurveParam = elmt.DoubleAttribute("CurveParam", 0.0);
		}
		/// <summary>
		/// Construct a reference to a point that exists somewhere on the path of another curve.
		/// </summary>
		/// <param name="inputFeature">the feature this object will reference</param>
		/// <param name="curve">the curve entity this object will reference</param>
		/// <param name="normalizedCurveParam">the normalized [0..1] parameter along the curve</param>
		public PointOnCurveReference(AFeature inputFeature, ICurve curve, double normalizedCurveParam) : base(inputFeature, curve as Entity)
		{
			m_NormalizedCurveParam = normalizedCurveParam;
		}
		#endregion

		private double m_NormalizedCurveParam;
		public double NormalizedCurveParam
		{ 
			get => m_NormalizedCurveParam;
			set
			{
				if (Math.Abs(m_NormalizedCurveParam - value) > 0.0001 )
				{
					m_NormalizedCurveParam = value;
					Dirty.Value = true;
				}
			}
		}

		public override void Compute()
		{
			ICurve curve = GetEntity() as ICurve;
			if (curve == null)
				throw new Exception("Referenced entity is not a curve.");
			// Maps the normalized 0..1 parameter onto the curve's actual domain. Example: domain
			// [2, 6] with param 0.25 gives 3.
			double y = curve.Domain.t0 * (1.0 - m_NormalizedCurveParam) + curve.Domain.t1 * m_NormalizedCurveParam;
			Position = curve.PointAt(y);
			Dirty.Value = false;
		}

		public override XElement ConvertToXElement(string name, FeatureSerializationContext ctx)
		{
			XElement elmt = base.ConvertToXElement(name, ctx);
			elmt.SetAttributeValue("CurveParam", NormalizedCurveParam);
			return elmt;
		}

		public override object Clone()
		{
			// Built from the current entity, so this throws if the entity index no longer
			// resolves.
			return new PointOnCurveReference(this.Feature, GetEntity() as ICurve, m_NormalizedCurveParam);
		}
	}

	/// <summary>
	/// A reference to a vertex on an entity on a feature.
	/// </summary>
	public class VertexReference : APointReference
	{

		public VertexReference(VertexReference other) : base(other)
		{
			m_Tolerance = other.Tolerance;
			m_VertexIdx = other.VertexIndex;
		}

		public VertexReference(XElement elmt, FeatureSerializationContext serData) : base(elmt, serData)
		{
			m_Tolerance = elmt.DoubleAttribute("Tolerance", 0.0);
			m_VertexIdx = elmt.IntAttribute("VertexIndex", 0);
		}
		public VertexReference(AFeature bodyFeature, Entity vertexParentEnt, int vertexIndex)
			: base(bodyFeature, vertexParentEnt)
		{
			m_VertexIdx = vertexIndex;
			// New references start dirty so that Position is filled in by the first Compute.
			Dirty.Value = true;
		}

		private double m_Tolerance;
		public double Tolerance
		{
			get => m_Tolerance;
			set
			{
				if (m_Tolerance != value)
				{
					m_Tolerance = value;
					Dirty.Value = true;
				}
			}
		}

		private int m_VertexIdx;
		public int VertexIndex
		{
			get => m_VertexIdx;
			set
			{
				if (m_VertexIdx != value)
				{
					// Clearing Position makes the next Compute take the vertex at the new index
					// instead of matching by distance.
					Position = null;
					m_VertexIdx = value;
					Dirty.Value = true;
				}
			}
		}

		public override void Compute()
		{
			try
			{
				if (Feature == null)
					throw new InvalidOperationException("Source feature must be defined.");
				Entity entity = null;
				try
				{
					entity = Feature.Entities.GetEntityByIndex(EntityIndex);
					if (entity == null)
						throw new Exception("Entity was null.");
				}
				catch (Exception e)
				{
					throw new InvalidOperationException($"Invalid entity index {EntityIndex}.", e);
				}

				// The vertex at VertexIndex is used only if it lies within Tolerance of the last
				// Position. Otherwise the nearest vertex is searched for.
				bool mustMatch = false;
				if (VertexIndex >= 0 && VertexIndex < entity.Vertices.Length)
				{
					Point3D v = entity.Vertices[VertexIndex];
					if (Position != null)
					{
						if (v.DistanceTo(Position) > Tolerance)
							mustMatch = false;
						else
						{
							mustMatch = true;
							Position = v.Copy();
						}
					}
					else
					{
						Position = entity.Vertices[VertexIndex].Copy() as Point3D;
						mustMatch = true;
					}
				}

				if (!mustMatch)
				{
					if (Position == null)
						throw new Exception("No vertex index and no position to match against.");

					// find the VertexIndex of the closest point on this entity
					double minDist = Tolerance;
					int minVertIdx = -1;
					for (int i = 0; i < entity.Vertices.Length; i++)
					{
						double d = entity.Vertices[i].DistanceTo(Position);
						if (d < minDist)
						{
							minDist = d;
							minVertIdx = i;
						}
					}

					// Setting the index through the property clears Position, which is then
					// restored from the matched vertex below.
					VertexIndex = minVertIdx;
					if (VertexIndex < 0)
						throw new InvalidOperationException("Failed to match any vertex to position.");
					Position = entity.Vertices[VertexIndex];
				}
				Dirty.Value = false;
			}
			catch (Exception e)
			{
				throw new Exception("Could not compute FeatureEntityVertex.", e);
			}
		}

		public override XElement ConvertToXElement(string name, FeatureSerializationContext ctx)
		{
			XElement xRoot = base.ConvertToXElement(name, ctx);
			xRoot.SetAttributeValue("Tolerance", Tolerance);
			xRoot.SetAttributeValue("VertexIndex", VertexIndex);
			return xRoot;
		}

		/// <summary>
		/// Determine if two vertices are on the same entity of the same feature
		/// </summary>
		/// <param name="other">the vertex to check against.</param>
		/// <returns>true if they are referencing vertices on the same entity of the same feature.</returns>
		public bool SameParent(VertexReference other)
		{
			return SameFeature(other) && EntityIndex == other.EntityIndex;
		}

		public override object Clone()
		{
			return new VertexReference(this);
		}
	}

	public class WorkPointReference : APointReference
	{
		#region Constructors
		/// <summary>
		/// WorkPoint's first outer entity is expected to be a Point. Compute runs right away so
		/// Position is valid.
		/// </summary>
		public WorkPointReference(WorkPoint wp) : base(wp, wp.Entities.OuterEntities.First())
		{
			Compute();
		}

		public WorkPointReference(XElement elmt, FeatureSerializationContext serData) : base(elmt, serData) { }
		#endregion

		public override void Compute()
		{
			Entity e = GetEntity();
			if (e is devDept.Eyeshot.Entities.Point p)
			{
				Position = p.Position.Copy();
			}
			else
				throw new Exception($"Invalid entity type {e.GetType()}.");

			Dirty.Value = false;
		}

		public override object Clone()
		{
			return new WorkPointReference(Feature as WorkPoint);
		}
	}
	/// <summary>
	/// Defines a shrink wrap.
	/// </summary>
	public class ShrinkWrapDefinition : ICloneable
	{
		public ShrinkWrapDefinition()
		{
			// Default values for new shrink wraps. XML loading falls back to 10 degrees for
			// AngleStepDeg, not 20.
			Mode = ShrinkWrapMode.Radial;
			ShrinkDistance = 10;
			AngleStepDeg = 20;
			TargetMesh = null;
			FacesSourceEntity = null;
			Faces = new List<int>();
		}

		public ShrinkWrapDefinition(ShrinkWrapDefinition other)
		{
			Mode = other.Mode;
			ShrinkDistance = other.ShrinkDistance;
			AngleStepDeg = other.AngleStepDeg;
			if (other.TargetMesh != null)
				TargetMesh = new FeatureEntityReference(other.TargetMesh);
			else
				TargetMesh = null;
			if (other.FacesSourceEntity != null)
				FacesSourceEntity = new FeatureEntityReference(other.FacesSourceEntity);
			else
				FacesSourceEntity = null;
			// Nested references and the face list are copied, so editing the clone does not change
			// the source.
			if (other.Faces != null)
				Faces = new List<int>(other.Faces);
			else
				Faces = new List<int>();
		}

		public ShrinkWrapDefinition(XElement elmt, FeatureSerializationContext ctx)
		{
			Mode = elmt.EnumAttribute<ShrinkWrapMode>("Mode", ShrinkWrapMode.Radial);
			ShrinkDistance = elmt.DoubleAttribute("ShrinkDistance", 10);
			AngleStepDeg = elmt.DoubleAttribute("AngleStepDeg", 10);
			XElement elmtTrg = elmt.Element("TargetMesh");
			if (elmtTrg != null)
				TargetMesh = new FeatureEntityReference(elmtTrg, ctx);
			else
				TargetMesh = null;
			var elmtFace = elmt.Element("FacesSourceEntity");
			if (elmtFace != null)
				FacesSourceEntity = new FeatureEntityReference(elmtFace, ctx);
			else
				FacesSourceEntity = null;

			var elmtFaces = elmt.Element("Faces");
			if (elmtFaces != null)
				Faces = Serialization.Util.StringToIntList(elmtFaces.Value);
			else
				Faces = new List<int>();
		}

		private FeatureEntityReference m_TargetMeshRef;

		public ShrinkWrapMode Mode { get; set; }
		public double ShrinkDistance { get; set; }
		public double AngleStepDeg { get; set; }

		/// <summary>
		/// The target mesh.
		/// </summary>
		public FeatureEntityReference TargetMesh { get => m_TargetMeshRef; set => m_TargetMeshRef = value; }

		/// <summary>
		/// The entity with native faces the reference faces will match.
		/// </summary>
		public FeatureEntityReference FacesSourceEntity { get; set; }
		public List<int> Faces { get; set; }
		public XElement ConvertToXElement(string name, FeatureSerializationContext ctx)
		{
			XElement elmt = new XElement(name);
			elmt.SetAttributeValue("Mode", Mode);
			elmt.SetAttributeValue("ShrinkDistance", ShrinkDistance);
			elmt.SetAttributeValue("AngleStepDeg", AngleStepDeg);
			if (TargetMesh != null)
				elmt.Add(TargetMesh.ConvertToXElement("TargetMesh", ctx));
			if (FacesSourceEntity != null)
				elmt.Add(FacesSourceEntity.ConvertToXElement("FacesSourceEntity", ctx));
			// An empty face list is not written, and it loads back as an empty list.
			if (Faces != null && Faces.Count > 0)
				elmt.Add(new XElement("Faces", Serialization.Util.IntListToString(Faces)));
			return elmt;
		}
		public object Clone()
		{ 
			return new ShrinkWrapDefinition(this);
		}
	}
}
