/*
 * Turns each point cloud stored in a PointCloudScanDefinition into a point-cloud body of the
 * model. It saves and loads the feature together with its definition, nested as a "Definition"
 * child element.
 */
using devDept.Eyeshot.Entities;
using MiteVex.LaserTools.CAD.Serialization;
using MiteVex.LaserTools.Core.Entities;
using MiteVex.LaserTools.Core.Exceptions;
using MiteVex.LaserTools.Core.Features;
using MiteVex.LaserTools.Core.Serialization;
using System;
using System.Xml.Linq;

namespace MiteVex.LaserTools.CAD.Features
{
  public class PointCloudScanFeature : AModelFeature<PointCloudScanDefinition>
  {
    public PointCloudScanFeature(string name, Model mdl, PointCloudScanDefinition def)
      : base(name, mdl, new ModelFeatureEntityCollection())
    {
      Definition = def;
    }

    /// <summary>
    /// For each cloud in the definition, in list order, a PointCloud body comes from AddOrGetBody.
    /// That body then gets a state in resultState pairing the cloud with the body's ID.
    /// </summary>
    protected override void OnCompute(ModelState previousState, ModelState resultState)
    {
      foreach (var cloud in Definition.PointClouds)
      {        
        Body body = AddOrGetBody(BodyTypes.PointCloud);
        resultState.SetBodyState(body, new PointCloudWithIDs(body.ID, cloud));
      }
    }

    public PointCloudScanFeature(XElement elmt, CADModelSerializationContext ctx)
      : base(elmt, ctx, new ModelFeatureEntityCollection())
    {
      // This reads the child that ConvertToXElement writes under the name "Definition".
      Definition = new PointCloudScanDefinition(elmt.Element("Definition"), ctx);      
    }

    public override XElement ConvertToXElement(FeatureSerializationContext ctx)
    {
      var cadCtx = ctx as CADModelSerializationContext;
      // Any other context type stops saving with an exception before anything is written.
      if (cadCtx == null)
        throw new Exception("PointCloudScanFeature can only be serialized in a CADModelSerializationContext!");
      XElement elmt = base.ConvertToXElement(cadCtx);
      if (Definition != null)
        elmt.Add(Definition.ConvertToXElement("Definition", ctx));
      return elmt;
    }           
  }
}
