/*
 * Settings for iso-curves on Brep faces: the selected faces, which parameter direction to follow,
 * how many curves to make, their spacing along the surface and a sampling tolerance. The feature
 * passes these components where bool, int and double values are expected.
 */
using devDept.Eyeshot.Entities;
using devDept.Geometry;
using MiteVex.LaserTools.CAD.Components;
using MiteVex.LaserTools.CAD.Serialization;
using MiteVex.LaserTools.Core;
using MiteVex.LaserTools.Core.Components;
using MiteVex.LaserTools.Core.Entities;
using MiteVex.LaserTools.Core.Exceptions;
using MiteVex.LaserTools.Core.Features;
using MiteVex.LaserTools.Core.Serialization;
using System.Xml.Linq;

namespace MiteVex.LaserTools.CAD.Features
{
  public class Sketch3DBrepIsoCurvesDefinition : AModelFeatureDefinition
  {
    public ObservableFaceCollectionComponent Faces { get; } = new ObservableFaceCollectionComponent();

    /// <summary>
    /// False, the default, spaces curves along the U domain and uses CurveUtil.GetIsoCurveU; true
    /// switches both to V.
    /// </summary>
    public BoolComponent VDirection { get; } = new BoolComponent(false);

    /// <summary>
    /// Number of curves per face. Curve i is placed at arc length i times DistanceBetweenCurves, so
    /// the defaults give one curve one unit from the domain start.
    /// </summary>
    public IntComponent CurveAmount { get; } = new IntComponent(1);

    /// <summary>
    /// Only the feature's adaptive point sampling reads this, as the largest allowed gap between a
    /// surface midpoint and the chord midpoint.
    /// </summary>
    public DoubleComponent Tolerance { get; } = new DoubleComponent(0.1);

    public DoubleComponent DistanceBetweenCurves { get; } = new DoubleComponent(1);

    public Sketch3DBrepIsoCurvesDefinition() { }

    public Sketch3DBrepIsoCurvesDefinition(Sketch3DBrepIsoCurvesDefinition other)
      : base(other)
    {
    }

    public Sketch3DBrepIsoCurvesDefinition(XElement elmt, CADModelSerializationContext context)
      : base(elmt, context)
    {
    }

    public override XElement ConvertToXElement(string name, FeatureSerializationContext ctx)
    {
      var elmt = base.ConvertToXElement(name, ctx);      
      return elmt;
    }
  }
}
