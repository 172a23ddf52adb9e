/*
 * Produces a single styled boundary curve from a mesh body as a 3D sketch entity. The feature owns
 * a MeshBoundaryCurve whose parameters are copied from the definition on construction, in
 * OnDefinitionChanged and on each Changed event. ComputeSketchEntities checks that the target
 * body's previous state is a MeshWithIDs, runs Compute through ExecuteInThread and returns a
 * styled clone of ResultCurve.
 */
using MiteVex.LaserTools.CAD.Components;
using MiteVex.LaserTools.CAD.Geometry;
using MiteVex.LaserTools.CAD.Serialization;
using MiteVex.LaserTools.Core.Components;
using MiteVex.LaserTools.Core.Entities;
using MiteVex.LaserTools.Core.Exceptions;
using MiteVex.LaserTools.Core.Geometry;
using MiteVex.LaserTools.Core.Serialization;
using devDept.Eyeshot;
using devDept.Eyeshot.Entities;
using devDept.Geometry;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Xml.Linq;

namespace MiteVex.LaserTools.CAD.Features
{
    public class Sketch3DMeshBoundaryCurveFeature : ASketch3DCurveFeature<MeshBoundaryCurveDefinition>
    {
        private MeshBoundaryCurve m_BoundaryCurve;

        public Sketch3DMeshBoundaryCurveFeature(string name, Model mdl, MeshBoundaryCurveDefinition def)
            : base(name, mdl)
        {
            Definition = def;
            m_BoundaryCurve = new MeshBoundaryCurve();
            m_BoundaryCurve.UpdateParametersFromDefinition(Definition);
            Definition.Changed += Definition_Changed;
        }

        /// <summary>
        /// Definition is assigned before m_BoundaryCurve is created in both constructors, so the
        /// null-conditional keeps this from throwing if it runs at that point.
        /// </summary>
        protected override void OnDefinitionChanged()
        {
            m_BoundaryCurve?.UpdateParametersFromDefinition(Definition);
        }


        protected override List<Entity> ComputeSketchEntities(ModelState previousState)
        {

            MeshWithIDs mesh = previousState.GetBodyState(Definition.TargetBody) as MeshWithIDs;
            if (mesh == null)
            {
                // Compute is not started when the previous state holds no mesh for the target
                // body.
                throw new DefinitionException("Target body missing or not a mesh.");
            }

            ExecuteInThread(
                () => { m_BoundaryCurve.Compute(); },
                20, 0, 1, 0.02
            );
            // Cloned before styling, so the yellow color and line weight 4 go on the returned
            // entity and not on ResultCurve itself.
            Entity ret = m_BoundaryCurve.ResultCurve.Clone() as Entity;
            ret.Color = Color.Yellow;
            ret.ColorMethod = colorMethodType.byEntity;
            ret.LineWeight = 4.0f;
            ret.LineWeightMethod = colorMethodType.byEntity;
            return new List<Entity>() { ret };
        }
        #region Properties
        public MeshBoundaryCurve BoundaryCurve
        {
            get { return m_BoundaryCurve; }
        }
        #endregion
        private void Definition_Changed(object sender, EventArgs e)
        {
            m_BoundaryCurve.UpdateParametersFromDefinition(Definition);
        }

        public Sketch3DMeshBoundaryCurveFeature(XElement elmt, CADModelSerializationContext ctx)
            : base(elmt, ctx)
        {
            Definition = new MeshBoundaryCurveDefinition(elmt.Element("Definition"), ctx);
            m_BoundaryCurve = new MeshBoundaryCurve();
            // The deserializing path uses the overload that also takes the serialization context.
            m_BoundaryCurve.UpdateParametersFromDefinition(Definition, ctx);
            Definition.Changed += Definition_Changed;
        }

        public override XElement ConvertToXElement(FeatureSerializationContext ctx)
        {
            // Only a CADModelSerializationContext is accepted; any other context throws before
            // anything is written.
            CADModelSerializationContext csCtx = ctx as CADModelSerializationContext;
            if (csCtx == null)
            {
                throw new Exception("Sketch3DMeshBoundaryCurveFeature can only be serialized in a CADModelSerializationContext!");
            }
            XElement e = base.ConvertToXElement(csCtx);
            if (Definition != null)
            {
                e.Add(Definition.ConvertToXElement("Definition", ctx));
            }
            return e;
        }

    }
}
