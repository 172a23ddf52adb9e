/*
 * Supplies a work point whose position is given directly rather than derived from other geometry.
 * SetCoordinates stores a pending point and raises the dirty flag. Compute publishes the pending
 * point to Coordinates and clears the flag. Points are copied on the way in and out, so callers
 * and this object never share the same point instance. Serialization writes the pending point
 * under a "Coords" child, which is where the XML constructor reads it back.
 */
using MiteVex.LaserTools.Core.Geometry;
using MiteVex.LaserTools.Core.Interfaces;
using MiteVex.LaserTools.Core.Serialization;
using System.Collections.Generic;
using System.Xml.Linq;


namespace MiteVex.LaserTools.Core.Features
{
   public class FixedWorkPointDefinition : AWorkPointDefinition, IHaveDirtyFlag
   {
      //*******************************************************************
      //**************** Constructors and Destructors *********************
      //*******************************************************************

      public FixedWorkPointDefinition(devDept.Geometry.Point3D coords)
      {
         m_Coordinates = coords.Copy();
         Coordinates = m_Coordinates.Copy();
         // Starts clean because Coordinates already equals the stored point.
         Dirty = new Flag(this, false);
      }

      //-------------------------------------------------------------------

      public FixedWorkPointDefinition(XElement elmt, FeatureSerializationContext ctx)
      {
         // Reads the "Coords" child written by ConvertToXElement.
         m_Coordinates = Point3DExtensions.FromXElement(elmt.Element("Coords"));
         Coordinates = m_Coordinates.Copy();
         Dirty = new Flag(this, false);
      }

      //*******************************************************************
      //************************* Overrides *******************************
      //*******************************************************************

      protected override XElement ConvertToXElement(FeatureSerializationContext ctx)
      {
         XElement retValue = new XElement("FixedWorkPointDef");
         // Writes the pending point, so a point set but not yet computed is still saved.
         retValue.Add(m_Coordinates.ToXElement("Coords"));
         return retValue;
      }

      //-------------------------------------------------------------------

      public override IEnumerable<IHaveDirtyFlag> Inputs
      {
         get
         {
            // Lists itself as its only input, so anything watching its inputs sees this object's
            // own dirty flag.
            return new List<IHaveDirtyFlag>
                   { this };
         }
      }

      //*******************************************************************
      //**************************** Methods ******************************
      //*******************************************************************

      public override devDept.Geometry.Point3D Compute()
      {
         // The Flag is used directly as a bool here. When clean, the same Coordinates object is
         // returned without copying.
         if (Dirty)
         {
            // Example: after SetCoordinates(1,2,3), the first Compute copies (1,2,3) into
            // Coordinates and clears Dirty; a second Compute returns that object unchanged.
            Coordinates = m_Coordinates.Copy();
            Dirty.Value = false;
         }
         return Coordinates;
      }

      //-------------------------------------------------------------------

      public void SetCoordinates(devDept.Geometry.Point3D coords)
      {
         // Copies the point so later edits to the caller's point do not change this definition
         // until SetCoordinates is called again.
         m_Coordinates = coords.Copy();
         Dirty.Value = true;
      }

      //*******************************************************************
      //************************* Properties ******************************
      //*******************************************************************

      public Flag Dirty { get; }

      //*******************************************************************
      //************************** Members ********************************
      //*******************************************************************

      private devDept.Geometry.Point3D m_Coordinates;

   }
}
