using devDept.Eyeshot.Entities;
using MiteVex.LaserTools.Core.Serialization;
using System.Collections.Generic;
using System.Xml.Linq;

namespace MiteVex.LaserTools.CAM.Features
{
    /// <summary>
    /// Type specifically for entities that are used as clamps in the fixture setup.
    /// </summary>
    public class Clamp : ACAMComponent
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="Clamp"/> class with the specified name, project, source file, and
        /// import transform.
        /// </summary>
        /// <param name="name">The name of the clamp to create.</param>
        /// <param name="proj">The project instance to which the clamp belongs.</param>
        /// <param name="sourceFile">The path to the source file containing the clamp's data.</param>
        /// <param name="importTransform">The transformation to apply to the clamp when importing from the source file.</param>
        public Clamp(string name, Project proj, string sourceFile,  MiteVex.LaserTools.Core.Geometry.Frame importTransform) : base(name, proj, sourceFile, importTransform, false, false)
        {
            // Restricts this component to solid, mesh, surface, point and curve entities.
            ValidEntityTypes = s_ValidClampEntities;
            Changed += Clamp_Changed;
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="Clamp"/> class from an XML element and a serialization context,
        /// restoring the clamp's state and reloading its geometry.
        /// </summary>
        /// <remarks>If a file path resolution hint exists for the source file, the clamp's source file is
        /// resolved accordingly. If entity index offsets apply on load, the geometry is replaced from the same
        /// file. Otherwise, the clamp is reloaded from its original file path.</remarks>
        /// <param name="elmt">The XML element representing the serialized state of the clamp.</param>
        /// <param name="ctx">The serialization context that provides lookup tables and configuration for object deserialization.</param>
        public Clamp(XElement elmt, FeatureSerializationContext ctx) : base(elmt, ctx, false, false)
        {
            // Set before any geometry is loaded below, so the reload or replace only accepts clamp
            // entity types.
            ValidEntityTypes = s_ValidClampEntities;
            // Null when the document definition has no viewport; it is passed on as is.
            var viewport = (ctx.Doc.Definition as MiteVex.LaserTools.Core.Interfaces.IDataModelWithViewport)?.Viewport;

            // A resolution hint takes priority: when the saved source path has a known
            // replacement, geometry is loaded from the resolved path instead of the stored one.
            if (ctx.FileResolutionHints.TryGetValue(SourceFile, out string resolved))
            {
                Replace(SourceFile, resolved, ctx, false, viewport, null);
            }
            else if (ctx.FeatureEntityIndexOffsetOnLoad)
            {
                // Replacing from the same file rebuilds the geometry so that the entity index
                // offset applied on load is taken into account, rather than a plain reload.
                Replace(SourceFile, SourceFile, ctx, false, viewport, null);
            }
            else
            {
                // Reload with an empty list when no hint applies and no index offset is needed on
                // load.
                Reload(new List<string>(), false, viewport, null);
            }

            // Subscribed after the geometry is restored, so the handler does not run for the
            // loading steps above.
            Changed += Clamp_Changed;
        }

        private void Clamp_Changed(object? sender, System.EventArgs e)
        {

        }

        /// <summary>
        /// Converts the current object to an <see cref="XElement"/> representation, using the specified serialization
        /// context.
        /// </summary>
        /// <param name="ctx">The serialization context that provides metadata and settings to guide the serialization process.</param>
        /// <returns>An <see cref="XElement"/> that encapsulates the serialized form of the object.</returns>
        public override XElement ConvertToXElement(FeatureSerializationContext ctx)
        {
            return base.ConvertToXElement(ctx);
        }

        /// <summary>
        /// Specifies the valid entity types that can be used as clamps in the fixture setup.
        /// </summary>
        private static List<System.Type> s_ValidClampEntities = [typeof( Brep), typeof(Mesh), typeof(Surface),typeof(Point), typeof(ICurve)];
    }
}
