using System;
using System.Collections.Generic;
using System.Xml.Linq;
using devDept.Eyeshot;
using devDept.Eyeshot.Entities;
using MiteVex.LaserTools.CAM.Serialization;
using MiteVex.LaserTools.Core.Features;
using MiteVex.LaserTools.Core.Serialization;

namespace MiteVex.LaserTools.CAM.Geometry
{
	/// <summary>
	/// This class describes a face of a 3D object on which a CAM operation can or acts upon.
	/// </summary>
	public class CAMGeometryFace : CAMGeometryBase, IDisposable
	{
		#region Constructors

		/// <summary>
		/// Copies the indices and references of the other face and subscribes the copy to the same
		/// feature, so each copy follows feature changes on its own and has to be disposed on its
		/// own.
		/// </summary>
		public CAMGeometryFace(CAMGeometryFace other) : base(CAMGeometryType.Face)
		{
			Body = other.Body;
			Face = other.Face;
			FeatureEntityIndex = other.FeatureEntityIndex;
			FaceIndex = other.FaceIndex;
			SourceFeature = other.SourceFeature;
			// Event handler registrieren
			SourceFeature.Changed += SourceFeature_Changed;
		}

		/// <summary>
		/// Initializes a new instance of the <see cref="CAMGeometryFace"/> class.
		/// </summary>
		/// <param name="face">The selected face.</param>
		/// <param name="sourceFeature">The source feature.</param>
		public CAMGeometryFace(SelectedFace face, AFeature sourceFeature)
			: this(((Brep)(face.Item)).Faces[face.Index], ((Brep)(face.Item)), sourceFeature)
		{
		}

		/// <summary>
		/// The base type is set to Face here, as in the other constructors.
		/// </summary>
		public CAMGeometryFace(XElement elmt, CAMOperationSerializationContext ctx) : base(CAMGeometryType.Face)
		{
			ulong id = elmt.Attribute("SourceFeatureID").AsULong();
			if (id > 0)
				SourceFeature = ctx.Features[id];
			else
				SourceFeature = null;
			// Stored indices are relative to the saved file, so the context offset shifts them
			// onto the entities as they are numbered after loading.
			FeatureEntityIndex = elmt.Attribute("FeatureEntityIndex").AsInt() + ctx.FeatureEntityIndexOffset;
			FaceIndex = elmt.Attribute("FaceIndex").AsInt();
			// Body and face are looked up again by index instead of being read from XML, so they
			// reflect the current state of the feature.
			Body = SourceFeature.Entities.GetEntityByIndex(FeatureEntityIndex) as Brep;
			Face = Body.Faces[FaceIndex];
			// Event handler registrieren
			SourceFeature.Changed += SourceFeature_Changed;
		}

		/// <summary>
		/// Initializes a new instance of the <see cref="CAMGeometryFace"/> class.
		/// </summary>
		/// <param name="face">The face.</param>
		/// <param name="body">The body.</param>
		/// <param name="sourceFeature">The source feature.</param>
		/// <exception cref="System.Exception">Given body is not part of given feature.;sourceFeature</exception>
		/// <exception cref="System.ArgumentException">Given face does not belong to given body.;face</exception>
		public CAMGeometryFace(Brep.Face face, Brep body, AFeature sourceFeature) : base(CAMGeometryType.Face, sourceFeature)
		{
			SourceFeature = sourceFeature;
			Body = body;
			// The body's position in the feature is what gets saved and what Rebuild looks up
			// later, so a body outside the feature has to be rejected here.
			FeatureEntityIndex = SourceFeature.Entities.IndexOf(body);
			if (FeatureEntityIndex == -1)
				throw new Exception("Given body is not part of given feature.");
			FaceIndex = Array.IndexOf(body.Faces, face);
			if (FaceIndex == -1)
				throw new ArgumentException("Given face does not belong to given body.");
			Face = face;
			// Event handler registrieren
			SourceFeature.Changed += SourceFeature_Changed;
		}

		#endregion Constructors

		#region Properties

		public Brep Body { get; protected set; }
		public Brep.Face Face { get; protected set; }

		public int FaceIndex { get; protected set; }
		public int FeatureEntityIndex { get; protected set; }

		/// <summary>
		/// Returns null when no source feature is set.
		/// </summary>
		public Stack<BlockReference> Parents
		{
			get
			{
				// Wenn kein Feature gesetzt, gibt es auch keinen Parentstack
				return SourceFeature?.GetReferenceStack();
			}
		}

		#endregion Properties

		#region Methods

		public override object Clone()
		{
			return new CAMGeometryFace(this);
		}

		#region Serialization

		public override XElement ConvertToXElement(string name, FeatureSerializationContext ctx)
		{
			var xElmt = base.ConvertToXElement(name, ctx);
			if (ctx != null)
			{
				xElmt.SetAttributeValue("SourceFeatureID", SourceFeature != null ? ctx.Features[SourceFeature] : 0);
				xElmt.SetAttributeValue("FeatureEntityIndex", FeatureEntityIndex);
				xElmt.SetAttributeValue("FaceIndex", FaceIndex);
			}
			return xElmt;
		}

		/// <summary>
		/// Runs on every Changed event. If the feature still holds the same body instance at the
		/// stored index, nothing is done; otherwise the face is taken again from the new body by
		/// the stored face index.
		/// </summary>
		private void Rebuild()
		{
			// Get body
			var tmpBody = (SourceFeature.Entities.GetEntityByIndex(FeatureEntityIndex) as Brep);
			if (tmpBody == Body)
				return;
			Face = tmpBody.Faces[FaceIndex];
			Body = tmpBody;
		}

		#endregion Serialization

		#endregion Methods

		#region Event Handler

		private void SourceFeature_Changed(object sender, EventArgs e)
		{
			Rebuild();
		}

		#endregion Event Handler

		#region IDisposable
		private bool m_Disposed;

		/// <summary>
		/// Only unsubscribes from the feature. Without this, the feature's Changed event keeps this
		/// object alive and keeps rebuilding it.
		/// </summary>
		protected virtual void Dispose(bool disposing)
		{
			if (!m_Disposed)
			{
				if (disposing)
				{
					// dispose managed objects
					if (SourceFeature != null)
						SourceFeature.Changed -= SourceFeature_Changed;
				}

				m_Disposed = true;
			}
		}

		public void Dispose()
		{
			// Do not change this code. Put cleanup code in Dispose(bool disposing) above.
			Dispose(true);
			GC.SuppressFinalize(this);
		}
		#endregion
	}
}
