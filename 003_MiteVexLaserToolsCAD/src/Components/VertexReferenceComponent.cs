using devDept.Geometry;
using MiteVex.LaserTools.Core.Serialization;
using System;
using System.Xml.Linq;
using MiteVex.LaserTools.Core.Components;

namespace MiteVex.LaserTools.CAD.Components
{
    /// <summary>
    /// Component containing a complete reference to an arbitrary vertex in the model (body, vertex index).
    /// </summary>
    public class VertexReferenceComponent : AComponent
    {
        /// <summary>
        /// Default ctor setting everything to null.
        /// </summary>
        public VertexReferenceComponent() { }

        /// <summary>
        /// Constructor setting a given body and vertex index.
        /// </summary>
        /// <param name="body"></param>
        /// <param name="vertexIndex"></param>
        public VertexReferenceComponent(Body body, int vertexIndex)
        {
            // Body must be non-null here, but the vertex index is stored without checks; it is
            // only validated when the vertex array is indexed in GetPoint.
            Body = body ?? throw new ArgumentNullException(nameof(body));
            VertexIndex = vertexIndex;
        }

        /// <summary>
        /// Copy ctor
        /// </summary>
        /// <param name="other"></param>
        /// <exception cref="ArgumentNullException"></exception>
        public VertexReferenceComponent(VertexReferenceComponent other)
        {
            // Only the body reference is shared; the body object itself is not copied, so both
            // instances point at the same body.
            if (other == null)
                throw new ArgumentNullException(nameof(other));
            Body = other.Body;
            VertexIndex = other.VertexIndex;
        }

        /// <summary>
        /// Selected vertex constructor. Sets this instance to point at a given selected vertex in a given model.
        /// </summary>
        /// <param name="mdl"></param>
        /// <param name="sv"></param>
        public VertexReferenceComponent(Model mdl, devDept.Eyeshot.SelectedVertex sv)
        {
            // A null model or selected vertex leaves the reference empty with VertexIndex -1
            // instead of throwing.
            SetToVertex(mdl, sv);
        }

        #region Data

        /// <summary>
        /// The referenced body
        /// </summary>
        public Body Body { get; private set; }

        /// <summary>
        /// The referenced vertex index
        /// </summary>
        public int VertexIndex { get; private set; }

        #endregion

        #region Methods

        /// <summary>
        /// Returns the referenced vertex.
        /// </summary>
        /// <returns></returns>
        public Point3D GetPoint()
        {
            // Reads the vertex from the body's current entity, not from a model state. Throws if
            // that entity is not a BrepWithIDs or the index is outside the vertex array.
            return (Body.GetEntity() as MiteVex.LaserTools.Core.Entities.BrepWithIDs).Vertices[VertexIndex];
        }

        /// <summary>
        /// Returns the referenced vertex as it is defined in a given state.
        /// </summary>
        /// <param name="state"></param>
        /// <returns></returns>
        public Point3D GetPoint(ModelState state)
        {
            // Same lookup as GetPoint(), but against the body as it exists in the given state. A
            // missing body or a non-BrepWithIDs entity fails with a null dereference rather than a
            // descriptive error.
            return (state.GetBodyState(Body) as MiteVex.LaserTools.Core.Entities.BrepWithIDs).Vertices[VertexIndex];
        }

        /// <summary>
        /// Returns the referenced vertex as SelectedVertex
        /// </summary>
        /// <param name="state"></param>
        /// <returns></returns>
        public devDept.Eyeshot.SelectedVertex GetSelectedVertex(ModelState state)
        {
            // A null result covers both a body that is missing from the state and an entity that
            // is not a BrepWithIDs.
            var body = state.GetBodyState(Body) as MiteVex.LaserTools.Core.Entities.BrepWithIDs;
            if (body == null)
                throw new Exception("Body not found or not a valid brep.");

            // An empty block reference stack marks the vertex as selected directly on the body,
            // not through a nested block.
            return new devDept.Eyeshot.SelectedVertex(
                new System.Collections.Generic.Stack<devDept.Eyeshot.Entities.BlockReference>(),
                body,
                VertexIndex);
        }

        /// <summary>
        /// Sets this reference to point to a given vertex.
        /// </summary>
        /// <param name="mdl">The model the given vertex belongs to.</param>
        /// <param name="sv">The selected vertex.</param>
        /// <exception cref="ArgumentException">If the given selected vertex does not seem to belong to the given model.</exception>
        public void SetToVertex(Model mdl, devDept.Eyeshot.SelectedVertex sv)
        {
            // Either argument being null clears the reference. -1 marks "no vertex", matching the
            // default used on deserialization.
            if (sv == null || mdl == null)
            {
                Body = null;
                VertexIndex = -1;
            }
            else
            {
                // Body is assigned before the null check, so a failed lookup leaves Body null when
                // the exception escapes.
                Body = mdl.GetBody(sv);
                if (Body == null)
                    throw new ArgumentException("Given SelectedVertex does not seem to belong to a body in the given model.");
                VertexIndex = sv.Index;
            }

            // Runs for both the cleared case and the assigned case, so listeners see every reset.
            NotifyChanged();
        }

        #endregion

        #region Serialization

        /// <inheritdoc/>
        public override void ReadFromXElement(XElement parent, MiteVex.LaserTools.Core.Serialization.FeatureSerializationContext ctx)
        {
            if (!(ctx is MiteVex.LaserTools.CAD.Serialization.CADModelSerializationContext mCTX))
                throw new Exception($"{nameof(EdgeReferenceComponent)} can only be deserialized in a CADModelSerializationContext.");

            // Name fallbacks let elements saved under older component names still be found.
            var xCMP = Core.Serialization.Util.GetChildElement(parent, Name, ctx.ComponentNameFallbacks);
            // Bodies maps between saved identifiers and live bodies in both directions; the same
            // map is used on write.
            Body = mCTX.Bodies[xCMP.Attribute("Body")];
            // A missing VertexIndex attribute reads as -1, the same "no vertex" value used by
            // SetToVertex.
            VertexIndex = xCMP.IntAttribute("VertexIndex", -1);
        }

        /// <inheritdoc/>
        public override void WriteToXElement(XElement parent, MiteVex.LaserTools.Core.Serialization.FeatureSerializationContext ctx)
        {
            if (!(ctx is MiteVex.LaserTools.CAD.Serialization.CADModelSerializationContext mCTX))
                throw new Exception($"{nameof(EdgeReferenceComponent)} can only be deserialized in a CADModelSerializationContext.");

            var xCMP = new XElement(Name);
            // The body is written as the identifier the context assigns it, so reading requires
            // the same context body mapping.
            xCMP.SetAttributeValue("Body", mCTX.Bodies[Body]);
            xCMP.SetAttributeValue("VertexIndex", VertexIndex);
            parent.Add(xCMP);
        }

        #endregion

        #region AComponentBase implementation

        /// <inheritdoc/>
        public override Type DataType => typeof(ValueTuple<Body, int>);

        /// <inheritdoc/>
        public override object GetData()
        {
            // GetData returns a ValueTuple, and SetData casts back to ValueTuple<Body, int>; any
            // other object makes the cast throw.
            return new ValueTuple<Body, int>(Body, VertexIndex);
        }

        /// <inheritdoc/>
        public override void SetData(object data)
        {
            var tpl = (ValueTuple<Body, int>)data;
            this.Body = tpl.Item1;
            this.VertexIndex = tpl.Item2;
        }

        #endregion
    }
}
