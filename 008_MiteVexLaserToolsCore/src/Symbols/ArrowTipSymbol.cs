/*
 * Shows one custom arrow-tip mesh as an origin symbol. The base symbol's own entities are hidden,
 * a mesh built from size, direction, colour and pointAtRoot is installed as axis 0, and the
 * optional label goes on the X axis. Selectable reads and writes that mesh.
 */
using devDept.Eyeshot.Entities;
using MiteVex.LaserTools.Core.Geometry;

namespace MiteVex.LaserTools.Core.Symbols
{
   public class ArrowTipSymbol : OriginSymbolBase
   {
      private OriginSymbolMesh m_Mesh;

      public ArrowTipSymbol(devDept.Geometry.Vector3D dir, System.Drawing.Color c, DocumentModel model, 
         bool pointAtRoot = false, string label = "", double size = 10)
         : base(new Frame(new devDept.Geometry.Point3D(), dir), model, (int)size, false, false, pointAtRoot)
      {
         Lighting = false;
         Entities.ForEach(ent => ent.Visible = false);

         // Destroy labels of the BBSymbol
         LabelAxisX = "";
         LabelAxisY = "";
         LabelAxisZ = label;        
         LabelOrigin = "";


         // Create the Mesh
         m_Mesh = OriginSymbolMesh.BuildArrowTip(size, dir, c, pointAtRoot);
         m_Mesh.Visible = true;

         SetAxisMesh(m_Mesh, 0, CUSTOM_MESH_OFFSET);

         // Put the label near the X Axis
         LabelAxisX = label;
         LabelAxisY = "";
         LabelAxisZ = "";
         LabelOrigin = "";
      }

      public bool Selectable
      {
         get => m_Mesh.Selectable;
         set => m_Mesh.Selectable = value;
      }
   }
}
