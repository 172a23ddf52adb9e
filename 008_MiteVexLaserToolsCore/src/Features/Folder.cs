/*
 * A grouping feature with a fixed, non-transformable entity collection that is always enabled and
 * whose Compute only reports OK.
 */
using devDept.Geometry;
using MiteVex.LaserTools.Core.Collections;
using MiteVex.LaserTools.Core.Geometry;
using MiteVex.LaserTools.Core.Serialization;
using System.Xml.Linq;

namespace MiteVex.LaserTools.Core.Features;

public class Folder : AFeature
{
    public Folder(string n, DocumentWrapper doc) : base(n, doc, new FixedFeatureEntityCollection())
    {
    }

    public Folder(XElement elmt, FeatureSerializationContext serData)
        : base(elmt, serData, new FixedFeatureEntityCollection())
    {
    }

    /// <summary>
    /// Always true, and assignments are ignored, so EnabledChanged never fires for a folder.
    /// </summary>
    public override bool Enabled
    {
        get => true;
        set
        {
        }
    }

    public override void Compute()
    {
        Status.Status = FeatureStatusEnum.OK;
    }

    public override XElement ConvertToXElement(FeatureSerializationContext ctx)
    {
        return base.ConvertToXElement(ctx);
    }
}
