using MiteVex.LaserTools.CAD.Components;
using MiteVex.LaserTools.CAD.Serialization;
using MiteVex.LaserTools.Core.Entities;
using MiteVex.LaserTools.Core.Exceptions;
using MiteVex.LaserTools.Core.Serialization;
using devDept.Eyeshot.Entities;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Xml.Linq;

#if Plotter2D || Eyeshot
using Line = devDept.Eyeshot.Entities.Line;
#endif

namespace MiteVex.LaserTools.CAD.Features
{
    public class BrepPlanarFaceFeature : AModelFeature<BrepPlanarFaceDefinition>
    {
        public BrepPlanarFaceFeature(string name, Model mdl, BrepPlanarFaceDefinition def)
           : base(name, mdl, new ModelFeatureEntityCollection())
        {
            Definition = def;
        }
        public List<Entity> ComputePreviewEntities()
        {
            Entities.Clear();
            var brep = BuildPlanarFace(Model.CurrentState);
            Entities.Add(brep);
            return Entities.OwnedEntities;
        }

        protected override void OnCompute(ModelState previousState, ModelState resultState)
        {
            if (Definition == null)
                throw new DefinitionException("Definition missing.");
            var brep = BuildPlanarFace(previousState);
            ApplyBoolean(resultState, brep);
        }

        private Brep BuildPlanarFace(ModelState state)
        {
            Brep brep = null;


            var crvs = new List<ICurve>();

            if (Definition.Profiles.Count == 0)
            {
                throw new DefinitionException("No profiles defined for the planar face feature.");
            }
            foreach (var profile in Definition.Profiles)
            {
                var cCurve = new CompositeCurve(
                    profile.Select(p => p.GetGeometry(state).Clone() as ICurve)
                    );
                if (!cCurve.IsClosed && Definition.AutoCloseProfiles.Value)
                {
                    var line = new Line(cCurve.EndPoint, cCurve.StartPoint);
                    cCurve.CurveList.Add(line);
                }
                if (!cCurve.IsClosed)
                {
                    throw new DefinitionException("Profile is not closed.");
                }
                crvs.Add(cCurve);
            }
            try
            {
                var planarSurface = new devDept.Eyeshot.Entities.Region(crvs).ConvertToSurface();
                if (Definition.InvertNormal.Value)
                {
                    planarSurface.FlipNormal();

                }
                brep = planarSurface.ConvertToBrep();
                brep.ColorMethod = devDept.Eyeshot.Entities.colorMethodType.byEntity;
                brep.Color = Color.FromArgb(100, Color.LightBlue);

            }
            catch (Exception ex)
            {
                throw new Exception("Selected profiles can't form a planar profile.");
            }

            return brep;
        }
        public BrepPlanarFaceFeature(XElement elmt, CADModelSerializationContext ctx)
            : base(elmt, ctx, new ModelFeatureEntityCollection())
        {
            Definition = new BrepPlanarFaceDefinition(elmt.Element("Definition"), ctx);
        }
        public override XElement ConvertToXElement(FeatureSerializationContext ctx)
        {
            CADModelSerializationContext csCtx = ctx as CADModelSerializationContext;
            if (csCtx == null)
            {
                throw new Exception("PlanarFaceFeature can only be serialized in a CADModelSerializationContext!");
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
