/*
 * Derives a work point from a point reference instead of storing a fixed position. The reference
 * is the only listed input. Compute asks the reference to recompute only when its dirty flag is
 * set, then copies the reference's Position into Coordinates. On later clean calls it returns the
 * stored Coordinates unchanged. Serialization stores the reference under a "Reference" child,
 * which is where the XML constructor reads it back.
 */
using MiteVex.LaserTools.Core.Geometry;
using MiteVex.LaserTools.Core.Interfaces;
using MiteVex.LaserTools.Core.Serialization;
using System.Collections.Generic;
using System.Xml.Linq;

namespace MiteVex.LaserTools.Core.Features
{
   public class WorkPointByPointRefDefinition : AWorkPointDefinition
   {
      //*******************************************************************
      //**************** Constructors and Destructors *********************
      //*******************************************************************    

      public WorkPointByPointRefDefinition(APointReference reference)
      {
         // Keeps the caller's reference object itself, so changes to that reference are what drive
         // recomputation here.
         m_Reference = reference;
      }

      //-------------------------------------------------------------------

      public WorkPointByPointRefDefinition(XElement elmt, FeatureSerializationContext ctx)
      {
         // Rebuilds the reference through APointReference.FromXElement, using the same "Reference"
         // child name that ConvertToXElement writes.
         m_Reference = APointReference.FromXElement(elmt.Element("Reference"), ctx);
      }

      //*******************************************************************
      //************************* Properties ******************************
      //*******************************************************************

      public APointReference Reference
      {
         get { return m_Reference; }
      }

      //*******************************************************************
      //************************* Overrides *******************************
      //*******************************************************************

      protected override XElement ConvertToXElement(FeatureSerializationContext ctx)
      {
         XElement retValue = new XElement("FixedWorkPointDef");
         retValue.Add(m_Reference.ConvertToXElement("Reference", ctx));
         return retValue;
      }

      //-------------------------------------------------------------------

      public override IEnumerable<IHaveDirtyFlag> Inputs
      {
         get
         {
            // Exposes the reference as the only input, so this definition's freshness depends on
            // the reference's dirty flag.
            return new System.Collections.Generic.List<IHaveDirtyFlag>
                   {m_Reference};
         }
      }

      //*******************************************************************
      //**************************** Methods ******************************
      //*******************************************************************

      public override devDept.Geometry.Point3D Compute()
      {
         // When the reference is clean, neither it nor Coordinates is touched, and the previously
         // copied position is returned.
         if (m_Reference.Dirty)
         {
            m_Reference.Compute();
            // Copies Position so Coordinates does not share an object with the reference.
            Coordinates = m_Reference.Position.Copy();
         }
         return Coordinates;
      }

      //-------------------------------------------------------------------

      private APointReference m_Reference;
   }
}
