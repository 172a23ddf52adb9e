/*
 * Builds a Gordon surface from a GordonSurfaceDefinition and stores it as the feature's Brep body.
 * BuildGordonSurface evaluates each profile's curve components against a model state and merges
 * each profile into one curve. It then passes both curve lists through
 * CurveUtil.OptimizeProfileUVDirections and on to Surface.Gordon, and converts the result to a
 * Brep. OnCompute uses it for the stored result and ComputePreviewEntities for a preview.
 */
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Xml.Linq;
using devDept.Eyeshot.Entities;
using MiteVex.LaserTools.CAD.Serialization;
using MiteVex.LaserTools.Core.Exceptions;
using MiteVex.LaserTools.Core.Geometry;

namespace MiteVex.LaserTools.CAD.Features;

public class GordonSurfaceFeature : AModelFeature<GordonSurfaceDefinition>
{
    public GordonSurfaceFeature(string name, Model mdl, GordonSurfaceDefinition def) :
        base(name, mdl, new ModelFeatureEntityCollection())
    {
        Definition = def;
    }

    public GordonSurfaceFeature(XElement elmt, CADModelSerializationContext ctx) :
        base(elmt, ctx, new ModelFeatureEntityCollection())
    {
        Definition = new GordonSurfaceDefinition(elmt.Element("Definition"), ctx);
    }

    public List<Entity> ComputePreviewEntities()
    {
        // Cleared first so repeated previews replace the surface instead of piling up; the preview
        // is built from the model's current state rather than from a previous state.
        Entities.Clear();
        var srf = BuildGordonSurface(Model.CurrentState);
        Entities.Add(srf);
        return Entities.OwnedEntities;
    }

    protected override void OnCompute(ModelState previousState, ModelState resultState)
    {
        if (Definition == null)
        {
            throw new DefinitionException("Definition missing.");
        }
        // Built from the state before this feature, then saved as the Brep of the body under that
        // body's ID.
        var srf = BuildGordonSurface(previousState);
        var body = AddOrGetBody(BodyTypes.Brep);
        resultState.SetBodyState(body, new Core.Entities.BrepWithIDs(body.ID, srf));
    }

    private Brep BuildGordonSurface(ModelState state)
    {
        var uProfileCurves = new List<ICurve>();
        var vProfileCurves = new List<ICurve>();
        foreach (var vProfile in Definition.VProfiles)
        {
            // Geometry is cloned, so the curves handed on are separate objects from the ones held
            // for the state.
            var currProfileItems = vProfile.Select(p => ((System.ICloneable)p.GetGeometry(state)).Clone() as ICurve);
            var curveItem = new CompositeCurve(currProfileItems);
            // A profile with one curve is passed on as that curve, and a profile with two or more
            // stays a composite.
            if (curveItem.CurveList.Count > 1)
            {
                vProfileCurves.Add(curveItem);
            }
            else
            {
                vProfileCurves.Add(curveItem.CurveList.First());
            }
        }
        foreach (var uProfile in Definition.UProfiles)
        {
            var currProfileItems = uProfile.Select(p => ((System.ICloneable)p.GetGeometry(state)).Clone() as ICurve);
            var curveItem = new CompositeCurve(currProfileItems);
            if (curveItem.CurveList.Count > 1)
            {
                uProfileCurves.Add(curveItem);
            }
            else
            {
                uProfileCurves.Add(curveItem.CurveList.First());
            }
        }

        var newUProfiles = new List<ICurve>();
        var newVProfiles = new List<ICurve>();
        // The out parameters replace the two lists created just above, and only the returned lists
        // reach Surface.Gordon.
        CurveUtil.OptimizeProfileUVDirections(uProfileCurves, vProfileCurves, out newUProfiles, out newVProfiles);

        var srf = Surface.Gordon(newUProfiles, newVProfiles, Definition.ErrorTolerance, Definition.MaxGap);

        var brepSrf = srf.ConvertToBrep();
        brepSrf.ColorMethod = colorMethodType.byLayer;
        brepSrf.Color = Color.LightGreen;
        return brepSrf;
    }

    public override XElement ConvertToXElement(Core.Serialization.FeatureSerializationContext ctx)
    {
        // Only a CADModelSerializationContext is accepted; the Definition child written here is
        // what the XML constructor reads back.
        if (ctx is not CADModelSerializationContext ctx2)
        {
            throw new System.Exception("GordonSurfaceFeature can only be serialized in a CADModelSerializationContext!");
        }
        var elmt = base.ConvertToXElement(ctx2);
        if (Definition != null)
        {
            elmt.Add(Definition.ConvertToXElement("Definition", ctx));
        }
        return elmt;
    }
}
