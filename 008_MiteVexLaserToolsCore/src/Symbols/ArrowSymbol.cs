/*
 * Draws one labelled, coloured arrow by reusing the coordinate-system symbol of the base class.
 * The base builds X, Y and Z arrows on a frame made from root and dir, then every entity is hidden
 * and only the Z-axis mesh is shown, coloured and labelled.
 */
using devDept.Eyeshot;
using devDept.Geometry;
using System.Drawing;

#nullable disable

namespace MiteVex.LaserTools.Core.Symbols;

public class ArrowSymbol : OriginSymbolBase
{
    public OriginSymbolBase.CoordinateSystemAxis ArrowBaseType { get; protected set; }
    public bool PointsAtRoot 
    {
        get => ArrowMesh.PointsAtRoot;
        set => ArrowMesh.PointAtRoot(value, Vector3D.AxisZ);
    }

    public ArrowSymbolMesh ArrowMesh
    {
        // The index is LINEAR_AXIS_OFFSET plus the axis value, so for Z (2) this reads entity 6;
        // it is null if that entity does not exist.
        get => GetAxisMesh(ArrowBaseType, LINEAR_AXIS_OFFSET) as ArrowSymbolMesh;
        set => SetAxisMesh(value, ArrowBaseType, LINEAR_AXIS_OFFSET);
    }
    public bool Selectable { get => ArrowMesh.Selectable; set => ArrowMesh.Selectable = value; }

    public ArrowSymbol(Point3D root, Vector3D dir, Color c, 
        DocumentModel model, bool pointAtRoot = false, string label = "", double size = 10.0) : 
        base(new Geometry.Frame(root, dir), model, (int)size, false, false, pointAtRoot)
    {
        this.Lighting = false;
        // Hides the X and Y arrows built by the base constructor before the Z arrow alone is made
        // visible again.
        Entities.ForEach(ent => ent.Visible = false);
        ArrowBaseType = OriginSymbolBase.CoordinateSystemAxis.Z;
        ArrowMesh.Color = c;
        ArrowMesh.Visible = true;
        LabelAxisX = "";
        LabelAxisY = "";
        LabelAxisZ = label;
        LabelOrigin = "";
    }

    public override void Draw(RenderParams data)
    {
        base.Draw(data);
    }
}
